using System.Windows.Forms;

namespace Free_Snipping_Tool.Classes
{
    // The controls frmUpload lays out; it uses only what their base controls give.
    public class ProgressBarEx : ProgressBar
    {
    }

    public class ImageButton : PictureBox
    {
    }

    public class PanelEx : Panel
    {
    }

    public class PictureBoxEx : PictureBox
    {
    }
}
