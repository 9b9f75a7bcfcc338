using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Free_Snipping_Tool;
using Xunit;

namespace FreeSnippingTool.Tests
{
    /// <summary>
    /// The snip window after a snip: drawing, saving, copying and the Links menu.
    /// </summary>
    public class DrawTests : IDisposable
    {
        readonly string folder;
        readonly frmMain form;
        readonly PictureBox picture;

        public DrawTests()
        {
            folder = Fresh.Settings();
            form = new frmMain();
            form.Show();
            Priv.Pump(200);
            picture = Priv.Get<PictureBox>(form, "pictureBox1");
            // As btnNew leaves it after a snip: the original kept, a copy shown.
            Bitmap snip = new Bitmap(200, 150);
            using (Graphics g = Graphics.FromImage(snip)) g.Clear(Color.White);
            Priv.Set(form, "originalImage", snip);
            picture.Image = new Bitmap(snip);
        }

        public void Dispose()
        {
            form.Dispose();
        }

        void Click(string button)
        {
            Priv.Get<ToolStripItem>(form, button).PerformClick();
        }

        void Drag(int x1, int y1, int x2, int y2)
        {
            Priv.Mouse(picture, "MouseDown", MouseButtons.Left, x1, y1);
            Priv.Mouse(picture, "MouseMove", MouseButtons.Left, (x1 + x2) / 2, (y1 + y2) / 2);
            Priv.Mouse(picture, "MouseMove", MouseButtons.Left, x2, y2);
            Priv.Mouse(picture, "MouseUp", MouseButtons.Left, x2, y2);
        }

        Color Pixel(int x, int y)
        {
            return ((Bitmap)picture.Image).GetPixel(x, y);
        }

        static void Near(Color expected, Color actual)
        {
            Assert.True(Math.Abs(expected.R - actual.R) < 8 && Math.Abs(expected.G - actual.G) < 8 && Math.Abs(expected.B - actual.B) < 8, expected + " <> " + actual);
        }

        [Fact]
        public void Pen_highlighter_and_shapes_draw_and_Reset_restores_the_snip()
        {
            Click("btnPen");
            Drag(10, 20, 100, 20);
            Near(Color.Red, Pixel(50, 20));
            Near(Color.White, Pixel(50, 24));

            Click("btnHighlight");
            Assert.False(Priv.Get<ToolStripButton>(form, "btnPen").Checked);
            Drag(10, 60, 100, 60);
            Near(Color.FromArgb(255, 255, 127), Pixel(50, 60));

            Click("btnLine");
            Drag(10, 100, 100, 100);
            Near(Color.Red, Pixel(50, 100));

            Click("btnRectangle");
            Drag(180, 60, 120, 10);
            Near(Color.Red, Pixel(120, 35));
            Near(Color.White, Pixel(150, 35));

            Click("btnCircle");
            Drag(120, 80, 180, 140);
            Near(Color.Red, Pixel(150, 80));
            Near(Color.White, Pixel(150, 110));
            Near(Color.White, Pixel(121, 81));

            Click("btnArrow");
            Drag(10, 130, 100, 130);
            Near(Color.Red, Pixel(50, 130));

            Click("btnReset");
            Near(Color.White, Pixel(50, 20));
            Near(Color.White, Pixel(120, 35));
        }

        [Fact]
        public void The_width_picker_opens_under_its_button_and_sets_the_line_width()
        {
            Click("btnSelectLineSize");
            Control picker = Priv.Get<Control>(form, "lineWidthControl1");
            Assert.True(picker.Visible && picker.Parent.Visible);
            Assert.Equal(Priv.Get<ToolStripItem>(form, "btnSelectLineSize").Bounds.X, picker.Left);
            Priv.Mouse(picker, "MouseClick", MouseButtons.Left, 10, 3 * 20 + 5);
            Assert.False(picker.Parent.Visible);
            Click("btnPen");
            Drag(10, 50, 100, 50);
            Near(Color.Red, Pixel(50, 53));
            Near(Color.White, Pixel(50, 56));
        }

