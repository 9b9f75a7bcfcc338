using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using Free_Snipping_Tool;
using Xunit;

namespace FreeSnippingTool.Tests
{
    /// <summary>
    /// Uploads from the snip window, against the servers .ci/services starts on 127.0.0.1 and
    /// the stand-ins.
    /// </summary>
    public class UploadTests : IDisposable
    {
        internal const string Host = "http://127.0.0.1:8765/upload";
        internal const string Ftp = "ftp://127.0.0.1:2121";
        internal static readonly string Services = Fresh.Env("FST_SERVICES_DIR", "/tmp/fst-services");

        readonly frmMain form;

        public UploadTests()
        {
            Fresh.Settings();
            Priv.Settings["fstUploadAddress"] = Host;
            form = new frmMain();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        /// <summary>Opens the window with a snip and saves it, as the user does before Upload.</summary>
        void SnipAndSave()
        {
            form.Show();
            Priv.Pump(200);
            Bitmap snip = new Bitmap(40, 30);
            using (Graphics g = Graphics.FromImage(snip)) g.Clear(Color.Teal);
            Priv.Get<PictureBox>(form, "pictureBox1").Image = snip;
            Priv.Get<ToolStripItem>(form, "btnSave").PerformClick();
        }

        static readonly HashSet<string> balloons = new HashSet<string>();

        /// <summary>Waits for a tray balloon whose text holds the given text.</summary>
        internal static void Balloon(string text)
        {
            bool shown = Priv.WaitFor(() =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f.GetType().Name == "BalloonWindow") balloons.Add(f.Text);
                return balloons.Any(b => b.Contains(text));
            });
            Assert.True(shown, "balloons: " + string.Join(" | ", balloons));
            balloons.Clear();
        }

        static bool Clipped(string start)
        {
            return Priv.WaitFor(() => Clipboard.ContainsText() && Clipboard.GetText().StartsWith(start));
        }

        /// <summary>Calls one upload implementation the way frmUpload2 does.</summary>
        internal static Dictionary<bool, string> Service(string name, string file)
        {
            return Task.Run(() => (Task<Dictionary<bool, string>>)Priv.Call(Priv.Type("Free_Snipping_Tool.UploadServices"), name, file)).Result;
        }

        [Fact]
        public void Upload_to_the_FST_host_copies_the_link_keeps_it_and_writes_history()
        {
            Clipboard.SetText("none");
            SnipAndSave();
            Priv.Call(form, "OnKeyPress", new KeyPressEventArgs((char)2));
            Assert.True(Priv.Get<PictureBox>(form, "loading").Visible || Clipped("http://127.0.0.1:8765/files/"));
            Assert.True(Clipped("http://127.0.0.1:8765/files/"));
            Balloon("The image has been uploaded to: free snipping");
            Assert.False(Priv.Get<PictureBox>(form, "loading").Visible);
            Assert.False(Priv.Get<Timer>(form, "timer1").Enabled);
            string link = Clipboard.GetText();
            using (var client = new WebClient())
            {
                Assert.Equal(40, new Bitmap(new MemoryStream(client.DownloadData(link))).Width);
            }

            // The link thread keeps the link: the next start offers it, and history has its row.
            Assert.True(Priv.WaitFor(() => (string)Priv.Settings["fstLink"] == link));
            Priv.Settings.Reload();
            Assert.Equal(link, Priv.Settings["fstLink"]);
            var next = new frmMain();
            next.Show();
            Priv.Pump(100);
            Assert.True(Priv.Get<ToolStripItem>(next, "copyFreeSnippingToolLinkToolStripMenuItem").Available);
            next.Dispose();
            using (var con = new SQLiteConnection("Data Source=" + Application.StartupPath + "\\freesnippingtool.com.sqlite"))
            using (var cmd = new SQLiteCommand("SELECT COUNT(*) FROM remote WHERE url = @url", con))
            {
                con.Open();
                cmd.Parameters.AddWithValue("@url", link);
                Assert.Equal(1L, (long)cmd.ExecuteScalar());
            }
        }

        [Fact]
        public void FTP_uploads_and_copies_the_final_URL_and_a_wrong_password_fails_alone()
        {
            var s = Priv.Settings;
            s["ftpUpload"] = true;
            s["ftpAddress"] = Ftp;
            s["ftpUsername"] = "fst";
            s["ftpPassword"] = "secret";
            s["ftpFinalUrl"] = "http://127.0.0.1/snips";
            s["fstUploadAddress"] = "";
            SnipAndSave();
            string path = Priv.Get<string>(form, "filePath");
            string name = path.Substring(path.LastIndexOf('\\') + 1);
            Priv.Get<ToolStripItem>(form, "btnUpload").PerformClick();
            Assert.True(Clipped("http://127.0.0.1/snips"));
            Assert.True(File.Exists(Path.Combine(Services, "ftp", name)));

            s["ftpPassword"] = "wrong";
            s["webrequestUpload"] = true;
            s["webRequestInformation"] = Host;
            Priv.Call(form, "LoadSettings");
            Priv.Get<ToolStripItem>(form, "btnUpload").PerformClick();
            Balloon("The image could not be uploaded to: ftp");
            // The uploads after FTP still run.
            Assert.True(Clipped("http://127.0.0.1:8765/files/"));
            Assert.False(form.IsDisposed);
        }

