/*
 * Tests of the hasznos helpers: the three alphabet variants, vowel detection, framed joining,
 * look-alike letters, accent removal and font fitting. Only the font test goes through Ui.Futtat,
 * because it builds a Label and measures text.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace kakukktojas.Tests
{
    public class HasznosTests
    {
        [Fact]
        public void AHáromÁbécé()
        {
            string[] teljes = hasznos.MagyarABC(ABCTípusok.Teljes);
            // The full alphabet has 44 entries. The first nine show dz and dzs sorted right after
            // d, and Skip(40) leaves the last four.
            Assert.Equal(44, teljes.Length);
            Assert.Equal(new[] { "a", "á", "b", "c", "cs", "d", "dz", "dzs", "e" }, teljes.Take(9));
            Assert.Equal(new[] { "x", "y", "z", "zs" }, teljes.Skip(40));

            // The smaller variants must equal the full list filtered in the same way, in the same
            // order.
            Assert.Equal(teljes.Where(b => !"qwxy".Contains(b)), hasznos.MagyarABC(ABCTípusok.Szűkített));
            Assert.Equal(teljes.Where(b => !"qwxy".Contains(b) && b.Length == 1), hasznos.MagyarABC(ABCTípusok.Egyjegyű));
        }

        [Fact]
        public void MagánhangzókÉsMássalhangzók()
        {
            string[] magánhangzók = hasznos.MagyarABC(ABCTípusok.Teljes)
                .Where(b => hasznos.MagánhangzóVagyMássalhangzó(b) == hasznos.enumBetűfajta.Magánhangzó).ToArray();
            // Only the fourteen one-character vowels pass. "Ő" counts through ToLower, and the
            // three-character "dzs" is a consonant by length alone.
            Assert.Equal("aáeéiíoóöőuúüű", string.Concat(magánhangzók));
            Assert.Equal(hasznos.enumBetűfajta.Magánhangzó, hasznos.MagánhangzóVagyMássalhangzó("Ő"));
            Assert.Equal(hasznos.enumBetűfajta.Mássalhangzó, hasznos.MagánhangzóVagyMássalhangzó("dzs"));
        }

        [Fact]
        public void AKeretezettListábanMindenBetűKereshető()
        {
            Assert.Equal(",a,cs,", hasznos.StringFromStringArray(new[] { "a", "cs" }, ",", true));
            Assert.Equal("a,cs", hasznos.StringFromStringArray(new[] { "a", "cs" }, ",", false));
            // ",s," is absent although "cs" contains s, so framing lets a whole item be searched
            // for. A null item gives ",,".
            Assert.DoesNotContain(",s,", hasznos.StringFromStringArray(new[] { "a", "cs" }, ",", true));
            Assert.Equal(",,", hasznos.StringFromStringArray(new string[] { null }, ",", true));
        }

        [Fact]
        public void AzÖsszetéveszthetőBetűSohaNemÖnmaga()
        {
            // 44 letters times 30 random draws, because one draw per letter could hit a valid
            // partner by chance.
            foreach (string betű in hasznos.MagyarABC(ABCTípusok.Teljes))
            {
                for (int i = 0; i < 30; i++)
                {
                    string társ = hasznos.EgyÖsszetéveszthetőBetű(betű, hasznos.EnumBetűtévesztésTípusok.Vizuális);
                    Assert.NotEqual(betű, társ);
                    Assert.Contains(társ, hasznos.MagyarABC(ABCTípusok.Teljes));
                }
            }
        }

        [Fact]
        public void ÉkezettelenítésMindkétBetűméretben()
        {
            Assert.Equal("BetuCsere", hasznos.Ékezettelenítő("BetűCsere"));
            // Both cases are mapped by position, for example Ü to U and ű to u, and other
            // characters are kept as they are.
            Assert.Equal("ArvizturoTUKORfurogep", hasznos.Ékezettelenítő("ÁrvíztűrőTÜKÖRfúrógép"));
        }

        [Fact]
        public void ALegnagyobbBeleférőBetűméret()
        {
            Ui.Futtat(() =>
            {
                using (Label címke = new Label { Size = new Size(300, 60), Text = "Melyik betű különbözik?" })
                {
                    // A 300×60 label at ratio 0.8 gives a 240×48 space. The text must fit at the
                    // chosen size and no longer fit at 1.2 times that size.
                    Font font = hasznos.Betűméretezés(címke, 0.8);
                    Size kell = TextRenderer.MeasureText(címke.Text, font);
                    Assert.True(kell.Width <= 240 && kell.Height <= 48, kell.ToString());
                    Size nagyobb = TextRenderer.MeasureText(címke.Text, new Font(font.FontFamily, font.Size * 1.2f));
                    Assert.True(nagyobb.Width > 240 || nagyobb.Height > 48, nagyobb.ToString());
                }
            });
        }
    }
}
