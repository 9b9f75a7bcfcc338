namespace Free_Snipping_Tool
{
    partial class tray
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(tray));
            this.trayIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnTakeSnip = new System.Windows.Forms.ToolStripMenuItem();
            this.delayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionNoDelay = new System.Windows.Forms.ToolStripMenuItem();
            this.option1s = new System.Windows.Forms.ToolStripMenuItem();
            this.option2s = new System.Windows.Forms.ToolStripMenuItem();
            this.option3s = new System.Windows.Forms.ToolStripMenuItem();
            this.option4s = new System.Windows.Forms.ToolStripMenuItem();
            this.option5s = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.historyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.goProToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.watermarkSnipsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bulkWatermarkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.updateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.feedbackToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutSoftwareToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // trayIcon
            // 
            this.trayIcon.ContextMenuStrip = this.contextMenuStrip1;
            this.trayIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("trayIcon.Icon")));
            this.trayIcon.Text = "Free Snipping Tool";
            this.trayIcon.Visible = true;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnTakeSnip,
            this.delayToolStripMenuItem,
            this.toolStripSeparator1,
            this.optionsToolStripMenuItem,
            this.historyToolStripMenuItem,
            this.updateToolStripMenuItem1,
            this.goProToolStripMenuItem,
            this.watermarkSnipsToolStripMenuItem,
            this.bulkWatermarkToolStripMenuItem,
            this.aboutToolStripMenuItem1,
            this.toolStripSeparator2,
            this.exitToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(168, 236);
            // 
            // btnTakeSnip
            // 
            this.btnTakeSnip.Name = "btnTakeSnip";
            this.btnTakeSnip.Size = new System.Drawing.Size(167, 22);
            this.btnTakeSnip.Text = "Take Snip";
            this.btnTakeSnip.Click += new System.EventHandler(this.btnTakeSnip_Click);
            // 
            // delayToolStripMenuItem
            // 
            this.delayToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.optionNoDelay,
            this.option1s,
            this.option2s,
            this.option3s,
            this.option4s,
            this.option5s});
            this.delayToolStripMenuItem.Name = "delayToolStripMenuItem";
            this.delayToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.delayToolStripMenuItem.Text = "Delay";
            // 
            // optionNoDelay
            // 
            this.optionNoDelay.Name = "optionNoDelay";
            this.optionNoDelay.Size = new System.Drawing.Size(167, 22);
            this.optionNoDelay.Tag = "0";
            this.optionNoDelay.Text = "No Delay";
            this.optionNoDelay.Click += new System.EventHandler(this.delayStart);
            // 
            // option1s
            // 
            this.option1s.Name = "option1s";
            this.option1s.Size = new System.Drawing.Size(167, 22);
            this.option1s.Tag = "1";
            this.option1s.Text = "1 Second";
            this.option1s.Click += new System.EventHandler(this.delayStart);
            // 
            // option2s
            // 
            this.option2s.Name = "option2s";
            this.option2s.Size = new System.Drawing.Size(167, 22);
            this.option2s.Tag = "2";
            this.option2s.Text = "2 Seconds";
            this.option2s.Click += new System.EventHandler(this.delayStart);
            // 
            // option3s
            // 
            this.option3s.Name = "option3s";
            this.option3s.Size = new System.Drawing.Size(167, 22);
            this.option3s.Tag = "3";
            this.option3s.Text = "3 Seconds";
            this.option3s.Click += new System.EventHandler(this.delayStart);
            // 
            // option4s
            // 
            this.option4s.Name = "option4s";
            this.option4s.Size = new System.Drawing.Size(167, 22);
            this.option4s.Tag = "4";
            this.option4s.Text = "4 Seconds";
            this.option4s.Click += new System.EventHandler(this.delayStart);
            // 
            // option5s
            // 
            this.option5s.Name = "option5s";
            this.option5s.Size = new System.Drawing.Size(167, 22);
            this.option5s.Tag = "5";
            this.option5s.Text = "5 Seconds";
            this.option5s.Click += new System.EventHandler(this.delayStart);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.optionsToolStripMenuItem.Text = "Options";
            this.optionsToolStripMenuItem.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
            // 
            // historyToolStripMenuItem
            // 
            this.historyToolStripMenuItem.Name = "historyToolStripMenuItem";
            this.historyToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.historyToolStripMenuItem.Text = "History";
            this.historyToolStripMenuItem.Click += new System.EventHandler(this.historyToolStripMenuItem_Click);
            // 
            // updateToolStripMenuItem1
            // 
            this.updateToolStripMenuItem1.Name = "updateToolStripMenuItem1";
            this.updateToolStripMenuItem1.Size = new System.Drawing.Size(167, 22);
            this.updateToolStripMenuItem1.Text = "Update";
            // 
            // goProToolStripMenuItem
            // 
            this.goProToolStripMenuItem.Name = "goProToolStripMenuItem";
            this.goProToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.goProToolStripMenuItem.Text = "Go Pro";
            // 
            // watermarkSnipsToolStripMenuItem
            // 
            this.watermarkSnipsToolStripMenuItem.Name = "watermarkSnipsToolStripMenuItem";
            this.watermarkSnipsToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.watermarkSnipsToolStripMenuItem.Text = "Watermark Snips";
            // 
            // bulkWatermarkToolStripMenuItem
            // 
            this.bulkWatermarkToolStripMenuItem.Name = "bulkWatermarkToolStripMenuItem";
            this.bulkWatermarkToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.bulkWatermarkToolStripMenuItem.Text = "Bulk Watermark";
            // 
            // aboutToolStripMenuItem1
            // 
            this.aboutToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.updateToolStripMenuItem,
            this.feedbackToolStripMenuItem1,
            this.aboutSoftwareToolStripMenuItem});
            this.aboutToolStripMenuItem1.Name = "aboutToolStripMenuItem1";
            this.aboutToolStripMenuItem1.Size = new System.Drawing.Size(167, 22);
            this.aboutToolStripMenuItem1.Text = "About";
            // 
            // updateToolStripMenuItem
            // 
            this.updateToolStripMenuItem.Name = "updateToolStripMenuItem";
            this.updateToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.updateToolStripMenuItem.Text = "Update";
            // 
            // feedbackToolStripMenuItem1
            // 
            this.feedbackToolStripMenuItem1.Name = "feedbackToolStripMenuItem1";
            this.feedbackToolStripMenuItem1.Size = new System.Drawing.Size(167, 22);
            this.feedbackToolStripMenuItem1.Text = "Feedback";
            this.feedbackToolStripMenuItem1.Click += new System.EventHandler(this.feedbackToolStripMenuItem1_Click);
            // 
            // aboutSoftwareToolStripMenuItem
            // 
            this.aboutSoftwareToolStripMenuItem.Name = "aboutSoftwareToolStripMenuItem";
            this.aboutSoftwareToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.aboutSoftwareToolStripMenuItem.Text = "About Software";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(164, 6);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(164, 6);
            // 
            // tray
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(120, 0);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "tray";
            this.ShowInTaskbar = false;
            this.Text = "Free Snipping Tool";
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