        [Fact]
        public void Save_writes_the_drawn_picture_under_a_random_name_in_the_output_folder()
        {
            Click("btnPen");
            Drag(10, 20, 100, 20);
            Click("btnSave");
            // Joined with "\" as on Windows: the file sits beside the folder here.
            string[] saved = Directory.GetFiles(Path.GetDirectoryName(folder), Path.GetFileName(folder) + "\\*.png");
            string name = Assert.Single(saved).Substring(folder.Length + 1);
            Assert.Matches("^[a-zA-Z0-9]{8}\\.png$", name);
            using (Bitmap file = new Bitmap(saved[0]))
            {
                Near(Color.Red, file.GetPixel(50, 20));
            }

            // Fresh settings leave the output folder empty: that is the user's Pictures folder.
            Priv.Settings["OutputFolder"] = "";
            Priv.Settings.Save();
            Priv.Settings.Reload();
            string pictures = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
            Assert.Equal(pictures, Priv.Settings["OutputFolder"]);
            Priv.Call(form, "LoadSettings");
            Click("btnSave");
            string name2 = Priv.Get<string>(form, "fileName");
            Assert.True(File.Exists(pictures + "\\" + name2));
            File.Delete(pictures + "\\" + name2);
        }

        [Fact]
        public void Save_as_asks_for_the_path_keeps_it_for_Upload_and_a_cancelled_dialog_saves_nothing()
        {
            Priv.Settings["SaveAs"] = "1";
            Priv.Call(form, "LoadSettings");
            // A path in another folder is where the file is written, and what Upload sends.
            string chosen = Path.Combine(Fresh.Folder(), "chosen.png");
            Priv.OnForm(f => f != form && f.Modal, f => { Priv.Get<SaveFileDialog>(form, "sfd").FileName = chosen; f.DialogResult = DialogResult.OK; });
            Click("btnSave");
            Assert.True(File.Exists(chosen));
            Assert.Equal(chosen, Priv.Get<string>(form, "filePath"));

            bool asked = false;
            Priv.OnForm(f => f != form && f.Modal, f => { asked = true; f.DialogResult = DialogResult.Cancel; });
            Click("btnSave");
            Assert.True(asked);
            Assert.Empty(Directory.GetFiles(Path.GetDirectoryName(folder), Path.GetFileName(folder) + "*.png"));
            Assert.Empty(Directory.GetFiles(folder));
        }

        [Fact]
        public void Copy_puts_the_picture_on_the_clipboard()
        {
            Clipboard.SetText("before");
            Assert.False(Clipboard.ContainsImage());
            Click("btnCopy");
            // This Mono's clipboard tells that it holds an image but does not hand it back.
            Assert.True(Clipboard.ContainsImage());
        }

        [Fact]
        public void The_Links_menu_offers_and_copies_each_stored_link()
        {
            var links = new[]
            {
                Tuple.Create("fstLink", "copyFreeSnippingToolLinkToolStripMenuItem"),
                Tuple.Create("ftpLink", "copyFTPLinkToolStripMenuItem1"),
                Tuple.Create("dropboxLink", "copyDropboxLinkToolStripMenuItem1"),
                Tuple.Create("googledriveLink", "copyGoogleDriveLinkToolStripMenuItem1"),
                Tuple.Create("onedriveLink", "copyOneDriveLinkToolStripMenuItem1"),
                Tuple.Create("s3Link", "copyS3LinkToolStripMenuItem1"),
                Tuple.Create("webrequestLink", "copyWebRequestLinkToolStripMenuItem1"),
            };
            Assert.False(Priv.Get<ToolStripItem>(form, "btnLinks").Available);
            foreach (var link in links) Priv.Settings[link.Item1] = "http://127.0.0.1/" + link.Item1;
            var linked = new frmMain();
            linked.Show();
            Priv.Pump(200);
            Assert.True(Priv.Get<ToolStripItem>(linked, "btnLinks").Available);
            foreach (var link in links)
            {
                var item = Priv.Get<ToolStripMenuItem>(linked, link.Item2);
                Assert.True(Priv.Get<bool>(item, "InternalVisible") || item.Visible, link.Item2);
                item.PerformClick();
                Assert.Equal("http://127.0.0.1/" + link.Item1, Clipboard.GetText());
            }
            linked.Dispose();
        }

        [Fact]
        public void A_window_dragged_mostly_off_screen_comes_back_when_activated()
        {
            Rectangle screen = Screen.GetBounds(form);
            form.Location = new Point(screen.Right - 10, screen.Bottom - 5);
            Priv.Call(form, "OnActivated", EventArgs.Empty);
            Assert.Equal(new Point(screen.Right - 40, screen.Bottom - 40), form.Location);
        }
    }
}
