namespace Free_Snipping_Tool
{
	partial class frmHistory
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
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.gridRemote = new System.Windows.Forms.DataGridView();
			this.remoteMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.openUrlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.copyUrlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.btnClearRemote = new System.Windows.Forms.Button();
			this.reloadRemote = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.gridLocal = new System.Windows.Forms.DataGridView();
			this.localMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.openSnipToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openContainingFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.copyPasteableImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.deleteToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.deleteRecordDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.btnClearLocal = new System.Windows.Forms.Button();
			this.reloadLocal = new System.Windows.Forms.Button();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.label2 = new System.Windows.Forms.Label();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridRemote)).BeginInit();
			this.remoteMenuStrip1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridLocal)).BeginInit();
			this.localMenuStrip2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(584, 361);
			this.tabControl1.TabIndex = 0;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.gridRemote);
			this.tabPage1.Controls.Add(this.btnClearRemote);
			this.tabPage1.Controls.Add(this.reloadRemote);
			this.tabPage1.Controls.Add(this.label1);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(576, 335);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Remote";
			// 
			// gridRemote
			// 
			this.gridRemote.AllowUserToAddRows = false;
			this.gridRemote.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gridRemote.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.gridRemote.ContextMenuStrip = this.remoteMenuStrip1;
			this.gridRemote.Location = new System.Drawing.Point(4, 30);
			this.gridRemote.MultiSelect = false;
			this.gridRemote.Name = "gridRemote";
			this.gridRemote.ReadOnly = true;
			this.gridRemote.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.gridRemote.Size = new System.Drawing.Size(568, 300);
			this.gridRemote.TabIndex = 0;
			// 
			// remoteMenuStrip1
			// 
			this.remoteMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openUrlToolStripMenuItem,
            this.copyUrlToolStripMenuItem,
            this.deleteToolStripMenuItem});
			this.remoteMenuStrip1.Name = "remoteMenuStrip1";
			this.remoteMenuStrip1.Size = new System.Drawing.Size(199, 70);
			// 
			// openUrlToolStripMenuItem
			// 
			this.openUrlToolStripMenuItem.Name = "openUrlToolStripMenuItem";
			this.openUrlToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
			this.openUrlToolStripMenuItem.Text = "Open Url";
			this.openUrlToolStripMenuItem.Click += new System.EventHandler(this.openUrlToolStripMenuItem_Click);
			// 
			// copyUrlToolStripMenuItem
			// 
			this.copyUrlToolStripMenuItem.Name = "copyUrlToolStripMenuItem";
			this.copyUrlToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
			this.copyUrlToolStripMenuItem.Text = "Copy Url";
			this.copyUrlToolStripMenuItem.Click += new System.EventHandler(this.copyUrlToolStripMenuItem_Click);
			// 
			// deleteToolStripMenuItem
			// 
			this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
			this.deleteToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
			this.deleteToolStripMenuItem.Text = "Delete";
			this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
			// 
			// btnClearRemote
			// 
			this.btnClearRemote.Location = new System.Drawing.Point(497, 3);
			this.btnClearRemote.Name = "btnClearRemote";
			this.btnClearRemote.Size = new System.Drawing.Size(75, 23);
			this.btnClearRemote.TabIndex = 1;
			this.btnClearRemote.Text = "Clear";
			this.btnClearRemote.UseVisualStyleBackColor = true;
			this.btnClearRemote.Click += new System.EventHandler(this.btnClearRemote_Click);
			// 
			// reloadRemote
			// 
			this.reloadRemote.Location = new System.Drawing.Point(416, 3);
			this.reloadRemote.Name = "reloadRemote";
			this.reloadRemote.Size = new System.Drawing.Size(75, 23);
			this.reloadRemote.TabIndex = 2;
			this.reloadRemote.Text = "Reload";
			this.reloadRemote.UseVisualStyleBackColor = true;
			this.reloadRemote.Click += new System.EventHandler(this.reloadRemote_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(4, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(150, 13);
			this.label1.TabIndex = 3;
			this.label1.Text = "Uploaded snips and their links";
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.gridLocal);
			this.tabPage2.Controls.Add(this.btnClearLocal);
			this.tabPage2.Controls.Add(this.reloadLocal);
			this.tabPage2.Controls.Add(this.pictureBox1);
			this.tabPage2.Controls.Add(this.label2);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Size = new System.Drawing.Size(576, 335);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Local";
			// 
			// gridLocal
			// 
			this.gridLocal.AllowUserToAddRows = false;
			this.gridLocal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gridLocal.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.gridLocal.ContextMenuStrip = this.localMenuStrip2;
			this.gridLocal.Location = new System.Drawing.Point(4, 30);
			this.gridLocal.MultiSelect = false;
			this.gridLocal.Name = "gridLocal";
			this.gridLocal.ReadOnly = true;
			this.gridLocal.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.gridLocal.Size = new System.Drawing.Size(440, 300);
			this.gridLocal.TabIndex = 0;
			this.gridLocal.SelectionChanged += new System.EventHandler(this.gridLocal_SelectionChanged);
			// 
			// localMenuStrip2
			// 
			this.localMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openSnipToolStripMenuItem,
            this.openContainingFolderToolStripMenuItem,
            this.copyPasteableImageToolStripMenuItem,
            this.deleteToolStripMenuItem1,
            this.deleteRecordDataToolStripMenuItem});
			this.localMenuStrip2.Name = "localMenuStrip2";
			this.localMenuStrip2.Size = new System.Drawing.Size(199, 114);
			// 
			// openSnipToolStripMenuItem
			// 
			this.openSnipToolStripMenuItem.Name = "openSnipToolStripMenuItem";
			this.openSnipToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
			this.openSnipToolStripMenuItem.Text = "Open Snip";
			this.openSnipToolStripMenuItem.Click += new System.EventHandler(this.openSnipToolStripMenuItem_Click);
			// 
			// openContainingFolderToolStripMenuItem
			// 
			this.openContainingFolderToolStripMenuItem.Name = "openContainingFolderToolStripMenuItem";
			this.openContainingFolderToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
			this.openContainingFolderToolStripMenuItem.Text = "Open Containing Folder";
			this.openContainingFolderToolStripMenuItem.Click += new System.EventHandler(this.openContainingFolderToolStripMenuItem_Click);
			// 
			// copyPasteableImageToolStripMenuItem
			// 
			this.copyPasteableImageToolStripMenuItem.Name = "copyPasteableImageToolStripMenuItem";
			this.copyPasteableImageToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
			this.copyPasteableImageToolStripMenuItem.Text = "Copy Pasteable Image";
			this.copyPasteableImageToolStripMenuItem.Click += new System.EventHandler(this.copyPasteableImageToolStripMenuItem_Click);
			// 
			// deleteToolStripMenuItem1
			// 
			this.deleteToolStripMenuItem1.Name = "deleteToolStripMenuItem1";
			this.deleteToolStripMenuItem1.Size = new System.Drawing.Size(198, 22);
			this.deleteToolStripMenuItem1.Text = "Delete";
			this.deleteToolStripMenuItem1.Click += new System.EventHandler(this.deleteToolStripMenuItem1_Click);
			// 
			// deleteRecordDataToolStripMenuItem
			// 
			this.deleteRecordDataToolStripMenuItem.Name = "deleteRecordDataToolStripMenuItem";
			this.deleteRecordDataToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
			this.deleteRecordDataToolStripMenuItem.Text = "Delete Record Data";
			this.deleteRecordDataToolStripMenuItem.Click += new System.EventHandler(this.deleteRecordDataToolStripMenuItem_Click);
			// 
			// btnClearLocal
			// 
			this.btnClearLocal.Location = new System.Drawing.Point(497, 3);
			this.btnClearLocal.Name = "btnClearLocal";
			this.btnClearLocal.Size = new System.Drawing.Size(75, 23);
			this.btnClearLocal.TabIndex = 1;
			this.btnClearLocal.Text = "Clear";
			this.btnClearLocal.UseVisualStyleBackColor = true;
			this.btnClearLocal.Click += new System.EventHandler(this.btnClearLocal_Click);
			// 
			// reloadLocal
			// 
			this.reloadLocal.Location = new System.Drawing.Point(416, 3);
			this.reloadLocal.Name = "reloadLocal";
			this.reloadLocal.Size = new System.Drawing.Size(75, 23);
			this.reloadLocal.TabIndex = 2;
			this.reloadLocal.Text = "Reload";
			this.reloadLocal.UseVisualStyleBackColor = true;
			this.reloadLocal.Click += new System.EventHandler(this.reloadLocal_Click);
			// 
			// pictureBox1
			// 
			this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pictureBox1.Location = new System.Drawing.Point(448, 30);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(124, 124);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBox1.TabIndex = 4;
			this.pictureBox1.TabStop = false;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(4, 8);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(150, 13);
			this.label2.TabIndex = 3;
			this.label2.Text = "Saved snips";
			// 
			// frmHistory
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(584, 361);
			this.Controls.Add(this.tabControl1);
			this.Name = "frmHistory";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "History";
			this.Load += new System.EventHandler(this.frmHistory_Load);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridRemote)).EndInit();
			this.remoteMenuStrip1.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridLocal)).EndInit();
			this.localMenuStrip2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
