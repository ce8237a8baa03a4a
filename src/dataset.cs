using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace JalsaDex
{
    /// <summary>
    /// Loads one data set (a text file under dataset\ beside the exe, one value per line) into
    /// dataTable1, column "Data Set Value", and shows it in dataGridView1. The print code makes a
    /// new instance, calls openfilename and then reads datasetfrm, so the constructor sets
    /// datasetfrm to itself.
    /// </summary>
    public class dataset : Form
    {
        public static dataset datasetfrm;

        public DataTable dataTable1 = new DataTable();

        public dataset()
        {
            datasetfrm = this;
            InitializeComponent();
            dataTable1.Columns.Add("Data Set Value");
        }

        /// <summary>
        /// Fills dataTable1 with the lines of dataset\seriesFileName. A missing or unreadable file
        /// leaves the table empty. The grid keeps its new-row line (so it is not read-only), and
        /// callers count records as dataGridView1.Rows.Count - 1.
        /// </summary>
        public void openfilename(string seriesFileName)
        {
            dataTable1.Rows.Clear();
            Text = "Data Set - " + seriesFileName;
            try
            {
                foreach (string line in File.ReadAllLines(Application.StartupPath + "\\dataset\\" + seriesFileName))
                {
                    dataTable1.Rows.Add(line);
                }
            }
            catch (Exception)
            {
            }
            dataGridView1.DataSource = dataTable1;
        }

        private void button1_Click(object sender, EventArgs e)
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
        public DataGridView dataGridView1;
        private Button button1;

        private void InitializeComponent()
        {
            this.dataGridView1 = new DataGridView();
            this.button1 = new Button();
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.Location = new Point(12, 12);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new Size(300, 260);
            this.dataGridView1.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.Location = new Point(237, 280);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 25);
            this.button1.TabIndex = 1;
            this.button1.Text = "Close";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // dataset
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightYellow;
            this.ClientSize = new Size(324, 315);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.button1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dataset";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Data Set";
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
