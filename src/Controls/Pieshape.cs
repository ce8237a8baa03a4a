/*
 * Makes a UserControl2 that paints over its background instead of filling it, asking for a
 * transparent back colour and an Opaque style so no background is erased. It also changes its
 * window styles whenever a handle is created.
 */
namespace JalsaDex.Controls
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class Pieshape : UserControl2
    {
        private IContainer components = null;
        /// <summary>
        /// Each constructor call overwrites this, so it holds the most recently built instance. The
        /// initializer itself builds one instance when the class is first used.
        /// </summary>
        public static Pieshape pie = new Pieshape();

        public Pieshape()
        {
            pie = this;
            this.InitializeComponent();
            base.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            base.SetStyle(ControlStyles.Opaque, true);
            base.BackColor = Color.Transparent;
        }



        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Name = "Pieshape";

            this.ResumeLayout(false);

        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                // -33554433 is the bitwise complement of 0x02000000, so this AND clears only that
                // one style bit.
                createParams.Style &= -33554433;
                createParams.ExStyle |= 0x20;
                return createParams;
            }
        }
    }
}
