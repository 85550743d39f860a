/*
 * A group box that lays out one check box per letter returned by hasznos.MagyarABC, in columns
 * from the top left, with three buttons stacked at the bottom right that check, clear or invert
 * every enabled box. Every resize or parent change disposes all child controls and rebuilds them,
 * so the buttons and boxes are always recreated together and then filtered again by the
 * forbidden-letter list and the alphabet language. Letters in TiltottBetűk and, for Angol, letters
 * outside the English alphabet are unchecked and disabled. When GarantáltMinimum is on, the
 * CheckedChanged handler checks random letters again until the checked count reaches
 * KijelöltekMinimálisSzáma.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace kakukktojas
{
    class ABCGroupbox :GroupBox
    {
        /// <summary>
        /// Magyar is the first member, and the constructor never assigns myAbcNyelve, so a new
        /// instance starts with Magyar as its language.
        /// </summary>
        public  enum EnumAbcNyelv
        {
            Magyar,Angol
        }
        public enum EnumÉrvényesítésiÜzenetek
        {
            Rendben,
            KevésKijelöltMagánhangzó,
            KevésKijelöltMássalhangzó, 
            KevésKijelöltBetű
        }
        Button buttonKijelöl;
        Button buttonTöröl;
        Button buttonFordít;
        EnumAbcNyelv myAbcNyelve;
        ABCTípusok myAbcTípusa;
        /// <summary>
        /// Letters whose check boxes are kept unchecked and disabled; the empty default blocks no
        /// letter.
        /// </summary>
        string[] myTiltottBetűk;
        bool myGarantáltMinimum;
        int myMagánhangzókMinimálisSzáma;
        int myMássalhangzókMinimálisSzáma;
        /// <summary>
        /// The total checked count that Érvényes requires; it defaults to 3 and is enforced
        /// automatically only while GarantáltMinimum is true.
        /// </summary>
        int myKijelöltekMinimálisSzáma;
        /// <summary>
        /// Nothing visible is built here; the controls first appear on the Resize or ParentChanged
        /// event, and both of them run Beállít.
        /// </summary>
        public ABCGroupbox()
            : base()
        {
            myTiltottBetűk=new string[0];
            myGarantáltMinimum=false;
            myMagánhangzókMinimálisSzáma = 0;
            myMássalhangzókMinimálisSzáma = 0;
            myKijelöltekMinimálisSzáma = 3;
            myAbcTípusa = ABCTípusok.Szűkített;
            ParentChanged += new EventHandler(ABCGroupbox_ParentChanged);
            Resize+=new EventHandler(ABCGroupbox_Resize);
        }

        void ABCGroupbox_Resize(object sender, EventArgs e)
        {
            Beállít();
        }

        void ABCGroupbox_ParentChanged(object sender, EventArgs e)
        {
            Beállít();
        }
        private void Beállít()
        {
            // A rebuild throws away every check box, so the checked state set earlier is lost on each
            // resize; the forbidden letters and the English alphabet are applied again.
            Takarít();
            // The buttons must exist before the check boxes, because the column layout reads
            // buttonKijelöl's Left and Top to keep letters out of the button area.
            GombokBetöltése();
            CheckBoxABCBetoltéseGroupBoxba();
            TiltottBetűkBeállítása();
            // New boxes start enabled, so only Angol needs the language setter, which unchecks and
            // disables letters outside the English alphabet.
            if (myAbcNyelve == EnumAbcNyelv.Angol) AbcNyelve = myAbcNyelve;
        }
        private void Takarít()
        {
            // Disposing a child control removes it from Controls, so the loop walks a copied array
            // rather than the live collection.
            foreach (Control c in Controls.Cast<Control>().ToArray())
            {
                c.Dispose();
            }
            Controls.Clear();
        }
        private void GombokBetöltése()
        {
            // The second argument counts button slots up from the bottom edge: in a 200-pixel-high
            // client area Kijelöl (3) sits at Top 119, Töröl (2) at 146 and Fordít (1) at 173.
            buttonKijelöl = ButtonFactory("Kijelöl", 3);
            buttonTöröl = ButtonFactory("Töröl", 2);
            buttonFordít = ButtonFactory("Fordít", 1);
            buttonKijelöl.Click += new EventHandler(buttonKijelöl_Click);
            buttonTöröl.Click += new EventHandler(buttonTöröl_Click);
            buttonFordít.Click += new EventHandler(buttonFordít_Click);
        }

        /// <summary>
        /// Only enabled boxes flip, and each flip raises CheckedChanged, so with GarantáltMinimum
        /// on an uncheck can be followed by a random letter being checked.
        /// </summary>
        void buttonFordít_Click(object sender, EventArgs e)
        {
            foreach (Control c in Controls)
            {
                if (c is CheckBox)
                {
                    if (c.Enabled)
                    {
                        ((CheckBox)c).Checked = !((CheckBox)c).Checked;
                    }
                }
            }
        }

        void buttonTöröl_Click(object sender, EventArgs e)
        {
            CheckBoxKijelölés(false);
        }

        void buttonKijelöl_Click(object sender, EventArgs e)
        {
            CheckBoxKijelölés(true);
        }
        /// <summary>
        /// Disabled boxes keep their state; each change on an enabled box goes through the
        /// CheckedChanged handler.
        /// </summary>
        private void CheckBoxKijelölés(bool kijelölt)
        {
            foreach (Control c in Controls)
            {
                if (c is CheckBox)
                {
                    if (c.Enabled)
                    {
                        ((CheckBox)c).Checked = kijelölt;
                    }
                }
            }
        }
        private Button ButtonFactory(string szöveg,int hely)
        {
            Button gomb = new Button();
            gomb.UseVisualStyleBackColor = true;
            gomb.Width = 52;
            gomb.Height =22;
            gomb.Text=szöveg;
            // Right-aligned with a 5-pixel margin: in a 300-pixel-wide client area Left is 300 - 5
            // - 52 = 243.
            gomb.Left = ClientSize.Width - Beallitasok.Térköz - gomb.Width;
            gomb.Top = ClientSize.Height- ((gomb.Height + Beallitasok.Térköz)*hely);
            Controls.Add(gomb);
            return gomb;
        }

        /// <summary>
        /// The setter only stores the value; the letter set changes at the next rebuild triggered
        /// by Resize or ParentChanged.
        /// </summary>
        public ABCTípusok AbcTípusa
        {
            set
            {
                myAbcTípusa = value;
            }
            get 
            {
                return myAbcTípusa;
            }
        }

        private void CheckBoxABCBetoltéseGroupBoxba()
        {
            // Every letter starts checked, so right after a rebuild all letters are selected until
            // the filters run.
            string[] betűk = hasznos.MagyarABC(myAbcTípusa);
            CheckBox[] betűgombok=new CheckBox[betűk.Length];
            // Width of the widest box in the current column; it becomes the horizontal offset of
            // the next column.
            int karmax=0;
            for (int k = 0; k < betűk.Length; k++ )
            {
                betűgombok[k] = new CheckBox();
                betűgombok[k].Name = this.Name + "CheckBox" + k.ToString();
                betűgombok[k].Width = Beallitasok.Térköz*14;
                betűgombok[k].AutoSize = true;
                betűgombok[k].Text = betűk[k];
                betűgombok[k].Checked = true;
                if (k == 0)
                {
                    // The first box goes to (15, 25) with the 5-pixel Térköz.
                    betűgombok[k].Top = Beallitasok.Térköz*5;
                    betűgombok[k].Left = Beallitasok.Térköz*3;
                }
                else
                {
                    // Candidate spot directly below the previous box, in the same column.
                    Rectangle ujBetűgomb=new Rectangle(
                        betűgombok[k - 1].Left,
                        betűgombok[k - 1].Bottom,
                        betűgombok[k].Width,
                        betűgombok[k].Height);
                    // A new column starts when the candidate would come within 5 pixels of the
                    // bottom edge, or would reach into the area right of buttonKijelöl's Left and
                    // below its Top where the buttons sit.
                    if ((ujBetűgomb.Bottom + Beallitasok.Térköz > ClientSize.Height)
                        ||((ujBetűgomb.Right+Beallitasok.Térköz>buttonKijelöl.Left)&&(ujBetűgomb.Bottom+Beallitasok.Térköz>buttonKijelöl.Top)))
                    {
                        betűgombok[k].Top=betűgombok[0].Top;
                        // The new column begins karmax pixels right of the previous column's left
                        // edge, so columns do not overlap; karmax then restarts with this box's
                        // width.
                        betűgombok[k].Left = betűgombok[k - 1].Left + karmax;
                        karmax = 0;
                    }
                    else
                    {
                        betűgombok[k].Location=ujBetűgomb.Location;
                    }
                }
                if (betűgombok[k].Width > karmax)
                {
                    karmax = betűgombok[k].Width;
                }
                // The handler is attached after the initial Checked = true, so building does not
                // trigger it, but the later unchecking by TiltottBetűkBeállítása and AbcNyelve
                // does.
                betűgombok[k].CheckedChanged += new EventHandler(ABCGroupbox_CheckedChanged);
                Controls.Add(betűgombok[k]);
            }
        }

        /// <summary>
        /// When the checked count drops below the minimum, a random other enabled, unchecked letter
        /// is checked back, so the total never stays under the limit while such a letter exists.
        /// </summary>
        void ABCGroupbox_CheckedChanged(object sender, EventArgs e)
        {
            if (GarantáltMinimum == false)
                return;
            // Setting Checked at the end raises this event again, so the handler re-enters and
            // adds one letter per pass until Érvényes holds or no candidate is left; with a
            // minimum of 3 and one letter still checked, two passes add two letters.
            if(Érvényes()==false && Controls.OfType<CheckBox>().Any(c => c != sender && !c.Checked && c.Enabled))
            {
                // The nested loops keep drawing random controls until one is a check box, is not
                // the sender, is unchecked and is enabled; the condition above makes sure one
                // exists.
                int srsz;
                do
                {
                    do
                    {
                        do
                        {
                            do {srsz=hasznos.RndInt(Controls.Count);
                            }while (Controls[srsz] is CheckBox == false);
                        }while(Controls[srsz]==sender);
                    }while(((CheckBox)Controls[srsz]).Checked);
                }while(((CheckBox)Controls[srsz]).Enabled == false);
                        ((CheckBox)Controls[srsz]).Checked = true;
            }

        }
        /// <summary>
        /// Setting the list applies it at once to the current boxes, and Beállít applies it again
        /// after every rebuild.
        /// </summary>
        public string[] TiltottBetűk
        {
            set
            {
                myTiltottBetűk = value;
                TiltottBetűkBeállítása();
            }
            get
            {
                return myTiltottBetűk;
            }
        }

        private void TiltottBetűkBeállítása()
        {
            CheckBox betűCheckBox;
            // An empty list enables every box but leaves the checked states as they are.
            if (myTiltottBetűk.Length == 0)
            {
                foreach (Control c in Controls)
                {
                    if (c is CheckBox)
                    {
                        betűCheckBox = (CheckBox)c;
                        betűCheckBox.Enabled = true;
                    }
                }
            }
            else
            {
                // The third argument adds the leading and trailing commas that the ",letter,"
                // search depends on.
                string tiltottBetűkSzövege = hasznos.StringFromStringArray(myTiltottBetűk,",",true);
                foreach (Control c in Controls)
                {
                    if (c is CheckBox)
                    {
                        betűCheckBox = (CheckBox)c;
                        // Wrapping the letter in commas matches whole entries only: for the list
                        // {"cs"} the text is ",cs,", so the box "c" searches ",c," and stays
                        // enabled although "c" occurs inside "cs".
                        if (tiltottBetűkSzövege.Contains(","+betűCheckBox.Text+","))
                        {
                            // Unchecking before disabling fires CheckedChanged, so with
                            // GarantáltMinimum on, another letter may be checked in its place.
                            betűCheckBox.Checked = false;
                            betűCheckBox.Enabled = false;
                        }
                        else
                        {
                            betűCheckBox.Enabled = true;
                        }
                    }
                }
            
            }

        }


        /// <summary>
        /// Switches the automatic checking in the CheckedChanged handler on or off; turning it on
        /// does not raise a count that is already too low.
        /// </summary>
        public bool GarantáltMinimum
        {
            set
            {
                myGarantáltMinimum = value;
            }
            get
            {
                return myGarantáltMinimum;
            }
        }

        public int MagánhangzókMinimálisSzáma
        {
            set
            {
                myMagánhangzókMinimálisSzáma = value;
            }
            get
            {
                return myMagánhangzókMinimálisSzáma;
            }
        }
        public int MássalhangzókMinimálisSzáma
        {
            set
            {
                myMássalhangzókMinimálisSzáma = value;
            }
            get
            {
                return myMássalhangzókMinimálisSzáma;
            }
        }

        /// <summary>
        /// The setter checks exactly the boxes whose text appears in value and unchecks all others,
        /// then applies the forbidden list again so blocked letters end unchecked even if they were
        /// listed.
        /// </summary>
        public string[] KijelöltBetűk
        {
            set
            {
                string kijelöltBetűkSzövege = hasznos.StringFromStringArray(value, ",", true);
                foreach (Control c in Controls)
                {
                    if (c is CheckBox)
                    {
                        CheckBox betűCheckBox = (CheckBox)c;
                        betűCheckBox.Checked = kijelöltBetűkSzövege.Contains("," + betűCheckBox.Text + ",");
                    }
                }
                TiltottBetűkBeállítása();
            }
            get
            {
                // The getter grows the array by one slot for each checked box after the first;
                // with no box checked it returns a one-element array holding null, not an empty
                // array.
                string[] kijelöltBetűk=new string[1];
                foreach (Control c in this.Controls)
                {
                    if (c is CheckBox)
                    {
                        if (((CheckBox)c).Checked == true)
                        {
                            if (kijelöltBetűk[0] != null)
                            {
                                Array.Resize(ref kijelöltBetűk, kijelöltBetűk.Length + 1);
                            }
                            kijelöltBetűk[kijelöltBetűk.Length-1]=((CheckBox)c).Text;
                        }
                    }
                }
                return kijelöltBetűk;
            }
        }

        /// <summary>
        /// Counts checked boxes whether they are enabled or not.
        /// </summary>
        public int KijelöltBetűkSzáma()
        {
            int darab=0;
            foreach (Control c in this.Controls)
            {
                if (c is CheckBox)
                {
                    if (((CheckBox)c).Checked == true)
                    {
                        darab++;
                    }
                }
            }
            return darab;
        }

        public int KijelöltekMinimálisSzáma
        {
            set
            {
                myKijelöltekMinimálisSzáma = value;
            }
            get
            {
                return myKijelöltekMinimálisSzáma;
            }
        }
       
        /// <summary>
        /// Compares only the total checked count with KijelöltekMinimálisSzáma.
        /// </summary>
        public bool Érvényes()
        {
            if (KijelöltBetűkSzáma() < myKijelöltekMinimálisSzáma)
            {
                return false;
            }
            return true;
        }
       
        /// <summary>
        /// Counts checked boxes whose letter hasznos.MagánhangzóVagyMássalhangzó places in the
        /// requested category.
        /// </summary>
        public int HangzóSzámlálás(hasznos.enumBetűfajta betűfajta)
        {
           int darab=0;
            CheckBox betűCheckBox;
            foreach(Control c in Controls)
            {
                if (c is CheckBox)
                {
                    betűCheckBox = (CheckBox)c;
                    if ((betűCheckBox.Checked == true) && (hasznos.MagánhangzóVagyMássalhangzó(betűCheckBox.Text) == betűfajta))
                    {
                        darab++;
                    }
                }
            }
         return darab;
        }

        public EnumAbcNyelv AbcNyelve
        {
            get
            {
                return myAbcNyelve;
            }
             set 
            {
                // Magyar enables every box, including any disabled by TiltottBetűk; Angol keeps
                // enabled only the letters hasznos.BenneVanAzAngolÁbécében accepts and unchecks
                // and disables the rest.
                myAbcNyelve = value;
                foreach (Control c in Controls)
                {
                    if (c is CheckBox)
                    {
                        if (myAbcNyelve == EnumAbcNyelv.Magyar)
                        {
                            c.Enabled = true;
                        }
                        else
                        {
                            if (hasznos.BenneVanAzAngolÁbécében(c.Text))
                            {
                                c.Enabled = true;
                            }
                            else
                            {
                                ((CheckBox)c).Checked = false;
                                c.Enabled = false;
                            }
                        }
                    }
                }
            }
        }
    }
}
