/*
 * Runs rounds in which every panel shows the same letter and the panel at one drawn index gets its
 * Kakukktojás flag set, after which the countdown starts. The letter is drawn together with a
 * distortion kind, and a letter banned for that kind is drawn again. The factory adds each new
 * panel to the form. On each success the base class calls ElemekSzámánakEmelése and ÚjJáték again,
 * so the array grows by one per round. An answer is correct only when the flagged panel is the
 * single selected one.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace kakukktojas
{
    public class FormIranyok : FormKakukktojasMinta 
	{
        public enum TorzításTípusok
        {
            TükrözésVízszintesen,
            TükrözésFüggőlegesen,
            Forgatás180,
        }
        public enum EngedélyezettTorzításTípusok
        {
            TükrözésVízszintesen,
            TükrözésFüggőlegesen,
            Minden
        }
        string alapbetű;
        TorzításTípusok myAktuálisJátékTorzításTípusa;
        private System.ComponentModel.IContainer components = null;

        public FormIranyok()
        {
            InitializeComponent();

        }

        protected override void FeladatszövegBeállítás()
        {
            labelFeladatszöveg.Text = "Kattints a különbözőre!";
        }
        protected override void JátékadatokMegadása()
        {
            játékNeve = "Irányok";
            // This is built once at Load from the starting settings; for example, 5 elements and a
            // time setting of 10 give "iranyok5e10mp.skl". Later growth of the array does not
            // change the file name.
            sikerlistaFájl = "iranyok" + Beallitasok.ElemekSzáma.ToString() + "e" + Beallitasok.KiválasztásraRendelkezésreÁllóIdő + "mp.skl";
        }

        protected override void AblakBeállítás()
        {
            // Creates the starting number of panels and then lays them out. It runs once, from the
            // base Load, before the first round.
            controlKakukktojásElemek = new KijelolhetoPanel[Beallitasok.ElemekSzáma];
            for (int i = 0; i < controlKakukktojásElemek.Length; i++)
            {
                controlKakukktojásElemek[i] = ÚjElemFactory();
            }
            Elhelyezés();
        }
        protected override Control ÚjElemFactory()
        {
            KijelolhetoPanel újElem;
            újElem = new KijelolhetoPanel("kakukk");
            újElem.KijelölésEsemény += new KijelolhetoPanel.KijelölésKépviselő(újElem_KijelölésEsemény);
            this.Controls.Add(újElem);
            return újElem;
        }
        /// <summary>
        /// Without the Kész button every selection is checked at once; with the button, checking
        /// waits for the button press.
        /// </summary>
        private void újElem_KijelölésEsemény(object sender,EventArgs e)
        {
            if (!Beallitasok.KészGombHasználata)
            {
                Gombnyomás();
            }
        }
        protected override void ElemekSzámánakEmelése()
        {
            // Copies the existing panels into an array one longer. They keep their handlers and
            // stay on the form; only the last slot comes from the factory, which also adds it to
            // Controls.
            Control[] newControlKakukktojásElemek = new KijelolhetoPanel[controlKakukktojásElemek.Length+1];
            for (int i = 0; i < controlKakukktojásElemek.Length; i++)
            {
                newControlKakukktojásElemek[i] = controlKakukktojásElemek[i];
            }
            newControlKakukktojásElemek[newControlKakukktojásElemek.Length-1] = ÚjElemFactory();
            controlKakukktojásElemek = newControlKakukktojásElemek;
            Elhelyezés();
        }

        protected override void ÚjJáték()
        {
            AlapBetűKülönbözőbetűGenerálás();
            // The index of the flagged panel is drawn against the current array length, so it
            // follows the growth of the array.
            int kakukkhely = hasznos.RndInt(controlKakukktojásElemek.Length);
            Font betűMéret = null;
            // The same panels are reused in every round, so the selection and Kakukktojás flags
            // are reset on each of them.
            for (int i = 0; i < controlKakukktojásElemek.Length; i++)
            {
                ((KijelolhetoPanel)controlKakukktojásElemek[i]).Kijelölt = false;
                ((KijelolhetoPanel)controlKakukktojásElemek[i]).Betű = this.alapbetű;
                if (i == 0)
                {
                    // Only the first panel computes a font and the others reuse it, so every panel
                    // shows the letter at one size. This relies on index 0 being visited first.
                    betűMéret = ((KijelolhetoPanel)controlKakukktojásElemek[i]).FontMéretezés();
                }
                else
                {
                    ((KijelolhetoPanel)controlKakukktojásElemek[i]).Font = betűMéret;
                }
                ((KijelolhetoPanel)controlKakukktojásElemek[i]).Kakukktojás = i == kakukkhely;
            }
            időkijelző.Start(Beallitasok.KiválasztásraRendelkezésreÁllóIdő);
        }
        public TorzításTípusok AktuálisJátékTorzításTípusa
        {
            get
            {
                return myAktuálisJátékTorzításTípusa;
            }
            set
            {
                myAktuálisJátékTorzításTípusa = value;
            }
        }
        private void AlapBetűKülönbözőbetűGenerálás()
        {
            string tiltottBetűk="";
            // The outer loop draws a letter and a distortion together and starts over whenever the
            // letter is banned for that distortion; for example, "c" with TükrözésFüggőlegesen is
            // rejected. The commas around each entry make the check match whole entries only. When
            // EngedélyezettTorzítás fixes the distortion, only the letter changes between tries.
            do
            {
                do
                {
                    alapbetű = Beallitasok.Irányok_HasználhatóBetűkListája[hasznos.RndInt(Beallitasok.Irányok_HasználhatóBetűkListája.Length)];
                }
                while (alapbetű == "o" || alapbetű == "l");

                myAktuálisJátékTorzításTípusa = VéletlenTorzításVálasztás();
                switch (myAktuálisJátékTorzításTípusa)
                {
                    case TorzításTípusok.TükrözésVízszintesen:
                        tiltottBetűk = ",ó,ö,ő,v,i,í,";
                        break;
                    case TorzításTípusok.TükrözésFüggőlegesen:
                        tiltottBetűk = ",c,";
                        break;
                    case TorzításTípusok.Forgatás180:
                        tiltottBetűk = ",s,z,";
                        break;
                }
            }
            while (tiltottBetűk.Contains("," + alapbetű + ","));
        }

        /// <summary>
        /// Fails on the first panel whose selection differs from its Kakukktojás flag, so a missing
        /// selection and an extra selected panel are both wrong.
        /// </summary>
        protected override bool Ellenőr()
        {
            for (int i = 0; i < controlKakukktojásElemek.Length; i++)
            {
                if (((KijelolhetoPanel)controlKakukktojásElemek[i]).Kijelölt != ((KijelolhetoPanel)controlKakukktojásElemek[i]).Kakukktojás)
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Draws among all three distortion kinds until the given letter is absent from that kind's
        /// banned list. These lists repeat the ones in AlapBetűKülönbözőbetűGenerálás, so changing
        /// one set leaves the other as it is.
        /// </summary>
        public static TorzításTípusok VéletlenTorzításVálasztás(string betű){
            TorzításTípusok d;
            string tiltottBetűk = "";
            betű = "," + betű + ",";
            do
            {
                // Casting the drawn index to the enum relies on its default numbering 0, 1, 2, so
                // a new TorzításTípusok member widens the draw.
                d = (TorzításTípusok)hasznos.RndInt(Enum.GetValues(typeof(TorzításTípusok)).Length);
                switch (d)
                {
                    case TorzításTípusok.TükrözésVízszintesen:
                        tiltottBetűk = ",ó,ö,ő,v,i,í,";
                        break;
                    case TorzításTípusok.TükrözésFüggőlegesen:
                        tiltottBetűk = ",c,";
                        break;
                    case TorzításTípusok.Forgatás180:
                        tiltottBetűk = ",s,z,";
                        break;
                }
            }
            while (tiltottBetűk.Contains(betű));
            return d;
        }
        public static TorzításTípusok VéletlenTorzításVálasztás()
        {
            TorzításTípusok d;
            // The allowed setting has no rotation-only choice. Minden, and any value outside the
            // listed ones, draw among all distortion kinds.
            switch (Beallitasok.EngedélyezettTorzítás)
            {
                case EngedélyezettTorzításTípusok.TükrözésVízszintesen:
                    d = TorzításTípusok.TükrözésVízszintesen;
                    break;
                case EngedélyezettTorzításTípusok.TükrözésFüggőlegesen:
                    d = TorzításTípusok.TükrözésFüggőlegesen;
                    break;
                case EngedélyezettTorzításTípusok.Minden:
                    d = (TorzításTípusok)hasznos.RndInt(Enum.GetValues(typeof(TorzításTípusok)).Length);
                    break;
                default:
                    d = (TorzításTípusok)hasznos.RndInt(Enum.GetValues(typeof(TorzításTípusok)).Length);
                    break;
            }
            return d;
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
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
        }
		#endregion
	}
}
