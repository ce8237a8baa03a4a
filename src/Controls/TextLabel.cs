/*
 * A transparent-backed UserControl2 text element whose setsize methods apply the given size, then
 * stretch it to a reference control when the right edges differ by more than 1 pixel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace JalsaDex.Controls
{
	public class TextLabel : UserControl2
	{
		public enum Orientation
		{
			Circle,
			Arc,
			Rotate
		}

		public bool zoomflag;

		private IContainer components;

		public static TextLabel txtlbl = new TextLabel();

		private GraphicsPath path = new GraphicsPath();

		private RectangleF rectangleF = new RectangleF(0f, 0f, 0f, 0f);

		public Font txtfont = new Font("Arial", 12f, FontStyle.Regular);

		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams createParams = base.CreateParams;
				createParams.Style &= -33554433;
				createParams.ExStyle |= 32;
				return createParams;
			}
		}

		public TextLabel()
		{
			txtlbl = this;
			InitializeComponent();
			SetStyle(ControlStyles.SupportsTransparentBackColor, value: true);
			SetStyle(ControlStyles.Opaque, value: true);
			base.BackColor = Color.Transparent;
		}

		public void setsize(float wd, float ht, int conht)
		{
			// Example: wd 100, ht 20, conht 30, Left 10 and Child1.child with Right 250 and Width
			// 240 give num 140, so the size becomes 230 by 50 and num falls to -90, ending the
			// loop.
			base.Size = new Size((int)wd, (int)ht);
			for (int num = Math.Abs(base.Right - Child1.child.Right); num > 1; num -= base.Width)
			{
				base.Size = new Size(Child1.child.Width - base.Left, conht + (int)ht);
			}
		}

		public Size setsize1(float wd, float ht, int conht)
		{
			base.Size = new Size((int)wd, (int)ht);
			// Same rule as setsize, measured against MainForm.mainfrm.panel26 and with 2 extra
			// pixels of height; the size left after the loop is returned.
			for (int num = Math.Abs(base.Right - MainForm.mainfrm.panel26.Right); num > 1; num -= base.Width)
			{
				base.Size = new Size(MainForm.mainfrm.panel26.Width - base.Left, conht + (int)ht + 2);
			}
			return base.Size;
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
			Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Location = new Point(50, 50);
			Margin = new Padding(0);
			Name = "TextLabel";
			Size = new Size(121, 41);
			ResumeLayout(performLayout: false);
		}
	}
}
