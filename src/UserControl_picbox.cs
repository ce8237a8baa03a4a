using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using JalsaDex.Controls;


namespace JalsaDex
{
	/// <summary>
	/// Summary description for UserControl_picbox.
	/// </summary>
    public class UserControl_picbox : UserControl2
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// This always refers to the most recently constructed control, because each constructor
        /// overwrites it.
        /// </summary>
        public static UserControl_picbox picbox = new UserControl_picbox();


		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		
		
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// UserControl_picbox
			// 
			this.Location = new System.Drawing.Point(80, 80);
			this.Name = "UserControl_picbox";
			this.Size = new System.Drawing.Size(100, 100);
			this.ResumeLayout(false);

		}

		public UserControl_picbox()
		{
			picbox = this;
			InitializeComponent();
			this.SetStyle(System.Windows.Forms.ControlStyles.SupportsTransparentBackColor, true);
			// With Opaque set, no background is painted, so whatever lies beneath shows through.
			this.SetStyle(System.Windows.Forms.ControlStyles.Opaque, true);
			this.BackColor = System.Drawing.Color.Transparent;


		}

        protected override System.Windows.Forms.CreateParams CreateParams
        {
            get
            {
                System.Windows.Forms.CreateParams cp = base.CreateParams;
                // Clearing WS_CLIPCHILDREN lets painting cover child areas. WS_EX_TRANSPARENT
                // makes siblings beneath paint first, so this control draws over them.
                cp.Style &= ~0x2000000; // Turn off WS_CLIPCHILDREN
                cp.ExStyle |= 32; // Turn on WS_EX_TRANSPARENT
                return cp;
            }
        }

	}
}
