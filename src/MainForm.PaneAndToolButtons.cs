/*
 * Event handlers on the main form that edit the design surface and open its dialogs. Color buttons
 * store the picked color in a text box's BackColor and call backgroundeffects. Effect controls
 * redraw only while effectchngeflag is set, and radio buttons 11–14 choose which of panel21–24 is
 * enabled. The template and invitation toolbar buttons first set the shared _IN_Process flag so
 * they cannot run twice at once. They then call adddata, which copies the elements of the four
 * canvases Child1–Child4 into the Templates.temp containers before a modal dialog opens.
 * shapechnge returns a copy of a bitmap cut to the shape named in Child1.child.gtshpe.
 */
using BarcodeLib;
using System;
using System.CodeDom.Compiler;
using System.CodeDom;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using JalsaDex.Controls;
using Microsoft.Win32;
using System.Collections.Generic;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using PdfSharp.Drawing;
using PdfSharp.Pdf.Content;
using PdfSharp.Pdf.Content.Objects;
using System.Drawing.Imaging;
using System.Drawing.Printing;


namespace JalsaDex
{
	public partial class MainForm : Form
	{
        /// <summary>
        /// CheckedChanged fires both for the button being unchecked and for the one being checked,
        /// so only the checked case acts. The button's caption is passed to changeshape, so the
        /// caption text itself is the shape key.
        /// </summary>
        private void radioButton22_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton22.Checked)
            {
                changeshape(radioButton22.Text);
            }
        }

        /// <summary>
        /// Asks for a color and, on OK, keeps it as textBox25's BackColor before calling
        /// backgroundeffects. Cancelling leaves the old color and skips the redraw. The dialog is
        /// disposed on both paths.
        /// </summary>
        private void button33_Click(object sender, EventArgs e)
        {
            ColorDialog colorDialog = new ColorDialog();
            DialogResult dialogResult = colorDialog.ShowDialog();

            if (dialogResult == DialogResult.OK)
            {
                textBox25.BackColor = colorDialog.Color;
                backgroundeffects();

            }
            colorDialog.Dispose();
        }

        /// <summary>
        /// Same pattern as the other color buttons, but the color goes to textBox28.
        /// </summary>
        private void button37_Click(object sender, EventArgs e)
        {
            ColorDialog colorDialog = new ColorDialog();
            DialogResult dialogResult = colorDialog.ShowDialog();

            if (dialogResult == DialogResult.OK)
            {
                textBox28.BackColor = colorDialog.Color;
                backgroundeffects();

            }
            colorDialog.Dispose();
        }

        /// <summary>
        /// Same pattern, writing the picked color to textBox27.
        /// </summary>
        private void button36_Click(object sender, EventArgs e)
        {
            ColorDialog colorDialog = new ColorDialog();
            DialogResult dialogResult = colorDialog.ShowDialog();

            if (dialogResult == DialogResult.OK)
            {
                textBox27.BackColor = colorDialog.Color;
                backgroundeffects();

            }
            colorDialog.Dispose();
        }

        /// <summary>
        /// Redraws only while effectchngeflag is true, so value changes made while the flag is
        /// false cause no background redraw.
        /// </summary>
        private void numericUpDown20_ValueChanged(object sender, EventArgs e)
        {
            if (effectchngeflag)
            {
                backgroundeffects();
            }
        }

        /// <summary>
        /// Lets the user pick a background image under 1 MB, stores it in newimage and backimg,
        /// shows its path in textBox26 and redraws.
        /// </summary>
        private void button35_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.OpenFileDialog dg = new System.Windows.Forms.OpenFileDialog();

            // Filter entries come in description|pattern pairs separated by '|'. The first pair
            // groups all image types so they are listed together by default.
            dg.Filter = "Image Files(*.png;*.jpg;*.jpeg;*.gif;*.bmp;*.ico;" +
                ".*tiff;.*.tif)|*.png;*.jpg;*.jpeg;*.gif;*.bmp;" +
                "*.ico;*.tiff;*.tif |png files (*.png)|*.png|jpg files (*.jpg)|*.jpg|jpeg files (*.jpeg)|" +
                "*.jpeg|gif files (*.gif)|*.gif|bmp files(*.bmp)|*.bmp|tiff files(*.tiff)|*.tiff|" +
                "tif files(*.tif)|*.tif";

            // An empty FileName makes the dialog open with no file preselected.
            dg.FileName = "";

            // Any result other than Cancel counts as acceptance.
            if (dg.ShowDialog() != DialogResult.Cancel)
            {

                try
                {
                    FileInfo fi = new FileInfo(dg.FileName);
                    // Integer division by 1048576 (bytes in one MiB) truncates. A 900,000-byte
                    // file gives 0 and is accepted, while a file of exactly 1,048,576 bytes gives
                    // 1 and is rejected. Only files strictly under 1 MiB pass.
                    long lengthittl = (fi.Length) / 1048576;
                    int temp = Convert.ToInt32(lengthittl);

                    if (temp < 1)
                    {
                        // The path box is emptied before loading, so if Image.FromFile throws, the
                        // catch below leaves it empty rather than showing a stale path.
                        textBox26.Text = "";
                        // The loaded image goes through MyGetSet.SET_IMAGE_DIMENSION, and its
                        // result is what gets stored.
                        Image img = MyGetSet.SET_IMAGE_DIMENSION(Image.FromFile(dg.FileName));

                        // newimage and backimg are set to the same Image instance.
                        newimage = img;
                        backimg = img;

                        // The path is shown only after the image loaded without error.
                        textBox26.Text = dg.FileName;
                        backgroundeffects();
                    }
                    else
                    {
                        // Oversized files change nothing; neither field nor textBox26 is touched.
                        MessageBox.Show(this, "Image Size is too large.\nYou can browse image maximum of 1MB", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }


                }
                catch (Exception ex)
                {
                    // Any exception from reading the file length or decoding the image is reported
                    // as an invalid image file.
                    MessageBox.Show(this, "invalid image file.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }


            }
            // The dialog is disposed whether it was cancelled, rejected or accepted.
            dg.Dispose();
        }

        /// <summary>
        /// Effect-list change: redraws the background only while effectchngeflag is set.
        /// </summary>
        private void comboBox14_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (effectchngeflag)
            {
                backgroundeffects();
            }
        }

        /// <summary>
        /// Same guard as the other effect controls: no redraw while effectchngeflag is false.
        /// </summary>
        private void comboBox13_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (effectchngeflag)
            {
                backgroundeffects();
            }
        }

        /// <summary>
        /// Stores the picked color in textBox24.BackColor and redraws; a cancelled dialog changes
        /// nothing.
        /// </summary>
        private void button32_Click(object sender, EventArgs e)
        {
            ColorDialog colorDialog = new ColorDialog();
            DialogResult dialogResult = colorDialog.ShowDialog();

            if (dialogResult == DialogResult.OK)
            {
                textBox24.BackColor = colorDialog.Color;
                backgroundeffects();

            }
            colorDialog.Dispose();
        }

        /// <summary>
        /// Stores the picked color in textBox23.BackColor and redraws; a cancelled dialog changes
        /// nothing.
        /// </summary>
        private void button29_Click(object sender, EventArgs e)
        {
            ColorDialog colorDialog = new ColorDialog();
            DialogResult dialogResult = colorDialog.ShowDialog();

            if (dialogResult == DialogResult.OK)
            {
                textBox23.BackColor = colorDialog.Color;
                backgroundeffects();

            }
            colorDialog.Dispose();
        }

        /// <summary>
        /// Redraws the background on a check change, but only while effectchngeflag is set.
        /// </summary>
        private void checkBox12_CheckedChanged(object sender, EventArgs e)
        {
            if (effectchngeflag)
            {
                backgroundeffects();

            }
        }

        /// <summary>
        /// Stores the picked color in textBox29.BackColor and redraws. None of the four mode radio
        /// buttons below resets textBox29.
        /// </summary>
        private void button38_Click(object sender, EventArgs e)
        {
            ColorDialog colorDialog = new ColorDialog();
            DialogResult dialogResult = colorDialog.ShowDialog();

            if (dialogResult == DialogResult.OK)
            {
                textBox29.BackColor = colorDialog.Color;
                backgroundeffects();

            }
            colorDialog.Dispose();
        }

        /// <summary>
        /// Guarded redraw for comboBox15, like the other effect controls.
        /// </summary>
        private void comboBox15_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (effectchngeflag)
            {
                backgroundeffects();
            }
        }

        /// <summary>
        /// Guarded redraw for numericUpDown21, like the other effect controls.
        /// </summary>
        private void numericUpDown21_ValueChanged(object sender, EventArgs e)
        {
            if (effectchngeflag)
            {
                backgroundeffects();
            }
        }

        /// <summary>
        /// Selecting this mode whitens textBox28, 27, 24 and 23, clears the image path in textBox26
        /// and enables only panel22. textBox25 keeps its color.
        /// </summary>
        private void radioButton11_CheckedChanged(object sender, EventArgs e)
        {
            if (effectchngeflag)
            {
                textBox28.BackColor = Color.White;
                textBox27.BackColor = Color.White;
                textBox26.Clear();
                textBox24.BackColor = Color.White;
                textBox23.BackColor = Color.White;
                // Across the four mode handlers exactly one of panel21–24 ends up enabled; here it
                // is panel22.
                panel24.Enabled = false;
                panel23.Enabled = false;
                panel21.Enabled = false;
                panel22.Enabled = true;
                backgroundeffects();

            }
        }

        /// <summary>
        /// Enables only panel24. It resets textBox25, 24 and 23 and clears the image path, but
        /// keeps the colors in textBox28 and 27.
        /// </summary>
        private void radioButton14_CheckedChanged(object sender, EventArgs e)
        {
            if (effectchngeflag)
            {
                textBox25.BackColor = Color.White;
                textBox26.Clear();
                textBox24.BackColor = Color.White;
                textBox23.BackColor = Color.White;
                panel24.Enabled = true;
                panel23.Enabled = false;
                panel21.Enabled = false;
                panel22.Enabled = false;
                backgroundeffects();

            }
        }

        /// <summary>
        /// Enables only panel23. It whitens all five color boxes but leaves the image path in
        /// textBox26 in place.
        /// </summary>
        private void radioButton13_CheckedChanged(object sender, EventArgs e)
        {
            if (effectchngeflag)
            {

                textBox25.BackColor = Color.White;
                textBox28.BackColor = Color.White;
                textBox27.BackColor = Color.White;
                textBox24.BackColor = Color.White;
                textBox23.BackColor = Color.White;
                panel24.Enabled = false;
                panel23.Enabled = true;
                panel21.Enabled = false;
                panel22.Enabled = false;
                backgroundeffects();

            }
        }

        /// <summary>
        /// Enables only panel21. It whitens textBox25, 28 and 27 and clears the image path, keeping
        /// textBox24 and 23.
        /// </summary>
        private void radioButton12_CheckedChanged(object sender, EventArgs e)
        {
            if (effectchngeflag)
            {
                textBox25.BackColor = Color.White;
                textBox28.BackColor = Color.White;
                textBox27.BackColor = Color.White;
                textBox26.Clear();
                panel24.Enabled = false;
                panel23.Enabled = false;
                panel21.Enabled = true;
                panel22.Enabled = false;
                backgroundeffects();

            }
        }

        /// <summary>
        /// Hands whatever is typed in textBox31 to SerializeData1 as its argument.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            SerializeData1(textBox31.Text);
        }

        /// <summary>
        /// Delegates to CheckFile12, which reads its file name from textBox32.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            CheckFile12();
        }

        /// <summary>
        /// Passes the name in textBox32 straight to DeserializeData2. Empty text is forwarded as
        /// is.
        /// </summary>
        private void CheckFile12()
        {

            DirectoryInfo dir = new DirectoryInfo(Environment.CurrentDirectory);
            string fileNameOfSerializeObjectDataset1 = textBox32.Text;
            DeserializeData2(fileNameOfSerializeObjectDataset1);

        }

        /// <summary>
        /// Delegates to selectbackimage.
        /// </summary>
        private void toolStripButton13_Click(object sender, EventArgs e)
        {
            selectbackimage();
        }

        /// <summary>
        /// Preloads the Property dialog with the current label size: numericUpDown1 gets deciheight
        /// and numericUpDown2 gets deciwidth. The dialog is then shown modally.
        /// </summary>
        private void toolStripButton14_Click(object sender, EventArgs e)
        {
            Property.pro.numericUpDown1.Value = labelnamesize.lblsizefrm.deciheight;
            Property.pro.numericUpDown2.Value = labelnamesize.lblsizefrm.deciwidth;

            // ShowDialog blocks, so the shape check below sees any change made in the dialog.
            Property.pro.ShowDialog();

            // Only the Ellipse shape gets an explicit panel invalidate and form refresh after the
            // dialog closes.
            if (Child1.child.gtshpe == "Ellipse")
            {
                panel1.Invalidate();
                this.Refresh();
            }

        }

        /// <summary>
        /// Replaces all eight template containers with new, empty ones, so repeated calls never
        /// accumulate old entries. It then copies each element of Child1–Child4 into tempdata,
        /// tempdataC21, tempdataC31 and tempdataC41. The second container of each pair (tempdata2
        /// and the C?2 ones) is filled by the caller.
        /// </summary>
        public void adddata()
        {
            Templates.temp.tempdata = new Template();
            Templates.temp.tempdata2 = new Template1();
            Templates.temp.tempdataC21 = new Template();
            Templates.temp.tempdataC22 = new Template1();
            Templates.temp.tempdataC31 = new Template();
            Templates.temp.tempdataC32 = new Template1();
            Templates.temp.tempdataC41 = new Template();
            Templates.temp.tempdataC42 = new Template1();
            Templates.temp.textBox2.Clear();

            Templates.temp.textBox3.Clear();

            // The foreach casts every control on the canvas to UserControl2, so any other control
            // type there throws InvalidCastException. The same holds for the three loops below.
            foreach (UserControl2 item in Child1.child.Controls)
            {
                // The control named "UserControl2" is skipped and not stored.
                if (item.Name != "UserControl2")
                {
                    string pp = item._wingfonttext;
                    string pq = item._wingfontname;

                    // Classinputstore takes the element's full state by position, including a
                    // literal 1. The other three loops pass the same list, so any change to that
                    // constructor must be made in all four calls.
                    Templates.temp.tempdata.Add1(new Classinputstore(item.BackgroundImage, item.Name, item.BackColor, item.Wordtext, item.Width, item.Height, item.Location, item.Font, item._wingfonttext, pq, item.Color, item.Borderwidth, item.Dashstyle, item.color1, item.color2, item.transparency, item.rotate, item.hatchstyle, item.Hatch, item.gradientrotate, item.forcolor1, item.forcolor2, item.backcolor1, item.backcolor2, item.forangle, item.backangle, item.RotationAngle1, item.Text1, item.textfont, item.Bordercolor1, item.Borderwidth1, item.Borderstyle1, 1, item.Forcolorstyle, item.Backcolorstyle, item.Bordercheck, item.Control, item.imgpath, item.image, item.ID, item.Brightness, item.Gamma, item.Contrast, item.Hue, item.gray, item.invert, item.flipvertical, item.fliphorizontal, item.Picturebordercheck, item.baralign, item.barlblloc, item.barsource, item.bardataset, item.barencode, item.barrotate, item.enable, item.startcap, item.endcap, item.linedirection, item.linepoint1, item.linepoint2, item.linecolor, item.bardata, item.barcount, item.shadowcheck, item.shdwangle1, item.shdwangle2, item.shdwcolr, item.TextOrientation, item.toolbordercheck, item.stringalign, item.txtautochk, item.arcstartangle, item.arcsweepangle, item.toolbordercheck, item.stringalign, item.txtautochk, item.txtshrink, item.dupshdw1, item.dupshdw2, item.barchk, item.pencilshape, item.duptxtfont, item.barsize, item.identification, item.TabIndex));

                }
            }
            // Second canvas, stored in tempdataC21.
            foreach (UserControl2 item in Child2.child2.Controls)
            {
                if (item.Name != "UserControl2")
                {
                    Templates.temp.tempdataC21.Add1(new Classinputstore(item.BackgroundImage, item.Name, item.BackColor, item.Wordtext, item.Width, item.Height, item.Location, item.Font, item._wingfonttext, item._wingfontname, item.Color, item.Borderwidth, item.Dashstyle, item.color1, item.color2, item.transparency, item.rotate, item.hatchstyle, item.Hatch, item.gradientrotate, item.forcolor1, item.forcolor2, item.backcolor1, item.backcolor2, item.forangle, item.backangle, item.RotationAngle1, item.Text1, item.textfont, item.Bordercolor1, item.Borderwidth1, item.Borderstyle1, 1, item.Forcolorstyle, item.Backcolorstyle, item.Bordercheck, item.Control, item.imgpath, item.image, item.ID, item.Brightness, item.Gamma, item.Contrast, item.Hue, item.gray, item.invert, item.flipvertical, item.fliphorizontal, item.Picturebordercheck, item.baralign, item.barlblloc, item.barsource, item.bardataset, item.barencode, item.barrotate, item.enable, item.startcap, item.endcap, item.linedirection, item.linepoint1, item.linepoint2, item.linecolor, item.bardata, item.barcount, item.shadowcheck, item.shdwangle1, item.shdwangle2, item.shdwcolr, item.TextOrientation, item.toolbordercheck, item.stringalign, item.txtautochk, item.arcstartangle, item.arcsweepangle, item.toolbordercheck, item.stringalign, item.txtautochk, item.txtshrink, item.dupshdw1, item.dupshdw2, item.barchk, item.pencilshape, item.duptxtfont, item.barsize, item.identification, item.TabIndex));
                }
            }
            // Third canvas, stored in tempdataC31.
            foreach (UserControl2 item in Child3.child3.Controls)
            {
                if (item.Name != "UserControl2")
                {
                    Templates.temp.tempdataC31.Add1(new Classinputstore(item.BackgroundImage, item.Name, item.BackColor, item.Wordtext, item.Width, item.Height, item.Location, item.Font, item._wingfonttext, item._wingfontname, item.Color, item.Borderwidth, item.Dashstyle, item.color1, item.color2, item.transparency, item.rotate, item.hatchstyle, item.Hatch, item.gradientrotate, item.forcolor1, item.forcolor2, item.backcolor1, item.backcolor2, item.forangle, item.backangle, item.RotationAngle1, item.Text1, item.textfont, item.Bordercolor1, item.Borderwidth1, item.Borderstyle1, 1, item.Forcolorstyle, item.Backcolorstyle, item.Bordercheck, item.Control, item.imgpath, item.image, item.ID, item.Brightness, item.Gamma, item.Contrast, item.Hue, item.gray, item.invert, item.flipvertical, item.fliphorizontal, item.Picturebordercheck, item.baralign, item.barlblloc, item.barsource, item.bardataset, item.barencode, item.barrotate, item.enable, item.startcap, item.endcap, item.linedirection, item.linepoint1, item.linepoint2, item.linecolor, item.bardata, item.barcount, item.shadowcheck, item.shdwangle1, item.shdwangle2, item.shdwcolr, item.TextOrientation, item.toolbordercheck, item.stringalign, item.txtautochk, item.arcstartangle, item.arcsweepangle, item.toolbordercheck, item.stringalign, item.txtautochk, item.txtshrink, item.dupshdw1, item.dupshdw2, item.barchk, item.pencilshape, item.duptxtfont, item.barsize, item.identification, item.TabIndex));
                }

            }
            // Fourth canvas, stored in tempdataC41.
            foreach (UserControl2 item in Child4.child4.Controls)
            {
                if (item.Name != "UserControl2")
                {
                    Templates.temp.tempdataC41.Add1(new Classinputstore(item.BackgroundImage, item.Name, item.BackColor, item.Wordtext, item.Width, item.Height, item.Location, item.Font, item._wingfonttext, item._wingfontname, item.Color, item.Borderwidth, item.Dashstyle, item.color1, item.color2, item.transparency, item.rotate, item.hatchstyle, item.Hatch, item.gradientrotate, item.forcolor1, item.forcolor2, item.backcolor1, item.backcolor2, item.forangle, item.backangle, item.RotationAngle1, item.Text1, item.textfont, item.Bordercolor1, item.Borderwidth1, item.Borderstyle1, 1, item.Forcolorstyle, item.Backcolorstyle, item.Bordercheck, item.Control, item.imgpath, item.image, item.ID, item.Brightness, item.Gamma, item.Contrast, item.Hue, item.gray, item.invert, item.flipvertical, item.fliphorizontal, item.Picturebordercheck, item.baralign, item.barlblloc, item.barsource, item.bardataset, item.barencode, item.barrotate, item.enable, item.startcap, item.endcap, item.linedirection, item.linepoint1, item.linepoint2, item.linecolor, item.bardata, item.barcount, item.shadowcheck, item.shdwangle1, item.shdwangle2, item.shdwcolr, item.TextOrientation, item.toolbordercheck, item.stringalign, item.txtautochk, item.arcstartangle, item.arcsweepangle, item.toolbordercheck, item.stringalign, item.txtautochk, item.txtshrink, item.dupshdw1, item.dupshdw2, item.barchk, item.pencilshape, item.duptxtfont, item.barsize, item.identification, item.TabIndex));
                }

            }
        }

        /// <summary>
        /// Opens the Templates dialog with a snapshot of all four sides. Labels larger than 100 are
        /// shrunk to 100×100 while it is open and restored afterwards. The Child1 canvas is cleared
        /// before the dialog is shown.
        /// </summary>
        private void toolStripButton15_Click(object sender, EventArgs e)
        {
            // Starting at 0 lets the catch block tell whether a shrink took place before
            // restoring.
            int Current_Width = 0, current_height = 0;
            try
            {
                // Pending UI messages are processed before the re-entrancy check.
                System.Windows.Forms.Application.DoEvents();
                // _IN_Process blocks a second run while one is under way, and an empty zoom box
                // skips the whole action. The flag is cleared again on success and in the catch.
                if (!_IN_Process && tZoom.Text.Trim().Length > 0)
                {
                    _IN_Process = true;
                    _Chnage = false;
                    Current_Width = 0; current_height = 0;
                    // If either size exceeds 100, the original size is saved and set to 100×100.
                    // For example, width 150 and height 80 are saved, shrunk, and restored as 150
                    // and 80 after the dialog closes.
                    if (labelnamesize.lblsizefrm.deciheight > 100 || labelnamesize.lblsizefrm.deciwidth > 100)
                    {
                        _Chnage = true;
                        Current_Width = (int)labelnamesize.lblsizefrm.deciwidth;
                        current_height = (int)labelnamesize.lblsizefrm.deciheight;
                        Change_Size(100, 100);
                        this.Refresh();
                        // Only the children currently hosted in panel1 are recentered after the
                        // shrink.
                        if (panel1.Controls.Contains(Child1.child))
                        {
                            Child1_Center();
                        }
                        if (panel1.Controls.Contains(Child2.child2))
                        {
                            Child2_Center();
                        }
                        if (panel1.Controls.Contains(Child3.child3))
                        {
                            Child3_Center();
                        }
                        if (panel1.Controls.Contains(Child4.child4))
                        {
                            Child4_Center();
                        }
                        this.Refresh();
                        System.Windows.Forms.Application.DoEvents();
                    }
                    // Clears the invitation fields so no earlier entry carries into the template
                    // flow.
                    birthdayinvite.brdyinvite.birthdate = "";
                    birthdayinvite.brdyinvite.time = "";
                    birthdayinvite.brdyinvite.txt = "";
                    birthdayinvite.brdyinvite.txt1 = "";
                    birthdayinvite.brdyinvite.txt2 = "";
                    birthdayinvite.brdyinvite.txt3 = "";
                    birthdayinvite.brdyinvite.bride = "";
                    birthdayinvite.brdyinvite.groom = "";
                    birthdayinvite.brdyinvite.table = "";


                    // Element lists are captured first. The page settings are added to the paired
                    // containers below.
                    adddata();
                    Templates.temp.tabControl1.SelectedIndex = 0;

                    // Every side is stored with the same fixed location (357, 80).
                    Point lblpos = new Point(357, 80);

                    // currentzoom such as "125%" becomes 125. Text that is not numeric makes
                    // Convert.ToInt32 throw, which the catch reports.
                    string i = Child1.child.currentzoom.Replace("%", "").Trim();
                    int j = Convert.ToInt32(i);

                    // SIDES follows which side buttons are enabled. Front only gives 1, front and
                    // back gives 2, and all four gives 4. Any other combination keeps the default
                    // of 1.
                    int SIDES = 1;
                    if (toolStripButton_Front.Enabled && !toolStripButton_In_Left.Enabled && !toolStripButton_In_Rite.Enabled && !toolStripButton_Back.Enabled)
                        SIDES = 1;
                    else if (toolStripButton_Front.Enabled && !toolStripButton_In_Left.Enabled && !toolStripButton_In_Rite.Enabled && toolStripButton_Back.Enabled)
                        SIDES = 2;
                    else if (toolStripButton_Front.Enabled && toolStripButton_In_Left.Enabled && toolStripButton_In_Rite.Enabled && toolStripButton_Back.Enabled)
                        SIDES = 4;

                    // One input record per side holds its page settings, shape, watermark and grid
                    // state. SIDES and the zoom j are the same for all four.
                    Templates.temp.tempdata2.Add2(new input(Child1.child.sze, lblpos, Child1.child.clr, Child1.child.clrg, Child1.child.style, Child1.child.dskimg, Child1.child.gtshpe, Child1.child.ctype, Child1.child.anstyle, Child1.child.imgfiller, SIDES, Child1.child.chldbrdrclr, Child1.child.chldbrdrwd, Child1.child.chlddash, Child1.child.ft, j, Child1.child.stddisc1, Child1.child.stddisc2, Child1.child.mindisc1, Child1.child.mindisc2, mainfrm.gridview, mainfrm.gridtype, Child1.child.brightness, Child1.child.contrast, Child1.child.gamma, Child1.child.hue, Child1.child.dummyimage, Child1.child.gridcolor, Child1.child.watermrkclr, Child1.child.watermarkfont, Child1.child.watermarktext, Child1.child.watermarkposition, Child1.child.watermarkopacity, Child1.child.CurrentColour, Child1.child.ShapeNum, Child1.child.pencilshapecount, Child1.child.ht, Child1.child.wd, Child1.child.borderflag, Child1.child.imgtext, false, false, Child1.child.eraserwidth, Child1.child.gridsize, Child1.child.filename, Child1.child.waterfont1));
                    // Each side uses its own gridview/gridtype fields on mainfrm, while the file
                    // name comes from Child1 for every side.
                    Templates.temp.tempdataC22.Add2(new input(Child2.child2.sze, lblpos, Child2.child2.clr, Child2.child2.clrg, Child2.child2.style, Child2.child2.dskimg, Child2.child2.gtshpe, Child2.child2.ctype, Child2.child2.anstyle, Child2.child2.imgfiller, SIDES, Child2.child2.chldbrdrclr, Child2.child2.chldbrdrwd, Child2.child2.chlddash, Child2.child2.ft, j, Child2.child2.stddisc1, Child2.child2.stddisc2, Child2.child2.mindisc1, Child2.child2.mindisc2, mainfrm.gridview2, mainfrm.gridtype2, Child2.child2.brightness, Child2.child2.contrast, Child2.child2.gamma, Child2.child2.hue, Child2.child2.dummyimage, Child2.child2.gridcolor, Child2.child2.watermrkclr, Child2.child2.watermarkfont, Child2.child2.watermarktext, Child2.child2.watermarkposition, Child2.child2.watermarkopacity, Child2.child2.CurrentColour, Child2.child2.ShapeNum, Child2.child2.pencilshapecount, Child2.child2.ht, Child2.child2.wd, Child2.child2.borderflag, Child2.child2.imgtext, false, false, Child2.child2.eraserwidth, Child2.child2.gridsize, Child1.child.filename, Child2.child2.waterfont1));
                    Templates.temp.tempdataC32.Add2(new input(Child3.child3.sze, lblpos, Child3.child3.clr, Child3.child3.clrg, Child3.child3.style, Child3.child3.dskimg, Child3.child3.gtshpe, Child3.child3.ctype, Child3.child3.anstyle, Child3.child3.imgfiller, SIDES, Child3.child3.chldbrdrclr, Child3.child3.chldbrdrwd, Child3.child3.chlddash, Child3.child3.ft, j, Child3.child3.stddisc1, Child3.child3.stddisc2, Child3.child3.mindisc1, Child3.child3.mindisc2, mainfrm.gridview3, mainfrm.gridtype3, Child3.child3.brightness, Child3.child3.contrast, Child3.child3.gamma, Child3.child3.hue, Child3.child3.dummyimage, Child3.child3.gridcolor, Child3.child3.watermrkclr, Child3.child3.watermarkfont, Child3.child3.watermarktext, Child3.child3.watermarkposition, Child3.child3.watermarkopacity, Child3.child3.CurrentColour, Child3.child3.ShapeNum, Child3.child3.pencilshapecount, Child3.child3.ht, Child3.child3.wd, Child3.child3.borderflag, Child3.child3.imgtext, false, false, Child3.child3.eraserwidth, Child3.child3.gridsize, Child1.child.filename, Child3.child3.waterfont1));
                    Templates.temp.tempdataC42.Add2(new input(Child4.child4.sze, lblpos, Child4.child4.clr, Child4.child4.clrg, Child4.child4.style, Child4.child4.dskimg, Child4.child4.gtshpe, Child4.child4.ctype, Child4.child4.anstyle, Child4.child4.imgfiller, SIDES, Child4.child4.chldbrdrclr, Child4.child4.chldbrdrwd, Child4.child4.chlddash, Child4.child4.ft, j, Child4.child4.stddisc1, Child4.child4.stddisc2, Child4.child4.mindisc1, Child4.child4.mindisc2, mainfrm.gridview4, mainfrm.gridtype4, Child4.child4.brightness, Child4.child4.contrast, Child4.child4.gamma, Child4.child4.hue, Child4.child4.dummyimage, Child4.child4.gridcolor, Child4.child4.watermrkclr, Child4.child4.watermarkfont, Child4.child4.watermarktext, Child4.child4.watermarkposition, Child4.child4.watermarkopacity, Child4.child4.CurrentColour, Child4.child4.ShapeNum, Child4.child4.pencilshapecount, Child4.child4.ht, Child4.child4.wd, Child4.child4.borderflag, Child4.child4.imgtext, false, false, Child4.child4.eraserwidth, Child4.child4.gridsize, Child1.child.filename, Child4.child4.waterfont1));

                    // Resets the Templates dialog fields to their start values before it opens.
                    Templates.temp.textBox1.Clear();
                    Templates.temp.textBox4.BackColor = Color.White;
                    Templates.temp.textBox2.Text = "130";
                    Templates.temp.textBox3.Text = "150";
                    Templates.temp.backflag = false;
                    Templates.temp.statusflag = true;
                    Templates.temp.radioButton1.Checked = true;
                    Templates.temp.label4.Text = "";
                    // Child1's elements were already copied by adddata, so the canvas can be
                    // emptied before the dialog runs.
                    Child1.child.Controls.Clear();
                    Templates.temp.TopMost = false;
                    // The window title becomes the software name followed by the file name in
                    // parentheses.
                    mainfrm.Text = Software_Name + "(" + Child1.child.filename + ")";

                    // Modal: everything below runs only after the Templates dialog closes.
                    Templates.temp.ShowDialog();
                    // Restores the saved size, lays the panel out again and sends Child1 a
                    // synthetic one-click left-button event at (1, 1) before refreshing.
                    if (_Chnage)
                    {
                        Change_Size(Current_Width, current_height);
                        panel1.Invalidate();
                        panel1.PerformLayout();
                        Child1.child.Child1_MouseClick(sender, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 1));
                        this.Refresh();
                    }
                    // After the dialog, UpDate_RHS runs and the front-side button is clicked so
                    // editing resumes on the front. The guard is released last.
                    UpDate_RHS();
                    toolStripButton_Front.PerformClick();
                    _IN_Process = false;
                }
            }
            catch (Exception Err)
            {
                // On failure the size is restored only if the shrink happened and both saved
                // values are positive. The guard is then released so the button works again.
                if (_Chnage && Current_Width > 0 && current_height > 0)
                {
                    Change_Size(Current_Width, current_height);
                    panel1.Invalidate();
                    this.Refresh();
                }
                _IN_Process = false;
                MessageBox.Show(Err.Message, "Message");
            }

        }

        /// <summary>
        /// Hides panel7.
        /// </summary>
        private void toolStripButton16_Click(object sender, EventArgs e)
        {
            panel7.Visible = false;
        }

        /// <summary>
        /// The menu item's caption is used as the tool shape name passed to toolshape.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            string name = toolStripMenuItem2.Text;
            toolshape(name);
        }

        /// <summary>
        /// Re-enables eleven fields of the invitation form. textBox14 and textBox15 are not
        /// included.
        /// </summary>
        private void Enable_All_Fields_Of_Fill_user_Profile()
        {
            birthdayinvite.brdyinvite.textBox2.Enabled = true;
            birthdayinvite.brdyinvite.textBox8.Enabled = true;
            birthdayinvite.brdyinvite.textBox1.Enabled = true;
            birthdayinvite.brdyinvite.textBox5.Enabled = true;
            birthdayinvite.brdyinvite.textBox6.Enabled = true;
            birthdayinvite.brdyinvite.textBox4.Enabled = true;
            birthdayinvite.brdyinvite.textBox9.Enabled = true;
            birthdayinvite.brdyinvite.textBox7.Enabled = true;
            birthdayinvite.brdyinvite.textBox12.Enabled = true;
            birthdayinvite.brdyinvite.textBox13.Enabled = true;
            birthdayinvite.brdyinvite.textBox3.Enabled = true;
        }

        /// <summary>
        /// Prepares and opens the invitation dialog. It first clicks toolStripButton41, then clears
        /// the dialog's fields, loads template data and snapshots the canvases. The same
        /// _IN_Process guard as the template button applies.
        /// </summary>
        private void toolStripButton17_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Application.DoEvents();
                toolStripButton41.PerformClick();
                System.Windows.Forms.Application.DoEvents();
                if (!_IN_Process && tZoom.Text.Trim().Length > 0)
                {
                    _IN_Process = true;
                    // _Loading_Data is true only while the dialog is being prepared and is cleared
                    // before it is shown.
                    _Loading_Data = true;

                    birthdayinvite.brdyinvite.colorchange = false;
                    Setting.@set.textBox1.Clear();
                    birthdayinvite.brdyinvite.templateflag = false;
                    birthdayinvite.brdyinvite.weddingflag = true;
                    birthdayinvite.brdyinvite.panel5.Controls.Clear();
                    // cleartext is set to true before the field clears below and set back to false
                    // after them.
                    birthdayinvite.brdyinvite.cleartext = true;
                    birthdayinvite.brdyinvite.textBox8.Clear();
                    birthdayinvite.brdyinvite.textBox2.Clear();
                    birthdayinvite.brdyinvite.textBox1.Clear();
                    birthdayinvite.brdyinvite.textBox5.Clear();
                    birthdayinvite.brdyinvite.textBox6.Clear();
                    birthdayinvite.brdyinvite.textBox4.Clear();
                    birthdayinvite.brdyinvite.textBox9.Clear();
                    birthdayinvite.brdyinvite.textBox7.Clear();
                    birthdayinvite.brdyinvite.textBox12.Clear();
                    birthdayinvite.brdyinvite.textBox13.Clear();
                    birthdayinvite.brdyinvite.textBox3.Clear();
                    birthdayinvite.brdyinvite.textBox14.Clear();
                    birthdayinvite.brdyinvite.textBox15.Clear();
                    birthdayinvite.brdyinvite.checkBox1.Checked = false;
                    // The size fields are filled from the Property dialog's current values, as
                    // text.
                    birthdayinvite.brdyinvite.textBox10.Text = Property.pro.numericUpDown1.Value.ToString();
                    birthdayinvite.brdyinvite.textBox11.Text = Property.pro.numericUpDown2.Value.ToString();
                    birthdayinvite.brdyinvite.cleartext = false;
                    birthdayinvite.brdyinvite.button4.Visible = false;
                    birthdayinvite.brdyinvite.button5.Visible = false;
                    // PickBox.picbox.Remove() is called before the canvases are snapshotted.
                    PickBox.picbox.Remove();
                    Enable_All_Fields_Of_Fill_user_Profile();
                    // displaydata runs before adddata, so adddata's fresh containers replace any
                    // template containers present when it runs.
                    Templates.temp.displaydata();
                    adddata();
                    // The dialog is told which card side is active.
                    birthdayinvite.brdyinvite.MyCard_Side = MyActiveSide;
                    _Loading_Data = false;
                    // Shapes other than the two rectangle types get extra refresh passes before
                    // the dialog opens.
                    if (Child1.child.gtshpe != "Rectangle" && Child1.child.gtshpe != "Rounded Rectangle")
                    {
                        System.Windows.Forms.Application.DoEvents();
                        panel1.Refresh();
                        this.Refresh();
                        System.Windows.Forms.Application.DoEvents();
                    }
                    // Modal: the panel refresh and the release of the guard happen only after the
                    // dialog closes.
                    birthdayinvite.brdyinvite.ShowDialog();
                    My_Panle_1_Refresh();
                    _IN_Process = false;
                }
            }
            catch (Exception E)
            {
                // On error the re-entrancy guard is cleared so the button can be used again.
                _IN_Process = false;
                MessageBox.Show(E.Message, "Message");
            }
        }

        /// <summary>
        /// Returns a new bitmap the size of b, cut to the shape in Child1.child.gtshpe. b itself is
        /// not drawn on. Pixels outside the shape are transparent, and a shape name matching none
        /// of the five strings yields a fully transparent bitmap.
        /// </summary>
        public Bitmap shapechnge(Bitmap b)
        {

            // Inner hole sizes: 40/80 is the half-width and width of the Standard hole, and 60/120
            // of the Mini hole.
            discsize11 = Convert.ToInt32(40);
            discsize22 = Convert.ToInt32(80);
            minidiscsize1 = Convert.ToInt32(60);
            minidiscsize2 = Convert.ToInt32(120);

            Bitmap i = new Bitmap(b);

            TextureBrush texturebrush = new TextureBrush(i, new Rectangle(0, 0, i.Width, i.Height));
            Graphics g = Child1.child.CreateGraphics();
            // g is reassigned to draw into the bitmap, so all drawing below lands in i.
            g = Graphics.FromImage(i);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            g.CompositingQuality = CompositingQuality.HighQuality;
            g.InterpolationMode = InterpolationMode.HighQualityBilinear;
            Rectangle bordRec = new Rectangle(0, 0, i.Width, i.Height);

            GraphicsPath p = new GraphicsPath();
            // Clearing to transparent makes everything outside the filled path transparent in the
            // result.
            g.Clear(Color.Transparent);

            if (Child1.child.gtshpe == "Rectangle")
            {
                p.AddRectangle(bordRec);
                g.FillPath(texturebrush, p);
            }
            if (Child1.child.gtshpe == "Rounded Rectangle")
            {
                // The rounded path spans the whole bitmap; 15 is passed as the last argument to
                // RoundedRectangle.Create.
                p = RoundedRectangle.Create(0, 0, i.Width, i.Height, 15);
                g.FillPath(texturebrush, p);
            }
            if (Child1.child.gtshpe == "Ellipse")
            {
                p.AddEllipse(0, 0, i.Width, i.Height);
                g.FillPath(texturebrush, p);
            }
            // Two ellipses in one path are filled with GraphicsPath's default Alternate fill mode,
            // so the inner ellipse stays unfilled and a ring results. For a 240-wide bitmap, x =
            // 120 − 40 = 80, so the hole spans 80 to 160.
            if (Child1.child.gtshpe == "Standard Size (120 * 120)")
            {
                int x = i.Width / 2 - discsize11;
                int y = i.Height / 2 - discsize11;
                p.AddEllipse(x, y, discsize22, discsize22);
                p.AddEllipse(0, 0, i.Width, i.Height);
                g.FillPath(texturebrush, p);
            }
            // Same ring construction with the larger hole: for a 240×240 bitmap, x = y = 120 − 60
            // = 60 and the hole is 120 wide.
            if (Child1.child.gtshpe == "Mini Size (80 * 80)")
            {
                int x = i.Width / 2 - minidiscsize1;
                int y = i.Height / 2 - minidiscsize1;
                p.AddEllipse(x, y, minidiscsize2, minidiscsize2);
                p.AddEllipse(0, 0, i.Width, i.Height);
                g.FillPath(texturebrush, p);
            }
            // Brush, graphics and path are released here. The returned bitmap belongs to the
            // caller.
            texturebrush.Dispose();
            g.Dispose();
            p.Dispose();
            return i;
        }

        /// <summary>
        /// Runs tooleffects only while effectchngeflag is set.
        /// </summary>
        private void comboBox16_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (effectchngeflag)
            {
                tooleffects();
            }
        }

        /// <summary>
        /// Runs textproperty only while effectchngeflag is set; otherwise the click does nothing.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            if (effectchngeflag)
            {
                textproperty();
            }
        }
	}
}
