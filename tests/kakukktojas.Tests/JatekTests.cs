/*
 * Drives the game windows end to end: the main menu opening each dialog, the Betűk, Szavak and
 * Irányok games, the countdown clock, the flow from an ended game to the high-score list and
 * congratulation, and the selectable label. Alapbeállítás writes five elements, the time and the
 * Kész-button choice into the static Beallitasok before each window is built. The " tojás" label
 * tracks the element count: it starts at "5 tojás", and after a correct pick the next round has
 * six elements and shows "6 tojás".
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Varazsbetu_Anagramma;
using Xunit;

namespace kakukktojas.Tests
{
    public class JatekTests
    {
        static void Alapbeállítás(int idő, bool készGomb)
        {
            Beallitasok.ElemekSzáma = 5;
            Beallitasok.KiválasztásraRendelkezésreÁllóIdő = idő;
            Beallitasok.KészGombHasználata = készGomb;
        }

        /// <summary>
        /// Single fails if zero or several labels end in " tojás".
        /// </summary>
        static string Számláló(Form ablak)
        {
            return ablak.Controls.OfType<Label>().Single(l => l.Text.EndsWith(" tojás")).Text;
        }

        /// <summary>
        /// This searches only the direct children of the parent, by caption.
        /// </summary>
        static Button Gomb(Control szülő, string felirat)
        {
            return szülő.Controls.OfType<Button>().Single(b => b.Text == felirat);
        }

        [Fact]
        public void AFőablakGombjaiMegnyitjákAJátékokat()
        {
            Ui.Futtat(() =>
            {
                List<string> megnyitottak = new List<string>();
                using (FormFomenu főablak = new FormFomenu())
                using (Ui.Válaszol(ablak =>
                {
                    // Each dialog opened from the menu is recorded with its type and its number of
                    // KijelolhetoLabels, then closed so the next click can run. Irányok shows 0
                    // because it uses panels, and both FormBetuk modes show the five elements.
                    if (ablak is FormKakukktojasMinta || ablak is FormBeallitasok)
                    {
                        megnyitottak.Add(ablak.GetType().Name + ":" + ablak.Controls.OfType<KijelolhetoLabel>().Count());
                        ablak.Close();
                    }
                }))
                {
                    Alapbeállítás(60, false);
                    főablak.Show();
                    foreach (string felirat in new[] { "Irányok", "Betűk", "Szavak", "Beállítások" })
                    {
                        Gomb(főablak, felirat).PerformClick();
                    }
                }
                Assert.Equal(new[] { "FormIranyok:0", "FormBetuk:5", "FormBetuk:5", "FormBeallitasok:0" }, megnyitottak);
            });
        }

        [Fact]
        public void BetűkJáték()
        {
            Ui.Futtat(() =>
            {
                Alapbeállítás(60, false);
                using (FormBetuk ablak = new FormBetuk(EnumJátéktípus.Betűk))
                {
                    ablak.Show();
                    KijelolhetoLabel[] buborékok = ablak.Controls.OfType<KijelolhetoLabel>().ToArray();
                    // Of five bubbles, four carry the base text and one differs. The group of four
                    // gives the base.
                    string alap = buborékok.GroupBy(b => b.Text).Single(g => g.Count() == 4).Key;
                    Assert.Contains(alap, Beallitasok.Betűk_HasználhatóBetűkListája);
                    // One distinct font means every bubble was sized to a single common font.
                    Assert.Equal(1, buborékok.Select(b => b.Font).Distinct().Count());

                    // Picking a base bubble leaves the count at 5. Picking the single different
                    // one raises it to 6 and rebuilds the round with six labels.
                    buborékok.First(b => b.Text == alap).Kijelölt = true;
                    Assert.Equal("5 tojás", Számláló(ablak));

                    buborékok.Single(b => b.Text != alap).Kijelölt = true;
                    Assert.Equal("6 tojás", Számláló(ablak));
                    Assert.Equal(6, ablak.Controls.OfType<KijelolhetoLabel>().Count());
                    ablak.Close();
                }
            });
        }

        [Fact]
        public void SzavakJátékKészGombbal()
        {
            Ui.Futtat(() =>
            {
                Alapbeállítás(60, true);
                Beallitasok.SzavakJátékmód = EnumSzóJátékMód.Vegyes;
                using (FormBetuk ablak = new FormBetuk(EnumJátéktípus.Szavak))
                {
                    ablak.Show();
                    KijelolhetoLabel[] buborékok = ablak.Controls.OfType<KijelolhetoLabel>().ToArray();
                    string alap = buborékok.GroupBy(b => b.Text).Single(g => g.Count() == 4).Key;
                    // The base word is at least SzavakSzóhossz characters long.
                    Assert.True(alap.Length >= Beallitasok.SzavakSzóhossz, alap);
                    KijelolhetoLabel kakukk = buborékok.Single(b => b.Text != alap);

                    // With the Kész button, selecting the odd word does not score yet. Adding a
                    // base word makes the Kész check leave 5, and a later Kész with the odd word
                    // selected raises it to 6.
                    kakukk.Kijelölt = true;
                    Assert.Equal("5 tojás", Számláló(ablak));
                    buborékok.First(b => b.Text == alap).Kijelölt = true;
                    Gomb(ablak, "Kész").PerformClick();
                    Assert.Equal("5 tojás", Számláló(ablak));

                    kakukk.Kijelölt = true;
                    Gomb(ablak, "Kész").PerformClick();
                    Assert.Equal("6 tojás", Számláló(ablak));
                    ablak.Close();
                }
            });
        }

        [Fact]
        public void IrányokJáték()
        {
            Ui.Futtat(() =>
            {
                Alapbeállítás(60, false);
                using (FormIranyok ablak = new FormIranyok())
                {
                    ablak.Show();
                    KijelolhetoPanel[] elemek = ablak.Controls.OfType<KijelolhetoPanel>().ToArray();
                    // Every panel shows the same Betű, so only the direction tells them apart.
                    Assert.Single(elemek.Select(p => p.Betű).Distinct());
                    KijelolhetoPanel rossz = elemek.First(p => !p.Kakukktojás);

                    // A wrong pick leaves 5. After it is deselected, the kakukktojás raises the
                    // count to 6, and the new round again has exactly one kakukktojás.
                    rossz.Kijelölt = true;
                    Assert.Equal("5 tojás", Számláló(ablak));

                    rossz.Kijelölt = false;
                    elemek.Single(p => p.Kakukktojás).Kijelölt = true;
                    Assert.Equal("6 tojás", Számláló(ablak));
                    Assert.Single(ablak.Controls.OfType<KijelolhetoPanel>(), p => p.Kakukktojás);
                    ablak.Close();
                }
            });
        }

        [Fact]
        public void AzÓraEgyszerJelezStopUtánSoha()
        {
            Ui.Futtat(() =>
            {
                using (ElfogyóIdőGrafikusKijelző óra = new ElfogyóIdőGrafikusKijelző())
                {
                    int jelzések = 0;
                    óra.leteltAzIdőEsemény += (s, e) => jelzések++;
                    // Start(1) must raise leteltAzIdőEsemény exactly once within the 2-second
                    // wait, and a Stop right after Start must keep it from firing.
                    óra.Start(1);
                    Ui.Várj(() => false, 2000);
                    Assert.Equal(1, jelzések);

                    óra.Start(1);
                    óra.Stop();
                    Ui.Várj(() => false, 1500);
                    Assert.Equal(1, jelzések);
                }
            });
        }

        [Fact]
        public void AzIdőLejártávalASikerlistaJönAztánAGratuláció()
        {
            Ui.Futtat(() =>
            {
                Alapbeállítás(1, false);
                // With 5 elements and 1 second set, the game writes to this file, so it is removed
                // first for a known result.
                File.Delete(programpath.SikerlistaPath() + "iranyok5e1mp.skl");
                List<string> ablakok = new List<string>();
                using (Ui.Válaszol(ablak =>
                {
                    // The name box is answered with "Teszt". The high-score and congratulation
                    // windows are logged and closed, so the run can reach the game closing itself.
                    if (Ui.InputBoxVálasz(ablak, "Teszt"))
                    {
                        ablakok.Add("InputBox");
                    }
                    else if (ablak is FormSikerlista || ablak is FormGratulacio)
                    {
                        ablakok.Add(ablak.GetType().Name);
                        ablak.Close();
                    }
                }))
                using (FormIranyok játék = new FormIranyok())
                {
                    játék.Show();
                    // After one correct pick the second runs out. The expected order is the name
                    // question, then the list, then the congratulation, and the file starts with
                    // the game name, the player and "6 tojás".
                    játék.Controls.OfType<KijelolhetoPanel>().Single(p => p.Kakukktojás).Kijelölt = true;
                    Ui.Várj(() => játék.IsDisposed, 5000);
                    Assert.True(játék.IsDisposed);
                }
                Assert.Equal(new[] { "InputBox", "FormSikerlista", "FormGratulacio" }, ablakok);
                string[] lista = File.ReadAllLines(programpath.SikerlistaPath() + "iranyok5e1mp.skl");
                Assert.Equal(new[] { "Irányok", "Teszt", "6 tojás" }, lista.Take(3));
            });
        }

        [Fact]
        public void AKijelölhetőCímkeKezelőNélkülIsKijelölhető()
        {
            Ui.Futtat(() =>
            {
                using (KijelolhetoLabel címke = new KijelolhetoLabel())
                {
                    // With no handler subscribed, setting Kijelölt must neither throw nor be lost.
                    címke.Kijelölt = true;
                    Assert.True(címke.Kijelölt);
                }
            });
        }
    }
}
