/*
 * Shows a 504 by 235 form with the splash background image and no border, control box or taskbar
 * button, centred on screen.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


namespace JalsaDex
{
    /// <summary>
    /// Summary description for Banner.
    /// </summary>
    public class Banner : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);

        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Banner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackgroundImage = global::JalsaDex.Properties.Resources.splash_screen_011;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(504, 235);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Banner";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Banner_Load);
            this.ResumeLayout(false);

        }

        #endregion
        /// <summary>
        /// Built once when the class is first used, so every use of ban gets this one form; each
        /// new Banner makes a separate form.
        /// </summary>
        public static Banner ban = new Banner();
        public Banner()
        {
            InitializeComponent();

        }

        private void Banner_Load(object sender, System.EventArgs e)
        {

        }
    }
}
