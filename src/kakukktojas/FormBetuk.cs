/*
 * Runs an odd-one-out game in which all but one label show the same letter or generated word and
 * the player must select the different one. The game type from the constructor decides the title,
 * the high-score file name, the prompt and how content is generated. Each round, ÚjJáték fills
 * alapbetű and különbözőbetű through AlapBetűKülönbözőbetűGenerálás, writes them into the labels
 * and starts the timer. Selecting a label clears every other selection, and Ellenőr checks the
 * selection against those two fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


namespace kakukktojas
{
    public class FormBetuk : FormKakukktojasMinta
    {
        /// <summary>
        /// Text shown on every label except one; Ellenőr compares label texts against it, so it
        /// must stay unchanged between ÚjJáték and the check.
        /// </summary>
        string alapbetű;
        /// <summary>
        /// Text of the single odd label, also read by Ellenőr.
        /// </summary>
        string különbözőbetű;
        EnumJátéktípus játéktípus;
        private System.ComponentModel.IContainer components = null;
        public FormBetuk(EnumJátéktípus pJátéktípus)
        {
            InitializeComponent();

            játéktípus = pJátéktípus;      
        }       

     

        protected override void JátékadatokMegadása()
        {
            switch (játéktípus)
            {
                case EnumJátéktípus.Irányok:
                    break;
                case EnumJátéktípus.Betűk:
                    játékNeve = "Betűk";
                    // For example, 6 elements and 5 seconds give "betuk6e5mp.skl", so each setting
                    // combination keeps its own high-score list.
                    sikerlistaFájl = $"betuk{Beallitasok.ElemekSzáma}e{Beallitasok.KiválasztásraRendelkezésreÁllóIdő}mp.skl";
                    break;
                case EnumJátéktípus.Szavak:                  
                    játékNeve = $"Szavak ({Beallitasok.SzavakSzóhossz} betű, {Beallitasok.SzavakJátékmód})";
                    // The mode name is passed through Ékezettelenítő and lower-cased before it
                    // becomes part of the file name.
                    sikerlistaFájl = $"szavak{Beallitasok.SzavakSzóhossz}b{hasznos.Ékezettelenítő(Beallitasok.SzavakJátékmód.ToString()).ToLower()}{Beallitasok.ElemekSzáma}e{Beallitasok.KiválasztásraRendelkezésreÁllóIdő}mp.skl";
                    break;

            }
        }

        protected override void FeladatszövegBeállítás()
        {
            if (játéktípus == EnumJátéktípus.Betűk)
            {
                labelFeladatszöveg.Text = "Melyik betű különbözik a többitől?";
            }
            else
            {
                labelFeladatszöveg.Text = "Melyik szó különbözik a többitől?";
            }
        }

        protected override void AblakBeállítás()
        {
            // The array is created as KijelolhetoLabel[] so that the array cast in ÚjJáték
            // succeeds; a plain Control[] would make that cast throw.
            controlKakukktojásElemek = new KijelolhetoLabel[Beallitasok.ElemekSzáma];
            for (int i = 0; i < controlKakukktojásElemek.Length; i++)
            {
                controlKakukktojásElemek[i] = ÚjElemFactory();
            }
            
            Elhelyezés();

        }

        protected override Control ÚjElemFactory()
        {
            KijelolhetoLabel újlabel = new KijelolhetoLabel();
            // Size 8 is only a starting value, because ÚjJáték rescales all labels to a common
            // size.
            újlabel.Font = new Font(Beallitasok.Betűtípus, 8);
            újlabel.KijelölésEsemény += FormBetuk_KijelölésEsemény;
            újlabel.Paint += ControlKakukktojásElemek_Paint;
            Controls.Add(újlabel);
            return újlabel; 

        }

        /// <summary>
        /// Clips the label to an ellipse of its client area on every paint, so the bubble shape
        /// follows any resize from Elhelyezés.
        /// </summary>
        private void ControlKakukktojásElemek_Paint(object sender, PaintEventArgs e)
        {
            using (System.Drawing.Drawing2D.GraphicsPath buborek = new System.Drawing.Drawing2D.GraphicsPath())
            {
                buborek.AddEllipse(((Control)sender).ClientRectangle);
                Region régiRégió = ((Control)sender).Region;
                ((Control)sender).Region = new Region(buborek);
                // The previous region is disposed only after the new one is assigned, so the
                // control never holds a disposed region.
                régiRégió?.Dispose();
            }
        }


        protected override void ElemekSzámánakEmelése()
        {
            // Copies the existing labels into an array one longer and appends a new factory-made
            // label. The KijelolhetoLabel[] element type keeps the later array casts valid.
            Control[] newControlKakukktojásElemek = new KijelolhetoLabel[controlKakukktojásElemek.Length + 1];
            for (int i = 0; i < controlKakukktojásElemek.Length ; i++)
            {
                newControlKakukktojásElemek[i] = controlKakukktojásElemek[i];
            }
            newControlKakukktojásElemek[newControlKakukktojásElemek.Length - 1] = ÚjElemFactory();
            controlKakukktojásElemek = newControlKakukktojásElemek;
            Elhelyezés();
        }        

        protected override void ÚjJáték()
        {
            AlapBetűKülönbözőbetűGenerálás();
            // Picks which label gets the different text; every other label gets the base text.
            int véletlenindex = hasznos.RndInt(controlKakukktojásElemek.Length);
            for (int i = 0; i < controlKakukktojásElemek.Length; i++)
            {
                if (i == véletlenindex)
                {
                    controlKakukktojásElemek[i].Text = különbözőbetű;
                }
                else
                {
                    controlKakukktojásElemek[i].Text = alapbetű;
                }
                ((KijelolhetoLabel)controlKakukktojásElemek[i]).Kijelölt = false;
            }   
            
            // Fonts are sized after the texts are set, because equal sizing depends on the text
            // each label now holds.
            hasznos.BetűméretezésTömbElemeiEgyformára((KijelolhetoLabel[])controlKakukktojásElemek, 0.8);

            időkijelző.Start(Beallitasok.KiválasztásraRendelkezésreÁllóIdő);

        }

        private void AlapBetűKülönbözőbetűGenerálás()
        {
            if (játéktípus == EnumJátéktípus.Betűk)
            {

                // In letter mode, a random allowed letter becomes the base and a confusable
                // letter, chosen with the configured confusion setting, becomes the odd one.
                alapbetű = Beallitasok.Betűk_HasználhatóBetűkListája[hasznos.RndInt(Beallitasok.Betűk_HasználhatóBetűkListája.Length)];
                különbözőbetű = hasznos.EgyÖsszetéveszthetőBetű(alapbetű, Beallitasok.BetűkBetűtévesztés);
            }
            else
            {
                // Words are lists of single-letter strings, so each mutation below works on whole
                // letters.
                List<string> szó = AlapszóGenerátor();
                List<string> összetévesztettSzó = hasznos.ListStringFromStringArray(szó.ToArray());

                EnumSzóJátékMód játékmód = Beallitasok.SzavakJátékmód;
                if (játékmód == EnumSzóJátékMód.Vegyes)
                {
                    // Vegyes mode picks one of these four concrete mutations anew each round.
                    EnumSzóJátékMód[] egyszerűJátékmódok = new EnumSzóJátékMód[] { EnumSzóJátékMód.Betűbetoldás,
                    EnumSzóJátékMód.BetűCsere, EnumSzóJátékMód.Betűkihagyás, EnumSzóJátékMód.Megfordítás };
                    játékmód = egyszerűJátékmódok[hasznos.RndInt(egyszerűJátékmódok.Length)];
                }   
                
                int véletlenIndex = hasznos.RndInt(összetévesztettSzó.Count);

                switch (játékmód )
                {
                    case EnumSzóJátékMód.BetűCsere:
                        összetévesztettSzó[véletlenIndex] = hasznos.EgyÖsszetéveszthetőBetű(összetévesztettSzó[véletlenIndex], Beallitasok.BetűkBetűtévesztés);
                        break;                    
                    case EnumSzóJátékMód.Betűkihagyás:
                        // Remove deletes the first element equal to the chosen letter. In "abab"
                        // with index 2, the letter at index 0 is removed instead, which gives the
                        // same text.
                        összetévesztettSzó.Remove(összetévesztettSzó[véletlenIndex]);
                        break;
                    case EnumSzóJátékMód.Betűbetoldás:                   
                        // Inserts, at the random index, a letter confusable with a randomly chosen
                        // letter of the word, making the odd word one letter longer.
                        összetévesztettSzó.Insert(véletlenIndex, hasznos.EgyÖsszetéveszthetőBetű(összetévesztettSzó[hasznos.RndInt(összetévesztettSzó.Count)],
                            Beallitasok.BetűkBetűtévesztés)); 
                        break;                    
                    case EnumSzóJátékMód.Megfordítás:
                        List<string> fordítottSzó = Szófordító(szó);
                        // A palindrome reads the same reversed, so new words are generated until
                        // the reversal differs. Because szó is reassigned here, the base text
                        // comes from the final word.
                        while (hasznos.StringFromListString(szó, "") == hasznos.StringFromListString(fordítottSzó, ""))
                        {
                            szó = AlapszóGenerátor();
                            fordítottSzó = Szófordító(szó);
                        }
                        összetévesztettSzó = fordítottSzó;
                        break;
                }

             
                // Both lists are joined without a separator into the texts that ÚjJáték places on
                // the labels.
                alapbetű = hasznos.StringFromListString(szó, "");
                különbözőbetű = hasznos.StringFromListString(összetévesztettSzó, "");
            }            
        }

        private List<string> Szófordító(List<string> szó)
        {
            List<string> fordítottSzó = new List<string>();
            // Counting i from 1 reads szó from its last element back to its first. For example,
            // ["a","b","c"] gives ["c","b","a"].
            for (int i = 1; i <= szó.Count; i++)
            {
                fordítottSzó.Add(szó[szó.Count - i]);
            }
            return fordítottSzó;
        }

        /// <summary>
        /// Splits the allowed letters into vowels and consonants, then builds a word of
        /// SzavakSzóhossz letters that alternates between the two kinds from a random start. For
        /// example, length 4 with a vowel start gives vowel, consonant, vowel, consonant.
        /// </summary>
        private List<string> AlapszóGenerátor()
        {
            List<string> magánhangzóLista = new List<string>();
            List<string> mássalhangzóLista = new List<string>();
            for (int i = 0; i < Beallitasok.Szavak_HasználhatóBetűkListája.Length; i++)
            {
                if (hasznos.MagánhangzóVagyMássalhangzó(Beallitasok.Szavak_HasználhatóBetűkListája[i]) == hasznos.enumBetűfajta.Magánhangzó)
                {
                    magánhangzóLista.Add(Beallitasok.Szavak_HasználhatóBetűkListája[i]);
                }
                else
                {
                    mássalhangzóLista.Add(Beallitasok.Szavak_HasználhatóBetűkListája[i]);
                }
            }

            hasznos.enumBetűfajta betűfajta = BetűMeghatározó();
            List<string> szó = new List<string>();
            for (int i = 0; i < Beallitasok.SzavakSzóhossz; i++)
            {
                if (betűfajta == hasznos.enumBetűfajta.Magánhangzó)
                {
                    szó.Add(magánhangzóLista[hasznos.RndInt(magánhangzóLista.Count)]);
                }
                else
                {
                    szó.Add(mássalhangzóLista[hasznos.RndInt(mássalhangzóLista.Count)]);
                }
                betűfajta = BetűVáltó(betűfajta);
            }
           
            return szó;
        }

        

        private hasznos.enumBetűfajta BetűVáltó(hasznos.enumBetűfajta soronKövetkezőBetű)
        {
            if (soronKövetkezőBetű == hasznos.enumBetűfajta.Magánhangzó)
            {
                return hasznos.enumBetűfajta.Mássalhangzó;
            }
            else
                return hasznos.enumBetűfajta.Magánhangzó;
        }

        private hasznos.enumBetűfajta BetűMeghatározó()
        {
            // A result of 0 starts the word with a vowel, and any other result starts it with a
            // consonant.
            if (hasznos.RndInt(2) == 0)
            {
                return hasznos.enumBetűfajta.Magánhangzó;
            }
            else return hasznos.enumBetűfajta.Mássalhangzó;
        }

        /// <summary>
        /// Keeps at most one label selected by clearing all the others. Without the ready button,
        /// the answer is submitted as soon as a label is chosen.
        /// </summary>
        private void FormBetuk_KijelölésEsemény(Control sender)
        {
            foreach (KijelolhetoLabel betűlabel in controlKakukktojásElemek)
            {
                if (betűlabel != sender)
                {
                    betűlabel.Kijelölt = false;
                }
            }
            if (!Beallitasok.KészGombHasználata)
            {
                Gombnyomás();
            }
        }

        protected override bool Ellenőr()
        {
            // The answer is wrong if the odd label is not selected or if any base label is
            // selected. For example, with 5 labels and the odd one at index 2, only selecting
            // label 2 alone returns true.
            for (int i = 0; i < controlKakukktojásElemek.Length; i++)
            {
                if (controlKakukktojásElemek[i].Text == különbözőbetű && !((KijelolhetoLabel)controlKakukktojásElemek[i]).Kijelölt ||
                    controlKakukktojásElemek[i].Text == alapbetű && ((KijelolhetoLabel)controlKakukktojásElemek[i]).Kijelölt)
                {
                    return false;
                }
            }
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
        }

        #endregion
    }
}
