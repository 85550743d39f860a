/*
 * Tests of how FormSikerlista merges a result into its file, where the first line is a description
 * followed by name and score line pairs. The list is ordered with the larger number being better.
 * Lista builds such a file padded to 21 lines, and Eredmény opens the list for one result and
 * answers its name question with "Új".
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Varazsbetu_Anagramma;
using Xunit;

namespace kakukktojas.Tests
{
    public class SikerlistaTests
    {
        const string FÁJL = "teszt.skl";

        static string[] Lista(params string[] névPontPárok)
        {
            List<string> sorok = new List<string> { "régi leírás" };
            sorok.AddRange(névPontPárok);
            // The description plus 20 lines gives room for ten name and score pairs.
            while (sorok.Count < 21)
            {
                sorok.Add("");
            }
            return sorok.ToArray();
        }

        /// <summary>
        /// Creates the list as Vége does and answers the name question; returns whether it was asked.
        /// </summary>
        static bool Eredmény(string eredmény, out bool bekerült)
        {
            bool kérdezte = false;
            bool benne = false;
            Ui.Futtat(() =>
            {
                // |= records whether any window was the name question, and the locals carry both
                // answers out of the Futtat body.
                using (Ui.Válaszol(ablak => kérdezte |= Ui.InputBoxVálasz(ablak, "Új")))
                using (FormSikerlista lista = new FormSikerlista("Varázsbetű Kakukktojás", "Irányok", FÁJL, eredmény,
                    SikerlistaRendezésiSorrend.ANagyobbAJobb))
                {
                    benne = lista.BenneVanAListában;
                }
            });
            bekerült = benne;
            return kérdezte;
        }

        [Fact]
        public void AzÚjEredményASzámSzerintiHelyéreKerül()
        {
            string fájl = programpath.SikerlistaPath() + FÁJL;
            File.WriteAllLines(fájl, Lista("A", "12 tojás", "B", "9 tojás", "C", "8 tojás"));

            // 10 lands between 12 and 9, and the first line is rewritten to "Irányok".
            Assert.True(Eredmény("10 tojás", out bool bekerült));
            Assert.True(bekerült);
            Assert.Equal(Lista("A", "12 tojás", "Új", "10 tojás", "B", "9 tojás", "C", "8 tojás").Skip(1),
                File.ReadAllLines(fájl).Skip(1));
            Assert.Equal("Irányok", File.ReadAllLines(fájl)[0]);
        }

        [Fact]
        public void TeliListábaGyengébbEredményNemKerülBe()
        {
            string fájl = programpath.SikerlistaPath() + FÁJL;
            // Ten entries scoring 20 down to 11 fill the list. A new 11 only ties the last, so no
            // name is asked and the file is unchanged.
            string[] teli = Lista(Enumerable.Range(0, 10).SelectMany(i => new[] { "N" + i, (20 - i) + " tojás" }).ToArray());
            File.WriteAllLines(fájl, teli);

            Assert.False(Eredmény("11 tojás", out bool bekerült));
            Assert.False(bekerült);
            Assert.Equal(teli.Skip(1), File.ReadAllLines(fájl).Skip(1));
        }

        [Fact]
        public void ARövidListafájlHiányzóHelyeiÜresek()
        {
            string fájl = programpath.SikerlistaPath() + FÁJL;
            // In a three-line file the missing slots read as empty, and the rewritten file is
            // padded back to the full 21 lines.
            File.WriteAllLines(fájl, new[] { "régi leírás", "A", "12 tojás" });

            Assert.True(Eredmény("10 tojás", out bool bekerült));
            Assert.True(bekerült);
            Assert.Equal(Lista("A", "12 tojás", "Új", "10 tojás").Skip(1), File.ReadAllLines(fájl).Skip(1));
        }
    }
}
