/*
 * Shows a fixed dialog offering a browser extension, where Install returns OK and Cancel returns
 * Cancel. The constructor saves the placement choice, builds the controls, then adds the elevation
 * shield to Install for non-administrators; Load later moves the form to the screen's bottom-right
 * corner when asked.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Windows.Forms;

namespace Free_Snipping_Tool
{
	public partial class frmInstallChromeExtension : Form
	{
		internal const int BCM_FIRST = 5632;
		/// <summary>
		/// 5632 + 12 gives 5644, the button message that turns the shield on or off.
		/// </summary>
		internal const int BCM_SETSHIELD = BCM_FIRST + 12;
		private bool atBottom;
		private IContainer components;
		private PictureBox pictureBox1;
		private Label label1;
		private Button button1;
		private Button button2;

		[DllImport("user32", EntryPoint = "SendMessage")]
		public static extern uint SendMessage(IntPtr hWnd, uint msg, uint wParam, uint lParam);

		public frmInstallChromeExtension(bool _atBottom)
		{
			this.atBottom = _atBottom;
			this.InitializeComponent();
			// The shield only marks the install button as needing elevation; it is added only when
			// the current user is not an administrator.
			if (!frmInstallChromeExtension.IsAdmin())
			{
				frmInstallChromeExtension.AddShieldToButton(this.button1);
			}
		}

		/// <summary>
		/// Whether the current user is an administrator.
		/// </summary>
		public static bool IsAdmin()
		{
			return new WindowsPrincipal(WindowsIdentity.GetCurrent()).IsInRole(WindowsBuiltInRole.Administrator);
		}

		/// <summary>
		/// Marks the button with the shield that tells it needs elevation.
		/// </summary>
		public static void AddShieldToButton(Button button)
		{
			// Only a system-drawn button shows the shield, so this style must be set before the
			// message.
			button.FlatStyle = FlatStyle.System;
			// A nonzero lParam turns the shield on.
			SendMessage(button.Handle, BCM_SETSHIELD, 0, 0xFFFFFFFF);
		}

		private void frmInstallChromeExtension_Load(object sender, EventArgs e)
		{
			// At the bottom of the working area, at its right.
			if (this.atBottom)
			{
				System.Drawing.Rectangle area = Screen.PrimaryScreen.WorkingArea;
				// Without Manual, the CenterScreen start position set in InitializeComponent would
				// override Location.
				this.StartPosition = FormStartPosition.Manual;
				// Example: working area right 1920, bottom 1040 and a 350×140 form give location
				// (1570, 900).
				this.Location = new System.Drawing.Point(area.Right - this.Width, area.Bottom - this.Height);
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.pictureBox1 = new PictureBox();
			this.label1 = new Label();
			this.button1 = new Button();
			this.button2 = new Button();
			((ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			this.pictureBox1.Location = new System.Drawing.Point(12, 12);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(48, 48);
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(70, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(260, 48);
			this.label1.TabIndex = 1;
			this.label1.Text = "Install the browser extension to take snips from the browser.";
			// 
			// button1
			// 
			this.button1.DialogResult = DialogResult.OK;
			this.button1.Location = new System.Drawing.Point(174, 70);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(75, 23);
			this.button1.TabIndex = 2;
			this.button1.Text = "Install";
			this.button1.UseVisualStyleBackColor = true;
			// 
			// button2
			// 
			this.button2.DialogResult = DialogResult.Cancel;
			this.button2.Location = new System.Drawing.Point(255, 70);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(75, 23);
			this.button2.TabIndex = 3;
			this.button2.Text = "Cancel";
			this.button2.UseVisualStyleBackColor = true;
			// 
			// frmInstallChromeExtension
			// 
			this.AcceptButton = this.button1;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.button2;
			this.ClientSize = new System.Drawing.Size(342, 105);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.button2);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.Name = "frmInstallChromeExtension";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Browser Extension";
			this.Load += new EventHandler(this.frmInstallChromeExtension_Load);
			((ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
