/*
 * Declares three enumCheckBoxKijelölésTípusok values: MindentKijelöl, MindenKijelöléstTöröl and
 * KijelöléstMegfordít.
 */
namespace kakukktojas {
    public enum enumCheckBoxKijelölésTípusok {
        MindentKijelöl,
        MindenKijelöléstTöröl,
        KijelöléstMegfordít
    }
}
