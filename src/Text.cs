/*
 * A bare Control subclass whose setup only names it "Text", with the usual Dispose that releases
 * the components container when one is set.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace JalsaDex
{
    public class Text : System.Windows.Forms.Control
    {
        public Text()
        {
            this.InitializeComponent();
        }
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
        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            // Text
            //
            this.Name = "Text";
            this.ResumeLayout(false);
        }
        private IContainer components;
    }
}
