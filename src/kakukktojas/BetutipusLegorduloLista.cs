/*
 * A drop-down list of installed font family names that can only select names from its own items;
 * KijelöltFontFamily selects the first item equal to a given name.
 */
using System.Windows.Forms;
using System.Drawing.Text;

namespace kakukktojas
{
    class BetutipusLegorduloLista:ComboBox
    {
        private string myKijelöltFontFamily;
        public BetutipusLegorduloLista()
            :base()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            InstalledFontCollection telepítettBetűtípusok=new InstalledFontCollection();
            for (int k = 0; k < telepítettBetűtípusok.Families.Length; k++)
            {
                Items.Add(telepítettBetűtípusok.Families[k].Name);
            }
            // The names were copied out as strings, so the collection can be disposed right after
            // filling.
            telepítettBetűtípusok.Dispose();
            KijelöltFontFamily = "Times New Roman";
        }

        public string KijelöltFontFamily
        {
            get
            {
                return myKijelöltFontFamily;
            }
            set
            {
                // The name is stored even when no item matches; the selection then stays as it
                // was, and the getter can differ from the text shown.
                myKijelöltFontFamily = value;
                for (int k = 0; k < Items.Count; k++)
                {
                    if (myKijelöltFontFamily == ((string)Items[k]))
                    {
                        SelectedIndex = k;
                        break;
                    }
                }
            }
         }

    }
}
