using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace kakukktojas.Tests
{
    public class BeallitasokTests
    {
        static T Vezérlő<T>(Form ablak, string név) where T : Control
        {
            return (T)ablak.Controls.Find(név, true).Single();
        }

        [Fact]
        public void AMentettBeállításAzÚjraindulásUtánIsÉrvényes()
        {
            Ui.Futtat(() =>
            {
                int elemek = Beallitasok.ElemekSzáma;
                EnumSzóJátékMód játékmód = Beallitasok.SzavakJátékmód;
                try
                {
                    using (FormBeallitasok ablak = new FormBeallitasok())
                    {
                        ablak.Show();
                        Vezérlő<NumericUpDown>(ablak, "numericUpDownElemekSzáma").Value = 9;
                        Vezérlő<ComboBox>(ablak, "comboBoxSzavakJátékmód").SelectedItem = EnumSzóJátékMód.Megfordítás;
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

                    Beallitasok.ElemekSzáma = elemek;
                    Beallitasok.SzavakJátékmód = játékmód;
                    new FormBeallitasok().BeállításokClassBeállítása();
                    Assert.Equal(9, Beallitasok.ElemekSzáma);
                    Assert.Equal(EnumSzóJátékMód.Megfordítás, Beallitasok.SzavakJátékmód);
                }
                finally
                {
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
                string[] szavakBetűi = Beallitasok.Szavak_HasználhatóBetűkListája;
                int üzenetek = 0;
                using (FormBeallitasok ablak = new FormBeallitasok())
                using (Ui.Válaszol(üzenet =>
                {
                    if (!(üzenet is FormBeallitasok) && üzenet.Text == "Beállítások")
                    {
                        üzenetek++;
                        üzenet.Close();
                    }
                }))
                {
                    ablak.Show();
                    foreach (CheckBox betű in Vezérlő<ABCGroupbox>(ablak, "abcGroupboxSzavak").Controls.OfType<CheckBox>()
                        .Where(b => hasznos.MagánhangzóVagyMássalhangzó(b.Text) == hasznos.enumBetűfajta.Magánhangzó))
                    {
                        betű.Checked = false;
                    }
                    Vezérlő<Button>(ablak, "buttonOK").PerformClick();
                    Assert.Equal(1, üzenetek);
                    Assert.True(ablak.Visible);
                    Assert.Same(szavakBetűi, Beallitasok.Szavak_HasználhatóBetűkListája);
                    Assert.False(File.Exists(FormBeallitasok.BeállításokFájl));
                }
            });
        }
    }
}
