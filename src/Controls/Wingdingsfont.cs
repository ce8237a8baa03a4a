using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalsaDex.Controls
{
	/// <summary>
	/// Glyph element (Styles gallery): its card side draws Wingfonttext in the font Wingfontname. It
	/// paints nothing itself: the side chooses what to draw by Name, so Name must stay "Wingdingsfont".
	/// </summary>
	public class Wingdingsfont : UserControl2
	{
		private IContainer components;

		/// <summary>
		/// `wingshape` is overwritten by every new Wingdingsfont, so it refers to the last one created.
		/// </summary>
		public static Wingdingsfont wingshape;

		/// <summary>Shadow offsets; the main form scales them with the card.</summary>
		public int sangle1;

		public int sangle2;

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

		public Wingdingsfont(string wingfonttext, string wingfontname)
		{
			wingshape = this;
			InitializeComponent();
			SetStyle(ControlStyles.SupportsTransparentBackColor, value: true);
			SetStyle(ControlStyles.Opaque, value: true);
			base.BackColor = Color.Transparent;
			_wingfonttext = wingfonttext;
			_wingfontname = wingfontname;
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
			Name = "Wingdingsfont";
			ResumeLayout(performLayout: false);
		}
	}
}
