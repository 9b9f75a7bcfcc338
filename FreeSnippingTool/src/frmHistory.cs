/*
 * Shows two history tables from a SQLite file next to the executable: "remote" rows with a url and
 * "local" rows with a file path. Fill reloads a grid by reading a whole table into a new DataSet,
 * highest id first. Execute runs one statement, optionally bound to a row id. Each button or menu
 * handler reads the current row through Selected and acts on its url or path; deletions then call
 * Fill so the grid matches the database again. Every call opens and disposes its own connection,
 * so the con, da, cmd and ds fields only hold the latest one.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;
using Free_Snipping_Tool.Utils;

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
		/// <summary>
		/// Set in the constructor before any grid is filled, so every query reads the same file.
		/// </summary>
		private string dbFile = "";

		public frmHistory()
		{
			this.dbFile = Application.StartupPath + "\\freesnippingtool.com.sqlite";
			this.InitializeComponent();
			// DoubleBuffered is not public on DataGridView, so reflection sets it on each grid to
			// reduce flicker when rows are redrawn.
			typeof(DataGridView).InvokeMember("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.SetProperty, null, this.gridLocal, new object[]
			{
				true
			});
			typeof(DataGridView).InvokeMember("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.SetProperty, null, this.gridRemote, new object[]
			{
				true
			});
		}

		/// <summary>
		/// Both grids are filled once when the form opens; the reload buttons repeat the same
		/// calls.
		/// </summary>
		private void frmHistory_Load(object sender, EventArgs e)
		{
			this.Fill(this.gridRemote, "remote");
			this.Fill(this.gridLocal, "local");
		}

		/// <summary>
		/// Lists a table of the history database, newest first.
		/// </summary>
		private void Fill(DataGridView grid, string table)
		{
			using (this.con = LinkHistory.Open(this.dbFile))
			{
				// The table name is joined into the SQL text; in this form it is only ever the
				// literal "remote" or "local". Sorting by id descending puts a row with id 7 above
				// one with id 3.
				this.da = new SQLiteDataAdapter("SELECT * FROM " + table + " ORDER BY id DESC", this.con);
				this.ds = new DataSet();
				this.da.Fill(this.ds);
			}
			// The DataSet keeps its rows after the connection closes, so the grid can bind after
			// the using block ends.
			grid.DataSource = this.ds.Tables[0];
		}

		/// <summary>
		/// Runs a statement on the database; a row's id, when given, is its parameter.
		/// </summary>
		private void Execute(string sql, object id = null)
		{
			using (this.con = LinkHistory.Open(this.dbFile))
			using (this.cmd = new SQLiteCommand(sql, this.con))
			{
				// @id is bound on every call; the clearing statements pass no id and don't use it.
				this.cmd.Parameters.AddWithValue("@id", id);
				this.cmd.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// A column of the row the grid has selected, or null.
		/// </summary>
		private static object Selected(DataGridView grid, string column)
		{
			// Gives null when there is no current row, such as on an empty grid. The column name
			// must exist in the bound table.
			return grid.CurrentRow == null ? null : grid.CurrentRow.Cells[column].Value;
		}

		private void reloadRemote_Click(object sender, EventArgs e)
		{
			this.Fill(this.gridRemote, "remote");
		}

		private void reloadLocal_Click(object sender, EventArgs e)
		{
			this.Fill(this.gridLocal, "local");
		}

		private void btnClearRemote_Click(object sender, EventArgs e)
		{
			// Removes every row, then refills so the grid shows the empty table.
			this.Execute("DELETE FROM remote");
			this.Fill(this.gridRemote, "remote");
		}

		private void btnClearLocal_Click(object sender, EventArgs e)
		{
			this.Execute("DELETE FROM local");
			this.Fill(this.gridLocal, "local");
		}

		private void openUrlToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Process.Start hands the url to the shell, which opens it with its default handler.
			System.Diagnostics.Process.Start((string)Selected(this.gridRemote, "url"));
		}

		private void copyUrlToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Clipboard.SetText((string)Selected(this.gridRemote, "url"));
		}

		private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.Execute("DELETE FROM remote WHERE id = @id", Selected(this.gridRemote, "id"));
			this.Fill(this.gridRemote, "remote");
		}

		private void openSnipToolStripMenuItem_Click(object sender, EventArgs e)
		{
			System.Diagnostics.Process.Start((string)Selected(this.gridLocal, "path"));
		}

		private void openContainingFolderToolStripMenuItem_Click(object sender, EventArgs e)
		{
			((string)Selected(this.gridLocal, "path")).OpenLocation();
		}

		private void copyPasteableImageToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Clipboard.SetImage(((string)Selected(this.gridLocal, "path")).GetImage());
		}

		private void deleteToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			// The snip's file goes with its row.
			string path = (string)Selected(this.gridLocal, "path");
			// File.Exists is false for a null path or a missing file, so the row is still removed
			// when there is nothing to delete on disk.
			if (File.Exists(path))
			{
				File.Delete(path);
			}
			// Reuses the record handler so the row removal and refresh follow the same path.
			this.deleteRecordDataToolStripMenuItem_Click(sender, e);
		}

		private void deleteRecordDataToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.Execute("DELETE FROM local WHERE id = @id", Selected(this.gridLocal, "id"));
			this.Fill(this.gridLocal, "local");
		}

		private void gridLocal_SelectionChanged(object sender, EventArgs e)
		{
			// The selected snip is shown beside the list while its file is there.
			string path = Selected(this.gridLocal, "path") as string;
			// With no current row or a missing file, the preview is cleared instead of showing a
			// stale image.
			this.pictureBox1.Image = File.Exists(path) ? path.GetImage() : null;
		}
	}
}
