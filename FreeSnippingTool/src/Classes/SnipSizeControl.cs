using System.Drawing;
using System.Windows.Forms;

namespace Free_Snipping_Tool.Classes
{
    /// <summary>
    /// The label that follows the cursor while a snip is dragged: its Text on the first line and
    /// the selection's size on the second.
    /// </summary>
    public class SnipSizeControl : Label
    {
        private string size = "";
        private string text = "";

        public SnipSizeControl()
        {
            this.AutoSize = true;
            this.BackColor = Color.Black;
            this.ForeColor = Color.White;
        }

        public override string Text
        {
            get { return base.Text; }
            set { text = value; base.Text = text + "\n" + size; }
        }

        /// <summary>
        /// Shows the selection's size as width x height.
        /// </summary>
        public void GetSize(int height, int width)
        {
            size = width + " x " + height;
            base.Text = text + "\n" + size;
        }
    }
}
