using System.Windows.Controls;

namespace WpfMasterGui
{
    /// <summary>
    /// A combo box that stands for one byte of the EEPROM image: item n is the value n.
    /// </summary>
    public class comboWpf : ComboBox
    {
        public uint Address;

        public comboWpf()
        {
            for (int value = 0; value < 256; value++)
            {
                Items.Add(value);
            }
        }
    }
}
