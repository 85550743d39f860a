using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace kakukktojas
{
    /// <summary>
    /// Settings dialog. The constructor fills the controls from the saved settings file, or from
    /// Beallitasok's current values when the file or a line of it is missing; OK copies the
    /// controls into Beallitasok and saves them, Mégse changes nothing.
    /// </summary>
    public partial class FormBeallitasok : Form
    {
        /// <summary>
        /// Plain text, one "Name=value" setting a line, lists joined with commas.
        /// </summary>
        public static string BeállításokFájl
        {
            get { return programpath.SikerlistaPath() + "beallitasok.txt"; }
        }

        /// <summary>
        /// The letter lists are set only after InitializeComponent, because ABCGroupbox rebuilds
        /// its check boxes on every resize and reparenting. Each list is set once, from its final
        /// value, so the guaranteed minimum never re-checks a random letter while loading.
        /// </summary>
        public FormBeallitasok()
        {
            InitializeComponent();
            ComboBoxFeltöltés(comboBoxBetűkBetűtévesztés, typeof(hasznos.EnumBetűtévesztésTípusok));
            ComboBoxFeltöltés(comboBoxSzavakJátékmód, typeof(EnumSzóJátékMód));
            ComboBoxFeltöltés(comboBoxEngedélyezettTorzítás, typeof(FormIranyok.EngedélyezettTorzításTípusok));
            abcGroupboxIrányok.TiltottBetűk = new string[] { "o", "l" };

            Dictionary<string, string> mentett = MentettBeállítások();
            checkBoxKészGombHasználata.Checked = bool.Parse(Érték(mentett, "KészGombHasználata", Beallitasok.KészGombHasználata));
            numericUpDownKiválasztásraRendelkezésreÁllóIdő.Value = int.Parse(Érték(mentett, "KiválasztásraRendelkezésreÁllóIdő", Beallitasok.KiválasztásraRendelkezésreÁllóIdő));
            numericUpDownElemekSzáma.Value = int.Parse(Érték(mentett, "ElemekSzáma", Beallitasok.ElemekSzáma));
            numericUpDownSzavakSzóhossz.Value = int.Parse(Érték(mentett, "SzavakSzóhossz", Beallitasok.SzavakSzóhossz));
            comboBoxBetűkBetűtévesztés.SelectedItem = Enum.Parse(typeof(hasznos.EnumBetűtévesztésTípusok), Érték(mentett, "BetűkBetűtévesztés", Beallitasok.BetűkBetűtévesztés));
            comboBoxSzavakJátékmód.SelectedItem = Enum.Parse(typeof(EnumSzóJátékMód), Érték(mentett, "SzavakJátékmód", Beallitasok.SzavakJátékmód));
            comboBoxEngedélyezettTorzítás.SelectedItem = Enum.Parse(typeof(FormIranyok.EngedélyezettTorzításTípusok), Érték(mentett, "EngedélyezettTorzítás", Beallitasok.EngedélyezettTorzítás));
            betutipusLegorduloListaMintavalBetűtípus.KijelöltBetűtípusNeve = Érték(mentett, "Betűtípus", Beallitasok.Betűtípus);
            abcGroupboxBetűk.KijelöltBetűk = Érték(mentett, "Betűk_HasználhatóBetűkListája", string.Join(",", Beallitasok.Betűk_HasználhatóBetűkListája)).Split(',');
            abcGroupboxSzavak.KijelöltBetűk = Érték(mentett, "Szavak_HasználhatóBetűkListája", string.Join(",", Beallitasok.Szavak_HasználhatóBetűkListája)).Split(',');
            abcGroupboxIrányok.KijelöltBetűk = Érték(mentett, "Irányok_HasználhatóBetűkListája", string.Join(",", Beallitasok.Irányok_HasználhatóBetűkListája)).Split(',');
            textBoxJátékosNeve.Text = Érték(mentett, "JátékosNeve", Beallitasok.JátékosNeve);
        }

        private static void ComboBoxFeltöltés(ComboBox comboBox, Type enumTípus)
        {
            foreach (object érték in Enum.GetValues(enumTípus))
            {
                comboBox.Items.Add(érték);
            }
        }

        private static string Érték(Dictionary<string, string> mentett, string név, object alapérték)
        {
            if (mentett.ContainsKey(név))
            {
                return mentett[név];
            }
            return alapérték.ToString();
        }

        /// <summary>
        /// The name ends at the first '=', so a value may itself contain '='.
        /// </summary>
        private static Dictionary<string, string> MentettBeállítások()
        {
            Dictionary<string, string> mentett = new Dictionary<string, string>();
            if (File.Exists(BeállításokFájl))
            {
                foreach (string sor in File.ReadAllLines(BeállításokFájl))
                {
                    int egyenlőség = sor.IndexOf('=');
                    if (egyenlőség > 0)
                    {
                        mentett[sor.Substring(0, egyenlőség)] = sor.Substring(egyenlőség + 1);
                    }
                }
            }
            return mentett;
        }

        private void Mentés()
        {
            string[] sorok = new string[]
            {
                "KészGombHasználata=" + Beallitasok.KészGombHasználata,
                "KiválasztásraRendelkezésreÁllóIdő=" + Beallitasok.KiválasztásraRendelkezésreÁllóIdő,
                "ElemekSzáma=" + Beallitasok.ElemekSzáma,
                "SzavakSzóhossz=" + Beallitasok.SzavakSzóhossz,
                "BetűkBetűtévesztés=" + Beallitasok.BetűkBetűtévesztés,
                "SzavakJátékmód=" + Beallitasok.SzavakJátékmód,
                "EngedélyezettTorzítás=" + Beallitasok.EngedélyezettTorzítás,
                "Betűtípus=" + Beallitasok.Betűtípus,
                "Betűk_HasználhatóBetűkListája=" + string.Join(",", Beallitasok.Betűk_HasználhatóBetűkListája),
                "Szavak_HasználhatóBetűkListája=" + string.Join(",", Beallitasok.Szavak_HasználhatóBetűkListája),
                "Irányok_HasználhatóBetűkListája=" + string.Join(",", Beallitasok.Irányok_HasználhatóBetűkListája),
                "JátékosNeve=" + Beallitasok.JátékosNeve
            };
            File.WriteAllLines(BeállításokFájl, sorok);
        }

        /// <summary>
        /// Copies every control's value into Beallitasok. A font name that is not installed shows
        /// no selection (empty text), so then the current font is kept.
        /// </summary>
        public void BeállításokClassBeállítása()
        {
            Beallitasok.KészGombHasználata = checkBoxKészGombHasználata.Checked;
            Beallitasok.KiválasztásraRendelkezésreÁllóIdő = (int)numericUpDownKiválasztásraRendelkezésreÁllóIdő.Value;
            Beallitasok.ElemekSzáma = (int)numericUpDownElemekSzáma.Value;
            Beallitasok.SzavakSzóhossz = (int)numericUpDownSzavakSzóhossz.Value;
            Beallitasok.BetűkBetűtévesztés = (hasznos.EnumBetűtévesztésTípusok)comboBoxBetűkBetűtévesztés.SelectedItem;
            Beallitasok.SzavakJátékmód = (EnumSzóJátékMód)comboBoxSzavakJátékmód.SelectedItem;
            Beallitasok.EngedélyezettTorzítás = (FormIranyok.EngedélyezettTorzításTípusok)comboBoxEngedélyezettTorzítás.SelectedItem;
            if (!string.IsNullOrEmpty(betutipusLegorduloListaMintavalBetűtípus.KijelöltBetűtípusNeve))
            {
                Beallitasok.Betűtípus = betutipusLegorduloListaMintavalBetűtípus.KijelöltBetűtípusNeve;
            }
            Beallitasok.Betűk_HasználhatóBetűkListája = abcGroupboxBetűk.KijelöltBetűk;
            Beallitasok.Szavak_HasználhatóBetűkListája = abcGroupboxSzavak.KijelöltBetűk;
            Beallitasok.Irányok_HasználhatóBetűkListája = abcGroupboxIrányok.KijelöltBetűk;
            Beallitasok.JátékosNeve = textBoxJátékosNeve.Text;
        }

        /// <summary>
        /// The word game builds words alternating vowels and consonants, so OK is refused until
        /// the Szavak list has enough of both.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (abcGroupboxSzavak.HangzóSzámlálás(hasznos.enumBetűfajta.Magánhangzó) < abcGroupboxSzavak.MagánhangzókMinimálisSzáma
                || abcGroupboxSzavak.HangzóSzámlálás(hasznos.enumBetűfajta.Mássalhangzó) < abcGroupboxSzavak.MássalhangzókMinimálisSzáma)
            {
                MessageBox.Show("A Szavak játékhoz legalább egy magánhangzót és egy mássalhangzót ki kell jelölni!",
                    "Beállítások", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            BeállításokClassBeállítása();
            Mentés();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void buttonMégse_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
