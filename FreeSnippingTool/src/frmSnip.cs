using System;
using System.Drawing;
using System.Windows.Forms;

namespace Free_Snipping_Tool
{
    /// <summary>
    /// The snip overlay New opens: it runs CaptureScreen with itself as the control, keeps the
    /// bitmap that is handed over and closes once the capture ends or is cancelled.
    /// </summary>
    public class frmSnip : Form
    {
        /// <summary>
        /// The captured bitmap, or null when the snip was cancelled.
        /// </summary>
        public Bitmap Snip { get; private set; }

        public frmSnip()
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.Opacity = 0;
            this.StartPosition = FormStartPosition.Manual;
            this.Bounds = new Rectangle(-10, -10, 1, 1);
            this.Shown += new EventHandler(frmSnip_Shown);
        }

        private void frmSnip_Shown(object sender, EventArgs e)
        {
            using (CaptureScreen capture = new CaptureScreen(this))
            {
                capture.SelectedScreenAreaCaptured += (s, bitmap) => Snip = bitmap;
                capture.ScreenCaptureCancelled += () => Snip = null;
                capture.BeginStart();
            }
            this.DialogResult = Snip != null ? DialogResult.OK : DialogResult.Cancel;
            this.Close();
        }
    }
}
