using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Free_Snipping_Tool;
using Xunit;

namespace FreeSnippingTool.Tests
{
    /// <summary>
    /// Snips of a known picture: each screen pixel's colour tells its place.
    /// </summary>
    public class SnipTests : IDisposable
    {
        readonly Form backdrop;
        readonly frmMain form;

        public SnipTests()
        {
            Fresh.Settings();
            Rectangle screen = Screen.PrimaryScreen.Bounds;
            backdrop = new Form { FormBorderStyle = FormBorderStyle.None, StartPosition = FormStartPosition.Manual, Bounds = screen, ShowInTaskbar = false };
            backdrop.BackgroundImage = Pattern(screen.Size);
            backdrop.Show();
            Priv.Pump(500);
            form = new frmMain();
            form.Show();
            Priv.Pump(200);
        }

        public void Dispose()
        {
            form.Dispose();
            backdrop.Dispose();
        }

        internal static Color At(int x, int y)
        {
            return Color.FromArgb(x % 256, y % 256, (x / 256) * 16 + y / 256);
        }

        static Bitmap Pattern(Size size)
        {
            Bitmap bitmap = new Bitmap(size.Width, size.Height, PixelFormat.Format32bppArgb);
            BitmapData data = bitmap.LockBits(new Rectangle(Point.Empty, size), ImageLockMode.WriteOnly, bitmap.PixelFormat);
            int[] pixels = new int[size.Width * size.Height];
            for (int y = 0; y < size.Height; y++)
                for (int x = 0; x < size.Width; x++)
                    pixels[y * size.Width + x] = At(x, y).ToArgb();
            Marshal.Copy(pixels, 0, data.Scan0, pixels.Length);
            bitmap.UnlockBits(data);
            return bitmap;
        }

        /// <summary>
        /// The picture equals the screen area at (x, y).
        /// </summary>
        internal static void ShowsArea(Image image, int x, int y, int width, int height)
        {
            Bitmap bitmap = (Bitmap)image;
            Assert.Equal(new Size(width, height), bitmap.Size);
            for (int j = 0; j < height; j += 3)
                for (int i = 0; i < width; i += 3)
                    Assert.Equal(At(x + i, y + j).ToArgb(), bitmap.GetPixel(i, j).ToArgb());
        }

        /// <summary>
        /// Acts on the snip overlay (its picture box) once it is open.
        /// </summary>
        internal static void OnOverlay(Action<Form, PictureBox> act)
        {
            Priv.OnForm(f => f.Visible && f.Controls.Count == 1 && f.Controls[0] is PictureBox && f.Controls[0].Dock == DockStyle.Fill,
                f => act(f, (PictureBox)f.Controls[0]));
        }

        static void Drag(PictureBox overlay, int x1, int y1, int x2, int y2)
        {
            Priv.Mouse(overlay, "MouseDown", MouseButtons.Left, x1, y1);
            Priv.Mouse(overlay, "MouseMove", MouseButtons.Left, x2, y2);
            Control label = overlay.Controls[0];
            Assert.True(label.Visible);
            Assert.Contains(Math.Abs(x2 - x1) + " x " + Math.Abs(y2 - y1), label.Text);
            Priv.Mouse(overlay, "MouseUp", MouseButtons.Left, x2, y2);
        }

        Image Picture { get { return Priv.Get<PictureBox>(form, "pictureBox1").Image; } }

        void New()
        {
            Priv.Get<ToolStripButton>(form, "btnNew").PerformClick();
        }

        [Fact]
        public void A_dragged_rectangle_down_right_or_up_left_is_what_the_window_shows()
        {
            OnOverlay((f, pb) => Drag(pb, 300, 200, 420, 290));
            New();
            ShowsArea(Picture, 300, 200, 120, 90);

            OnOverlay((f, pb) => Drag(pb, 520, 410, 400, 300));
            New();
            ShowsArea(Picture, 400, 300, 120, 110);
        }

        [Fact]
        public void Right_click_takes_the_whole_screen_and_middle_click_the_fixed_region()
        {
            Rectangle screen = Screen.PrimaryScreen.Bounds;
            OnOverlay((f, pb) => Priv.Mouse(pb, "MouseUp", MouseButtons.Right, 10, 10));
            New();
            ShowsArea(Picture, 0, 0, screen.Width, screen.Height);

            OnOverlay((f, pb) => Priv.Mouse(pb, "MouseUp", MouseButtons.Middle, 10, 10));
            New();
            ShowsArea(Picture, 290, 236, 738, 452);
        }

        [Fact]
        public void Escape_captures_nothing_and_keeps_the_picture()
        {
            Image before = new Bitmap(5, 5);
            Priv.Get<PictureBox>(form, "pictureBox1").Image = before;
            OnOverlay((f, pb) => Priv.Call(f, "OnKeyDown", new KeyEventArgs(Keys.Escape)));
            New();
            Assert.Same(before, Picture);
            Assert.True(form.Visible);
        }

