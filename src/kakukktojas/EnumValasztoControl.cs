/*
 * Shows a message box with the given enum type's name, then one message box per member name, and
 * adds no child controls.
 */
using System;
using System.Windows.Forms;

namespace kakukktojas
{
    class EnumVálasztóControl:GroupBox
    {
        public EnumVálasztóControl(Type alapenum)
        {
            MessageBox.Show(alapenum.ToString());
            string[] enumNevek = Enum.GetNames(alapenum);
            for (int k = 0; k < enumNevek.Length; k++)
            {
                MessageBox.Show(enumNevek[k]);
            }
        }
    }
}
