using System.Drawing;
using System.Windows.Forms;

namespace Free_Snipping_Tool.Classes
{
    static class ScreenCapture
    {
        /// <summary>
        /// The last whole-screen capture: the picture the snip overlay shows.
        /// </summary>
        static Bitmap screen;

        /// <summary>
        /// A copy of the whole primary screen.
        /// </summary>
        public static Bitmap CaptureEntireScreen()
        {
            Rectangle bounds = Screen.PrimaryScreen.Bounds;
            Bitmap bitmap = new Bitmap(bounds.Width, bounds.Height);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.CopyFromScreen(bounds.Location, Point.Empty, bounds.Size);
            }
            if (screen != null) screen.Dispose();
            screen = new Bitmap(bitmap);
            return bitmap;
        }

        /// <summary>
        /// The area of the given size at start, a point of the overlay's picture: it is cut from
        /// the whole-screen capture that picture shows, so the overlay's own selection outline and
        /// size label are not part of it. Before any capture, the screen in area is copied.
        /// </summary>
        public static Bitmap CaptureSelectedArea(Rectangle area, Point start, Size size)
        {
            Bitmap bitmap = new Bitmap(size.Width, size.Height);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                if (screen != null)
                    graphics.DrawImage(screen, new Rectangle(Point.Empty, size), new Rectangle(start, size), GraphicsUnit.Pixel);
                else
                    graphics.CopyFromScreen(area.X + start.X, area.Y + start.Y, 0, 0, size);
            }
            return bitmap;
        }
    }
}
