namespace Free_Snipping_Tool
{
  partial class frmUpload2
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
      if (disposing && (components != null)) {
        components.Dispose();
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUpload2));
      this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.copyFTPLinkToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
      this.copyDropboxLinkToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
      this.copyFreeSnippingToolLinkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.copyWebRequestLinkToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
      this.copyS3LinkToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
      this.copyOneDriveLinkToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
      this.copyGoogleDriveLinkToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
      this.timer1 = new System.Windows.Forms.Timer(this.components);
      this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
      this.progressBar1 = new System.Windows.Forms.ProgressBar();
      this.button1 = new System.Windows.Forms.Button();
      this.panelUploading = new System.Windows.Forms.Panel();
      this.lblStatus = new System.Windows.Forms.Label();
      this.panelSuccess = new System.Windows.Forms.Panel();
      this.txtImgHostrLink = new System.Windows.Forms.TextBox();
      this.btnCopy = new System.Windows.Forms.Button();
      this.panelFailed = new System.Windows.Forms.Panel();
      this.lblThirdPartyStatus = new System.Windows.Forms.Label();
      this.btnOpen = new System.Windows.Forms.Button();
      this.chkAutoCopyLink = new System.Windows.Forms.CheckBox();
      this.contextMenuStrip1.SuspendLayout();
      this.panelUploading.SuspendLayout();
      this.panelSuccess.SuspendLayout();
      this.SuspendLayout();
      // 
      // contextMenuStrip1
      // 
      this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyFTPLinkToolStripMenuItem1,
            this.copyDropboxLinkToolStripMenuItem1,
            this.copyFreeSnippingToolLinkToolStripMenuItem,
            this.copyWebRequestLinkToolStripMenuItem1,
            this.copyS3LinkToolStripMenuItem1,
            this.copyOneDriveLinkToolStripMenuItem1,
            this.copyGoogleDriveLinkToolStripMenuItem1});
      this.contextMenuStrip1.Name = "contextMenuStrip1";
      this.contextMenuStrip1.ShowImageMargin = false;
      this.contextMenuStrip1.Size = new System.Drawing.Size(124, 158);
      // 
      // copyFTPLinkToolStripMenuItem1
      // 
      this.copyFTPLinkToolStripMenuItem1.Name = "copyFTPLinkToolStripMenuItem1";
      this.copyFTPLinkToolStripMenuItem1.Size = new System.Drawing.Size(123, 22);
      this.copyFTPLinkToolStripMenuItem1.Text = "&FTP Link";
      this.copyFTPLinkToolStripMenuItem1.Click += new System.EventHandler(this.copyFTPLinkToolStripMenuItem1_Click);
      // 
      // copyDropboxLinkToolStripMenuItem1
      // 
      this.copyDropboxLinkToolStripMenuItem1.Name = "copyDropboxLinkToolStripMenuItem1";
      this.copyDropboxLinkToolStripMenuItem1.Size = new System.Drawing.Size(123, 22);
      this.copyDropboxLinkToolStripMenuItem1.Text = "&Dropbox Link";
      this.copyDropboxLinkToolStripMenuItem1.Click += new System.EventHandler(this.copyDropboxLinkToolStripMenuItem1_Click);
      // 
      // copyFreeSnippingToolLinkToolStripMenuItem
      // 
      this.copyFreeSnippingToolLinkToolStripMenuItem.Name = "copyFreeSnippingToolLinkToolStripMenuItem";
      this.copyFreeSnippingToolLinkToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
      this.copyFreeSnippingToolLinkToolStripMenuItem.Text = "&FST Link";
      this.copyFreeSnippingToolLinkToolStripMenuItem.Click += new System.EventHandler(this.copyFreeSnippingToolLinkToolStripMenuItem_Click);
      // 
      // copyWebRequestLinkToolStripMenuItem1
      // 
      this.copyWebRequestLinkToolStripMenuItem1.Name = "copyWebRequestLinkToolStripMenuItem1";
      this.copyWebRequestLinkToolStripMenuItem1.Size = new System.Drawing.Size(123, 22);
      this.copyWebRequestLinkToolStripMenuItem1.Text = "&WebReq Link";
      this.copyWebRequestLinkToolStripMenuItem1.Click += new System.EventHandler(this.copyWebRequestLinkToolStripMenuItem1_Click);
      // 
      // copyS3LinkToolStripMenuItem1
      // 
      this.copyS3LinkToolStripMenuItem1.Name = "copyS3LinkToolStripMenuItem1";
      this.copyS3LinkToolStripMenuItem1.Size = new System.Drawing.Size(123, 22);
      this.copyS3LinkToolStripMenuItem1.Text = "&S3 Link";
      this.copyS3LinkToolStripMenuItem1.Click += new System.EventHandler(this.copyS3LinkToolStripMenuItem1_Click);
      // 
      // copyOneDriveLinkToolStripMenuItem1
      // 
      this.copyOneDriveLinkToolStripMenuItem1.Name = "copyOneDriveLinkToolStripMenuItem1";
      this.copyOneDriveLinkToolStripMenuItem1.Size = new System.Drawing.Size(123, 22);
      this.copyOneDriveLinkToolStripMenuItem1.Text = "&OneDrive Link";
      this.copyOneDriveLinkToolStripMenuItem1.Click += new System.EventHandler(this.copyOneDriveLinkToolStripMenuItem1_Click);
      // 
      // copyGoogleDriveLinkToolStripMenuItem1
      // 
      this.copyGoogleDriveLinkToolStripMenuItem1.Name = "copyGoogleDriveLinkToolStripMenuItem1";
      this.copyGoogleDriveLinkToolStripMenuItem1.Size = new System.Drawing.Size(123, 22);
      this.copyGoogleDriveLinkToolStripMenuItem1.Text = "&GD Link";
      this.copyGoogleDriveLinkToolStripMenuItem1.Click += new System.EventHandler(this.copyGoogleDriveLinkToolStripMenuItem1_Click);
      // 
      // progressBar1
      // 
      this.progressBar1.Location = new System.Drawing.Point(1, 95);
      this.progressBar1.MarqueeAnimationSpeed = 0;
      this.progressBar1.Name = "progressBar1";
      this.progressBar1.Size = new System.Drawing.Size(319, 10);
      this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
      this.progressBar1.TabIndex = 0;
      // 
      // button1
      // 
      this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.button1.Location = new System.Drawing.Point(0, 110);
      this.button1.Name = "button1";
      this.button1.Size = new System.Drawing.Size(320, 30);
      this.button1.TabIndex = 0;
      this.button1.Text = "Cancel";
      this.button1.UseVisualStyleBackColor = true;
      // 
      // panelUploading
      // 
      this.panelUploading.BackColor = System.Drawing.Color.Gainsboro;
      this.panelUploading.Controls.Add(this.progressBar1);
      this.panelUploading.Controls.Add(this.lblStatus);
      this.panelUploading.Controls.Add(this.button1);
      this.panelUploading.Location = new System.Drawing.Point(1, -1);
      this.panelUploading.Name = "panelUploading";
      this.panelUploading.Size = new System.Drawing.Size(320, 140);
      this.panelUploading.TabIndex = 2;
      // 
      // lblStatus
      // 
      this.lblStatus.AutoSize = true;
      this.lblStatus.Location = new System.Drawing.Point(70, 80);
      this.lblStatus.Name = "lblStatus";
      this.lblStatus.Size = new System.Drawing.Size(129, 13);
      this.lblStatus.TabIndex = 1;
      this.lblStatus.Text = "Uploading to Imgur.com...";
      this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // panelSuccess
      // 
      this.panelSuccess.Controls.Add(this.txtImgHostrLink);
      this.panelSuccess.Controls.Add(this.btnCopy);
      this.panelSuccess.Controls.Add(this.panelFailed);
      this.panelSuccess.Controls.Add(this.lblThirdPartyStatus);
      this.panelSuccess.Controls.Add(this.btnOpen);
      this.panelSuccess.Controls.Add(this.chkAutoCopyLink);
      this.panelSuccess.Location = new System.Drawing.Point(322, 0);
      this.panelSuccess.Name = "panelSuccess";
      this.panelSuccess.Size = new System.Drawing.Size(320, 140);
      this.panelSuccess.TabIndex = 3;
      // 
      // txtImgHostrLink
      // 
      this.txtImgHostrLink.Location = new System.Drawing.Point(0, 4);
      this.txtImgHostrLink.Name = "txtImgHostrLink";
      this.txtImgHostrLink.Size = new System.Drawing.Size(206, 21);
      this.txtImgHostrLink.TabIndex = 11;
      // 
      // btnCopy
      // 
      this.btnCopy.BackColor = System.Drawing.Color.LightGreen;
      this.btnCopy.Location = new System.Drawing.Point(212, 3);
      this.btnCopy.Name = "btnCopy";
      this.btnCopy.Size = new System.Drawing.Size(107, 23);
      this.btnCopy.TabIndex = 2;
      this.btnCopy.Text = "File URL";
      this.btnCopy.UseVisualStyleBackColor = false;
      this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
      // 
      // panelFailed
      // 
      this.panelFailed.AutoSize = true;
      this.panelFailed.ForeColor = System.Drawing.Color.Red;
      this.panelFailed.Location = new System.Drawing.Point(165, 85);
      this.panelFailed.Name = "panelFailed";
      this.panelFailed.Size = new System.Drawing.Size(48, 13);
      this.panelFailed.TabIndex = 10;
      this.panelFailed.Text = "Failed!";
      // 
      // lblThirdPartyStatus
      // 
      this.lblThirdPartyStatus.AutoSize = true;
      this.lblThirdPartyStatus.Location = new System.Drawing.Point(0, 35);
      this.lblThirdPartyStatus.Name = "lblThirdPartyStatus";
      this.lblThirdPartyStatus.Size = new System.Drawing.Size(184, 13);
      this.lblThirdPartyStatus.TabIndex = 9;
      this.lblThirdPartyStatus.Text = "Uploading to third-party services...";
      // 
      // btnOpen
      // 
      this.btnOpen.BackColor = System.Drawing.Color.LightGray;
      this.btnOpen.Location = new System.Drawing.Point(212, 32);
      this.btnOpen.Name = "btnOpen";
      this.btnOpen.Size = new System.Drawing.Size(107, 23);
      this.btnOpen.TabIndex = 3;
      this.btnOpen.Text = "Open Folder";
      this.btnOpen.UseVisualStyleBackColor = false;
      this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
      // 
      // chkAutoCopyLink
      // 
      this.chkAutoCopyLink.AutoSize = true;
      this.chkAutoCopyLink.Checked = true;
      this.chkAutoCopyLink.CheckState = System.Windows.Forms.CheckState.Indeterminate;
      this.chkAutoCopyLink.Location = new System.Drawing.Point(0, 120);
      this.chkAutoCopyLink.Name = "chkAutoCopyLink";
      this.chkAutoCopyLink.Size = new System.Drawing.Size(317, 17);
      this.chkAutoCopyLink.TabIndex = 7;
      this.chkAutoCopyLink.Text = "Always copy the results to clipboard (Auto-copy to clipboard from preferences)";
      this.chkAutoCopyLink.UseVisualStyleBackColor = true;
      this.chkAutoCopyLink.Visible = false;
      this.chkAutoCopyLink.CheckedChanged += new System.EventHandler(this.chkAutoCopyLink_CheckedChanged);
      // 
      // frmUpload2
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(320, 138);
      this.Controls.Add(this.panelUploading);
      this.Controls.Add(this.panelSuccess);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "frmUpload2";
      this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Free Snipping Tool";
      this.KeyPreview = true;
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmUpload_FormClosing);
      this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmUpload_KeyPress);
      this.Load += new System.EventHandler(this.frmUpload_Load);
      this.contextMenuStrip1.ResumeLayout(false);
      this.panelUploading.ResumeLayout(false);
      this.panelUploading.PerformLayout();
      this.panelSuccess.ResumeLayout(false);
      this.panelSuccess.PerformLayout();
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
    private System.Windows.Forms.ToolStripMenuItem copyFTPLinkToolStripMenuItem1;
    private System.Windows.Forms.ToolStripMenuItem copyDropboxLinkToolStripMenuItem1;
    private System.Windows.Forms.ToolStripMenuItem copyFreeSnippingToolLinkToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem copyWebRequestLinkToolStripMenuItem1;
    private System.Windows.Forms.ToolStripMenuItem copyS3LinkToolStripMenuItem1;
    private System.Windows.Forms.ToolStripMenuItem copyOneDriveLinkToolStripMenuItem1;
    private System.Windows.Forms.ToolStripMenuItem copyGoogleDriveLinkToolStripMenuItem1;
    private System.Windows.Forms.Timer timer1;
    private System.Windows.Forms.ToolTip toolTip1;
    private System.Windows.Forms.ProgressBar progressBar1;
    private System.Windows.Forms.Button button1;
    private System.Windows.Forms.Panel panelUploading;
    private System.Windows.Forms.Label lblStatus;
    private System.Windows.Forms.Panel panelSuccess;
    private System.Windows.Forms.TextBox txtImgHostrLink;
    private System.Windows.Forms.Button btnCopy;
    private System.Windows.Forms.Panel panelFailed;
    private System.Windows.Forms.Label lblThirdPartyStatus;
    private System.Windows.Forms.Button btnOpen;
    private System.Windows.Forms.CheckBox chkAutoCopyLink;
  }
}
