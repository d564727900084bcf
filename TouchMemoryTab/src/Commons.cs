/*
 * Shared by all three parts: the key of a Touch Memory table cell and the status line value.
 */
using System.Drawing;

namespace Commons
{
    public static class CommonS
    {
        /// <summary>
        /// One distinct key per grid cell of the key table (row and column each below 65536).
        /// </summary>
        public static int CalcKey(int row, int col)
        {
            return (row << 16) + col;
        }

        /// <summary>
        /// A status line: its text and the colour it is shown in.
        /// </summary>
        public struct Status
        {
            public string Text;
            public Color ForeColor;
        }
    }
}
