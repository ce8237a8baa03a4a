/*
 * Builds the side areas of the main form in one pass. On the right, a docked host holds the
 * scrollable panel7, which stacks five property tab controls and a hint panel at one spot. On the
 * left, a docked tab control holds the galleries. The pass also creates hidden helper controls,
 * four hidden white canvases and the font, open and save dialogs. InitializePanes first constructs
 * every control, then suspends layout and begins initialization, then sets properties, nests
 * children and subscribes handlers, and last ends initialization and resumes layout. Of the
 * overlapping panes only tabControl6 is not hidden here, and several groups start disabled, so
 * showing any other editor needs Visible and Enabled changed at run time. CreatePaneImage supplies
 * the white bitmaps, captioned or blank, for the shape tiles and two hidden picture boxes, and
 * every control lives in a MainForm field, many of them public.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalsaDex
{
    public partial class MainForm
    {
        /// <summary>
        /// Designer part for everything that is not a menu or tool-strip item: the right-hand property
        /// host (panel12/panel7 with the Line, Picture, Text, Shape and card panes and panel25), the
        /// background-image effects (panel9), the gallery tabs (tabControl1), the off-screen export
        /// canvases panel26..29, hidden helpers and the dialog components. InitializeComponent calls it
        /// and then adds panel12 and tabControl1 to the form.
        /// </summary>
        private void InitializePanes()
        {
            // Every control is constructed before any property is set, because containers add
            // their children before those children are configured. For example, panel12 adds
            // panel7 at the top of its block, ahead of panel7's own settings, so each field must
            // already hold an instance when a parent's Controls.Add reaches it. Moving a
            // constructor below the block that nests it would pass an unset field to that Add
            // call.
            this.fontDialog1 = new FontDialog();
            this.saveFileDialog1 = new SaveFileDialog();
            this.openFileDialog1 = new OpenFileDialog();
            this.panel12 = new Panel();
            this.panel7 = new Panel();
            this.label6 = new Label();
            this.tabControl2 = new TabControl();
            this.tabPage5 = new TabPage();
            this.label2 = new Label();
            this.textBox1 = new TextBox();
            this.button5 = new Button();
            this.label3 = new Label();
            this.numericUpDown1 = new NumericUpDown();
            this.label4 = new Label();
            this.comboBox2 = new ComboBox();
            this.label5 = new Label();
            this.comboBox3 = new ComboBox();
            this.label7 = new Label();
            this.comboBox4 = new ComboBox();
            this.label8 = new Label();
            this.comboBox5 = new ComboBox();
            this.tabControl3 = new TabControl();
            this.tabPage6 = new TabPage();
            this.label9 = new Label();
            this.numericUpDown12 = new NumericUpDown();
            this.label10 = new Label();
            this.numericUpDown13 = new NumericUpDown();
            this.label11 = new Label();
            this.numericUpDown14 = new NumericUpDown();
            this.label12 = new Label();
            this.numericUpDown15 = new NumericUpDown();
            this.checkBox4 = new CheckBox();
            this.checkBox5 = new CheckBox();
            this.checkBox6 = new CheckBox();
            this.checkBox7 = new CheckBox();
            this.checkBox9 = new CheckBox();
            this.label13 = new Label();
            this.textBox3 = new TextBox();
            this.button6 = new Button();
            this.label14 = new Label();
            this.numericUpDown6 = new NumericUpDown();
            this.tabControl4 = new TabControl();
            this.tabPage7 = new TabPage();
            this.label32 = new Label();
            this.textBox5 = new TextBox();
            this.label33 = new Label();
            this.textBox6 = new TextBox();
            this.button13 = new Button();
            this.label34 = new Label();
            this.comboBox7 = new ComboBox();
            this.checkBox3 = new CheckBox();
            this.checkBox2 = new CheckBox();
            this.groupBox2 = new GroupBox();
            this.radioButton1 = new RadioButton();
            this.radioButton2 = new RadioButton();
            this.panel14 = new Panel();
            this.label35 = new Label();
            this.textBox9 = new TextBox();
            this.button16 = new Button();
            this.panel13 = new Panel();
            this.label36 = new Label();
            this.textBox7 = new TextBox();
            this.button15 = new Button();
            this.label37 = new Label();
            this.textBox8 = new TextBox();
            this.button14 = new Button();
            this.label38 = new Label();
            this.numericUpDown8 = new NumericUpDown();
            this.groupBox3 = new GroupBox();
            this.radioButton3 = new RadioButton();
            this.radioButton4 = new RadioButton();
            this.radioButton5 = new RadioButton();
            this.panel16 = new Panel();
            this.label39 = new Label();
            this.textBox12 = new TextBox();
            this.button19 = new Button();
            this.panel15 = new Panel();
            this.label40 = new Label();
            this.textBox10 = new TextBox();
            this.button17 = new Button();
            this.label41 = new Label();
            this.textBox11 = new TextBox();
            this.button18 = new Button();
            this.label42 = new Label();
            this.numericUpDown9 = new NumericUpDown();
            this.label43 = new Label();
            this.numericUpDown10 = new NumericUpDown();
            this.groupBox4 = new GroupBox();
            this.checkBox8 = new CheckBox();
            this.label44 = new Label();
            this.comboBox10 = new ComboBox();
            this.label45 = new Label();
            this.textBox13 = new TextBox();
            this.button20 = new Button();
            this.label46 = new Label();
            this.numericUpDown11 = new NumericUpDown();
            this.label47 = new Label();
            this.textBox30 = new TextBox();
            this.label48 = new Label();
            this.comboBox9 = new ComboBox();
            this.label49 = new Label();
            this.comboBox8 = new ComboBox();
            this.button4 = new Button();
            this.tabControl5 = new TabControl();
            this.tabPage8 = new TabPage();
            this.label15 = new Label();
            this.comboBox11 = new ComboBox();
            this.label16 = new Label();
            this.textBox14 = new TextBox();
            this.button21 = new Button();
            this.label17 = new Label();
            this.textBox15 = new TextBox();
            this.button22 = new Button();
            this.label18 = new Label();
            this.numericUpDown18 = new NumericUpDown();
            this.label19 = new Label();
            this.comboBox12 = new ComboBox();
            this.label20 = new Label();
            this.textBox16 = new TextBox();
            this.button23 = new Button();
            this.label21 = new Label();
            this.numericUpDown16 = new NumericUpDown();
            this.label22 = new Label();
            this.numericUpDown17 = new NumericUpDown();
            this.checkBox10 = new CheckBox();
            this.label23 = new Label();
            this.textBox17 = new TextBox();
            this.button24 = new Button();
            this.label24 = new Label();
            this.numericUpDown7 = new NumericUpDown();
            this.label25 = new Label();
            this.comboBox16 = new ComboBox();
            this.checkBox11 = new CheckBox();
            this.label26 = new Label();
            this.textBox18 = new TextBox();
            this.button25 = new Button();
            this.label27 = new Label();
            this.numericUpDown19 = new NumericUpDown();
            this.label28 = new Label();
            this.numericUpDown2 = new NumericUpDown();
            this.label29 = new Label();
            this.numericUpDown3 = new NumericUpDown();
            this.label30 = new Label();
            this.numericUpDown4 = new NumericUpDown();
            this.label31 = new Label();
            this.textBox21 = new TextBox();
            this.tabControl6 = new TabControl();
            this.tabPage2 = new TabPage();
            this.tabPage3 = new TabPage();
            this.groupBox5 = new GroupBox();
            this.radioButton11 = new RadioButton();
            this.radioButton14 = new RadioButton();
            this.radioButton13 = new RadioButton();
            this.radioButton12 = new RadioButton();
            this.panel22 = new Panel();
            this.label50 = new Label();
            this.textBox25 = new TextBox();
            this.button33 = new Button();
            this.panel24 = new Panel();
            this.label51 = new Label();
            this.textBox28 = new TextBox();
            this.button37 = new Button();
            this.label52 = new Label();
            this.textBox27 = new TextBox();
            this.button36 = new Button();
            this.label53 = new Label();
            this.numericUpDown20 = new NumericUpDown();
            this.panel23 = new Panel();
            this.textBox26 = new TextBox();
            this.button35 = new Button();
            this.label54 = new Label();
            this.comboBox13 = new ComboBox();
            this.panel21 = new Panel();
            this.label55 = new Label();
            this.textBox24 = new TextBox();
            this.button32 = new Button();
            this.label56 = new Label();
            this.textBox23 = new TextBox();
            this.button29 = new Button();
            this.label57 = new Label();
            this.comboBox15 = new ComboBox();
            this.groupBox6 = new GroupBox();
            this.checkBox12 = new CheckBox();
            this.label58 = new Label();
            this.textBox29 = new TextBox();
            this.button38 = new Button();
            this.label59 = new Label();
            this.numericUpDown21 = new NumericUpDown();
            this.label60 = new Label();
            this.comboBox14 = new ComboBox();
            this.groupBox7 = new GroupBox();
            this.radioButton22 = new RadioButton();
            this.panel9 = new Panel();
            this.pictureBox5 = new PictureBox();
            this.label61 = new Label();
            this.trackBarGamma = new TrackBar();
            this.label62 = new Label();
            this.trackBar2 = new TrackBar();
            this.label63 = new Label();
            this.trackBar3 = new TrackBar();
            this.label64 = new Label();
            this.trackBar4 = new TrackBar();
            this.label65 = new Label();
            this.pictureBox33 = new PictureBox();
            this.pictureBox34 = new PictureBox();
            this.pictureBox35 = new PictureBox();
            this.pictureBox36 = new PictureBox();
            this.button1 = new Button();
            this.button39 = new Button();
            this.panel25 = new Panel();
            this.label66 = new Label();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.tabPage4 = new TabPage();
            this.comboBox1 = new ComboBox();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.tabPage16 = new TabPage();
            this.pictureBox24 = new PictureBox();
            this.pictureBox25 = new PictureBox();
            this.pictureBox26 = new PictureBox();
            this.pictureBox27 = new PictureBox();
            this.pictureBox28 = new PictureBox();
            this.pictureBox29 = new PictureBox();
            this.pictureBox30 = new PictureBox();
            this.pictureBox31 = new PictureBox();
            this.pictureBox32 = new PictureBox();
            this.button41 = new Button();
            this.label1 = new Label();
            this.listBox1 = new ListBox();
            this.pictureBox22 = new PictureBox();
            this.pictureBox23 = new PictureBox();
            this.groupBox1 = new GroupBox();
            this.checkBox1 = new CheckBox();
            this.textBox2 = new TextBox();
            this.textBox4 = new TextBox();
            this.textBox31 = new TextBox();
            this.textBox32 = new TextBox();
            this.button2 = new Button();
            this.button3 = new Button();
            this.button40 = new Button();
            this.panel26 = new Panel();
            this.panel27 = new Panel();
            this.panel28 = new Panel();
            this.panel29 = new Panel();
            // SuspendLayout on each container stops layout passes while dozens of locations, sizes
            // and children change. Each container suspended here is resumed near the end of the
            // method. A container added to this list without a matching ResumeLayout would keep
            // deferring its layout.
            this.panel12.SuspendLayout();
            this.panel7.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage5.SuspendLayout();
            ((ISupportInitialize)(this.numericUpDown1)).BeginInit();
            // The BeginInit calls on the NumericUpDown, TrackBar and PictureBox controls put them
            // into initialization mode until the matching EndInit calls at the end of the method.
            // During that time a NumericUpDown accepts a Value outside its current range without
            // the usual range exception, and EndInit then constrains Value into Minimum..Maximum.
            this.tabControl3.SuspendLayout();
            this.tabPage6.SuspendLayout();
            ((ISupportInitialize)(this.numericUpDown12)).BeginInit();
            ((ISupportInitialize)(this.numericUpDown13)).BeginInit();
            ((ISupportInitialize)(this.numericUpDown14)).BeginInit();
            ((ISupportInitialize)(this.numericUpDown15)).BeginInit();
            ((ISupportInitialize)(this.numericUpDown6)).BeginInit();
            this.tabControl4.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel13.SuspendLayout();
            ((ISupportInitialize)(this.numericUpDown8)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel15.SuspendLayout();
            ((ISupportInitialize)(this.numericUpDown9)).BeginInit();
            ((ISupportInitialize)(this.numericUpDown10)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((ISupportInitialize)(this.numericUpDown11)).BeginInit();
            this.tabControl5.SuspendLayout();
            this.tabPage8.SuspendLayout();
            ((ISupportInitialize)(this.numericUpDown18)).BeginInit();
            ((ISupportInitialize)(this.numericUpDown16)).BeginInit();
            ((ISupportInitialize)(this.numericUpDown17)).BeginInit();
            ((ISupportInitialize)(this.numericUpDown7)).BeginInit();
            ((ISupportInitialize)(this.numericUpDown19)).BeginInit();
            ((ISupportInitialize)(this.numericUpDown2)).BeginInit();
            ((ISupportInitialize)(this.numericUpDown3)).BeginInit();
            ((ISupportInitialize)(this.numericUpDown4)).BeginInit();
            this.tabControl6.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.panel22.SuspendLayout();
            this.panel24.SuspendLayout();
            ((ISupportInitialize)(this.numericUpDown20)).BeginInit();
            this.panel23.SuspendLayout();
            this.panel21.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((ISupportInitialize)(this.numericUpDown21)).BeginInit();
            this.groupBox7.SuspendLayout();
            this.panel9.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((ISupportInitialize)(this.trackBarGamma)).BeginInit();
            ((ISupportInitialize)(this.trackBar2)).BeginInit();
            ((ISupportInitialize)(this.trackBar3)).BeginInit();
            ((ISupportInitialize)(this.trackBar4)).BeginInit();
            ((ISupportInitialize)(this.pictureBox33)).BeginInit();
            ((ISupportInitialize)(this.pictureBox34)).BeginInit();
            ((ISupportInitialize)(this.pictureBox35)).BeginInit();
            ((ISupportInitialize)(this.pictureBox36)).BeginInit();
            this.panel25.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.tabPage16.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox24)).BeginInit();
            ((ISupportInitialize)(this.pictureBox25)).BeginInit();
            ((ISupportInitialize)(this.pictureBox26)).BeginInit();
            ((ISupportInitialize)(this.pictureBox27)).BeginInit();
            ((ISupportInitialize)(this.pictureBox28)).BeginInit();
            ((ISupportInitialize)(this.pictureBox29)).BeginInit();
            ((ISupportInitialize)(this.pictureBox30)).BeginInit();
            ((ISupportInitialize)(this.pictureBox31)).BeginInit();
            ((ISupportInitialize)(this.pictureBox32)).BeginInit();
            ((ISupportInitialize)(this.pictureBox22)).BeginInit();
            ((ISupportInitialize)(this.pictureBox23)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.panel26.SuspendLayout();
            this.panel27.SuspendLayout();
            this.panel28.SuspendLayout();
            this.panel29.SuspendLayout();
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.panel7);
            // Docking to the right edge makes the panel follow the form's height, so only the 285
            // px width really counts. The panes inside are 258 px wide at x = 3 and end at 261,
            // which leaves 24 px to their right, room that panel7's scroll bar can take.
            this.panel12.Dock = DockStyle.Right;
            this.panel12.Name = "panel12";
            this.panel12.Size = new Size(285, 600);
            this.panel12.TabIndex = 0;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.label6);
            // All five property tab controls and panel25 sit at (3, 45), just under label6, so
            // they overlap completely and only their Visible flags decide which one shows.
            // Controls added earlier are in front in the z-order, so if two were visible at once,
            // the one added first here would cover the others.
            this.panel7.Controls.Add(this.tabControl2);
            this.panel7.Controls.Add(this.tabControl3);
            this.panel7.Controls.Add(this.tabControl4);
            this.panel7.Controls.Add(this.tabControl5);
            this.panel7.Controls.Add(this.tabControl6);
            this.panel7.Controls.Add(this.panel25);
            // AutoScroll lets panel7 scroll when the visible pane reaches past its current height.
            // For example, tabControl4 starts at y = 45 and is 479 px tall, so its bottom edge is
            // at 524.
            this.panel7.AutoScroll = true;
            this.panel7.Dock = DockStyle.Fill;
            this.panel7.Name = "panel7";
            this.panel7.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.AutoSize = false;
            // AutoSize is off, so the heading keeps a fixed 258 × 17 box in bold 9.75 pt, as wide
            // as the panes below. It spans y = 25 to 42, three pixels above the panes at y = 45.
            this.label6.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            this.label6.Location = new Point(3, 25);
            this.label6.Name = "label6";
            this.label6.Size = new Size(258, 17);
            this.label6.TabIndex = 0;
            this.label6.Text = "Change";
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage5);
            this.tabControl2.Location = new Point(3, 45);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.Size = new Size(258, 403);
            this.tabControl2.TabIndex = 1;
            // The Line pane starts hidden, as do tabControl3, tabControl4, tabControl5 and panel25
            // below. This method leaves only tabControl6 visible among them.
            this.tabControl2.Visible = false;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.label2);
            this.tabPage5.Controls.Add(this.textBox1);
            this.tabPage5.Controls.Add(this.button5);
            this.tabPage5.Controls.Add(this.label3);
            this.tabPage5.Controls.Add(this.numericUpDown1);
            this.tabPage5.Controls.Add(this.label4);
            this.tabPage5.Controls.Add(this.comboBox2);
            this.tabPage5.Controls.Add(this.label5);
            this.tabPage5.Controls.Add(this.comboBox3);
            this.tabPage5.Controls.Add(this.label7);
            this.tabPage5.Controls.Add(this.comboBox4);
            this.tabPage5.Controls.Add(this.label8);
            this.tabPage5.Controls.Add(this.comboBox5);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new Padding(3);
            this.tabPage5.TabIndex = 0;
            // The page's content ends at y = 183 (comboBox5 at 162 plus 21), well inside
            // tabControl2's 403 px, so this page needs no AutoScroll, unlike the Text, Shape and
            // Background pages.
            this.tabPage5.Text = "Line";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(8, 15);
            this.label2.Name = "label2";
            this.label2.TabIndex = 0;
            this.label2.Text = "Color";
            // 
            // textBox1
            // 
            this.textBox1.BackColor = Color.White;
            this.textBox1.Location = new Point(90, 12);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new Size(100, 20);
            this.textBox1.TabIndex = 1;
            // 
            // button5
            // 
            this.button5.Location = new Point(195, 10);
            this.button5.Name = "button5";
            this.button5.Size = new Size(45, 23);
            this.button5.TabIndex = 2;
            this.button5.Text = "...";
            this.button5.UseVisualStyleBackColor = true;
            // The "..." button is the user's only input route for the read-only colour box to its
            // left. Its click goes to button5_Click.
            this.button5.Click += new EventHandler(this.button5_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(8, 45);
            this.label3.Name = "label3";
            this.label3.TabIndex = 3;
            this.label3.Text = "Width";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new Point(90, 43);
            // The Decimal(int[]) constructor takes the low, middle and high 32-bit words and then
            // a flags word. {100,0,0,0} is therefore 100 and {1,0,0,0} is 1. Line width runs from
            // 1 to 100, and the control never holds 0.
            this.numericUpDown1.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDown1.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new Size(100, 20);
            this.numericUpDown1.TabIndex = 4;
            // Value is assigned before ValueChanged and Leave are subscribed, so the start value
            // of 1 calls no handler during construction. If the assignment were moved below the
            // subscriptions, numericUpDown1_ValueChanged would run while the other panes are still
            // half configured.
            this.numericUpDown1.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown1.ValueChanged += new EventHandler(this.numericUpDown1_ValueChanged);
            this.numericUpDown1.Leave += new EventHandler(this.numericUpDown1_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(8, 75);
            this.label4.Name = "label4";
            this.label4.TabIndex = 5;
            this.label4.Text = "Dash style";
            // 
            // comboBox2
            // 
            this.comboBox2.Items.AddRange(new object[] {
            "Solid",
            "Dash",
            "DashDot",
            "DashDotDot",
            "Dot"});
            // DropDownList restricts the choice to these five entries, so SelectedIndex is either
            // -1 or 0..4 in exactly this order. No SelectedIndex is set here, so the list starts
            // at -1, and the first comboBox2_SelectedIndexChanged call comes from the user or from
            // code that selects an item.
            this.comboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new Point(90, 72);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new Size(150, 21);
            this.comboBox2.TabIndex = 6;
            this.comboBox2.SelectedIndexChanged += new EventHandler(this.comboBox2_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(8, 105);
            this.label5.Name = "label5";
            this.label5.TabIndex = 7;
            this.label5.Text = "Direction";
            // 
            // comboBox3
            // 
            this.comboBox3.Items.AddRange(new object[] {
            "Horizontal",
            "Vertical",
            "DownX",
            "DownY"});
            // Four fixed direction entries, with the same rules as the dash list: DropDownList, no
            // initial selection, and SelectedIndex 0..3 in this order. Inserting an entry would
            // shift every later index seen by comboBox3_SelectedIndexChanged.
            this.comboBox3.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Location = new Point(90, 102);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new Size(150, 21);
            this.comboBox3.TabIndex = 8;
            this.comboBox3.SelectedIndexChanged += new EventHandler(this.comboBox3_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(8, 135);
            this.label7.Name = "label7";
            this.label7.TabIndex = 9;
            this.label7.Text = "Start cap";
            // 
            // comboBox4
            // 
            this.comboBox4.Items.AddRange(new object[] {
            "Flat",
            "Square",
            "Round",
            "Traingle",
            "NoAnchor",
            "SquareAnchor",
            "RoundAnchor",
            "DiamondAnchor",
            "ArrowAnchor",
            "AnchorMask"});
            // No DropDownStyle is set, so this list and comboBox5 keep the editable default. Text
            // may then hold a typed string that is none of the ten entries, while SelectedIndex
            // stays at -1 until an item is actually selected.
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Location = new Point(90, 132);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new Size(150, 21);
            this.comboBox4.TabIndex = 10;
            this.comboBox4.SelectedIndexChanged += new EventHandler(this.comboBox4_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(8, 165);
            this.label8.Name = "label8";
            this.label8.TabIndex = 11;
            this.label8.Text = "End cap";
            // 
            // comboBox5
            // 
            this.comboBox5.Items.AddRange(new object[] {
            "Flat",
            "Square",
            "Round",
            "Traingle",
            "NoAnchor",
            "SquareAnchor",
            "RoundAnchor",
            "DiamondAnchor",
            "ArrowAnchor",
            "AnchorMask"});
            // The end-cap list repeats the start-cap list item for item. An index therefore names
            // the same cap at either end only as long as both lists are edited together.
            this.comboBox5.FormattingEnabled = true;
            this.comboBox5.Location = new Point(90, 162);
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Size = new Size(150, 21);
            this.comboBox5.TabIndex = 12;
            this.comboBox5.SelectedIndexChanged += new EventHandler(this.comboBox5_SelectedIndexChanged);
            // 
            // tabControl3
            // 
            this.tabControl3.Controls.Add(this.tabPage6);
            // The Picture pane shares the (3, 45) origin with the other panes and starts hidden.
            // Its content ends at y = 266, inside the 444 px height.
            this.tabControl3.Location = new Point(3, 45);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.Size = new Size(258, 444);
            this.tabControl3.TabIndex = 2;
            this.tabControl3.Visible = false;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.label9);
            this.tabPage6.Controls.Add(this.numericUpDown12);
            this.tabPage6.Controls.Add(this.label10);
            this.tabPage6.Controls.Add(this.numericUpDown13);
            this.tabPage6.Controls.Add(this.label11);
            this.tabPage6.Controls.Add(this.numericUpDown14);
            this.tabPage6.Controls.Add(this.label12);
            this.tabPage6.Controls.Add(this.numericUpDown15);
            this.tabPage6.Controls.Add(this.checkBox4);
            this.tabPage6.Controls.Add(this.checkBox5);
            this.tabPage6.Controls.Add(this.checkBox6);
            this.tabPage6.Controls.Add(this.checkBox7);
            this.tabPage6.Controls.Add(this.checkBox9);
            this.tabPage6.Controls.Add(this.label13);
            this.tabPage6.Controls.Add(this.textBox3);
            this.tabPage6.Controls.Add(this.button6);
            this.tabPage6.Controls.Add(this.label14);
            this.tabPage6.Controls.Add(this.numericUpDown6);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new Padding(3);
            this.tabPage6.TabIndex = 0;
            this.tabPage6.Text = "Picture";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(8, 15);
            this.label9.Name = "label9";
            this.label9.TabIndex = 0;
            this.label9.Text = "Brightness";
            // 
            // numericUpDown12
            // 
            this.numericUpDown12.Location = new Point(110, 13);
            // In the flags word, -2147483648 is 0x80000000, which sets only the sign bit, so
            // Minimum is -255 and not 255. Brightness therefore runs symmetrically from -255 to
            // 255 around the start value 0.
            this.numericUpDown12.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDown12.Minimum = new decimal(new int[] { 255, 0, 0, -2147483648 });
            this.numericUpDown12.Name = "numericUpDown12";
            this.numericUpDown12.Size = new Size(80, 20);
            this.numericUpDown12.TabIndex = 1;
            this.numericUpDown12.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericUpDown12.Leave += new EventHandler(this.numericUpDown12_Leave);
            this.numericUpDown12.ValueChanged += new EventHandler(this.numericUpDown12_ValueChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(8, 45);
            this.label10.Name = "label10";
            this.label10.TabIndex = 2;
            this.label10.Text = "Contrast";
            // 
            // numericUpDown13
            // 
            this.numericUpDown13.Location = new Point(110, 43);
            // Maximum 1000 raises the control's default ceiling of 100. The start value 100 sits a
            // tenth of the way up this range rather than at its top.
            this.numericUpDown13.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDown13.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericUpDown13.Name = "numericUpDown13";
            this.numericUpDown13.Size = new Size(80, 20);
            this.numericUpDown13.TabIndex = 3;
            this.numericUpDown13.Value = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDown13.Leave += new EventHandler(this.numericUpDown13_Leave);
            this.numericUpDown13.ValueChanged += new EventHandler(this.numericUpDown13_ValueChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(8, 75);
            this.label11.Name = "label11";
            this.label11.TabIndex = 4;
            this.label11.Text = "Gamma";
            // 
            // numericUpDown14
            // 
            this.numericUpDown14.Location = new Point(110, 73);
            // Minimum 1 keeps zero out of the gamma range. The start value is 100, the same as
            // contrast, and the ceiling is also 1000.
            this.numericUpDown14.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDown14.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown14.Name = "numericUpDown14";
            this.numericUpDown14.Size = new Size(80, 20);
            this.numericUpDown14.TabIndex = 5;
            this.numericUpDown14.Value = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDown14.Leave += new EventHandler(this.numericUpDown14_Leave);
            this.numericUpDown14.ValueChanged += new EventHandler(this.numericUpDown14_ValueChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new Point(8, 105);
            this.label12.Name = "label12";
            this.label12.TabIndex = 6;
            this.label12.Text = "Hue";
            // 
            // numericUpDown15
            // 
            this.numericUpDown15.Location = new Point(110, 103);
            // The sign bit in the flags word makes Minimum -360, so hue runs from -360 to 360 and
            // starts at 0.
            this.numericUpDown15.Maximum = new decimal(new int[] { 360, 0, 0, 0 });
            this.numericUpDown15.Minimum = new decimal(new int[] { 360, 0, 0, -2147483648 });
            this.numericUpDown15.Name = "numericUpDown15";
            this.numericUpDown15.Size = new Size(80, 20);
            this.numericUpDown15.TabIndex = 7;
            this.numericUpDown15.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericUpDown15.Leave += new EventHandler(this.numericUpDown15_Leave);
            this.numericUpDown15.ValueChanged += new EventHandler(this.numericUpDown15_ValueChanged);
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            // Gray and Invert share a row at x = 8 and x = 120, and the two flip boxes share the
            // row below. They are independent check boxes, so any combination can be on at once,
            // and each change raises only its own CheckedChanged handler.
            this.checkBox4.Location = new Point(8, 135);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.TabIndex = 8;
            this.checkBox4.Text = "Gray";
            this.checkBox4.UseVisualStyleBackColor = true;
            this.checkBox4.CheckedChanged += new EventHandler(this.checkBox4_CheckedChanged);
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Location = new Point(120, 135);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.TabIndex = 9;
            this.checkBox5.Text = "Invert";
            this.checkBox5.UseVisualStyleBackColor = true;
            this.checkBox5.CheckedChanged += new EventHandler(this.checkBox5_CheckedChanged);
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.Location = new Point(8, 160);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.TabIndex = 10;
            this.checkBox6.Text = "Flip vertical";
            this.checkBox6.UseVisualStyleBackColor = true;
            this.checkBox6.CheckedChanged += new EventHandler(this.checkBox6_CheckedChanged);
            // 
            // checkBox7
            // 
            this.checkBox7.AutoSize = true;
            this.checkBox7.Location = new Point(120, 160);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.TabIndex = 11;
            this.checkBox7.Text = "Flip horizontal";
            this.checkBox7.UseVisualStyleBackColor = true;
            this.checkBox7.CheckedChanged += new EventHandler(this.checkBox7_CheckedChanged);
            // 
            // checkBox9
            // 
            this.checkBox9.AutoSize = true;
            // Unlike the Text pane's border group, the border colour and width controls below are
            // not disabled here. They accept input even while Border is unchecked, unless a
            // handler changes their Enabled state.
            this.checkBox9.Location = new Point(8, 190);
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.TabIndex = 12;
            this.checkBox9.Text = "Border";
            this.checkBox9.UseVisualStyleBackColor = true;
            this.checkBox9.CheckedChanged += new EventHandler(this.checkBox9_CheckedChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new Point(8, 218);
            this.label13.Name = "label13";
            this.label13.TabIndex = 13;
            this.label13.Text = "Border color";
            // 
            // textBox3
            // 
            this.textBox3.BackColor = Color.White;
            this.textBox3.Location = new Point(110, 215);
            this.textBox3.Name = "textBox3";
            this.textBox3.ReadOnly = true;
            this.textBox3.Size = new Size(80, 20);
            this.textBox3.TabIndex = 14;
            // 
            // button6
            // 
            this.button6.Location = new Point(195, 213);
            this.button6.Name = "button6";
            this.button6.Size = new Size(45, 23);
            this.button6.TabIndex = 15;
            this.button6.Text = "...";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new EventHandler(this.button6_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new Point(8, 248);
            this.label14.Name = "label14";
            this.label14.TabIndex = 16;
            this.label14.Text = "Border width";
            // 
            // numericUpDown6
            // 
            this.numericUpDown6.Location = new Point(110, 246);
            // Minimum 0 allows a border width of zero here. The Line pane's width stops at 1
            // instead.
            this.numericUpDown6.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDown6.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericUpDown6.Name = "numericUpDown6";
            this.numericUpDown6.Size = new Size(80, 20);
            this.numericUpDown6.TabIndex = 17;
            this.numericUpDown6.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown6.Leave += new EventHandler(this.numericUpDown6_Leave);
            this.numericUpDown6.ValueChanged += new EventHandler(this.numericUpDown6_ValueChanged);
            // 
            // tabControl4
            // 
            this.tabControl4.Controls.Add(this.tabPage7);
            // The Text pane, 479 px tall, starts hidden at the shared origin.
            this.tabControl4.Location = new Point(3, 45);
            this.tabControl4.Name = "tabControl4";
            this.tabControl4.Size = new Size(258, 479);
            this.tabControl4.TabIndex = 3;
            this.tabControl4.Visible = false;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.label32);
            this.tabPage7.Controls.Add(this.textBox5);
            this.tabPage7.Controls.Add(this.label33);
            this.tabPage7.Controls.Add(this.textBox6);
            this.tabPage7.Controls.Add(this.button13);
            this.tabPage7.Controls.Add(this.label34);
            this.tabPage7.Controls.Add(this.comboBox7);
            this.tabPage7.Controls.Add(this.checkBox3);
            this.tabPage7.Controls.Add(this.checkBox2);
            this.tabPage7.Controls.Add(this.groupBox2);
            this.tabPage7.Controls.Add(this.groupBox3);
            this.tabPage7.Controls.Add(this.label43);
            this.tabPage7.Controls.Add(this.numericUpDown10);
            this.tabPage7.Controls.Add(this.groupBox4);
            this.tabPage7.Controls.Add(this.label47);
            this.tabPage7.Controls.Add(this.textBox30);
            this.tabPage7.Controls.Add(this.label48);
            this.tabPage7.Controls.Add(this.comboBox9);
            this.tabPage7.Controls.Add(this.label49);
            this.tabPage7.Controls.Add(this.comboBox8);
            this.tabPage7.Controls.Add(this.button4);
            // Content reaches y = 675 (button4 at 652 plus its 23 px height), far beyond
            // tabControl4's 479 px. AutoScroll gives this page its own vertical scroll bar so the
            // lower controls can be reached.
            this.tabPage7.AutoScroll = true;
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new Padding(3);
            this.tabPage7.TabIndex = 0;
            this.tabPage7.Text = "Text";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new Point(8, 6);
            this.label32.Name = "label32";
            this.label32.TabIndex = 0;
            this.label32.Text = "Text";
            // 
            // textBox5
            // 
            this.textBox5.Location = new Point(8, 22);
            // MaxLength stops the user from typing or pasting more than 450 characters. Text
            // assigned from code is not cut to this limit, so the box can still hold longer text
            // set programmatically.
            this.textBox5.MaxLength = 450;
            this.textBox5.Multiline = true;
            this.textBox5.Name = "textBox5";
            this.textBox5.ScrollBars = ScrollBars.Vertical;
            this.textBox5.Size = new Size(222, 60);
            this.textBox5.TabIndex = 1;
            // TextChanged fires on every keystroke and on every assignment to Text, including
            // assignments from code. A handler that rewrites the text would therefore re-enter
            // textBox5_TextChanged. MouseEnter and MouseLeave fire as the pointer crosses the
            // box's edge, independent of focus.
            this.textBox5.KeyDown += new KeyEventHandler(this.textBox5_KeyDown);
            this.textBox5.MouseEnter += new EventHandler(this.textBox5_MouseEnter);
            this.textBox5.MouseLeave += new EventHandler(this.textBox5_MouseLeave);
            this.textBox5.TextChanged += new EventHandler(this.textBox5_TextChanged);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new Point(8, 92);
            this.label33.Name = "label33";
            this.label33.TabIndex = 2;
            this.label33.Text = "Font";
            // 
            // textBox6
            // 
            this.textBox6.Location = new Point(60, 89);
            this.textBox6.Name = "textBox6";
            this.textBox6.ReadOnly = true;
            this.textBox6.Size = new Size(127, 20);
            this.textBox6.TabIndex = 3;
            // 
            // button13
            // 
            this.button13.Location = new Point(192, 87);
            this.button13.Name = "button13";
            this.button13.Size = new Size(38, 23);
            this.button13.TabIndex = 4;
            this.button13.Text = "...";
            this.button13.UseVisualStyleBackColor = true;
            // The font "..." button is the only user route for the read-only font box. fontDialog1
            // is public and built in this method.
            this.button13.Click += new EventHandler(this.button13_Click);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new Point(8, 120);
            this.label34.Name = "label34";
            this.label34.TabIndex = 5;
            this.label34.Text = "Align";
            // 
            // comboBox7
            // 
            this.comboBox7.Items.AddRange(new object[] {
            "Left",
            "Center",
            "Right"});
            // Three alignment entries in a fixed DropDownList, indexed 0 for Left, 1 for Center
            // and 2 for Right. There is no initial selection, so SelectedIndex starts at -1.
            this.comboBox7.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox7.FormattingEnabled = true;
            this.comboBox7.Location = new Point(60, 117);
            this.comboBox7.Name = "comboBox7";
            this.comboBox7.Size = new Size(100, 21);
            this.comboBox7.TabIndex = 6;
            this.comboBox7.SelectedIndexChanged += new EventHandler(this.comboBox7_SelectedIndexChanged);
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            // Auto size and Shrink are separate check boxes, not radio buttons, so both can be
            // checked at once. Any rule between the two has to come from their handlers.
            this.checkBox3.Location = new Point(8, 144);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.TabIndex = 7;
            this.checkBox3.Text = "Auto size";
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.CheckedChanged += new EventHandler(this.checkBox3_CheckedChanged);
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new Point(110, 144);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.TabIndex = 8;
            this.checkBox2.Text = "Shrink";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new EventHandler(this.checkBox2_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radioButton1);
            this.groupBox2.Controls.Add(this.radioButton2);
            this.groupBox2.Controls.Add(this.panel14);
            this.groupBox2.Controls.Add(this.panel13);
            this.groupBox2.Location = new Point(5, 166);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(228, 118);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.Text = "Text color";
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            // radioButton1 starts checked and has no handler of its own. Selecting it unchecks
            // radioButton2, which raises radioButton2_CheckedChanged, so that one handler runs for
            // both directions and has to read radioButton2.Checked to tell them apart.
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new Point(8, 18);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Solid Color";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new Point(110, 18);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.TabIndex = 1;
            this.radioButton2.Text = "Gradient Color";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new EventHandler(this.radioButton2_CheckedChanged);
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.label35);
            // panel14 (solid colour) is enabled and panel13 (gradient) is disabled, matching
            // radioButton1 as the starting choice. This method only sets that starting pair and
            // does not link the panels to the radios.
            this.panel14.Controls.Add(this.textBox9);
            this.panel14.Controls.Add(this.button16);
            this.panel14.Location = new Point(5, 40);
            this.panel14.Name = "panel14";
            this.panel14.Size = new Size(218, 26);
            this.panel14.TabIndex = 2;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new Point(3, 5);
            this.label35.Name = "label35";
            this.label35.TabIndex = 0;
            this.label35.Text = "Color";
            // 
            // textBox9
            // 
            this.textBox9.BackColor = Color.White;
            this.textBox9.Location = new Point(70, 2);
            this.textBox9.Name = "textBox9";
            this.textBox9.ReadOnly = true;
            this.textBox9.Size = new Size(100, 20);
            this.textBox9.TabIndex = 1;
            // 
            // button16
            // 
            this.button16.Location = new Point(175, 0);
            this.button16.Name = "button16";
            this.button16.Size = new Size(38, 23);
            this.button16.TabIndex = 2;
            this.button16.Text = "...";
            this.button16.UseVisualStyleBackColor = true;
            this.button16.Click += new EventHandler(this.button16_Click);
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.label36);
            this.panel13.Controls.Add(this.textBox7);
            this.panel13.Controls.Add(this.button15);
            this.panel13.Controls.Add(this.label37);
            this.panel13.Controls.Add(this.textBox8);
            this.panel13.Controls.Add(this.button14);
            this.panel13.Controls.Add(this.label38);
            this.panel13.Controls.Add(this.numericUpDown8);
            // Disabling a panel disables every child in it. Both colour buttons and the angle box
            // therefore ignore input until panel13 is enabled, although none of them is disabled
            // on its own.
            this.panel13.Enabled = false;
            this.panel13.Location = new Point(5, 66);
            this.panel13.Name = "panel13";
            this.panel13.Size = new Size(218, 48);
            this.panel13.TabIndex = 3;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new Point(3, 5);
            this.label36.Name = "label36";
            this.label36.TabIndex = 0;
            this.label36.Text = "From";
            // 
            // textBox7
            // 
            this.textBox7.BackColor = Color.White;
            // The gradient row fits the 218 px panel. The From box spans x = 40 to 90, its button
            // 92 to 120, "To" starts at 125, the To box spans 150 to 186, and its button spans 188
            // to 216.
            this.textBox7.Location = new Point(40, 2);
            this.textBox7.Name = "textBox7";
            this.textBox7.ReadOnly = true;
            this.textBox7.Size = new Size(50, 20);
            this.textBox7.TabIndex = 1;
            // 
            // button15
            // 
            this.button15.Location = new Point(92, 0);
            this.button15.Name = "button15";
            this.button15.Size = new Size(28, 23);
            this.button15.TabIndex = 2;
            this.button15.Text = "...";
            this.button15.UseVisualStyleBackColor = true;
            this.button15.Click += new EventHandler(this.button15_Click);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new Point(125, 5);
            this.label37.Name = "label37";
            this.label37.TabIndex = 3;
            this.label37.Text = "To";
            // 
            // textBox8
            // 
            this.textBox8.BackColor = Color.White;
            this.textBox8.Location = new Point(150, 2);
            this.textBox8.Name = "textBox8";
            this.textBox8.ReadOnly = true;
            this.textBox8.Size = new Size(36, 20);
            this.textBox8.TabIndex = 4;
            // 
            // button14
            // 
            this.button14.Location = new Point(188, 0);
            this.button14.Name = "button14";
            this.button14.Size = new Size(28, 23);
            this.button14.TabIndex = 5;
            this.button14.Text = "...";
            this.button14.UseVisualStyleBackColor = true;
            this.button14.Click += new EventHandler(this.button14_Click);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new Point(3, 29);
            this.label38.Name = "label38";
            this.label38.TabIndex = 6;
            this.label38.Text = "Angle";
            // 
            // numericUpDown8
            // 
            this.numericUpDown8.Location = new Point(70, 26);
            // Both 0 and 360 lie inside the range, so the control keeps 360 as entered and does
            // not fold it back to 0.
            this.numericUpDown8.Maximum = new decimal(new int[] { 360, 0, 0, 0 });
            this.numericUpDown8.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericUpDown8.Name = "numericUpDown8";
            this.numericUpDown8.Size = new Size(60, 20);
            this.numericUpDown8.TabIndex = 7;
            this.numericUpDown8.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericUpDown8.ValueChanged += new EventHandler(this.numericUpDown8_ValueChanged);
            this.numericUpDown8.Leave += new EventHandler(this.numericUpDown8_Leave);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.radioButton3);
            this.groupBox3.Controls.Add(this.radioButton4);
            this.groupBox3.Controls.Add(this.radioButton5);
            this.groupBox3.Controls.Add(this.panel16);
            this.groupBox3.Controls.Add(this.panel15);
            this.groupBox3.Location = new Point(5, 288);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(228, 140);
            this.groupBox3.TabIndex = 10;
            this.groupBox3.Text = "Background";
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            // Set Transparent is the starting background choice. That is why panel16 (solid
            // colour) and panel15 (gradient) below both start disabled.
            this.radioButton3.Checked = true;
            this.radioButton3.Location = new Point(8, 18);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.TabIndex = 0;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "Set Transparent";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += new EventHandler(this.radioButton3_CheckedChanged);
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new Point(120, 18);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.TabIndex = 1;
            this.radioButton4.Text = "Solid Brush";
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.CheckedChanged += new EventHandler(this.radioButton4_CheckedChanged);
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Location = new Point(8, 40);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.TabIndex = 2;
            this.radioButton5.Text = "Gradient";
            this.radioButton5.UseVisualStyleBackColor = true;
            this.radioButton5.CheckedChanged += new EventHandler(this.radioButton5_CheckedChanged);
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.label39);
            this.panel16.Controls.Add(this.textBox12);
            this.panel16.Controls.Add(this.button19);
            // Disabled at start, so the solid-colour button inside cannot be clicked until the
            // panel is enabled.
            this.panel16.Enabled = false;
            this.panel16.Location = new Point(5, 62);
            this.panel16.Name = "panel16";
            this.panel16.Size = new Size(218, 26);
            this.panel16.TabIndex = 3;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new Point(3, 5);
            this.label39.Name = "label39";
            this.label39.TabIndex = 0;
            this.label39.Text = "Color";
            // 
            // textBox12
            // 
            this.textBox12.BackColor = Color.White;
            this.textBox12.Location = new Point(70, 2);
            this.textBox12.Name = "textBox12";
            this.textBox12.ReadOnly = true;
            this.textBox12.Size = new Size(100, 20);
            this.textBox12.TabIndex = 1;
            // 
            // button19
            // 
            this.button19.Location = new Point(175, 0);
            this.button19.Name = "button19";
            this.button19.Size = new Size(38, 23);
            this.button19.TabIndex = 2;
            this.button19.Text = "...";
            this.button19.UseVisualStyleBackColor = true;
            this.button19.Click += new EventHandler(this.button19_Click);
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.label40);
            this.panel15.Controls.Add(this.textBox10);
            this.panel15.Controls.Add(this.button17);
            this.panel15.Controls.Add(this.label41);
            this.panel15.Controls.Add(this.textBox11);
            this.panel15.Controls.Add(this.button18);
            this.panel15.Controls.Add(this.label42);
            this.panel15.Controls.Add(this.numericUpDown9);
            // The gradient group for the background starts disabled, like panel13 for the text
            // colour, and uses the same From/To/Angle layout.
            this.panel15.Enabled = false;
            this.panel15.Location = new Point(5, 88);
            this.panel15.Name = "panel15";
            this.panel15.Size = new Size(218, 48);
            this.panel15.TabIndex = 4;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new Point(3, 5);
            this.label40.Name = "label40";
            this.label40.TabIndex = 0;
            this.label40.Text = "From";
            // 
            // textBox10
            // 
            this.textBox10.BackColor = Color.White;
            this.textBox10.Location = new Point(40, 2);
            this.textBox10.Name = "textBox10";
            this.textBox10.ReadOnly = true;
            this.textBox10.Size = new Size(50, 20);
            this.textBox10.TabIndex = 1;
            // 
            // button17
            // 
            this.button17.Location = new Point(92, 0);
            this.button17.Name = "button17";
            this.button17.Size = new Size(28, 23);
            this.button17.TabIndex = 2;
            this.button17.Text = "...";
            this.button17.UseVisualStyleBackColor = true;
            this.button17.Click += new EventHandler(this.button17_Click);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new Point(125, 5);
            this.label41.Name = "label41";
            this.label41.TabIndex = 3;
            this.label41.Text = "To";
            // 
            // textBox11
            // 
            this.textBox11.BackColor = Color.White;
            this.textBox11.Location = new Point(150, 2);
            this.textBox11.Name = "textBox11";
            this.textBox11.ReadOnly = true;
            this.textBox11.Size = new Size(36, 20);
            this.textBox11.TabIndex = 4;
            // 
            // button18
            // 
            this.button18.Location = new Point(188, 0);
            this.button18.Name = "button18";
            this.button18.Size = new Size(28, 23);
            this.button18.TabIndex = 5;
            this.button18.Text = "...";
            this.button18.UseVisualStyleBackColor = true;
            this.button18.Click += new EventHandler(this.button18_Click);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new Point(3, 29);
            this.label42.Name = "label42";
            this.label42.TabIndex = 6;
            this.label42.Text = "Angle";
            // 
            // numericUpDown9
            // 
            this.numericUpDown9.Location = new Point(70, 26);
            // Same 0 to 360 range as the text gradient angle. Only ValueChanged is subscribed
            // here, so its handler sees changes once the control has taken the value into Value.
            this.numericUpDown9.Maximum = new decimal(new int[] { 360, 0, 0, 0 });
            this.numericUpDown9.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericUpDown9.Name = "numericUpDown9";
            this.numericUpDown9.Size = new Size(60, 20);
            this.numericUpDown9.TabIndex = 7;
            this.numericUpDown9.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericUpDown9.ValueChanged += new EventHandler(this.numericUpDown9_ValueChanged);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            // The Rotation row sits at y = 436, just below groupBox3, which spans 288 to 428.
            this.label43.Location = new Point(8, 436);
            this.label43.Name = "label43";
            this.label43.TabIndex = 11;
            this.label43.Text = "Rotation";
            // 
            // numericUpDown10
            // 
            this.numericUpDown10.Location = new Point(100, 434);
            // The sign bit makes Minimum -360, so rotation runs from -360 to 360 and starts at 0.
            this.numericUpDown10.Maximum = new decimal(new int[] { 360, 0, 0, 0 });
            this.numericUpDown10.Minimum = new decimal(new int[] { 360, 0, 0, -2147483648 });
            this.numericUpDown10.Name = "numericUpDown10";
            this.numericUpDown10.Size = new Size(80, 20);
            this.numericUpDown10.TabIndex = 12;
            this.numericUpDown10.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericUpDown10.ValueChanged += new EventHandler(this.numericUpDown10_ValueChanged);
            this.numericUpDown10.Leave += new EventHandler(this.numericUpDown10_Leave);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.checkBox8);
            this.groupBox4.Controls.Add(this.label44);
            this.groupBox4.Controls.Add(this.comboBox10);
            this.groupBox4.Controls.Add(this.label45);
            this.groupBox4.Controls.Add(this.textBox13);
            this.groupBox4.Controls.Add(this.button20);
            this.groupBox4.Controls.Add(this.label46);
            this.groupBox4.Controls.Add(this.numericUpDown11);
            // groupBox4 starts at y = 460, six pixels below the rotation box (434 + 20 = 454).
            this.groupBox4.Location = new Point(5, 460);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(228, 100);
            this.groupBox4.TabIndex = 13;
            this.groupBox4.Text = "Border";
            // 
            // checkBox8
            // 
            this.checkBox8.AutoSize = true;
            // Border starts unchecked, and the style list, colour button and width box in this
            // group start disabled to match. textBox13 stays enabled but is read-only, so no
            // border setting can be edited until something enables those three controls.
            this.checkBox8.Location = new Point(8, 18);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.TabIndex = 0;
            this.checkBox8.Text = "Border";
            this.checkBox8.UseVisualStyleBackColor = true;
            this.checkBox8.CheckedChanged += new EventHandler(this.checkBox8_CheckedChanged);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new Point(8, 44);
            this.label44.Name = "label44";
            this.label44.TabIndex = 1;
            this.label44.Text = "Style";
            // 
            // comboBox10
            // 
            this.comboBox10.Items.AddRange(new object[] {
            "Solid",
            "Dash",
            "DashDot",
            "DashDotDot",
            "Dot"});
            this.comboBox10.DropDownStyle = ComboBoxStyle.DropDownList;
            // A disabled list can still have its selection changed from code, and that still
            // raises comboBox10_SelectedIndexChanged. Enabled only blocks the user.
            this.comboBox10.Enabled = false;
            this.comboBox10.FormattingEnabled = true;
            this.comboBox10.Location = new Point(60, 41);
            this.comboBox10.Name = "comboBox10";
            this.comboBox10.Size = new Size(100, 21);
            this.comboBox10.TabIndex = 2;
            this.comboBox10.SelectedIndexChanged += new EventHandler(this.comboBox10_SelectedIndexChanged);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new Point(8, 72);
            this.label45.Name = "label45";
            this.label45.TabIndex = 3;
            this.label45.Text = "Color";
            // 
            // textBox13
            // 
            this.textBox13.BackColor = Color.White;
            // This colour box is only 40 px wide (x = 60 to 100) so that colour and width fit on
            // one row inside the 228 px group.
            this.textBox13.Location = new Point(60, 69);
            this.textBox13.Name = "textBox13";
            this.textBox13.ReadOnly = true;
            this.textBox13.Size = new Size(40, 20);
            this.textBox13.TabIndex = 4;
            // 
            // button20
            // 
            this.button20.Enabled = false;
            this.button20.Location = new Point(102, 67);
            this.button20.Name = "button20";
            this.button20.Size = new Size(28, 23);
            this.button20.TabIndex = 5;
            this.button20.Text = "...";
            this.button20.UseVisualStyleBackColor = true;
            this.button20.Click += new EventHandler(this.button20_Click);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new Point(135, 72);
            this.label46.Name = "label46";
            this.label46.TabIndex = 6;
            this.label46.Text = "Width";
            // 
            // numericUpDown11
            // 
            this.numericUpDown11.Enabled = false;
            this.numericUpDown11.Location = new Point(175, 69);
            this.numericUpDown11.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDown11.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericUpDown11.Name = "numericUpDown11";
            this.numericUpDown11.Size = new Size(45, 20);
            this.numericUpDown11.TabIndex = 7;
            // The start value 1 lies inside 0..100 even though the box is disabled. Code that sets
            // Value on a disabled box still raises numericUpDown11_ValueChanged.
            this.numericUpDown11.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown11.ValueChanged += new EventHandler(this.numericUpDown11_ValueChanged);
            this.numericUpDown11.Leave += new EventHandler(this.numericUpDown11_Leave);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new Point(8, 570);
            this.label47.Name = "label47";
            this.label47.TabIndex = 14;
            this.label47.Text = "Identification";
            // 
            // textBox30
            // 
            this.textBox30.Location = new Point(100, 567);
            this.textBox30.Name = "textBox30";
            this.textBox30.Size = new Size(130, 20);
            this.textBox30.TabIndex = 15;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new Point(8, 598);
            this.label48.Name = "label48";
            this.label48.TabIndex = 16;
            this.label48.Text = "Source";
            // 
            // comboBox9
            // 
            this.comboBox9.Items.AddRange(new object[] {
            "Manual",
            "Series"});
            // The Source list offers two entries, Manual and Series, at indexes 0 and 1.
            this.comboBox9.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox9.FormattingEnabled = true;
            this.comboBox9.Location = new Point(100, 595);
            this.comboBox9.Name = "comboBox9";
            this.comboBox9.Size = new Size(130, 21);
            this.comboBox9.TabIndex = 17;
            // This list subscribes comboBox8_SelectedIndexChanged, the same handler as the Data
            // set list below. That handler therefore runs when either list changes and can only
            // tell them apart through its sender argument.
            this.comboBox9.SelectedIndexChanged += new EventHandler(this.comboBox8_SelectedIndexChanged);
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new Point(8, 626);
            this.label49.Name = "label49";
            this.label49.TabIndex = 18;
            this.label49.Text = "Data set";
            // 
            // comboBox8
            // 
            this.comboBox8.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox8.FormattingEnabled = true;
            this.comboBox8.Location = new Point(100, 623);
            this.comboBox8.Name = "comboBox8";
            this.comboBox8.Size = new Size(130, 21);
            this.comboBox8.TabIndex = 19;
            this.comboBox8.SelectedIndexChanged += new EventHandler(this.comboBox8_SelectedIndexChanged);
            // 
            // button4
            // 
            this.button4.Location = new Point(100, 652);
            this.button4.Name = "button4";
            this.button4.Size = new Size(75, 23);
            this.button4.TabIndex = 20;
            this.button4.Text = "Apply";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new EventHandler(this.button4_Click);
            // 
            // tabControl5
            // 
            this.tabControl5.Controls.Add(this.tabPage8);
            // The Shape pane, 466 px tall, starts hidden at the shared origin.
            this.tabControl5.Location = new Point(3, 45);
            this.tabControl5.Name = "tabControl5";
            this.tabControl5.Size = new Size(258, 466);
            this.tabControl5.TabIndex = 4;
            this.tabControl5.Visible = false;
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.label15);
            this.tabPage8.Controls.Add(this.comboBox11);
            this.tabPage8.Controls.Add(this.label16);
            this.tabPage8.Controls.Add(this.textBox14);
            this.tabPage8.Controls.Add(this.button21);
            this.tabPage8.Controls.Add(this.label17);
            this.tabPage8.Controls.Add(this.textBox15);
            this.tabPage8.Controls.Add(this.button22);
            this.tabPage8.Controls.Add(this.label18);
            this.tabPage8.Controls.Add(this.numericUpDown18);
            this.tabPage8.Controls.Add(this.label19);
            this.tabPage8.Controls.Add(this.comboBox12);
            this.tabPage8.Controls.Add(this.label20);
            this.tabPage8.Controls.Add(this.textBox16);
            this.tabPage8.Controls.Add(this.button23);
            this.tabPage8.Controls.Add(this.label21);
            this.tabPage8.Controls.Add(this.numericUpDown16);
            this.tabPage8.Controls.Add(this.label22);
            this.tabPage8.Controls.Add(this.numericUpDown17);
            this.tabPage8.Controls.Add(this.checkBox10);
            this.tabPage8.Controls.Add(this.label23);
            this.tabPage8.Controls.Add(this.textBox17);
            this.tabPage8.Controls.Add(this.button24);
            this.tabPage8.Controls.Add(this.label24);
            this.tabPage8.Controls.Add(this.numericUpDown7);
            this.tabPage8.Controls.Add(this.label25);
            this.tabPage8.Controls.Add(this.comboBox16);
            this.tabPage8.Controls.Add(this.checkBox11);
            this.tabPage8.Controls.Add(this.label26);
            this.tabPage8.Controls.Add(this.textBox18);
            this.tabPage8.Controls.Add(this.button25);
            this.tabPage8.Controls.Add(this.label27);
            this.tabPage8.Controls.Add(this.numericUpDown19);
            this.tabPage8.Controls.Add(this.label28);
            this.tabPage8.Controls.Add(this.numericUpDown2);
            this.tabPage8.Controls.Add(this.label29);
            this.tabPage8.Controls.Add(this.numericUpDown3);
            this.tabPage8.Controls.Add(this.label30);
            this.tabPage8.Controls.Add(this.numericUpDown4);
            this.tabPage8.Controls.Add(this.label31);
            this.tabPage8.Controls.Add(this.textBox21);
            // Content reaches y = 566 (textBox21 at 526 plus 40), beyond tabControl5's 466 px, so
            // the page scrolls vertically.
            this.tabPage8.AutoScroll = true;
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new Padding(3);
            this.tabPage8.TabIndex = 0;
            this.tabPage8.Text = "Shape";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new Point(8, 12);
            this.label15.Name = "label15";
            this.label15.TabIndex = 0;
            this.label15.Text = "Fill";
            // 
            // comboBox11
            // 
            this.comboBox11.Items.AddRange(new object[] {
            "None",
            "Fill Color :",
            "Fill Gradient :",
            "Fill Style :",
            "Image :"});
            // Four entries end in " :", so code comparing SelectedItem text against a bare phrase
            // such as "Fill Color" would not match. The setting rows below follow a similar order:
            // two colours, gradient angle, hatch style, then image. None of them is disabled here.
            this.comboBox11.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox11.FormattingEnabled = true;
            this.comboBox11.Location = new Point(100, 9);
            this.comboBox11.Name = "comboBox11";
            this.comboBox11.Size = new Size(130, 21);
            this.comboBox11.TabIndex = 1;
            this.comboBox11.SelectedIndexChanged += new EventHandler(this.comboBox11_SelectedIndexChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new Point(8, 40);
            this.label16.Name = "label16";
            this.label16.TabIndex = 2;
            this.label16.Text = "Color 1";
            // 
            // textBox14
            // 
            this.textBox14.BackColor = Color.White;
            // First of two read-only colour boxes for the shape fill, each paired with a "..."
            // button to its right at x = 185.
            this.textBox14.Location = new Point(100, 37);
            this.textBox14.Name = "textBox14";
            this.textBox14.ReadOnly = true;
            this.textBox14.Size = new Size(80, 20);
            this.textBox14.TabIndex = 3;
            // 
            // button21
            // 
            this.button21.Location = new Point(185, 35);
            this.button21.Name = "button21";
            this.button21.Size = new Size(45, 23);
            this.button21.TabIndex = 4;
            this.button21.Text = "...";
            this.button21.UseVisualStyleBackColor = true;
            this.button21.Click += new EventHandler(this.button21_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new Point(8, 68);
            this.label17.Name = "label17";
            this.label17.TabIndex = 5;
            this.label17.Text = "Color 2";
            // 
            // textBox15
            // 
            this.textBox15.BackColor = Color.White;
            this.textBox15.Location = new Point(100, 65);
            this.textBox15.Name = "textBox15";
            this.textBox15.ReadOnly = true;
            this.textBox15.Size = new Size(80, 20);
            this.textBox15.TabIndex = 6;
            // 
            // button22
            // 
            this.button22.Location = new Point(185, 63);
            this.button22.Name = "button22";
            this.button22.Size = new Size(45, 23);
            this.button22.TabIndex = 7;
            this.button22.Text = "...";
            this.button22.UseVisualStyleBackColor = true;
            this.button22.Click += new EventHandler(this.button22_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new Point(8, 96);
            this.label18.Name = "label18";
            this.label18.TabIndex = 8;
            this.label18.Text = "Gradient angle";
            // 
            // numericUpDown18
            // 
            this.numericUpDown18.Location = new Point(100, 93);
            // The gradient angle runs from 0 to 360, so 360 is kept distinct from 0.
            this.numericUpDown18.Maximum = new decimal(new int[] { 360, 0, 0, 0 });
            this.numericUpDown18.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericUpDown18.Name = "numericUpDown18";
            this.numericUpDown18.Size = new Size(80, 20);
            this.numericUpDown18.TabIndex = 9;
            this.numericUpDown18.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericUpDown18.Leave += new EventHandler(this.numericUpDown18_Leave);
            this.numericUpDown18.ValueChanged += new EventHandler(this.numericUpDown18_ValueChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new Point(8, 124);
            this.label19.Name = "label19";
            this.label19.TabIndex = 10;
            this.label19.Text = "Hatch style";
            // 
            // comboBox12
            // 
            this.comboBox12.Items.AddRange(new object[] {
            "MinHorizontalVertical",
            "ForwardDiagonal",
            "BackwardDiagonal",
            "Max",
            "Cross",
            "LargeGrid",
            "DiagonalCross",
            "Percent05",
            "Percent10",
            "Percent20",
            "Percent25",
            "Percent30",
            "Percent40",
            "Percent50",
            "Percent60",
            "Percent70",
            "Percent75",
            "Percent80",
            "Percent90",
            "LightDownwardDiagonal",
            "LightUpwardDiagonal",
            "DarkDownwardDiagonal",
            "DarkUpwardDiagonal",
            "WideDownwardDiagonal",
            "WideUpwardDiagonal",
            "Lightvertical",
            "LightHorizontal",
            "NarrowVertical",
            "NarrowHorizontal",
            "DarkVertical",
            "DarkHorizontal",
            "DashedDownwardDiagonal",
            "DashedUpwardDiagonal",
            "DashedHorizontal",
            "DashedVertical",
            "SmallConfetti",
            "LargeConfetti",
            "ZigZag",
            "Wave",
            "DiagonalBrick",
            "HorizontalBrick",
            "WeavePlaid",
            "Divot",
            "DottedGrid",
            "DottedDiamond",
            "Shingle",
            "Trellis",
            "Sphere",
            "SmallGrid",
            "SmallCheckerBoard",
            "LargeCheckerBoard",
            "OutlinedDiamond",
            "SolidDiamond"});
            // 53 hatch names in a fixed DropDownList. This order is the order SelectedIndex
            // reports, so inserting or moving a name changes the index every later name has for
            // comboBox12_SelectedIndexChanged. comboBox15 on the Background page lists the same 53
            // names in the same order.
            this.comboBox12.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox12.FormattingEnabled = true;
            this.comboBox12.Location = new Point(100, 121);
            this.comboBox12.Name = "comboBox12";
            this.comboBox12.Size = new Size(130, 21);
            this.comboBox12.TabIndex = 11;
            this.comboBox12.SelectedIndexChanged += new EventHandler(this.comboBox12_SelectedIndexChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new Point(8, 152);
            this.label20.Name = "label20";
            this.label20.TabIndex = 12;
            this.label20.Text = "Image";
            // 
            // textBox16
            // 
            this.textBox16.Location = new Point(100, 149);
            // The image box is read-only without a White back colour, so it shows the system
            // control colour. button23 next to it is the user's way in.
            this.textBox16.Name = "textBox16";
            this.textBox16.ReadOnly = true;
            this.textBox16.Size = new Size(80, 20);
            this.textBox16.TabIndex = 13;
            // 
            // button23
            // 
            this.button23.Location = new Point(185, 147);
            this.button23.Name = "button23";
            this.button23.Size = new Size(45, 23);
            this.button23.TabIndex = 14;
            this.button23.Text = "...";
            this.button23.UseVisualStyleBackColor = true;
            this.button23.Click += new EventHandler(this.button23_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new Point(8, 180);
            this.label21.Name = "label21";
            this.label21.TabIndex = 15;
            this.label21.Text = "Transparency";
            // 
            // numericUpDown16
            // 
            this.numericUpDown16.Location = new Point(100, 177);
            // The range is one byte wide, 0 to 255, and the start value is its top, 255.
            this.numericUpDown16.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDown16.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericUpDown16.Name = "numericUpDown16";
            this.numericUpDown16.Size = new Size(80, 20);
            this.numericUpDown16.TabIndex = 16;
            this.numericUpDown16.Value = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDown16.Leave += new EventHandler(this.numericUpDown16_Leave);
            this.numericUpDown16.ValueChanged += new EventHandler(this.numericUpDown16_ValueChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new Point(8, 208);
            this.label22.Name = "label22";
            this.label22.TabIndex = 17;
            this.label22.Text = "Rotation";
            // 
            // numericUpDown17
            // 
            this.numericUpDown17.Location = new Point(100, 205);
            // The sign bit makes Minimum -360, so shape rotation runs from -360 to 360 and starts
            // at 0.
            this.numericUpDown17.Maximum = new decimal(new int[] { 360, 0, 0, 0 });
            this.numericUpDown17.Minimum = new decimal(new int[] { 360, 0, 0, -2147483648 });
            this.numericUpDown17.Name = "numericUpDown17";
            this.numericUpDown17.Size = new Size(80, 20);
            this.numericUpDown17.TabIndex = 18;
            this.numericUpDown17.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericUpDown17.Leave += new EventHandler(this.numericUpDown17_Leave);
            this.numericUpDown17.ValueChanged += new EventHandler(this.numericUpDown17_ValueChanged);
            // 
            // checkBox10
            // 
            this.checkBox10.AutoSize = true;
            // As on the Picture pane, the border colour, width and style controls below stay
            // enabled whether or not Border is checked.
            this.checkBox10.Location = new Point(8, 234);
            this.checkBox10.Name = "checkBox10";
            this.checkBox10.TabIndex = 19;
            this.checkBox10.Text = "Border";
            this.checkBox10.UseVisualStyleBackColor = true;
            this.checkBox10.CheckedChanged += new EventHandler(this.checkBox10_CheckedChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new Point(8, 260);
            this.label23.Name = "label23";
            this.label23.TabIndex = 20;
            this.label23.Text = "Border color";
            // 
            // textBox17
            // 
            this.textBox17.BackColor = Color.White;
            this.textBox17.Location = new Point(100, 257);
            this.textBox17.Name = "textBox17";
            this.textBox17.ReadOnly = true;
            this.textBox17.Size = new Size(80, 20);
            this.textBox17.TabIndex = 21;
            // 
            // button24
            // 
            this.button24.Location = new Point(185, 255);
            this.button24.Name = "button24";
            this.button24.Size = new Size(45, 23);
            this.button24.TabIndex = 22;
            this.button24.Text = "...";
            this.button24.UseVisualStyleBackColor = true;
            this.button24.Click += new EventHandler(this.button24_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new Point(8, 288);
            this.label24.Name = "label24";
            this.label24.TabIndex = 23;
            this.label24.Text = "Border width";
            // 
            // numericUpDown7
            // 
            this.numericUpDown7.Location = new Point(100, 285);
            // The shape border width can be 0 and starts at 1, with a ceiling of 100.
            this.numericUpDown7.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDown7.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericUpDown7.Name = "numericUpDown7";
            this.numericUpDown7.Size = new Size(80, 20);
            this.numericUpDown7.TabIndex = 24;
            this.numericUpDown7.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown7.Leave += new EventHandler(this.numericUpDown7_Leave);
            this.numericUpDown7.ValueChanged += new EventHandler(this.numericUpDown7_ValueChanged);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new Point(8, 316);
            this.label25.Name = "label25";
            this.label25.TabIndex = 25;
            this.label25.Text = "Border style";
            // 
            // comboBox16
            // 
            this.comboBox16.Items.AddRange(new object[] {
            "Solid",
            "Dash",
            "DashDot",
            "DashDotDot",
            "Dot"});
            this.comboBox16.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox16.FormattingEnabled = true;
            this.comboBox16.Location = new Point(100, 313);
            this.comboBox16.Name = "comboBox16";
            this.comboBox16.Size = new Size(130, 21);
            this.comboBox16.TabIndex = 26;
            this.comboBox16.SelectedIndexChanged += new EventHandler(this.comboBox16_SelectedIndexChanged);
            // 
            // checkBox11
            // 
            this.checkBox11.AutoSize = true;
            // The shadow colour and the X and Y offsets below are also left enabled regardless of
            // this box.
            this.checkBox11.Location = new Point(8, 342);
            this.checkBox11.Name = "checkBox11";
            this.checkBox11.TabIndex = 27;
            this.checkBox11.Text = "Shadow";
            this.checkBox11.UseVisualStyleBackColor = true;
            this.checkBox11.CheckedChanged += new EventHandler(this.checkBox11_CheckedChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new Point(8, 368);
            this.label26.Name = "label26";
            this.label26.TabIndex = 28;
            this.label26.Text = "Shadow color";
            // 
            // textBox18
            // 
            this.textBox18.BackColor = Color.White;
            this.textBox18.Location = new Point(100, 365);
            this.textBox18.Name = "textBox18";
            this.textBox18.ReadOnly = true;
            this.textBox18.Size = new Size(80, 20);
            this.textBox18.TabIndex = 29;
            // 
            // button25
            // 
            this.button25.Location = new Point(185, 363);
            this.button25.Name = "button25";
            this.button25.Size = new Size(45, 23);
            this.button25.TabIndex = 30;
            this.button25.Text = "...";
            this.button25.UseVisualStyleBackColor = true;
            this.button25.Click += new EventHandler(this.button25_Click);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new Point(8, 396);
            this.label27.Name = "label27";
            this.label27.TabIndex = 31;
            this.label27.Text = "Shadow X";
            // 
            // numericUpDown19
            // 
            this.numericUpDown19.Location = new Point(100, 393);
            // The flags word makes Minimum -100, so the shadow can be offset up to 100 px either
            // way. The start value is 1, as it is for Shadow Y.
            this.numericUpDown19.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDown19.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.numericUpDown19.Name = "numericUpDown19";
            this.numericUpDown19.Size = new Size(80, 20);
            this.numericUpDown19.TabIndex = 32;
            this.numericUpDown19.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown19.Leave += new EventHandler(this.numericUpDown19_Leave);
            this.numericUpDown19.ValueChanged += new EventHandler(this.numericUpDown19_ValueChanged);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new Point(8, 424);
            this.label28.Name = "label28";
            this.label28.TabIndex = 33;
            this.label28.Text = "Shadow Y";
            // 
            // numericUpDown2
            // 
            this.numericUpDown2.Location = new Point(100, 421);
            this.numericUpDown2.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDown2.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Size = new Size(80, 20);
            this.numericUpDown2.TabIndex = 34;
            this.numericUpDown2.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // Shadow Y mirrors Shadow X's -100..100 range and start value 1. Only ValueChanged is
            // subscribed.
            this.numericUpDown2.ValueChanged += new EventHandler(this.numericUpDown2_ValueChanged);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new Point(8, 452);
            this.label29.Name = "label29";
            this.label29.TabIndex = 35;
            this.label29.Text = "Arc start";
            // 
            // numericUpDown3
            // 
            this.numericUpDown3.Location = new Point(100, 449);
            // Arc start and arc sweep both span -360 to 360 and start at 0, so the control accepts
            // a negative sweep and a sweep of 0 is the initial state.
            this.numericUpDown3.Maximum = new decimal(new int[] { 360, 0, 0, 0 });
            this.numericUpDown3.Minimum = new decimal(new int[] { 360, 0, 0, -2147483648 });
            this.numericUpDown3.Name = "numericUpDown3";
            this.numericUpDown3.Size = new Size(80, 20);
            this.numericUpDown3.TabIndex = 36;
            this.numericUpDown3.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericUpDown3.ValueChanged += new EventHandler(this.numericUpDown3_ValueChanged);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new Point(8, 480);
            this.label30.Name = "label30";
            this.label30.TabIndex = 37;
            this.label30.Text = "Arc sweep";
            // 
            // numericUpDown4
            // 
            this.numericUpDown4.Location = new Point(100, 477);
            this.numericUpDown4.Maximum = new decimal(new int[] { 360, 0, 0, 0 });
            this.numericUpDown4.Minimum = new decimal(new int[] { 360, 0, 0, -2147483648 });
            this.numericUpDown4.Name = "numericUpDown4";
            this.numericUpDown4.Size = new Size(80, 20);
            this.numericUpDown4.TabIndex = 38;
            this.numericUpDown4.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericUpDown4.ValueChanged += new EventHandler(this.numericUpDown4_ValueChanged);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new Point(8, 508);
            this.label31.Name = "label31";
            this.label31.TabIndex = 39;
            this.label31.Text = "WordArt text";
            // 
            // textBox21
            // 
            this.textBox21.Location = new Point(8, 526);
            this.textBox21.Multiline = true;
            this.textBox21.Name = "textBox21";
            this.textBox21.Size = new Size(222, 40);
            this.textBox21.TabIndex = 40;
            // TextChanged fires once per keystroke, so textBox21_TextChanged runs for every
            // character typed or deleted.
            this.textBox21.TextChanged += new EventHandler(this.textBox21_TextChanged);
            // 
            // tabControl6
            // 
            this.tabControl6.Controls.Add(this.tabPage2);
            this.tabControl6.Controls.Add(this.tabPage3);
            this.tabControl6.Location = new Point(3, 45);
            this.tabControl6.Name = "tabControl6";
            this.tabControl6.SelectedIndex = 0;
            this.tabControl6.Size = new Size(258, 479);
            this.tabControl6.TabIndex = 5;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox5);
            this.tabPage2.Controls.Add(this.panel22);
            this.tabPage2.Controls.Add(this.panel24);
            this.tabPage2.Controls.Add(this.panel23);
            this.tabPage2.Controls.Add(this.panel21);
            this.tabPage2.Controls.Add(this.groupBox6);
            this.tabPage2.Controls.Add(this.groupBox7);
            // Content reaches y = 503 (groupBox7 at 458 plus 45), past tabControl6's 479 px, so
            // this page scrolls.
            this.tabPage2.AutoScroll = true;
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.TabIndex = 0;
            this.tabPage2.Text = "Background";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.panel9);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new Padding(3);
            this.tabPage3.TabIndex = 1;
            this.tabPage3.Text = "Image Effects";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.radioButton11);
            this.groupBox5.Controls.Add(this.radioButton14);
            this.groupBox5.Controls.Add(this.radioButton13);
            this.groupBox5.Controls.Add(this.radioButton12);
            this.groupBox5.Location = new Point(5, 5);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new Size(228, 65);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.Text = "Fill";
            // 
            // radioButton11
            // 
            this.radioButton11.AutoSize = true;
            // Solid Color starts checked, which matches panel22 being the only one of the four
            // setting panels below that is not disabled.
            this.radioButton11.Checked = true;
            this.radioButton11.Location = new Point(8, 18);
            this.radioButton11.Name = "radioButton11";
            this.radioButton11.TabIndex = 0;
            this.radioButton11.TabStop = true;
            this.radioButton11.Text = "Solid Color";
            this.radioButton11.UseVisualStyleBackColor = true;
            this.radioButton11.CheckedChanged += new EventHandler(this.radioButton11_CheckedChanged);
            // 
            // radioButton14
            // 
            this.radioButton14.AutoSize = true;
            this.radioButton14.Location = new Point(120, 18);
            this.radioButton14.Name = "radioButton14";
            this.radioButton14.TabIndex = 1;
            this.radioButton14.Text = "Gradient";
            this.radioButton14.UseVisualStyleBackColor = true;
            this.radioButton14.CheckedChanged += new EventHandler(this.radioButton14_CheckedChanged);
            // 
            // radioButton13
            // 
            this.radioButton13.AutoSize = true;
            this.radioButton13.Location = new Point(8, 40);
            this.radioButton13.Name = "radioButton13";
            this.radioButton13.TabIndex = 2;
            this.radioButton13.Text = "Image";
            this.radioButton13.UseVisualStyleBackColor = true;
            this.radioButton13.CheckedChanged += new EventHandler(this.radioButton13_CheckedChanged);
            // 
            // radioButton12
            // 
            this.radioButton12.AutoSize = true;
            this.radioButton12.Location = new Point(120, 40);
            this.radioButton12.Name = "radioButton12";
            this.radioButton12.TabIndex = 3;
            this.radioButton12.Text = "Style";
            this.radioButton12.UseVisualStyleBackColor = true;
            this.radioButton12.CheckedChanged += new EventHandler(this.radioButton12_CheckedChanged);
            // 
            // panel22
            // 
            this.panel22.Controls.Add(this.label50);
            this.panel22.Controls.Add(this.textBox25);
            this.panel22.Controls.Add(this.button33);
            // The setting panels stack without overlap. panel22 spans y = 74 to 102, panel24 104
            // to 186, panel23 188 to 244 and panel21 246 to 328, followed by groupBox6 at 332 to
            // 454 and groupBox7 at 458 to 503.
            this.panel22.Location = new Point(5, 74);
            this.panel22.Name = "panel22";
            this.panel22.Size = new Size(228, 28);
            this.panel22.TabIndex = 1;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new Point(3, 6);
            this.label50.Name = "label50";
            this.label50.TabIndex = 0;
            this.label50.Text = "Color";
            // 
            // textBox25
            // 
            this.textBox25.BackColor = Color.White;
            this.textBox25.Location = new Point(80, 3);
            this.textBox25.Name = "textBox25";
            this.textBox25.ReadOnly = true;
            this.textBox25.Size = new Size(100, 20);
            this.textBox25.TabIndex = 1;
            // 
            // button33
            // 
            this.button33.Location = new Point(185, 1);
            this.button33.Name = "button33";
            this.button33.Size = new Size(38, 23);
            this.button33.TabIndex = 2;
            this.button33.Text = "...";
            this.button33.UseVisualStyleBackColor = true;
            this.button33.Click += new EventHandler(this.button33_Click);
            // 
            // panel24
            // 
            this.panel24.Controls.Add(this.label51);
            this.panel24.Controls.Add(this.textBox28);
            this.panel24.Controls.Add(this.button37);
            this.panel24.Controls.Add(this.label52);
            this.panel24.Controls.Add(this.textBox27);
            this.panel24.Controls.Add(this.button36);
            this.panel24.Controls.Add(this.label53);
            this.panel24.Controls.Add(this.numericUpDown20);
            // The gradient panel (two colours and an angle) starts disabled, so its buttons and
            // angle box ignore input until it is enabled.
            this.panel24.Enabled = false;
            this.panel24.Location = new Point(5, 104);
            this.panel24.Name = "panel24";
            this.panel24.Size = new Size(228, 82);
            this.panel24.TabIndex = 2;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new Point(3, 6);
            this.label51.Name = "label51";
            this.label51.TabIndex = 0;
            this.label51.Text = "Color 1";
            // 
            // textBox28
            // 
            this.textBox28.BackColor = Color.White;
            this.textBox28.Location = new Point(80, 3);
            this.textBox28.Name = "textBox28";
            this.textBox28.ReadOnly = true;
            this.textBox28.Size = new Size(100, 20);
            this.textBox28.TabIndex = 1;
            // 
            // button37
            // 
            this.button37.Location = new Point(185, 1);
            this.button37.Name = "button37";
            this.button37.Size = new Size(38, 23);
            this.button37.TabIndex = 2;
            this.button37.Text = "...";
            this.button37.UseVisualStyleBackColor = true;
            this.button37.Click += new EventHandler(this.button37_Click);
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new Point(3, 32);
            this.label52.Name = "label52";
            this.label52.TabIndex = 3;
            this.label52.Text = "Color 2";
            // 
            // textBox27
            // 
            this.textBox27.BackColor = Color.White;
            this.textBox27.Location = new Point(80, 29);
            this.textBox27.Name = "textBox27";
            this.textBox27.ReadOnly = true;
            this.textBox27.Size = new Size(100, 20);
            this.textBox27.TabIndex = 4;
            // 
            // button36
            // 
            this.button36.Location = new Point(185, 27);
            this.button36.Name = "button36";
            this.button36.Size = new Size(38, 23);
            this.button36.TabIndex = 5;
            this.button36.Text = "...";
            this.button36.UseVisualStyleBackColor = true;
            this.button36.Click += new EventHandler(this.button36_Click);
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new Point(3, 58);
            this.label53.Name = "label53";
            this.label53.TabIndex = 6;
            this.label53.Text = "Angle";
            // 
            // numericUpDown20
            // 
            this.numericUpDown20.Location = new Point(80, 55);
            this.numericUpDown20.Maximum = new decimal(new int[] { 360, 0, 0, 0 });
            this.numericUpDown20.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericUpDown20.Name = "numericUpDown20";
            this.numericUpDown20.Size = new Size(100, 20);
            this.numericUpDown20.TabIndex = 7;
            this.numericUpDown20.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericUpDown20.ValueChanged += new EventHandler(this.numericUpDown20_ValueChanged);
            // 
            // panel23
            // 
            this.panel23.Controls.Add(this.textBox26);
            this.panel23.Controls.Add(this.button35);
            this.panel23.Controls.Add(this.label54);
            this.panel23.Controls.Add(this.comboBox13);
            this.panel23.Enabled = false;
            this.panel23.Location = new Point(5, 188);
            this.panel23.Name = "panel23";
            this.panel23.Size = new Size(228, 56);
            this.panel23.TabIndex = 3;
            // 
            // textBox26
            // 
            this.textBox26.Location = new Point(3, 3);
            this.textBox26.Name = "textBox26";
            this.textBox26.ReadOnly = true;
            this.textBox26.Size = new Size(160, 20);
            this.textBox26.TabIndex = 0;
            // 
            // button35
            // 
            this.button35.Location = new Point(168, 1);
            this.button35.Name = "button35";
            this.button35.Size = new Size(58, 23);
            this.button35.TabIndex = 1;
            // With the path box read-only, Browse is the user's only route to choosing an image
            // for this fill.
            this.button35.Text = "Browse";
            this.button35.UseVisualStyleBackColor = true;
            this.button35.Click += new EventHandler(this.button35_Click);
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new Point(3, 32);
            this.label54.Name = "label54";
            this.label54.TabIndex = 2;
            this.label54.Text = "Fill mode";
            // 
            // comboBox13
            // 
            this.comboBox13.Items.AddRange(new object[] {
            "Stretch",
            "Tile",
            "TileFlipX",
            "TileFlipXY",
            "TileFlipY",
            "Clamp"});
            // Six fill-mode entries in a fixed DropDownList, with no selection at start, so
            // SelectedIndex is -1 until one is picked.
            this.comboBox13.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox13.FormattingEnabled = true;
            this.comboBox13.Location = new Point(80, 29);
            this.comboBox13.Name = "comboBox13";
            this.comboBox13.Size = new Size(146, 21);
            this.comboBox13.TabIndex = 3;
            this.comboBox13.SelectedIndexChanged += new EventHandler(this.comboBox13_SelectedIndexChanged);
            // 
            // panel21
            // 
            this.panel21.Controls.Add(this.label55);
            this.panel21.Controls.Add(this.textBox24);
            this.panel21.Controls.Add(this.button32);
            this.panel21.Controls.Add(this.label56);
            this.panel21.Controls.Add(this.textBox23);
            this.panel21.Controls.Add(this.button29);
            this.panel21.Controls.Add(this.label57);
            this.panel21.Controls.Add(this.comboBox15);
            // The hatch-style panel (fore colour, back colour and style) starts disabled along
            // with every child inside it.
            this.panel21.Enabled = false;
            this.panel21.Location = new Point(5, 246);
            this.panel21.Name = "panel21";
            this.panel21.Size = new Size(228, 82);
            this.panel21.TabIndex = 4;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new Point(3, 6);
            this.label55.Name = "label55";
            this.label55.TabIndex = 0;
            this.label55.Text = "Fore color";
            // 
            // textBox24
            // 
            this.textBox24.BackColor = Color.White;
            this.textBox24.Location = new Point(80, 3);
            this.textBox24.Name = "textBox24";
            this.textBox24.ReadOnly = true;
            this.textBox24.Size = new Size(100, 20);
            this.textBox24.TabIndex = 1;
            // 
            // button32
            // 
            this.button32.Location = new Point(185, 1);
            this.button32.Name = "button32";
            this.button32.Size = new Size(38, 23);
            this.button32.TabIndex = 2;
            this.button32.Text = "...";
            this.button32.UseVisualStyleBackColor = true;
            this.button32.Click += new EventHandler(this.button32_Click);
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new Point(3, 32);
            this.label56.Name = "label56";
            this.label56.TabIndex = 3;
            this.label56.Text = "Back color";
            // 
            // textBox23
            // 
            this.textBox23.BackColor = Color.White;
            this.textBox23.Location = new Point(80, 29);
            this.textBox23.Name = "textBox23";
            this.textBox23.ReadOnly = true;
            this.textBox23.Size = new Size(100, 20);
            this.textBox23.TabIndex = 4;
            // 
            // button29
            // 
            this.button29.Location = new Point(185, 27);
            this.button29.Name = "button29";
            this.button29.Size = new Size(38, 23);
            this.button29.TabIndex = 5;
            this.button29.Text = "...";
            this.button29.UseVisualStyleBackColor = true;
            this.button29.Click += new EventHandler(this.button29_Click);
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new Point(3, 58);
            this.label57.Name = "label57";
            this.label57.TabIndex = 6;
            this.label57.Text = "Style";
            // 
            // comboBox15
            // 
            this.comboBox15.Items.AddRange(new object[] {
            "MinHorizontalVertical",
            "ForwardDiagonal",
            "BackwardDiagonal",
            "Max",
            "Cross",
            "LargeGrid",
            "DiagonalCross",
            "Percent05",
            "Percent10",
            "Percent20",
            "Percent25",
            "Percent30",
            "Percent40",
            "Percent50",
            "Percent60",
            "Percent70",
            "Percent75",
            "Percent80",
            "Percent90",
            "LightDownwardDiagonal",
            "LightUpwardDiagonal",
            "DarkDownwardDiagonal",
            "DarkUpwardDiagonal",
            "WideDownwardDiagonal",
            "WideUpwardDiagonal",
            "Lightvertical",
            "LightHorizontal",
            "NarrowVertical",
            "NarrowHorizontal",
            "DarkVertical",
            "DarkHorizontal",
            "DashedDownwardDiagonal",
            "DashedUpwardDiagonal",
            "DashedHorizontal",
            "DashedVertical",
            "SmallConfetti",
            "LargeConfetti",
            "ZigZag",
            "Wave",
            "DiagonalBrick",
            "HorizontalBrick",
            "WeavePlaid",
            "Divot",
            "DottedGrid",
            "DottedDiamond",
            "Shingle",
            "Trellis",
            "Sphere",
            "SmallGrid",
            "SmallCheckerBoard",
            "LargeCheckerBoard",
            "OutlinedDiamond",
            "SolidDiamond"});
            // Same 53 names in the same order as the Shape pane's hatch list, so an index names
            // the same pattern in both lists while they stay identical.
            this.comboBox15.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox15.FormattingEnabled = true;
            this.comboBox15.Location = new Point(80, 55);
            this.comboBox15.Name = "comboBox15";
            this.comboBox15.Size = new Size(146, 21);
            this.comboBox15.TabIndex = 7;
            this.comboBox15.SelectedIndexChanged += new EventHandler(this.comboBox15_SelectedIndexChanged);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.checkBox12);
            this.groupBox6.Controls.Add(this.label58);
            this.groupBox6.Controls.Add(this.textBox29);
            this.groupBox6.Controls.Add(this.button38);
            this.groupBox6.Controls.Add(this.label59);
            this.groupBox6.Controls.Add(this.numericUpDown21);
            this.groupBox6.Controls.Add(this.label60);
            this.groupBox6.Controls.Add(this.comboBox14);
            // Border starts unchecked, but unlike the Text pane's border group, the colour, width
            // and style controls here are enabled from the start.
            this.groupBox6.Location = new Point(5, 332);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new Size(228, 122);
            this.groupBox6.TabIndex = 5;
            this.groupBox6.Text = "Border";
            // 
            // checkBox12
            // 
            this.checkBox12.AutoSize = true;
            this.checkBox12.Location = new Point(8, 18);
            this.checkBox12.Name = "checkBox12";
            this.checkBox12.TabIndex = 0;
            this.checkBox12.Text = "Border";
            this.checkBox12.UseVisualStyleBackColor = true;
            this.checkBox12.CheckedChanged += new EventHandler(this.checkBox12_CheckedChanged);
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new Point(8, 44);
            this.label58.Name = "label58";
            this.label58.TabIndex = 1;
            this.label58.Text = "Color";
            // 
            // textBox29
            // 
            this.textBox29.BackColor = Color.White;
            this.textBox29.Location = new Point(80, 41);
            this.textBox29.Name = "textBox29";
            this.textBox29.ReadOnly = true;
            this.textBox29.Size = new Size(100, 20);
            this.textBox29.TabIndex = 2;
            // 
            // button38
            // 
            this.button38.Location = new Point(185, 39);
            this.button38.Name = "button38";
            this.button38.Size = new Size(38, 23);
            this.button38.TabIndex = 3;
            this.button38.Text = "...";
            this.button38.UseVisualStyleBackColor = true;
            this.button38.Click += new EventHandler(this.button38_Click);
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new Point(8, 70);
            this.label59.Name = "label59";
            this.label59.TabIndex = 4;
            this.label59.Text = "Width";
            // 
            // numericUpDown21
            // 
            this.numericUpDown21.Location = new Point(80, 67);
            this.numericUpDown21.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDown21.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericUpDown21.Name = "numericUpDown21";
            this.numericUpDown21.Size = new Size(100, 20);
            this.numericUpDown21.TabIndex = 5;
            // The card border width runs from 0 to 100 and starts at 4, higher than the 1 used by
            // the other border widths.
            this.numericUpDown21.Value = new decimal(new int[] { 4, 0, 0, 0 });
            this.numericUpDown21.ValueChanged += new EventHandler(this.numericUpDown21_ValueChanged);
            this.numericUpDown21.Leave += new EventHandler(this.numericUpDown21_Leave);
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new Point(8, 96);
            this.label60.Name = "label60";
            this.label60.TabIndex = 6;
            this.label60.Text = "Style";
            // 
            // comboBox14
            // 
            this.comboBox14.Items.AddRange(new object[] {
            "Solid",
            "Dash",
            "DashDot",
            "DashDotDot",
            "Dot"});
            this.comboBox14.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox14.FormattingEnabled = true;
            this.comboBox14.Location = new Point(80, 93);
            this.comboBox14.Name = "comboBox14";
            this.comboBox14.Size = new Size(140, 21);
            this.comboBox14.TabIndex = 7;
            this.comboBox14.SelectedIndexChanged += new EventHandler(this.comboBox14_SelectedIndexChanged);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.radioButton22);
            this.groupBox7.Location = new Point(5, 458);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new Size(228, 45);
            this.groupBox7.TabIndex = 6;
            this.groupBox7.Text = "Card shape";
            // 
            // radioButton22
            // 
            this.radioButton22.AutoSize = true;
            this.radioButton22.Location = new Point(8, 18);
            this.radioButton22.Name = "radioButton22";
            this.radioButton22.TabIndex = 0;
            this.radioButton22.Text = "Rectangle";
            this.radioButton22.UseVisualStyleBackColor = true;
            this.radioButton22.CheckedChanged += new EventHandler(this.radioButton22_CheckedChanged);
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.pictureBox5);
            this.panel9.Controls.Add(this.label61);
            this.panel9.Controls.Add(this.trackBarGamma);
            this.panel9.Controls.Add(this.label62);
            this.panel9.Controls.Add(this.trackBar2);
            this.panel9.Controls.Add(this.label63);
            this.panel9.Controls.Add(this.trackBar3);
            this.panel9.Controls.Add(this.label64);
            this.panel9.Controls.Add(this.trackBar4);
            this.panel9.Controls.Add(this.label65);
            this.panel9.Controls.Add(this.pictureBox33);
            this.panel9.Controls.Add(this.pictureBox34);
            this.panel9.Controls.Add(this.pictureBox35);
            this.panel9.Controls.Add(this.pictureBox36);
            this.panel9.Controls.Add(this.button1);
            this.panel9.Controls.Add(this.button39);
            // panel9 fills the Image Effects tab and starts disabled, which disables every slider,
            // preset tile and button inside it. None of them can raise a user event until
            // panel9.Enabled is set.
            this.panel9.Dock = DockStyle.Fill;
            this.panel9.Enabled = false;
            this.panel9.Name = "panel9";
            this.panel9.TabIndex = 0;
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackgroundImageLayout = ImageLayout.Stretch;
            this.pictureBox5.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBox5.Location = new Point(70, 5);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new Size(100, 100);
            this.pictureBox5.TabIndex = 0;
            this.pictureBox5.Click += new EventHandler(this.pictureBox5_Click);
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new Point(5, 116);
            this.label61.Name = "label61";
            this.label61.TabIndex = 1;
            this.label61.Text = "Gamma";
            // 
            // trackBarGamma
            // 
            this.trackBarGamma.Location = new Point(70, 112);
            // Runs from 1 to 100 with a tick every 10, starting at 20; Minimum 1 keeps zero out of
            // reach. The BeginInit above lets Minimum, Maximum and Value be set in this order
            // without adjustment.
            this.trackBarGamma.Maximum = 100;
            this.trackBarGamma.Minimum = 1;
            this.trackBarGamma.Name = "trackBarGamma";
            this.trackBarGamma.Size = new Size(165, 45);
            this.trackBarGamma.TabIndex = 2;
            this.trackBarGamma.TickFrequency = 10;
            this.trackBarGamma.Value = 20;
            // ValueChanged fires on every step while the thumb is dragged, as well as on keyboard
            // and code changes, so trackBarGamma_ValueChanged can run many times during one drag.
            this.trackBarGamma.ValueChanged += new EventHandler(this.trackBarGamma_ValueChanged);
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new Point(5, 161);
            this.label62.Name = "label62";
            this.label62.TabIndex = 3;
            this.label62.Text = "Brightness";
            // 
            // trackBar2
            // 
            this.trackBar2.Location = new Point(70, 157);
            // Centred on 0 from -20 to 20. TickFrequency 5 divides the 40-step span into 8
            // intervals, giving 9 tick marks.
            this.trackBar2.Maximum = 20;
            this.trackBar2.Minimum = -20;
            this.trackBar2.Name = "trackBar2";
            this.trackBar2.Size = new Size(165, 45);
            this.trackBar2.TabIndex = 4;
            this.trackBar2.TickFrequency = 5;
            this.trackBar2.Value = 0;
            this.trackBar2.ValueChanged += new EventHandler(this.trackBar2_ValueChanged);
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new Point(5, 206);
            this.label63.Name = "label63";
            this.label63.TabIndex = 5;
            this.label63.Text = "Contrast";
            // 
            // trackBar3
            // 
            this.trackBar3.Location = new Point(70, 202);
            // Runs from 0 to 100 with ticks every 10 and starts at 20, so unlike gamma it can
            // reach zero.
            this.trackBar3.Maximum = 100;
            this.trackBar3.Minimum = 0;
            this.trackBar3.Name = "trackBar3";
            this.trackBar3.Size = new Size(165, 45);
            this.trackBar3.TabIndex = 6;
            this.trackBar3.TickFrequency = 10;
            this.trackBar3.Value = 20;
            this.trackBar3.ValueChanged += new EventHandler(this.trackBar3_ValueChanged);
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new Point(5, 251);
            this.label64.Name = "label64";
            this.label64.TabIndex = 7;
            this.label64.Text = "Hue";
            // 
            // trackBar4
            // 
            this.trackBar4.Location = new Point(70, 247);
            // -45 to 45 around a centre of 0. The 90-step span divided by TickFrequency 5 gives 18
            // intervals, or 19 tick marks.
            this.trackBar4.Maximum = 45;
            this.trackBar4.Minimum = -45;
            this.trackBar4.Name = "trackBar4";
            this.trackBar4.Size = new Size(165, 45);
            this.trackBar4.TabIndex = 8;
            this.trackBar4.TickFrequency = 5;
            this.trackBar4.Value = 0;
            this.trackBar4.ValueChanged += new EventHandler(this.trackBar4_ValueChanged);
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new Point(5, 294);
            this.label65.Name = "label65";
            this.label65.TabIndex = 9;
            this.label65.Text = "Presets";
            // 
            // pictureBox33
            // 
            this.pictureBox33.BackgroundImageLayout = ImageLayout.Stretch;
            this.pictureBox33.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBox33.Cursor = Cursors.Hand;
            this.pictureBox33.Location = new Point(5, 312);
            this.pictureBox33.Name = "pictureBox33";
            this.pictureBox33.Size = new Size(55, 55);
            this.pictureBox33.TabIndex = 10;
            this.pictureBox33.Click += new EventHandler(this.pictureBox33_Click);
            // 
            // pictureBox34
            // 
            this.pictureBox34.BackgroundImageLayout = ImageLayout.Stretch;
            this.pictureBox34.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBox34.Cursor = Cursors.Hand;
            this.pictureBox34.Location = new Point(65, 312);
            this.pictureBox34.Name = "pictureBox34";
            this.pictureBox34.Size = new Size(55, 55);
            this.pictureBox34.TabIndex = 11;
            this.pictureBox34.Click += new EventHandler(this.pictureBox34_Click);
            // 
            // pictureBox35
            // 
            this.pictureBox35.BackgroundImageLayout = ImageLayout.Stretch;
            this.pictureBox35.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBox35.Cursor = Cursors.Hand;
            this.pictureBox35.Location = new Point(125, 312);
            this.pictureBox35.Name = "pictureBox35";
            this.pictureBox35.Size = new Size(55, 55);
            this.pictureBox35.TabIndex = 12;
            this.pictureBox35.Click += new EventHandler(this.pictureBox35_Click);
            // 
            // pictureBox36
            // 
            this.pictureBox36.BackgroundImageLayout = ImageLayout.Stretch;
            this.pictureBox36.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBox36.Cursor = Cursors.Hand;
            this.pictureBox36.Location = new Point(185, 312);
            this.pictureBox36.Name = "pictureBox36";
            this.pictureBox36.Size = new Size(55, 55);
            this.pictureBox36.TabIndex = 13;
            this.pictureBox36.Click += new EventHandler(this.pictureBox36_Click);
            // 
            // button1
            // 
            this.button1.Location = new Point(40, 378);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 23);
            this.button1.TabIndex = 14;
            this.button1.Text = "Apply";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // button39
            // 
            this.button39.Location = new Point(125, 378);
            this.button39.Name = "button39";
            this.button39.Size = new Size(75, 23);
            this.button39.TabIndex = 15;
            this.button39.Text = "Reset";
            this.button39.UseVisualStyleBackColor = true;
            this.button39.Click += new EventHandler(this.button39_Click);
            // 
            // panel25
            // 
            this.panel25.Controls.Add(this.label66);
            // The Ivory hint panel shares the panes' (3, 45) origin, is 269 px tall and starts
            // hidden.
            this.panel25.BackColor = Color.Ivory;
            this.panel25.Location = new Point(3, 45);
            this.panel25.Name = "panel25";
            this.panel25.Size = new Size(258, 269);
            this.panel25.TabIndex = 6;
            this.panel25.Visible = false;
            // 
            // label66
            // 
            this.label66.Dock = DockStyle.Fill;
            this.label66.Name = "label66";
            this.label66.TabIndex = 0;
            this.label66.Text = "Double-click the element or use Properties to edit it.";
            this.label66.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage16);
            // Docked to the left edge and 230 px wide; its 600 px height follows the form once it
            // is docked there.
            this.tabControl1.Dock = DockStyle.Left;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(230, 600);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Backgrounds";
            this.tabPage1.UseVisualStyleBackColor = true;
            // Click on a TabPage fires for clicks on the page body, not on its tab header.
            this.tabPage1.Click += new EventHandler(this.tabPage1_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.comboBox1);
            this.tabPage4.Controls.Add(this.flowLayoutPanel1);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new Padding(3);
            this.tabPage4.TabIndex = 1;
            this.tabPage4.Text = "Styles";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // comboBox1
            // 
            this.comboBox1.Items.AddRange(new object[] {
            "Wedding Couple",
            "Love",
            "Flowers",
            "Frames",
            "Ornaments",
            "Patterns",
            "Music",
            "Religious",
            "Butterflies",
            "Design",
            "Wedding"});
            // Eleven category entries in a fixed DropDownList with no starting selection, so
            // comboBox1_SelectedIndexChanged first runs when a category is picked.
            // flowLayoutPanel1 below gets no children here.
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new Point(3, 5);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(215, 21);
            this.comboBox1.TabIndex = 0;
            this.comboBox1.SelectedIndexChanged += new EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            // A FlowLayoutPanel places children left to right and wraps them to new rows by
            // default. AutoScroll then adds a vertical bar once those rows exceed the panel's
            // height.
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Location = new Point(3, 32);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(215, 530);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // tabPage16
            // 
            this.tabPage16.Controls.Add(this.pictureBox24);
            this.tabPage16.Controls.Add(this.pictureBox25);
            this.tabPage16.Controls.Add(this.pictureBox26);
            this.tabPage16.Controls.Add(this.pictureBox27);
            this.tabPage16.Controls.Add(this.pictureBox28);
            this.tabPage16.Controls.Add(this.pictureBox29);
            this.tabPage16.Controls.Add(this.pictureBox30);
            this.tabPage16.Controls.Add(this.pictureBox31);
            this.tabPage16.Controls.Add(this.pictureBox32);
            this.tabPage16.Controls.Add(this.button41);
            // The grid and button end at y = 253, so AutoScroll only comes into play if the page
            // becomes shorter than that.
            this.tabPage16.AutoScroll = true;
            this.tabPage16.Name = "tabPage16";
            this.tabPage16.Padding = new Padding(3);
            this.tabPage16.TabIndex = 2;
            this.tabPage16.Text = "Shapes";
            this.tabPage16.UseVisualStyleBackColor = true;
            // 
            // pictureBox24
            // 
            this.pictureBox24.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBox24.Cursor = Cursors.Hand;
            // Each tile gets its own new bitmap, the same size as the box and captioned with the
            // shape name. With the default SizeMode the image is drawn unscaled from the top-left
            // corner of the box.
            this.pictureBox24.Image = CreatePaneImage(65, 65, "Ellipse");
            this.pictureBox24.Location = new Point(8, 8);
            this.pictureBox24.Name = "pictureBox24";
            this.pictureBox24.Size = new Size(65, 65);
            this.pictureBox24.TabIndex = 0;
            this.pictureBox24.Click += new EventHandler(this.pictureBox24_Click);
            // 
            // pictureBox25
            // 
            this.pictureBox25.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBox25.Cursor = Cursors.Hand;
            this.pictureBox25.Image = CreatePaneImage(65, 65, "Rectangle");
            this.pictureBox25.Location = new Point(78, 8);
            this.pictureBox25.Name = "pictureBox25";
            this.pictureBox25.Size = new Size(65, 65);
            this.pictureBox25.TabIndex = 1;
            this.pictureBox25.Click += new EventHandler(this.pictureBox25_Click);
            // 
            // pictureBox26
            // 
            this.pictureBox26.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBox26.Cursor = Cursors.Hand;
            this.pictureBox26.Image = CreatePaneImage(65, 65, "Triangle");
            this.pictureBox26.Location = new Point(148, 8);
            this.pictureBox26.Name = "pictureBox26";
            this.pictureBox26.Size = new Size(65, 65);
            this.pictureBox26.TabIndex = 2;
            this.pictureBox26.Click += new EventHandler(this.pictureBox26_Click);
            // 
            // pictureBox27
            // 
            this.pictureBox27.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBox27.Cursor = Cursors.Hand;
            this.pictureBox27.Image = CreatePaneImage(65, 65, "Star");
            this.pictureBox27.Location = new Point(8, 80);
            this.pictureBox27.Name = "pictureBox27";
            this.pictureBox27.Size = new Size(65, 65);
            this.pictureBox27.TabIndex = 3;
            this.pictureBox27.Click += new EventHandler(this.pictureBox27_Click);
            // 
            // pictureBox28
            // 
            this.pictureBox28.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBox28.Cursor = Cursors.Hand;
            this.pictureBox28.Image = CreatePaneImage(65, 65, "Custom Polygon");
            this.pictureBox28.Location = new Point(78, 80);
            this.pictureBox28.Name = "pictureBox28";
            this.pictureBox28.Size = new Size(65, 65);
            this.pictureBox28.TabIndex = 4;
            this.pictureBox28.Click += new EventHandler(this.pictureBox28_Click);
            // 
            // pictureBox29
            // 
            this.pictureBox29.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBox29.Cursor = Cursors.Hand;
            this.pictureBox29.Image = CreatePaneImage(65, 65, "Pie");
            this.pictureBox29.Location = new Point(148, 80);
            this.pictureBox29.Name = "pictureBox29";
            this.pictureBox29.Size = new Size(65, 65);
            this.pictureBox29.TabIndex = 5;
            this.pictureBox29.Click += new EventHandler(this.pictureBox29_Click);
            // 
            // pictureBox30
            // 
            this.pictureBox30.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBox30.Cursor = Cursors.Hand;
            // A caption wider than 65 px, such as this one, wraps at word breaks inside
            // CreatePaneImage's layout rectangle and stays centred, so it can take two lines.
            this.pictureBox30.Image = CreatePaneImage(65, 65, "Rounded Rectangle");
            this.pictureBox30.Location = new Point(8, 152);
            this.pictureBox30.Name = "pictureBox30";
            this.pictureBox30.Size = new Size(65, 65);
            this.pictureBox30.TabIndex = 6;
            this.pictureBox30.Click += new EventHandler(this.pictureBox30_Click);
            // 
            // pictureBox31
            // 
            this.pictureBox31.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBox31.Cursor = Cursors.Hand;
            this.pictureBox31.Image = CreatePaneImage(65, 65, "Arc");
            this.pictureBox31.Location = new Point(78, 152);
            this.pictureBox31.Name = "pictureBox31";
            this.pictureBox31.Size = new Size(65, 65);
            this.pictureBox31.TabIndex = 7;
            this.pictureBox31.Click += new EventHandler(this.pictureBox31_Click);
            // 
            // pictureBox32
            // 
            this.pictureBox32.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBox32.Cursor = Cursors.Hand;
            this.pictureBox32.Image = CreatePaneImage(65, 65, "Diamond");
            this.pictureBox32.Location = new Point(148, 152);
            this.pictureBox32.Name = "pictureBox32";
            this.pictureBox32.Size = new Size(65, 65);
            this.pictureBox32.TabIndex = 8;
            this.pictureBox32.Click += new EventHandler(this.pictureBox32_Click);
            // 
            // button41
            // 
            this.button41.Location = new Point(8, 230);
            this.button41.Name = "button41";
            this.button41.Size = new Size(205, 23);
            this.button41.TabIndex = 9;
            this.button41.Text = "Get it for free";
            this.button41.UseVisualStyleBackColor = true;
            this.button41.Click += new EventHandler(this.button41_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            // The controls from label1 to button40 are all placed at the form's origin and hidden.
            // They belong to the form itself rather than to any pane, so they keep their state
            // without ever being shown to the user.
            this.label1.Location = new Point(0, 0);
            this.label1.Name = "label1";
            this.label1.TabIndex = 2;
            this.label1.Visible = false;
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new Point(0, 0);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new Size(120, 95);
            this.listBox1.TabIndex = 3;
            this.listBox1.Visible = false;
            // 
            // pictureBox22
            // 
            this.pictureBox22.BackgroundImage = CreatePaneImage(132, 98, "");
            this.pictureBox22.Location = new Point(0, 0);
            this.pictureBox22.Name = "pictureBox22";
            this.pictureBox22.Size = new Size(132, 98);
            this.pictureBox22.TabIndex = 4;
            this.pictureBox22.Visible = false;
            // 
            // pictureBox23
            // 
            this.pictureBox23.BackgroundImage = CreatePaneImage(132, 98, "");
            this.pictureBox23.Location = new Point(0, 0);
            this.pictureBox23.Name = "pictureBox23";
            this.pictureBox23.Size = new Size(132, 98);
            this.pictureBox23.TabIndex = 5;
            this.pictureBox23.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBox1);
            this.groupBox1.Controls.Add(this.textBox2);
            this.groupBox1.Controls.Add(this.textBox4);
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(200, 100);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.Visible = false;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new Point(6, 19);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.TabIndex = 0;
            this.checkBox1.Text = "";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // textBox2
            // 
            this.textBox2.Location = new Point(6, 42);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new Size(100, 20);
            this.textBox2.TabIndex = 1;
            // 
            // textBox4
            // 
            this.textBox4.Location = new Point(6, 68);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new Size(100, 20);
            this.textBox4.TabIndex = 2;
            // 
            // textBox31
            // 
            this.textBox31.Location = new Point(0, 0);
            this.textBox31.Name = "textBox31";
            this.textBox31.Size = new Size(100, 20);
            this.textBox31.TabIndex = 7;
            this.textBox31.Visible = false;
            // 
            // textBox32
            // 
            this.textBox32.Location = new Point(0, 0);
            this.textBox32.Name = "textBox32";
            this.textBox32.Size = new Size(100, 20);
            this.textBox32.TabIndex = 8;
            this.textBox32.Visible = false;
            // 
            // button2
            // 
            this.button2.Location = new Point(0, 0);
            this.button2.Name = "button2";
            this.button2.Size = new Size(75, 23);
            this.button2.TabIndex = 9;
            // A hidden button cannot be clicked by the user, so although button2_Click stays
            // subscribed, only code could reach it. The same holds for button3 and button40.
            this.button2.Text = "Save test";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Location = new Point(0, 0);
            this.button3.Name = "button3";
            this.button3.Size = new Size(75, 23);
            this.button3.TabIndex = 10;
            this.button3.Text = "Open test";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Visible = false;
            this.button3.Click += new EventHandler(this.button3_Click);
            // 
            // button40
            // 
            this.button40.Location = new Point(0, 0);
            this.button40.Name = "button40";
            this.button40.Size = new Size(75, 23);
            this.button40.TabIndex = 11;
            this.button40.Text = "";
            this.button40.UseVisualStyleBackColor = true;
            this.button40.Visible = false;
            this.button40.Click += new EventHandler(this.button40_Click);
            // 
            // panel26
            // 
            this.panel26.BackColor = Color.White;
            this.panel26.Location = new Point(0, 0);
            this.panel26.Name = "panel26";
            this.panel26.Size = new Size(377, 302);
            this.panel26.TabIndex = 12;
            this.panel26.Visible = false;
            this.panel26.Paint += new PaintEventHandler(this.panel26_Paint);
            // 
            // panel27
            // 
            this.panel27.BackColor = Color.White;
            this.panel27.Location = new Point(0, 0);
            this.panel27.Name = "panel27";
            this.panel27.Size = new Size(377, 302);
            this.panel27.TabIndex = 13;
            this.panel27.Visible = false;
            this.panel27.Paint += new PaintEventHandler(this.panel27_Paint);
            // 
            // panel28
            // 
            this.panel28.BackColor = Color.White;
            this.panel28.Location = new Point(0, 0);
            this.panel28.Name = "panel28";
            this.panel28.Size = new Size(377, 302);
            this.panel28.TabIndex = 14;
            this.panel28.Visible = false;
            // 
            // panel29
            // 
            this.panel29.BackColor = Color.White;
            this.panel29.Location = new Point(0, 0);
            this.panel29.Name = "panel29";
            this.panel29.Size = new Size(377, 302);
            this.panel29.TabIndex = 15;
            this.panel29.Visible = false;
            this.panel29.Paint += new PaintEventHandler(this.panel29_Paint);
            // 
            // hidden helpers and export canvases on the form
            // 
            this.Controls.Add(this.label1);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.pictureBox22);
            this.Controls.Add(this.pictureBox23);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.textBox31);
            this.Controls.Add(this.textBox32);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button40);
            this.Controls.Add(this.panel26);
            this.Controls.Add(this.panel27);
            this.Controls.Add(this.panel28);
            this.Controls.Add(this.panel29);
            ((ISupportInitialize)(this.pictureBox23)).EndInit();
            ((ISupportInitialize)(this.pictureBox22)).EndInit();
            ((ISupportInitialize)(this.pictureBox32)).EndInit();
            ((ISupportInitialize)(this.pictureBox31)).EndInit();
            ((ISupportInitialize)(this.pictureBox30)).EndInit();
            ((ISupportInitialize)(this.pictureBox29)).EndInit();
            ((ISupportInitialize)(this.pictureBox28)).EndInit();
            ((ISupportInitialize)(this.pictureBox27)).EndInit();
            ((ISupportInitialize)(this.pictureBox26)).EndInit();
            ((ISupportInitialize)(this.pictureBox25)).EndInit();
            ((ISupportInitialize)(this.pictureBox24)).EndInit();
            ((ISupportInitialize)(this.pictureBox36)).EndInit();
            ((ISupportInitialize)(this.pictureBox35)).EndInit();
            ((ISupportInitialize)(this.pictureBox34)).EndInit();
            ((ISupportInitialize)(this.pictureBox33)).EndInit();
            ((ISupportInitialize)(this.trackBar4)).EndInit();
            ((ISupportInitialize)(this.trackBar3)).EndInit();
            ((ISupportInitialize)(this.trackBar2)).EndInit();
            ((ISupportInitialize)(this.trackBarGamma)).EndInit();
            ((ISupportInitialize)(this.pictureBox5)).EndInit();
            ((ISupportInitialize)(this.numericUpDown21)).EndInit();
            ((ISupportInitialize)(this.numericUpDown20)).EndInit();
            ((ISupportInitialize)(this.numericUpDown4)).EndInit();
            ((ISupportInitialize)(this.numericUpDown3)).EndInit();
            ((ISupportInitialize)(this.numericUpDown2)).EndInit();
            ((ISupportInitialize)(this.numericUpDown19)).EndInit();
            ((ISupportInitialize)(this.numericUpDown7)).EndInit();
            ((ISupportInitialize)(this.numericUpDown17)).EndInit();
            ((ISupportInitialize)(this.numericUpDown16)).EndInit();
            ((ISupportInitialize)(this.numericUpDown18)).EndInit();
            ((ISupportInitialize)(this.numericUpDown11)).EndInit();
            ((ISupportInitialize)(this.numericUpDown10)).EndInit();
            ((ISupportInitialize)(this.numericUpDown9)).EndInit();
            ((ISupportInitialize)(this.numericUpDown8)).EndInit();
            ((ISupportInitialize)(this.numericUpDown6)).EndInit();
            ((ISupportInitialize)(this.numericUpDown15)).EndInit();
            ((ISupportInitialize)(this.numericUpDown14)).EndInit();
            ((ISupportInitialize)(this.numericUpDown13)).EndInit();
            ((ISupportInitialize)(this.numericUpDown12)).EndInit();
            ((ISupportInitialize)(this.numericUpDown1)).EndInit();
            // ResumeLayout(false) ends each suspension without running the layout that built up.
            // Where PerformLayout follows, that container gets one layout pass now, which measures
            // its AutoSize labels, check boxes and radio buttons. Inner containers are resumed
            // before the ones that hold them.
            this.panel29.ResumeLayout(false);
            this.panel28.ResumeLayout(false);
            this.panel27.ResumeLayout(false);
            this.panel26.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            // groupBox1 is hidden, but a layout pass still runs so its AutoSize check box has a
            // measured size if the group is ever shown.
            this.groupBox1.PerformLayout();
            this.tabPage16.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.panel25.ResumeLayout(false);
            this.panel25.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.panel21.ResumeLayout(false);
            this.panel21.PerformLayout();
            this.panel23.ResumeLayout(false);
            this.panel23.PerformLayout();
            this.panel24.ResumeLayout(false);
            this.panel24.PerformLayout();
            this.panel22.ResumeLayout(false);
            this.panel22.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabControl6.ResumeLayout(false);
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.tabControl5.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.tabControl4.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabControl3.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            // panel12 is resumed last, after every container inside it, and without a layout pass
            // of its own here.
            this.panel12.ResumeLayout(false);
        }

        /// <summary>
        /// Plain placeholder picture (there is no art): white with an optional centred caption.
        /// </summary>
        private static Bitmap CreatePaneImage(int width, int height, string caption)
        {
            // new Bitmap(width, height) uses the default 32-bit ARGB format and starts fully
            // transparent, which is why Clear paints it white first. A width or height of 0 makes
            // the constructor throw ArgumentException, so callers must pass positive sizes, as
            // every call in this method does.
            Bitmap bitmap = new Bitmap(width, height);
            // The using block disposes the Graphics before the bitmap is returned. The bitmap
            // itself is not disposed here, and the PictureBox that receives it holds the reference
            // shown in this method.
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
                // Only the empty string is tested, so a caption made only of spaces still reaches
                // DrawString and draws nothing visible.
                if (caption != "")
                {
                    // Centre alignment on both axes, inside a layout rectangle the size of the
                    // whole bitmap, puts the caption in the middle. Because the rectangle has a
                    // width, DrawString wraps long captions at word breaks, for example "Custom
                    // Polygon" in a 65 px tile.
                    StringFormat format = new StringFormat();
                    format.Alignment = StringAlignment.Center;
                    format.LineAlignment = StringAlignment.Center;
                    // Brushes.Black and SystemFonts.DefaultFont are shared objects supplied by the
                    // framework, so neither is disposed here. Only the StringFormat created above
                    // is disposed after drawing.
                    g.DrawString(caption, SystemFonts.DefaultFont, Brushes.Black, new RectangleF(0, 0, width, height), format);
                    format.Dispose();
                }
            }
            // The caller receives ownership of a fresh bitmap on every call, so the nine tiles and
            // two hidden boxes each hold a separate image.
            return bitmap;
        }

        /// <summary>
        /// fontDialog1 is public while the open and save dialogs are private, so code outside
        /// MainForm can reach only the font dialog.
        /// </summary>
        public FontDialog fontDialog1;
        private SaveFileDialog saveFileDialog1;
        private OpenFileDialog openFileDialog1;
        /// <summary>
        /// Access is mixed across these fields. Containers and editable controls are mostly public
        /// and reachable from any code holding the form. Every group box declared here and nearly
        /// every caption label is private to MainForm.
        /// </summary>
        public Panel panel12;
        public Panel panel7;
        /// <summary>
        /// label6, the pane heading, is public, unlike the pane captions that follow, so code
        /// outside the form can change the heading's text.
        /// </summary>
        public Label label6;
        public TabControl tabControl2;
        public TabPage tabPage5;
        private Label label2;
        private Label label3;
        private Label label4;
        /// <summary>
        /// The list controls are public, so outside code can read or set SelectedIndex directly.
        /// Doing so raises the same SelectedIndexChanged handlers as a user choice.
        /// </summary>
        public ComboBox comboBox2;
        private Label label5;
        public ComboBox comboBox3;
        private Label label7;
        public ComboBox comboBox4;
        private Label label8;
        public ComboBox comboBox5;
        public TabControl tabControl3;
        public TabPage tabPage6;
        private Label label9;
        public NumericUpDown numericUpDown12;
        private Label label10;
        public NumericUpDown numericUpDown13;
        private Label label11;
        public NumericUpDown numericUpDown14;
        private Label label12;
        public NumericUpDown numericUpDown15;
        public CheckBox checkBox4;
        public CheckBox checkBox5;
        public CheckBox checkBox6;
        public CheckBox checkBox7;
        public CheckBox checkBox9;
        private Label label13;
        public TextBox textBox3;
        public Button button6;
        private Label label14;
        public NumericUpDown numericUpDown6;
        public TabControl tabControl4;
        public TabPage tabPage7;
        private Label label32;
        private Label label33;
        public TextBox textBox6;
        public Button button13;
        private Label label34;
        public ComboBox comboBox7;
        public CheckBox checkBox3;
        public CheckBox checkBox2;
        /// <summary>
        /// The group boxes stay private, while the radio buttons and panels inside them are public.
        /// Outside code can switch choices and enable panels but cannot restructure the groups.
        /// </summary>
        private GroupBox groupBox2;
        public RadioButton radioButton1;
        public RadioButton radioButton2;
        public Panel panel14;
        private Label label35;
        public TextBox textBox9;
        public Button button16;
        public Panel panel13;
        private Label label36;
        public TextBox textBox7;
        public Button button15;
        private Label label37;
        public TextBox textBox8;
        public Button button14;
        private Label label38;
        public NumericUpDown numericUpDown8;
        private GroupBox groupBox3;
        public RadioButton radioButton3;
        public RadioButton radioButton4;
        public RadioButton radioButton5;
        public Panel panel16;
        private Label label39;
        public TextBox textBox12;
        public Button button19;
        public Panel panel15;
        private Label label40;
        public TextBox textBox10;
        public Button button17;
        private Label label41;
        public TextBox textBox11;
        public Button button18;
        private Label label42;
        public NumericUpDown numericUpDown9;
        private Label label43;
        public NumericUpDown numericUpDown10;
        private GroupBox groupBox4;
        public CheckBox checkBox8;
        private Label label44;
        public ComboBox comboBox10;
        private Label label45;
        public TextBox textBox13;
        public Button button20;
        private Label label46;
        public NumericUpDown numericUpDown11;
        private Label label47;
        public TextBox textBox30;
        private Label label48;
        public ComboBox comboBox9;
        private Label label49;
        public ComboBox comboBox8;
        public Button button4;
        public TabControl tabControl5;
        public TabPage tabPage8;
        private Label label15;
        public ComboBox comboBox11;
        private Label label16;
        public TextBox textBox14;
        public Button button21;
        private Label label17;
        public TextBox textBox15;
        public Button button22;
        private Label label18;
        public NumericUpDown numericUpDown18;
        private Label label19;
        public ComboBox comboBox12;
        private Label label20;
        public TextBox textBox16;
        public Button button23;
        private Label label21;
        public NumericUpDown numericUpDown16;
        private Label label22;
        public NumericUpDown numericUpDown17;
        public CheckBox checkBox10;
        private Label label23;
        public TextBox textBox17;
        public Button button24;
        private Label label24;
        public NumericUpDown numericUpDown7;
        private Label label25;
        public ComboBox comboBox16;
        public CheckBox checkBox11;
        private Label label26;
        public TextBox textBox18;
        public Button button25;
        private Label label27;
        public NumericUpDown numericUpDown19;
        private Label label28;
        public NumericUpDown numericUpDown2;
        private Label label29;
        public NumericUpDown numericUpDown3;
        private Label label30;
        public NumericUpDown numericUpDown4;
        private Label label31;
        /// <summary>
        /// tabControl6 and its two pages are public, so outside code can change which tab is
        /// selected as well as the pane's Visible flag.
        /// </summary>
        public TabControl tabControl6;
        public TabPage tabPage2;
        public TabPage tabPage3;
        private GroupBox groupBox5;
        public RadioButton radioButton11;
        public RadioButton radioButton14;
        public RadioButton radioButton13;
        public RadioButton radioButton12;
        public Panel panel22;
        private Label label50;
        public TextBox textBox25;
        public Button button33;
        public Panel panel24;
        private Label label51;
        public TextBox textBox28;
        public Button button37;
        private Label label52;
        public TextBox textBox27;
        public Button button36;
        private Label label53;
        public NumericUpDown numericUpDown20;
        public Panel panel23;
        public TextBox textBox26;
        public Button button35;
        private Label label54;
        public ComboBox comboBox13;
        public Panel panel21;
        private Label label55;
        public TextBox textBox24;
        public Button button32;
        private Label label56;
        public TextBox textBox23;
        public Button button29;
        private Label label57;
        public ComboBox comboBox15;
        private GroupBox groupBox6;
        public CheckBox checkBox12;
        private Label label58;
        public TextBox textBox29;
        public Button button38;
        private Label label59;
        public NumericUpDown numericUpDown21;
        private Label label60;
        public ComboBox comboBox14;
        private GroupBox groupBox7;
        public RadioButton radioButton22;
        /// <summary>
        /// panel9 is public, so code outside the form can set its Enabled flag, which is what
        /// unlocks the image-effect controls inside it.
        /// </summary>
        public Panel panel9;
        private Label label61;
        private Label label62;
        private Label label63;
        private Label label64;
        private Label label65;
        public PictureBox pictureBox33;
        public PictureBox pictureBox34;
        public PictureBox pictureBox35;
        public PictureBox pictureBox36;
        public Button button1;
        public Button button39;
        public Panel panel25;
        private Label label66;
        /// <summary>
        /// The gallery tab control and its Styles and Shapes pages are public. Code elsewhere can
        /// add gallery items to flowLayoutPanel1 or swap tile images.
        /// </summary>
        public TabControl tabControl1;
        public TabPage tabPage4;
        public ComboBox comboBox1;
        public FlowLayoutPanel flowLayoutPanel1;
        public TabPage tabPage16;
        public PictureBox pictureBox24;
        public PictureBox pictureBox25;
        public PictureBox pictureBox26;
        public PictureBox pictureBox27;
        public PictureBox pictureBox28;
        public PictureBox pictureBox29;
        public PictureBox pictureBox30;
        public PictureBox pictureBox31;
        public PictureBox pictureBox32;
        public Button button41;
        /// <summary>
        /// The hidden helpers are public, so other classes can use them as holders for values or
        /// images even though they never appear on screen.
        /// </summary>
        public Label label1;
        public PictureBox pictureBox22;
        public PictureBox pictureBox23;
        public TextBox textBox31;
        public TextBox textBox32;
        public Button button2;
        public Button button3;
        public Button button40;
        /// <summary>
        /// The four hidden canvases are public, so code outside the form can reach them, including
        /// panel28, which subscribes no Paint handler in this method.
        /// </summary>
        public Panel panel26;
        public Panel panel27;
        public Panel panel28;
        public Panel panel29;
    }
}
