/*
 * Declares three EnumJátéktípus values: Irányok, Betűk and Szavak.
 */
namespace kakukktojas {
    public enum EnumJátéktípus {
        Irányok,
        Betűk,
        Szavak
    }
}
