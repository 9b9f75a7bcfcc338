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
		/// BCM_SETSHIELD is BCM_FIRST plus 12, 5632 + 12 = 5644.
		/// </summary>
		internal const int BCM_SETSHIELD = 5644;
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
	}
}
