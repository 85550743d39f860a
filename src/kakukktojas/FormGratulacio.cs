/*
 * A fixed dialog that shows the text passed in and centres itself on load. It closes either when
 * OK is pressed or when its timer first ticks; the timer is enabled with a 5000 ms interval, so
 * the dialog closes after five seconds.
 */
using System;
using System.Windows.Forms;

namespace kakukktojas
{
    public partial class FormGratulacio : Form
    {
        public FormGratulacio(string szöveg)
        {
            InitializeComponent();
            labelFelirat.Text = szöveg;
        }

        private void FormGratulacio_Load(object sender, EventArgs e)
        {
            this.CenterToScreen();
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void timerIdőzítő_Tick(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
