/*
 * A PictureBox holding the font list docked at the top and a sample label docked at the bottom
 * that shows fixed sample text in the chosen font. Choosing a font or resizing the control draws
 * the sample again: the label gets the height left under the list, and its font is rebuilt at 10
 * points and then passed through hasznos.Betűméretezés.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace kakukktojas
{
    class BetutipusLegorduloListaMintaval:PictureBox
    {
        private const int TÉRKÖZ = 5;

        private BetutipusLegorduloLista lista;
        private Label minta;

        public BetutipusLegorduloListaMintaval()
            : base()
        {
            // The list is built first, but its selection handler only fires on later selections,
            // by which time minta exists.
            ListaBeállítás();
            MintaBeállítás();
            Resize += new EventHandler(BetűtípusLegördülőListaMintával_Resize);
        }

        void BetűtípusLegördülőListaMintával_Resize(object sender, EventArgs e)
        {
            Elhelyezés();
        }

        private void Elhelyezés()
        {
            // A 100-pixel-high client area with a 21-pixel list leaves 100 - 5 - 21 = 74 pixels
            // for the sample.
            minta.Height = ClientSize.Height - TÉRKÖZ - lista.Height;
            MintaFontBeállítás();
        }

        private void MintaFontBeállítás()
        {
            string font = lista.Text;
            // An empty list text falls back to Times New Roman.
            if ((font == null)||(font=="")) 
            {
                font = "Times New Roman";
            }

            // Any exception from building or sizing the font is swallowed, so the sample keeps its
            // previous font.
            try
            {
                minta.Font = new Font(font, 10);
                minta.Font = hasznos.Betűméretezés(minta);
            }
            catch
            {

            }
        }

        private void MintaBeállítás()
        {
            minta = LabelFactory();
            minta.Dock = DockStyle.Bottom;
        }


        private Label LabelFactory()
        {
            Label newLabel = new Label();
            newLabel.BackColor = Color.White;
            newLabel.TextAlign = ContentAlignment.MiddleCenter;
            newLabel.BorderStyle = BorderStyle.FixedSingle;
            this.Controls.Add(newLabel);
            newLabel.Text = "oOóÓöÖőŐuUúÚüÜűŰ";
            return newLabel;
        }

        private void ListaBeállítás()
        {
            lista = new BetutipusLegorduloLista();
            lista.Dock = DockStyle.Top;
            lista.SelectedIndexChanged += new EventHandler(lista_SelectedIndexChanged);
            this.Controls.Add(lista);
        }

        void lista_SelectedIndexChanged(object sender, EventArgs e)
        {
            MintaFontBeállítás();
        }

        public string KijelöltBetűtípusNeve
        {
            set
            {
                lista.KijelöltFontFamily=value;
            }
            get
            {
                // Returns the item shown, which can differ from the last name set if that name was
                // not in the list.
                return lista.Text;
            }
        }
    }
}
