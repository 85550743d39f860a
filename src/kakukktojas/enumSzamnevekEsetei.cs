/*
 * Declares seven enumSzámnevekEsetei values, starting with alapeset and ending with nálnél.
 */
namespace kakukktojas {
    public enum enumSzámnevekEsetei {
        alapeset,
        alapesetNévelővel,
        tárgyeset,
        tárgyesetNévelővel,
        határozó,
        sorszámnév,
        nálnél
    }
}
