/*
 * Tests of the settings window, its letter boxes and its range picker, each body handed to
 * Ui.Futtat. The first saves through OK and then reloads from the settings file. The second checks
 * that a word-letter list with no vowels is refused with a message. The rest cover ABCGroupbox
 * rebuilding its checkboxes on resize, its guaranteed minimum, and the range control keeping its
 * lower bound. The first test writes the shared static Beallitasok values and the settings file,
 * so it puts both back in a finally block.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace kakukktojas.Tests
{
    public class BeallitasokTests
    {
        /// <summary>
        /// Find with true searches the whole control tree, and Single throws when the name matches
        /// zero or several controls, so a renamed control fails loudly instead of giving null.
        /// </summary>
        static T Vezérlő<T>(Form ablak, string név) where T : Control
        {
            return (T)ablak.Controls.Find(név, true).Single();
        }

        [Fact]
        public void AMentettBeállításAzÚjraindulásUtánIsÉrvényes()
        {
            Ui.Futtat(() =>
            {
                // Keep the current values so the finally block can restore them for the other
                // tests.
                int elemek = Beallitasok.ElemekSzáma;
                EnumSzóJátékMód játékmód = Beallitasok.SzavakJátékmód;
                try
                {
                    using (FormBeallitasok ablak = new FormBeallitasok())
                    {
                        ablak.Show();
                        Vezérlő<NumericUpDown>(ablak, "numericUpDownElemekSzáma").Value = 9;
                        Vezérlő<ComboBox>(ablak, "comboBoxSzavakJátékmód").SelectedItem = EnumSzóJátékMód.Megfordítás;
                        // Every letter except b and d is unchecked before OK saves.
                        CheckBox[] betűk = Vezérlő<ABCGroupbox>(ablak, "abcGroupboxBetűk").Controls.OfType<CheckBox>().ToArray();
                        foreach (CheckBox betű in betűk.Where(b => b.Text != "b" && b.Text != "d"))
                        {
                            betű.Checked = false;
                        }
                        Vezérlő<Button>(ablak, "buttonOK").PerformClick();
                    }
                    Assert.Equal(9, Beallitasok.ElemekSzáma);
                    Assert.Equal(EnumSzóJátékMód.Megfordítás, Beallitasok.SzavakJátékmód);
                    Assert.Equal(3, Beallitasok.Betűk_HasználhatóBetűkListája.Length);
                    Assert.Contains("b", Beallitasok.Betűk_HasználhatóBetűkListája);

                    // Putting the old values back in memory and then loading on a fresh window
                    // must give 9 and Megfordítás again, which proves they were read from the
                    // saved file and not left in memory.
                    Beallitasok.ElemekSzáma = elemek;
                    Beallitasok.SzavakJátékmód = játékmód;
                    new FormBeallitasok().BeállításokClassBeállítása();
                    Assert.Equal(9, Beallitasok.ElemekSzáma);
                    Assert.Equal(EnumSzóJátékMód.Megfordítás, Beallitasok.SzavakJátékmód);
                }
                finally
                {
                    // This runs even when an assert fails: it removes the written file and resets
                    // the letters to the Szűkített alphabet.
                    File.Delete(FormBeallitasok.BeállításokFájl);
                    Beallitasok.ElemekSzáma = elemek;
                    Beallitasok.SzavakJátékmód = játékmód;
                    Beallitasok.Betűk_HasználhatóBetűkListája = hasznos.MagyarABC(ABCTípusok.Szűkített);
                }
            });
        }

        [Fact]
        public void MagánhangzóNélkülASzavakListájaNemFogadhatóEl()
        {
            Ui.Futtat(() =>
            {
                // The reference is kept so Assert.Same can prove later that the array was not
                // replaced.
                string[] szavakBetűi = Beallitasok.Szavak_HasználhatóBetűkListája;
                int üzenetek = 0;
                using (FormBeallitasok ablak = new FormBeallitasok())
                using (Ui.Válaszol(üzenet =>
                {
                    // Only a window titled "Beállítások" that is not the settings form itself is
                    // counted, which is the message box. It is closed so the test can go on.
                    if (!(üzenet is FormBeallitasok) && üzenet.Text == "Beállítások")
                    {
                        üzenetek++;
                        üzenet.Close();
                    }
                }))
                {
                    ablak.Show();
                    // Unchecking every vowel leaves a word list that OK has to refuse.
                    foreach (CheckBox betű in Vezérlő<ABCGroupbox>(ablak, "abcGroupboxSzavak").Controls.OfType<CheckBox>()
                        .Where(b => hasznos.MagánhangzóVagyMássalhangzó(b.Text) == hasznos.enumBetűfajta.Magánhangzó))
                    {
                        betű.Checked = false;
                    }
                    Vezérlő<Button>(ablak, "buttonOK").PerformClick();
                    // A refusal means exactly one message, the window still open, the same array
                    // and no settings file on disk.
                    Assert.Equal(1, üzenetek);
                    Assert.True(ablak.Visible);
                    Assert.Same(szavakBetűi, Beallitasok.Szavak_HasználhatóBetűkListája);
                    Assert.False(File.Exists(FormBeallitasok.BeállításokFájl));
                }
            });
        }

        [Fact]
        public void ABetűdobozÁtméretezésUtánIsTiltjaABetűketÉsEldobjaARégieket()
        {
            Ui.Futtat(() =>
            {
                using (ABCGroupbox doboz = new ABCGroupbox { Size = new Size(280, 300) })
                {
                    doboz.TiltottBetűk = new[] { "o", "l" };
                    // Snapshot the boxes made at width 280. After the resize every one of them
                    // must be disposed, so resizing builds new checkboxes, and the new "o" must
                    // still be disabled and unchecked.
                    Control[] régiek = doboz.Controls.Cast<Control>().ToArray();
                    doboz.Width = 300;
                    Assert.All(régiek, c => Assert.True(c.IsDisposed));
                    CheckBox o = doboz.Controls.OfType<CheckBox>().Single(c => c.Text == "o");
                    Assert.False(o.Enabled || o.Checked);

                    // With no forbidden letters but the English alphabet, the accented "á" is
                    // disabled after the rebuild, while "o" is enabled.
                    doboz.TiltottBetűk = new string[0];
                    doboz.AbcNyelve = ABCGroupbox.EnumAbcNyelv.Angol;
                    doboz.Width = 320;
                    Assert.False(doboz.Controls.OfType<CheckBox>().Single(c => c.Text == "á").Enabled);
                    Assert.True(doboz.Controls.OfType<CheckBox>().Single(c => c.Text == "o").Enabled);
                }
            });
        }

        [Fact]
        public void AGarantáltMinimumNemAkadElHaNincsMásKijelölhetőBetű()
        {
            Ui.Futtat(() =>
            {
                using (ABCGroupbox doboz = new ABCGroupbox { GarantáltMinimum = true, Size = new Size(280, 300) })
                {
                    // Only a, b and c stay allowed. Unchecking a must still take effect and
                    // return.
                    doboz.TiltottBetűk = hasznos.MagyarABC(ABCTípusok.Szűkített).Where(b => b != "a" && b != "b" && b != "c").ToArray();
                    CheckBox a = doboz.Controls.OfType<CheckBox>().Single(c => c.Text == "a");
                    a.Checked = false;
                    Assert.False(a.Checked);
                }
            });
        }

        [Fact]
        public void AFelsőHatárVáltozásaNemNullázzaAzAlsót()
        {
            Ui.Futtat(() =>
            {
                using (TartomanyValasztoControl tartomány = new TartomanyValasztoControl())
                {
                    // A fresh control gets an upper bound of 80, and its lower bound must still
                    // read 35 afterwards.
                    tartomány.TartományFelsőHatár = 80;
                    Assert.Equal(35, tartomány.TartományAlsóHatár);
                }
            });
        }
    }
}
