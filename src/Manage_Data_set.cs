/*
 * A dialog that lists the batch processing series files found under the application's dataset
 * folder and lets the user delete one or open it for editing. The Load handler fills the list and
 * then applies the index passed to the constructor. OK opens the chosen file name in a modal
 * CreatDataSet dialog and closes this form afterwards. Delete Series removes the file only when
 * MyGetSet.CHECK_DATASET_ISIN_USE reports it unused for this form's card orientation, then
 * rebuilds the list. Every handler has empty catch blocks, so a failure leaves the form as it was
 * and shows no message.
 */
using System;
using System.Windows.Forms;

namespace JalsaDex
{
    public class Manage_Data_set : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;

        /// <summary>
        /// Releases the designer components only when disposing explicitly, then lets the base form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The three buttons sit in a panel docked to the bottom, and the combo box is
        /// drop-down-list only, so the user can pick a name but not type one.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Manage_Data_set));
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Location = new System.Drawing.Point(119, 40);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(269, 21);
            this.comboBox1.TabIndex = 0;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(19, 10);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(101, 25);
            this.button1.TabIndex = 1;
            this.button1.Text = "Delete Series";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(232, 10);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 25);
            this.button2.TabIndex = 2;
            this.button2.Text = "OK";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(313, 10);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 25);
            this.button3.TabIndex = 3;
            this.button3.Text = "Close";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Selected Series :";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.button3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 105);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(410, 45);
            this.panel1.TabIndex = 5;
            // 
            // Manage_Data_set
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightYellow;
            this.ClientSize = new System.Drawing.Size(410, 150);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Manage_Data_set";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Manage Batch Processing Series";
            this.Load += new System.EventHandler(this.Manage_Data_set_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Orientation passed to the in-use check on delete; it stays Front unless set before
        /// Delete Series is clicked.
        /// </summary>
        public JalsaDex.Card_Orientation Mycard_orentation
        {
            get { return _Mycard_orentation; }
            set { _Mycard_orentation = value; }
        }
        private JalsaDex.Card_Orientation _Mycard_orentation =  Card_Orientation.Front;

        /// <summary>
        /// Index to select once the list is filled; -1 leaves nothing selected.
        /// </summary>
        private int comboBox_Index = -1;

        /// <summary>
        /// Variabl to store Selected Data Set Name
        /// </summary>
        public string selected_dataset = " ";

         /// <summary>
         /// The index is only stored here because the combo box is still empty at this point; Load
         /// applies it after filling the list.
         /// </summary>
         public Manage_Data_set(int Index)
        {
            this.InitializeComponent();
            this.comboBox_Index = Index;
        }

        /// <summary>
        /// Event Fired when Load Manage Data Set Form:
        /// It shows all Available Data set in Combo List
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Manage_Data_set_Load(object sender, EventArgs e)
        {
            try
            {
                // Subfolders are searched too, but only the bare file name is kept, so a path
                // ending dataset\a\s1.xml shows as s1.xml. Same-named files in different
                // subfolders therefore appear as duplicate entries.
                string[] list = System.IO.Directory.GetFiles(Application.StartupPath + "\\dataset", "*.*", System.IO.SearchOption.AllDirectories);
                foreach (string file in list)
                {
                    string[] spli = file.Split('\\', '/');
                    string filenm = spli[spli.Length - 1];
                    this.comboBox1.Items.Add(filenm);
                }
                if (this.comboBox1.Items.Count > 0)
                {
                    // An index outside the list throws here, and the empty catch leaves the list
                    // filled but with nothing selected.
                    this.comboBox1.SelectedIndex = this.comboBox_Index;
                }
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Event Fired when Press Cancel Button in Manage_Data_set Form:
        /// It Close Form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button3_Click(object sender, EventArgs e)
        {

            this.Close();
        }
        /// <summary>
        /// Event fired when click OK Button:
        /// Opens the selected series in the CreatDataSet Form 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.comboBox1.SelectedIndex != -1)
                {
                    // CreatDataSet receives the selected file name, not a full path.
                    this.selected_dataset = this.comboBox1.SelectedItem.ToString();

                    string str = "Manage Batch Processing Series";
                    int boxIndex = 0;

                    // Index 0 and the window title are passed along with the name. The card
                    // orientation is taken from the main form, not from this form's
                    // Mycard_orentation.
                    CreatDataSet csa = new CreatDataSet(boxIndex, selected_dataset, str);
                    csa.Mycard_orentation = MainForm.mainfrm.Get_MyCard_Orientation();

                    // The dialog is modal with this form as owner, so this form closes only after
                    // CreatDataSet returns.
                    csa.ShowDialog(this);
                    this.Close();
                }
                else
                {
                    MessageBox.Show("First select the batch processing series.", "Message", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Event Fired When Click Delete Series Button:
        /// This function Delete Data Base Selected in Combo List
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // This guard checks only that the list has entries, not that one is selected.
                if (comboBox1.Items.Count != 0)
                {
                    DialogResult PQR = MessageBox.Show("Are you sure you want to delete ?", "Message", System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    switch (PQR)
                    {
                        case System.Windows.Forms.DialogResult.Yes:

                            try
                            {
                                // The file is deleted only when this check, keyed on the selected
                                // name and this form's orientation, returns false.
                                bool CHECK_DATASET_USE = MyGetSet.CHECK_DATASET_ISIN_USE(Convert.ToString(comboBox1.SelectedItem), Mycard_orentation);
                                if (CHECK_DATASET_USE == false)
                                {
                                    // The path joins the top-level dataset folder with the bare
                                    // name shown in the list.
                                    System.IO.File.Delete(Application.StartupPath + "\\dataset\\" + comboBox1.SelectedItem.ToString());
                                    this.comboBox1.Items.Clear();
                                    string[] list = System.IO.Directory.GetFiles(Application.StartupPath + "\\dataset", "*.*", System.IO.SearchOption.AllDirectories);
                                    foreach (string file in list)
                                    {
                                        string[] spli = file.Split('\\', '/');
                                        string filenm = spli[spli.Length - 1];
                                        this.comboBox1.Items.Add(filenm);
                                    }
                                    // Selects the first remaining entry. If the folder is now
                                    // empty this throws, and the inner catch ends the handler
                                    // silently.
                                    this.comboBox1.SelectedIndex = 0;
                                }
                                else
                                {
                                    MessageBox.Show("Selected batch processing series cannot be deleted because it is currently in use.", "Message", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                            }
                            catch (Exception)
                            {
                            }

                            break;

                        case System.Windows.Forms.DialogResult.No:

                            //the user clicked No

                            break;
                    }
                }
                else
                {
                    this.comboBox1.SelectedIndex = -1;
                    MessageBox.Show("No batch processing series is selected.", "Message", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception)
            {
            }
        }
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
    }
}
