/*
 * A UserControl2 element with a transparent background and no drawing of its own; each constructor
 * stores its instance in the static diamond field.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalsaDex.Controls
{
	public class Diamond : UserControl2
	{
		private IContainer components;

		/// <summary>
		/// Its initializer builds the first instance when the type is first used, so the field is
		/// set before any code reads it.
		/// </summary>
		public static Diamond diamond = new Diamond();

		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams createParams = base.CreateParams;
				// Clears WS_CLIPCHILDREN and sets WS_EX_TRANSPARENT for the window.
				createParams.Style &= -33554433;
				createParams.ExStyle |= 32;
				return createParams;
			}
		}

		public Diamond()
		{
			diamond = this;
			InitializeComponent();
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
			Name = "Diamond";
			ResumeLayout(performLayout: false);
		}
	}
}
