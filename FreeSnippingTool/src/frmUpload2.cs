/*
 * Saves a captured image to disk, then uploads the saved file to each service the settings enable
 * and shows the resulting links. The constructor reads settings into fields before the controls
 * are created. The Load handler picks a path through a save dialog or the output folder and writes
 * the image, adding a border and re-encoding when the image is a Bitmap. It then starts a worker
 * thread that runs the upload services. Each service stores its link in its own field and updates
 * the UI through SetInvoke. When all uploads end, finish swaps the uploading panel for the success
 * panel, where buttons copy links or open the folder.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;

namespace Free_Snipping_Tool
{
  public partial class frmUpload2 : Form
  {
    /// <summary>
    /// The captured image; LoadSettings also tries to cast it to a Bitmap for originalImage.
    /// </summary>
    private Image snip;
    private SaveFileDialog sfd;
    private bool optemizeImages = true;
    private bool openFileLocation = true;
    private string fileName;
    private string filePath;
    private string extension;

    private string filenameFormat = "";
    private string saveAs = "";
    private string outputFolder = "";
    private bool uploadAuto = true;

    private string ftpLink = "";
    private string ftpAddress = "";
    private string ftpUsername = "";
    private string ftpPassword = "";
    private string ftpFinalUrl = "";
    private string dropboxLink = "";
    private string googledriveLink = "";
    private string onedriveLink = "";
    private string s3Link = "";
    private string webrequestLink = "";
    /// <summary>
    /// Has no initializer, so it stays null until fstUploadService sets it.
    /// </summary>
    private string fstLink;
    private bool imgHostrUpload = true;
    /// <summary>
    /// Text that btnCopy_Click copies in place of the links once an FST link exists and this is
    /// non-empty.
    /// </summary>
    private string share = "";

    private int uploadQuality;
    /// <summary>
    /// snip cast to Bitmap, or null when the cast throws; when set, Save draws it with the border
    /// and disposes it.
    /// </summary>
    private Bitmap originalImage;
    /// <summary>
    /// Border width in pixels, from CurrentSettings.borderSize; Save grows each side of the canvas
    /// by this much.
    /// </summary>
    private int lineSize;

    private bool showSaveFileOption;
    private bool uploadManual;
    /// <summary>
    /// Cleared by the first upload service that copies the links, so later services and
    /// btnCopy_Click treat automatic copying as already done.
    /// </summary>
    private bool autoCopyLink;
    private bool ftpUpload;
    private bool dropboxUpload;
    private bool googledriveUpload;
    private bool webrequestUpload;
    private bool s3Upload;
    /// <summary>
    /// False until frmUpload_Load has started the uploads; chkAutoCopyLink_CheckedChanged ignores
    /// changes before then.
    /// </summary>
    private bool startComplete;
    private Activatar.ProductLicense license;
    private bool showCopyLinks;
    private Thread finishThread;
    /// <summary>
    /// Interval of 60000 ms, one minute; closeTimer stops and disposes it.
    /// </summary>
    private System.Timers.Timer timer = new System.Timers.Timer(60000);

    public frmUpload2(Image _snip, string _share = "", Activatar.ProductLicense lic = null)
    {
      license = lic;
      snip = _snip;
      share = _share;
      // LoadSettings runs before InitializeComponent, so every setting is in a field before any
      // control exists.
      LoadSettings();
      InitializeComponent();
    }

    private void frmUpload_Load(object sender, EventArgs e)
    {
      SetInvoke.Size(this, panelUploading, panelSuccess, panelFailed);

      // File URL starts enabled only when automatic copying is on, and Open Folder shows only when
      // the save dialog is used.
      btnCopy.Enabled = autoCopyLink;
      btnOpen.Visible = showSaveFileOption;
      if (showSaveFileOption) {
        // The dialog's default name is "f" plus uniqueName, e.g. "f_aB3dE9fQ.png"; cancelling
        // hides all three panels and returns before anything is saved or uploaded.
        using (QuickSFD sfd = new QuickSFD(saveAs, "f" + uniqueName(extension), outputFolder, filenameFormat, extension.ToLower())) {
          if (SetInvoke.DialogResult(this, sfd.ShowDialog).Is(DialogResult.OK)) {
            filePath = sfd.FileName;
          } else {
            SetInvoke.HideShow(this, false, panelFailed, panelUploading, panelSuccess);
            return;
          }
        }
      } else {
        // Without the dialog, the file goes straight into the output folder with the same "f"
        // prefix.
        filePath = outputFolder.VarPath() + "f" + uniqueName(extension);
      }

      // A Bitmap goes through Save for the border and encoder settings and is disposed there; any
      // other Image is written as it is with Image.Save.
      if (originalImage != null) {
        Save(originalImage);
      } else {
        snip.Save(filePath);
      }
      filePath.ShowThumbnail(this);

      SetInvoke.Invoke(this, () => { chkAutoCopyLink.Visible = true; });
      // This runs before the upload thread starts, so only links already set at this point are
      // copied.
      if (autoCopyLink) {
        Clipboard.SetText(fstLink.NewLine(ftpLink, dropboxLink, googledriveLink, onedriveLink, s3Link, webrequestLink));
      }
      // An empty output folder falls back to the saved file's directory, which btnOpen_Click then
      // opens.
      if (outputFolder.IsNullOrEmpty()) outputFolder = filePath.GetDir();
      // In manual mode the success panel shows at once instead of waiting for finish.
      if (uploadManual) {
        SetInvoke.HideShow(this, false, panelUploading, panelFailed);
        SetInvoke.HideShow(this, true, panelSuccess, btnCopy, btnOpen, chkAutoCopyLink);
      }
      // Lets pending UI messages run, so the panel changes paint before the upload thread starts.
      Application.DoEvents();
      // Services start in this fixed order on one worker thread. The async ones return at their
      // first await, so they run side by side. FTP and web request block this thread until they
      // finish. Once every upload has ended, the window finishes.
      new Thread(() => {
        var uploads = new List<Task>();
        if (imgHostrUpload) uploads.Add(fstUploadService(filePath));
        if (ftpUpload) ftpUploadService(filePath);
        if (dropboxUpload) uploads.Add(dropboxUploadService(filePath));
        if (googledriveUpload) uploads.Add(googledriveUploadService(filePath));
        if (s3Upload) uploads.Add(s3UploadService(filePath));
        if (webrequestUpload) webrequestUploadService(filePath);
        Task.WaitAll(uploads.ToArray());
        this.BringToFront();
        finish("Upload complete", fstLink.NewLine(ftpLink, dropboxLink, googledriveLink, onedriveLink, s3Link, webrequestLink));
      }).Start();
      // From here on, chkAutoCopyLink_CheckedChanged acts on changes.
      startComplete = true;
    }

    void LoadSettings()
    {
      try {
        // A cast that throws, when snip is not a Bitmap, leaves originalImage null, and
        // frmUpload_Load then saves snip directly.
        originalImage = (Bitmap)snip;
      } catch { originalImage = null; }

      // The match ignores case: e.g. "jpeg" gives ".jpg", and any other type, "png" included,
      // gives ".png".
      switch (CurrentSettings.saveType.ToUpper()) {
        case "JPG":
        case "JPEG":
          extension = ".jpg";
          break;

        case "GIF":
          extension = ".gif";
          break;

        case "TIF":
        case "TIFF":
          extension = ".tif";
          break;

        default:
          extension = ".png";
          break;
      }

      filenameFormat = CurrentSettings.filenameFormat;
      saveAs = CurrentSettings.saveAs;
      outputFolder = CurrentSettings.outputFolder;
      optemizeImages = CurrentSettings.optemizeImages;
      openFileLocation = CurrentSettings.openFileLocation;
      uploadAuto = CurrentSettings.uploadAuto;
      showSaveFileOption = CurrentSettings.showSaveFileOption;
      uploadQuality = CurrentSettings.uploadQuality;
      lineSize = CurrentSettings.borderSize;
      optemizeImages = CurrentSettings.optemizeImages;
      autoCopyLink = CurrentSettings.autoCopyLink;
      uploadManual = CurrentSettings.uploadManual;
      showCopyLinks = CurrentSettings.showCopyLinks;

      // Each upload flag needs both its switch and non-blank configuration, e.g. FTP stays off
      // when ftpAddress holds only spaces.
      ftpUpload = CurrentSettings.ftpUpload && CurrentSettings.ftpAddress.Trim() != "";
      ftpAddress = CurrentSettings.ftpAddress;
      ftpUsername = CurrentSettings.ftpUsername;
      ftpPassword = CurrentSettings.ftpPassword;

      dropboxUpload = CurrentSettings.dropboxUpload && CurrentSettings.dropboxAuthorization.Trim() != "";
      googledriveUpload = CurrentSettings.googleDriveUpload && CurrentSettings.googleDriveAuthorization.Trim() != "";
      // The FST upload depends only on its switch.
      imgHostrUpload = CurrentSettings.freeSnippingToolUpload;

      webrequestUpload = CurrentSettings.webRequestUpload && CurrentSettings.webRequestInformation.Trim() != "";

      s3Upload = CurrentSettings.s3Upload && CurrentSettings.s3Information.Trim() != "";
      startComplete = false;
    }

    private void imageButton1_Click(object sender, EventArgs e)
    {
      // The temp file sits beside the current file; on OK filePath points to it, so any later use
      // of filePath reads the edited copy.
      string tmpFile = filePath.GetDir() + "fstEdited.tmp";
      Image edited = filePath.GetImage();
      using (frmEditImage editor = new frmEditImage(edited)) {
        editor.BringToFront();
        editor.TopMost = true;
        if (SetInvoke.DialogResult(this, editor.ShowDialog).Is(DialogResult.OK)) {
          // The edited image is written there first.
          edited.Save(tmpFile, edited.RawFormat);
          filePath = tmpFile;
        }
      }
    }

    private void btnCopyLinks_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      // While autoCopyLink is set the list stays empty, so the method only shows the message (when
      // showCopyLinks is set) and returns.
      List<string> links = new List<string>();
      if (!autoCopyLink) {
        if (fstLink.NotEmpty()) links.Add(fstLink);
        if (ftpLink.NotEmpty()) links.Add(ftpLink);
        if (dropboxLink.NotEmpty()) links.Add(dropboxLink);
        if (googledriveLink.NotEmpty()) links.Add(googledriveLink);
        if (onedriveLink.NotEmpty()) links.Add(onedriveLink);
        if (s3Link.NotEmpty()) links.Add(s3Link);
        if (webrequestLink.NotEmpty()) links.Add(webrequestLink);
      }
      if (showCopyLinks && !links.Any()) MessageBox.Show("No links were found here.\n\rPlease enable them from preferences -> Upload", "Free Snipping Tool", MessageBoxButtons.OK, MessageBoxIcon.Information);
      if (!links.Any()) return;
      // With several links and showCopyLinks set, the menu is rebuilt with only the items whose
      // link is non-empty, in the order FST, FTP, Dropbox, Google Drive, OneDrive, S3, web
      // request.
      if (showCopyLinks && links.Count > 1) {
        contextMenuStrip1.Items.Clear();
        if (fstLink.NotEmpty()) contextMenuStrip1.Items.Add(copyFreeSnippingToolLinkToolStripMenuItem);
        if (ftpLink.NotEmpty()) contextMenuStrip1.Items.Add(copyFTPLinkToolStripMenuItem1);
        if (dropboxLink.NotEmpty()) contextMenuStrip1.Items.Add(copyDropboxLinkToolStripMenuItem1);
        if (googledriveLink.NotEmpty()) contextMenuStrip1.Items.Add(copyGoogleDriveLinkToolStripMenuItem1);
        if (onedriveLink.NotEmpty()) contextMenuStrip1.Items.Add(copyOneDriveLinkToolStripMenuItem1);
        if (s3Link.NotEmpty()) contextMenuStrip1.Items.Add(copyS3LinkToolStripMenuItem1);
        if (webrequestLink.NotEmpty()) contextMenuStrip1.Items.Add(copyWebRequestLinkToolStripMenuItem1);
        contextMenuStrip1.Show();
        return;
      }
      // A single link is copied at once.
      if (links.Count == 1) Clipboard.SetText(links[0]);
    }

    /// <summary>
    /// Draws bitmap onto a canvas lineSize larger on every side, e.g. 100×50 with lineSize 3 gives
    /// 106×56 with the snip at (3,3), then writes it to filePath in the format matching extension.
    /// The using disposes bitmap, which is the same object as snip.
    /// </summary>
    private void Save(Bitmap bitmap)
    {
      using (bitmap) {
        var canvas = new Bitmap(bitmap.Width + lineSize * 2, bitmap.Height + lineSize * 2);
        var graphics = Graphics.FromImage(canvas);
        graphics.DrawImage(bitmap, new Rectangle(lineSize, lineSize, bitmap.Width, bitmap.Height),
          new Rectangle(0, 0, bitmap.Width, bitmap.Height), GraphicsUnit.Pixel);
        if (CurrentSettings.useBorders) {
          // The pen is lineSize * 2 wide and centred on the enlarged canvas's edges, so the border
          // fills the lineSize margin around the snip.
          var pen = new Pen(BorderColorType.None, lineSize * 2);
          var topLeft = new PointF(0f, 0f);
          var topRight = new PointF(canvas.Width, 0f);
          var bottomRight = new PointF(canvas.Width, canvas.Height);
          var bottomLeft = new PointF(0f, canvas.Height);
          graphics.DrawLine(pen, topLeft, topRight);
          graphics.DrawLine(pen, topRight, bottomRight);
          graphics.DrawLine(pen, bottomRight, bottomLeft);
          graphics.DrawLine(pen, bottomLeft, topLeft);
          pen.Dispose();
        }
        using (canvas)
        using (graphics) {
          // An existing file is deleted first so the save replaces it.
          if (File.Exists(filePath)) File.Delete(filePath);
          ImageFormat format = ImageFormat.Png;
          // The extension picks a GDI+ format; ".png" and anything unmatched keep Png.
          switch (extension) {
            case ".jpg":
              format = ImageFormat.Jpeg;
              break;

            case ".gif":
              format = ImageFormat.Gif;
              break;

            case ".tif":
              format = ImageFormat.Tiff;
              break;
          }
          ImageCodecInfo codec = null;
          // Keeps the last encoder whose FormatID matches; codec stays null when none does.
          foreach (ImageCodecInfo info in ImageCodecInfo.GetImageEncoders()) {
            if (info.FormatID == format.Guid) codec = info;
          }
          // The quality parameter is applied only when optimisation is on and an encoder was
          // found; otherwise the format's default encoding is used.
          if (CurrentSettings.optemizeImages && codec != null) {
            using (EncoderParameters parameters = new EncoderParameters(1)) {
              parameters.Param[0] = new EncoderParameter(Encoder.Quality, (long)CurrentSettings.imageQuality);
              canvas.Save(filePath, codec, parameters);
            }
          } else {
            canvas.Save(filePath, format);
          }
        }
      }
    }

    /// <summary>
    /// Builds "_" plus eight random characters and the extension; while File.Exists finds that name
    /// it tries "_name_0", "_name_1" and so on, e.g. "_aB3dE9fQ.png" then "_aB3dE9fQ_0.png". Any
    /// exception yields "CannotBeNull" plus the extension.
    /// </summary>
    public string uniqueName(string extension)
    {
      try {
        string name = "_" + randomString(8);
        string text = name + extension;
        for (int i = 0; File.Exists(text); i++) {
          text = name + "_" + i.ToString() + extension;
        }
        return text.FixFileNameString(false);
      } catch {
        return "CannotBeNull" + extension;
      }
    }

    /// <summary>
    /// Path.GetRandomFileName gives an 8.3 name of letters and digits, eleven characters once the
    /// dot is removed; each is uppercased, lowercased again on a coin flip, and the first length of
    /// them are kept, so a length above eleven still returns eleven.
    /// </summary>
    private string randomString(int length)
    {
      try {
        string letters = Path.GetRandomFileName().Replace(".", "");
        Random random = new Random();

        return new string(letters.Select(s => s.ToString().ToUpper()).Select(delegate (string s) {
          if (random.Next(2) != 0) {
            return s;
          }
          return s.ToLower();
        }).ToArray().Select(s => char.Parse(s)).Take(length).ToArray());
      } catch {
        throw;
      }
    }

    /// <summary>
    /// The first pair's Key is read as success and its Value as the link, which is stored and shown
    /// even when Key is false. This and the other async services start on the worker thread in
    /// frmUpload_Load, so UI changes go through SetInvoke.
    /// </summary>
    async Task fstUploadService(string filePath)
    {
      try {
        var response = await UploadServices.FTS_UploadAsync(filePath);
        if (!response.First().Key) {
          imgHostrUpload = false;
          SetInvoke.Invoke(this, () => { lblThirdPartyStatus.Visible = false; });
        }
        fstLink = response.First().Value;
        SetInvoke.Text(this, txtImgHostrLink, fstLink);
        this.BringToFront();
        // The first service to finish while autoCopyLink is set clears it and copies every link
        // gathered so far, on the form's thread (the clipboard needs it). Later services then skip
        // the copy.
        if (autoCopyLink) {
          autoCopyLink = false;
          SetInvoke.Invoke(this, () => Clipboard.SetText(fstLink.NewLine(ftpLink, dropboxLink, googledriveLink, onedriveLink, s3Link, webrequestLink)));
          this.BringToFront();
        }
        // The status label hides only after a successful upload with a valid license; otherwise,
        // outside manual mode, it shows the failure text.
        if (imgHostrUpload && license != null && license.isValid) {
          SetInvoke.Hide(this, lblThirdPartyStatus);
        } else {
          if (!uploadManual) SetInvoke.Text(this, lblThirdPartyStatus, "FREE SNIPPING TOOL FAILED");
        }
      } catch {
        // A rethrown exception faults the returned task, and Task.WaitAll in frmUpload_Load then
        // throws before finish is reached.
        throw;
      }
    }

    /// <summary>
    /// Wraps the synchronous FTP upload in a task and waits for it. On success the out URL becomes
    /// ftpLink; errors inside the task are swallowed, and an error while starting or waiting only
    /// hides the status label.
    /// </summary>
    private void ftpUploadService(string filePath)
    {
      try {
        Task upload = ((Action)delegate {
          try {
            if (UploadServices.FTP_Upload(filePath, ftpAddress, ftpUsername, ftpPassword, out ftpFinalUrl)) {
              ftpLink = ftpFinalUrl;
              this.BringToFront();
              if (autoCopyLink) {
                autoCopyLink = false;
                SetInvoke.Invoke(this, () => Clipboard.SetText(fstLink.NewLine(ftpLink, dropboxLink, googledriveLink, onedriveLink, s3Link, webrequestLink)));
                this.BringToFront();
              }
              SetInvoke.Invoke(this, () => lblThirdPartyStatus.Visible = false);
            } else {
              SetInvoke.Invoke(this, () => { lblThirdPartyStatus.Visible = false; });
            }
          } catch { }
        }).IsAsyncTask();

        upload.Wait();
      } catch {
        SetInvoke.Invoke(this, () => { lblThirdPartyStatus.Visible = false; });
      }
    }

    private async Task dropboxUploadService(string filePath)
    {
      try {
        var response = await UploadServices.DB_UploadAsync(filePath);
        // The first Value is stored without checking its Key; the copy-once step matches
        // fstUploadService.
        dropboxLink = response.First().Value;
        this.BringToFront();
        if (autoCopyLink) {
          autoCopyLink = false;
          SetInvoke.Invoke(this, () => Clipboard.SetText(fstLink.NewLine(ftpLink, dropboxLink, googledriveLink, onedriveLink, s3Link, webrequestLink)));
          this.BringToFront();
        }
        SetInvoke.Invoke(this, () => { lblThirdPartyStatus.Visible = false; });
      } catch {
        throw;
      }
    }

    private async Task googledriveUploadService(string filePath)
    {
      try {
        var response = await UploadServices.GD_UploadAsync(filePath);
        // Unlike Dropbox and S3, a false Key leaves googledriveLink unchanged and turns
        // googledriveUpload off.
        if (response.First().Key) {
          googledriveLink = response.First().Value;
        } else {
          googledriveUpload = false;
          SetInvoke.Invoke(this, () => { lblThirdPartyStatus.Visible = false; });
        }
        this.BringToFront();
        if (autoCopyLink) {
          autoCopyLink = false;
          SetInvoke.Invoke(this, () => Clipboard.SetText(fstLink.NewLine(ftpLink, dropboxLink, googledriveLink, onedriveLink, s3Link, webrequestLink)));
          this.BringToFront();
        }
        SetInvoke.Invoke(this, () => { lblThirdPartyStatus.Visible = false; });
      } catch {
        throw;
      }
    }

    private async Task s3UploadService(string filePath)
    {
      try {
        var response = await UploadServices.S3_UploadAsync(filePath);
        // As with Dropbox, the first Value is stored without checking its Key.
        s3Link = response.First().Value;
        this.BringToFront();
        if (autoCopyLink) {
          autoCopyLink = false;
          SetInvoke.Invoke(this, () => Clipboard.SetText(fstLink.NewLine(ftpLink, dropboxLink, googledriveLink, onedriveLink, s3Link, webrequestLink)));
          this.BringToFront();
        }
        SetInvoke.Invoke(this, () => { lblThirdPartyStatus.Visible = false; });
      } catch {
        throw;
      }
    }

    private void webrequestUploadService(string filePath)
    {
      try {
        // Blocks on the web request task and takes its first Value; this service never copies to
        // the clipboard. The using disposes the completed task, and an exception propagates into
        // the worker thread in frmUpload_Load.
        using (var response = UploadServices.WR_UploadAsync(filePath)) {
          response.Wait();
          webrequestLink = response.Result.First().Value;
          this.BringToFront();
          SetInvoke.Invoke(this, () => { lblThirdPartyStatus.Visible = false; });
        }
      } catch {
        throw;
      }
    }

    void finish(string title, string message)
    {
      // The UI switch runs on a new STA thread, with each change passed through SetInvoke. title
      // goes to lblStatus; message only decides, together with showNotification, whether
      // DelayAction is called.
      finishThread = new Thread(() => {
        SetInvoke.Text(this, lblStatus, title);
        SetInvoke.Hide(this, progressBar1, button1);
        SetInvoke.Show(this, btnCopy, btnOpen);
        // The success panel comes up as in manual mode, with File URL and Open Folder shown above.
        SetInvoke.Hide(this, panelUploading, panelFailed);
        SetInvoke.Show(this, panelSuccess, chkAutoCopyLink);
        if (CurrentSettings.showNotification && message.Trim() != "") {
          DelayAction();
        }
      });
      finishThread.SetApartmentState(ApartmentState.STA);
      finishThread.Start();
    }

    async Task DelayAction()
    {
      // Returns a task that completes after six seconds and does nothing else; finish does not
      // await it.
      await Task.Delay(new TimeSpan(0, 0, 6));
    }

    void updateTitle(string title)
    {
      // Sets lblStatus from any thread through SetInvoke.
      SetInvoke.Invoke(this, () => lblStatus.Text = title);
    }

    private void copyFTPLinkToolStripMenuItem1_Click(object sender, EventArgs e)
    {
      // These handlers back the context-menu items that btnCopyLinks_LinkClicked adds only for
      // non-empty links.
      Clipboard.SetText(ftpLink);
    }

    private void copyDropboxLinkToolStripMenuItem1_Click(object sender, EventArgs e)
    {
      Clipboard.SetText(dropboxLink);
    }

    private void copyGoogleDriveLinkToolStripMenuItem1_Click(object sender, EventArgs e)
    {
      Clipboard.SetText(googledriveLink);
    }

    private void copyOneDriveLinkToolStripMenuItem1_Click(object sender, EventArgs e)
    {
      Clipboard.SetText(onedriveLink);
    }

    private void copyS3LinkToolStripMenuItem1_Click(object sender, EventArgs e)
    {
      Clipboard.SetText(s3Link);
    }

    private void copyWebRequestLinkToolStripMenuItem1_Click(object sender, EventArgs e)
    {
      Clipboard.SetText(webrequestLink);
    }

    private void copyFreeSnippingToolLinkToolStripMenuItem_Click(object sender, EventArgs e)
    {
      Clipboard.SetText(fstLink);
    }

    private void frmUpload_KeyPress(object sender, KeyPressEventArgs e)
    {
      // KeyPreview is set, so Escape closes the form whichever control has focus.
      if (e.KeyChar == (char)Keys.Escape) this.Close();
    }

    private void btnSaveImage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      try {
        // Opens the saved file's location and keeps the form on top; any error is ignored.
        filePath.OpenLocation();
        this.BringToFront();
        TopMost = true;
      } catch { }
    }

    void closeTimer()
    {
      // Detaches timer_Elapsed before stopping and disposing, so the first Elapsed ends the timer;
      // FormClosing calls this too so the timer is released with the form.
      timer.Elapsed -= timer_Elapsed;
      timer.Stop();
      timer.AutoReset = false;
      timer.Dispose();
    }

    private void timer_Elapsed(object sender, ElapsedEventArgs e)
    {
      closeTimer();
    }

    private void frmUpload_FormClosing(object sender, FormClosingEventArgs e)
    {
      closeTimer();
    }

    private void btnCopy_Click(object sender, EventArgs e)
    {
      try {
        // The share text wins once an FST link exists; otherwise the joined links are copied
        // unless autoCopyLink is still set, in which case nothing happens. Clipboard.SetText
        // rejects null or empty text, and that or any other exception shows the warning.
        if (fstLink.NotEmpty() && share.NotEmpty()) {
          Clipboard.SetText(share);
        } else if (!autoCopyLink) {
          Clipboard.SetText(fstLink.NewLine(ftpLink, dropboxLink, googledriveLink, onedriveLink, s3Link, webrequestLink));
        } else {
          return;
        }
      } catch {
        MessageBox.Show("Cannot be shortened at the moment, upload list not completed yet.", "Free Snipping Tool", MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
      this.BringToFront();
    }

    private void btnOpen_Click(object sender, EventArgs e)
    {
      // outputFolder is the saved file's directory when the settings left it empty.
      outputFolder.OpenLocation();
    }

    private void chkAutoCopyLink_CheckedChanged(object sender, EventArgs e)
    {
      // Checking the box copies all links gathered so far; unchecking does nothing.
      if (startComplete) {
        if (chkAutoCopyLink.Checked) {
          Clipboard.SetText(fstLink.NewLine(ftpLink, dropboxLink, googledriveLink, onedriveLink, s3Link, webrequestLink));
        }
      }
    }
  }
}
