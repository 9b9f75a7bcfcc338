/*
 * Runs the main window of a screen-snipping app. It takes a snip through a separate snip form,
 * lets the user draw on it with a pen, a highlighter or shapes, saves it to disk and sends the
 * saved file to several upload services. LoadSettings copies stored settings into fields when the
 * form loads and after the options dialog closes, and the drawing, saving and upload methods read
 * those fields. The picture box image is the one working bitmap: the mouse handlers draw into it,
 * Save writes it, and the filePath that Save sets is what Upload sends. Each upload service
 * reports its result to the UI thread through Invoke and then starts a link-saving thread kept in
 * linkThread, which the save handlers pause around their disk writes.
 */
using Free_Snipping_Tool.Classes;
using Free_Snipping_Tool.Utils;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Utils;

namespace Free_Snipping_Tool
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Builds the designer controls first, then reads the process command line, where element 0
        /// is the program path. When the first real argument is exactly /autoStart, the window
        /// starts minimized and the toolbar's target position becomes (100, 100). Otherwise
        /// defaultLocation stays Point.Empty, which frmMain_Load applies as (0, 0).
        /// </summary>
        public frmMain()
        {
            InitializeComponent();
            string[] args = Environment.GetCommandLineArgs();
            if (args.Length > 1)
            {
                if(args[1] == "/autoStart")
                {
                    this.WindowState = FormWindowState.Minimized;
                    this.defaultLocation = new Point(100, 100);
                }
            }

            // The designer leaves the two tray items below without handlers, so they are wired
            // here: one shows the window, the other allows closing and then closes.
            notifyIcon1.ContextMenuStrip = contextMenuStrip1;
            this.mainToolStripMenuItem.Click += new EventHandler(this.mainToolStripMenuItem_Click);
            this.exitToolStripMenuItem.Click += new EventHandler(this.exitToolStripMenuItem_Click);
            // A chosen line width hides the width picker again.
            this.lineWidthControl1.ButtonClick += new EventHandler(this.UserControl_ButtonClick);
        }
        /// <summary>
        /// Last stored link for each service, read from settings by LoadSettings. A non-empty value
        /// makes its Links menu item visible, and it is the text that item copies.
        /// </summary>
        private string ftpLink = "";
        private string dropboxLink = "";
        private string googledriveLink = "";
        private string onedriveLink = "";
        private string s3Link = "";
        private string webrequestLink = "";

        /// <summary>
        /// These are overwritten from settings by LoadSettings, so the initial values only hold
        /// until the form loads.
        /// </summary>
        private bool optemizeImages = true;
        private bool printScreen = true;
        private bool openFileLocation = true;
        private string filenameFormat = "";
        /// <summary>
        /// Receives the Print Screen registration from Subscribe on every LoadSettings call.
        /// </summary>
        private RegisterHotKeyClass _RegisKey = new RegisterHotKeyClass();

        /// <summary>
        /// Save compares saveAs with the string "1" to choose between the save dialog and an
        /// automatic name in outputFolder.
        /// </summary>
        private string saveAs = "";
        private string outputFolder = "";

        private List<Tuple<Point, Point>> _lines = new List<Tuple<Point, Point>>();
        private Point _origin = Point.Empty;
        private Point _terminus = Point.Empty;

        List<Tuple<Point, Point>> circle_lines = new List<Tuple<Point, Point>>();
        private Pen _Pen = new Pen(Color.Black);

        private List<Point> pList = new List<Point>();
        private List<List<Point>> hLines = new List<List<Point>>();
        protected Rectangle _selection = Rectangle.Empty;

        private bool uploadAuto = true;

        /// <summary>
        /// Kept as a field because Save reads sfd.FileName twice: once to write the file and once
        /// to set filePath.
        /// </summary>
        private SaveFileDialog sfd;
        private string fileName;
        /// <summary>
        /// filePath stays null until the first Save that completes without an exception, and
        /// btnUpload_Click refuses to upload while it is null.
        /// </summary>
        private string filePath;
        private string tempFilePath;
        private string extension;
        private string fstLink;

        /// <summary>
        /// Extra milliseconds to wait before a snip, set by delayStart from the Delay menu. It is 0
        /// until a delay item is chosen.
        /// </summary>
        private int delay;

        /// <summary>
        /// Colours from settings for the two freehand tools. ToolPen draws the highlighter colour
        /// at alpha 128.
        /// </summary>
        private Color highlighterColor;
        private Color penColor;

        /// <summary>
        /// The snip as it was captured. The picture box only ever gets copies of it, so drawings
        /// never reach this bitmap and Reset can restore from it.
        /// </summary>
        private Bitmap originalImage;

        /// <summary>
        /// Stroke width in pixels for every tool. It comes from settings, is replaced from the
        /// width picker when that hides, and is written back to settings when the form closes.
        /// </summary>
        private int lineSize;

        private bool showSaveFileOption;

        private bool uploadManual;

        FolderBrowserDialog fbd;

        /// <summary>
        /// Upload switches from settings. btnUpload_Click checks ftpUpload and webrequestUpload
        /// itself, while dropboxUpload and googledriveUpload are checked inside their service
        /// methods.
        /// </summary>
        private bool ftpUpload;
        private bool dropboxUpload;
        private bool googledriveUpload;
        private bool webrequestUpload;

        /// <summary>
        /// While this is false, OnFormClosing cancels any close and minimizes the window instead.
        /// </summary>
        private bool allowClose;

        /// <summary>
        /// Native cursor handles from LoadImage. A handle is IntPtr.Zero when its .cur file could
        /// not be loaded, and pictureBox1_MouseEnter then uses the default cursor.
        /// </summary>
        private IntPtr penCursor;
        private IntPtr highlighterCursor;
        /// <summary>
        /// LoadImage arguments: load the image as a cursor, and treat the name as a file path
        /// rather than a module resource.
        /// </summary>
        private const int IMAGE_CURSOR = 2;
        private const uint LR_LOADFROMFILE = 16;

        private Point defaultLocation;
        private Thread linkThread;

        private bool showCustomCursor;
        /// <summary>
        /// True only between a left-button press made with a tool active and the matching release.
        /// </summary>
        private bool draw;
        private Color color;
        private int _x;
        private int _y;
        private int _w;
        private int _h;
        private IntPtr cursor;

        /// <summary>
        /// Tool flags read by the mouse handlers. Pen and highlighter draw freehand while the mouse
        /// moves; line, circle, rectangle and arrow draw one shape from press to release.
        /// </summary>
        private bool pen;
        private bool highlighter;
        private bool line;
        private bool circle;
        private bool rectangle;
        private bool arrow;

        /// <summary>
        /// For shapes, start stays at the press point and end follows the mouse. For freehand
        /// tools, start moves to each new mouse position so the next segment joins the last one.
        /// </summary>
        private Point start;
        private Point end;

        private bool ctrlPressed;
        private bool clearDrawing;
        private bool spaceUpped;

        /// <summary>
        /// Win32 LoadImage, used here to read .cur files from disk into cursor handles.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "LoadImage", CharSet = CharSet.Auto, SetLastError = true)]
        internal static extern IntPtr LoadImage(IntPtr hinst, string lpszName, uint uType, int cxDesired, int cyDesired, uint fuLoad);

        /// <summary>
        /// Adds the CS_NOCLOSE class style, which disables Close on the window's system menu. Any
        /// close request that still arrives is handled by OnFormClosing.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                const int CS_NOCLOSE = 0x200;
                CreateParams parameters = base.CreateParams;

                parameters.ClassStyle = parameters.ClassStyle | CS_NOCLOSE;

                return parameters;
            }
        }

        /// <summary>
        /// FTP connection values from settings. ftpUploadService treats an empty ftpAddress as a
        /// failed upload. When ftpFinalUrl is not blank, it is passed as Upload's second argument
        /// and copied to the clipboard on success.
        /// </summary>
        private string ftpAddress = "";
        private string ftpUsername = "";
        private string ftpPassword = "";
        private string ftpFinalUrl = "";
        
        /// <summary>
        /// This runs before the FormClosing handlers. It can cancel and minimize, but
        /// base.OnFormClosing still raises FormClosing, so frmMain_FormClosing runs on refused
        /// closes as well.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if(!allowClose)
            {
                this.WindowState = FormWindowState.Minimized;
                e.Cancel = true;
            }
            base.OnFormClosing(e);
        }

        //Show myself
        private void mainToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            // Show yourself (the hidden form)
            this.ShowMe();
        }

        //Close the app
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close the form, which closes the application.
            this.allowClose = true;
            // allowClose has to be set before Close is called, or OnFormClosing would cancel the
            // close and minimize instead.
            this.Close();
        }

        /// <summary>
        /// A SingleInstance.WM_SHOWFIRSTINSTANCE message brings this window forward and is not
        /// passed on. Every other message goes to the base handler.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            //  Restore app and bring it to the front
            if (m.Msg == SingleInstance.WM_SHOWFIRSTINSTANCE)
            {
                ShowMe();
            }
            else
                base.WndProc(ref m);
        }

        /// <summary>
        /// Restores and raises the window. Switching TopMost on and then off lifts it above other
        /// windows once without keeping it on top.
        /// </summary>
        internal void ShowMe()
        {
            // Make sure we are visible.
            if (WindowState == FormWindowState.Minimized)
            {
                Show();
                WindowState = FormWindowState.Normal;
            }
            // Else if we are already visible, simply bring our application to the foreground.
            this.WindowState = FormWindowState.Normal;
            BringToFront();
            Activate();
            this.TopMost = true;
            this.TopMost = false;
            //Show in taskbar
            ShowInTaskbar = true;

        }

        /// <summary>
        /// The options dialog is modal, so LoadSettings runs only after it closes and then reloads
        /// every setting field.
        /// </summary>
        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmOptions options = new frmOptions();
            options.ShowDialog();
            LoadSettings();
        }

        /// <summary>
        /// Hides the window and blocks the UI thread for 500 ms plus the chosen delay, then shows
        /// the modal snip form. For example, a 3-second delay makes the thread sleep 3500 ms. When
        /// the snip form's Snip is null, the picture and the original stay as they were.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            this.Hide();
            // The pause gives the hidden window time to leave the screen before the snip overlay
            // captures it; the delay chosen in the Delay menu is added to it.
            System.Threading.Thread.Sleep(500 + delay);
            frmSnip snip = new frmSnip();

            // The snip is taken from the toolbar and from the tray alike; a taken snip becomes the
            // picture and the original that Reset restores.
            snip.ShowDialog();
            if (snip.Snip != null)
            {
                originalImage = snip.Snip;
                pictureBox1.Image = new Bitmap(originalImage);
            }
            this.Show();
        }

        /// <summary>
        /// Moves the toolbar to defaultLocation, loads the two cursors from the Resources folder
        /// beside the executable, and reads settings, which also registers the Print Screen hotkey.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            if (toolStrip1.Location != defaultLocation)
            {
                toolStrip1.Location = defaultLocation;
            }

            penCursor = LoadImage(System.IntPtr.Zero, Application.StartupPath + "\\Resources\\pencursor.cur", IMAGE_CURSOR, 0, 0, LR_LOADFROMFILE);
            highlighterCursor = LoadImage(System.IntPtr.Zero, Application.StartupPath + "\\Resources\\highlightercursor.cur", IMAGE_CURSOR, 0, 0, LR_LOADFROMFILE);
            LoadSettings();
        }

        #region Capture

        /// <summary>
        /// Writes the bitmap either through a save dialog, when saveAs is "1", or under an
        /// eight-character random name with a .png extension in outputFolder. On success it sets
        /// fileName, extension and filePath, and btnUpload_Click sends that filePath. Any exception
        /// is shown in a message box, and filePath then keeps its earlier value.
        /// </summary>
        private void Save(Bitmap bitmap)
        {
            try
            {
                string defaultFilesSaveLocation = this.outputFolder;

                if (this.saveAs == "1")
                {
                    sfd = new SaveFileDialog { InitialDirectory = outputFolder };
                    sfd.ShowDialog(this);
                    // A dialog closed without choosing a name leaves FileName empty, and then
                    // nothing is written here.
                    if (sfd.FileName.Length > 1)
                    {
                        defaultFilesSaveLocation = Path.GetDirectoryName(sfd.FileName);
                        // With ShowSaveFileOption on, choosing a different folder in the dialog
                        // makes it outputFolder for later saves. That lasts until LoadSettings
                        // reads the stored folder again.
                        if (this.showSaveFileOption && sfd.InitialDirectory != defaultFilesSaveLocation)
                        {
                            this.outputFolder = defaultFilesSaveLocation;
                        }

                        fileName = Path.GetFileName(sfd.FileName);

                        //Captures the bitmap and saves it to the users computer
                        bitmap.Save(sfd.FileName);
                    }
                }
                else
                {
                    if (this.printScreen)
                    {
                        fileName = this.uniqueName(".png");
                    }
                    else
                    {
                        fileName = this.uniqueName(".png");
                    }

                    string newFileName = outputFolder + @"\" + fileName;

                    // Save the screenshot to the specified path
                    bitmap.Save(newFileName);
                }



                // With OpenFileLocation on, Process.Start opens outputFolder in the shell.
                if (openFileLocation == true)
                {
                    //Show the location of the file
                    System.Diagnostics.Process.Start(outputFolder);
                }

                // The extension comes from the text of RawFormat: the text is lowercased, cut at
                // the first comma, stripped of '[' and trimmed. For example, ImageFormat.Png
                // prints as "Png", which gives ".png".
                extension = "." + bitmap.RawFormat.ToString().ToLower().Split(new char[] { ',' }).First().Replace("[", "").Trim();
                // A file saved through the dialog is kept where the user put it.
                filePath = this.saveAs == "1" && sfd.FileName.Length > 1 ? sfd.FileName : outputFolder + @"\" + fileName;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        //Fst
        private async void fstUploadService(string filePath)
        {
            // The optimizer runs synchronously here, before the first await, so it runs on the
            // thread that called the method before the upload begins.
            try
            {
                #region Optemize image
                OptemizeImage optemizeImage = new OptemizeImage();
                // When the OptimizeImages setting is on, waits for the optimizer to finish before
                // copying. Any failure is ignored, so the upload goes ahead with the file as it is.
                if (this.optemizeImages)
                    optemizeImage.Optemize(filePath).Wait();
                #endregion
            }
            catch { }

            Dictionary<bool, string> response = new Dictionary<bool, string>();

            var fstLinks = new List<string>();
            // The upload goes from a copy under a fresh random name in a temp folder, so the saved
            // file keeps its own name and place.
            Temp tempDirectory = new Temp();
            string tempFilePath = Path.Combine(tempDirectory.CreateFolder(), uniqueName(Path.GetExtension(filePath)));
            File.Copy(filePath, tempFilePath);
            fst fstService = new fst();
            // The response is read as one entry: its key tells success, and its value is the link
            // on success or the error text on failure, as the two branches below use it.
            response = await fstService.Upload(tempFilePath);
            fstLinks.Add(string.Format("FreeSnippingTool,{0},{1}", response.First().Key, response.First().Value));

            if (response.First().Key)
            {
                this.Invoke((MethodInvoker)(() =>
                {
                    finish("free snipping", response.First().Value);
                }));
            }
            else
            {
                this.Invoke((MethodInvoker)(() =>
                {
                    notifyIcon1.ShowBalloonTip(5, "Uploading failed!", response.First().Value, ToolTipIcon.Error);
                }));
            }

            // Each upload service stores its own link-saving thread in the shared field
            // linkThread. The last one started replaces the earlier ones, and only that one is
            // paused by the save handlers.
            linkThread = new Thread(FreeSnippingToolLinkUtil.Save);
            linkThread.Start();
        }
        //FTP
        private void ftpUploadService(string filePath)
        {
            // Called without await, so ftp.Upload runs on the calling thread. btnUpload_Click only
            // calls this method when the ftpUpload setting is on.
            try
            {
                if (ftpAddress != "")
                {
                    UploadFTP ftp = new UploadFTP(ftpAddress, ftpUsername, ftpPassword);
                    if (!string.IsNullOrWhiteSpace(ftpFinalUrl))
                        ftp.Upload(filePath, ftpFinalUrl);
                    else
                        ftp.Upload(filePath);

                    this.Invoke((MethodInvoker)(() =>
                    {
                        finish("ftp", ftpFinalUrl);
                    }));
                }
                else
                {
                    this.Invoke((MethodInvoker)(() =>
                    {
                        notifyIcon1.ShowBalloonTip(5, "Uploading failed!", "The image could not be uploaded to: ftp", ToolTipIcon.Error);
                    }));
                }
            }
            catch (Exception)
            {
                this.Invoke((MethodInvoker)(() =>
                {
                    notifyIcon1.ShowBalloonTip(5, "Uploading failed!", "The image could not be uploaded to: ftp", ToolTipIcon.Error);
                }));
                // After the balloon the FTP upload stops there: its link thread below is never
                // started, and the other uploads still run.
                return;
            }
            linkThread = new Thread(FtpLinkUtil.Save);
            linkThread.Start();
        }
        //Dropbox
        private async void dropboxUploadService(string filePath)
        {
            // btnUpload_Click calls this on every upload, and the dropboxUpload setting is checked
            // here instead. The link-saving thread at the end starts whether or not anything was
            // sent.
            Dictionary<bool, string> response = new Dictionary<bool, string>();
            var dropboxLinks = new List<string>();
            if (this.dropboxUpload)
            {
                Temp tempDirectory = new Temp();
                string tempFilePath = Path.Combine(tempDirectory.CreateFolder(), uniqueName(Path.GetExtension(filePath)));
                File.Copy(filePath, tempFilePath);
                dropbox dropbox = new dropbox();
                response = await dropbox.Upload(tempFilePath);
                dropboxLinks.Add(string.Format("Dropbox,{0},{1}", response.First().Key, response.First().Value));

                if (response.First().Key)
                {
                    this.Invoke((MethodInvoker)(() =>
                    {
                        finish("dropbox", response.First().Value);
                    }));
                }
                else
                {
                    this.Invoke((MethodInvoker)(() =>
                    {
                        notifyIcon1.ShowBalloonTip(5, "Uploading failed!", response.First().Value, ToolTipIcon.Error);
                    }));
                }
            }

            linkThread = new Thread(DropboxLinkUtil.Save);
            linkThread.Start();
        }

        //GoogleDrive
        private async void googledriveUploadService(string filePath)
        {
            // Same flow as Dropbox. It is gated by the googledriveUpload field, which LoadSettings
            // reads from the googledrivelUpload setting.
            Dictionary<bool, string> response = new Dictionary<bool, string>();
            var googleLinks = new List<string>();
            if (this.googledriveUpload)
            {
                Temp tempDirectory = new Temp();
                string tempFilePath = Path.Combine(tempDirectory.CreateFolder(), uniqueName(Path.GetExtension(filePath)));
                File.Copy(filePath, tempFilePath);
                googledrive googledrive = new googledrive();

                response = await googledrive.Upload(tempFilePath);
                googleLinks.Add(string.Format("Google Drive,{0},{1}", response.First().Key, response.First().Value));

                if (response.First().Key)
                {
                    this.Invoke((MethodInvoker)(() =>
                    {
                        finish("googledrive", response.First().Value);
                    }));
                }
                else
                {
                    this.Invoke((MethodInvoker)(() =>
                    {
                        notifyIcon1.ShowBalloonTip(5, "Uploading failed!", response.First().Value, ToolTipIcon.Error);
                    }));
                }
            }

            linkThread = new Thread(GoogleDriveLinkUtil.Save);
            linkThread.Start();
        }

        //Webrequest
        private async void webrequestUploadService(string filePath)
        {
            // Sends the saved file itself rather than a temp copy. It calls finish directly, since
            // finish marshals its work to the UI thread itself.
            Dictionary<bool, string> response = await UploadServices.WR_UploadAsync(filePath);
            if (response.First().Key)
            {
                finish("webrequest", response.First().Value);
            }
            else
            {
                this.Invoke((MethodInvoker)(() =>
                {
                    notifyIcon1.ShowBalloonTip(5, "Uploading failed!", response.First().Value, ToolTipIcon.Error);
                }));
            }

            linkThread = new Thread(WebRequestLinkUtil.Save);
            linkThread.Start();
        }

        /// <summary>
        /// Runs its UI work through Invoke, so any service can call it from any thread. An empty
        /// message shows the balloon without touching the clipboard. Each success stops the shared
        /// loading animation, so the first service to succeed hides it while others may still be
        /// running; a failure leaves it running.
        /// </summary>
        private void finish(string title, string message)
        {
            this.Invoke((MethodInvoker)(() =>
            {
                notifyIcon1.ShowBalloonTip(5, "Uploading done!", "The image has been uploaded to: " + title, ToolTipIcon.Info);
                if (!string.IsNullOrEmpty(message))
                    Clipboard.SetText(message);
                //Stop loading animation
                loading.Visible = false;
                timer1.Stop();
                label5.Visible = false;
            }));
        }

        private void SaveToFTP(string file)
        {
            FreeSnippingToolLinkUtil.Save();
        }

        /// <summary>
        /// Re-registers the hotkey, then copies every setting into its field. The Links menu items
        /// are only switched on here and never off.
        /// </summary>
        private void LoadSettings()
        {
            this.Subscribe();
            //Checked the auto copy settings option
            this.uploadAuto = Properties.Settings.Default.AutoSave;
            //FileName formatting
            this.filenameFormat = Properties.Settings.Default.SaveFormat;
            this.showSaveFileOption = Properties.Settings.Default.ShowSaveFileOption;

            this.printScreen = Properties.Settings.Default.Print_Sreen;
            this.openFileLocation = Properties.Settings.Default.OpenFileLocation;

            this.optemizeImages = Properties.Settings.Default.OptimizeImages;

            this.saveAs = Properties.Settings.Default.SaveAs;
            this.outputFolder = Properties.Settings.Default.OutputFolder;

            this.dropboxLink = Properties.Settings.Default.dropboxLink;
            this.googledriveLink = Properties.Settings.Default.googledriveLink;
            this.onedriveLink = Properties.Settings.Default.onedriveLink;
            this.s3Link = Properties.Settings.Default.s3Link;
            this.webrequestLink = Properties.Settings.Default.webrequestLink;

            this.ftpLink = Properties.Settings.Default.ftpLink;
            this.fstLink = Properties.Settings.Default.fstLink;

            // Each non-empty link makes both its copy item and the Links drop-down visible. If
            // every link is empty, neither is changed.
            if (fstLink != "")
            {
                copyFreeSnippingToolLinkToolStripMenuItem.Visible = true;
                btnLinks.Visible = true;
            }

            if (ftpLink != "")
            {
                btnLinks.Visible = true;
                copyFTPLinkToolStripMenuItem1.Visible = true;
            }

            if (dropboxLink != "")
            {
                btnLinks.Visible = true;
                copyDropboxLinkToolStripMenuItem1.Visible = true;
            }
            if (googledriveLink != "")
            {
                btnLinks.Visible = true;
                copyGoogleDriveLinkToolStripMenuItem1.Visible = true;
            }
            if (onedriveLink != "")
            {
                btnLinks.Visible = true;
                copyOneDriveLinkToolStripMenuItem1.Visible = true;
            }
            if (s3Link != "")
            {
                btnLinks.Visible = true;
                copyS3LinkToolStripMenuItem1.Visible = true;
            }
            if (webrequestLink != "")
            {
                btnLinks.Visible = true;
                copyWebRequestLinkToolStripMenuItem1.Visible = true;
            }

            this.highlighterColor = Properties.Settings.Default.HighlighterColor;
            this.penColor = Properties.Settings.Default.PenColor;

            this.lineSize = Properties.Settings.Default.Line_Size;

            this.uploadManual = Properties.Settings.Default.ManuallyTriggerUpload;

            this.ftpAddress = Properties.Settings.Default.ftpAddress;
            this.ftpUsername = Properties.Settings.Default.ftpUsername;
            this.ftpPassword = Properties.Settings.Default.ftpPassword;
            this.ftpFinalUrl = Properties.Settings.Default.ftpFinalUrl;

            this.dropboxUpload = Properties.Settings.Default.dropboxUpload;
            this.googledriveUpload = Properties.Settings.Default.googledrivelUpload;
            this.webrequestUpload = Properties.Settings.Default.webrequestUpload;
            this.ftpUpload = Properties.Settings.Default.ftpUpload;
        }

        /// <summary>
        /// Registers the Print Screen key when the Print_Sreen setting is on; the key takes a snip.
        /// </summary>
        private void Subscribe()
        {
            _RegisKey.Subscribe(Properties.Settings.Default.Print_Sreen, Keys.PrintScreen, this.btnTakeSnip_Click);
        }

        /// <summary>
        /// Ticks every 2000 ms while timer1 runs; btnUpload_Click starts it and finish stops it.
        /// For example, a text T becomes T., then T.., then T..., and the next tick trims all
        /// trailing dots back to T.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // While an upload is under way, each tick adds a dot to the label, up to three.
            label5.Text = label5.Text.EndsWith("...") ? label5.Text.TrimEnd('.') : label5.Text + ".";
        }

        #endregion

        /// <summary>
        /// Each time the window is activated, it is pulled back if its top-left corner lies within
        /// 40 pixels of a screen edge.
        /// </summary>
        private void frmMain_Activated(object sender, EventArgs e)
        {
            insureVisible();
        }

        #region copylinks

        /// <summary>
        /// Opens fstLink, the link last read from settings, through the shell.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Specify that the link was visited.
            this.linkLabel1.LinkVisited = true;

            // Navigate to a URL.
            System.Diagnostics.Process.Start(fstLink);
        }
        private void copyDrToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Clipboard.Clear();
            Clipboard.SetText(dropboxLink);
        }
        /// <summary>
        /// Each copy handler puts on the clipboard the value LoadSettings last read, not the
        /// current stored setting.
        /// </summary>
        private void copyFTPLinkToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Clipboard.Clear();
            Clipboard.SetText(ftpLink);
        }

        private void copyDropboxLinkToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Clipboard.Clear();
            Clipboard.SetText(dropboxLink);
        }

        private void copyGoogleDriveLinkToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Clipboard.Clear();
            Clipboard.SetText(googledriveLink);
        }

        private void copyOneDriveLinkToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Clipboard.Clear();
            Clipboard.SetText(onedriveLink);
        }

        private void copyS3LinkToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Clipboard.Clear();
            Clipboard.SetText(s3Link);
        }

        private void copyWebRequestLinkToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Clipboard.Clear();
            Clipboard.SetText(webrequestLink);
        }
        #endregion
        /// <summary>
        /// Each delay item's Tag holds its seconds as text, and the switch turns that into
        /// milliseconds for btnNew_Click; for example, Tag "3" gives 3000. A Tag outside "0" to "5"
        /// leaves delay as it was. The button takes the chosen item's text, so the choice stays
        /// visible.
        /// </summary>
        private void delayStart(object sender, EventArgs e)
        {
            var delaySelectedItem = (ToolStripMenuItem)sender;
            string delaySelected = delaySelectedItem.Tag.ToString();

            btnDelay.Text = delaySelectedItem.Text;

            switch (delaySelected)
            {
                case "0":
                    delay = 0;
                    break;
                case "1":
                    delay = 1000;
                    break;
                case "2":
                    delay = 2000;
                    break;
                case "3":
                    delay = 3000;
                    break;
                case "4":
                    delay = 4000;
                    break;
                case "5":
                    delay = 5000;
                    break;
            }
        }

        /// <summary>
        /// Copies the working picture with its drawings, not the original snip.
        /// </summary>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            Clipboard.SetImage(pictureBox1.Image);
        }

        /// <summary>
        /// Saves the pen colour, line size and highlighter colour on every close attempt, including
        /// refused ones that end in minimizing.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Change mouse pointer to the standard arrow when the app is closed.
            this.Cursor = Cursors.Default;

            //Save settings
            Properties.Settings.Default.PenColor = penColor;
            Properties.Settings.Default.Line_Size = lineSize;
            Properties.Settings.Default.HighlighterColor = highlighterColor;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// The running link thread is paused during the disk write and the name copy, and resumed
        /// afterwards.
        /// </summary>
        private void saveUploadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (linkThread != null && linkThread.IsAlive)
            {
                linkThread.Suspend();
            }

            Save((Bitmap)pictureBox1.Image);
            fstLinkUtil.Copy(fileName);

            if (linkThread != null && linkThread.IsAlive)
            {
                linkThread.Resume();
            }
        }

        /// <summary>
        /// Same pause, save and resume order as the Save button.
        /// </summary>
        private void savToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (linkThread != null && linkThread.IsAlive)
            {
                linkThread.Suspend();
            }
            Save((Bitmap)pictureBox1.Image);

            if (linkThread != null && linkThread.IsAlive)
            {
                linkThread.Resume();
            }
        }

        /// <summary>
        /// Eight random characters plus the given extension; for example, ".png" gives a
        /// 12-character name.
        /// </summary>
        public string uniqueName(string extension)
        {
            return randomString(8) + extension;
        }

        private string randomString(int length)
        {
            const string allowedChars = "abcdefghijkmnopqrstuvwxyzABCDEFGHJKLMNOPQRSTUVWXYZ023456789";
            if (length < 0)
            {
                return "";
            }
            Random random = new Random();
            // Repeat yields the alphabet length times and each copy contributes one random
            // character, so length 8 gives 8 characters.
            return new string(Enumerable.Repeat(allowedChars, length).Select(s => s[random.Next(s.Length)]).ToArray());
        }

        /// <summary>
        /// Opens the editor with the working picture and outputFolder, without waiting for the
        /// editor to close.
        /// </summary>
        private void editPicture_Click(object sender, EventArgs e)
        {
            frmEdit frmeditor = new frmEdit((Bitmap)pictureBox1.Image, outputFolder);
            frmeditor.Show();
        }

        #region Pencil

        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            // A stroke or shape starts where the left button goes down, with a tool chosen.
            draw = e.Button == MouseButtons.Left && pictureBox1.Image != null && (pen || highlighter || line || circle || rectangle || arrow);
            // start and end both begin at the press point, so a click without movement gives a
            // shape of zero size.
            start = end = e.Location;
        }

        /// <summary>
        /// Freehand strokes go straight into the bitmap one segment at a time. Shapes only update
        /// end and repaint, leaving the bitmap alone until the button is released.
        /// </summary>
        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            if (!draw) return;
            if (pen || highlighter)
            {
                // Freehand: each move draws the piece from the last point onto the picture.
                using (Graphics graphics = Graphics.FromImage(pictureBox1.Image))
                using (Pen stroke = ToolPen())
                {
                    graphics.SmoothingMode = SmoothingMode.AntiAlias;
                    graphics.DrawLine(stroke, start, e.Location);
                }
                start = e.Location;
            }
            end = e.Location;
            pictureBox1.Invalidate();
        }

        private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            if (!draw) return;
            // draw is cleared before the repaint so pictureBox1_Paint does not draw the preview
            // again over the shape now in the bitmap.
            draw = false;
            end = e.Location;
            // A shape is drawn onto the picture once, from press to release.
            if (!pen && !highlighter)
            {
                using (Graphics graphics = Graphics.FromImage(pictureBox1.Image))
                {
                    DrawShape(graphics);
                }
            }
            pictureBox1.Invalidate();
        }

        private void pictureBox1_MouseLeave(object sender, EventArgs e)
        {
            pictureBox1.Cursor = Cursors.Default;
        }

        private void pictureBox1_MouseEnter(object sender, EventArgs e)
        {
            // The pen and highlighter cursors show over the picture when their files were loaded.
            cursor = pen ? penCursor : highlighter ? highlighterCursor : IntPtr.Zero;
            // Shape tools get IntPtr.Zero here and so show the default cursor.
            pictureBox1.Cursor = cursor != IntPtr.Zero ? new Cursor(cursor) : Cursors.Default;
        }

        /// <summary>
        /// The pen colour at the line size, or the highlighter colour, translucent, at the line size.
        /// </summary>
        private Pen ToolPen()
        {
            Color color = highlighter ? Color.FromArgb(128, highlighterColor) : penColor;
            Pen stroke = new Pen(color, lineSize);
            stroke.StartCap = stroke.EndCap = highlighter ? LineCap.Flat : LineCap.Round;
            return stroke;
        }

        /// <summary>
        /// bounds orders the two points so that dragging up or left still gives a positive size.
        /// For example, start (50, 80) and end (20, 30) give left 20, top 30, width 30 and height
        /// 50. Line and arrow use the raw points, so they follow the drag direction.
        /// </summary>
        private void DrawShape(Graphics graphics)
        {
            Rectangle bounds = Rectangle.FromLTRB(Math.Min(start.X, end.X), Math.Min(start.Y, end.Y), Math.Max(start.X, end.X), Math.Max(start.Y, end.Y));
            using (Pen stroke = ToolPen())
            {
                if (line)
                    graphics.DrawLine(stroke, start, end);
                else if (circle)
                    graphics.DrawEllipse(stroke, bounds);
                else if (rectangle)
                    graphics.DrawRectangle(stroke, bounds);
                else if (arrow)
                {
                    // AdjustableArrowCap sizes the head in multiples of the pen width, so a
                    // 3-pixel line gets a head 12 pixels wide and 12 long.
                    stroke.CustomEndCap = new AdjustableArrowCap(4, 4);
                    graphics.DrawLine(stroke, start, end);
                }
            }
        }

        public Rectangle Selection
        {
            get { return _selection; }
            protected set { _selection = value; }
        }

        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {
            // While a shape is dragged, it is shown here before it is drawn onto the picture.
            if (draw && !pen && !highlighter)
            {
                DrawShape(e.Graphics);
            }
        }
        #endregion

        private void copyFreeSnippingToolLinkToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Clipboard.Clear();
            Clipboard.SetText(fstLink);
        }

        #region EditingTools
        private void btnReset_Click(object sender, EventArgs e)
        {
            // The snip comes back as it was captured, without drawings.
            if (originalImage != null)
            {
                pictureBox1.Image = new Bitmap(originalImage);
            }
        }

        /// <summary>
        /// Shape buttons are not toggles. Choosing one switches every other tool off, and it stays
        /// on until another tool is picked.
        /// </summary>
        private void btnLine_Click(object sender, EventArgs e)
        {
            clearTools();
            line = true;
        }

        private void btnCircle_Click(object sender, EventArgs e)
        {
            clearTools();
            circle = true;
        }

        private void btnRectangle_Click(object sender, EventArgs e)
        {
            clearTools();
            rectangle = true;
        }

        private void btnArrow_Click(object sender, EventArgs e)
        {
            clearTools();
            arrow = true;
        }

        /// <summary>
        /// Only the tool chosen last draws: choosing one clears the others.
        /// </summary>
        private void clearTools()
        {
            pen = highlighter = line = circle = rectangle = arrow = false;
            btnPen.Checked = btnHighlight.Checked = false;
        }

        private void btnHighlight_Click(object sender, EventArgs e)
        {
            // The highlighter button toggles like the pen button, and clears the pen.
            bool on = !btnHighlight.Checked;
            clearTools();
            btnHighlight.Checked = highlighter = on;
        }
        /// <summary>
        /// Checked is read before clearTools resets it, then restored and flipped. If the pen was
        /// on, both Checked and pen end false; if it was off, both end true.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // The pen button toggles on and off, and turning it either way clears the highlighter
            // and the shapes.
            bool penChecked = btnPen.Checked;
            clearTools();
            btnPen.Checked = penChecked;
            if (btnPen.Checked)
            {
                btnPen.Checked = false;
                pen = false;
            }
            else
            {
                btnPen.Checked = true;
                pen = true;
            }

            this.btnHighlight.Checked = false;
        }
        #endregion

        /// <summary>
        /// Adds Bounds.X and Bounds.Y from the control up through every parent, the form included,
        /// so the result also contains the form's screen position. btnSelectLineSize_Click
        /// subtracts two such results, so that part cancels out.
        /// </summary>
        public Point GetPositionInForm(Control ctrl)
        {
            if (!ctrl.IsHandleCreated)
                // you probably called this method too
                // early and an InvalidOperationException
                // will be thrown. Better throw it on your
                // own or return a default value.
                throw new InvalidOperationException("Control.Handle not yet created!");

            // determine absolute position of the ctrl control
            Point location = new Point(0, 0);
            location.X = ctrl.Bounds.X;
            location.Y = ctrl.Bounds.Y;
            while ((ctrl = ctrl.Parent) != null)
            {
                // by adding up the control's offset within
                // it's parents
                location.X += ctrl.Bounds.X;
                location.Y += ctrl.Bounds.Y;
            }
            return location;
        }

        #region LineWidth Control
        /// <summary>
        /// These handlers all hide the width picker: leaving it, clicking the form, choosing a
        /// width, or clicking the picture box.
        /// </summary>
        private void lineWidthControl1_MouseLeave(object sender, EventArgs e)
        {
            hideWidthControl();
        }

        private void frmMain_Click(object sender, EventArgs e)
        {
            hideWidthControl();
        }

        protected void UserControl_ButtonClick(object sender, EventArgs e)
        {
            hideWidthControl();
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            hideWidthControl();
        }

        private void btnSelectLineSize_Click(object sender, EventArgs e)
        {
            // The width picker opens in panel1 right under the button.
            panel1.Visible = true;
            panel1.BringToFront();
            Point toolbar = GetPositionInForm(toolStrip1);
            Point panel = GetPositionInForm(panel1);
            // For example, with the toolbar at (0, 0), the button's left at 200 and bottom at 25,
            // and the panel at (10, 5), the picker goes to (190, 20) inside the panel.
            lineWidthControl1.Location = new Point(toolbar.X + btnSelectLineSize.Bounds.X - panel.X, toolbar.Y + btnSelectLineSize.Bounds.Bottom - panel.Y);
            this.btnSelectLineSize.Checked = true;
        }

        /// <summary>
        /// lineSize is read from the picker here, so a new width takes effect only once the picker
        /// hides.
        /// </summary>
        private void hideWidthControl()
        {
            // The width picker is hidden with its panel and moved above the visible area. The
            // value chosen there is kept as lineSize.
            panel1.Visible = false;
            lineWidthControl1.Location = new Point(0, -81);
            this.lineSize = this.lineWidthControl1.lineSize;
            this.btnSelectLineSize.Checked = false;
        }

        #endregion

        /// <summary>
        /// Saving is what sets filePath, so a snip has to be saved through here or another save
        /// handler before Upload can send it.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (linkThread != null && linkThread.IsAlive)
            {
                linkThread.Suspend();
            }

            Save((Bitmap)pictureBox1.Image);

            if (linkThread != null && linkThread.IsAlive)
            {
                linkThread.Resume();
            }
        }

        /// <summary>
        /// Starts the services from the UI thread in a fixed order. The async ones return at their
        /// first incomplete await, so their uploads overlap. ftpUploadService has no await and
        /// returns only when its own calls do.
        /// </summary>
        private void btnUpload_Click(object sender, EventArgs e)
        {
            // Upload sends the snip last saved: before any save there is nothing to send.
            if (filePath == null)
            {
                notifyIcon1.ShowBalloonTip(5, "Uploading failed!", "Save the snip before uploading it.", ToolTipIcon.Error);
                return;
            }

            //Start loading animation
            loading.Visible = true;
            timer1.Start();
            label5.Visible = true;

            // The fst, Dropbox and Google Drive methods are always called; Dropbox and Google
            // Drive check their own setting inside. FTP and web request are gated here.
            fstUploadService(filePath);
            if (ftpUpload)
                ftpUploadService(filePath);
            dropboxUploadService(filePath);
            googledriveUploadService(filePath);
            if (webrequestUpload)
                webrequestUploadService(filePath);
        }

        /// <summary>
        /// Unlike ShowMe, this also hides the tray icon. TopMost is switched on and off around
        /// BringToFront and Activate to raise the window once.
        /// </summary>
        private void notifyIcon1_DoubleClick(object sender, EventArgs e)
        {
            Show();
            //Set focus
            this.WindowState = FormWindowState.Normal;
            notifyIcon1.Visible = false;
            TopMost = true;
            BringToFront();
            Activate();
            TopMost = false;
            //Show in taskbar
            ShowInTaskbar = true;
        }

        /// <summary>
        /// Used by the tray item and by the Print Screen hotkey. btnNew_Click shows the window
        /// again after the snip form closes, and ShowMe then restores it from minimized and raises
        /// it.
        /// </summary>
        private void btnTakeSnip_Click(object sender, EventArgs e)
        {
            this.Hide();
            this.btnNew_Click(sender, e);
            // A snip taken from the tray brings the window up with it.
            this.ShowMe();
        }

        private void feedbackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //Open
            System.Diagnostics.Process.Start("https://feedback.example/issues/");
        }

        private void frmMain_KeyDown(object sender, KeyEventArgs e)
        {
            // ctrlPressed is set while the Ctrl key is held and cleared when it is released.
            if (e.KeyCode == Keys.ControlKey)
                ctrlPressed = true;
        }

        /// <summary>
        /// Same as the toolbar Options button: a modal dialog, then a full reload of settings.
        /// </summary>
        private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //Show options
            frmOptions options = new frmOptions();
            options.ShowDialog();
            LoadSettings();
        }

        /// <summary>
        /// Only the top-left corner is tested, against a 40-pixel margin on the screen that holds
        /// the form. For example, on a 1920-wide screen starting at 0, X = 1900 is past 1880 and
        /// moves to 1880, while X = 20 is under 40 and snaps to 0.
        /// </summary>
        private void insureVisible()
        {
            // used to stop forms from displaying off screen
            const int minVisible = 40;

            // desktop bounds
            int left = Screen.GetBounds(this).Left;
            int top = Screen.GetBounds(this).Top;
            int right = Screen.GetBounds(this).Right;
            int bottom = Screen.GetBounds(this).Bottom;

            // determing dragging direction

            // close to left edge of the screen
            bool dragLeft = (this.Location.X < (left + minVisible));

            // close to the right
            bool dragRight = Location.X > (right - minVisible);

            // close to the top (ignores title bar height)
            bool dragTop = Location.Y < (top + minVisible);

            // close to the bottom
            bool dragBottom = Location.Y > (bottom - minVisible);

            // adjust horizontal position
            if (dragLeft)
                Location = new Point(left, Location.Y);
            else if (dragRight)
                Location = new Point(right - minVisible, Location.Y);

            // adjust vertical position
            if (dragTop)
                Location = new Point(Location.X, top);
            else if (dragBottom)
                Location = new Point(Location.X, bottom - minVisible);
        }

        /// <summary>
        /// KeyChar 2 is the control character that Ctrl+B produces, so this runs Upload as if it
        /// were clicked. The form's KeyPreview lets this fire while a child control has focus.
        /// </summary>
        private void frmMain_KeyPress(object sender, KeyPressEventArgs e)
        {
            if(e.KeyChar == (char)2)
            {
                //CTRL+B Upload file
                btnUpload.PerformClick();
            }
        }

        private void frmMain_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.ControlKey)
                ctrlPressed = false;
        }
    }
}
