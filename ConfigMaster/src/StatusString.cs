using System.Windows.Forms;
using Commons;

namespace StatusString
{
    /// <summary>
    /// The status line: shows a status text in its colour.
    /// </summary>
    public class status : Label
    {
        public CommonS.Status StatusString
        {
            get { return new CommonS.Status { Text = Text, ForeColor = ForeColor }; }
            set
            {
                Text = value.Text;
                ForeColor = value.ForeColor;
            }
        }
    }
}
