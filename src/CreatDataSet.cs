/*
 * Edits a named list of values stored as a text file, one value per line, in a dataset folder
 * beside the executable. The parameterless constructor starts a new list, while the other loads an
 * existing file into textBox2 and locks its name. Import_Excel fills the grid from a workbook and
 * then replaces textBox2 with the first column's non-empty cells. Saving checks the name and
 * values, writes the non-blank lines and closes with DialogResult.OK. The editing flag is set only
 * by the loading constructor, and it turns off the replace prompt.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace JalsaDex
{
    /// <summary>
    /// Creates or edits a data set ("batch processing series"): a name and its values, one per
    /// line, written as dataset\name under the startup path. Values can be typed, pasted or taken
    /// from the first column of an Excel sheet.
    /// </summary>
    public class CreatDataSet : Form
    {
        public JalsaDex.Card_Orientation Mycard_orentation
        {
            get { return _Mycard_orentation; }
            set { _Mycard_orentation = value; }
        }
        private JalsaDex.Card_Orientation _Mycard_orentation = Card_Orientation.Front;

        /// <summary>True when an existing series was opened; its name is then fixed.</summary>
        private bool editing = false;

        /// <summary>Create a new series.</summary>
        public CreatDataSet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the existing series seriesFileName under the title caption ("Manage Batch
        /// Processing Series" or "View Data Set"). Both callers pass 0 for Index, which is not used.
        /// </summary>
        public CreatDataSet(int Index, string seriesFileName, string caption)
        {
            // InitializeComponent must come first, because the text boxes assigned below are
            // created there.
            InitializeComponent();
            editing = true;
            Text = caption;
            textBox1.Text = seriesFileName;
            textBox1.ReadOnly = true;
            try
            {
                // Blank lines in the file appear here but are dropped on the next save. If the
                // read fails, the form stays open with an empty value box and the name still
                // locked.
                textBox2.Lines = File.ReadAllLines(Application.StartupPath + "\\dataset\\" + seriesFileName);
            }
            catch (Exception)
            {
                MessageBox.Show("The batch processing series could not be read.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>Import from Excel: asks for the workbook.</summary>
        private void button1_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "Excel Files|*.xls;*.xlsx";
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                Import_Excel(dlg.FileName);
            }
        }

        /// <summary>
        /// The workbook's first sheet goes into the grid, and its first column's non-empty cells
        /// become the values.
        /// </summary>
        public void Import_Excel(string fileName)
        {
            try
            {
                // The values are read back from the grid's DataSource below, and they are taken
                // only when that source is a DataTable.
                excel.exe.importexcel(fileName, dataGridView1, "", "", 1);
                List<string> values = new List<string>();
                DataTable table = dataGridView1.DataSource as DataTable;
                // With no DataTable or no columns, values stays empty, and the assignment below
                // clears anything already typed.
                if (table != null && table.Columns.Count > 0)
                {
                    foreach (DataRow row in table.Rows)
                    {
                        // An empty cell comes back as DBNull, which converts to an empty string
                        // and is skipped. Kept cells keep their surrounding spaces.
                        string cell = Convert.ToString(row[0]);
                        if (cell.Trim().Length > 0)
                        {
                            values.Add(cell);
                        }
                    }
                }
                // The imported cells replace the text box contents rather than being appended to
                // them.
                textBox2.Lines = values.ToArray();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Save: refuses an empty or unusable name and a series without values, asks before
        /// replacing another series, then writes the non-blank lines.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            string name = textBox1.Text.Trim();
            if (name.Length == 0)
            {
                MessageBox.Show("Please enter the name of the batch processing series.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // A name such as "Staff/2" is refused. The name was trimmed, so " list" and "list"
            // save to the same file.
            if (name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || name.IndexOf('\\') >= 0)
            {
                MessageBox.Show("The series name cannot contain \\ / : * ? \" < > |.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            List<string> values = new List<string>();
            // Lines holding only spaces are dropped, and kept lines stay untrimmed: "A", "  ", "
            // B" save as "A" and " B".
            foreach (string line in textBox2.Lines)
            {
                if (line.Trim().Length > 0)
                {
                    values.Add(line);
                }
            }
            if (values.Count == 0)
            {
                MessageBox.Show("Please enter at least one value, one per line.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            try
            {
                string folder = Application.StartupPath + "\\dataset";
                string file = folder + "\\" + name;
                // The prompt appears only for a new series. When editing, the file is the one that
                // was opened, so overwriting it is expected.
                if (!editing && File.Exists(file)
                    && MessageBox.Show("A series with this name already exists. Do you want to replace it?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }
                // This does nothing when the folder already exists, so the first save creates it.
                Directory.CreateDirectory(folder);
                File.WriteAllLines(file, values.ToArray());
                MessageBox.Show("The batch processing series has been saved.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // A caller using ShowDialog sees OK only on this path.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// When the form is shown modally and closed without setting a result, it reports
        /// DialogResult.Cancel to the caller.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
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
        private Label label1;
        private Label label2;
        private Label label3;
        public TextBox textBox1;
        public TextBox textBox2;
        public DataGridView dataGridView1;
        private Button button1;
        private Button button2;
        private Button button3;

        /// <summary>
        /// button2 is the AcceptButton, so Enter in the name box saves. textBox2 accepts Return, so
        /// Enter there adds a new line instead.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.textBox1 = new TextBox();
            this.textBox2 = new TextBox();
            this.dataGridView1 = new DataGridView();
            this.button1 = new Button();
            this.button2 = new Button();
            this.button3 = new Button();
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 15);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Series Name :";
            // 
            // textBox1
            // 
            this.textBox1.Location = new Point(100, 12);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(200, 20);
            this.textBox1.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 42);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "Values (one per line) :";
            // 
            // textBox2
            // 
            this.textBox2.AcceptsReturn = true;
            this.textBox2.Location = new Point(12, 60);
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.ScrollBars = ScrollBars.Both;
            this.textBox2.Size = new Size(288, 260);
            this.textBox2.TabIndex = 3;
            this.textBox2.WordWrap = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(315, 42);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "Imported sheet :";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.Location = new Point(315, 60);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new Size(300, 260);
            this.dataGridView1.TabIndex = 5;
            // 
            // button1
            // 
            this.button1.Location = new Point(315, 10);
            this.button1.Name = "button1";
            this.button1.Size = new Size(140, 25);
            this.button1.TabIndex = 6;
            this.button1.Text = "Import from Excel...";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new Point(459, 330);
            this.button2.Name = "button2";
            this.button2.Size = new Size(75, 25);
            this.button2.TabIndex = 7;
            this.button2.Text = "Save";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Location = new Point(540, 330);
            this.button3.Name = "button3";
            this.button3.Size = new Size(75, 25);
            this.button3.TabIndex = 8;
            this.button3.Text = "Close";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new EventHandler(this.button3_Click);
            // 
            // CreatDataSet
            // 
            this.AcceptButton = this.button2;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightYellow;
            this.CancelButton = this.button3;
            this.ClientSize = new Size(627, 365);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button3);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreatDataSet";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Create Batch Processing Series";
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
