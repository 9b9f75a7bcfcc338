using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Free_Snipping_Tool;
using Xunit;

namespace FreeSnippingTool.Tests
{
    /// <summary>
    /// The tray screen and the upload window it opens, behind the refused licence.
    /// </summary>
    public class TrayTests
    {
        readonly string folder;

        public TrayTests()
        {
            folder = Fresh.Settings();
            Priv.Settings["freeSnippingToolUpload"] = false;
        }

        static T Open<T>() where T : Form
        {
            T form = null;
            Priv.WaitFor(() => (form = Application.OpenForms.OfType<T>().FirstOrDefault()) != null);
            return form;
        }

        static frmUpload2 Upload(Image snip)
        {
            var upload = new frmUpload2(snip);
            upload.Show();
            Priv.Pump(300);
            Finished(upload);
            return upload;
        }

        /// <summary>Waits until the window has finished, or has stopped at a cancelled save.</summary>
        static void Finished(frmUpload2 upload)
        {
            Priv.WaitFor(() =>
            {
                var finishing = Priv.Get<System.Threading.Thread>(upload, "finishThread");
                return finishing == null ? !Priv.Get<Panel>(upload, "panelUploading").Visible : !finishing.IsAlive;
            });
        }

        string Saved(string extension)
        {
            return Assert.Single(Directory.GetFiles(folder, "f_*" + extension));
        }

        static Bitmap Teal(int width, int height)
        {
            Bitmap snip = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(snip)) g.Clear(Color.Teal);
            return snip;
        }

        [Fact]
        public void Tray_starts_hidden_with_its_icon_and_the_licence_refused_then_Take_Snip_opens_the_upload_window()
        {
            var tray = new tray();
            tray.Show();
            Priv.Pump(300);
            Assert.False(tray.Visible);
            Assert.True(Priv.Get<NotifyIcon>(tray, "trayIcon").Visible);
            Assert.False(Priv.Get<Activatar.ProductLicense>(tray, "license").isValid);

            Priv.Get<ToolStripMenuItem>(tray, "option1s").PerformClick();
            var watch = Stopwatch.StartNew();
            long opened = 0;
            SnipTests.OnOverlay((f, pb) =>
            {
                opened = watch.ElapsedMilliseconds;
                Priv.Mouse(pb, "MouseDown", MouseButtons.Left, 10, 10);
                Priv.Mouse(pb, "MouseMove", MouseButtons.Left, 50, 40);
                Priv.Mouse(pb, "MouseUp", MouseButtons.Left, 50, 40);
            });
            // The upload window is a dialog: Cancel, while it uploads (to a host that never
            // answers), closes it.
            var silent = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            silent.Start();
            Priv.Settings["webrequestUpload"] = true;
            Priv.Settings["webRequestInformation"] = "http://" + silent.LocalEndpoint + "/upload";
            frmUpload2 upload = null;
            bool uploading = false;
            Priv.OnForm(f => f is frmUpload2 && f.Visible, f =>
            {
                upload = (frmUpload2)f;
                uploading = Priv.Get<Panel>(f, "panelUploading").Visible;
                Priv.Get<Button>(f, "button1").PerformClick();
            });
            Priv.Get<ToolStripMenuItem>(tray, "btnTakeSnip").PerformClick();
            Assert.True(opened >= 1000, "overlay after " + opened + " ms");
            Assert.True(uploading);
            Assert.True(upload.IsDisposed);
            silent.Stop();
            using (Bitmap saved = new Bitmap(Saved(".png")))
            {
                Assert.Equal(new Size(40, 30), saved.Size);
            }

            Priv.Get<ToolStripMenuItem>(tray, "historyToolStripMenuItem").PerformClick();
            var history = Open<frmHistory>();
            Assert.NotNull(history);
            history.Dispose();
            bool options = false;
            Priv.OnForm(f => f is frmOptions, f => { options = true; f.Close(); });
            Priv.Get<ToolStripMenuItem>(tray, "optionsToolStripMenuItem").PerformClick();
            Assert.True(options);

            Priv.Get<ToolStripMenuItem>(tray, "exitToolStripMenuItem").PerformClick();
            Assert.True(tray.IsDisposed);
        }

        [Fact]
        public void Saves_in_the_saveType_format_with_a_border_when_asked()
        {
            foreach (var type in new[] { Tuple.Create("JPG", ".jpg", ImageFormat.Jpeg), Tuple.Create("GIF", ".gif", ImageFormat.Gif), Tuple.Create("TIF", ".tif", ImageFormat.Tiff) })
            {
                Priv.Settings["saveType"] = type.Item1;
                Upload(Teal(40, 30)).Dispose();
                string file = Saved(type.Item2);
                Assert.Matches("f_[a-zA-Z0-9]{8}\\" + type.Item2 + "$", file);
                using (Image saved = Image.FromFile(file)) Assert.Equal(type.Item3.Guid, saved.RawFormat.Guid);
                File.Delete(file);
            }

            Priv.Settings["saveType"] = "PNG";
            Priv.Settings["useBorders"] = true;
            Priv.Settings["borderSize"] = 4;
            Upload(Teal(40, 30)).Dispose();
            using (Bitmap saved = new Bitmap(Saved(".png")))
            {
                Assert.Equal(new Size(48, 38), saved.Size);
                Assert.Equal(Color.Black.ToArgb(), saved.GetPixel(1, 20).ToArgb());
                Assert.Equal(Color.Black.ToArgb(), saved.GetPixel(46, 36).ToArgb());
                Assert.Equal(Color.Teal.ToArgb(), saved.GetPixel(24, 19).ToArgb());
            }
        }

