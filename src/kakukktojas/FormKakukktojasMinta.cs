/*
 * Abstract base for games in which one element must be picked out of a growing set. At Load it
 * sizes the window and places the task label, the Kész button, a count label and a countdown
 * display. It then computes the free area between the label and the button and calls the derived
 * hooks in a fixed order: create elements, set game data, start a round. The derived form fills
 * the element array, and the base lays it out on a centered grid. A correct answer adds one
 * element and starts a new round, while expiry of the countdown leads to Vége; elsőJáték and
 * megoldásFolyamatban carry state between these paths.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace kakukktojas
{
	public abstract class FormKakukktojasMinta : System.Windows.Forms.Form
	{
        protected Control[] controlKakukktojásElemek;
        protected ElfogyóIdőGrafikusKijelző időkijelző;
        protected string játékNeve;
        protected string sikerlistaFájl;
        private Terület myRendelkezésreÁllóTerület;
        protected Label labelFeladatszöveg;
        private Label label_ElemszámKijelző;
        protected Button buttonKész;
        private bool elsőJáték = true;
        private bool megoldásFolyamatban = false;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Win32 call that stops a window from redrawing until it is called again with IntPtr.Zero.
        /// Only one window can be locked at a time.
        /// </summary>
        [DllImport("user32")]
        static extern int LockWindowUpdate(IntPtr hwndLock);

		public FormKakukktojasMinta()
		{
			InitializeComponent();
            this.Shown += new EventHandler(FormMinta_Shown);
            this.FormClosed+=new FormClosedEventHandler(FormMinta_FormClosed);
		}
        private void FormMinta_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stops the countdown display when the window closes.
            időkijelző.Stop();
        }
        private void FormMinta_Shown(object sender, EventArgs e)
        {
        }
		private void FormMinta_Load(object sender, System.EventArgs e)
		{
            // Drawing stays off for all of the layout below and is turned back on at the end of
            // this handler.
            LockWindowUpdate(this.Handle);
            Size screen = Screen.PrimaryScreen.WorkingArea.Size;
            this.Size = hasznos.Size_szorzás(screen, 0.95);

            labelFeladatszöveg.TextChanged += new EventHandler(labelFeladatszöveg_TextChanged);
            labelFeladatszöveg.MouseEnter += new EventHandler(labelFeladatszöveg_MouseEnter);
            labelFeladatszöveg.MouseLeave += new EventHandler(labelFeladatszöveg_MouseLeave);
            // This is called after the TextChanged handler is attached, so setting the text also
            // sizes the label's font.
            FeladatszövegBeállítás();


            // The button is a quarter of the client width and 1/15 of its height, centered and
            // resting on the bottom gap. For example, a 1800×1000 client with gap 10 gives 450×66
            // at Left 675, Top 924.
            buttonKész.Width = this.ClientSize.Width / 4;
            buttonKész.Height = this.ClientSize.Height / 15;
            buttonKész.Left = this.ClientSize.Width / 2 - buttonKész.Width / 2;
            buttonKész.Top = this.ClientSize.Height - Beallitasok.Térköz - buttonKész.Height;
            buttonKész.Font = hasznos.Betűméretezés(buttonKész,0.8);
            buttonKész.Click += new EventHandler(buttonKész_Click);
            buttonKész.Visible = Beallitasok.KészGombHasználata;

            label_ElemszámKijelző.Top = buttonKész.Top;
            label_ElemszámKijelző.Height = buttonKész.Height;
            label_ElemszámKijelző.Width = buttonKész.Width;
            // Right-aligned against the right edge with the same gap, on the button's row.
            label_ElemszámKijelző.Left = this.ClientSize.Width - Beallitasok.Térköz - label_ElemszámKijelző.Width;
            label_ElemszámKijelző.Text = "";
            label_ElemszámKijelző.TextChanged += new EventHandler(label_ElemszámKijelző_TextChanged);
            label_ElemszámKijelző.Click += new EventHandler(label_ElemszámKijelző_Click);

            //időkijelző
            időkijelző = new ElfogyóIdőGrafikusKijelző();
            időkijelző.Height = buttonKész.Height;
            időkijelző.Top = buttonKész.Top;
            // Square: its width is taken from the button's height.
            időkijelző.Width = buttonKész.Height;
            időkijelző.Left = Beallitasok.Térköz;
            this.Controls.Add(időkijelző);
            időkijelző.leteltAzIdőEsemény += new ElfogyóIdőGrafikusKijelző.LeteltAzIdő(időkijelző_leteltAzIdőEsemény);

            // Order matters here. The area needs the final label and button positions, and
            // AblakBeállítás lays out the elements inside that area. ÚjJáték starts the countdown
            // created above, and the count label reads the element array.
            RendelkezésreÁllóTerületKiszámítása();
            AblakBeállítás();
            JátékadatokMegadása();
            ÚjJáték();
            ElemszámBeállítás();

            this.CenterToScreen();

            LockWindowUpdate(IntPtr.Zero);
		}
        private void időkijelző_leteltAzIdőEsemény(object sender, EventArgs e)
        {
            Vége();
        }
        /// <summary>
        /// Reached when the time runs out. The first expiry before any success only clears the
        /// flag; after that the high-score list is shown modally, then the congratulation for a
        /// result that entered it, and the window closes.
        /// </summary>
        private void Vége()
        {
            if (!elsőJáték)
            {
                // The count text passed here has the same "N tojás" form as the count label.
                // BenneVanAListában is read only after the dialog closes.
                Varazsbetu_Anagramma.FormSikerlista sikerlista =
                    new Varazsbetu_Anagramma.FormSikerlista(
                    "Varázsbetű Kakukktojás",
                    játékNeve,
                    sikerlistaFájl,
                    controlKakukktojásElemek.Length.ToString() + " tojás",
                    Varazsbetu_Anagramma.SikerlistaRendezésiSorrend.ANagyobbAJobb);
                sikerlista.ShowDialog();
                if (sikerlista.BenneVanAListában)
                {
                    new FormGratulacio("Gratulálok! Bekerültél a sikerlistába!").ShowDialog();
                }
                this.Close();
            }
            elsőJáték = false;
        }
        private void label_ElemszámKijelző_Click(object sender, EventArgs e)
        {
            SikeresMegoldás(false);
        }
        private void ElemszámBeállítás()
        {
            label_ElemszámKijelző.Text = controlKakukktojásElemek.Length.ToString() + " tojás";
        }
        private void label_ElemszámKijelző_TextChanged(object sender, EventArgs e)
        {
            label_ElemszámKijelző.Font = hasznos.Betűméretezés(label_ElemszámKijelző);
        }
        private void RendelkezésreÁllóTerületKiszámítása()
        {
            myRendelkezésreÁllóTerület = new Terület();
            myRendelkezésreÁllóTerület.Left = Beallitasok.Térköz;
            // The area lies between the docked task label and the button row, with one gap on each
            // side. For example, label bottom 60, button top 924 and gap 10 give Top 70 and Height
            // 844.
            myRendelkezésreÁllóTerület.Top = labelFeladatszöveg.Bottom + Beallitasok.Térköz;
            myRendelkezésreÁllóTerület.Height = buttonKész.Top - Beallitasok.Térköz - myRendelkezésreÁllóTerület.Top;
            myRendelkezésreÁllóTerület.Width = this.ClientSize.Width - myRendelkezésreÁllóTerület.Left * 2;
        }
        protected void buttonKész_Click(object sender, EventArgs e)
        {
            Gombnyomás();
        }
        protected void Gombnyomás()
        {
            if (Ellenőr())
            {
                //helyes a megoldás
                SikeresMegoldás();
            }
        }
        /// <summary>
        /// kattintásTörtént is true when the success came from picking an element; only in
        /// click-to-answer mode is there a one-second pause so the player can see the choice. A
        /// success reported while one is still being handled, such as a click in the pause, is
        /// ignored.
        /// </summary>
        private void SikeresMegoldás(bool kattintásTörtént=true)
        {
            if (megoldásFolyamatban) return;
            megoldásFolyamatban = true;
            időkijelző.Stop();
            if (!Beallitasok.KészGombHasználata&&kattintásTörtént)
            {
                hasznos.Várj(1000);
            }
            LockWindowUpdate(this.Handle);
            // Lets pending messages run before the element array changes.
            Application.DoEvents();
            // The element is added before the new round starts, so both the round and the count
            // label include it.
            ElemekSzámánakEmelése();
            ÚjJáték();
            ElemszámBeállítás();
            LockWindowUpdate(IntPtr.Zero);
            megoldásFolyamatban = false;
            // After any success, the next expiry of the countdown ends the game with the
            // high-score list.
            elsőJáték = false;
        }
        public Terület RendelkezésreÁllóTerület
        {
            get { return myRendelkezésreÁllóTerület; }
        }
        private void labelFeladatszöveg_MouseLeave(object sender, EventArgs e)
        {
            labelFeladatszöveg.BackColor = Color.Transparent;
            labelFeladatszöveg.ForeColor = Color.White;
        }
        private void labelFeladatszöveg_MouseEnter(object sender, EventArgs e)
        {
            labelFeladatszöveg.BackColor = Color.White;
            labelFeladatszöveg.ForeColor = Color.Black;
        }
        private void labelFeladatszöveg_TextChanged(object sender, EventArgs e)
        {
            FeladatszövegMéretezés();
        }
        private void FeladatszövegMéretezés()
        {
            labelFeladatszöveg.Font = hasznos.Betűméretezés(labelFeladatszöveg);
        }



        private void label1_Click(object sender, EventArgs e)
        {

        }

        protected void Elhelyezés()
        {
            // Sizes are set first because KezdőpozícióMeghatározása measures element 0, so the
            // array needs at least one element.
            Size táblaméret = TáblaméretMeghatározás();
            Size elemméret = Méretszámítás(táblaméret);
            //méret beállítása
            for (int i = 0; i < controlKakukktojásElemek.Length; i++)
            {
                controlKakukktojásElemek[i].Size = elemméret;
            }
            //elsőelem pozíciója
            controlKakukktojásElemek[0].Location = KezdőpozícióMeghatározása(táblaméret);
            //többi pozíciója
            for (int i = 1; i < controlKakukktojásElemek.Length; i++)
            {
                // A row starts at each multiple of the column count. Full rows start under element
                // 0, while the last row is centered on its own. For example, with 5 elements in 3
                // columns, element 3 begins a last row of two, whose width 2W + gap is halved
                // around the area's vertical center line.
                if (i % táblaméret.Width == 0)
                {
                    controlKakukktojásElemek[i].Top = controlKakukktojásElemek[i - 1].Bottom + Beallitasok.Térköz;
                    if (i < controlKakukktojásElemek.Length - táblaméret.Width)
                    {
                        controlKakukktojásElemek[i].Left = controlKakukktojásElemek[0].Left;
                    }
                    else
                    {
                        int kellszélesség = (controlKakukktojásElemek.Length - i) * (controlKakukktojásElemek[0].Width+Beallitasok.Térköz) - Beallitasok.Térköz;
                        controlKakukktojásElemek[i].Left = RendelkezésreÁllóTerület.FüggőlegesKözépvonal - kellszélesség / 2;
                    }
                }
                else
                {
                    controlKakukktojásElemek[i].Top = controlKakukktojásElemek[i - 1].Top;
                    controlKakukktojásElemek[i].Left = controlKakukktojásElemek[i - 1].Right + Beallitasok.Térköz;
                }
            }
        }
        private Size TáblaméretMeghatározás()
        {
            Size táblaméret = new Size();
            // Up to 6 elements use two rows. Above that, the row count is 0.8 times the square
            // root, truncated, and the column count is rounded up. For example, 16 elements give 3
            // rows and 6 columns, and 5 elements give 2 rows and 3 columns.
            if (controlKakukktojásElemek.Length <= 6)
            {
                táblaméret.Height = 2;
            }
            else
            {
                táblaméret.Height = (int)(Math.Sqrt(controlKakukktojásElemek.Length) * 0.8);
            }
            táblaméret.Width = (int)Math.Ceiling((double)controlKakukktojásElemek.Length / táblaméret.Height);

            return táblaméret;
        }
        private Point KezdőpozícióMeghatározása(Size táblaméret)
        {
            Point kezdőpozíció = new Point();
            Size méret = new Size();
            // The total grid size is element 0's size times the rows and columns, plus the gaps
            // between them. The grid is then centered on both center lines of the area.
            méret.Height = controlKakukktojásElemek[0].Height * táblaméret.Height + Beallitasok.Térköz * (táblaméret.Height - 1);
            méret.Width = controlKakukktojásElemek[0].Width * táblaméret.Width + Beallitasok.Térköz * (táblaméret.Width - 1);
            kezdőpozíció.Y = RendelkezésreÁllóTerület.VizszintesKözépvonal - méret.Height / 2;
            kezdőpozíció.X = RendelkezésreÁllóTerület.FüggőlegesKözépvonal - méret.Width / 2;
            return kezdőpozíció;
        }
        private Size Méretszámítás(Size táblaméret)
        {
            // The area width minus the gaps between columns is shared equally; for example, width
            // 980, gap 10 and 3 columns give (980 - 20) / 3 = 320. Heights are computed the same
            // way.
            return new Size()
            {
                Width = (RendelkezésreÁllóTerület.Width - (táblaméret.Width - 1) * Beallitasok.Térköz) / táblaméret.Width,
                Height = (RendelkezésreÁllóTerület.Height - (táblaméret.Height - 1) * Beallitasok.Térköz) / táblaméret.Height
            };
        }
        /// <summary>
        /// These hooks are called from Load and SikeresMegoldás. Ellenőr decides whether Gombnyomás
        /// counts a success, and the Control returned by ÚjElemFactory is stored in the element
        /// array.
        /// </summary>
        protected abstract void JátékadatokMegadása();
        protected abstract void ÚjJáték();
        protected abstract Control ÚjElemFactory();
        protected abstract void ElemekSzámánakEmelése();
        protected abstract void AblakBeállítás();
        protected abstract void FeladatszövegBeállítás();
        protected abstract bool Ellenőr();

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKakukktojasMinta));
            this.labelFeladatszöveg = new System.Windows.Forms.Label();
            this.buttonKész = new System.Windows.Forms.Button();
            this.label_ElemszámKijelző = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            // labelFeladatszöveg
            // 
            this.labelFeladatszöveg.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFeladatszöveg.Location = new System.Drawing.Point(0, 0);
            this.labelFeladatszöveg.Name = "labelFeladatszöveg";
            this.labelFeladatszöveg.Size = new System.Drawing.Size(284, 38);
            this.labelFeladatszöveg.TabIndex = 0;
            this.labelFeladatszöveg.Text = "Feladat szövege";
            this.labelFeladatszöveg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelFeladatszöveg.Click += new System.EventHandler(this.label1_Click);
            this.labelFeladatszöveg.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFeladatszöveg.BackColor = System.Drawing.Color.Transparent;
            this.labelFeladatszöveg.ForeColor = System.Drawing.Color.White;
            // 
            // buttonKész
            // 
            this.buttonKész.Location = new System.Drawing.Point(99, 226);
            this.buttonKész.Name = "buttonKész";
            this.buttonKész.Size = new System.Drawing.Size(75, 23);
            this.buttonKész.TabIndex = 1;
            this.buttonKész.Text = "Kész";
            this.buttonKész.UseVisualStyleBackColor = true;
            // 
            // label_ElemszámKijelző
            // 
            this.label_ElemszámKijelző.BackColor = System.Drawing.Color.Transparent;
            this.label_ElemszámKijelző.ForeColor = System.Drawing.Color.White;
            this.label_ElemszámKijelző.Location = new System.Drawing.Point(213, 226);
            this.label_ElemszámKijelző.Name = "label_ElemszámKijelző";
            this.label_ElemszámKijelző.Size = new System.Drawing.Size(59, 26);
            this.label_ElemszámKijelző.TabIndex = 2;
            this.label_ElemszámKijelző.Text = "label1";
            this.label_ElemszámKijelző.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FormMinta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::kakukktojas.Properties.Resources.backminta;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(284, 261);
            this.Controls.Add(this.label_ElemszámKijelző);
            this.Controls.Add(this.buttonKész);
            this.Controls.Add(this.labelFeladatszöveg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMinta";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Varázsbetű Kakukktojás";
            this.Load += new System.EventHandler(this.FormMinta_Load);
            this.ResumeLayout(false);
        }
		#endregion
	}
}
