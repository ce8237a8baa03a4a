using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalsaDex.Controls
{
	/// <summary>
	/// Barcode element: its card side draws img, made through BarcodeLib (TestApp dialog). It paints
	/// nothing itself: the side chooses what to draw by Name, so Name must stay "barcode".
	/// </summary>
	public class barcode : UserControl2
	{
		private IContainer components;

		/// <summary>
		/// `bar` is overwritten by every new barcode, so it refers to the last one created.
		/// </summary>
		public static barcode bar;

		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams createParams = base.CreateParams;
				// Clearing WS_CLIPCHILDREN and adding WS_EX_TRANSPARENT (0x20) lets underlying
				// items show around the drawn shape.
				createParams.Style &= -33554433;
				createParams.ExStyle |= 32;
				return createParams;
			}
		}

		public barcode()
		{
			bar = this;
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
			Name = "barcode";
			// The size every creation site gives a new barcode.
			Size = new Size(132, 98);
			ResumeLayout(performLayout: false);
		}
	}
}
