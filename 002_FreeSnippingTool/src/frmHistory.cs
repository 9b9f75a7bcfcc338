using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

namespace Free_Snipping_Tool
{
	public partial class frmHistory : Form
	{
		private SQLiteConnection con;
		private SQLiteDataAdapter da;
		private SQLiteCommand cmd;
		private DataSet ds;
		private IContainer components;
		private TabControl tabControl1;
		private TabPage tabPage1;
		private DataGridView gridRemote;
		private TabPage tabPage2;
		private Button btnClearRemote;
		private Button btnClearLocal;
		private DataGridView gridLocal;
		private PictureBox pictureBox1;
		private ContextMenuStrip remoteMenuStrip1;
		private ToolStripMenuItem openUrlToolStripMenuItem;
		private ToolStripMenuItem deleteToolStripMenuItem;
		private ContextMenuStrip localMenuStrip2;
		private ToolStripMenuItem openSnipToolStripMenuItem;
		private ToolStripMenuItem openContainingFolderToolStripMenuItem;
		private ToolStripMenuItem deleteToolStripMenuItem1;
		private ToolStripMenuItem copyUrlToolStripMenuItem;
		private ToolStripMenuItem copyPasteableImageToolStripMenuItem;
		private ToolStripMenuItem deleteRecordDataToolStripMenuItem;
		private Button reloadLocal;
		private Button reloadRemote;
		private Label label1;
		private Label label2;
		private string dbFile = "";

		public frmHistory()
		{
			// The database file sits beside the executable, so history is read only from the
			// folder the app runs from.
			this.dbFile = Application.StartupPath + "\\freesnippingtool.com.sqlite";
			// Both grids exist only after InitializeComponent, so the reflection calls below must
			// come after it.
			this.InitializeComponent();
			// DoubleBuffered is a protected property of DataGridView, so it is set through
			// reflection with the NonPublic and SetProperty flags; this makes the grid paint
			// off-screen and avoids flicker while scrolling or reloading.
			typeof(DataGridView).InvokeMember("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.SetProperty, null, this.gridLocal, new object[]
			{
				true
			});
			// The remote grid gets the same double buffering so both tabs redraw the same way.
			typeof(DataGridView).InvokeMember("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.SetProperty, null, this.gridRemote, new object[]
			{
				true
			});
		}
	}
}
