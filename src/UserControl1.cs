/*
 * A transparent-backed UserControl2 element with no drawing of its own; each constructor stores
 * its instance in the static user field.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace JalsaDex
{
	[Serializable]
	[ComVisible(true)]
	public class UserControl1 : Controls.UserControl2
	{
		private IContainer components;

		public string st;

		public static UserControl1 user = new UserControl1();

		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams createParams = base.CreateParams;
				// Clears WS_CLIPCHILDREN (0x02000000) and sets WS_EX_TRANSPARENT (0x20).
				createParams.Style &= -33554433;
				createParams.ExStyle |= 32;
				return createParams;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			SuspendLayout();
			Location = new Point(50, 50);
			Name = "UserControl1";
			Size = new Size(150, 80);
			ResumeLayout(performLayout: false);
		}

		public UserControl1()
		{
			// Runs after UserControl2's constructor, so 150 by 80 at (50, 50) replaces the base 50
			// by 50 at the origin.
			InitializeComponent();
			SetStyle(ControlStyles.SupportsTransparentBackColor, value: true);
			SetStyle(ControlStyles.Opaque, value: true);
			base.BackColor = Color.Transparent;
			user = this;
		}
	}
}
