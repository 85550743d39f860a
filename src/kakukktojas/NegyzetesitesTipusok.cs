/*
 * Declares two NégyzetesítésTípusok values: Kisebbre and Nagyobbra.
 */
namespace kakukktojas {
    public enum NégyzetesítésTípusok {
        Kisebbre,
        Nagyobbra
    }
}
