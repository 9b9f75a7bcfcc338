namespace Free_Snipping_Tool
{
  partial class frmQR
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
      this.pictureBox1 = new System.Windows.Forms.PictureBox();
      this.btnSaveQR = new System.Windows.Forms.Button();
      this.btnCopyQR = new System.Windows.Forms.Button();
      this.btnCopyLink = new System.Windows.Forms.Button();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
      this.SuspendLayout();
      // 
      // pictureBox1
      // 
      this.pictureBox1.BackColor = System.Drawing.Color.White;
      this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.pictureBox1.Location = new System.Drawing.Point(13, 12);
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.Size = new System.Drawing.Size(177, 178);
      this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pictureBox1.TabIndex = 0;
      this.pictureBox1.TabStop = false;
      // 
      // btnSaveQR
      // 
      this.btnSaveQR.Location = new System.Drawing.Point(12, 196);
      this.btnSaveQR.Name = "btnSaveQR";
      this.btnSaveQR.Size = new System.Drawing.Size(177, 23);
      this.btnSaveQR.TabIndex = 1;
      this.btnSaveQR.Text = "Save QRCode";
      this.btnSaveQR.UseVisualStyleBackColor = true;
      this.btnSaveQR.Click += new System.EventHandler(this.btnSaveQR_Click);
      // 
      // btnCopyQR
      // 
      this.btnCopyQR.Location = new System.Drawing.Point(12, 225);
      this.btnCopyQR.Name = "btnCopyQR";
      this.btnCopyQR.Size = new System.Drawing.Size(177, 23);
      this.btnCopyQR.TabIndex = 2;
      this.btnCopyQR.Text = "Copy QRCode";
      this.btnCopyQR.UseVisualStyleBackColor = true;
      this.btnCopyQR.Click += new System.EventHandler(this.btnCopyQR_Click);
      // 
      // btnCopyLink
      // 
      this.btnCopyLink.Location = new System.Drawing.Point(12, 254);
      this.btnCopyLink.Name = "btnCopyLink";
      this.btnCopyLink.Size = new System.Drawing.Size(177, 23);
      this.btnCopyLink.TabIndex = 3;
      this.btnCopyLink.Text = "Copy Link";
      this.btnCopyLink.UseVisualStyleBackColor = true;
      this.btnCopyLink.Click += new System.EventHandler(this.btnCopyLink_Click);
      // 
      // frmQR
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.White;
      this.ClientSize = new System.Drawing.Size(200, 282);
      this.Controls.Add(this.btnCopyLink);
      this.Controls.Add(this.btnCopyQR);
      this.Controls.Add(this.btnSaveQR);
      this.Controls.Add(this.pictureBox1);
      this.Name = "frmQR";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "QRCode";
      this.Load += new System.EventHandler(this.frmQR_Load);
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.PictureBox pictureBox1;
    private System.Windows.Forms.Button btnSaveQR;
    private System.Windows.Forms.Button btnCopyQR;
    private System.Windows.Forms.Button btnCopyLink;
  }
}
