using System.Drawing;
using System.Windows.Forms;

namespace Free_Snipping_Tool.Classes
{
    static class ScreenCapture
    {
        /// <summary>
        /// A copy of the whole primary screen.
        /// </summary>
        public static Bitmap CaptureEntireScreen()
        {
            Rectangle bounds = Screen.PrimaryScreen.Bounds;
            return CaptureSelectedArea(bounds, Point.Empty, bounds.Size);
        }

        /// <summary>
        /// A copy of the screen at start (relative to area's corner) with the given size.
        /// </summary>
        public static Bitmap CaptureSelectedArea(Rectangle area, Point start, Size size)
        {
            Bitmap bitmap = new Bitmap(size.Width, size.Height);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.CopyFromScreen(area.X + start.X, area.Y + start.Y, 0, 0, size);
            }
            return bitmap;
        }
    }
}
