using System;
using System.Drawing;
using System.Windows.Forms;

namespace Free_Snipping_Tool
{
    /// <summary>
    /// The image editor: shows the image; OK accepts it and closes the editor.
    /// </summary>
    public class frmEditImage : Form
    {
        protected readonly PictureBox pictureBox1 = new PictureBox();
        private readonly Button btnOK = new Button();

        public frmEditImage(Image image)
        {
            this.Text = "Edit";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.AutoScroll = true;
            pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBox1.Location = new Point(0, 30);
            pictureBox1.Image = image;
            btnOK.Text = "OK";
            btnOK.Location = new Point(4, 4);
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Click += (s, e) => this.Close();
            this.AcceptButton = btnOK;
            this.Controls.Add(btnOK);
            this.Controls.Add(pictureBox1);
            this.ClientSize = new Size(Math.Max(200, image.Width), image.Height + 30);
        }
    }

    /// <summary>
    /// The same editor under the name frmMain opens it by.
    /// </summary>
    public class frmEdit : frmEditImage
    {
        public frmEdit(Bitmap bitmap, string outputFolder) : base(bitmap)
        {
        }
    }
}
