using System;
using System.Windows.Forms;

namespace kakukktojas
{
    /// <summary>
    /// Main window: one button for each of the three games and one for the settings.
    /// </summary>
    public partial class FormFomenu : Form
    {
        public FormFomenu()
        {
            InitializeComponent();
        }

        private void buttonIranyok_Click(object sender, EventArgs e)
        {
            new FormIranyok().ShowDialog();
        }

        private void buttonBetuk_Click(object sender, EventArgs e)
        {
            new FormBetuk(EnumJátéktípus.Betűk).ShowDialog();
        }

        private void buttonSzavak_Click(object sender, EventArgs e)
        {
            new FormBetuk(EnumJátéktípus.Szavak).ShowDialog();
        }

        private void buttonBeallitasok_Click(object sender, EventArgs e)
        {
            new FormBeallitasok().ShowDialog();
        }
    }
}
