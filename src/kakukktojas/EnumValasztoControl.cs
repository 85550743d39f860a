using System;
using System.Windows.Forms;

namespace kakukktojas
{
    /// <summary>
    /// Each enum name is only shown in a message box; no child controls are created.
    /// </summary>
    class EnumVálasztóControl:GroupBox
    {
        public EnumVálasztóControl(Type alapenum)
        {
            MessageBox.Show(alapenum.ToString());
            string elem;
            string[] enumSorolistája = Enum.GetNames(alapenum);
            for (int k = 0; k < enumSorolistája.Length; k++)
            {
                elem = enumSorolistája[k];
                MessageBox.Show(elem);
            }
        }
    }
}
