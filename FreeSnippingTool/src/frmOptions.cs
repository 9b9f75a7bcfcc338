using System.Windows.Forms;

namespace Free_Snipping_Tool
{
    public partial class frmOptions : Form
    {
        public frmOptions()
        {
            InitializeComponent();
            propertyGrid1.SelectedObject = Properties.Settings.Default;
        }

        // Every change made in the grid is kept when the screen closes.
        private void frmOptions_FormClosed(object sender, FormClosedEventArgs e)
        {
            Properties.Settings.Default.Save();
        }
    }
}
