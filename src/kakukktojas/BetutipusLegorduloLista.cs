using System.Windows.Forms;
using System.Drawing.Text;

namespace kakukktojas
{
    /// <summary>
    /// Read-only drop-down of the installed font family names.
    /// </summary>
    class BetutipusLegorduloLista:ComboBox
    {
        private string MyKijelöltFontFamily;
        public BetutipusLegorduloLista()
            :base()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            InstalledFontCollection mygyujtokui=new InstalledFontCollection();
            for (int k = 0; k < mygyujtokui.Families.Length; k++)
            {
                Items.Add(mygyujtokui.Families[k].Name);
            }
            mygyujtokui.Dispose();
            KijelöltFontFamily = "Times New Roman";
        }

        public string KijelöltFontFamily
        {
            get
            {
                return MyKijelöltFontFamily;
            }
            // A name that is not installed is still stored, but the selection stays as it was, so
            // the getter and the shown item can differ.
            set
            {
                MyKijelöltFontFamily = value;
                for (int k = 0; k < Items.Count; k++)
                {
                    if (MyKijelöltFontFamily == ((string)Items[k]))
                    {
                        SelectedIndex = k;
                        break;
                    }
                }
            }
         }

    }
}