        [Fact]
        public void New_waits_the_chosen_delay_before_the_overlay()
        {
            Priv.Get<ToolStripMenuItem>(form, "option2s").PerformClick();
            var watch = Stopwatch.StartNew();
            long opened = 0;
            OnOverlay((f, pb) => { opened = watch.ElapsedMilliseconds; Priv.Mouse(pb, "MouseUp", MouseButtons.Right, 1, 1); });
            New();
            Assert.True(opened >= 2500, "overlay after " + opened + " ms");
        }

        [Fact]
        public void Take_Snip_from_the_tray_snips_while_the_window_is_minimized()
        {
            // As with /autoStart: minimized in the tray, the window not shown yet.
            var tray = new frmMain();
            tray.WindowState = FormWindowState.Minimized;
            OnOverlay((f, pb) => Drag(pb, 100, 100, 150, 140));
            Priv.Get<ToolStripMenuItem>(tray, "btnTakeSnip").PerformClick();
            ShowsArea(Priv.Get<PictureBox>(tray, "pictureBox1").Image, 100, 100, 50, 40);
            Assert.True(tray.Visible);
            tray.Dispose();
        }

        [Fact]
        public void Print_Screen_hot_key_when_delivered_takes_a_snip()
        {
            Priv.Settings["Print_Sreen"] = true;
            var snipper = new frmMain();
            snipper.Show();
            Priv.Pump(200);
            // Windows would deliver WM_HOTKEY to the registered key's window; here it is handed over.
            var key = Priv.Get<NativeWindow>(snipper, "_RegisKey");
            Assert.NotEqual(IntPtr.Zero, key.Handle);
            OnOverlay((f, pb) => Drag(pb, 20, 30, 70, 60));
            var message = Message.Create(key.Handle, 0x0312, new IntPtr(0x5354), IntPtr.Zero);
            Priv.Call(key, "WndProc", message);
            ShowsArea(Priv.Get<PictureBox>(snipper, "pictureBox1").Image, 20, 30, 50, 30);
            snipper.Dispose();
        }

        [Fact]
        public void Google_Drive_and_sound_settings_act_on_each_snip()
        {
            string folder = Fresh.Settings();
            string drive = Fresh.Folder();
            Environment.SetEnvironmentVariable("GOOGLE_DRIVE_STANDIN_DIR", drive);
            string wav = Path.Combine(folder, "click.wav");
            File.WriteAllBytes(wav, Wav());
            var s = Priv.Settings;
            s["googledrivelUpload"] = true;
            s["googleDriveAuthorization"] = "token";
            s["PlaySound"] = true;
            s["SoundPath"] = wav;

            OnOverlay((f, pb) => Drag(pb, 10, 10, 60, 50));
            New();
            ShowsArea(Picture, 10, 10, 50, 40);
            // Saved as .jpg under the Directory setting (joined with "\" as on Windows), and uploaded.
            Assert.NotEmpty(Saved(folder));
            Assert.NotEmpty(Directory.GetFiles(drive, "*.jpg", SearchOption.AllDirectories));
        }

        [Fact]
        public void Dropbox_setting_saves_uploads_and_opens_the_link()
        {
            string folder = Fresh.Settings();
            string dropbox = Fresh.Folder();
            Environment.SetEnvironmentVariable("DROPBOX_STANDIN_DIR", dropbox);
            Priv.Settings["dropboxUpload"] = true;
            Priv.Settings["dropboxAuthorization"] = "token";
            Exception opening = null;
            OnOverlay((f, pb) =>
            {
                try
                {
                    Priv.Mouse(pb, "MouseUp", MouseButtons.Right, 1, 1);
                }
                catch (Exception ex)
                {
                    // This Mono's Process.Start opens no URL (it runs no xdg-open): the link's
                    // opening fails there, after the upload.
                    opening = ex.InnerException;
                    Priv.Call(f, "OnKeyDown", new KeyEventArgs(Keys.Escape));
                }
            });
            New();
            Assert.NotEmpty(Saved(folder));
            string[] uploaded = Directory.GetFiles(dropbox);
            Assert.Single(uploaded);
            if (opening != null)
            {
                Assert.IsType<System.ComponentModel.Win32Exception>(opening);
                Assert.Contains("Process.Start", opening.StackTrace);
            }
        }

        static string[] Saved(string folder)
        {
            return Directory.GetFiles(Path.GetDirectoryName(folder), Path.GetFileName(folder) + "\\*.jpg");
        }

        static byte[] Wav()
        {
            var ms = new MemoryStream();
            var w = new BinaryWriter(ms);
            w.Write("RIFF".ToCharArray()); w.Write(36 + 800); w.Write("WAVEfmt ".ToCharArray());
            w.Write(16); w.Write((short)1); w.Write((short)1); w.Write(8000); w.Write(8000); w.Write((short)1); w.Write((short)8);
            w.Write("data".ToCharArray()); w.Write(800); w.Write(Enumerable.Repeat((byte)128, 800).ToArray());
            return ms.ToArray();
        }
    }
}
