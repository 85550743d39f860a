/*
 * A white, bordered label that toggles a selected state on each click, turning light green when
 * selected and raising KijelölésEsemény with itself as sender.
 */
using System;
using System.Windows.Forms;

namespace kakukktojas
{
    internal class KijelolhetoLabel : Label
    {
        public delegate void Kijelölés(Control sender);

        /// <summary>
        /// Subscribers receive the selected label as a Control.
        /// </summary>
        public event Kijelölés KijelölésEsemény;

        private bool myKijelölt;

        public KijelolhetoLabel()
        {
            BackColor = System.Drawing.Color.White;
            ForeColor = System.Drawing.Color.Black;
            BorderStyle = BorderStyle.FixedSingle;
            AutoSize = false;
            TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            Click += KijelolhetoLabel_Click;            
        }

        private void KijelolhetoLabel_Click(object sender, EventArgs e)
        {
            Kijelölt = !Kijelölt;
        }

        public bool Kijelölt
        {
            get { return myKijelölt; }
            // Setting true, even when already true, repaints green and raises the event; setting
            // false only restores white.
            set
            {
                myKijelölt = value;
                if (myKijelölt)
                {
                    BackColor = System.Drawing.Color.LightGreen;
                    // Raised only on selection, never on deselection.
                    KijelölésEsemény?.Invoke(this);
                }
                else
                {
                    BackColor = System.Drawing.Color.White;
                }
            }
        }    
    }
}
