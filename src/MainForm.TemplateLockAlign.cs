/*
 * Loads a saved template file onto the first design surface. It also sets a background image on
 * whichever design surfaces are showing, closes the document by resetting all four surfaces, and
 * resets watermark settings. Finally, it locks, unlocks and edge-aligns the control selected on a
 * surface. The four surfaces (Child1.child to Child4.child4) are shared singletons placed into
 * panel1, and each method acts on every surface that panel1 currently contains. Locking works
 * through two pieces of shared state: each surface's lockcontrols list and the control's enable
 * flag. The alignment methods read that flag and refuse to move a locked control, so lockcont and
 * unlockcontrols decide what alignleft and alignright may touch.
 */
using System.Linq;
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using JalsaDex.Controls;
using System.Runtime.Serialization.Formatters.Binary;
using System.Collections.Generic;
using BarcodeLib;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Threading;
using System.Drawing.Text;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace JalsaDex
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        #region DeserialTemp For TemplateButton

        /// <summary>
        /// Rebuilds the first surface from file s1. The file is read in a fixed order as four
        /// Template objects followed by four Template1 objects, and this order must match the order
        /// in which they were written. Controls are rebuilt from the first Template only. The first
        /// Template1 supplies a surface record and the zoom settings. The index argument only
        /// shifts Wingdingsfont controls. On success Dirty is cleared; on any failure the method
        /// returns without a message.
        /// </summary>
        public void DesereilTemp_For_TemplateButton(string s1, int index)
        {
            #region try
            try
            {
                #region InitialiseCode
                // The previous document's controls are about to be discarded, so the lock lists
                // are emptied first. Otherwise they would keep references to controls that no
                // longer sit on any surface.
                lockcontrols.Clear();
                lockcontrols2.Clear();
                lockcontrols3.Clear();
                lockcontrols4.Clear();
                dynamicflag = false;
                // All four surfaces are emptied, but only Child1.child is put back into panel1, so
                // a loaded template always lands on the first surface.
                Child1.child.Controls.Clear();
                Child2.child2.Controls.Clear();
                Child3.child3.Controls.Clear();
                Child4.child4.Controls.Clear();
                removegraphics();
                panel1.Controls.Clear();
                panel1.Visible = true;
                panel1.Controls.Add(Child1.child);
                // These instances are placeholders. Deserialization replaces each of them, and if
                // it throws partway the inner catch swallows the error.
                Template t1 = new Template();
                Template t2 = new Template();
                Template t3 = new Template();
                Template t4 = new Template();
                Template1 t5 = new Template1();
                Template1 t6 = new Template1();
                Template1 t7 = new Template1();
                Template1 t8 = new Template1();

                // The stream is opened outside the inner try. A missing or unreadable path
                // therefore ends in the outer catch after the surfaces have already been cleared,
                // leaving an empty first surface.
                FileStream fs = new FileStream(s1, FileMode.Open, FileAccess.Read);
                #endregion

                #region try
                try
                {
                    #region deserial
                    // Types are resolved through DesignBinder. Each Deserialize call consumes the
                    // next object in the stream, so the casts must follow the write order exactly,
                    // or the cast fails and the inner catch ends the load.
                    BinaryFormatter formatter = new BinaryFormatter { Binder = new DesignBinder() };
                    t1 = (Template)formatter.Deserialize(fs);
                    t2 = (Template)formatter.Deserialize(fs);
                    t3 = (Template)formatter.Deserialize(fs);
                    t4 = (Template)formatter.Deserialize(fs);

                    t5 = (Template1)formatter.Deserialize(fs);
                    t6 = (Template1)formatter.Deserialize(fs);
                    t7 = (Template1)formatter.Deserialize(fs);
                    t8 = (Template1)formatter.Deserialize(fs);

                    // The first Template1 record is handed to the first surface before any
                    // controls are added to it.
                    Child1.child.retchildrecord1(t5, true, abc);

                    // The stream is only closed here, after all eight objects have been read
                    // successfully.
                    fs.Close();
                    fs.Dispose();
                    #endregion
                    #region foreach
                    #region Control

                    JalsaDex.Controls.UserControl2 c;
                    // Each Classinputstore entry in t1 describes one control. The factory builds
                    // the control from its stored name, font text, font type and word text, and
                    // every saved property is then copied onto it.
                    foreach (Classinputstore a in t1)
                    {
                        #region setcontrol
                        c = ControlFactory.CreateControltemp(a.Name, a.fonttext, a.fonttype, a.WordText);
                        #endregion

                        #region null null
                        // Entries whose built control is named TextLabel are skipped entirely and
                        // never added to the surface.
                        if (c.Name != "TextLabel")
                        {
                            #region picture
                            // This is a reference comparison, so the picture branch runs only when
                            // the factory returned the UserControl_picbox.picbox instance itself.
                            if (c == UserControl_picbox.picbox)
                            {
                                // The extension found in the stored path picks which files under
                                // the startup folder are searched, recursively. If the path
                                // contains none of the three extensions, filePaths keeps whatever
                                // list it held from an earlier call.
                                if (a.Imagepath.Contains(".dld"))
                                {
                                    filePaths = Directory.GetFiles(Application.StartupPath, "*.dld", SearchOption.AllDirectories);
                                }
                                if (a.Imagepath.Contains(".png"))
                                {
                                    filePaths = Directory.GetFiles(Application.StartupPath, "*.png", SearchOption.AllDirectories);
                                }
                                if (a.Imagepath.Contains(".gif"))
                                {
                                    filePaths = Directory.GetFiles(Application.StartupPath, "*.gif", SearchOption.AllDirectories);
                                }

                                #region not null
                                // The stored path is matched by file name only. For example, a
                                // stored "D:\old\logo.png" matches any logo.png under the startup
                                // folder. If several files match, the last one in the enumeration
                                // becomes imgpath.
                                if (filePaths != null)
                                {
                                    foreach (string f in filePaths)
                                    {
                                        FileInfo fi = new FileInfo(f);
                                        FileInfo fi1 = new FileInfo(a.Imagepath);
                                        string s2 = fi.Name;
                                        string s3 = fi1.Name;
                                        if (s2 == s3)
                                        {
                                            c.imgpath = f;
                                        }
                                    }
                                }
                                #endregion

                                c.BackgroundImage = a.ControlImage;
                                // When no file name matched, imgpath falls back to the path stored
                                // in the record.
                                if (c.imgpath == null)
                                {
                                    c.imgpath = a.Imagepath;
                                }
                                if (a.Image != null)
                                {
                                    c.image = a.Image;
                                }
                            }
                            #endregion
                            #region bckgd image

                            // The && operator binds tighter than ||, so each shape name is tested
                            // together with its own a.Image null check. The shape's image and path
                            // are restored only when the record carries an image.
                            if (c.Name == "UserControlrec" && a.Image != null || c.Name == "UserControl1" && a.Image != null ||
                c.Name == "Arc" && a.Image != null || c.Name == "UserControl_traingle" && a.Image != null || c.Name == "RoundedRec" && a.Image != null ||
                c.Name == "Wingdingsfont" && a.Image != null || c.Name == "UserControl_star" && a.Image != null || c.Name == "wordart" && a.Image != null ||
                c.Name == "Pieshape" && a.Image != null || c.Name == "Diamond" && a.Image != null || c.Name == "CustomPolygon" && a.Image != null)
                            {
                                c.BackgroundImage = a.ControlImage;
                                c.img = a.Image;
                                c.imgpath = a.Imagepath;
                            }
                            #endregion
                            #region step by step desserialization

                            // Properties are copied one by one. Several are assigned twice, and
                            // the later assignment wins. toolbordercheck ends as ctrlbordrchk,
                            // stringalign as textalign, txtautochk as textautochk, and
                            // dupshdw1/dupshdw2 as the shadow angles.
                            c.Name = a.Name;
                            c.toolbordercheck = a.toolbordrchk;
                            c.stringalign = a.stringalign;
                            c.txtautochk = a.wrap;
                            c.txtshrink = a.shrink;
                            c.dupshdw1 = a.dupshdwangle1;
                            c.dupshdw2 = a.dupshdwangle2;
                            c.barchk = a.barcodechk;
                            c.pencilshape = a.pencilshapes;
                            c.duptxtfont = a.duptxtfont;
                            c.Width = a.Width;
                            c.Height = a.Height;
                            c.ID = a.Id;
                            c.Location = a.Loc;
                            c._wordtext = a.WordText;
                            c.Color = a.Color;
                            c.color1 = a.tbcolor1;
                            c.color2 = a.tbcolor2;
                            c.Borderwidth = a.borwidth;
                            c.Dashstyle = a.borstyle;
                            c.Hatch = a.hatch;
                            c.hatchstyle = a.hatchstyle;
                            c.rotate = a.trotateangle;
                            c.transparency = a.transparency;
                            c.gradientrotate = a.grayangle;
                            c.Control = a.controlstatus;
                            c.backangle = a.bangle;
                            c.backcolor1 = a.bcolor1;
                            c.backcolor2 = a.bcolor2;
                            c.Bordercheck = a.bordercheck;
                            c.Bordercolor1 = a.bordercolor;
                            // Either branch leaves Borderwidth1 equal to a.borderwidth, including
                            // the zero case.
                            if (a.borderwidth == 0)
                            {
                                c.Borderwidth1 = 0;
                            }
                            if (a.borderwidth != 0)
                            {
                                c.Borderwidth1 = a.borderwidth;
                            }

                            c.Borderstyle1 = a.borderstyle;
                            c.forangle = a.fangle;
                            c.forcolor1 = a.fcolor1;
                            c.forcolor2 = a.fcolor2;
                            c.textfont = a.font;
                            // When the record has no duplicate text font, the main font is used in
                            // its place.
                            if (a.duptxtfont != null)
                            {
                                c.duptxtfont = a.duptxtfont;
                            }
                            else
                            {
                                c.duptxtfont = a.font;
                            }
                            c.Text1 = a.text;
                            c.RotationAngle1 = a.rotateangle;
                            c.Forcolorstyle = a.Forstyle;
                            c.Backcolorstyle = a.Backstyle;
                            c.toolbordercheck = a.ctrlbordrchk;
                            c.Wingfonttext = a.fonttext;
                            c.Wingfontname = a.fonttype;
                            c.Brightness = a.bright;
                            c.Gamma = a.gamma;
                            c.Contrast = a.contrast;
                            c.Hue = a.hue;
                            c.gray = a.gray;
                            c.invert = a.invert;
                            c.fliphorizontal = a.fliphorizontal;
                            c.flipvertical = a.flipvertical;
                            c.Picturebordercheck = a.picturecheck;

                            c.baralign = a.baralign;
                            c.barlblloc = a.barlblloc;
                            c.barsource = a.barsource;
                            c.bardataset = a.bardataset;
                            c.barencode = a.barencode;
                            c.barrotate = a.barrotate;
                            c.bardata = a.bartable;
                            c.barsize = a.barsize;

                            // A record without a rotation type defaults to "Rotate"; otherwise the
                            // stored value is kept.
                            if (a.textrotatetype == null)
                            {
                                c.textOrientation = "Rotate";
                            }
                            if (a.textrotatetype != null)
                            {
                                c.textOrientation = a.textrotatetype;
                            }
                            c.shadowcheck = a.shdwcheck;
                            c.shdwangle1 = a.shdwangle1;
                            c.shdwangle2 = a.shdwangle2;
                            // The duplicate shadow angles are overwritten with the actual shadow
                            // angles, replacing the dupshdwangle values assigned earlier.
                            c.dupshdw1 = c.shdwangle1;
                            c.dupshdw2 = c.shdwangle2;
                            c.shdwcolr = a.shdwclr;
                            c.linecolor = a.linecolor;
                            c.startcap = a.startcap;
                            c.endcap = a.endcap;
                            c.linedirection = a.linedir;
                            c.linepoint1 = a.linepoint1;
                            c.linepoint2 = a.linepoint2;
                            c.toolbordercheck = a.ctrlbordrchk;
                            c.stringalign = a.textalign;
                            c.txtautochk = a.textautochk;
                            c.arcstartangle = a.arcstartangle;
                            c.arcsweepangle = a.arcsweepangle;
                            c.identification = a.identification;
                            // Control was copied from controlstatus above, but it always ends as
                            // false for every loaded control.
                            c.Control = false;
                            // A saved enable of false loads the control as locked for alignment.
                            // However, unlockcontrols re-enables only controls found in
                            // lockcontrols, which this method leaves empty.
                            c.enable = a.Enable;

                            #endregion
                            #region move controls to other zone

                            // Wingdingsfont controls are shifted by fixed offsets for certain
                            // index values, and all other controls keep their stored location. For
                            // example, with index 87 a control stored at (200, 100) ends at (170,
                            // 150).
                            if (index == 110 && c.Name == "Wingdingsfont")
                            {
                                c.Location = new Point(c.Location.X - 50, c.Location.Y);
                            }
                            if (index == 105 && c.Name == "Wingdingsfont")
                            {
                                c.Location = new Point(c.Location.X, c.Location.Y + 50);
                            }
                            if (index == 97 && c.Name == "Wingdingsfont")
                            {
                                c.Location = new Point(c.Location.X, c.Location.Y + 50);
                            }
                            if (index == 87 && c.Name == "Wingdingsfont")
                            {
                                c.Location = new Point(c.Location.X - 30, c.Location.Y + 50);
                            }
                            if (index == 70 && c.Name == "Wingdingsfont")
                            {
                                c.Location = new Point(c.Location.X - 50, c.Location.Y);
                            }
                            if (index == 33 && c.Name == "Wingdingsfont")
                            {
                                c.Location = new Point(c.Location.X - 40, c.Location.Y);
                            }
                            if (index == 18 && c.Name == "Wingdingsfont")
                            {
                                c.Location = new Point(c.Location.X, c.Location.Y + 50);
                            }
                            #endregion

                            // Controls are added to the first surface in the order they appear in
                            // t1, which also sets their z-order.
                            Child1.child.Controls.Add(c);
                            c.Show();
                        }
                        #endregion
                    }

                    #region Input

                    // Each input record applies a zoom to the first surface. If there are several
                    // records, the last call decides the final zoom.
                    foreach (input i in t5)
                    {
                        Child1.child.ZoomInOutfittowindow(i.currentsize, i.fitwindwsize);
                    }
                    #endregion

                    #endregion
                    #endregion

                    // Dirty is cleared only when every step above succeeded, so a freshly loaded
                    // template is not treated as changed.
                    Dirty = false;

                }
                #endregion
                #region catch (Exception es)
                catch (Exception es)
                {
                }
                #endregion
            }
            #endregion
            #region catch (Exception ex)
            catch (Exception ex)
            {
            }
            #endregion
        }

        #endregion

        #region Select Backimage
        /// <summary>
        /// Lets the user pick an image file under 1 MB, resizes it through
        /// MyGetSet.SET_IMAGE_DIMENSION, and passes the image and its path to every surface that
        /// panel1 currently holds. Too-large or unreadable files produce a message box and change
        /// nothing.
        /// </summary>
        public void selectbackimage()
        {
            OpenFileDialog saveFileDialog1 = new OpenFileDialog();
            // The zoom box is restored to tempcurrentzoom before the dialog opens.
            tZoom.Text = tempcurrentzoom;
            saveFileDialog1.FileName = "";
            saveFileDialog1.Filter = "Image Files(*.png;*.jpg;*.jpeg;*.gif;*.bmp;*.ico;.*tiff;.*.tif)|*.png;*.jpg;*.jpeg;*.gif;*.bmp;*.ico;*.tiff;*.tif | PNG files (*.png)|*.png|JPG files (*.jpg)|*.jpg|JPEG files (*.jpeg)|*.jpeg|GIF files (*.gif)|*.gif|ICON(*.ico)|*.ico|BMP files(*.bmp)|*.bmp|TIFF files(*.tiff)|*.tiff|TIF files(*.tif)|*.tif";
            if (saveFileDialog1.ShowDialog(this) != DialogResult.Cancel)
            {
                try
                {
                    if (saveFileDialog1.FileName.Trim() != "")
                    {
                        FileInfo finfo = new FileInfo(saveFileDialog1.FileName);
                        // The division is integer division on the long length, done before the
                        // conversion to double. A file of 1,048,575 bytes gives 0 and is accepted.
                        // A file of 1,048,576 bytes gives 1 and is rejected, and a 2.5 MB file
                        // gives 2.
                        double Megabytes = finfo.Length / (1024 * 1024);
                        int abc = Convert.ToInt32(Megabytes);

                        if (abc < 1)
                        {
                            // Image.FromFile throws for files GDI+ cannot read as images, and such
                            // failures end in the catch below as "Invalid Image File."
                            Image im = System.Drawing.Image.FromFile(saveFileDialog1.FileName);
                            im = MyGetSet.SET_IMAGE_DIMENSION(im);
                            // label1 holds the chosen path, and that text is what the surfaces
                            // receive as the image path.
                            label1.Text = saveFileDialog1.FileName;
                            string path = label1.Text;
                            #region get image
                            // Each surface is checked on its own, so every surface present in
                            // panel1 receives the same image and path.
                            if (panel1.Controls.Contains(Child1.child))
                            {
                                Child1.child.getdesktopimg(im, path);
                            }

                            if (panel1.Controls.Contains(Child2.child2))
                            {
                                Child2.child2.getdesktopimg(im, path);
                            }

                            if (panel1.Controls.Contains(Child3.child3))
                            {
                                Child3.child3.getdesktopimg(im, path);
                            }
                            if (panel1.Controls.Contains(Child4.child4))
                            {
                                Child4.child4.getdesktopimg(im, path);
                            }

                            #endregion
                        }
                        else
                        {
                            MessageBox.Show(this, ("Image Size is too large." + "\n" + "You can browse image maximum of 1MB"), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    else { MessageBox.Show(this, "Invalid Image File.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); }                }
                catch (Exception es)
                {
                    MessageBox.Show(this, "Invalid Image File.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }

            // The dialog is disposed and a full garbage collection is requested after every call,
            // whether or not an image was chosen.
            saveFileDialog1.Dispose();
            saveFileDialog1 = null;
            GC.Collect();
        }

        #endregion       


        #region Close Document
        //close document
        public bool closedoc()
        {
            // CloseDocument decides whether closing goes ahead. When it returns false, nothing is
            // reset and the caller gets false; otherwise the whole reset below runs and true is
            // returned.
            if (CloseDocument() == false)
            {
                return false;
            }
            dirty = false;
            panel1.Controls.Clear();
            Child1.child.controlflag = false;
            Child2.child2.controlflag = false;
            Child3.child3.controlflag = false;
            Child4.child4.controlflag = false;

            // The preview picture boxes lose their images so nothing from the closed document
            // remains on screen.
            pictureBox33.BackgroundImage = null;
            pictureBox34.BackgroundImage = null;
            pictureBox35.BackgroundImage = null;
            pictureBox36.BackgroundImage = null;
            pictureBox5.BackgroundImage = null;

            Child1.child.contextMenuStrip1.Hide();
            Child1.child.contextMenuStrip2.Hide();

            // All controls are removed from all four surfaces, and then every surface is detached
            // from panel1, which is hidden until a document is shown again.
            Child1.child.Controls.Clear();
            Child2.child2.Controls.Clear();
            Child3.child3.Controls.Clear();
            Child4.child4.Controls.Clear();

            panel1.Controls.Remove(Child1.child);
            panel1.Controls.Remove(Child2.child2);
            panel1.Controls.Remove(Child3.child3);
            panel1.Controls.Remove(Child4.child4);
            panel1.Visible = false;
            panel12.Controls.Remove(panel7);

            // The four side buttons stay disabled until other code enables them again.
            toolStripButton_Front.Enabled = false;
            toolStripButton_In_Left.Enabled = false;
            toolStripButton_In_Rite.Enabled = false;
            toolStripButton_Back.Enabled = false;

            dynamicflag = false;
            gridview = false;
            gridview2 = false;
            gridview3 = false;
            gridview4 = false;
            #region template reset

            // Each surface's template list and undo lists are emptied, so undo cannot bring back
            // controls from the closed document.
            Child1.child.temp.Clear();
            Child2.child2.temp1.Clear();
            Child3.child3.temp2.Clear();
            Child4.child4.temp3.Clear();

            //Undo Template
            undotemp.Clear();
            undotemp1.Clear();
            undotemp2.Clear();
            undotemp3.Clear();


            #endregion

            // Selections and the copy buffer are cleared on every surface, so later lock, unlock
            // and align calls find no selected control.
            datasettxt = "";
            copypastecontrol = null;
            Child1.child.selectcontrol = null;
            Child2.child2.selectcontrol = null;
            Child3.child3.selectcontrol = null;
            Child4.child4.selectcontrol = null;

            Child1.child.controlflag = false;
            Child2.child2.controlflag = false;
            Child3.child3.controlflag = false;
            Child4.child4.controlflag = false;

            messagetemplate.mesgfrm.msgflag = false;
            copypastecontrol = null;
            Child1.child.Cursor = Cursors.Arrow;
            Child2.child2.Cursor = Cursors.Arrow;
            Child3.child3.Cursor = Cursors.Arrow;
            Child4.child4.Cursor = Cursors.Arrow;
            #region watermark reset

            Child1.child.watermarktext = "";
            Child2.child2.watermarktext = "";
            Child3.child3.watermarktext = "";
            Child4.child4.watermarktext = "";

            // Each surface gets the same fixed values back: stddisc1 40, stddisc2 80, mindisc1 60,
            // mindisc2 120.
            Child1.child.stddisc1 = 40;
            Child1.child.stddisc2 = 80;
            Child1.child.mindisc1 = 60;
            Child1.child.mindisc2 = 120;

            Child2.child2.stddisc1 = 40;
            Child2.child2.stddisc2 = 80;
            Child2.child2.mindisc1 = 60;
            Child2.child2.mindisc2 = 120;

            Child3.child3.stddisc1 = 40;
            Child3.child3.stddisc2 = 80;
            Child3.child3.mindisc1 = 60;
            Child3.child3.mindisc2 = 120;

            Child4.child4.stddisc1 = 40;
            Child4.child4.stddisc2 = 80;
            Child4.child4.mindisc1 = 60;
            Child4.child4.mindisc2 = 120;

            #endregion

            tabControl1.SelectedIndex = 0;
            // newdocument1 runs only after every surface, list and watermark has been reset.
            watermarkreset();
            savefile2 = "";
            newdocument1();
            panel1.Refresh();
            pictureBox5.Image = null;
            // The active export side returns to Front and the in-process flag is cleared.
            MyActiveSide = Export_Side.Front;
            _IN_Process = false;
            tabPage16.Refresh();
            // The zoom text always ends with a percent sign. For example, "100" becomes "100%",
            // and "100%" is left unchanged.
            if (!tZoom.Text.Contains("%"))
            {
                tZoom.Text += "%";
            }
            return true;
        }

        #endregion

        #region WaterMarking Restart

        //reset watermark documents
        public void watermarkreset()
        {
            #region child1

            // All four surfaces get identical watermark defaults: no text, path or image,
            // watermark turned off, a 12-point regular font, "Center" position and black colour. A
            // new Font object is created for each surface on every call.
            Child1.child.watermarktext = "";
            Child1.child.watermarkpath = "";
            Child1.child.watermarkcheck = false;
            Child1.child.watermarkfont = new Font("Ariel", 12f, FontStyle.Regular);
            Child1.child.watermarkimage = null;
            Child1.child.watermarkposition = "Center";
            Child1.child.watermrkclr = System.Drawing.Color.Black;

            #endregion
            #region child2

            Child2.child2.watermarktext = "";
            Child2.child2.watermarkpath = "";
            Child2.child2.watermarkcheck = false;
            Child2.child2.watermarkfont = new Font("Ariel", 12f, FontStyle.Regular);
            Child2.child2.watermarkimage = null;
            Child2.child2.watermarkposition = "Center";
            Child2.child2.watermrkclr = System.Drawing.Color.Black;
            #endregion
            #region child3

            Child3.child3.watermarktext = "";
            Child3.child3.watermarkpath = "";
            Child3.child3.watermarkcheck = false;
            Child3.child3.watermarkfont = new Font("Ariel", 12f, FontStyle.Regular);
            Child3.child3.watermarkimage = null;
            Child3.child3.watermarkposition = "Center";
            Child3.child3.watermrkclr = System.Drawing.Color.Black;
            #endregion
            #region child4

            Child4.child4.watermarktext = "";
            Child4.child4.watermarkpath = "";
            Child4.child4.watermarkcheck = false;
            Child4.child4.watermarkfont = new Font("Ariel", 12f, FontStyle.Regular);
            Child4.child4.watermarkimage = null;
            Child4.child4.watermarkposition = "Center";
            Child4.child4.watermrkclr = System.Drawing.Color.Black;
            #endregion
        }

        #endregion

        #region Lockcont

        //Lock controls
        public void lockcont()
        {
            #region try
            // For every surface in panel1 that has a selection, the selection handles are removed,
            // the control's enable flag is set to false, the control is added to that surface's
            // lock list, and changeback runs. Any exception is shown in a message box with its
            // text.
            try
            {
                #region null
                if (panel1.Controls.Contains(Child1.child) && Child1.child.selectcontrol != null)
                {
                    PickBox.picbox.removehandles();
                    Child1.child.selectcontrol.enable = false;
                    // The list is not checked for duplicates. Locking the same control twice adds
                    // it twice, and a single unlock then re-enables it while one entry stays in
                    // the list.
                    lockcontrols.Add(Child1.child.selectcontrol);
                    changeback();

                }

                if (panel1.Controls.Contains(Child2.child2) && Child2.child2.selectcontrol != null)
                {
                    PickBox.picbox.removehandles();
                    lockcontrols2.Add(Child2.child2.selectcontrol);
                    Child2.child2.selectcontrol.enable = false;
                    changeback();
                }
                if (panel1.Controls.Contains(Child3.child3) && Child3.child3.selectcontrol != null)
                {
                    PickBox.picbox.removehandles();
                    lockcontrols3.Add(Child3.child3.selectcontrol);
                    Child3.child3.selectcontrol.enable = false;
                    changeback();
                }
                if (panel1.Controls.Contains(Child4.child4) && Child4.child4.selectcontrol != null)
                {
                    PickBox.picbox.removehandles();
                    lockcontrols4.Add(Child4.child4.selectcontrol);
                    Child4.child4.selectcontrol.enable = false;
                    changeback();
                }

                #endregion
                mainfrm.Refresh();
            }
            #endregion
            #region catch (Exception ex)
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            #endregion
        }

        #endregion
        #region Unlock Control

        public void unlockcontrols()
        {
            #region try
            try
            {
                #region null

                if (panel1.Controls.Contains(Child1.child) && Child1.child.selectcontrol != null)
                {
                    // The loop searches by reference for the selected control in that surface's
                    // lock list. A selected control that is not in the list is left unchanged,
                    // even if its enable flag is false.
                    foreach (UserControl2 c in lockcontrols)
                    {
                        if (Child1.child.selectcontrol == c)
                        {
                            Child1.child.selectcontrol.enable = true;
                            // The break is required. Removing from the list while foreach is still
                            // enumerating it would make the next iteration throw
                            // InvalidOperationException.
                            lockcontrols.Remove(c);
                            break;
                        }
                    }
                }

                if (panel1.Controls.Contains(Child2.child2) && Child2.child2.selectcontrol != null)
                {
                    foreach (UserControl2 c in lockcontrols2)
                    {
                        if (Child2.child2.selectcontrol == c)
                        {
                            Child2.child2.selectcontrol.enable = true;
                            lockcontrols2.Remove(c);
                            break;
                        }
                    }
                }
                if (panel1.Controls.Contains(Child3.child3) && Child3.child3.selectcontrol != null)
                {
                    foreach (UserControl2 c in lockcontrols3)
                    {
                        if (Child3.child3.selectcontrol == c)
                        {
                            Child3.child3.selectcontrol.enable = true;
                            lockcontrols3.Remove(c);
                            break;
                        }
                    }
                }

                if (panel1.Controls.Contains(Child4.child4) && Child4.child4.selectcontrol != null)
                {
                    foreach (UserControl2 c in lockcontrols4)
                    {
                        if (Child4.child4.selectcontrol == c)
                        {
                            Child4.child4.selectcontrol.enable = true;
                            lockcontrols4.Remove(c);
                            break;
                        }
                    }
                }

                #endregion
                mainfrm.Refresh();
            }
            #endregion
            #region catch (Exception ex)
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            #endregion

        }
        #endregion

        #region Alignment
        //align left
        public void alignleft()
        {
            #region try
            // Moves the selected control of each showing surface to the surface's left edge,
            // keeping the Y that LocationOnClient reports. For example, a control reported at
            // (120, 75) moves to (0, 75). Locked controls are not moved, and a message asks the
            // user to unlock them.
            try
            {
                #region null

                if (panel1.Controls.Contains(Child1.child) && Child1.child.selectcontrol != null)
                {
                    #region enable
                    // The enable flag is false when lockcont locked the control or when it was
                    // loaded that way from a template.
                    if (Child1.child.selectcontrol.enable == true)
                    {
                        Point l = LocationOnClient(Child1.child.selectcontrol);
                        Child1.child.selectcontrol.Location = new Point(0, l.Y);
                        PickBox.picbox.Remove();
                        // Invalidating the parent surface makes it repaint with the control at its
                        // new position.
                        Child1.child.selectcontrol.Parent.Invalidate();
                    }
                    #endregion
                    #region enable flase
                    else
                    {
                        MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    #endregion
                }

                if (panel1.Controls.Contains(Child2.child2) && Child2.child2.selectcontrol != null)
                {
                    #region enable
                    if (Child2.child2.selectcontrol.enable == true)
                    {
                        Point l = LocationOnClient(Child2.child2.selectcontrol);
                        Child2.child2.selectcontrol.Location = new Point(0, l.Y);
                        PickBox.picbox.Remove();
                        Child2.child2.selectcontrol.Parent.Invalidate();
                    }
                    #endregion
                    #region enable flase
                    else
                    {
                        MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    #endregion
                }

                if (panel1.Controls.Contains(Child3.child3) && Child3.child3.selectcontrol != null)
                {
                    #region enable
                    if (Child3.child3.selectcontrol.enable == true)
                    {
                        Point l = LocationOnClient(Child3.child3.selectcontrol);
                        Child3.child3.selectcontrol.Location = new Point(0, l.Y);
                        PickBox.picbox.Remove();
                        Child3.child3.selectcontrol.Parent.Invalidate();
                    }
                    #endregion
                    #region enable false
                    else
                    {
                        MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    #endregion
                }


                if (panel1.Controls.Contains(Child4.child4) && Child4.child4.selectcontrol != null)
                {
                    #region enable
                    if (Child4.child4.selectcontrol.enable == true)
                    {
                        Point l = LocationOnClient(Child4.child4.selectcontrol);
                        Child4.child4.selectcontrol.Location = new Point(0, l.Y);
                        PickBox.picbox.Remove();
                        Child4.child4.selectcontrol.Parent.Invalidate();
                    }
                    #endregion
                    #region enable false
                    else
                    {
                        MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    #endregion
                }
                #endregion
            }
            #endregion
            #region catch (Exception ex)
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            #endregion
        }
        //align right
        public void alignright()
        {
            #region try
            // Moves the selected control of each showing surface so that its right side meets the
            // surface's right edge. For example, on a surface 800 wide, a control 150 wide gets X
            // 650 and keeps its Y. A control wider than the surface gets a negative X.
            try
            {
                #region null
                if (panel1.Controls.Contains(Child1.child) && Child1.child.selectcontrol != null)
                {

                    #region check enble
                    // As in alignleft, a locked control is not moved and the user is told to
                    // unlock it first.
                    if (Child1.child.selectcontrol.enable == true)
                    {
                        Point l = LocationOnClient(Child1.child.selectcontrol);
                        Child1.child.selectcontrol.Location = new Point(Child1.child.Width - Child1.child.selectcontrol.Width, l.Y);
                        PickBox.picbox.Remove();
                        Child1.child.selectcontrol.Parent.Invalidate();
                    }
                    #endregion
                    #region not enable
                    else
                    {
                        MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    #endregion
                }
                if (panel1.Controls.Contains(Child2.child2) && Child2.child2.selectcontrol != null)
                {
                    #region check enble
                    if (Child2.child2.selectcontrol.enable == true)
                    {
                        Point l = LocationOnClient(Child2.child2.selectcontrol);
                        Child2.child2.selectcontrol.Location = new Point(Child2.child2.Width - Child2.child2.selectcontrol.Width, l.Y);
                        PickBox.picbox.Remove();
                        Child2.child2.selectcontrol.Parent.Invalidate();

                    }
                    #endregion
                    #region not enable
                    else
                    {
                        MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    #endregion
                }

                if (panel1.Controls.Contains(Child3.child3) && Child3.child3.selectcontrol != null)
                {
                    #region check enble
                    if (Child3.child3.selectcontrol.enable == true)
                    {
                        Point l = LocationOnClient(Child3.child3.selectcontrol);
                        Child3.child3.selectcontrol.Location = new Point(Child3.child3.Width - Child3.child3.selectcontrol.Width, l.Y);
                        PickBox.picbox.Remove();
                        Child3.child3.selectcontrol.Parent.Invalidate();
                    }
                    #endregion
                    #region not enable
                    else
                    {
                        MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    #endregion
                }
                if (panel1.Controls.Contains(Child4.child4) && Child4.child4.selectcontrol != null)
                {
                    #region check enble
                    if (Child4.child4.selectcontrol.enable == true)
                    {
                        Point l = LocationOnClient(Child4.child4.selectcontrol);
                        Child4.child4.selectcontrol.Location = new Point(Child4.child4.Width - Child4.child4.selectcontrol.Width, l.Y);
                        PickBox.picbox.Remove();
                        Child4.child4.selectcontrol.Parent.Invalidate();
                    }
                    #endregion
                    #region not enable
                    else
                    {
                        MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    #endregion
                }

                #endregion
            }
            #endregion
            #region catch (Exception ex)
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }
            #endregion
        }
        #endregion
    }
}
