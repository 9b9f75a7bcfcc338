/*
 * Shows a QR code generated from the URL given to the constructor, with buttons to save it, copy
 * the image or copy the URL.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace Free_Snipping_Tool
{
  public partial class frmQR : Form
  {
    string url = "";
    public frmQR(string _url)
    {
      url = _url;
      InitializeComponent();
    }

    private void frmQR_Load(object sender, EventArgs e)
    {
      pictureBox1.Image = url.genQR(4);
    }

    private void btnSaveQR_Click(object sender, EventArgs e)
    {
      // Saving runs on a separate thread, so the click handler returns at once.
      new Thread(() => pictureBox1.Image.SaveQR("QR")).Start();
    }

    private void btnCopyQR_Click(object sender, EventArgs e)
    {
      Clipboard.SetImage(pictureBox1.Image);
    }

    private void btnCopyLink_Click(object sender, EventArgs e)
    {
      Clipboard.SetText(url);
    }
  }
}
