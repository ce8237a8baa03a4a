using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalsaDex.Controls
{
	/// <summary>
	/// Signature element: its card side draws img, made in the Signature dialog. It paints nothing
	/// itself: the side chooses what to draw by Name, so Name must stay "sign".
	/// </summary>
	public class sign : UserControl2
	{
		private IContainer components;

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

		public sign()
		{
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
			Name = "sign";
			// 
			Size = new Size(100, 100);
			ResumeLayout(performLayout: false);
		}
	}
}
