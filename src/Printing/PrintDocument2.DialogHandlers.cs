/*
 * Cuts card images to a chosen outline and handles the controls of the print dialog. shapechnge
 * and shape copy the bitmap, turn the copy into a texture brush and clear the copy, then fill a
 * path back in with that brush, so only the area inside the outline is painted again.
 * Child1.child.gtshpe picks the outline, and Child1.child.ft sets the disc sizes kept in shared
 * fields. shape also reads DocumentPrintEngine.Sides and radioButton3. The handlers reset the
 * shared counters name and pagecount when inputs change, open the print preview, delete saved .wdd
 * profiles from the Formats folder and filter keystrokes in the count boxes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.Drawing;
using JalsaDex.Properties;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;

namespace JalsaDex.Printing
{
    public partial class PrintDocument2 : System.Windows.Forms.Form
    {
        #region shape chnage    

        /// <summary>
        /// Returns a copy of b cut to the current outline, always drawing the full inner disc. The
        /// disc size fields are rewritten on every call, so it and shape overwrite each other's
        /// values.
        /// </summary>
        public Bitmap shapechnge(Bitmap b)
        {
            // The size in pixels is a constant divided by ft, and the second of each pair is twice
            // the first. With ft at 100, discsize1 is 40 and discsize2 80. A zero ft makes these
            // lines throw.
            discsize1 = Convert.ToInt32(4000 / Child1.child.ft);
            discsize2 = Convert.ToInt32(8000 / Child1.child.ft);
            minidiscsize1 = Convert.ToInt32(6000 / Child1.child.ft);
            minidiscsize2 = Convert.ToInt32(12000 / Child1.child.ft);

            // The brush tiles the bitmap from its top-left corner over one full image, so the fill
            // lines up with the source pixel for pixel.
            Bitmap picture = new Bitmap(b);
            TextureBrush t = new TextureBrush(picture, new Rectangle(0, 0, picture.Width, picture.Height));


            Graphics g;
            g = Child1.child.CreateGraphics();

            // The drawing goes into the copied bitmap, not onto the control, so the result can be
            // returned and printed.
            g = Graphics.FromImage(picture);
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;

            Rectangle r = new Rectangle(0, 0, picture.Width, picture.Height);

            GraphicsPath gp = new GraphicsPath();
            // Wiping the copy first means any pixel left outside the filled path stays clear. If
            // gtshpe matches none of the names below, nothing is filled and the cleared bitmap is
            // returned.
            g.Clear(Color.Transparent);


            if (Child1.child.gtshpe == "Rectangle")
            {
                gp.AddRectangle(r);
                g.FillPath(t, gp);
            }

            if (Child1.child.gtshpe == "Rounded Rectangle")
            {
                int rad = 15;
                gp = RoundedRectangle.Create(0, 0, picture.Width, picture.Height, rad);
                g.FillPath(t, gp);
            }

            if (Child1.child.gtshpe == "Ellipse")
            {
                gp.AddEllipse(0, 0, picture.Width, picture.Height);
                g.FillPath(t, gp);
            }

            if (Child1.child.gtshpe == "Standard Size (120 * 120)")
            {
                //Horizontal Disc                
                int x = (picture.Width / 2) - discsize1;
                int y = (picture.Height / 2) - discsize1;
                // The path holds the small centred disc and the full outer ellipse. GraphicsPath
                // fills in alternate mode by default, so the area inside both is left unpainted
                // and forms the hole. On a 400 by 400 image with discsize1 40, the hole spans 160
                // to 240 on both axes.
                gp.AddEllipse(x, y, discsize2, discsize2);
                gp.AddEllipse(0, 0, picture.Width, picture.Height);
                g.FillPath(t, gp);
            }

            if (Child1.child.gtshpe == "Mini Size (80 * 80)")
            {
                //Horizontal Disc  
                int x = (picture.Width / 2) - minidiscsize1;
                int y = (picture.Height / 2) - minidiscsize1;
                gp.AddEllipse(x, y, minidiscsize2, minidiscsize2);
                gp.AddEllipse(0, 0, picture.Width, picture.Height);
                g.FillPath(t, gp);
            }


            t.Dispose();
            g.Dispose();
            gp.Dispose();
            return picture;
        }

        /// <summary>
        /// Works like shapechnge but takes the card's sides into account. The var argument is not
        /// read. With two sides, the hole becomes half a disc, narrowed on one axis.
        /// </summary>
        public Bitmap shape(Bitmap b, int var)
        {
            discsize1 = Convert.ToInt32(4000 / Child1.child.ft);
            discsize2 = Convert.ToInt32(8000 / Child1.child.ft);
            minidiscsize1 = Convert.ToInt32(6000 / Child1.child.ft);
            minidiscsize2 = Convert.ToInt32(12000 / Child1.child.ft);

            // The sizes are halved only for a four-sided card. The divided layout below is for a
            // two-sided card, so it always works from the unhalved sizes. Odd
            // values lose a pixel, for example 41 becomes 20.
            if (DocumentPrintEngine.Sides == 4)
            {
                discsize1 = discsize1 / 2;
                discsize2 = discsize2 / 2;
                minidiscsize1 = minidiscsize1 / 2;
                minidiscsize2 = minidiscsize2 / 2;
            }
            Bitmap picture = new Bitmap(b);
            TextureBrush t = new TextureBrush(picture, new Rectangle(0, 0, picture.Width, picture.Height));


            Graphics g;
            g = Child1.child.CreateGraphics();

            g = Graphics.FromImage(picture);
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;

            Rectangle r = new Rectangle(0, 0, picture.Width, picture.Height);

            GraphicsPath gp = new GraphicsPath();
            g.Clear(Color.Transparent);


            if (Child1.child.gtshpe == "Rectangle")
            {
                gp.AddRectangle(r);
                g.FillPath(t, gp);
            }

            if (Child1.child.gtshpe == "Rounded Rectangle")
            {
                // The corner radius here is 10, against 15 in shapechnge.
                int rad = 10;
                gp = RoundedRectangle.Create(0, 0, picture.Width, picture.Height, rad);
                g.FillPath(t, gp);
            }

            if (Child1.child.gtshpe == "Ellipse")
            {
                gp.AddEllipse(0, 0, picture.Width, picture.Height);
                g.FillPath(t, gp);
            }

            if (Child1.child.gtshpe == "Standard Size (120 * 120)")
            {
                //Standard Size Divide HV   
                if (DocumentPrintEngine.Sides == 2)
                {
                    if (Property.pro.radioButton3.Checked == true)
                    {
                        // Adding discsize1 / 2 keeps the narrowed ellipse centred. On a 400 wide
                        // image with discsize1 40, x is 200 - 40 + 20 = 180, and a width of 40
                        // ends at 220, which is symmetric about 200.
                        int x = (picture.Width / 2) - discsize1 + (discsize1 / 2);
                        int y = (picture.Height / 2) - discsize1;
                        gp.AddEllipse(x, y, discsize2 / 2, discsize2);
                        gp.AddEllipse(0, 0, picture.Width, picture.Height);
                        g.FillPath(t, gp);
                    }
                    else
                    {
                        int x = (picture.Width / 2) - discsize1;
                        // Here the offset moves y instead. With discsize1 40 on a 400 high image,
                        // the hole runs from 180 to 220 vertically and from 160 to 240
                        // horizontally.
                        int y = (picture.Height / 2) - discsize1 + (discsize1 / 2);
                        gp.AddEllipse(x, y, discsize2, discsize2 / 2);
                        gp.AddEllipse(0, 0, picture.Width, picture.Height);
                        g.FillPath(t, gp);
                    }                   
                }

                //Standard Size UnDivide 
                else
                {
                    //Horizontal Disc                
                    int x = (picture.Width / 2) - discsize1;
                    int y = (picture.Height / 2) - discsize1;
                    gp.AddEllipse(x, y, discsize2, discsize2);
                    gp.AddEllipse(0, 0, picture.Width, picture.Height);
                    g.FillPath(t, gp);
                }
            }

            if (Child1.child.gtshpe == "Mini Size (80 * 80)")
            {
                //Mini Size Divide HV
                if (DocumentPrintEngine.Sides == 2)
                {
                    // Same split as the standard disc, using the mini sizes. With ft at 100,
                    // minidiscsize1 is 60 and minidiscsize2 120.
                    if (Property.pro.radioButton3.Checked == true)
                    {
                        int x = (picture.Width / 2) - minidiscsize1 + (minidiscsize1 / 2);
                        int y = (picture.Height / 2) - minidiscsize1;
                        gp.AddEllipse(x, y, minidiscsize2 / 2, minidiscsize2);
                        gp.AddEllipse(0, 0, picture.Width, picture.Height);
                        g.FillPath(t, gp);
                    }
                    else
                    {
                        int x = (picture.Width / 2) - minidiscsize1;
                        int y = (picture.Height / 2) - minidiscsize1 + (minidiscsize1 / 2);
                        gp.AddEllipse(x, y, minidiscsize2, minidiscsize2 / 2);
                        gp.AddEllipse(0, 0, picture.Width, picture.Height);
                        g.FillPath(t, gp);
                    }
                }

                //Mini Size UnDivide 
                else
                {
                    //Horizontal Disc  
                    int x = (picture.Width / 2) - minidiscsize1;
                    int y = (picture.Height / 2) - minidiscsize1;
                    gp.AddEllipse(x, y, minidiscsize2, minidiscsize2);
                    gp.AddEllipse(0, 0, picture.Width, picture.Height);
                    g.FillPath(t, gp);
                }
            }
            t.Dispose();
            g.Dispose();
            gp.Dispose();
            return picture;
        }

        #endregion
        
        
        #region button2_Click

        /// <summary>
        /// Opens a preview of printDocument after zeroing the page position and the name and
        /// pagecount counters, the same counters the change handlers below reset.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                PrintPreviewDialog ppd = new PrintPreviewDialog();
                this.currentPage = 0;

                name = 0;
                name1 = 0;
                name2 = 0;
                name3 = 0;
                pagecount = 0;

                // Empty or non-numeric text in textBox10 throws here. The catch shows the message,
                // and no preview opens.
                int countvalue = Convert.ToInt32(textBox10.Text);

                PrintEngine.Count = countvalue;

                // The preview uses the page settings of the selected print format.
                printDocument.DefaultPageSettings = PrintEngine.Format.PageSettings;

                ppd.Document = printDocument;
                // The preview puts its own print controller on the document; Print gets the old one back.
                PrintController controller = printDocument.PrintController;
                ppd.ShowDialog();
                printDocument.PrintController = controller;
                ppd.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        #region Delete_Click

        /// <summary>
        /// Deletes the saved file of the profile selected in listBox1, then rebinds the list from
        /// PrintFormat.GetFormats so the removed profile disappears.
        /// </summary>
        private void Delete_Click(object sender, EventArgs e)
        {
            PrintFormat format = (PrintFormat)listBox1.SelectedItem;
            string tempPath = GetFormatsPath();

            // The folder is created if it is missing, so GetFiles returns an empty list instead of
            // failing.
            if (System.IO.Directory.Exists(tempPath) == false)
            {
                System.IO.Directory.CreateDirectory(tempPath);
            }
            string[] format1 = System.IO.Directory.GetFiles(tempPath, "*.wdd");
            foreach (string fileName in format1)
            {
                // The whole file name is compared, so only the file named after the profile plus
                // ".wdd" matches. The list is re-read after each match.
                if (Path.GetFileName(fileName) == format.Name + ".wdd")
                {
                    System.IO.File.Delete(fileName);
                    System.IO.File.Delete(fileName);
                    listBox1.DataSource = PrintFormat.GetFormats();
                    this.listBox1.DisplayMember = "Name";
                }
            }
        }
        #endregion

        #region GetFormatsPath

        /// <summary>
        /// Profiles live in a Formats folder under the executable's startup directory. Delete reads
        /// this path.
        /// </summary>
        internal static string GetFormatsPath()
        {
            return Application.StartupPath + @"\Formats";
        }
        #endregion

        #region listBox1_SelectedIndexChanged

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            PrintFormat format = (PrintFormat)this.listBox1.SelectedItem;
            // The Delete button is turned off when at most one profile is listed or when "Default
            // Profile" is selected, so neither the last profile nor the default can be removed
            // through it.
            if (this.listBox1.Items.Count <= 1 || format.Name == "Default Profile")
            {
                this.Delete.Enabled = false;
            }
            else
            {
                this.Delete.Enabled = true;
            }
        }
        #endregion

        #region text change

        /// <summary>
        /// Keeps a text box holding a whole number. A lone "-" is accepted so a negative value can
        /// be started.
        /// </summary>
        public void txtchnge(object sender)
        {
            var Ex = new Exception();
            TextBox t = (TextBox)sender;

            try
            {
                // Any text that int.Parse rejects, including empty text or a value beyond the int
                // range, goes to the catch.
                if (t.Text != "-")
                {
                    int ival = int.Parse(t.Text);
                }
            }
            catch (Exception nex)
            {
                try
                {
                    // Removes the character just left of the caret and puts the caret back there.
                    // For "12a" with the caret at 3, ind is 2, the text becomes "12" and the caret
                    // stays at 2. With the caret at 0, Remove throws and the inner catch leaves
                    // the text as it is.
                    int ind = t.SelectionStart - 1;
                    t.Text = t.Text.Remove(ind, 1);
                    t.SelectionStart = ind;
                    t.SelectionLength = 0;
                }
                catch (Exception nex1)
                {
                }
            }
        }
        #endregion

        #region evalue set

        /// <summary>
        /// Filters keys for the copy count in textBox10, and also raises PrintEngine.countflag on
        /// every key press.
        /// </summary>
        private void textBox10_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                PrintEngine.countflag = true;
                TextBox txt = (TextBox)sender;

                // This nested test marks only '.' (code 46) as handled, since it is the one
                // character that passes all three conditions.
                if ((e.KeyChar > 57) || (e.KeyChar < 48))
                    if ((e.KeyChar != 8))
                        if ((e.KeyChar == 46))
                        {
                            e.Handled = true;
                        }

                if (char.IsLetter(e.KeyChar) || e.KeyChar == ',' || e.KeyChar == '.' || e.KeyChar == '*' || e.KeyChar == '&' || e.KeyChar == '^' ||
               char.IsSymbol(e.KeyChar) || char.IsSeparator(e.KeyChar) || char.IsWhiteSpace(e.KeyChar))
                { e.Handled = true; }

                // Setting Handled drops the key. ASCII digits and control keys such as backspace
                // match none of these tests and get through. Letters, punctuation (including '-'),
                // symbols and spaces are blocked.
                if (char.IsLetter(e.KeyChar) || char.IsPunctuation(e.KeyChar) || char.IsSeparator(e.KeyChar) || char.IsSymbol(e.KeyChar) || char.IsWhiteSpace(e.KeyChar))
                { e.Handled = true; }
            }

            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Applies the same key filter to textBox11, without touching countflag.
        /// </summary>
        private void textBox11_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                TextBox txt = (TextBox)sender;

                if ((e.KeyChar > 57) || (e.KeyChar < 48))
                    if ((e.KeyChar != 8))
                        if ((e.KeyChar == 46))
                        {
                            e.Handled = true;
                        }

                if (char.IsLetter(e.KeyChar) || e.KeyChar == ',' || e.KeyChar == '.' || e.KeyChar == '*' || e.KeyChar == '&' || e.KeyChar == '^' ||
               char.IsSymbol(e.KeyChar) || char.IsSeparator(e.KeyChar) || char.IsWhiteSpace(e.KeyChar))
                { e.Handled = true; }

                if (char.IsLetter(e.KeyChar) || char.IsPunctuation(e.KeyChar) || char.IsSeparator(e.KeyChar) || char.IsSymbol(e.KeyChar) || char.IsWhiteSpace(e.KeyChar))
                { e.Handled = true; }
            }

            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }       
        #endregion

        /// <summary>
        /// A change to the column or row spacing resets name to 0, as the preview button does.
        /// </summary>
        private void nColSep_ValueChanged(object sender, EventArgs e)
        {
            name = 0;
        }

        private void nRowsSep_ValueChanged(object sender, EventArgs e)
        {
            name = 0;
        }

        /// <summary>
        /// If the user clears the box, its text is rewritten from the current Value, so the field
        /// shows a number again when focus leaves.
        /// </summary>
        private void nColSep_Leave(object sender, EventArgs e)
        {
            if ((sender is NumericUpDown) && (((Control)sender).Text == ""))
            {
                ((Control)sender).Text = ((NumericUpDown)sender).Value.ToString();
            }
        }

        private void nRowsSep_Leave(object sender, EventArgs e)
        {
            if ((sender is NumericUpDown) && (((Control)sender).Text == ""))
            {
                ((Control)sender).Text = ((NumericUpDown)sender).Value.ToString();
            }
        }

        /// <summary>
        /// Editing the copy count resets pagecount.
        /// </summary>
        private void textBox10_TextChanged(object sender, EventArgs e)
        {
            pagecount = 0;
        }

        private void textBox11_TextChanged(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
        }

        /// <summary>
        /// Copies the checkbox state into PrintEngine._printflag and then calls Prepare, so the
        /// engine works from the new flag.
        /// </summary>
        private void checkBox2_MouseClick(object sender, MouseEventArgs e)
        {
            if (checkBox2.Checked == true)
                PrintEngine._printflag = true;
            else
                PrintEngine._printflag = false;

            PrintEngine.Prepare();
        }

        /// <summary>
        /// Points this document at the chosen printer and passes the same name to
        /// myPrinters.SetDefaultPrinter.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.printDocument.PrinterSettings.PrinterName = comboBox1.Text;
            myPrinters.SetDefaultPrinter(comboBox1.Text);
        }

        private void button5_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Explains the divide-card-size option in a message box.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            MessageBox.Show("If you checked divide card size than your card is divided into sides of card otherwise you card is print with original size", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Releases the designer's component container when disposing from code, then lets the base
        /// form free its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
