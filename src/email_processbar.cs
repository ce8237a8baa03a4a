using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalsaDex
{
    /// <summary>
    /// Small "please wait" window shown while a long job runs (template thumbnails, sending mail).
    /// The last one constructed is kept in process; processflag is the cancel request that the
    /// wait window's Cancel button sets.
    /// </summary>
    public class email_processbar : Form
    {
        public static email_processbar process = new email_processbar();

        public bool processflag = false;

        public email_processbar()
        {
            process = this;
            InitializeComponent();
        }

        /// <summary>Shows another line of text under the progress bar and repaints at once.</summary>
        public void SetMessage(string message)
        {
            label1.Text = message;
            Refresh();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components = null;
        private Label label1;
        private ProgressBar progressBar1;

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.progressBar1 = new ProgressBar();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(296, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Please wait...";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new Point(12, 34);
            this.progressBar1.MarqueeAnimationSpeed = 30;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(296, 20);
            this.progressBar1.Style = ProgressBarStyle.Marquee;
            this.progressBar1.TabIndex = 1;
            // 
            // email_processbar
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightYellow;
            this.ClientSize = new Size(320, 66);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.progressBar1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "email_processbar";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Processing";
            this.ResumeLayout(false);
        }
    }
}