        [Fact]
        public void Dropbox_Google_Drive_and_web_request_each_get_the_file_and_give_a_link()
        {
            string dropbox = Fresh.Folder(), drive = Fresh.Folder();
            Environment.SetEnvironmentVariable("DROPBOX_STANDIN_DIR", dropbox);
            Environment.SetEnvironmentVariable("GOOGLE_DRIVE_STANDIN_DIR", drive);
            var s = Priv.Settings;
            s["fstUploadAddress"] = "";
            s["dropboxUpload"] = true;
            s["dropboxAuthorization"] = "token";
            s["googledrivelUpload"] = true;
            s["googleDriveAuthorization"] = "token";
            s["webrequestUpload"] = true;
            s["webRequestInformation"] = Host;
            int hosted = Directory.GetFiles(Path.Combine(Services, "host")).Length;
            SnipAndSave();
            Priv.Get<ToolStripItem>(form, "btnUpload").PerformClick();
            Assert.True(Priv.WaitFor(() => Directory.GetFiles(dropbox).Length == 1));
            Assert.True(Priv.WaitFor(() => Directory.GetFiles(drive, "*.png", SearchOption.AllDirectories).Length == 1));
            Assert.True(Priv.WaitFor(() => Directory.GetFiles(Path.Combine(Services, "host")).Length == hosted + 1));
            Assert.True(Priv.WaitFor(() => ((string)s["dropboxLink"]).StartsWith("file://") && ((string)s["googledriveLink"]).StartsWith("file://")));
            // The web request link is kept too: after a restart the Links menu copies it.
            Assert.True(Priv.WaitFor(() => ((string)s["webrequestLink"]).StartsWith("http://127.0.0.1:8765/files/")));
            string link = (string)s["webrequestLink"];
            s.Reload();
            var next = new frmMain();
            next.Show();
            Priv.Pump(100);
            Clipboard.SetText("none");
            Priv.Get<ToolStripItem>(next, "copyWebRequestLinkToolStripMenuItem1").PerformClick();
            Assert.Equal(link, Clipboard.GetText());
            next.Dispose();
        }

        [Fact]
        public void S3_puts_the_file_in_the_bucket_and_gives_its_link()
        {
            Priv.Settings["s3Information"] = "http://127.0.0.1:5005;snips;test;test";
            string file = Path.Combine(Fresh.Folder(), "s3.png");
            File.WriteAllBytes(file, new byte[] { 1, 2, 3, 4 });
            var response = Service("S3_UploadAsync", file);
            Assert.True(response.First().Key, response.First().Value);
            Assert.Equal("http://127.0.0.1:5005/snips/s3.png", response.First().Value);
            var config = new Amazon.S3.AmazonS3Config { ServiceURL = "http://127.0.0.1:5005", ForcePathStyle = true };
            using (var client = new Amazon.S3.AmazonS3Client("test", "test", config))
            using (var stored = client.GetObjectAsync("snips", "s3.png").Result)
            {
                Assert.Equal(4L, stored.ContentLength);
            }
        }

        [Fact]
        public void Upload_before_a_save_fails_plainly_and_without_optimizing_leaves_the_saved_file_as_it_is()
        {
            form.Show();
            Priv.Pump(200);
            Priv.Get<ToolStripItem>(form, "btnUpload").PerformClick();
            Balloon("Save the snip before uploading it.");
            Assert.False(Priv.Get<PictureBox>(form, "loading").Visible);

            Priv.Settings["OptimizeImages"] = false;
            Priv.Call(form, "LoadSettings");
            Clipboard.SetText("none");
            SnipAndSave();
            string path = Priv.Get<string>(form, "filePath");
            DateTime written = new DateTime(2020, 1, 1);
            File.SetLastWriteTime(path, written);
            Priv.Get<ToolStripItem>(form, "btnUpload").PerformClick();
            Assert.True(Clipped("http://127.0.0.1:8765/files/"));
            Assert.Equal(written, File.GetLastWriteTime(path));
        }

        [Fact]
        public void An_empty_FST_address_or_token_gives_a_failure_with_its_reason()
        {
            Priv.Settings["fstUploadAddress"] = "";
            SnipAndSave();
            Priv.Get<ToolStripItem>(form, "btnUpload").PerformClick();
            Balloon("No upload address is set");
            Assert.False(form.IsDisposed);

            Priv.Settings["dropboxAuthorization"] = "";
            var response = Service("DB_UploadAsync", Priv.Get<string>(form, "filePath"));
            Assert.False(response.First().Key);
            Assert.Contains("not authorized", response.First().Value);
        }
    }
}
