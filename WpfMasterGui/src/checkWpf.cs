using System.Windows.Controls;

namespace WpfMasterGui
{
    /// <summary>
    /// A check box that stands for one bit of the EEPROM image.
    /// </summary>
    public class checkWpf : CheckBox
    {
        public uint Address;
        public byte Bit;
    }
}