        [Fact]
        public void Optimizing_saves_at_the_imageQuality()
        {
            Priv.Settings["saveType"] = "JPG";
            Bitmap noisy = new Bitmap(200, 200);
            var random = new Random(1);
            for (int y = 0; y < 200; y++)
                for (int x = 0; x < 200; x++)
                    noisy.SetPixel(x, y, Color.FromArgb(random.Next(256), random.Next(256), random.Next(256)));
            long[] sizes = new long[2];
            int i = 0;
            foreach (int quality in new[] { 10, 95 })
            {
                Priv.Settings["imageQuality"] = quality;
                Upload(new Bitmap(noisy)).Dispose();
                string file = Saved(".jpg");
                sizes[i++] = new FileInfo(file).Length;
                File.Delete(file);
            }
            Assert.True(sizes[0] * 2 < sizes[1], sizes[0] + " vs " + sizes[1]);
        }

        [Fact]
        public void Uploads_copy_their_links_and_the_refused_licence_marks_the_FST_upload_failed()
        {
            var settings = Priv.Settings;
            settings["freeSnippingToolUpload"] = true;
            settings["fstUploadAddress"] = UploadTests.Host;
            settings["ftpUpload"] = true;
            settings["ftpAddress"] = UploadTests.Ftp;
            settings["ftpUsername"] = "fst";
            settings["ftpPassword"] = "secret";
            settings["webrequestUpload"] = true;
            settings["webRequestInformation"] = UploadTests.Host;
            Clipboard.SetText("none");
            var upload = Upload(Teal(40, 30));
            // Once every upload has ended, the success panel shows the host's link.
            Assert.False(Priv.Get<Panel>(upload, "panelUploading").Visible);
            Assert.True(Priv.Get<Panel>(upload, "panelSuccess").Visible);
            Assert.StartsWith("http://127.0.0.1:8765/files/", Priv.Get<TextBox>(upload, "txtImgHostrLink").Text);
            Assert.True(Priv.Get<Button>(upload, "btnCopy").Visible && Priv.Get<Control>(upload, "btnOpen").Visible);
            // Each upload enabled in settings runs and keeps its link.
            Assert.True(Priv.WaitFor(() => (Priv.Get<string>(upload, "ftpLink") ?? "").StartsWith(UploadTests.Ftp + "/f_")));
            Assert.True(Priv.WaitFor(() => (Priv.Get<string>(upload, "webrequestLink") ?? "").StartsWith("http://127.0.0.1:8765/files/")));
            TextBox link = Priv.Get<TextBox>(upload, "txtImgHostrLink");
            Assert.True(Priv.WaitFor(() => link.Text.StartsWith("http://127.0.0.1:8765/files/")));
            // The first upload to end copies the links gathered by then.
            string[] links = { link.Text, Priv.Get<string>(upload, "ftpLink"), Priv.Get<string>(upload, "webrequestLink") };
            Assert.True(Priv.WaitFor(() => links.Any(l => Clipboard.GetText().Contains(l))));
            Assert.Equal("FREE SNIPPING TOOL FAILED", Priv.Get<Label>(upload, "lblThirdPartyStatus").Text);

            Clipboard.SetText("none");
            Priv.Get<Button>(upload, "btnCopy").PerformClick();
            Assert.Equal(link.Text + Environment.NewLine + Priv.Get<string>(upload, "ftpLink"), Clipboard.GetText().Split(new[] { Environment.NewLine + Environment.NewLine }, StringSplitOptions.None)[0]);
            Assert.EndsWith(Priv.Get<string>(upload, "webrequestLink"), Clipboard.GetText());
            // Ticking "Always copy" copies the links.
            string copied = Clipboard.GetText();
            Clipboard.SetText("none");
            Priv.Get<CheckBox>(upload, "chkAutoCopyLink").Checked = true;
            Assert.Equal(copied, Clipboard.GetText());

            Priv.Call(upload, "OnKeyPress", new KeyPressEventArgs((char)Keys.Escape));
            Assert.True(upload.IsDisposed);
        }

        [Fact]
        public void Manual_mode_shows_success_at_once_and_a_cancelled_save_dialog_saves_nothing()
        {
            Priv.Settings["ManuallyTriggerUpload"] = true;
            var upload = Upload(Teal(40, 30));
            Assert.True(Priv.Get<Panel>(upload, "panelSuccess").Visible);
            Assert.False(Priv.Get<Panel>(upload, "panelUploading").Visible);
            // The editor's OK writes the edited image, and the window goes on with that file.
            Priv.OnForm(f => f is frmEditImage, f => ((Button)f.AcceptButton).PerformClick());
            Priv.Call(upload, "imageButton1_Click", null, EventArgs.Empty);
            string edited = Priv.Get<string>(upload, "filePath");
            Assert.EndsWith("fstEdited.tmp", edited);
            using (Image image = Image.FromFile(edited)) Assert.Equal(new Size(40, 30), image.Size);
            File.Delete(edited);
            upload.Dispose();
            File.Delete(Saved(".png"));

            Priv.Settings["ManuallyTriggerUpload"] = false;
            Priv.Settings["ShowSaveFileOption"] = true;
            bool asked = false;
            Priv.OnForm(f => f.Modal, f => { asked = true; f.DialogResult = DialogResult.Cancel; });
            upload = Upload(Teal(40, 30));
            Assert.True(asked);
            Assert.False(Priv.Get<Panel>(upload, "panelUploading").Visible);
            Assert.False(Priv.Get<Panel>(upload, "panelSuccess").Visible);
            Assert.Empty(Directory.GetFiles(folder));
            upload.Dispose();
        }
    }
}
