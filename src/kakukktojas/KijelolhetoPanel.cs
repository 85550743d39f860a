/*
 * Shows one letter in a bordered white panel that turns light green while selected. A click flips
 * Kijelölt, and only a switch to selected raises KijelölésEsemény. Betű and Kakukktojás repaint
 * when set, but Font changes only when the owner calls FontMéretezés, so the owner calls it after
 * a resize or a new letter. To draw a distorted odd letter, OnPaint reads the current distortion
 * from the FormIranyok that contains the panel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace kakukktojas
{
    /// <summary>
    /// Panel that paints one centred letter, distorted when it is the odd one, and toggles a
    /// highlighted state on click like KijelolhetoLabel.
    /// </summary>
    internal class KijelolhetoPanel : Panel
    {
        public delegate void KijelölésKépviselő(object sender, EventArgs e);

        public event KijelölésKépviselő KijelölésEsemény;

        private bool myKijelölt;
        private string myBetű = "";
        private bool myKakukktojás;

        public KijelolhetoPanel(string név)
        {
            Name = név;
            DoubleBuffered = true;
            ResizeRedraw = true;
            BackColor = Color.White;
            ForeColor = Color.Black;
            BorderStyle = BorderStyle.FixedSingle;
            Click += KijelolhetoPanel_Click;
        }

        private void KijelolhetoPanel_Click(object sender, EventArgs e)
        {
            // Each click goes through the setter, so a second click deselects the panel and raises
            // nothing.
            Kijelölt = !Kijelölt;
        }

        public bool Kijelölt
        {
            get { return myKijelölt; }
            set
            {
                myKijelölt = value;
                Invalidate();
                if (myKijelölt)
                {
                    BackColor = Color.LightGreen;
                    // Raised only on selection, never on deselection.
                    KijelölésEsemény?.Invoke(this, EventArgs.Empty);
                }
                else
                {
                    BackColor = Color.White;
                }
            }
        }

        public string Betű
        {
            get { return myBetű; }
            set
            {
                myBetű = value;
                Invalidate();
            }
        }

        /// <summary>
        /// The odd one is painted with the distortion of the current round of FormIranyok.
        /// </summary>
        public bool Kakukktojás
        {
            get { return myKakukktojás; }
            set
            {
                myKakukktojás = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Sets Font to the largest whole-point size of Beallitasok.Betűtípus at which Betű fits
        /// 90% of the client area, and returns it.
        /// </summary>
        public Font FontMéretezés()
        {
            SizeF hely = new SizeF(ClientSize.Width * 0.9f, ClientSize.Height * 0.9f);
            int kicsi = 1;
            // The upper bound is the client height in points, at least 2 so the loop still has a
            // range on a zero-height panel. With height 100 the probes go 50, then 25 or 75, and
            // so on, for about seven measurements. If no size fits, kicsi stays at 1.
            int nagy = Math.Max(2, ClientSize.Height);
            using (Graphics g = CreateGraphics())
            {
                // Binary search: kicsi always fits (or is the minimum), nagy never fits.
                while (nagy - kicsi > 1)
                {
                    int közép = (kicsi + nagy) / 2;
                    using (Font próba = new Font(Beallitasok.Betűtípus, közép))
                    {
                        SizeF méret = g.MeasureString(Betű, próba);
                        if (méret.Width <= hely.Width && méret.Height <= hely.Height)
                        {
                            kicsi = közép;
                        }
                        else
                        {
                            nagy = közép;
                        }
                    }
                }
            }
            // The font is rebuilt from the final kicsi, since every probe font was disposed inside
            // the loop.
            Font = new Font(Beallitasok.Betűtípus, kicsi);
            return Font;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // With no letter, only the background and border are painted.
            if (string.IsNullOrEmpty(Betű))
            {
                return;
            }
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // FindForm gives null outside a FormIranyok, and then even an odd letter is painted
            // plainly.
            FormIranyok form = FindForm() as FormIranyok;
            if (Kakukktojás && form != null)
            {
                // Scale or rotate around the centre of the client area.
                float középX = ClientSize.Width / 2f;
                float középY = ClientSize.Height / 2f;
                e.Graphics.TranslateTransform(középX, középY);
                // A distortion value with no case leaves only the two translations, which cancel,
                // so the letter is drawn as normal.
                switch (form.AktuálisJátékTorzításTípusa)
                {
                    case FormIranyok.TorzításTípusok.TükrözésVízszintesen:
                        e.Graphics.ScaleTransform(-1, 1);
                        break;
                    case FormIranyok.TorzításTípusok.TükrözésFüggőlegesen:
                        e.Graphics.ScaleTransform(1, -1);
                        break;
                    case FormIranyok.TorzításTípusok.Forgatás180:
                        e.Graphics.RotateTransform(180);
                        break;
                }
                // The shift back makes the mirror or turn pivot on the centre, not the top-left
                // corner. On a 100-wide panel, x = 70 maps to 30; with ScaleTransform(-1, 1) alone
                // it would map to -70, off the panel.
                e.Graphics.TranslateTransform(-középX, -középY);
            }
            using (StringFormat formátum = new StringFormat())
            using (SolidBrush ecset = new SolidBrush(ForeColor))
            {
                // Centring on both axes inside ClientRectangle leaves an even margin around the
                // letter that FontMéretezés fitted to 90% of the area.
                formátum.Alignment = StringAlignment.Center;
                formátum.LineAlignment = StringAlignment.Center;
                e.Graphics.DrawString(Betű, Font, ecset, ClientRectangle, formátum);
            }
        }
    }
}
