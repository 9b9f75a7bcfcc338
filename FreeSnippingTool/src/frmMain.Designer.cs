using System;

namespace Free_Snipping_Tool
{
    partial class frmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            this.allowClose = true;
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblSnipSzie = new System.Windows.Forms.Label();
            this.lineWidthControl1 = new Free_Snipping_Tool.Classes.LineWidthControl();
            this.btnOptions = new System.Windows.Forms.ToolStripButton();
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.btnDelay = new System.Windows.Forms.ToolStripDropDownButton();
            this.optionNoDelay = new System.Windows.Forms.ToolStripMenuItem();
            this.option1s = new System.Windows.Forms.ToolStripMenuItem();
            this.option2s = new System.Windows.Forms.ToolStripMenuItem();
            this.option3s = new System.Windows.Forms.ToolStripMenuItem();
            this.option4s = new System.Windows.Forms.ToolStripMenuItem();
            this.option5s = new System.Windows.Forms.ToolStripMenuItem();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.btnLinks = new System.Windows.Forms.ToolStripDropDownButton();
            this.copyFreeSnippingToolLinkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyFTPLinkToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.copyDropboxLinkToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.copyGoogleDriveLinkToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.copyOneDriveLinkToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.copyS3LinkToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.copyWebRequestLinkToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnUpload = new System.Windows.Forms.ToolStripButton();
            this.btnCopy = new System.Windows.Forms.ToolStripButton();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.btnDrawShapes = new System.Windows.Forms.ToolStripSplitButton();
            this.btnLine = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCircle = new System.Windows.Forms.ToolStripMenuItem();
            this.btnRectangle = new System.Windows.Forms.ToolStripMenuItem();
            this.btnArrow = new System.Windows.Forms.ToolStripMenuItem();
            this.btnHighlight = new System.Windows.Forms.ToolStripButton();
            this.btnPen = new System.Windows.Forms.ToolStripButton();
            this.btnReset = new System.Windows.Forms.ToolStripButton();
            this.btnSelectLineSize = new System.Windows.Forms.ToolStripButton();
            this.icons = new System.Windows.Forms.ImageList(this.components);
            this.loading = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnTakeSnip = new System.Windows.Forms.ToolStripMenuItem();
            this.mainToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.feedbackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.loading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.optionsToolStripMenuItem.Text = "Options";
            this.optionsToolStripMenuItem.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.SystemColors.WindowFrame;
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnOptions,
            this.btnNew,
            this.btnDelay,
            this.btnLinks,
            this.btnUpload,
            this.btnCopy,
            this.btnSave,
            this.btnSeparator,
            this.btnDrawShapes,
            this.btnHighlight,
            this.btnPen,
            this.btnReset,
            this.btnSelectLineSize});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblSnipSzie);
            this.panel1.Controls.Add(this.lineWidthControl1);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // lblSnipSzie
            // 
            resources.ApplyResources(this.lblSnipSzie, "lblSnipSzie");
            this.lblSnipSzie.ForeColor = System.Drawing.Color.White;
            this.lblSnipSzie.Name = "lblSnipSzie";
            // 
            // lineWidthControl1
            // 
            resources.ApplyResources(this.lineWidthControl1, "lineWidthControl1");
            this.lineWidthControl1.lineSize = 3;
            this.lineWidthControl1.Name = "lineWidthControl1";
            this.lineWidthControl1.MouseLeave += new System.EventHandler(this.lineWidthControl1_MouseLeave);
            // 
            // btnOptions
            // 
            this.btnOptions.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.btnOptions, "btnOptions");
            this.btnOptions.Name = "btnOptions";
            this.btnOptions.Click += new System.EventHandler(this.btnOptions_Click);
            // 
            // btnNew
            // 
            this.btnNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.btnNew, "btnNew");
            this.btnNew.Name = "btnNew";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnDelay
            // 
            this.btnDelay.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDelay.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.optionNoDelay,
            this.option1s,
            this.option2s,
            this.option3s,
            this.option4s,
            this.option5s});
            resources.ApplyResources(this.btnDelay, "btnDelay");
            this.btnDelay.Name = "btnDelay";
            // 
            // optionNoDelay
            // 
            resources.ApplyResources(this.optionNoDelay, "optionNoDelay");
            this.optionNoDelay.Name = "optionNoDelay";
            this.optionNoDelay.Tag = "0";
            this.optionNoDelay.Click += new System.EventHandler(this.delayStart);
            // 
            // option1s
            // 
            resources.ApplyResources(this.option1s, "option1s");
            this.option1s.Name = "option1s";
            this.option1s.Tag = "1";
            this.option1s.Click += new System.EventHandler(this.delayStart);
            // 
            // option2s
            // 
            resources.ApplyResources(this.option2s, "option2s");
            this.option2s.Name = "option2s";
            this.option2s.Tag = "2";
            this.option2s.Click += new System.EventHandler(this.delayStart);
            // 
            // option3s
            // 
            resources.ApplyResources(this.option3s, "option3s");
            this.option3s.Name = "option3s";
            this.option3s.Tag = "3";
            this.option3s.Click += new System.EventHandler(this.delayStart);
            // 
            // option4s
            // 
            resources.ApplyResources(this.option4s, "option4s");
            this.option4s.Name = "option4s";
            this.option4s.Tag = "4";
            this.option4s.Click += new System.EventHandler(this.delayStart);
            // 
            // option5s
            // 
            resources.ApplyResources(this.option5s, "option5s");
            this.option5s.Name = "option5s";
            this.option5s.Tag = "5";
            this.option5s.Click += new System.EventHandler(this.delayStart);
            // 
            // linkLabel1
            // 
            resources.ApplyResources(this.linkLabel1, "linkLabel1");
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.TabStop = true;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // btnLinks
            // 
            this.btnLinks.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnLinks.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyFreeSnippingToolLinkToolStripMenuItem,
            this.copyFTPLinkToolStripMenuItem1,
            this.copyDropboxLinkToolStripMenuItem1,
            this.copyGoogleDriveLinkToolStripMenuItem1,
            this.copyOneDriveLinkToolStripMenuItem1,
            this.copyS3LinkToolStripMenuItem1,
            this.copyWebRequestLinkToolStripMenuItem1});
            resources.ApplyResources(this.btnLinks, "btnLinks");
            this.btnLinks.Name = "btnLinks";
            // 
            // copyFreeSnippingToolLinkToolStripMenuItem
            // 
            resources.ApplyResources(this.copyFreeSnippingToolLinkToolStripMenuItem, "copyFreeSnippingToolLinkToolStripMenuItem");
            this.copyFreeSnippingToolLinkToolStripMenuItem.Name = "copyFreeSnippingToolLinkToolStripMenuItem";
            this.copyFreeSnippingToolLinkToolStripMenuItem.Click += new System.EventHandler(this.copyFreeSnippingToolLinkToolStripMenuItem_Click);
            // 
            // copyFTPLinkToolStripMenuItem1
            // 
            resources.ApplyResources(this.copyFTPLinkToolStripMenuItem1, "copyFTPLinkToolStripMenuItem1");
            this.copyFTPLinkToolStripMenuItem1.Name = "copyFTPLinkToolStripMenuItem1";
            this.copyFTPLinkToolStripMenuItem1.Click += new System.EventHandler(this.copyFTPLinkToolStripMenuItem1_Click);
            // 
            // copyDropboxLinkToolStripMenuItem1
            // 
            resources.ApplyResources(this.copyDropboxLinkToolStripMenuItem1, "copyDropboxLinkToolStripMenuItem1");
            this.copyDropboxLinkToolStripMenuItem1.Name = "copyDropboxLinkToolStripMenuItem1";
            this.copyDropboxLinkToolStripMenuItem1.Click += new System.EventHandler(this.copyDropboxLinkToolStripMenuItem1_Click);
            // 
            // copyGoogleDriveLinkToolStripMenuItem1
            // 
            resources.ApplyResources(this.copyGoogleDriveLinkToolStripMenuItem1, "copyGoogleDriveLinkToolStripMenuItem1");
            this.copyGoogleDriveLinkToolStripMenuItem1.Name = "copyGoogleDriveLinkToolStripMenuItem1";
            this.copyGoogleDriveLinkToolStripMenuItem1.Click += new System.EventHandler(this.copyGoogleDriveLinkToolStripMenuItem1_Click);
            // 
            // copyOneDriveLinkToolStripMenuItem1
            // 
            resources.ApplyResources(this.copyOneDriveLinkToolStripMenuItem1, "copyOneDriveLinkToolStripMenuItem1");
            this.copyOneDriveLinkToolStripMenuItem1.Name = "copyOneDriveLinkToolStripMenuItem1";
            this.copyOneDriveLinkToolStripMenuItem1.Click += new System.EventHandler(this.copyOneDriveLinkToolStripMenuItem1_Click);
            // 
            // copyS3LinkToolStripMenuItem1
            // 
            resources.ApplyResources(this.copyS3LinkToolStripMenuItem1, "copyS3LinkToolStripMenuItem1");
            this.copyS3LinkToolStripMenuItem1.Name = "copyS3LinkToolStripMenuItem1";
            this.copyS3LinkToolStripMenuItem1.Click += new System.EventHandler(this.copyS3LinkToolStripMenuItem1_Click);
            // 
            // copyWebRequestLinkToolStripMenuItem1
            // 
            resources.ApplyResources(this.copyWebRequestLinkToolStripMenuItem1, "copyWebRequestLinkToolStripMenuItem1");
            this.copyWebRequestLinkToolStripMenuItem1.Name = "copyWebRequestLinkToolStripMenuItem1";
            this.copyWebRequestLinkToolStripMenuItem1.Click += new System.EventHandler(this.copyWebRequestLinkToolStripMenuItem1_Click);
            // 
            // btnUpload
            // 
            this.btnUpload.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.btnUpload, "btnUpload");
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.btnCopy, "btnCopy");
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // btnSave
            // 
            this.btnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Name = "btnSave";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnSeparator
            // 
            this.btnSeparator.Name = "btnSeparator";
            resources.ApplyResources(this.btnSeparator, "btnSeparator");
            // 
            // btnDrawShapes
            // 
            this.btnDrawShapes.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDrawShapes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnLine,
            this.btnCircle,
            this.btnRectangle,
            this.btnArrow});
            resources.ApplyResources(this.btnDrawShapes, "btnDrawShapes");
            this.btnDrawShapes.Name = "btnDrawShapes";
            // 
            // btnLine
            // 
            this.btnLine.Name = "btnLine";
            resources.ApplyResources(this.btnLine, "btnLine");
            this.btnLine.Click += new System.EventHandler(this.btnLine_Click);
            // 
            // btnCircle
            // 
            this.btnCircle.Name = "btnCircle";
            resources.ApplyResources(this.btnCircle, "btnCircle");
            this.btnCircle.Click += new System.EventHandler(this.btnCircle_Click);
            // 
            // btnRectangle
            // 
            this.btnRectangle.Name = "btnRectangle";
            resources.ApplyResources(this.btnRectangle, "btnRectangle");
            this.btnRectangle.Click += new System.EventHandler(this.btnRectangle_Click);
            // 
            // btnArrow
            // 
            this.btnArrow.Name = "btnArrow";
            resources.ApplyResources(this.btnArrow, "btnArrow");
            this.btnArrow.Click += new System.EventHandler(this.btnArrow_Click);
            // 
            // btnHighlight
            // 
            this.btnHighlight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.btnHighlight, "btnHighlight");
            this.btnHighlight.Name = "btnHighlight";
            this.btnHighlight.Click += new System.EventHandler(this.btnHighlight_Click);
            // 
            // btnPen
            // 
            this.btnPen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.btnPen, "btnPen");
            this.btnPen.Name = "btnPen";
            this.btnPen.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // btnReset
            // 
            this.btnReset.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.btnReset, "btnReset");
            this.btnReset.Name = "btnReset";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSelectLineSize
            // 
            this.btnSelectLineSize.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.btnSelectLineSize, "btnSelectLineSize");
            this.btnSelectLineSize.Name = "btnSelectLineSize";
            this.btnSelectLineSize.Click += new System.EventHandler(this.btnSelectLineSize_Click);
            // 
            // icons
            // 
            this.icons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("icons.ImageStream")));
            this.icons.TransparentColor = System.Drawing.Color.Transparent;
            this.icons.Images.SetKeyName(0, "register-icon.png");
            this.icons.Images.SetKeyName(1, "options-icon.png");
            this.icons.Images.SetKeyName(2, "highlighter.png");
            this.icons.Images.SetKeyName(3, "printscreen-icon.png");
            this.icons.Images.SetKeyName(4, "pen-icon.png");
            this.icons.Images.SetKeyName(5, "save-icon.png");
            this.icons.Images.SetKeyName(6, "upload-icon.png");
            this.icons.Images.SetKeyName(7, "brush-icon.png");
            // 
            // loading
            // 
            this.loading.BackColor = System.Drawing.Color.Transparent;
            this.loading.Image = global::Free_Snipping_Tool.Properties.Resources.loading_;
            resources.ApplyResources(this.loading, "loading");
            this.loading.Name = "loading";
            this.loading.TabStop = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 2000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label5, "label5");
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Name = "label5";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            this.pictureBox1.MouseEnter += new System.EventHandler(this.pictureBox1_MouseEnter);
            this.pictureBox1.MouseLeave += new System.EventHandler(this.pictureBox1_MouseLeave);
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            this.pictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
            this.pictureBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 13);
            this.label1.TabIndex = 0;
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.notifyIcon1, "notifyIcon1");
            this.notifyIcon1.DoubleClick += new System.EventHandler(this.notifyIcon1_DoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnTakeSnip,
            this.mainToolStripMenuItem,
            this.feedbackToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            // 
            // btnTakeSnip
            // 
            this.btnTakeSnip.Name = "btnTakeSnip";
            resources.ApplyResources(this.btnTakeSnip, "btnTakeSnip");
            this.btnTakeSnip.Click += new System.EventHandler(this.btnTakeSnip_Click);
            // 
            // mainToolStripMenuItem
            // 
            this.mainToolStripMenuItem.Name = "mainToolStripMenuItem";
            resources.ApplyResources(this.mainToolStripMenuItem, "mainToolStripMenuItem");
            // 
            // feedbackToolStripMenuItem
            // 
            this.feedbackToolStripMenuItem.Name = "feedbackToolStripMenuItem";
            resources.ApplyResources(this.feedbackToolStripMenuItem, "feedbackToolStripMenuItem");
            this.feedbackToolStripMenuItem.Click += new System.EventHandler(this.feedbackToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            resources.ApplyResources(this.exitToolStripMenuItem, "exitToolStripMenuItem");
            // 
            // frmMain
            // 
            this.AllowDrop = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ControlBox = false;
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.loading);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "frmMain";
            this.Activated += new System.EventHandler(this.frmMain_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Click += new System.EventHandler(this.frmMain_Click);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMain_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmMain_KeyPress);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmMain_KeyUp);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.loading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnOptions;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ImageList icons;
        private System.Windows.Forms.ToolStripButton btnNew;
        private System.Windows.Forms.ToolStripDropDownButton btnDelay;
        private System.Windows.Forms.ToolStripMenuItem optionNoDelay;
        private System.Windows.Forms.ToolStripMenuItem option1s;
        private System.Windows.Forms.ToolStripMenuItem option2s;
        private System.Windows.Forms.ToolStripMenuItem option3s;
        private System.Windows.Forms.ToolStripMenuItem option4s;
        private System.Windows.Forms.ToolStripMenuItem option5s;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.ToolStripDropDownButton btnLinks;
        private System.Windows.Forms.ToolStripMenuItem copyFTPLinkToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem copyDropboxLinkToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem copyGoogleDriveLinkToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem copyOneDriveLinkToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem copyS3LinkToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem copyWebRequestLinkToolStripMenuItem1;
        private System.Windows.Forms.PictureBox loading;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ToolStripButton btnCopy;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ToolStripSeparator btnSeparator;
        private System.Windows.Forms.ToolStripButton btnHighlight;
        private System.Windows.Forms.ToolStripMenuItem copyFreeSnippingToolLinkToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton btnPen;
        private System.Windows.Forms.ToolStripButton btnReset;
        private System.Windows.Forms.ToolStripSplitButton btnDrawShapes;
        private System.Windows.Forms.ToolStripMenuItem btnLine;
        private System.Windows.Forms.ToolStripMenuItem btnCircle;
        private System.Windows.Forms.ToolStripMenuItem btnRectangle;
        private System.Windows.Forms.ToolStripButton btnSelectLineSize;
        private Classes.LineWidthControl lineWidthControl1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripMenuItem btnArrow;
        private System.Windows.Forms.ToolStripButton btnUpload;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem btnTakeSnip;
        private System.Windows.Forms.ToolStripMenuItem mainToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem feedbackToolStripMenuItem;
        private System.Windows.Forms.Label lblSnipSzie;
    }
}
