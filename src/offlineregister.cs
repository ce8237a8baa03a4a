/*
 * Activation dialog that collects a name, email, company and key. OK checks that each field is
 * filled, in that order. It then accepts the key if the text contains one of eight fixed keys. On
 * a match it writes that key to the registry under subKey, confirms, closes the dialog and
 * restarts the application. Cancel exits the application. The registry location and the
 * error-display flag are static, so every instance and the static helper share them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Drawing.Printing;
using System.Timers;
using System.Text.RegularExpressions;


namespace JalsaDex
{
    public class offlineregister : Form
    {
        #region New code
        #region Global Variables
        /// <summary>
        /// False by default, so registry write errors are dropped unless something sets it; the
        /// ShowError property reads and writes this same static.
        /// </summary>
        public static bool showError = false;
        /// <summary>
        /// Values go under LocalMachine unless BaseRegistryKey is changed. Writing there usually
        /// needs administrator rights, and Write catches a failure.
        /// </summary>
        public static RegistryKey baseRegistryKey = Registry.LocalMachine;
        public static string subKey = "SOFTWARE\\Drpuweddingcard";
        /// <summary>
        /// Canonical form of the matched key, empty until button1_Click finds a match; this is what
        /// gets written, not the typed text.
        /// </summary>
        public string key = "";
        /// <summary>The keys that button1_Click accepts; Program reads them at start-up.</summary>
        public static readonly string[] AcceptedKeys = { "XXXXX-XXXXX-XXXXX-XXXXX-XXXX1", "XXXXX-XXXXX-XXXXX-XXXXX-XXXX2", "XXXXX-XXXXX-XXXXX-XXXXX-XXXX3", "XXXXX-XXXXX-XXXXX-XXXXX-XXXX4", "XXXXX-XXXXX-XXXXX-XXXXX-XXXX5", "XXXXX-XXXXX-XXXXX-XXXXX-XXXX6", "XXXXX-XXXXX-XXXXX-XXXXX-XXXX7", "XXXXX-XXXXX-XXXXX-XXXXX-XXXX8" };
        #endregion
        #region Public Variables

        /// <summary>
        /// These instance properties wrap static fields, so setting one on any form changes it for
        /// every form and for ShowErrorMessage.
        /// </summary>
        public bool ShowError
        {
            get { return showError; }
            set { showError = value; }
        }

        public string SubKey
        {
            get { return subKey; }
            set { subKey = value; }
        }

        public RegistryKey BaseRegistryKey
        {
            get { return baseRegistryKey; }
            set { baseRegistryKey = value; }
        }
        #endregion

        #region private functions
        /// <summary>
        /// Shows the message only when showError is true; otherwise the exception is dropped.
        /// </summary>
        public static void ShowErrorMessage(Exception e, string Title)
        {
            if (showError == true)
                MessageBox.Show(e.Message, Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        #endregion
        #endregion
        #region Designer generated

        #region upper generated code

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        /// <summary>
        /// Public, so code outside the form can read or set the name, email, company and key boxes.
        /// </summary>
        public System.Windows.Forms.TextBox textBox1;
        public System.Windows.Forms.TextBox textBox2;
        public System.Windows.Forms.TextBox textBox3;
        public System.Windows.Forms.TextBox textBox4;

        #endregion
        #region dispose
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

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Lays out four labelled text boxes beside a picture panel, with OK wired to button1_Click
        /// and Cancel to button2_Click. The fixed border and the lack of maximize and minimize
        /// boxes keep the dialog one size.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JalsaDex.offlineregister));
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(177, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Name :";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(244, 29);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(175, 20);
            this.textBox1.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(177, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Email :";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(244, 63);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(175, 20);
            this.textBox2.TabIndex = 4;
            this.textBox2.TextChanged += new System.EventHandler(this.textBox2_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(177, 97);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Company :";
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(244, 97);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(175, 20);
            this.textBox3.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(177, 131);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(31, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Key :";
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(244, 131);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(175, 20);
            this.textBox4.TabIndex = 8;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(263, 177);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 25);
            this.button1.TabIndex = 9;
            this.button1.Text = "OK";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(344, 177);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 25);
            this.button2.TabIndex = 10;
            this.button2.Text = "Cancel";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::JalsaDex.Properties.Resources.lock1;
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(142, 164);
            this.panel1.TabIndex = 0;
            // 
            // offlineregister
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightYellow;
            this.ClientSize = new System.Drawing.Size(431, 212);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.textBox4);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "offlineregister";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Activation Form";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        #endregion
        public offlineregister()
        {
            InitializeComponent();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Cancel ends the whole application, not just this dialog.
            Application.Exit();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Regex r = new Regex("^([\\w\\.\\-]+)@([\\w\\-]+)((\\.(\\w){2,3})+)$");
            // Only the first empty field gets a message and focus, and nothing is written. Only
            // emptiness is tested, so a field holding only spaces passes.
            if (this.textBox1.Text.Length == 0)
            {
                MessageBox.Show(this, "Please enter Name.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.textBox1.Focus();
            }
            else if (this.textBox2.Text.Length == 0)
            {
                MessageBox.Show(this, "Please enter Email-Id", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.textBox2.Focus();
            }
            else if (this.textBox3.Text.Length == 0)
            {
                MessageBox.Show(this, "Please enter Company Name", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.textBox3.Focus();
            }
            else if (this.textBox4.Text.Length == 0)
            {
                MessageBox.Show(this, "Please enter Key", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.textBox4.Focus();
            }
            else
            {
                // The key passes if its text contains any of the eight accepted keys anywhere,
                // ignoring case, so extra characters around it are allowed.
                if (this.textBox4.Text.IndexOf("XXXXX-XXXXX-XXXXX-XXXXX-XXXX1", StringComparison.OrdinalIgnoreCase) != -1 || this.textBox4.Text.IndexOf("XXXXX-XXXXX-XXXXX-XXXXX-XXXX2", StringComparison.OrdinalIgnoreCase) != -1 || this.textBox4.Text.IndexOf("XXXXX-XXXXX-XXXXX-XXXXX-XXXX3", StringComparison.OrdinalIgnoreCase) != -1 || this.textBox4.Text.IndexOf("XXXXX-XXXXX-XXXXX-XXXXX-XXXX4", StringComparison.OrdinalIgnoreCase) != -1 || this.textBox4.Text.IndexOf("XXXXX-XXXXX-XXXXX-XXXXX-XXXX5", StringComparison.OrdinalIgnoreCase) != -1 || this.textBox4.Text.IndexOf("XXXXX-XXXXX-XXXXX-XXXXX-XXXX6", StringComparison.OrdinalIgnoreCase) != -1 || this.textBox4.Text.IndexOf("XXXXX-XXXXX-XXXXX-XXXXX-XXXX7", StringComparison.OrdinalIgnoreCase) != -1 || this.textBox4.Text.IndexOf("XXXXX-XXXXX-XXXXX-XXXXX-XXXX8", StringComparison.OrdinalIgnoreCase) != -1)
                {
                    // The chain takes the first match in list order and stores the key as written
                    // in code, so neither the typed case nor extra text reaches the registry.
                    // Example: an entry holding both the second and the fifth keys stores the
                    // second.
                    if (this.textBox4.Text.IndexOf("XXXXX-XXXXX-XXXXX-XXXXX-XXXX1", StringComparison.OrdinalIgnoreCase) != -1)
                    {
                        key = "XXXXX-XXXXX-XXXXX-XXXXX-XXXX1";
                    }
                    else if (this.textBox4.Text.IndexOf("XXXXX-XXXXX-XXXXX-XXXXX-XXXX2", StringComparison.OrdinalIgnoreCase) != -1)
                    {
                        key = "XXXXX-XXXXX-XXXXX-XXXXX-XXXX2";
                    }
                    else if (this.textBox4.Text.IndexOf("XXXXX-XXXXX-XXXXX-XXXXX-XXXX3", StringComparison.OrdinalIgnoreCase) != -1)
                    {
                        key = "XXXXX-XXXXX-XXXXX-XXXXX-XXXX3";
                    }
                    else if (this.textBox4.Text.IndexOf("XXXXX-XXXXX-XXXXX-XXXXX-XXXX4", StringComparison.OrdinalIgnoreCase) != -1)
                    {
                        key = "XXXXX-XXXXX-XXXXX-XXXXX-XXXX4";
                    }
                    else if (this.textBox4.Text.IndexOf("XXXXX-XXXXX-XXXXX-XXXXX-XXXX5", StringComparison.OrdinalIgnoreCase) != -1)
                    {
                        key = "XXXXX-XXXXX-XXXXX-XXXXX-XXXX5";
                    }
                    else if (this.textBox4.Text.IndexOf("XXXXX-XXXXX-XXXXX-XXXXX-XXXX6", StringComparison.OrdinalIgnoreCase) != -1)
                    {
                        key = "XXXXX-XXXXX-XXXXX-XXXXX-XXXX6";
                    }
                    else if (this.textBox4.Text.IndexOf("XXXXX-XXXXX-XXXXX-XXXXX-XXXX7", StringComparison.OrdinalIgnoreCase) != -1)
                    {
                        key = "XXXXX-XXXXX-XXXXX-XXXXX-XXXX7";
                    }
                    else if (this.textBox4.Text.IndexOf("XXXXX-XXXXX-XXXXX-XXXXX-XXXX8", StringComparison.OrdinalIgnoreCase) != -1)
                    {
                        key = "XXXXX-XXXXX-XXXXX-XXXXX-XXXX8";
                    }

                    // Stored as the value KEY because Write upper-cases the name.
                    Write("Key", key);
                    MessageBox.Show("Your program has been successfully activated.\n\nThank you for choosing ELTETIX Software.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Close followed by Application.Restart shuts the application down and starts
                    // a new instance.
                    this.Close();
                    Application.Restart();
                    
                }
                else
                {
                    MessageBox.Show(this, "Invalid Key", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.textBox4.Focus();
                }
            }
        }
        public bool Write(string KeyName, object Value)
        {
            try
            {
                RegistryKey rk = baseRegistryKey;
                RegistryKey sk1 = rk.CreateSubKey(subKey);
                // CreateSubKey opens the subkey, creating it if needed, and the value name is
                // upper-cased before SetValue.
                sk1.SetValue(KeyName.ToUpper(), Value);
                return true;
            }
            catch (Exception e)
            {
                // Any failure, such as denied access, returns false after the optional message.
                ShowErrorMessage(e, "Writing registry " + KeyName.ToUpper());
                return false;
            }
        }
        private void textBox2_TextChanged(object sender, EventArgs e)
        {
        }
    }
}
