/*
 * Lists the picture files under the Library folder beside the program as clickable thumbnails,
 * filtered by a category list built from that folder's subfolders. When a picture is chosen by
 * Insert or a double-click, it is handed back either to the side shown in the main form's panel1
 * or to the template dialog. Loading the form fills the category list and selects its first entry,
 * which builds the thumbnails. A click stores the picture's path and highlights its box, and
 * Insert reads the file again from that path. The status flag, set through retflag before showing,
 * picks where the picture goes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace JalsaDex
{
    /// <summary>
    /// The image library: the pictures in the Library folder beside the program (its subfolders
    /// are the categories in panel2) as thumbnails in panel7. With retflag(true) the chosen
    /// picture is put on the side shown, as Insert &gt; Image does (getdesktopimg); with
    /// retflag(false) it becomes the template dialog's background (Templates.retlibbackimage).
    /// </summary>
    public class libraryimages : Form
    {
        /// <summary>
        /// Stays true, sending the picture to the card, unless retflag(false) is called before the
        /// dialog is shown.
        /// </summary>
        private bool status = true;
        /// <summary>
        /// The empty string means nothing is chosen, which Insert checks before reading any file.
        /// </summary>
        private string selectedpath = "";
        /// <summary>
        /// Kept so the previous highlight can be cleared on the next click; reset with the path
        /// whenever the thumbnails are rebuilt.
        /// </summary>
        private PictureBox selectedbox = null;

        public libraryimages()
        {
            InitializeComponent();
        }

        /// <summary>True: the picture is inserted on the card; false: it is a template background.</summary>
        public void retflag(bool status)
        {
            this.status = status;
        }

        /// <summary>The library folder beside the program.</summary>
        public static string libraryfolder()
        {
            return Path.Combine(Application.StartupPath, "Library");
        }

        private void libraryimages_Load(object sender, EventArgs e)
        {
            // "All" always sits at index 0 and the subfolder names follow in invariant-culture
            // order, so the order does not depend on the user's language settings; if the folder
            // is missing, "All" is the only entry.
            comboBox1.Items.Clear();
            comboBox1.Items.Add("All");
            string folder = libraryfolder();
            if (Directory.Exists(folder))
            {
                string[] dirs = Directory.GetDirectories(folder);
                Array.Sort(dirs, StringComparer.InvariantCulture);
                foreach (string dir in dirs)
                {
                    comboBox1.Items.Add(Path.GetFileName(dir));
                }
            }
            // Setting the index on the freshly cleared list raises SelectedIndexChanged, which
            // builds the first set of thumbnails.
            comboBox1.SelectedIndex = 0;
        }

        // Shows the thumbnails of the chosen category ("All": every picture of the library).
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The old thumbnails go away, so the stored selection is dropped with them; otherwise
            // Insert could still use a path no longer shown.
            panel7.Controls.Clear();
            selectedpath = "";
            selectedbox = null;
            string folder = libraryfolder();
            if (!Directory.Exists(folder))
            {
                label5.Text = "The image library folder is missing: " + folder;
                return;
            }
            // Both "All" and a single category search every nested folder, so a category also
            // lists pictures in its own subfolders, and "All" adds loose files in the Library
            // folder itself.
            SearchOption option = SearchOption.AllDirectories;
            if (comboBox1.Text != "All")
            {
                folder = Path.Combine(folder, comboBox1.Text);
            }
            List<string> files = new List<string>();
            foreach (string file in Directory.GetFiles(folder, "*.*", option))
            {
                // Lowercasing makes the check case-insensitive, so "Photo.JPG" is listed like
                // "photo.jpg".
                string ext = Path.GetExtension(file).ToLowerInvariant();
                if (ext == ".png" || ext == ".jpg" || ext == ".jpeg" || ext == ".gif" || ext == ".bmp")
                {
                    files.Add(file);
                }
            }
            files.Sort(StringComparer.InvariantCulture);
            foreach (string file in files)
            {
                // A file that cannot be read or decoded gets no thumbnail and no message, but
                // label5 still counts it, since it reports files.Count.
                try
                {
                    PictureBox p = new PictureBox();
                    p.BorderStyle = BorderStyle.FixedSingle;
                    p.Cursor = Cursors.Hand;
                    // A copy of the file is read so the picture is not kept locked.
                    p.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(file)));
                    p.Margin = new Padding(4);
                    p.Size = new Size(90, 90);
                    p.SizeMode = PictureBoxSizeMode.Zoom;
                    // The full path travels in Tag, which picture_Click copies into selectedpath.
                    p.Tag = file;
                    p.Click += new EventHandler(this.picture_Click);
                    p.DoubleClick += new EventHandler(this.picture_DoubleClick);
                    panel7.Controls.Add(p);
                }
                catch (Exception)
                {
                }
            }
            label5.Text = files.Count + " picture(s)";
        }

        private void picture_Click(object sender, EventArgs e)
        {
            if (selectedbox != null)
            {
                selectedbox.BackColor = Color.Transparent;
            }
            selectedbox = (PictureBox)sender;
            selectedbox.BackColor = SystemColors.Highlight;
            selectedpath = (string)selectedbox.Tag;
        }

        private void picture_DoubleClick(object sender, EventArgs e)
        {
            // The click runs first so selectedpath is set before Insert checks it.
            picture_Click(sender, e);
            button1_Click(sender, e);
        }

        // Insert
        private void button1_Click(object sender, EventArgs e)
        {
            if (selectedpath == "")
            {
                MessageBox.Show(this, "Please select an image.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            try
            {
                // The file is read again here rather than taken from the thumbnail, so a file
                // changed or removed since listing ends in the invalid-image message.
                Image img = Image.FromStream(new MemoryStream(File.ReadAllBytes(selectedpath)));
                if (status)
                {
                    MainForm m = MainForm.mainfrm;
                    // The card gets the image as returned by MyGetSet.SET_IMAGE_DIMENSION, while
                    // the template branch gets the image as read; every side whose form is in
                    // panel1 receives the same image and path.
                    Image im = MyGetSet.SET_IMAGE_DIMENSION(img);
                    m.label1.Text = selectedpath;
                    if (m.panel1.Controls.Contains(Child1.child))
                    {
                        Child1.child.getdesktopimg(im, selectedpath);
                    }
                    if (m.panel1.Controls.Contains(Child2.child2))
                    {
                        Child2.child2.getdesktopimg(im, selectedpath);
                    }
                    if (m.panel1.Controls.Contains(Child3.child3))
                    {
                        Child3.child3.getdesktopimg(im, selectedpath);
                    }
                    if (m.panel1.Controls.Contains(Child4.child4))
                    {
                        Child4.child4.getdesktopimg(im, selectedpath);
                    }
                }
                else
                {
                    Templates.temp.retlibbackimage(selectedpath, img);
                }
            }
            catch (Exception)
            {
                // On any failure the dialog stays open, since return skips setting DialogResult.
                MessageBox.Show(this, "Invalid Image File.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Setting DialogResult closes the modal dialog and tells the caller a picture was
            // handed back.
            DialogResult = DialogResult.OK;
        }

        // Cancel
        private void button2_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public Label label4;
        public Panel panel2;
        public FlowLayoutPanel panel7;
        private Label label1;
        private Label label5;
        private ComboBox comboBox1;
        private Button button1;
        private Button button2;

        /// Required designer variable.
        private IContainer components = null;

        private void InitializeComponent()
        {
            this.label4 = new Label();
            this.panel2 = new Panel();
            this.label1 = new Label();
            this.comboBox1 = new ComboBox();
            this.label5 = new Label();
            this.panel7 = new FlowLayoutPanel();
            this.button1 = new Button();
            this.button2 = new Button();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.FromArgb(0, 64, 64);
            this.label4.Location = new Point(12, 12);
            this.label4.Name = "label4";
            this.label4.Size = new Size(429, 20);
            this.label4.Text = "Choose a background picture";
            // 
            // label1
            // 
            this.label1.Location = new Point(0, 12);
            this.label1.Name = "label1";
            this.label1.Size = new Size(70, 18);
            this.label1.Text = "Category :";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.Location = new Point(75, 9);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(180, 21);
            this.comboBox1.TabIndex = 0;
            this.comboBox1.SelectedIndexChanged += new EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.ForeColor = Color.Gray;
            this.label5.Location = new Point(0, 40);
            this.label5.Name = "label5";
            this.label5.Size = new Size(429, 30);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.comboBox1);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Location = new Point(12, 40);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(429, 75);
            // 
            // panel7
            // 
            this.panel7.AutoScroll = true;
            this.panel7.BackColor = Color.White;
            this.panel7.BorderStyle = BorderStyle.FixedSingle;
            this.panel7.Location = new Point(12, 120);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(429, 387);
            this.panel7.TabIndex = 1;
            // 
            // button1
            // 
            this.button1.Location = new Point(275, 517);
            this.button1.Name = "button1";
            this.button1.Size = new Size(80, 28);
            this.button1.TabIndex = 2;
            this.button1.Text = "Insert";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new Point(361, 517);
            this.button2.Name = "button2";
            this.button2.Size = new Size(80, 28);
            this.button2.TabIndex = 3;
            this.button2.Text = "Cancel";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // libraryimages
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightYellow;
            this.CancelButton = this.button2;
            this.ClientSize = new Size(453, 555);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "libraryimages";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Image Library";
            this.Load += new EventHandler(this.libraryimages_Load);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
