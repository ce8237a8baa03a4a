/*
 * A transparent-backed UserControl2 element with no drawing of its own; the static starshapecon
 * field holds the newest instance.
 */
using JalsaDex.Controls;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalsaDex
{
	public class UserControl_star : UserControl2
	{
		private IContainer components;

		public static UserControl_star starshapecon = new UserControl_star();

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

		public UserControl_star()
		{
			starshapecon = this;
			InitializeComponent();
			SetStyle(ControlStyles.SupportsTransparentBackColor, value: true);
			SetStyle(ControlStyles.Opaque, value: true);
			// Replaces the ControlLightLight set earlier in InitializeComponent;
			// UserControl2.OnPaint takes its Mono path only while BackColor is Transparent.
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
			BackColor = SystemColors.ControlLightLight;
			Location = new Point(50, 50);
			Name = "UserControl_star";
			ResumeLayout(performLayout: false);
		}
	}
}
