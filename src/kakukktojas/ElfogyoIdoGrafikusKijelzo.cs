using System;
using System.Drawing;
using System.Windows.Forms;

namespace kakukktojas
{
    /// <summary>
    /// Round timer shown as a pie that empties as the time runs out; raises an event when it
    /// reaches zero.
    /// </summary>
    public class ElfogyóIdőGrafikusKijelző : Control
    {
        public delegate void LeteltAzIdő(object sender, EventArgs e);

        public event LeteltAzIdő leteltAzIdőEsemény;

        private Timer myTimer;
        private DateTime myKezdés;
        private int myMásodperc;

        public ElfogyóIdőGrafikusKijelző()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            // Lets the form's background show around the round pie.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
            myTimer = new Timer();
            myTimer.Interval = 100;
            myTimer.Tick += MyTimer_Tick;
        }

        /// <summary>
        /// Restarts the full time of the given seconds.
        /// </summary>
        public void Start(int másodperc)
        {
            myMásodperc = másodperc;
            myKezdés = DateTime.Now;
            myTimer.Start();
            Invalidate();
        }

        /// <summary>
        /// Stops the timer without raising the event.
        /// </summary>
        public void Stop()
        {
            myTimer.Stop();
        }

        /// <summary>
        /// Share of the time left, from 1 at Start down to 0; 0 before any Start.
        /// </summary>
        private double HátralévőArány()
        {
            if (myMásodperc <= 0)
            {
                return 0;
            }
            double eltelt = (DateTime.Now - myKezdés).TotalSeconds;
            return Math.Max(0, Math.Min(1, 1 - eltelt / myMásodperc));
        }

        private void MyTimer_Tick(object sender, EventArgs e)
        {
            Invalidate();
            if (HátralévőArány() <= 0)
            {
                // Stopped before raising, so the handler may call Start again.
                myTimer.Stop();
                leteltAzIdőEsemény?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            Rectangle kör = new Rectangle(1, 1, ClientSize.Width - 3, ClientSize.Height - 3);
            if (kör.Width <= 0 || kör.Height <= 0)
            {
                return;
            }
            e.Graphics.FillEllipse(Brushes.White, kör);
            float szög = (float)(360 * HátralévőArány());
            if (szög > 0)
            {
                // Starts at twelve o'clock and runs clockwise.
                e.Graphics.FillPie(Brushes.OrangeRed, kör, -90, szög);
            }
            e.Graphics.DrawEllipse(Pens.Black, kör);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                myTimer.Stop();
                myTimer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
