using System;
using System.Drawing;
using System.Windows.Forms;

namespace Free_Snipping_Tool.Classes
{
    /// <summary>
    /// Picks the line width: one row a width, each drawn as a line of that width.
    /// </summary>
    public class LineWidthControl : UserControl
    {
        private static readonly int[] widths = { 1, 3, 5, 8 };
        private const int rowHeight = 20;

        public int lineSize { get; set; }

        /// <summary>
        /// Raised after a width was chosen.
        /// </summary>
        public event EventHandler ButtonClick;

        public LineWidthControl()
        {
            this.BackColor = Color.White;
            this.Cursor = Cursors.Hand;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            for (int i = 0; i < widths.Length; i++)
            {
                int middle = i * rowHeight + rowHeight / 2;
                e.Graphics.FillRectangle(Brushes.Black, 6, middle - widths[i] / 2, Width - 12, widths[i]);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            int row = e.Y / rowHeight;
            if (row < 0 || row >= widths.Length) return;
            lineSize = widths[row];
            if (ButtonClick != null) ButtonClick(this, e);
        }
    }
}
