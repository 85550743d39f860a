/*
 * Shows a ten-place high-score list for one game: the constructor stores the game name,
 * description, list file, the player's result text and the ordering, then builds every control in
 * code with sizes proportional to the client area. ListaBeállítása creates the rows and hands over
 * to SikerlistaBetöltés. That method reads the saved list, inserts the result when it beats the
 * last place, asks for the player's name, colours the matching rows and writes the list back.
 * AzÚjEredményJobbMintARégi is the one comparison used both to decide entry and to find the
 * position. A random picture fills the left side and changes when clicked.
 */
using kakukktojas;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Varazsbetu_Anagramma
{
    public class FormSikerlista : FormMinta
    {
        /// <summary>
        /// File name appended by string concatenation, not Path.Combine, to
        /// programpath.SikerlistaPath().
        /// </summary>
        private string mySikerlistaFájl;

        private Label labelJátékleírás;
        private Label labelEredmény;
        private Label labelSajátPontszám;
        private Button buttonOk;
        private Label[] labelListaNév;
        private Label[] labelListaPont;
        private Label[] labelListaSorszám;
        private PictureBox picBoxKép;

        /// <summary>
        /// Decides whether a higher or a lower number wins in AzÚjEredményJobbMintARégi.
        /// </summary>
        private SikerlistaRendezésiSorrend myRendezés;

        private int térköz = Beallitasok.Térköz;
        private string myJátékNeve;
        /// <summary>
        /// Result text as shown to the player, such as "10 pont". It is parsed for comparison,
        /// stored verbatim in the list and matched verbatim to pick the rows coloured red.
        /// </summary>
        private string myEredmény = "";
        /// <summary>
        /// Path of the picture on display, kept so a click can pick a different one.
        /// </summary>
        private string aktuáliskép;
        /// <summary>
        /// Set only when this result was inserted into the list; exposed through BenneVanAListában.
        /// </summary>
        private bool myBenneVanAzEredménylistában = false;
        private string Játékleírás;

        private IContainer components = null;

        public FormSikerlista(string pJátékNeve, string pJátékleírás, string sikerlistaFájl, string pEredmény, SikerlistaRendezésiSorrend pRendezés)
        {
            InitializeComponent();

            myEredmény = pEredmény;
            mySikerlistaFájl = sikerlistaFájl;
            myRendezés = pRendezés;
            myJátékNeve = pJátékNeve;
            Játékleírás = pJátékleírás;
            Text = myJátékNeve + " - Sikerlista";

            ablakméretezés();
            // Controls are placed relative to ClientSize at the moment ablakbeállítás runs, so any
            // size change must happen before it.
            ablakbeállítás(); 
        }

        /// <summary>
        /// The order is required: the picture box needs labelSajátPontszám.Bottom and buttonOk.Top,
        /// and the list needs those plus picBoxKép.Right. Each control is therefore created before
        /// the ones positioned from it.
        /// </summary>
        private void ablakbeállítás()
        {            
            LabelEredményBeállítás();
            Pontszámbeállítás();
            OkGombBeállítás();
            PicBoxKépBeállítás();
            ListaBeállítása();
            CenterToScreen();
        }

        private void PicBoxKépBeállítás()
        {
            picBoxKép = new PictureBox();
            picBoxKép.BorderStyle = BorderStyle.Fixed3D;
            picBoxKép.SizeMode = PictureBoxSizeMode.StretchImage;
            picBoxKép.Top = labelSajátPontszám.Bottom + Beallitasok.Térköz;
            picBoxKép.Left = Beallitasok.Térköz;
            // Fills the height between the score label and the OK button. The width is three
            // quarters of that, computed as Height / 4 * 3 in integer arithmetic, e.g. height 403
            // gives 100 * 3 = 300.
            picBoxKép.Height = buttonOk.Top - Beallitasok.Térköz - picBoxKép.Top;
            picBoxKép.Width = picBoxKép.Height / 4 * 3;
            Controls.Add(picBoxKép);
            picBoxKép.Click += picBoxKép_Click;
            // One .jpg from the vic subfolder of the images folder is chosen at random by
            // hasznos.RndInt.
            string[] képek = System.IO.Directory.GetFiles(System.IO.Path.Combine(programpath.Képek, "vic"), "*.jpg");
            aktuáliskép = képek[hasznos.RndInt(képek.Length)];
            picBoxKép.Image = Image.FromFile(aktuáliskép);
        }

        private void picBoxKép_Click(object sender, EventArgs e)
        {
            string[] képek = System.IO.Directory.GetFiles(System.IO.Path.Combine(programpath.Képek, "vic"), "*.jpg");
            string ujkep;
            do
            {
                ujkep = képek[hasznos.RndInt(képek.Length)];
            } while (ujkep == aktuáliskép && képek.Length > 1);
            aktuáliskép = ujkep;
            // The previous Image is disposed before loading the next, since Image.FromFile keeps
            // its file open until disposal.
            picBoxKép.Image.Dispose();
            picBoxKép.Image = Image.FromFile(aktuáliskép);
        }

        /// <summary>
        /// Builds ten rows of number, name and score labels stacked under the score label to the
        /// right of the picture, then fills them from the saved list.
        /// </summary>
        private void ListaBeállítása()
        {
            labelListaSorszám = new Label[10];
            labelListaNév = new Label[10];
            labelListaPont = new Label[10];

            BorderStyle bs = BorderStyle.None;

            // Called after the arrays exist because the row height divides by
            // labelListaNév.Length.
            Size nagyobbMéret = ListaElemMéretMeghatározás();
            for (int i = 0; i < labelListaNév.Length; i++)
            {
                labelListaSorszám[i] = new Label();
                labelListaNév[i] = new Label();
                labelListaPont[i] = new Label();

                labelListaSorszám[i].AutoSize = false;
                labelListaNév[i].AutoSize = false;
                labelListaPont[i].AutoSize = false;

                labelListaSorszám[i].BorderStyle = bs;
                labelListaNév[i].BorderStyle = bs;
                labelListaPont[i].BorderStyle = bs;

                labelListaSorszám[i].TextAlign = ContentAlignment.MiddleRight;
                labelListaNév[i].TextAlign = ContentAlignment.MiddleLeft;
                labelListaPont[i].TextAlign = ContentAlignment.MiddleRight;

                labelListaSorszám[i].Height = nagyobbMéret.Height;
                // The number column is square, one row height wide.
                labelListaSorszám[i].Width = nagyobbMéret.Height;
                labelListaNév[i].Size = nagyobbMéret;
                labelListaPont[i].Size = nagyobbMéret;

                if (i == 0)
                {
                    labelListaSorszám[i].Top = labelSajátPontszám.Bottom + térköz;
                }
                else
                {
                    labelListaSorszám[i].Top = labelListaSorszám[i - 1].Bottom;
                }
                labelListaNév[i].Top = labelListaSorszám[i].Top;
                labelListaPont[i].Top = labelListaSorszám[i].Top;
                labelListaSorszám[i].Left = picBoxKép.Right + térköz;
                labelListaNév[i].Left = labelListaSorszám[i].Right;
                labelListaPont[i].Left = labelListaNév[i].Right;

                
                labelListaSorszám[i].Text = (i + 1).ToString() + ".";                
                labelListaNév[i].Text = "-";
                labelListaPont[i].Text = "0 pont";

                

                Controls.Add(labelListaSorszám[i]);
                Controls.Add(labelListaNév[i]);
                Controls.Add(labelListaPont[i]);
                if (i == 0)
                {
                    // The font is fitted to the text "11." (Length + 1) and then the real text is
                    // restored. One font sized for a two-digit number is thus shared by every
                    // row's labels.
                    labelListaSorszám[i].Text = (labelListaSorszám.Length + 1).ToString() + ".";
                    labelListaSorszám[i].Font = hasznos.Betűméretezés(labelListaSorszám[i]);
                    labelListaSorszám[i].Text = (i + 1).ToString() + ".";
                }
                else
                {
                    labelListaSorszám[i].Font = labelListaSorszám[0].Font;
                }
                labelListaNév[i].Font = labelListaSorszám[0].Font;
                labelListaPont[i].Font = labelListaSorszám[0].Font;
            }
            SikerlistaBetöltés();            
        }

        /// <summary>
        /// Row height is the space between the score label and the OK button, less two gaps,
        /// divided by ten; e.g. 400 free pixels give 40-pixel rows. The width right of the picture,
        /// after two gaps and the square number column, is halved between the name and score
        /// columns.
        /// </summary>
        private Size ListaElemMéretMeghatározás()
        {
            Size nagyobbMéret = new Size();
            nagyobbMéret.Height = (buttonOk.Top - térköz * 2 - labelSajátPontszám.Bottom) / labelListaNév.Length;
            nagyobbMéret.Width = (ClientSize.Width - térköz * 2 - picBoxKép.Right - nagyobbMéret.Height) / 2;
            return nagyobbMéret;
        }

        /// <summary>
        /// Reads the file as a description line followed by name and score line pairs, ten pairs at
        /// most.
        /// </summary>
        private void SikerlistaBetöltés()
        {
                string fájlnév = programpath.SikerlistaPath() + mySikerlistaFájl;

                string[] nevek = new string[labelListaSorszám.Length];
                string[] pontok = new string[labelListaSorszám.Length];

                // With no file every slot is empty, so any result enters at first place.
                if (System.IO.File.Exists(fájlnév))
                {
                    System.IO.StreamReader beolvasó = System.IO.File.OpenText(fájlnév);
                    // The stored description line is read only to skip it; the current Játékleírás
                    // is written back in its place.
                    string Kategórialeírás = beolvasó.ReadLine();
                    for (int i = 0; i < labelListaNév.Length; i++)
                    {
                        try
                        {
                            // Past the end of a short file ReadLine yields null, which
                            // AzÚjEredményJobbMintARégi treats like an empty slot.
                            nevek[i] = beolvasó.ReadLine();
                            pontok[i] = beolvasó.ReadLine();
                        }
                        catch (Exception)
                        {
                            nevek[i] = "";
                            pontok[i] = "";
                        }
                    }
                    beolvasó.Close();
                }
                else
                {
                    for (int i = 0; i < labelListaNév.Length; i++)
                    {
                        nevek[i] = "";
                        pontok[i] = "";
                    }
                }

                // Only a result that beats the tenth entry enters the list.
                if (AzÚjEredményJobbMintARégi(pontok[pontok.Length - 1]))
                {
                    int hely = pontok.Length - 1;
                    // Finds the first slot the result beats, e.g. scores 50, 40, 30 with
                    // ANagyobbAJobb and result 45 give hely 1.
                    for (int i = 0; i < pontok.Length; i++)
                    {
                        if (AzÚjEredményJobbMintARégi(pontok[i]))
                        {
                            hely = i;
                            break;
                        }
                    }
                    // Shifts the entries from hely downward by one, dropping the old tenth entry.
                    for (int i = pontok.Length - 1; i > hely; i--)
                    {
                        nevek[i] = nevek[i - 1];
                        pontok[i] = pontok[i - 1];
                    }
                    pontok[hely] = myEredmény;
                    // The player is asked for a name, defaulting to the last one used. The answer
                    // is kept in Beallitasok.JátékosNeve as the default for next time.
                    Beallitasok.JátékosNeve = hasznos.InputBox(myJátékNeve, "Gratulálok! Bekerültél a legjobbak közé a " + myJátékNeve + " játékban!\n" +
                        "Milyen név szerepeljen a sikerlistában?",Beallitasok.JátékosNeve);

                    nevek[hely] = Beallitasok.JátékosNeve;

                    myBenneVanAzEredménylistában = true;
                }

                for (int i = 0; i < labelListaSorszám.Length; i++)
                {
                    labelListaNév[i].Text = nevek[i];
                    labelListaPont[i].Text = pontok[i];
                    // Every row whose score text equals the result is coloured red, including
                    // older rows with identical text.
                    if (pontok[i] == myEredmény)
                    {
                        labelListaNév[i].ForeColor = Color.Red;
                        labelListaPont[i].ForeColor = Color.Red;
                        labelListaSorszám[i].ForeColor = Color.Red;
                    }

                    // A name too wide for its column first tries the first row's font and only
                    // then gets a font fitted to itself; scores below follow the same steps.
                    if (labelListaNév[i].GetPreferredSize(new Size()).Width > labelListaNév[i].Width)
                    {
                        labelListaNév[i].Font = labelListaNév[0].Font;
                        if (labelListaNév[i].GetPreferredSize(new Size()).Width > labelListaNév[i].Width)
                        {
                            labelListaNév[i].Font = hasznos.Betűméretezés(labelListaNév[i]);
                        }
                    }

                    if (labelListaPont[i].GetPreferredSize(new Size()).Width > labelListaPont[i].Width)
                    {
                        labelListaPont[i].Font = labelListaPont[0].Font;
                        if (labelListaPont[i].GetPreferredSize(new Size()).Width > labelListaPont[i].Width)
                        {
                            labelListaPont[i].Font = hasznos.Betűméretezés(labelListaPont[i]);
                        }
                    }
                }
            // The list is rewritten every time this runs, whether or not it changed.
            try
            {   //fájlba írás
                System.IO.StreamWriter kiíró = new System.IO.StreamWriter(fájlnév);
                kiíró.WriteLine(Játékleírás);
                for (int i = 0; i < labelListaNév.Length; i++)
                {
                    kiíró.WriteLine(nevek[i]);
                    kiíró.WriteLine(pontok[i]);
                }
                kiíró.Close();
            }
            catch (Exception)
            {//ha nem sikerült a fájlba írás, nem nagy baj, vizulisan a listába már belekerültek
            }
        }

        public bool BenneVanAListában
        {
            get { return myBenneVanAzEredménylistában; }
        }

        /// <summary>
        /// Compares numbers extracted from the texts: colons and commas are removed and only the
        /// part before the first space is parsed, so "1:05" becomes 105. Text that fails to parse
        /// counts as 0.
        /// </summary>
        private bool AzÚjEredményJobbMintARégi(string régiEredmény)
        {
            // An empty slot, or one missing from a short file, is beaten by any result.
            if (string.IsNullOrEmpty(régiEredmény))
            {
                return true;
            }
            

            string myjo = myEredmény.Replace(":", "");
            myjo = myjo.Replace(",", "");
            if (myjo.Contains(" "))//10 pont, 1 másodperc -> 10 pont
            {
                myjo = myjo.Substring(0, myjo.IndexOf(" "));
            }
            int myjóInt = 0;
            try
            {
                myjóInt = Convert.ToInt32(myjo);
            }
            catch
            {
            }


            string regijo = régiEredmény.Replace(":", "");
            regijo = regijo.Replace(",", "");
            if (regijo.Contains(" "))//10 pont, 1 másodperc -> 10 pont
            {
                regijo = regijo.Substring(0, regijo.IndexOf(" "));
            }
            int regijoInt = 0;
            try
            {
                regijoInt = Convert.ToInt32(regijo);
            }
            catch
            {
            }

            // On equal numbers the whole texts are compared with culture-sensitive string
            // ordering, e.g. "10 pont, 5 másodperc" against "10 pont, 7 másodperc", in the same
            // direction as the numeric test. Identical texts do not beat each other.
            if (myjóInt == regijoInt)
            {
                if (myRendezés == SikerlistaRendezésiSorrend.ANagyobbAJobb)
                {                    
                    return string.Compare(myEredmény, régiEredmény) > 0;
                }
                return string.Compare(myEredmény, régiEredmény) < 0;
            }
            else
            {
                if (myRendezés == SikerlistaRendezésiSorrend.ANagyobbAJobb)
                {
                    return myjóInt > regijoInt;
                }
                return myjóInt < regijoInt;
            }

        }

        private void buttonEredményKözzététele_Click(object sender, EventArgs e)
        {
            
        }

        private void OkGombBeállítás()
        {
            buttonOk = new Button();
            buttonOk.Text = "Ok";
            buttonOk.Width = ClientSize.Width / 4;
            buttonOk.Height = ClientSize.Height / 15;
            // A quarter-width, one-fifteenth-height button centred at the bottom; its Top bounds
            // the picture and the list.
            buttonOk.Top = ClientSize.Height - térköz - buttonOk.Height;
            buttonOk.Left = (ClientSize.Width - buttonOk.Width) / 2;
            buttonOk.UseVisualStyleBackColor = true;
            Controls.Add(buttonOk);
            buttonOk.Font = hasznos.Betűméretezés(buttonOk,0.9);
            buttonOk.Click += buttonOk_Click;
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Shows the result text on a full-width label under the congratulation line; its Bottom is
        /// where the picture and list start.
        /// </summary>
        private void Pontszámbeállítás()
        {
            labelSajátPontszám = new Label();
            labelSajátPontszám.Top = labelEredmény.Bottom + térköz;
            labelSajátPontszám.Left = térköz;
            labelSajátPontszám.AutoSize = false;
            labelSajátPontszám.TextAlign = ContentAlignment.MiddleCenter;
            labelSajátPontszám.Width = ClientSize.Width - térköz * 2;
            labelSajátPontszám.Height = ClientSize.Height / 10;
            Controls.Add(labelSajátPontszám);
            labelSajátPontszám.Text = myEredmény;
            labelSajátPontszám.Font = hasznos.Betűméretezés(labelSajátPontszám);
        }

        /// <summary>
        /// Stacks the game description and the fixed congratulation text at the top, each one
        /// fifteenth of the client height, with fonts fitted by hasznos.Betűméretezés.
        /// </summary>
        private void LabelEredményBeállítás()
        {
            labelJátékleírás = new Label();
            labelJátékleírás.AutoSize = false;
            labelJátékleírás.Top = 0;
            labelJátékleírás.Left = térköz;
            labelJátékleírás.Width = ClientSize.Width - térköz * 2;
            labelJátékleírás.TextAlign = ContentAlignment.MiddleCenter;
            labelJátékleírás.Text = Játékleírás;
            labelJátékleírás.Height = ClientSize.Height / 15;
            Controls.Add(labelJátékleírás);
            labelJátékleírás.Font = hasznos.Betűméretezés(labelJátékleírás);

            labelEredmény = new Label();
            labelEredmény.Top = labelJátékleírás.Bottom;
            labelEredmény.Left = térköz;
            labelEredmény.AutoSize = false;
            labelEredmény.TextAlign = ContentAlignment.MiddleLeft;
            labelEredmény.Width = ClientSize.Width - térköz * 2;
            labelEredmény.Height = ClientSize.Height / 15;
            Controls.Add(labelEredmény);
            labelEredmény.Text = "Gratulálok! Az eredmény:";
            labelEredmény.Font = hasznos.Betűméretezés(labelEredmény);
            labelJátékleírás.Font = hasznos.Betűméretezés(labelJátékleírás);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the base client size of 1210 × 705 and the icon from resources; every other control
        /// is created in code.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormSikerlista));
            SuspendLayout();
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1210, 705);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Location = new Point(0, 0);
            Name = "FormSikerlista";
            Text = "Sikerlista";
            ResumeLayout(false);
        }

    }
}
