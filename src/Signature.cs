/*
 * A signature editor that draws with the mouse on pictureBox1 and stores the result on a
 * UserControl2. The caller calls retdata to name the element and its bounds, then
 * resettoolproperty for a blank canvas or toolproperty to copy the element's existing strokes. A
 * left press starts a new stroke number, and each move to a new point adds a dot in the current
 * colour and width; Paint redraws every dot through DrawStrokes. OK renders the dots to a bitmap
 * the size of the canvas and writes picture, strokes, colour and width to the element.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using JalsaDex.Controls;

namespace JalsaDex
{
    /// <summary>
    /// Signature editor for a sign element: draw with the mouse in the chosen colour and pen
    /// width. The strokes are kept as Shapes1 pencil dots (one ShapeNumber per stroke); OK renders
    /// them to a transparent picture that becomes the element's img, and the strokes become its
    /// pencilshape so they can be edited again.
    /// </summary>
    public class Signature : Form
    {
        private UserControl2 MyControl;
        private MainForm MyMainForm;
        /// <summary>
        /// OK keeps this width for the element on the card and derives the height from the canvas
        /// proportions.
        /// </summary>
        private Rectangle MyBounds;

        /// <summary>The strokes being drawn; a copy, so Cancel leaves the element as it was.</summary>
        private Shapes1 DrawingShapes = new Shapes1();
        private Color CurrentColour = Color.Black;
        private bool IsPainting = false;
        private Point LastPos = new Point(0, 0);
        /// <summary>
        /// The highest stroke number so far; each press adds one, so the dots of a stroke share a
        /// number and separate strokes stay apart.
        /// </summary>
        private int ShapeNum = 0;

        public Signature()
        {
            InitializeComponent();
        }

        /// <summary>The element to edit, the main form and the element's bounds on the card (img, its
        /// current picture, is replaced on OK).</summary>
        public void retdata(Image img, MainForm main, UserControl2 ctl, int x, int y, int w, int h)
        {
            MyMainForm = main;
            MyControl = ctl;
            MyBounds = new Rectangle(x, y, w, h);
        }

        /// <summary>A new signature: empty canvas, black pen of width 2.</summary>
        public void resettoolproperty()
        {
            DrawingShapes = new Shapes1();
            ShapeNum = 0;
            SetColour(Color.Black);
            numericUpDown1.Value = 2;
        }

        /// <summary>Loads the element's strokes, colour (Color) and pen width (Borderwidth).</summary>
        public void toolproperty(UserControl2 ctl)
        {
            // Dots are copied one by one into a new Shapes1, so drawing here leaves
            // ctl.pencilshape alone until OK.
            DrawingShapes = new Shapes1();
            ShapeNum = 0;
            if (ctl.pencilshape != null)
            {
                for (int i = 0; i < ctl.pencilshape.NumberOfShapes(); i++)
                {
                    Shape1 s = ctl.pencilshape.GetShape(i);
                    DrawingShapes.NewShape(s.Location, s.Width, s.Colour, s.ShapeNumber);
                    // Numbering resumes after the highest loaded stroke, so a new stroke cannot
                    // merge with an old one; with strokes 1 to 3 loaded, the next press uses 4.
                    ShapeNum = Math.Max(ShapeNum, s.ShapeNumber);
                }
            }
            SetColour(ctl.Color);
            // Clamped to the 1 to 20 range of numericUpDown1, because setting Value outside
            // Minimum and Maximum throws; for example, 0 becomes 1 and 35 becomes 20.
            numericUpDown1.Value = Math.Max(numericUpDown1.Minimum, Math.Min(numericUpDown1.Maximum, ctl.Borderwidth));
            pictureBox1.Invalidate();
        }

        private void SetColour(Color colour)
        {
            CurrentColour = colour;
            button1.BackColor = colour;
        }

        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            IsPainting = true;
            ShapeNum++;
            LastPos = e.Location;
            // The press point is itself a dot, so a click without moving leaves a disc.
            DrawingShapes.NewShape(e.Location, (float)numericUpDown1.Value, CurrentColour, ShapeNum);
            pictureBox1.Invalidate();
        }

        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            // Unchanged positions are skipped, so a stroke gets no repeated dots at the same
            // point.
            if (IsPainting && LastPos != e.Location)
            {
                LastPos = e.Location;
                DrawingShapes.NewShape(e.Location, (float)numericUpDown1.Value, CurrentColour, ShapeNum);
                pictureBox1.Invalidate();
            }
        }

        private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            // Releasing ends the stroke, and the next press takes a new number.
            IsPainting = false;
        }

        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {
            DrawStrokes(e.Graphics, DrawingShapes);
        }

        /// <summary>Joins the dots of each stroke with round-capped lines; a lone dot is a disc.</summary>
        public static void DrawStrokes(Graphics g, Shapes1 shapes)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            for (int i = 0; i < shapes.NumberOfShapes(); i++)
            {
                Shape1 s = shapes.GetShape(i);
                // A dot is joined to the next dot when both share a stroke number; each segment
                // uses the width and colour of its first dot.
                Shape1 next = i + 1 < shapes.NumberOfShapes() ? shapes.GetShape(i + 1) : null;
                bool joined = next != null && next.ShapeNumber == s.ShapeNumber;
                // For stroke numbers 1, 1, 2: dot 0 draws a line to dot 1, dot 1 draws nothing
                // because the line's round cap covers it, and dot 2, alone in its stroke, becomes
                // a disc.
                bool follows = i > 0 && shapes.GetShape(i - 1).ShapeNumber == s.ShapeNumber;
                if (joined)
                {
                    using (Pen pen = new Pen(s.Colour, s.Width))
                    {
                        pen.StartCap = LineCap.Round;
                        pen.EndCap = LineCap.Round;
                        g.DrawLine(pen, s.Location, next.Location);
                    }
                }
                else if (!follows)
                {
                    using (SolidBrush brush = new SolidBrush(s.Colour))
                    {
                        // The disc is centred on the dot with the dot's width as its diameter;
                        // width 4 at (10,10) fills 4×4 from (8,8).
                        g.FillEllipse(brush, s.Location.X - s.Width / 2, s.Location.Y - s.Width / 2, s.Width, s.Width);
                    }
                }
            }
        }

        /// <summary>Colour button.</summary>
        private void button1_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = CurrentColour;
            if (colorDialog1.ShowDialog(this) == DialogResult.OK)
            {
                SetColour(colorDialog1.Color);
            }
        }

        /// <summary>Clear button: removes every stroke (RemoveShape over the whole canvas).</summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // A threshold of 10000 around the origin takes in every dot on the canvas.
            DrawingShapes.RemoveShape(new Point(0, 0), 10000);
            // Reset so that stroke numbering starts again at 1.
            ShapeNum = 0;
            pictureBox1.Invalidate();
        }

        /// <summary>
        /// OK: refuses an empty canvas, renders the strokes, gives the element its picture,
        /// strokes, colour and width, and keeps the canvas proportions on the card.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (DrawingShapes.NumberOfShapes() == 0)
            {
                MessageBox.Show("Please draw the signature first.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (MyControl != null)
            {
                // The bitmap matches the canvas client area, so the dots land on it without
                // scaling.
                Bitmap bitmap = new Bitmap(pictureBox1.ClientSize.Width, pictureBox1.ClientSize.Height);
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    // A transparent background leaves only the strokes to show on the card.
                    g.Clear(Color.Transparent);
                    DrawStrokes(g, DrawingShapes);
                }
                // The element takes this Shapes1 instance itself; toolproperty and
                // resettoolproperty each give DrawingShapes a new one.
                MyControl.pencilshape = DrawingShapes;
                MyControl.Color = CurrentColour;
                MyControl.Borderwidth = (int)numericUpDown1.Value;
                MyControl.img = bitmap;
                MyControl.BackgroundImage = bitmap;
                // Later edits load these strokes instead of starting a new signature.
                MyControl._control = false;
                // The height follows the canvas aspect ratio. For example, a 420×210 client area
                // and a width of 211 give a height of 211*210/420 = 105 in integer division;
                // Math.Max keeps it at least 1.
                MyControl.Size = new Size(MyBounds.Width, Math.Max(1, MyBounds.Width * bitmap.Height / bitmap.Width));
                if (MyControl.Parent != null)
                {
                    MyControl.Parent.Invalidate();
                }
                if (MyMainForm != null)
                {
                    // Marks the design as changed.
                    MyMainForm.Dirty = true;
                }
            }
            // DialogResult is set before Close, so the caller sees OK.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void button4_Click(object sender, EventArgs e)
        {
            // Cancel closes without writing anything to the element.
            Close();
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
        private PictureBox pictureBox1;
        private Label label1;
        private Label label2;
        private NumericUpDown numericUpDown1;
        private ColorDialog colorDialog1;
        private Button button1;
        private Button button2;
        private Button button3;
        private Button button4;

        private void InitializeComponent()
        {
            this.pictureBox1 = new PictureBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.numericUpDown1 = new NumericUpDown();
            this.colorDialog1 = new ColorDialog();
            this.button1 = new Button();
            this.button2 = new Button();
            this.button3 = new Button();
            this.button4 = new Button();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = Color.White;
            this.pictureBox1.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBox1.Cursor = Cursors.Cross;
            this.pictureBox1.Location = new Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(422, 212);
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Paint += new PaintEventHandler(this.pictureBox1_Paint);
            this.pictureBox1.MouseDown += new MouseEventHandler(this.pictureBox1_MouseDown);
            this.pictureBox1.MouseMove += new MouseEventHandler(this.pictureBox1_MouseMove);
            this.pictureBox1.MouseUp += new MouseEventHandler(this.pictureBox1_MouseUp);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 238);
            this.label1.Name = "label1";
            this.label1.Text = "Colour :";
            // 
            // button1
            // 
            this.button1.BackColor = Color.Black;
            this.button1.Location = new Point(60, 233);
            this.button1.Name = "button1";
            this.button1.Size = new Size(40, 23);
            this.button1.TabIndex = 1;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(115, 238);
            this.label2.Name = "label2";
            this.label2.Text = "Width :";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new Point(160, 235);
            this.numericUpDown1.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.numericUpDown1.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new Size(50, 20);
            this.numericUpDown1.TabIndex = 2;
            this.numericUpDown1.Value = new decimal(new int[] { 2, 0, 0, 0 });
            // 
            // button2
            // 
            this.button2.Location = new Point(220, 233);
            this.button2.Name = "button2";
            this.button2.Size = new Size(60, 23);
            this.button2.TabIndex = 3;
            this.button2.Text = "Clear";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Location = new Point(298, 233);
            this.button3.Name = "button3";
            this.button3.Size = new Size(65, 23);
            this.button3.TabIndex = 4;
            this.button3.Text = "OK";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new EventHandler(this.button3_Click);
            // 
            // button4
            // 
            this.button4.Location = new Point(369, 233);
            this.button4.Name = "button4";
            this.button4.Size = new Size(65, 23);
            this.button4.TabIndex = 5;
            this.button4.Text = "Cancel";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new EventHandler(this.button4_Click);
            // 
            // Signature
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightYellow;
            this.CancelButton = this.button4;
            this.ClientSize = new Size(446, 268);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.numericUpDown1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button4);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Signature";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Signature";
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            ((ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
