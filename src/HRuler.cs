/*
 * A horizontal Ruler docked along the top, 20 pixels high, measuring up to 30 units.
 */
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace JalsaDex
{
	[ComVisible(true)]
	[DesignTimeVisible(true)]
	public class HRuler : Ruler
	{
		private IContainer components;

		private void HRuler_Load(object sender, System.EventArgs e)
		{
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
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			MaxLength = 30;
			Name = "HRuler";
			base.Load += HRuler_Load;
			ResumeLayout(performLayout: false);
		}

		public HRuler()
		{
			InitializeComponent();
			base.Direction = RulerDirection.Horizontal;
			base.Dock = DockStyle.Top;
			base.Height = 20;
			// Ruler.OnPaintBackground fills the whole control with AliceBlue after the base
			// background, so this white is covered.
			base.BackColor = Color.White;
		}
	}
}
