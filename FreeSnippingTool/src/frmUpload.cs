/*
 * Provides a window that shows one captured image along with link, copy and save controls, and a
 * small form that hosts a web browser. frmUpload copies its options from CurrentSettings into
 * fields, then builds its controls, and its Load handler puts the captured image into the first
 * picture box. Boolean fields record which destinations are enabled, and each destination has its
 * own link field.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Free_Snipping_Tool.Classes;
using Object = System.Object;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Timers;
using Dropbox.Api;
using Dropbox.Api.Files;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Drive.v3;
using Google.Apis.Services;
using Google.Apis.Drive.v3.Data;
using Google.Apis.Auth;
using Google.Apis.Util.Store;
using Amazon;
using Amazon.S3.Transfer;
using Amazon.S3;

namespace Free_Snipping_Tool
{
    public partial class frmUpload : Form
    {
        Image snip;
        private SaveFileDialog sfd;
        string fileName;
        private string filePath, extension;
        string fstLink;
        /// <summary>
        /// Each link field starts as an empty string rather than null.
        /// </summary>
        string ftpLink = "";
        string dropboxLink = "";
        string googledriveLink = "";
        string onedriveLink = "";
        string s3Link = "";

        string webrequestLink = "";
        bool optemizeImages = true;
        bool openFileLocation = true;
        string filenameFormat = "";
        string saveAs = "";
        string outputFolder = "";
        bool uploadAuto = true;
        string ftpAddress = "";
        string ftpUsername = "";
        string ftpPassword = "";
        string ftpFinalUrl = "";
        /// <summary>
        /// Stays 0 until LoadSettings overwrites it from the settings.
        /// </summary>
        int uploadQuality = 0;
        string share = "";

        Bitmap originalImage;
        int lineSize;
        System.Threading.Thread ll;
        bool showSaveFileOption;
        bool uploadManual;
        bool ftpUpload;
        bool dropboxUpload;
        bool googledriveUpload;
        bool webrequestUpload;

        bool s3Upload;
        bool imgHostrUpload;

        bool showCopyLinks;

        private IContainer components;

        Classes.ProgressBarEx loading;

        /// <summary>
        /// _share defaults to an empty string, and the image reference is stored as passed.
        /// LoadSettings runs first so that the fields are filled before InitializeComponent runs.
        /// </summary>
        public frmUpload(Image _snip, string _share = "")
        {
            snip = _snip;
            share = _share;
            LoadSettings();
            InitializeComponent();
        }

        /// <summary>
        /// Elapsed fires every 60000 ms, one minute, once the timer is enabled. This
        /// System.Timers.Timer raises Elapsed on a thread-pool thread, not the UI thread.
        /// </summary>
        System.Timers.Timer timer = new System.Timers.Timer(60000);

        Label lblStausHeading;
        Label lblStatusDetail;
        ImageButton btnClose;

        LinkLabel btnCopyLinks;
        ContextMenuStrip contextMenuStrip1;
        ToolStripMenuItem copyFTPLinkToolStripMenuItem1;
        ToolStripMenuItem copyDropboxLinkToolStripMenuItem1;
        ToolStripMenuItem copyFreeSnippingToolLinkToolStripMenuItem;
        ToolStripMenuItem copyWebRequestLinkToolStripMenuItem1;
        ToolStripMenuItem copyS3LinkToolStripMenuItem1;
        ToolStripMenuItem copyOneDriveLinkToolStripMenuItem1;
        ToolStripMenuItem copyGoogleDriveLinkToolStripMenuItem1;

        LinkLabel btnCopyImage;
        PanelEx panel1;
        PanelEx panel2;
        PictureBoxEx pictureBox1;
        PictureBoxEx pictureBox2;
        /// <summary>
        /// A Windows Forms timer that ticks on the UI thread, separate from the System.Timers.Timer
        /// field.
        /// </summary>
        System.Windows.Forms.Timer timer1;
        ImageButton btnHide;
        ImageButton btnShow;
        System.Windows.Forms.ToolTip toolTip1;

        PictureBoxEx pictureBox3;

        PanelEx panelEx1;

        LinkLabel btnSaveImage;
        PictureBoxEx pictureBoxEx1;

        System.Windows.Forms.Panel panel3;

        /// <summary>
        /// The fields from the one settings store, before the controls exist.
        /// </summary>
        void LoadSettings()
        {
            optemizeImages = CurrentSettings.optemizeImages;
            openFileLocation = CurrentSettings.openFileLocation;
            filenameFormat = CurrentSettings.filenameFormat;
            saveAs = CurrentSettings.saveAs;
            outputFolder = CurrentSettings.outputFolder;
            uploadAuto = CurrentSettings.uploadAuto;
            ftpAddress = CurrentSettings.ftpAddress;
            ftpUsername = CurrentSettings.ftpUsername;
            ftpPassword = CurrentSettings.ftpPassword;
            // Of all these values, ftpFinalUrl alone comes from the generated Properties.Settings
            // store instead of CurrentSettings.
            ftpFinalUrl = Free_Snipping_Tool.Properties.Settings.Default.ftpFinalUrl;
            uploadQuality = CurrentSettings.uploadQuality;
            // The border size setting is kept under the name lineSize.
            lineSize = CurrentSettings.borderSize;
            showSaveFileOption = CurrentSettings.showSaveFileOption;
            uploadManual = CurrentSettings.uploadManual;
            ftpUpload = CurrentSettings.ftpUpload;
            dropboxUpload = CurrentSettings.dropboxUpload;
            googledriveUpload = CurrentSettings.googleDriveUpload;
            webrequestUpload = CurrentSettings.webRequestUpload;
            s3Upload = CurrentSettings.s3Upload;
            // imgHostrUpload takes its value from the freeSnippingToolUpload setting.
            imgHostrUpload = CurrentSettings.freeSnippingToolUpload;
            showCopyLinks = CurrentSettings.showCopyLinks;
        }

        private void frmUpload_Load(object sender, EventArgs e)
        {
            // The snip this window was opened with.
            pictureBox1.Image = snip;
        }
    }

    public partial class frmWhatsNew : Form
    {
        private IContainer components;
        private WebBrowser webBrowser1;

        /// <summary>
        /// Builds the form's controls, including the web browser, and does nothing else.
        /// </summary>
        public frmWhatsNew()
        {
            InitializeComponent();
        }
    }
}
