using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Free_Snipping_Tool;
using Xunit;

namespace FreeSnippingTool.Tests
{
    /// <summary>
    /// The screens from other versions, opened by a caller as the program would.
    /// </summary>
    public class ScreensTests
    {
        readonly string folder;

        public ScreensTests()
        {
            folder = Fresh.Settings();
        }

        [DllImport("user32")]
        static extern int MessagesReceived();

        [Fact]
        public void QR_screen_shows_the_link_saves_and_copies()
        {
            var qr = new frmQR("http://127.0.0.1:8765/files/abc.png");
            qr.Show();
            Priv.Pump(200);
            var image = (Bitmap)Priv.Get<PictureBox>(qr, "pictureBox1").Image;
            var decoded = new ZXing.BarcodeReader().Decode(image);
            Assert.Equal("http://127.0.0.1:8765/files/abc.png", decoded.Text);

            Priv.Get<Button>(qr, "btnSaveQR").PerformClick();
            Assert.True(Priv.WaitFor(() => File.Exists(Path.Combine(folder, "QR.png"))));
            Priv.Get<Button>(qr, "btnCopyLink").PerformClick();
            Assert.Equal("http://127.0.0.1:8765/files/abc.png", Clipboard.GetText());
            Priv.Get<Button>(qr, "btnCopyQR").PerformClick();
            Assert.True(Clipboard.ContainsImage());
            qr.Dispose();
        }

        static int Rows(frmHistory history, string grid)
        {
            return ((DataTable)Priv.Get<DataGridView>(history, grid).DataSource).Rows.Count;
        }

        static void Select(frmHistory history, string grid, int row)
        {
            var view = Priv.Get<DataGridView>(history, grid);
            view.CurrentCell = view.Rows[row].Cells[0];
        }

        [Fact]
        public void History_lists_uploaded_links_and_saved_snips_and_deletes_and_clears_them()
        {
            var history = new frmHistory();
            history.Show();
            Priv.Pump(200);
            var tabs = Priv.Get<TabControl>(history, "tabControl1");
            tabs.SelectedIndex = 1;
            Priv.Get<Button>(history, "btnClearLocal").PerformClick();
            tabs.SelectedIndex = 0;
            Priv.Get<Button>(history, "btnClearRemote").PerformClick();
            Assert.Equal(0, Rows(history, "gridRemote"));

            // Two uploads, each followed by the program's link-saving thread.
            Type linkUtil = Priv.Type("Free_Snipping_Tool.Utils.FreeSnippingToolLinkUtil");
            var links = new List<string>();
            for (int i = 0; i < 2; i++)
            {
                string file = Path.Combine(folder, "snip" + i + ".png");
                new Bitmap(10, 10).Save(file);
                Priv.Settings["fstUploadAddress"] = UploadTests.Host;
                links.Add(UploadTests.Service("FTS_UploadAsync", file).First().Value);
                Priv.Call(linkUtil, "Save");
                Priv.Call(Priv.Type("Free_Snipping_Tool.Utils.fstLinkUtil"), "Copy", "snip" + i + ".png");
            }
            Priv.Get<Button>(history, "reloadRemote").PerformClick();
            var urls = ((DataTable)Priv.Get<DataGridView>(history, "gridRemote").DataSource).Rows.Cast<DataRow>().Select(r => (string)r["url"]);
            Assert.Equal(links.AsEnumerable().Reverse(), urls);

            Select(history, "gridRemote", 0);
            Priv.Get<ToolStripMenuItem>(history, "copyUrlToolStripMenuItem").PerformClick();
            Assert.Equal(links[1], Clipboard.GetText());
            Priv.Get<ToolStripMenuItem>(history, "deleteToolStripMenuItem").PerformClick();
            Assert.Equal(1, Rows(history, "gridRemote"));
            Priv.Get<Button>(history, "btnClearRemote").PerformClick();
            Assert.Equal(0, Rows(history, "gridRemote"));

            // Delete takes the file with the row; Delete Record Data only the row.
            tabs.SelectedIndex = 1;
            Priv.Get<Button>(history, "reloadLocal").PerformClick();
            Assert.Equal(2, Rows(history, "gridLocal"));
            Select(history, "gridLocal", 0);
            Priv.Get<ToolStripMenuItem>(history, "deleteToolStripMenuItem1").PerformClick();
            Assert.False(File.Exists(Path.Combine(folder, "snip1.png")));
            Select(history, "gridLocal", 0);
            Priv.Get<ToolStripMenuItem>(history, "deleteRecordDataToolStripMenuItem").PerformClick();
            Assert.True(File.Exists(Path.Combine(folder, "snip0.png")));
            Assert.Equal(0, Rows(history, "gridLocal"));
            history.Dispose();
        }

        [Fact]
        public void Extension_dialog_shields_its_button_only_for_a_non_administrator_and_sits_at_the_bottom()
        {
            int before = MessagesReceived();
            var dialog = new frmInstallChromeExtension(true);
            Assert.Equal(before + (frmInstallChromeExtension.IsAdmin() ? 0 : 1), MessagesReceived());
            Assert.Equal(Environment.UserName == "root", frmInstallChromeExtension.IsAdmin());
            frmInstallChromeExtension.AddShieldToButton(new Button());
            Assert.Equal(before + (frmInstallChromeExtension.IsAdmin() ? 1 : 2), MessagesReceived());
            dialog.Show();
            Priv.Pump(200);
            Assert.Equal(Screen.PrimaryScreen.WorkingArea.Bottom, dialog.Bottom);
            dialog.Dispose();
        }

        [Fact]
        public void Old_upload_window_what_is_new_and_the_editor_open_with_their_content()
        {
            var snip = new Bitmap(30, 20);
            var upload = new frmUpload(snip);
            upload.Show();
            Priv.Pump(200);
            Assert.Same(snip, Priv.Get<PictureBox>(upload, "pictureBox1").Image);
            upload.Dispose();

            var news = new frmWhatsNew();
            news.Show();
            Priv.Pump(200);
            Assert.True(Priv.Get<WebBrowser>(news, "webBrowser1").Visible);
            news.Dispose();

            var edit = new frmEdit(snip, folder);
            Assert.Same(snip, Priv.Get<PictureBox>(edit, "pictureBox1").Image);
            edit.Dispose();
            var editor = new frmEditImage(snip);
            Priv.OnForm(f => f == editor && f.Visible, f => ((Button)editor.AcceptButton).PerformClick());
            Assert.Equal(DialogResult.OK, editor.ShowDialog());
            editor.Dispose();
        }
    }
}
