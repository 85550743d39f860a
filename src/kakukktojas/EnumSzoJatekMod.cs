/*
 * Declares five EnumSzóJátékMód values, from BetűCsere through Megfordítás to Vegyes.
 */
namespace kakukktojas {
    public enum EnumSzóJátékMód {
        BetűCsere,
        Betűkihagyás,
        Betűbetoldás,
        Megfordítás,
        Vegyes
    }
}
