namespace Free_Snipping_Tool
{
    partial class frmUpload
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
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
            this.loading = new Free_Snipping_Tool.Classes.ProgressBarEx();
            this.lblStausHeading = new System.Windows.Forms.Label();
            this.lblStatusDetail = new System.Windows.Forms.Label();
            this.btnClose = new Free_Snipping_Tool.Classes.ImageButton();
            this.btnCopyLinks = new System.Windows.Forms.LinkLabel();
            this.btnCopyImage = new System.Windows.Forms.LinkLabel();
            this.btnSaveImage = new System.Windows.Forms.LinkLabel();
            this.panel1 = new Free_Snipping_Tool.Classes.PanelEx();
            this.panel2 = new Free_Snipping_Tool.Classes.PanelEx();
            this.panelEx1 = new Free_Snipping_Tool.Classes.PanelEx();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new Free_Snipping_Tool.Classes.PictureBoxEx();
            this.pictureBox2 = new Free_Snipping_Tool.Classes.PictureBoxEx();
            this.pictureBox3 = new Free_Snipping_Tool.Classes.PictureBoxEx();
            this.pictureBoxEx1 = new Free_Snipping_Tool.Classes.PictureBoxEx();
            this.btnHide = new Free_Snipping_Tool.Classes.ImageButton();
            this.btnShow = new Free_Snipping_Tool.Classes.ImageButton();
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
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Controls.Add(this.lblStausHeading);
            this.panel1.Controls.Add(this.lblStatusDetail);
            this.panel1.Controls.Add(this.btnHide);
            this.panel1.Controls.Add(this.btnShow);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(340, 60);
            this.panel1.TabIndex = 0;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(6, 6);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(48, 48);
            this.pictureBox2.TabIndex = 0;
            // 
            // lblStausHeading
            // 
            this.lblStausHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblStausHeading.Location = new System.Drawing.Point(60, 8);
            this.lblStausHeading.Name = "lblStausHeading";
            this.lblStausHeading.Size = new System.Drawing.Size(200, 16);
            this.lblStausHeading.TabIndex = 1;
            this.lblStausHeading.Text = "Uploading...";
            // 
            // lblStatusDetail
            // 
            this.lblStatusDetail.Location = new System.Drawing.Point(60, 30);
            this.lblStatusDetail.Name = "lblStatusDetail";
            this.lblStatusDetail.Size = new System.Drawing.Size(200, 16);
            this.lblStatusDetail.TabIndex = 2;
            this.lblStatusDetail.Text = "Free Snipping Tool";
            // 
            // btnHide
            // 
            this.btnHide.Location = new System.Drawing.Point(270, 4);
            this.btnHide.Name = "btnHide";
            this.btnHide.Size = new System.Drawing.Size(20, 20);
            this.btnHide.TabIndex = 3;
            // 
            // btnShow
            // 
            this.btnShow.Location = new System.Drawing.Point(292, 4);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(20, 20);
            this.btnShow.TabIndex = 4;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(314, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(20, 20);
            this.btnClose.TabIndex = 5;
            // 
            // loading
            // 
            this.loading.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.loading.Location = new System.Drawing.Point(0, 60);
            this.loading.Name = "loading";
            this.loading.Size = new System.Drawing.Size(340, 6);
            this.loading.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnCopyLinks);
            this.panel2.Controls.Add(this.btnCopyImage);
            this.panel2.Controls.Add(this.btnSaveImage);
            this.panel2.Controls.Add(this.pictureBox3);
            this.panel2.Location = new System.Drawing.Point(0, 66);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(340, 30);
            this.panel2.TabIndex = 2;
            // 
            // btnCopyLinks
            // 
            this.btnCopyLinks.ContextMenuStrip = this.contextMenuStrip1;
            this.btnCopyLinks.Location = new System.Drawing.Point(6, 8);
            this.btnCopyLinks.Name = "btnCopyLinks";
            this.btnCopyLinks.Size = new System.Drawing.Size(80, 16);
            this.btnCopyLinks.TabIndex = 0;
            this.btnCopyLinks.Text = "Copy Links";
            // 
            // btnCopyImage
            // 
            this.btnCopyImage.Location = new System.Drawing.Point(96, 8);
            this.btnCopyImage.Name = "btnCopyImage";
            this.btnCopyImage.Size = new System.Drawing.Size(80, 16);
            this.btnCopyImage.TabIndex = 1;
            this.btnCopyImage.Text = "Copy Image";
            // 
            // btnSaveImage
            // 
            this.btnSaveImage.Location = new System.Drawing.Point(186, 8);
            this.btnSaveImage.Name = "btnSaveImage";
            this.btnSaveImage.Size = new System.Drawing.Size(80, 16);
            this.btnSaveImage.TabIndex = 2;
            this.btnSaveImage.Text = "Save Image";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Location = new System.Drawing.Point(314, 6);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(20, 20);
            this.pictureBox3.TabIndex = 3;
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.pictureBox1);
            this.panelEx1.AutoScroll = true;
            this.panelEx1.Location = new System.Drawing.Point(0, 96);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(340, 200);
            this.panelEx1.TabIndex = 3;
            // 
            // pictureBox1
            // 
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(340, 200);
            this.pictureBox1.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.pictureBoxEx1);
            this.panel3.Location = new System.Drawing.Point(0, 296);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(340, 24);
            this.panel3.TabIndex = 4;
            // 
            // pictureBoxEx1
            // 
            this.pictureBoxEx1.Location = new System.Drawing.Point(4, 2);
            this.pictureBoxEx1.Name = "pictureBoxEx1";
            this.pictureBoxEx1.Size = new System.Drawing.Size(20, 20);
            this.pictureBoxEx1.TabIndex = 0;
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
            this.copyFTPLinkToolStripMenuItem1.Text = "FTP Link";
            // 
            // copyDropboxLinkToolStripMenuItem1
            // 
            this.copyDropboxLinkToolStripMenuItem1.Name = "copyDropboxLinkToolStripMenuItem1";
            this.copyDropboxLinkToolStripMenuItem1.Size = new System.Drawing.Size(123, 22);
            this.copyDropboxLinkToolStripMenuItem1.Text = "Dropbox Link";
            // 
            // copyFreeSnippingToolLinkToolStripMenuItem
            // 
            this.copyFreeSnippingToolLinkToolStripMenuItem.Name = "copyFreeSnippingToolLinkToolStripMenuItem";
            this.copyFreeSnippingToolLinkToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.copyFreeSnippingToolLinkToolStripMenuItem.Text = "FST Link";
            // 
            // copyWebRequestLinkToolStripMenuItem1
            // 
            this.copyWebRequestLinkToolStripMenuItem1.Name = "copyWebRequestLinkToolStripMenuItem1";
            this.copyWebRequestLinkToolStripMenuItem1.Size = new System.Drawing.Size(123, 22);
            this.copyWebRequestLinkToolStripMenuItem1.Text = "WebReq Link";
            // 
            // copyS3LinkToolStripMenuItem1
            // 
            this.copyS3LinkToolStripMenuItem1.Name = "copyS3LinkToolStripMenuItem1";
            this.copyS3LinkToolStripMenuItem1.Size = new System.Drawing.Size(123, 22);
            this.copyS3LinkToolStripMenuItem1.Text = "S3 Link";
            // 
            // copyOneDriveLinkToolStripMenuItem1
            // 
            this.copyOneDriveLinkToolStripMenuItem1.Name = "copyOneDriveLinkToolStripMenuItem1";
            this.copyOneDriveLinkToolStripMenuItem1.Size = new System.Drawing.Size(123, 22);
            this.copyOneDriveLinkToolStripMenuItem1.Text = "OneDrive Link";
            // 
            // copyGoogleDriveLinkToolStripMenuItem1
            // 
            this.copyGoogleDriveLinkToolStripMenuItem1.Name = "copyGoogleDriveLinkToolStripMenuItem1";
            this.copyGoogleDriveLinkToolStripMenuItem1.Size = new System.Drawing.Size(123, 22);
            this.copyGoogleDriveLinkToolStripMenuItem1.Text = "GD Link";
            // 
            // frmUpload
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(340, 320);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.loading);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmUpload";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Free Snipping Tool";
            this.Load += new System.EventHandler(this.frmUpload_Load);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }

    partial class frmWhatsNew
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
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
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(584, 461);
            this.webBrowser1.TabIndex = 0;
            // 
            // frmWhatsNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 461);
            this.Controls.Add(this.webBrowser1);
            this.Name = "frmWhatsNew";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "What's New";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
