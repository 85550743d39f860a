/*
 * Declares the two SikerlistaRendezésiSorrend values, ANagyobbAJobb and AKisebbAJobb.
 */
namespace Varazsbetu_Anagramma {
    public enum SikerlistaRendezésiSorrend {
        ANagyobbAJobb,
        AKisebbAJobb
    }
}
