/*
 * A UserControl2 element with a transparent background and no drawing of its own; a static field
 * holds the most recently constructed instance.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalsaDex.Controls
{
	public class CustomPolygon : UserControl2
	{
		private IContainer components;

		public static CustomPolygon polygon = new CustomPolygon();

		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams createParams = base.CreateParams;
				// Clears WS_CLIPCHILDREN (0x02000000) and sets WS_EX_TRANSPARENT (0x20) for the
				// control's window.
				createParams.Style &= -33554433;
				createParams.ExStyle |= 32;
				return createParams;
			}
		}

		public CustomPolygon()
		{
			polygon = this;
			InitializeComponent();
			// Comes before the Transparent assignment, which BackColor rejects unless this style
			// is on.
			SetStyle(ControlStyles.SupportsTransparentBackColor, value: true);
			SetStyle(ControlStyles.Opaque, value: true);
			base.BackColor = Color.Transparent;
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
			Name = "CustomPolygon";
			ResumeLayout(performLayout: false);
		}
	}
}
