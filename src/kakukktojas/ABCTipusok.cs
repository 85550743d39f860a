/*
 * Declares three ABCTípusok values: Teljes, Szűkített and Egyjegyű.
 */
namespace kakukktojas {
    public enum ABCTípusok {
        Teljes,
        Szűkített,
        Egyjegyű
    }
}
