using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalsaDex.Controls
{
	/// <summary>
	/// Line element, drawn by its card side between linepoint1 and linepoint2. It paints nothing
	/// itself: the side chooses what to draw by Name, so Name must stay "line".
	/// </summary>
	public class line : UserControl2
	{
		private IContainer components;

		/// <summary>
		/// `linecon` is overwritten by every new line, so it refers to the last one created.
		/// </summary>
		public static line linecon;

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

		public line()
		{
			linecon = this;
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
			Name = "line";
			// A horizontal line's default bounds: the card side keeps a horizontal line 30 px high.
			Size = new Size(100, 30);
			ResumeLayout(performLayout: false);
		}
	}
}
