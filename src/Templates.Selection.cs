/*
 * Builds the preview for the template chooser, applies the chosen template to the card, or backs
 * out of the chooser. indexchange lists the template files for the selected religion and
 * invitation type and loads a template onto Child1.child. It swaps religious symbols to match the
 * religion, writes the result to a "temp" file in the startup folder and shows a thumbnail of it.
 * button1_Click reads that temp file back into the main form, then sets which card sides are
 * active from the fold radio buttons. button2_Click restores the previous card when statusflag is
 * set. These handlers share the MainForm.mainfrm and Child1 to Child4 singletons, statusflag,
 * _Load_from_Template and the temp path. indexchange must run first, because it fills label4,
 * which button1_Click checks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using JalsaDex.Controls;

namespace JalsaDex
{
    public partial class Templates : Form
    {

        /// <summary>
        /// Cancel handler. It first clears the main form's last-loaded properties. With statusflag
        /// set, it rebuilds all four card sides from the saved tempdata records. Otherwise it
        /// leaves the main form in its empty, no-document state. Either way this form closes.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            MainForm.mainfrm.label6.Text = string.Empty;
            MainForm.mainfrm.Last_Load_Properties = string.Empty;

            if (statusflag == true)
            {
                MainForm.mainfrm.changeback();

                // All four sides are emptied before retchildrecord1 runs, so the restored controls
                // are not added on top of the controls the template preview left behind.
                Child1.child.Controls.Clear();
                Child2.child2.Controls.Clear();
                Child3.child3.Controls.Clear();
                Child4.child4.Controls.Clear();

                Child1.child.tempflag = false;

                Child1.child.retchildrecord1(tempdata2, true, "");
                Child2.child2.retchildrecord1(tempdataC22, true, "");
                Child3.child3.retchildrecord1(tempdataC32, true, "");
                Child4.child4.retchildrecord1(tempdataC42, true, "");

                // indexchange removes everything from panel1 while it builds the thumbnail, so
                // Child1 and both rulers have to be added back here or the work area would stay
                // blank.
                addcontrols();
                Child1.child.Show();
                MainForm.mainfrm.panel1.Controls.Add(Child1.child);
                MainForm.mainfrm.panel1.Controls.Add(MainForm.mainfrm.hRuler1);
                MainForm.mainfrm.panel1.Controls.Add(MainForm.mainfrm.hRuler2);
                this.Close();
                MainForm.mainfrm.Refresh();
            }
            else
            {
                try
                {
                    // No document was open when the chooser started, so the panel is hidden and
                    // all four side buttons are disabled before enableControls runs.
                    MainForm.mainfrm.dirty = false;
                    MainForm.mainfrm.panel1.Visible = false;
                    MainForm.mainfrm.toolStripButton_Front.Enabled = false;
                    MainForm.mainfrm.toolStripButton_In_Left.Enabled = false;
                    MainForm.mainfrm.toolStripButton_In_Rite.Enabled = false;
                    MainForm.mainfrm.toolStripButton_Back.Enabled = false;
                    MainForm.mainfrm.enableControls();
                }
                catch (Exception ex)
                {
                    // Any exception is reported in a message box titled with the product name. The
                    // Close call after the try still runs, so the form closes even on failure.
                    MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                this.Close();
            }
        }

        /// <summary>
        /// Works in order: picks the religion folder, lists that folder's subfolder for the
        /// invitation type into listBox3, and loads a template onto Child1. It then rewrites symbol
        /// controls for the religion, applies a second template file from listBox3, saves the state
        /// to temp, and draws the thumbnail. Religion index 0 maps to Christain, 1 to Muslim, 2 to
        /// Hindus and 3 to Sikhs, all under Templates\Templates. With no religion selected,
        /// thissubpath1 stays empty and the search path is only the subfolder name.
        /// </summary>
        public void indexchange(int no)
        {
            // Both lists are emptied first so a new selection replaces the old file list instead
            // of adding to it.
            listBox1.Items.Clear();
            listBox3.Items.Clear();
            string thissubpath1 = "";
            if (listBox_Religion.SelectedIndex == 2)
            {
                thissubpath1 = Application.StartupPath + "\\Templates\\Templates\\Hindus";
            }
            else if (listBox_Religion.SelectedIndex == 1)
            {
                thissubpath1 = Application.StartupPath + "\\Templates\\Templates\\Muslim";
            }
            else if (listBox_Religion.SelectedIndex == 3)
            {
                thissubpath1 = Application.StartupPath + "\\Templates\\Templates\\Sikhs";
            }
            else if (listBox_Religion.SelectedIndex == 0)
            {
                thissubpath1 = Application.StartupPath + "\\Templates\\Templates\\Christain";
            }
            
            string rPath1 = System.IO.Path.GetTempPath();
            // Invitation type index to subfolder: 0 Thank, 1 Response, 2 Reception, 3 Engagement,
            // 4 Bridalshwr, 5 Bachelor, 6 Rehearsal, 7 Wedding, 8 Place. Each branch also sets
            // number. Any other index leaves listBox3 empty.
            if (this.listBox_Inv_Type.SelectedIndex == 7)
            {
                number = 7;
                // "*.*" with AllDirectories lists every file in the subfolder and in all folders
                // nested below it, as full paths. A missing folder makes Directory.GetFiles throw,
                // and nothing in this method catches that.
                filePaths1 = Directory.GetFiles(thissubpath1 + "\\Wedding", "*.*", SearchOption.AllDirectories);
                foreach (string file in filePaths1)
                {
                    listBox3.Items.Add(file);
                }
            }
            else if (this.listBox_Inv_Type.SelectedIndex == 3)
            {
                number = 3;
                filePaths1 = Directory.GetFiles(thissubpath1 + "\\Engagement", "*.*", SearchOption.AllDirectories);
                foreach (string file in filePaths1)
                {
                    listBox3.Items.Add(file);
                }
            }
            else if (this.listBox_Inv_Type.SelectedIndex == 0)
            {
               
                number = 0;
                filePaths1 = Directory.GetFiles(thissubpath1 +"\\Thank", "*.*", SearchOption.AllDirectories);
                foreach (string file in filePaths1)
                {
                    listBox3.Items.Add(file);
                }
            }
            else if (this.listBox_Inv_Type.SelectedIndex == 1)
            {
             
                number = 1;
                filePaths1 = Directory.GetFiles(thissubpath1 + "\\Response", "*.*", SearchOption.AllDirectories);
                foreach (string file in filePaths1)
                {
                    listBox3.Items.Add(file);
                }
            }
            else if (this.listBox_Inv_Type.SelectedIndex == 2)
            {

                number = 2;
                filePaths1 = Directory.GetFiles(thissubpath1 + "\\Reception", "*.*", SearchOption.AllDirectories);
                foreach (string file in filePaths1)
                {
                    listBox3.Items.Add(file);
                }
            }
            else if (this.listBox_Inv_Type.SelectedIndex == 4)
            {
                number = 4;
                filePaths1 = Directory.GetFiles(thissubpath1 + "\\Bridalshwr", "*.*", SearchOption.AllDirectories);
                foreach (string file in filePaths1)
                {
                    listBox3.Items.Add(file);
                }
            }
            else if (this.listBox_Inv_Type.SelectedIndex == 5)
            {
                number = 5;
                filePaths1 = Directory.GetFiles(thissubpath1 + "\\Bachelor", "*.*", SearchOption.AllDirectories);
                foreach (string file in filePaths1)
                {
                    listBox3.Items.Add(file);
                }
            }
            else if (this.listBox_Inv_Type.SelectedIndex == 6)
            {

                number = 4;
                filePaths1 = Directory.GetFiles(thissubpath1 + "\\Rehearsal", "*.*", SearchOption.AllDirectories);
                foreach (string file in filePaths1)
                {
                    listBox3.Items.Add(file);
                }
            }
            else if (this.listBox_Inv_Type.SelectedIndex == 8)
            {
                number = 8;
                filePaths1 = Directory.GetFiles(thissubpath1 + "\\Place", "*.*", SearchOption.AllDirectories);
                foreach (string file in filePaths1)
                {
                    listBox3.Items.Add(file);
                }
            }

            // Loads the listBox_ALL_PATH entry at index id through the main form. The loop below
            // works on whatever controls Child1.child holds afterwards.
            MainForm.mainfrm.Deserializetemplate(listBox_ALL_PATH.Items[id].ToString());
           
            // The loop walks an ArrayList copy of the controls because its branches add and remove
            // controls on Child1. Changing the live collection during enumeration would throw.
            // Every control on Child1 must be a UserControl2, or the foreach cast fails.
            foreach (UserControl2 pct1 in new ArrayList(Child1.child.Controls))
            {
                //CHECK WINGDING FONT
                if (pct1.Name == "Wingdingsfont" || pct1.Name == "UserControl_picbox")
                {
                    //Check Christain
                    if (listBox_Religion.SelectedIndex == 0)
                    {

                        // Christian: a symbol in another religion's font is rewritten in place as
                        // the "Roman Catholic" glyph "G" with rotation reset. That covers Ganpati
                        // SymboLys 01, AGA Arabesque, and WWFreebie when its glyph is "Y". Size
                        // and position stay the same.
                        if (pct1._wingfontname == "Ganpati SymboLys 01" || pct1._wingfontname == "AGA Arabesque" || (pct1._wingfontname == "WWFreebie" && pct1._wingfonttext == "Y"))
                        {
                            pct1._wingfonttext = "G";
                            pct1.rotate = 0;
                            pct1._wingfontname = "Roman Catholic";
                        }

                        // The paths are compared as full strings built from StartupPath. An image
                        // only matches if it was stored with this install's path to one of these
                        // four clip-art files.
                        if ((pct1.imgpath == Application.StartupPath + "\\cliparts\\God\\sikh2.png") || (pct1.imgpath == Application.StartupPath + "\\cliparts\\God\\khalsha-01.png")
                            || (pct1.imgpath == Application.StartupPath + "\\cliparts\\God\\ek-onkar-01.png") || (pct1.imgpath == Application.StartupPath + "\\cliparts\\God\\sikh1.png"))
                        {
                            Wingdingsfont wd2 = new Wingdingsfont("G", "Roman Catholic");
                            wd2.ID = wd2.GetHashCode();
                            wd2.Location = new System.Drawing.Point(((UserControl2)pct1).Location.X, ((UserControl2)pct1).Location.Y);
                            wd2.transparency = 255;
                            wd2.toolbordercheck = false;
                            wd2.color1 = Color.SaddleBrown;
                            wd2.color2 = Color.SaddleBrown;
                            wd2.hatchstyle = "Fill Color :";
                            wd2.CreateGraphics();
                            wd2._controlname = "Style";
                            wd2.Control = false;
                            wd2._wingfontname = "Roman Catholic";
                            wd2._wingfonttext = "G";
                            wd2.Size = new System.Drawing.Size(pct1.Width, pct1.Height);
                            // The new control is wired to Child1.child.click, so it reacts to
                            // mouse clicks like the controls loaded from the template.
                            wd2.MouseClick += Child1.child.click;
                            Child1.child.Controls.Add(wd2);
                            wd2.Parent.Invalidate();
                            wd2.BringToFront();
                            // The old picture is removed at once. This works because the loop is
                            // walking the copy, not Child1's live collection.
                            Child1.child.Controls.Remove(pct1);
                        }

                    }


                    //Check Muslim

                    else if (listBox_Religion.SelectedIndex == 1)
                    {

                        // Muslim: Ganpati SymboLys 01 and Roman Catholic symbols become the AGA
                        // Arabesque glyph "O". A WWFreebie "Y" symbol is not part of this test.
                        if (pct1._wingfontname == "Ganpati SymboLys 01" || pct1._wingfontname == "Roman Catholic")
                        {
                            pct1._wingfonttext = "O";
                            pct1.rotate = 0;
                            pct1._wingfontname = "AGA Arabesque";
                        }

                        if ((pct1.imgpath == Application.StartupPath + "\\cliparts\\God\\sikh2.png") || (pct1.imgpath == Application.StartupPath + "\\cliparts\\God\\khalsha-01.png")
                            || (pct1.imgpath == Application.StartupPath + "\\cliparts\\God\\ek-onkar-01.png") || (pct1.imgpath == Application.StartupPath + "\\cliparts\\God\\sikh1.png"))
                        {
                            Wingdingsfont wd2 = new Wingdingsfont("G", "Roman Catholic");
                            wd2.ID = wd2.GetHashCode();
                            wd2.Location = new System.Drawing.Point(((UserControl2)pct1).Location.X, ((UserControl2)pct1).Location.Y);
                            wd2.transparency = 255;
                            wd2.toolbordercheck = false;
                            wd2.color1 = Color.SaddleBrown;
                            wd2.color2 = Color.SaddleBrown;
                            wd2.hatchstyle = "Fill Color :";
                            wd2.CreateGraphics();
                            wd2._controlname = "Style";
                            wd2.Control = false;
                            wd2._wingfontname = "AGA Arabesque";
                            wd2._wingfonttext = "O";
                            wd2.Size = new System.Drawing.Size(pct1.Width, pct1.Height);
                            wd2.MouseClick += Child1.child.click;
                            Child1.child.Controls.Add(wd2);
                            wd2.Parent.Invalidate();
                            wd2.BringToFront();
                            Child1.child.Controls.Remove(pct1);
                        }
                    }


                    //Check Hindus

                    else if (listBox_Religion.SelectedIndex == 2)
                    {


                        // Hindu: Roman Catholic, AGA Arabesque and WWFreebie "Y" symbols become
                        // the Ganpati SymboLys 01 glyph "I", with rotation reset to 0.
                        if (pct1._wingfontname == "Roman Catholic" || pct1._wingfontname == "AGA Arabesque"
                            || (pct1._wingfontname == "WWFreebie" && pct1._wingfonttext == "Y"))
                        {
                            pct1._wingfonttext = "I";
                            pct1.rotate = 0;
                            pct1._wingfontname = "Ganpati SymboLys 01";
                        }

                        if ((pct1.imgpath == Application.StartupPath + "\\cliparts\\God\\sikh2.png") || (pct1.imgpath == Application.StartupPath + "\\cliparts\\God\\khalsha-01.png")
                            || (pct1.imgpath == Application.StartupPath + "\\cliparts\\God\\ek-onkar-01.png") || (pct1.imgpath == Application.StartupPath + "\\cliparts\\God\\sikh1.png"))
                        {
                            Wingdingsfont wd2 = new Wingdingsfont("G", "Roman Catholic");
                            wd2.ID = wd2.GetHashCode();
                            wd2.Location = new System.Drawing.Point(((UserControl2)pct1).Location.X, ((UserControl2)pct1).Location.Y);
                            wd2.transparency = 255;
                            wd2.toolbordercheck = false;
                            wd2.color1 = Color.SaddleBrown;
                            wd2.color2 = Color.SaddleBrown;
                            wd2.hatchstyle = "Fill Color :";
                            wd2.CreateGraphics();
                            wd2._controlname = "Style";
                            wd2.Control = false;
                            wd2._wingfontname = "Ganpati SymboLys 01";
                            wd2._wingfonttext = "I";
                            wd2.Size = new System.Drawing.Size(pct1.Width, pct1.Height);
                            wd2.MouseClick += Child1.child.click;
                            Child1.child.Controls.Add(wd2);
                            wd2.Parent.Invalidate();
                            wd2.BringToFront();
                            Child1.child.Controls.Remove(pct1);
                        }
                    }




                    //Check Sikh

                    else if (listBox_Religion.SelectedIndex == 3)
                    {

                        // Sikh: font symbols are the ones replaced here, the reverse of the
                        // branches above. Any of the three religious fonts, or WWFreebie "Y",
                        // becomes a picture box showing sikh1.png in the same place and size.
                        if (pct1._wingfontname == "Roman Catholic" || pct1._wingfontname == "AGA Arabesque"
                            || pct1._wingfontname == "Ganpati SymboLys 01" || (pct1._wingfontname == "WWFreebie" && pct1._wingfonttext == "Y"))
                        {
                            UserControl_picbox m = new UserControl_picbox();
                            m.ID = m.GetHashCode();


                            string imgdir = Application.StartupPath + "\\cliparts\\God\\sikh1.png";
                            // The unedited image is kept as _orignalimage. A Bitmap copy of it
                            // goes through puteffects, and that result becomes the displayed img.
                            // Image.FromFile keeps the file open for as long as the Image lives.
                            Image myImage = Image.FromFile(imgdir);
                            m._imgpath = Application.StartupPath + "\\cliparts\\God\\sikh1.png";

                            Bitmap roundBitmap = new Bitmap(myImage);
                            Image roundImage = puteffects(roundBitmap);
                            m.img = roundImage;
                            m._orignalimage = myImage;

                            m.Location = new System.Drawing.Point(((UserControl2)pct1).Location.X, ((UserControl2)pct1).Location.Y);
                            m.Brightness = 80;
                            m.Contrast = 100;
                            m.Hue = 0;
                            m.Gamma = 100;
                            m.Bordercolor1 = Color.Black;
                            m.Borderstyle1 = System.Drawing.Drawing2D.DashStyle.Solid;
                            m.Borderwidth1 = 1;
                            m.Picturebordercheck = false;
                            m.Size = new System.Drawing.Size(pct1.Width, pct1.Height);
                            // Unlike the font replacements above, the new picture box is also
                            // passed to PickBox.picbox.WireControl before it is added to Child1.
                            PickBox.picbox.WireControl(m);
                            m.MouseClick += Child1.child.click;
                            m.Invalidate();
                            Child1.child.Controls.Add(m);
                            m.Parent.Invalidate();
                            // Removal is deferred to the removelist pass after the loop, not done
                            // in place as in the font branches.
                            removelist.Add(pct1);
                        }
                    }
                }
            }
            // Removes every collected control from Child1, then clears the list so the next call
            // starts empty.
            if (removelist != null)
            {
                foreach (UserControl2 ct in removelist)
                {
                    Child1.child.Controls.Remove(ct);
                }
                removelist.Clear();
            }
            // Applies the listBox3 entry at index texttype through temp. If the list built above
            // has texttype or fewer items, the indexer throws.
            temp.deserializetemplate1(listBox3.Items[texttype].ToString());


            // Writes the main form's current state to the temp file. button1_Click reads this file
            // back with DeserializeData2.
            MainForm.mainfrm.SerializeData1(Application.StartupPath + "\\temp");

            // A non-empty label4 is what button1_Click checks to decide that a template has been
            // chosen.
            label4.Text = Application.StartupPath + "\\temp";
            label5.Text = Application.StartupPath + "\\temp";
            serailize = Application.StartupPath + "\\temp";

            // Child1 is drawn at full size into b before panel1 is emptied. The cancel and apply
            // handlers add Child1 and the rulers back later.
            using (Bitmap b = new Bitmap(Child1.child.Width, Child1.child.Height))
            {
                Child1.child.DrawToBitmap(b, new Rectangle(0, 0, b.Width, b.Height));
                MainForm.mainfrm.panel1.Controls.Clear();

                {
                    // GetThumbnailImage scales to a fixed 210×296 whatever the card's shape, so a
                    // 500×700 card shows as 210×296. The thumbnail is a separate bitmap, so
                    // disposing b does not affect pictureBox1.
                    Bitmap bk = (Bitmap)b.GetThumbnailImage(210, 296, null, IntPtr.Zero);
                    pictureBox1.Image = bk;
                    b.Dispose();
                }
            }

        }
        /// <summary>
        /// Reads eight objects from s1 in a fixed order, four Template objects and then four
        /// Template1 objects, so the file must be written in that same order. The only result is
        /// textBox2 and textBox3, filled from the formwidth and formheight of the entries in t11.
        /// With several entries the last one wins, and an empty t11 leaves both boxes unchanged.
        /// The FileStream is opened before the try, so a missing file throws to the caller. Errors
        /// after that are swallowed silently.
        /// </summary>
        public void deserialize(string s1)
        {
            Template t1 = new Template();
            Template t2 = new Template();
            Template t3 = new Template();
            Template t4 = new Template();

            Template1 t11 = new Template1();
            Template1 t22 = new Template1();
            Template1 t33 = new Template1();
            Template1 t44 = new Template1();

            FileStream fs = new FileStream(s1, FileMode.Open, FileAccess.Read);

            try
            {
                // Deserialization resolves types through a DesignBinder instance assigned as the
                // Binder.
                BinaryFormatter bf = new BinaryFormatter { Binder = new DesignBinder() };

                t1 = (Template)bf.Deserialize(fs);
                t2 = (Template)bf.Deserialize(fs);
                t3 = (Template)bf.Deserialize(fs);
                t4 = (Template)bf.Deserialize(fs);
                t11 = (Template1)bf.Deserialize(fs);
                t22 = (Template1)bf.Deserialize(fs);
                t33 = (Template1)bf.Deserialize(fs);
                t44 = (Template1)bf.Deserialize(fs);

                foreach (input v1 in t11)
                {

                    textBox2.Text = v1.formwidth.ToString();
                    textBox3.Text = v1.formheight.ToString();

                }

                // The lists are only needed for the two sizes, so they are emptied once the text
                // boxes are filled.
                t1.Clear();
                t2.Clear();
                t3.Clear();
                t4.Clear();
                t11.Clear();
                t22.Clear();
                t33.Clear();
                t44.Clear();

                fs.Close();



            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// Apply handler. With no template chosen (label4 empty) it only shows a message. Otherwise
        /// it reloads the temp file into the main form and names the card "Document1". It then
        /// either shows Child1 (statusflag set) or opens the birthday-invitation details dialog.
        /// Last, it sets which card sides are available.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (label4.Text == "")
            {
                MessageBox.Show("Please select template.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                _Load_from_Template = true;
                MainForm.mainfrm.label6.Text = string.Empty;
                MainForm.mainfrm.Last_Load_Properties = string.Empty;
                bool chk;
                // dirty is read before SerializeData1 runs and before any child is cleared, so the
                // save prompt depends on the state from before the template was applied.
                chk = MainForm.mainfrm.dirty;
                // Overwrites the temp file that indexchange wrote, and DeserializeData2 below
                // reads this file.
                MainForm.mainfrm.SerializeData1(Application.StartupPath + "\\temp");
                serailize = Application.StartupPath + "\\temp";
                // The save prompt appears only when a document was open (statusflag) and had
                // unsaved changes. Yes restores and saves it, No goes on without saving, and
                // Cancel clears _Load_from_Template and returns, leaving this form open.
                if (statusflag == true)
                {
                    if (chk == true)
                    {
                        var dr = MessageBox.Show(this, "Do you want to save changes before opening new document?", Application.ProductName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                        if (dr == DialogResult.Yes)
                        {
                            // Puts the previous document back from the saved tempdata records, as
                            // button2_Click does, so that what is saved is the old card, not the
                            // preview.
                            Child1.child.Controls.Clear();
                            Child2.child2.Controls.Clear();
                            Child3.child3.Controls.Clear();
                            Child4.child4.Controls.Clear();

                            Child1.child.tempflag = false;

                            Child1.child.retchildrecord1(tempdata2, true, "");
                            Child2.child2.retchildrecord1(tempdataC22, true, "");
                            Child3.child3.retchildrecord1(tempdataC32, true, "");
                            Child4.child4.retchildrecord1(tempdataC42, true, "");


                            addcontrols();

                            // A known file name (savefile2) is written directly. Without one,
                            // saveformfile runs instead.
                            if (MainForm.mainfrm.savefile2 != "")
                            {
                                MainForm.mainfrm.SerializeData1(MainForm.mainfrm.savefile2);
                            }
                            else
                            {
                                MainForm.mainfrm.saveformfile();
                            }

                        }
                        else if (dr == DialogResult.No)
                        {

                        }
                        else if (dr == DialogResult.Cancel)
                        {
                            _Load_from_Template = false;
                            return;
                        }
                    }
                }

                // Clearing savefile2 makes the new card nameless, so its first save goes through
                // saveformfile instead of overwriting the previous document's file.
                MainForm.mainfrm.savefile2 = "";
                // If textBox1 holds Backgrounds\1a.jpg or is empty, Child1's background and five
                // main-form picture boxes are cleared. Any other path leaves them as they are.
                string imgname = Application.StartupPath + "\\Backgrounds\\1a.jpg";
                if (this.textBox1.Text.Trim() == imgname)
                {
                    Child1.child.dskimg = null;
                    Child1.child.dummyimage = null;
                    MainForm.mainfrm.pictureBox33.BackgroundImage = null;
                    MainForm.mainfrm.pictureBox34.BackgroundImage = null;
                    MainForm.mainfrm.pictureBox35.BackgroundImage = null;
                    MainForm.mainfrm.pictureBox36.BackgroundImage = null;
                    MainForm.mainfrm.pictureBox5.BackgroundImage = null;
                    MainForm.mainfrm.pictureBox33.Image = null;
                    MainForm.mainfrm.pictureBox34.Image = null;
                    MainForm.mainfrm.pictureBox35.Image = null;
                    MainForm.mainfrm.pictureBox36.Image = null;
                    MainForm.mainfrm.pictureBox5.Image = null;
                }
                else
                {

                    if (this.textBox1.Text.Trim() == "")
                    {
                        Child1.child.dskimg = null;
                        Child1.child.dummyimage = null;
                        MainForm.mainfrm.pictureBox33.BackgroundImage = null;
                        MainForm.mainfrm.pictureBox34.BackgroundImage = null;
                        MainForm.mainfrm.pictureBox35.BackgroundImage = null;
                        MainForm.mainfrm.pictureBox36.BackgroundImage = null;
                        MainForm.mainfrm.pictureBox5.BackgroundImage = null;
                        MainForm.mainfrm.pictureBox33.Image = null;
                        MainForm.mainfrm.pictureBox34.Image = null;
                        MainForm.mainfrm.pictureBox35.Image = null;
                        MainForm.mainfrm.pictureBox36.Image = null;
                        MainForm.mainfrm.pictureBox5.Image = null;
                    }
                }

                // This form's radioButton2 tiles the image on Child2 only, and radioButton3 tiles
                // it on both Child3 and Child4. Each Image.FromFile call loads its own copy, and a
                // missing or unreadable file throws here uncaught.
                if (this.radioButton2.Checked == true)
                {

                    if (this.textBox1.Text != "")
                    {
                        Child2.child2.dskimg = Image.FromFile(this.textBox1.Text);
                        Child2.child2.dummyimage = Image.FromFile(this.textBox1.Text);
                        Child2.child2.ctype = "Image";
                        Child2.child2.imgtext = this.textBox1.Text;
                        Child2.child2.imgfiller = "Tile";
                    }
                }
                else if (this.radioButton3.Checked == true)
                {
                    if (this.textBox1.Text != "")
                    {
                        Child3.child3.dskimg = Image.FromFile(this.textBox1.Text);
                        Child3.child3.dummyimage = Image.FromFile(this.textBox1.Text);
                        Child3.child3.ctype = "Image";
                        Child3.child3.imgtext = this.textBox1.Text;
                        Child3.child3.imgfiller = "Tile";
                        Child4.child4.dskimg = Image.FromFile(this.textBox1.Text);
                        Child4.child4.dummyimage = Image.FromFile(this.textBox1.Text);
                        Child4.child4.ctype = "Image";
                        Child4.child4.imgtext = this.textBox1.Text;
                        Child4.child4.imgfiller = "Tile";
                    }
                }

                // The details form's preview image is cleared before the new template loads.
                birthdayinvite.brdyinvite.pictureBox1.Image = null;
                // Loads the temp file written just above into the main form, then names the card
                // Document1 in the title and on Child1.
                MainForm.mainfrm.DeserializeData2(Application.StartupPath + "\\temp");
                MainForm.mainfrm.Text = MainForm.Software_Name + "(Document1)";
                Child1.child.filename = "Document1";
                if (statusflag == true)
                {
                    // Close, not Hide: under Mono a hidden modal form never re-enables its owner.
                    // FormClosed leaves the card alone while _Load_from_Template is set.
                    this.Close();
                    birthdayinvite.brdyinvite.pictureBox1.Image = null;
                    Child1.child.Show();
                    MainForm.mainfrm._enable = true;
                    // The temp file is deleted only in this branch. In the details-form branch it
                    // stays on disk.
                    if (System.IO.File.Exists(Application.StartupPath + "\\temp"))
                    {
                        System.IO.File.Delete(Application.StartupPath + "\\temp");
                    }


                    MainForm.mainfrm.panel1.Invalidate();
                    MainForm.mainfrm.panel1.PerformLayout();

                    // The layout is refreshed and the main form switches to tabPage2 once the card
                    // is shown.
                    MainForm.mainfrm.tabControl6.SelectedTab = MainForm.mainfrm.tabPage2;
                }
                else
                {
                    // No document was open: the details form's eleven text boxes are enabled and
                    // its stored texts and flags are reset, so nothing from an earlier invitation
                    // carries over.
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

                    birthdayinvite.brdyinvite.birthdate = "";
                    birthdayinvite.brdyinvite.time = "";
                    birthdayinvite.brdyinvite.txt = "";
                    birthdayinvite.brdyinvite.txt1 = "";
                    birthdayinvite.brdyinvite.txt2 = "";
                    birthdayinvite.brdyinvite.txt3 = "";
                    birthdayinvite.brdyinvite.bride = "";
                    birthdayinvite.brdyinvite.groom = "";
                    birthdayinvite.brdyinvite.table = "";
                    birthdayinvite.brdyinvite.colorchange = false;
                    Setting.set.textBox1.Clear();

                    // _enable stays false while the details dialog is open. ShowDialog blocks
                    // until that dialog closes.
                    MainForm.mainfrm._enable = false;
                    this.Close();
                    birthdayinvite.brdyinvite.templateflag = true;
                    showinvitation();

                    birthdayinvite.brdyinvite.Owner = this;
                    birthdayinvite.brdyinvite.ShowDialog();
                    // The template is on the card whichever button closed the details form.
                    MainForm.mainfrm._enable = true;
                    MainForm.mainfrm.enableControls();
                }
                // Three separate checks on temp's radio buttons set the fold layout. radioButton1
                // gives "Front" with only the front side, radioButton2 gives "HalfTop" with front
                // and back, and radioButton3 gives "QuaterTop" with all four sides. In every case
                // the front button is highlighted. If none is checked, the side buttons keep their
                // earlier state.
                if (temp.radioButton1.Checked == true)
                {
                    Child1.child.cardside = "Front";
                    MainForm.mainfrm.toolStripButton_Front.Enabled = true;
                    MainForm.mainfrm.toolStripButton_In_Left.Enabled = false;
                    MainForm.mainfrm.toolStripButton_In_Rite.Enabled = false;
                    MainForm.mainfrm.toolStripButton_Back.Enabled = false;

                    MainForm.mainfrm.frontToolStripMenuItem.Enabled = true;
                    MainForm.mainfrm.insideLeftToolStripMenuItem.Enabled = false;
                    MainForm.mainfrm.insideRightToolStripMenuItem.Enabled = false;
                    MainForm.mainfrm.backToolStripMenuItem.Enabled = false;

                    MainForm.mainfrm.toolStripButton_Front.BackColor = SystemColors.ActiveCaption;
                    MainForm.mainfrm.toolStripButton_In_Left.BackColor = Color.Transparent;
                    MainForm.mainfrm.toolStripButton_In_Rite.BackColor = Color.Transparent;
                    MainForm.mainfrm.toolStripButton_Back.BackColor = Color.Transparent;

                    MainForm.mainfrm.toolStripButton_Front.Visible = true;
                    MainForm.mainfrm.toolStripButton_In_Left.Visible = false;
                    MainForm.mainfrm.toolStripButton_In_Rite.Visible = false;
                    MainForm.mainfrm.toolStripButton_Back.Visible = false;

                }
                if (temp.radioButton2.Checked == true)
                {
                    Child1.child.cardside = "HalfTop";
                    MainForm.mainfrm.toolStripButton_Front.Enabled = true;
                    MainForm.mainfrm.toolStripButton_In_Left.Enabled = false;
                    MainForm.mainfrm.toolStripButton_In_Rite.Enabled = false;
                    MainForm.mainfrm.toolStripButton_Back.Enabled = true;

                    MainForm.mainfrm.frontToolStripMenuItem.Enabled = true;
                    MainForm.mainfrm.insideLeftToolStripMenuItem.Enabled = false;
                    MainForm.mainfrm.insideRightToolStripMenuItem.Enabled = false;
                    MainForm.mainfrm.backToolStripMenuItem.Enabled = true;

                    MainForm.mainfrm.toolStripButton_Front.BackColor = SystemColors.ActiveCaption;
                    MainForm.mainfrm.toolStripButton_In_Left.BackColor = Color.Transparent;
                    MainForm.mainfrm.toolStripButton_In_Rite.BackColor = Color.Transparent;
                    MainForm.mainfrm.toolStripButton_Back.BackColor = Color.Transparent;

                    MainForm.mainfrm.toolStripButton_Front.Visible = true;
                    MainForm.mainfrm.toolStripButton_In_Left.Visible = false;
                    MainForm.mainfrm.toolStripButton_In_Rite.Visible = false;
                    MainForm.mainfrm.toolStripButton_Back.Visible = true;

                }
                if (temp.radioButton3.Checked == true)
                {
                    Child1.child.cardside = "QuaterTop";
                    MainForm.mainfrm.toolStripButton_Front.Enabled = true;
                    MainForm.mainfrm.toolStripButton_In_Left.Enabled = true;
                    MainForm.mainfrm.toolStripButton_In_Rite.Enabled = true;
                    MainForm.mainfrm.toolStripButton_Back.Enabled = true;

                    MainForm.mainfrm.frontToolStripMenuItem.Enabled = true;
                    MainForm.mainfrm.insideLeftToolStripMenuItem.Enabled = true;
                    MainForm.mainfrm.insideRightToolStripMenuItem.Enabled = true;
                    MainForm.mainfrm.backToolStripMenuItem.Enabled = true;

                    MainForm.mainfrm.toolStripButton_Front.BackColor = SystemColors.ActiveCaption;
                    MainForm.mainfrm.toolStripButton_In_Left.BackColor = Color.Transparent;
                    MainForm.mainfrm.toolStripButton_In_Rite.BackColor = Color.Transparent;
                    MainForm.mainfrm.toolStripButton_Back.BackColor = Color.Transparent;

                    MainForm.mainfrm.toolStripButton_Front.Visible = true;
                    MainForm.mainfrm.toolStripButton_In_Left.Visible = true;
                    MainForm.mainfrm.toolStripButton_In_Rite.Visible = true;
                    MainForm.mainfrm.toolStripButton_Back.Visible = true;
                }


                // Lifts the text labels above the other controls, then re-adds the rulers that
                // panel1 lost when indexchange cleared it.
                MyCorrectBringToFrontTemplate_Function(Child1.child);
                MainForm.mainfrm.panel1.Controls.Add(MainForm.mainfrm.hRuler1);
                MainForm.mainfrm.panel1.Controls.Add(MainForm.mainfrm.hRuler2);
                MainForm.mainfrm._Chnage = false;
                // The flag is cleared again at the end of a complete apply, as it is on Cancel
                // above.
                _Load_from_Template = false;

            }
        }


        /// <summary>
        /// Gives each "TextLabel" control a TabIndex above the current highest value and brings it
        /// to the front. Labels are handled in collection order, so the last one ends up topmost.
        /// Indexes go up in steps of 10: if the highest value is 35, three labels get 45, 55 and
        /// 65. Every control on Side must be a UserControl2 for the foreach cast to succeed.
        /// </summary>
        private void MyCorrectBringToFrontTemplate_Function(Child1 Side)
        {
            int UserControlHighestTabIndex = MainForm.mainfrm.Get_Highest_Tab_Value_Bring_To_Front(Side);
            UserControlHighestTabIndex = UserControlHighestTabIndex + 10;
            foreach (UserControl2 NewUserControl in Side.Controls)
            {
                if (NewUserControl.Name == "TextLabel")
                {
                    NewUserControl.TabIndex = UserControlHighestTabIndex;
                    NewUserControl.BringToFront();
                    UserControlHighestTabIndex = UserControlHighestTabIndex + 10;
                }
            }
        }
    }
}
