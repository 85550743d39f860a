/*
 * Base window for the games' forms. At construction it takes 95% of the primary screen's working
 * area and centers itself. It also offers helpers to resize by another fraction, fit the window to
 * its contents, center a control, and wait without blocking input. The wait runs on one shared
 * timer, and that timer's tick handler disables it. On close, every descendant control is disposed
 * depth-first, then the timer, then the form itself.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Varazsbetu_Anagramma
{
    public class FormMinta : System.Windows.Forms.Form
    {
        protected System.Windows.Forms.Timer timer_várakozó;
        private System.ComponentModel.IContainer components = null;

	
        /// <summary>
		/// Constructor
		/// </summary>
		public FormMinta()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            // This is a virtual call from the constructor, so an override in a derived form runs
            // before that form's own constructor body.
            ablakméretezés();

            this.FormClosed+=new FormClosedEventHandler(FormMinta_FormClosed);
		}

        private void FormMinta_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Visible = false;
            Lekapcsol(this);
            timer_várakozó.Dispose();
            this.Controls.Clear();
            this.Enabled = false;
            base.Dispose();
        }
        /// <summary>
        /// Grandchildren are disposed before their parent. ToArray takes a copy because disposing a
        /// control removes it from its parent's Controls, which would otherwise change the
        /// collection inside the foreach.
        /// </summary>
        private void Lekapcsol(Control Tisztítandó)
        {
            if (Tisztítandó.HasChildren)
            {
                foreach (Control rész in Tisztítandó.Controls.Cast<Control>().ToArray())
                {
                    Lekapcsol(rész);
                    rész.Dispose();
                }
                Tisztítandó.Controls.Clear();
            }
            Tisztítandó.Enabled = false;
        }
        protected virtual void ablakméretezés()
        {
            this.Height = (int)(Screen.PrimaryScreen.WorkingArea.Height * 0.95);
            this.Width = (int)(Screen.PrimaryScreen.WorkingArea.Width * 0.95);
            this.CenterToScreen();
        }
        /// <summary>
        /// The window is resized only when átméretez is true; for example, 0.8 of a 1920×1040
        /// working area gives 1536×832. Centering happens either way.
        /// </summary>
        protected void ablakméretezés(double arány, bool átméretez)
        {
            if (átméretez)
            {
                this.Size = new System.Drawing.Size((int)(Screen.PrimaryScreen.WorkingArea.Width * arány),
                                (int)(Screen.PrimaryScreen.WorkingArea.Height * arány));
            }
            this.CenterToScreen();
        }
        protected void ablakméretezésVezérlőkhöz()
        {
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.CenterToScreen();
        }
        /// <summary>
        /// Busy-waits while still processing messages until the timer's first tick turns it off and
        /// the wait's own time has passed; 0 returns at once. Input is still handled during the
        /// wait, and the method can be re-entered: a wait started meanwhile does not end this one.
        /// </summary>
        protected void várj(int ezredmásodperc)
        {
            // Timer.Interval rejects values below 1, so zero must not reach it.
            if (ezredmásodperc == 0) return;
            DateTime vége = DateTime.Now.AddMilliseconds(ezredmásodperc);
            timer_várakozó.Interval = ezredmásodperc;
            timer_várakozó.Enabled = true;
            do
            {
                Application.DoEvents();
            }
            while (timer_várakozó.Enabled || DateTime.Now < vége);
        }
        /// <summary>
        /// Centering uses integer halves; for example, client width 300 and control width 101 give
        /// Left 150 - 50 = 100.
        /// </summary>
        protected void VezérlőKözépre(Control c, bool vízszintesen, bool függőlegesen)
        {
            if (vízszintesen)
            {
                c.Left = this.ClientSize.Width / 2 - c.Width / 2;
            }
            if (függőlegesen)
            {
                c.Top = this.ClientSize.Height / 2 - c.Height / 2;
            }
        }
        private void timer_várakozó_Tick(object sender, EventArgs e)
        {
            timer_várakozó.Enabled = false;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // components owns the timer created in InitializeComponent, so disposing it
                // disposes the timer as well.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer_várakozó = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // timer_várakozó
            // 
            this.timer_várakozó.Tick += new System.EventHandler(this.timer_várakozó_Tick);
            // 
            // FormMinta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.ClientSize = new System.Drawing.Size(284, 261);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMinta";
            this.Text = "Varázsbetű Kakukktojás";
            this.ResumeLayout(false);
        }
		#endregion
	}
}
