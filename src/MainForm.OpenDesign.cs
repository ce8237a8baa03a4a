/*
 * Loads a saved card design from a file and rebuilds it on the form's four side surfaces,
 * Child1.child to Child4.child4. DeserializeData2 first empties the lock lists, the side surfaces
 * and panel1. It then reads eight objects in a fixed order from one stream: four Template
 * collections of Classinputstore records, one per side, followed by four Template1 collections
 * whose entries are passed to retchildrecord1 and ZoomInOutfittowindow. Each record becomes a
 * UserControl2 that gets its images, display name and stored properties before being added to its
 * side, wired up, and listed in that side's lock list when disabled. A failure after the file
 * opens detaches the sides and reports an invalid file; a failure before that shows the exception
 * text.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Timers;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.Runtime.Serialization.Formatters.Binary;
using JalsaDex.Controls;
using System.Diagnostics.CodeAnalysis;
using System.IO.Compression;
using BarcodeLib;
using SystemColors = System.Drawing.SystemColors;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.Design.Serialization;

namespace JalsaDex
{
    public partial class MainForm : Form
    {


        /// <summary>
        /// Rebuilds all four sides from the design file at path s1. The file must hold exactly four
        /// Template objects followed by four Template1 objects, in side order 1 to 4. An object of
        /// the wrong type in any slot makes its cast throw, and a short file makes Deserialize
        /// throw; both end in the inner catch and the invalid-file message. Objects after the
        /// eighth are never read. Nothing is returned: the result is the rebuilt sides, the side
        /// buttons, the lock lists and the zoom fields.
        /// </summary>
        public void DeserializeData2(string s1)
        {
            // Covers what the inner handler does not: failures in the reset steps or in opening
            // the FileStream, such as a missing file under FileMode.Open, and any exception thrown
            // from inside the inner catch. These show the full exception text instead of the
            // invalid-file message.
            try
            {
                // Each of the four lists gathers the controls loaded with enable false, one list
                // per side. They are emptied first so that they hold only this file's locked
                // controls and keep no references to the controls about to be cleared off the
                // sides.
                lockcontrols.Clear();
                lockcontrols2.Clear();
                lockcontrols3.Clear();
                lockcontrols4.Clear();

                // Repaints toolStrip18 and marks the two buttons for redraw before the sides are
                // rebuilt.
                this.toolStrip18.Refresh();
                this.toolStripButton14.Invalidate();
                this.toolStripButton15.Invalidate();

                // dynamicflag is cleared for the loaded design and is not set again anywhere in
                // this method, whether the load succeeds or fails.
                this.dynamicflag = false;


                // abc is reset to empty only when none of the four side buttons is enabled;
                // otherwise it keeps its earlier value. Either way, the same abc is later handed
                // to the retchildrecord1 call of every side.
                if (!this.toolStripButton_Front.Enabled && !this.toolStripButton_In_Left.Enabled && !this.toolStripButton_In_Rite.Enabled && !this.toolStripButton_Back.Enabled)
                {
                    abc = "";
                }

                //Clear old controls
                Child1.child.Controls.Clear();
                // Every side surface is emptied. Controls left over from an earlier design would
                // otherwise sit next to the loaded ones, because the loops below only add controls
                // and never remove any.
                Child2.child2.Controls.Clear();
                Child3.child3.Controls.Clear();
                Child4.child4.Controls.Clear();
                // removegraphics runs after the sides are emptied and before they are detached
                // from panel1.
                removegraphics();
                // All four sides are detached, and only Child1 is added back below, so the first
                // side is the one on screen. Sides 2 to 4 are filled while they are not on the
                // panel.
                panel1.Controls.Remove(Child1.child);
                panel1.Controls.Remove(Child2.child2);
                panel1.Controls.Remove(Child3.child3);
                panel1.Controls.Remove(Child4.child4);

                // panel1 is made visible before loading starts. The inner catch detaches the sides
                // but does not hide panel1, so it stays visible after a failed load.
                panel1.Visible = true;
                panel1.Controls.Add(Child1.child);
                //Deserialize new controls
                Template a = new Template();
                // These instances are only placeholders. Each is replaced by the object read from
                // the file, and the catch path does not use them, so their initial contents never
                // reach a side.
                Template b = new Template();
                Template c = new Template();
                Template d = new Template();
                Template1 e = new Template1();
                Template1 f = new Template1();
                Template1 h = new Template1();
                Template1 i = new Template1();
                // The stream is opened outside the inner try. If opening fails, the inner cleanup
                // is skipped and control goes to the outer catch, which leaves Child1 on panel1
                // with no controls.
                FileStream fp = new FileStream(s1, FileMode.Open, FileAccess.Read);
                try
                {
                    // DesignBinder is set as the formatter's Binder, so every Deserialize call
                    // below resolves the stored types through it.
                    BinaryFormatter bp = new BinaryFormatter { Binder = new DesignBinder() };

                    // The eight calls read consecutive objects from the stream's current position:
                    // first the control lists of sides 1 to 4, then their Template1 records. If
                    // the file holds a Template1 where a Template is expected, the cast throws
                    // InvalidCastException.
                    a = (Template)bp.Deserialize(fp);
                    b = (Template)bp.Deserialize(fp);
                    c = (Template)bp.Deserialize(fp);
                    d = (Template)bp.Deserialize(fp);
                    e = (Template1)bp.Deserialize(fp);
                    f = (Template1)bp.Deserialize(fp);
                    h = (Template1)bp.Deserialize(fp);
                    i = (Template1)bp.Deserialize(fp);
                    // Each side receives its Template1 through retchildrecord1 before any control
                    // is created, and all four sides get the same true flag and abc value. The
                    // zoom loops further down parse tZoom only after these calls have run.
                    Child1.child.retchildrecord1(e, true, abc);
                    Child2.child2.retchildrecord1(f, true, abc);
                    Child3.child3.retchildrecord1(h, true, abc);
                    Child4.child4.retchildrecord1(i, true, abc);

                    // The stream is closed as soon as all eight objects are read, so the image
                    // searches and control building below run without the file held open. If a
                    // later step throws, the catch closes it again, and a second Close on a closed
                    // FileStream has no effect.
                    fp.Close();
                    fp.Dispose();

                    // q holds the frmval of the side-1 record being processed, and its value picks
                    // the card's side layout.
                    int q;
                    // Side 1's records both set the side layout and become side 1's controls. The
                    // frmval test runs for every record, so the last record carrying 1, 2 or 4
                    // decides cardside and the side buttons. Any other value leaves them
                    // untouched, and an empty side 1 leaves the buttons as they were before the
                    // call.
                    foreach (Classinputstore obj in a)
                    {
                        q = obj.frmval;

                        if (q == 1)
                        {
                            // The fold is not saved; as the template route does, the side count gives it.
                            Child1.child.cardside = "Front";
                            toolStripButton_Front.Enabled = true;
                            toolStripButton_In_Left.Enabled = false;
                            toolStripButton_In_Rite.Enabled = false;
                            toolStripButton_Back.Enabled = false;
                            toolStripButton_Front.Visible = true;
                            toolStripButton_In_Left.Visible = false;
                            toolStripButton_In_Rite.Visible = false;
                            toolStripButton_Back.Visible = false;

                        }
                        // frmval 2: cardside becomes HalfTop, Front and Back are shown and
                        // enabled, and the two inner buttons are hidden and disabled.
                        if (q == 2)
                        {
                            Child1.child.cardside = "HalfTop";
                            toolStripButton_Front.Enabled = true;
                            toolStripButton_In_Left.Enabled = false;
                            toolStripButton_In_Rite.Enabled = false;
                            toolStripButton_Back.Enabled = true;
                            toolStripButton_Front.Visible = true;
                            toolStripButton_In_Left.Visible = false;
                            toolStripButton_In_Rite.Visible = false;
                            toolStripButton_Back.Visible = true;
                        }
                        // frmval 4: cardside becomes QuaterTop and all four side buttons are shown
                        // and enabled. No branch handles 3.
                        if (q == 4)
                        {
                            Child1.child.cardside = "QuaterTop";
                            toolStripButton_Front.Enabled = true;
                            toolStripButton_In_Left.Enabled = true;
                            toolStripButton_In_Rite.Enabled = true;
                            toolStripButton_Back.Enabled = true;
                            toolStripButton_Front.Visible = true;
                            toolStripButton_In_Left.Visible = true;
                            toolStripButton_In_Rite.Visible = true;
                            toolStripButton_Back.Visible = true;
                        }
                        // The factory builds the control from the record's Name, font text, font
                        // type and word text. Until Name is overwritten further down, the Name the
                        // factory gave the control decides the image handling and the display
                        // name.
                        UserControl2 uc = ControlFactory.CreateControltemp(obj.Name, obj.fonttext, obj.fonttype, obj.WordText);
                        // Picture controls are found by instance comparison with
                        // UserControl_picbox.picbox. The saved Imagepath is used here only to
                        // choose a search pattern. A path that contains more than one extension
                        // ends with the last test that matches, so .gif wins over .png, and .png
                        // over .dld.
                        if (uc == UserControl_picbox.picbox)
                        {
                            if (obj.Imagepath.Contains(".dld"))
                            {
                                // GetFiles with AllDirectories searches the whole tree under
                                // Application.StartupPath for each picture record. filePaths is a
                                // form field, so when the saved path contains none of the three
                                // extensions, the list left by an earlier search is the one
                                // scanned.
                                filePaths = Directory.GetFiles(Application.StartupPath, "*.dld", SearchOption.AllDirectories);
                            }
                            if (obj.Imagepath.Contains(".png"))
                            {
                                filePaths = Directory.GetFiles(Application.StartupPath, "*.png", SearchOption.AllDirectories);
                            }
                            if (obj.Imagepath.Contains(".gif"))
                            {
                                filePaths = Directory.GetFiles(Application.StartupPath, "*.gif", SearchOption.AllDirectories);
                            }
                            // filePaths is null only if no search has filled it yet. Contains and
                            // the name comparison below are both case-sensitive, so a saved
                            // "Logo.PNG" neither selects the .png search nor matches a found
                            // "logo.png".
                            if (filePaths != null)
                            {

                                foreach (string file in filePaths)
                                {

                                    FileInfo existfile = new FileInfo(file);
                                    FileInfo loaddesignfile = new FileInfo(obj.Imagepath);
                                    string imgfile = existfile.Name;
                                    string imgappdata = loaddesignfile.Name;
                                    // Only bare file names are compared, so a picture saved from
                                    // any folder is pointed at a file of the same name found under
                                    // the startup folder. Each match overwrites imgpath, so the
                                    // last one GetFiles returns wins. Example: saved pics\logo.png
                                    // and found assets\logo.png give imgpath assets\logo.png.
                                    if (imgfile == imgappdata)
                                    {

                                        uc.imgpath = file;
                                    }
                                }
                            }
                            // On side 1 the stored images pass through
                            // MyGetSet.SET_IMAGE_DIMENSION before they are assigned; sides 2 to 4
                            // assign the stored images directly.
                            uc.BackgroundImage = MyGetSet.SET_IMAGE_DIMENSION(obj.ControlImage);
                            // If the search set no imgpath, the saved path is kept as written. The
                            // code does not check that this file still exists.
                            if (uc.imgpath == null)
                            {
                                uc.imgpath = obj.Imagepath;
                            }

                            // image is assigned only when the record carries one. A picture record
                            // without a stored image leaves the control's image as it was.
                            if (obj.Image != null)
                            {
                                uc.image = MyGetSet.SET_IMAGE_DIMENSION(obj.Image);
                            }
                        }
                        // For the eleven filled-shape names listed, the background, fill image and
                        // image path are copied only when the record has an Image. Without one,
                        // the shape keeps the values it was created with.
                        if ((uc.Name == "UserControlrec" && obj.Image != null) || (uc.Name == "UserControl1" && obj.Image != null) || (uc.Name == "Arc" && obj.Image != null) || (uc.Name == "UserControl_traingle" && obj.Image != null) || (uc.Name == "RoundedRec" && obj.Image != null) || (uc.Name == "Wingdingsfont" && obj.Image != null) || (uc.Name == "UserControl_star" && obj.Image != null) || (uc.Name == "wordart" && obj.Image != null) || (uc.Name == "Pieshape" && obj.Image != null) || (uc.Name == "Diamond" && obj.Image != null) || (uc.Name == "CustomPolygon" && obj.Image != null))
                        {
                            uc.BackgroundImage = MyGetSet.SET_IMAGE_DIMENSION(obj.ControlImage);
                            uc.img = MyGetSet.SET_IMAGE_DIMENSION(obj.Image);
                            uc.imgpath = obj.Imagepath;
                        }
                        // Barcode and signature controls, matched here by name, copy their images
                        // and path whether or not the record holds an Image.
                        if (uc.Name == "barcode" || uc.Name == "sign")
                        {
                            uc.BackgroundImage = MyGetSet.SET_IMAGE_DIMENSION(obj.ControlImage);
                            uc.img = MyGetSet.SET_IMAGE_DIMENSION(obj.Image);
                            uc.imgpath = obj.Imagepath;

                        }
                        // The display name is derived from the Name the factory gave the control,
                        // so this chain must run before Name is replaced with the saved obj.Name.
                        // Example: a control created as UserControl_traingle gets controlname
                        // "Traingle". A Name outside the chain leaves controlname unchanged.
                        if (uc.Name == "UserControlrec")
                            uc.controlname = "Rectangle";
                        else if (uc.Name == "UserControl1")
                            uc.controlname = "Ellipse";
                        else if (uc.Name == "Arc")
                            uc.controlname = "Arc";
                        else if (uc.Name == "UserControl_traingle")
                            uc.controlname = "Traingle";
                        else if (uc.Name == "RoundedRec")
                            uc.controlname = "RoundedRectangle";
                        else if (uc.Name == "Wingdingsfont")
                            uc.controlname = "Style";
                        else if (uc.Name == "UserControl_star")
                            uc.controlname = "Star";
                        else if (uc.Name == "wordart")
                            uc.controlname = "WordArt";
                        else if (uc.Name == "Pieshape")
                            uc.controlname = "Pie";
                        else if (uc.Name == "Diamond")
                            uc.controlname = "Diamond";
                        else if (uc.Name == "CustomPolygon")
                            uc.controlname = "CustomPolygon";
                        else if (uc.Name == "balloon1rotate")
                            uc.controlname = "Right Callout";
                        else if (uc.Name == "ballon2rotate")
                            uc.controlname = "Left Callout";
                        else if (uc.Name == "UserControl_picbox")
                            uc.controlname = "Picture";
                        else if (uc.Name == "barcode")
                            uc.controlname = "Barcode";
                        else if (uc.Name == "sign")
                            uc.controlname = "Signature";
                        else if (uc.Name == "line")
                            uc.controlname = "Line";
                        else if (uc.Name == "TextLabel")
                            uc.controlname = "Text";

                        // From here on, the saved record's values are copied onto the control.
                        // Several targets are set twice and the later copy stays: toolbordercheck
                        // ends as ctrlbordrchk, stringalign as textalign, txtautochk as
                        // textautochk, dupshdw1 and dupshdw2 as the shadow angles, and duptxtfont
                        // as the font fallback.
                        uc.Name = obj.Name;
                        uc.TabIndex = obj.tabindx;
                        uc.toolbordercheck = obj.toolbordrchk;
                        uc.stringalign = obj.stringalign;
                        uc.txtautochk = obj.wrap;
                        uc.txtshrink = obj.shrink;
                        uc.dupshdw1 = obj.dupshdwangle1;
                        uc.dupshdw2 = obj.dupshdwangle2;
                        uc.barchk = obj.barcodechk;
                        uc.pencilshape = obj.pencilshapes;
                        uc.duptxtfont = obj.duptxtfont;
                        // Width, Height and Location are the stored design values. The side's
                        // ZoomInOutfittowindow call runs only after every control of the side has
                        // been added with these values.
                        uc.Width = obj.Width;
                        uc.Height = obj.Height;
                        uc.ID = obj.Id;
                        uc.Location = obj.Loc;
                        uc._wordtext = obj.WordText;
                        uc.Color = obj.Color;
                        uc.color1 = obj.tbcolor1;
                        uc.color2 = obj.tbcolor2;
                        uc.Borderwidth = obj.borwidth;
                        uc.Dashstyle = obj.borstyle;
                        uc.Hatch = obj.hatch;
                        uc.hatchstyle = obj.hatchstyle;
                        uc.rotate = obj.trotateangle;
                        uc.transparency = obj.transparency;
                        uc.gradientrotate = obj.grayangle;
                        // Control takes controlstatus here but is set to false at the end of the
                        // copy. Each control therefore reaches MyUpdates_in_Deseriazilation with
                        // Control false.
                        uc.Control = obj.controlstatus;
                        uc.backangle = obj.bangle;
                        uc.backcolor1 = obj.bcolor1;
                        uc.backcolor2 = obj.bcolor2;
                        uc.Bordercheck = obj.bordercheck;

                        uc.Bordercolor1 = obj.bordercolor;
                        #region

                        // Both branches leave Borderwidth1 equal to obj.borderwidth, including
                        // when it is zero.
                        if (obj.borderwidth == 0)
                        {
                            uc.Borderwidth1 = 0;
                        }
                        if (obj.borderwidth != 0)
                        {
                            uc.Borderwidth1 = obj.borderwidth;
                        }
                        uc.Borderstyle1 = obj.borderstyle;
                        uc.forangle = obj.fangle;
                        uc.forcolor1 = obj.fcolor1;
                        uc.forcolor2 = obj.fcolor2;
                        uc.textfont = obj.font;
                        // When the record has no duptxtfont, the main font is used instead. This
                        // replaces the direct copy made earlier in the sequence.
                        if (obj.duptxtfont != null)
                        {
                            uc.duptxtfont = obj.duptxtfont;
                        }
                        else
                        {
                            uc.duptxtfont = obj.font;
                        }
                        uc.Text1 = obj.text;
                        uc.RotationAngle1 = obj.rotateangle;
                        uc.Forcolorstyle = obj.Forstyle;
                        uc.Backcolorstyle = obj.Backstyle;
                        uc.toolbordercheck = obj.ctrlbordrchk;
                        uc.Wingfonttext = obj.fonttext;
                        uc.Wingfontname = obj.fonttype;

                        uc.Brightness = obj.bright;
                        uc.Gamma = obj.gamma;
                        uc.Contrast = obj.contrast;
                        uc.Hue = obj.hue;
                        uc.gray = obj.gray;
                        uc.invert = obj.invert;
                        uc.fliphorizontal = obj.fliphorizontal;
                        uc.flipvertical = obj.flipvertical;
                        uc.Picturebordercheck = obj.picturecheck;

                        //barcode
                        uc.baralign = obj.baralign;
                        uc.barlblloc = obj.barlblloc;
                        uc.barsource = obj.barsource;
                        uc.bardataset = obj.bardataset;
                        uc.barencode = obj.barencode;
                        uc.barrotate = obj.barrotate;
                        uc.bardata = obj.bartable;
                        uc.barsize = obj.barsize;
                        // A record without textrotatetype gets the orientation "Rotate"; otherwise
                        // its saved value is used.
                        if (obj.textrotatetype == null)
                        {
                            uc.textOrientation = "Rotate";
                        }
                        if (obj.textrotatetype != null)
                        {
                            uc.textOrientation = obj.textrotatetype;
                        }
                        uc.shadowcheck = obj.shdwcheck;
                        uc.shdwangle1 = obj.shdwangle1;
                        uc.shdwangle2 = obj.shdwangle2;
                        // dupshdw1 and dupshdw2 are reset from the shadow angles just read,
                        // replacing the dupshdwangle values copied earlier.
                        uc.dupshdw1 = uc.shdwangle1;
                        uc.dupshdw2 = uc.shdwangle2;
                        uc.shdwcolr = obj.shdwclr;
                        uc.linecolor = obj.linecolor;
                        uc.startcap = obj.startcap;
                        uc.endcap = obj.endcap;
                        uc.linedirection = obj.linedir;
                        uc.linepoint1 = obj.linepoint1;
                        uc.linepoint2 = obj.linepoint2;
                        uc.toolbordercheck = obj.ctrlbordrchk;
                        uc.stringalign = obj.textalign;
                        uc.txtautochk = obj.textautochk;
                        uc.arcstartangle = obj.arcstartangle;
                        uc.arcsweepangle = obj.arcsweepangle;
                        uc.identification = obj.identification;
                        uc.Control = false;

                        // enable is the last value copied on side 1. After the control is on its
                        // side, enable decides whether it joins lockcontrols.
                        uc.enable =obj.Enable ;
                        #endregion

                        // MyUpdates_in_Deseriazilation is called with the control fully configured
                        // but not yet added to a side.
                        this.MyUpdates_in_Deseriazilation(uc);

                        // Adding the control to Child1's Controls places it on side 1. A control
                        // whose enable is false is also listed in lockcontrols, the side-1 list
                        // emptied at the start.
                        Child1.child.Controls.Add(uc);
                        if (uc.enable == false)
                        {
                            lockcontrols.Add(uc);
                        }
                        // Each control is registered with PickBox.picbox and gets the side's click
                        // handler. Barcodes, found by instance comparison with barcode.bar, get
                        // img_click on DoubleClick. Signatures are matched by Name "sign", which
                        // by now is the saved name, and get signature_click on MouseDoubleClick.
                        PickBox.picbox.WireControl(uc);
                        uc.MouseClick += Child1.child.click;
                        if (uc == barcode.bar)
                            uc.DoubleClick += Child1.child.img_click;
                        else if (uc.Name == "sign")
                            uc.MouseDoubleClick += Child1.child.signature_click;

                        uc.Show();
                    }
                    // Runs once for each input entry in side 1's Template1, after all side-1
                    // controls exist. The tZoom text has '%' trimmed from both ends and is parsed
                    // each time; "75%" gives z = 75. Text that is not a whole number after
                    // trimming makes int.Parse throw, and the inner catch reports that as an
                    // invalid file.
                    foreach (input ins in e)
                    {
                        string g = tZoom.Text.ToString();
                        int z = int.Parse(g.Trim(new char[] { '%' }));
                        Child1.child.ZoomInOutfittowindow(ins.currentsize, z);

                    }

                   
                    // Side 2 repeats the side-1 build on Child2.child2 with lockcontrols2. It does
                    // not touch the side buttons or cardside, and it assigns the stored images
                    // without SET_IMAGE_DIMENSION. It copies identification, bardata and enable
                    // earlier in the sequence, but with the same values.
                    foreach (Classinputstore obj in b)
                    {
                        UserControl2 uc = ControlFactory.CreateControltemp(obj.Name, obj.fonttext, obj.fonttype, obj.WordText);
                        if (uc == UserControl_picbox.picbox)
                        {
                            if (obj.Imagepath.Contains(".dld"))
                            {
                                filePaths = Directory.GetFiles(Application.StartupPath, "*.dld", SearchOption.AllDirectories);
                            }
                            if (obj.Imagepath.Contains(".png"))
                            {
                                filePaths = Directory.GetFiles(Application.StartupPath, "*.png", SearchOption.AllDirectories);
                            }
                            if (obj.Imagepath.Contains(".gif"))
                            {
                                filePaths = Directory.GetFiles(Application.StartupPath, "*.gif", SearchOption.AllDirectories);
                            }
                            if (filePaths != null)
                            {
                                foreach (string file in filePaths)
                                {

                                    FileInfo existfile = new FileInfo(file);
                                    FileInfo loaddesignfile = new FileInfo(obj.Imagepath);
                                    string imgfile = existfile.Name;
                                    string imgappdata = loaddesignfile.Name;
                                    if (imgfile == imgappdata)
                                    {

                                        uc.imgpath = file;
                                    }
                                }
                            }
                            // The stored control image is assigned as it is. Unlike side 1, no
                            // resizing step runs on any image of this side.
                            uc.BackgroundImage = obj.ControlImage;

                            if (uc.imgpath == null)
                            {
                                uc.imgpath = obj.Imagepath;
                            }
                            if (obj.Image != null)
                            {
                                uc.image = obj.Image;
                            }

                        }
                        // Barcode and signature images are copied unchanged. A record with no
                        // stored Image therefore leaves img null on these controls.
                        if (uc.Name == "barcode" || uc.Name == "sign")
                        {
                            uc.BackgroundImage = obj.ControlImage;
                            uc.img = obj.Image;
                            uc.imgpath = obj.Imagepath;

                        }
                        if ((uc.Name == "UserControlrec" && obj.Image != null) || (uc.Name == "UserControl1" && obj.Image != null) || (uc.Name == "Arc" && obj.Image != null) || (uc.Name == "UserControl_traingle" && obj.Image != null) || (uc.Name == "RoundedRec" && obj.Image != null) || (uc.Name == "Wingdingsfont" && obj.Image != null) || (uc.Name == "UserControl_star" && obj.Image != null) || (uc.Name == "wordart" && obj.Image != null) || (uc.Name == "Pieshape" && obj.Image != null) || (uc.Name == "Diamond" && obj.Image != null) || (uc.Name == "CustomPolygon" && obj.Image != null))
                        {
                            uc.BackgroundImage = obj.ControlImage;
                            uc.img = obj.Image;
                            uc.imgpath = obj.Imagepath;
                        }
                        // As on side 1, the display name is taken from the factory-given Name, so
                        // this must stay ahead of the Name overwrite just below.
                        if (uc.Name == "UserControlrec")
                            uc.controlname = "Rectangle";
                        else if (uc.Name == "UserControl1")
                            uc.controlname = "Ellipse";
                        else if (uc.Name == "Arc")
                            uc.controlname = "Arc";
                        else if (uc.Name == "UserControl_traingle")
                            uc.controlname = "Traingle";
                        else if (uc.Name == "RoundedRec")
                            uc.controlname = "RoundedRectangle";
                        else if (uc.Name == "Wingdingsfont")
                            uc.controlname = "Style";
                        else if (uc.Name == "UserControl_star")
                            uc.controlname = "Star";
                        else if (uc.Name == "wordart")
                            uc.controlname = "WordArt";
                        else if (uc.Name == "Pieshape")
                            uc.controlname = "Pie";
                        else if (uc.Name == "Diamond")
                            uc.controlname = "Diamond";
                        else if (uc.Name == "CustomPolygon")
                            uc.controlname = "CustomPolygon";
                        else if (uc.Name == "balloon1rotate")
                            uc.controlname = "Right Callout";
                        else if (uc.Name == "ballon2rotate")
                            uc.controlname = "Left Callout";
                        else if (uc.Name == "UserControl_picbox")
                            uc.controlname = "Picture";
                        else if (uc.Name == "barcode")
                            uc.controlname = "Barcode";
                        else if (uc.Name == "sign")
                            uc.controlname = "Signature";
                        else if (uc.Name == "line")
                            uc.controlname = "Line";
                        else if (uc.Name == "TextLabel")
                            uc.controlname = "Text";
                        // uc.Name changes from the factory name to the saved name here. The
                        // barcode test below compares by instance, but the signature test reads
                        // this saved Name.
                        uc.Name = obj.Name;
                        uc.TabIndex = obj.tabindx;
                        uc.identification = obj.identification;
                        uc.toolbordercheck = obj.toolbordrchk;
                        uc.stringalign = obj.stringalign;
                        uc.txtautochk = obj.wrap;
                        uc.txtshrink = obj.shrink;
                        uc.dupshdw1 = obj.dupshdwangle1;
                        uc.dupshdw2 = obj.dupshdwangle2;
                        uc.barchk = obj.barcodechk;
                        uc.pencilshape = obj.pencilshapes;
                        uc.duptxtfont = obj.duptxtfont;
                        uc.ID = obj.Id;
                        uc.toolbordercheck = obj.ctrlbordrchk;
                        uc.Width = obj.Width;
                        uc.Height = obj.Height;
                        uc.Location = obj.Loc;
                        uc._wordtext = obj.WordText;
                        uc.Color = obj.Color;
                        uc.color1 = obj.tbcolor1;
                        uc.color2 = obj.tbcolor2;
                        uc.Borderwidth = obj.borwidth;
                        uc.Dashstyle = obj.borstyle;
                        uc.Hatch = obj.hatch;
                        uc.hatchstyle = obj.hatchstyle;
                        uc.rotate = obj.trotateangle;
                        uc.transparency = obj.transparency;
                        uc.gradientrotate = obj.grayangle;
                        uc.Control = obj.controlstatus;
                        uc.backangle = obj.bangle;
                        uc.backcolor1 = obj.bcolor1;
                        uc.backcolor2 = obj.bcolor2;
                        uc.Bordercheck = obj.bordercheck;
                        uc.bardata = obj.bartable;
                        // enable is copied here, in the middle of the sequence. No later step on
                        // this side changes it before the lock-list check.
                        uc.enable = obj.Enable;
                        uc.Bordercolor1 = obj.bordercolor;
                        #region

                        if (obj.borderwidth == 0)
                        {
                            uc.Borderwidth1 = 0;
                        }
                        if (obj.borderwidth != 0)
                        {
                            uc.Borderwidth1 = obj.borderwidth;
                        }
                        uc.Borderstyle1 = obj.borderstyle;
                        uc.forangle = obj.fangle;
                        uc.forcolor1 = obj.fcolor1;
                        uc.forcolor2 = obj.fcolor2;
                        uc.textfont = obj.font;

                        if (obj.duptxtfont != null)
                        {
                            uc.duptxtfont = obj.duptxtfont;
                        }
                        else
                        {
                            uc.duptxtfont = obj.font;
                        }
                        uc.Text1 = obj.text;
                        uc.RotationAngle1 = obj.rotateangle;
                        uc.Forcolorstyle = obj.Forstyle;
                        uc.Backcolorstyle = obj.Backstyle;
                        uc.Wingfonttext = obj.fonttext;
                        uc.Wingfontname = obj.fonttype;

                        uc.Brightness = obj.bright;
                        uc.Gamma = obj.gamma;
                        uc.Contrast = obj.contrast;
                        uc.Hue = obj.hue;
                        uc.gray = obj.gray;
                        uc.invert = obj.invert;
                        uc.fliphorizontal = obj.fliphorizontal;
                        uc.flipvertical = obj.flipvertical;
                        uc.Picturebordercheck = obj.picturecheck;

                        //barcode
                        uc.baralign = obj.baralign;
                        uc.barlblloc = obj.barlblloc;
                        uc.barsource = obj.barsource;
                        uc.bardataset = obj.bardataset;
                        uc.barencode = obj.barencode;
                        uc.barrotate = obj.barrotate;
                        uc.barsize = obj.barsize;
                        if (obj.textrotatetype == null)
                        {
                            uc.textOrientation = "Rotate";
                        }
                        if (obj.textrotatetype != null)
                        {
                            uc.textOrientation = obj.textrotatetype;
                        }
                        uc.shadowcheck = obj.shdwcheck;
                        uc.shdwangle1 = obj.shdwangle1;
                        uc.shdwangle2 = obj.shdwangle2;
                        uc.dupshdw1 = uc.shdwangle1;
                        uc.dupshdw2 = uc.shdwangle2;
                        uc.shdwcolr = obj.shdwclr;
                        uc.linecolor = obj.linecolor;
                        uc.startcap = obj.startcap;
                        uc.endcap = obj.endcap;
                        uc.linedirection = obj.linedir;
                        uc.linepoint1 = obj.linepoint1;
                        uc.linepoint2 = obj.linepoint2;
                        uc.toolbordercheck = obj.ctrlbordrchk;
                        uc.stringalign = obj.textalign;
                        uc.txtautochk = obj.textautochk;
                        uc.arcstartangle = obj.arcstartangle;
                        uc.arcsweepangle = obj.arcsweepangle;
                        // As on side 1, Control is forced to false after controlstatus was copied,
                        // so each side-2 control reaches the update step with Control false.
                        uc.Control = false;
                        #endregion
                        this.MyUpdates_in_Deseriazilation(uc);

                        // The control goes onto side 2. If its enable is false it is also listed
                        // in lockcontrols2, which keeps the per-side lock lists aligned with the
                        // sides.
                        Child2.child2.Controls.Add(uc);
                        if (uc.enable == false)
                        {
                            lockcontrols2.Add(uc);
                        }
                        PickBox.picbox.WireControl(uc);
                        uc.MouseClick += Child2.child2.click;

                        if (uc == barcode.bar)
                            uc.DoubleClick += Child2.child2.img_click;
                        else if (uc.Name == "sign")
                            uc.MouseDoubleClick += Child2.child2.signature_click;

                        uc.Show();
                    }



                    // The zoom pass for side 2 runs only after all of its controls are added. It
                    // reparses tZoom for each input entry exactly as side 1 does, so a non-numeric
                    // zoom text fails here too.
                    foreach (input inf in f)
                    {
                        string g = tZoom.Text.ToString();
                        int z = int.Parse(g.Trim(new char[] { '%' }));
                        Child2.child2.ZoomInOutfittowindow(inf.currentsize, z);

                    }
                    
                    // Side 3 repeats the side-2 build on Child3.child3 with lockcontrols3. Stored
                    // images are again assigned without resizing, and the barcode and signature
                    // image copy matches by name.
                    foreach (Classinputstore obj in c)
                    {
                        UserControl2 uc = ControlFactory.CreateControltemp(obj.Name, obj.fonttext, obj.fonttype, obj.WordText);
                        if (uc == UserControl_picbox.picbox)
                        {
                            if (obj.Imagepath.Contains(".dld"))
                            {
                                filePaths = Directory.GetFiles(Application.StartupPath, "*.dld", SearchOption.AllDirectories);
                            }
                            if (obj.Imagepath.Contains(".png"))
                            {
                                filePaths = Directory.GetFiles(Application.StartupPath, "*.png", SearchOption.AllDirectories);
                            }
                            if (obj.Imagepath.Contains(".gif"))
                            {
                                filePaths = Directory.GetFiles(Application.StartupPath, "*.gif", SearchOption.AllDirectories);
                            }
                            if (filePaths != null)
                            {
                                foreach (string file in filePaths)
                                {

                                    FileInfo existfile = new FileInfo(file);
                                    FileInfo loaddesignfile = new FileInfo(obj.Imagepath);
                                    string imgfile = existfile.Name;
                                    string imgappdata = loaddesignfile.Name;
                                    if (imgfile == imgappdata)
                                    {

                                        uc.imgpath = file;
                                    }
                                }
                            }
                            uc.BackgroundImage = obj.ControlImage;

                            if (uc.imgpath == null)
                            {
                                uc.imgpath = obj.Imagepath;
                            }
                            if (obj.Image != null)
                            {
                                uc.image = obj.Image;
                            }
                        }
                        if (uc.Name == "barcode" || uc.Name == "sign")
                        {
                            uc.BackgroundImage = obj.ControlImage;
                            uc.img = obj.Image;
                            uc.imgpath = obj.Imagepath;

                        }
                        if ((uc.Name == "UserControlrec" && obj.Image != null) || (uc.Name == "UserControl1" && obj.Image != null) || (uc.Name == "Arc" && obj.Image != null) || (uc.Name == "UserControl_traingle" && obj.Image != null) || (uc.Name == "RoundedRec" && obj.Image != null) || (uc.Name == "Wingdingsfont" && obj.Image != null) || (uc.Name == "UserControl_star" && obj.Image != null) || (uc.Name == "wordart" && obj.Image != null) || (uc.Name == "Pieshape" && obj.Image != null) || (uc.Name == "Diamond" && obj.Image != null) || (uc.Name == "CustomPolygon" && obj.Image != null))
                        {
                            uc.BackgroundImage = obj.ControlImage;
                            uc.img = obj.Image;
                            uc.imgpath = obj.Imagepath;
                        }
                        if (uc.Name == "UserControlrec")
                            uc.controlname = "Rectangle";
                        else if (uc.Name == "UserControl1")
                            uc.controlname = "Ellipse";
                        else if (uc.Name == "Arc")
                            uc.controlname = "Arc";
                        else if (uc.Name == "UserControl_traingle")
                            uc.controlname = "Traingle";
                        else if (uc.Name == "RoundedRec")
                            uc.controlname = "RoundedRectangle";
                        else if (uc.Name == "Wingdingsfont")
                            uc.controlname = "Style";
                        else if (uc.Name == "UserControl_star")
                            uc.controlname = "Star";
                        else if (uc.Name == "wordart")
                            uc.controlname = "WordArt";
                        else if (uc.Name == "Pieshape")
                            uc.controlname = "Pie";
                        else if (uc.Name == "Diamond")
                            uc.controlname = "Diamond";
                        else if (uc.Name == "CustomPolygon")
                            uc.controlname = "CustomPolygon";
                        else if (uc.Name == "balloon1rotate")
                            uc.controlname = "Right Callout";
                        else if (uc.Name == "ballon2rotate")
                            uc.controlname = "Left Callout";
                        else if (uc.Name == "UserControl_picbox")
                            uc.controlname = "Picture";
                        else if (uc.Name == "barcode")
                            uc.controlname = "Barcode";
                        else if (uc.Name == "sign")
                            uc.controlname = "Signature";
                        else if (uc.Name == "line")
                            uc.controlname = "Line";
                        else if (uc.Name == "TextLabel")
                            uc.controlname = "Text";
                        // identification and the saved Name are copied before the remaining
                        // properties. Because the display-name chain above has already run,
                        // replacing Name at this point has no effect on controlname.
                        uc.identification = obj.identification;
                        uc.Name = obj.Name;
                        uc.TabIndex = obj.tabindx;
                        uc.toolbordercheck = obj.toolbordrchk;
                        uc.stringalign = obj.stringalign;
                        uc.txtautochk = obj.wrap;
                        uc.txtshrink = obj.shrink;
                        uc.dupshdw1 = obj.dupshdwangle1;
                        uc.dupshdw2 = obj.dupshdwangle2;
                        uc.barchk = obj.barcodechk;
                        uc.pencilshape = obj.pencilshapes;
                        uc.duptxtfont = obj.duptxtfont;
                        uc.ID = obj.Id;
                        uc.toolbordercheck = obj.ctrlbordrchk;
                        uc.Width = obj.Width;
                        uc.Height = obj.Height;
                        uc.Location = obj.Loc;
                        uc._wordtext = obj.WordText;
                        uc.Color = obj.Color;
                        uc.color1 = obj.tbcolor1;
                        uc.color2 = obj.tbcolor2;
                        uc.Borderwidth = obj.borwidth;
                        uc.Dashstyle = obj.borstyle;
                        uc.Hatch = obj.hatch;
                        uc.hatchstyle = obj.hatchstyle;
                        uc.rotate = obj.trotateangle;
                        uc.transparency = obj.transparency;
                        uc.gradientrotate = obj.grayangle;
                        uc.Control = obj.controlstatus;
                        uc.backangle = obj.bangle;
                        uc.backcolor1 = obj.bcolor1;
                        uc.backcolor2 = obj.bcolor2;
                        uc.Bordercheck = obj.bordercheck;
                        uc.bardata = obj.bartable;
                        uc.enable = obj.Enable;
                        uc.Bordercolor1 = obj.bordercolor;
                        #region

                        if (obj.borderwidth == 0)
                        {
                            uc.Borderwidth1 = 0;
                        }
                        if (obj.borderwidth != 0)
                        {
                            uc.Borderwidth1 = obj.borderwidth;
                        }
                        uc.Borderstyle1 = obj.borderstyle;
                        uc.forangle = obj.fangle;
                        uc.forcolor1 = obj.fcolor1;
                        uc.forcolor2 = obj.fcolor2;
                        uc.textfont = obj.font;
                        if (obj.duptxtfont != null)
                        {
                            uc.duptxtfont = obj.duptxtfont;
                        }
                        else
                        {
                            uc.duptxtfont = obj.font;
                        }
                        uc.Text1 = obj.text;
                        uc.RotationAngle1 = obj.rotateangle;
                        uc.Forcolorstyle = obj.Forstyle;
                        uc.Backcolorstyle = obj.Backstyle;
                        uc.Wingfonttext = obj.fonttext;
                        uc.Wingfontname = obj.fonttype;

                        uc.Brightness = obj.bright;
                        uc.Gamma = obj.gamma;
                        uc.Contrast = obj.contrast;
                        uc.Hue = obj.hue;
                        uc.gray = obj.gray;
                        uc.invert = obj.invert;
                        uc.fliphorizontal = obj.fliphorizontal;
                        uc.flipvertical = obj.flipvertical;
                        uc.Picturebordercheck = obj.picturecheck;

                        //barcode
                        uc.baralign = obj.baralign;
                        uc.barlblloc = obj.barlblloc;
                        uc.barsource = obj.barsource;
                        uc.bardataset = obj.bardataset;
                        uc.barencode = obj.barencode;
                        uc.barrotate = obj.barrotate;
                        uc.barsize = obj.barsize;
                        if (obj.textrotatetype == null)
                        {
                            uc.textOrientation = "Rotate";
                        }
                        if (obj.textrotatetype != null)
                        {
                            uc.textOrientation = obj.textrotatetype;
                        }
                        uc.shadowcheck = obj.shdwcheck;
                        uc.shdwangle1 = obj.shdwangle1;
                        uc.shdwangle2 = obj.shdwangle2;
                        uc.dupshdw1 = uc.shdwangle1;
                        uc.dupshdw2 = uc.shdwangle2;
                        uc.shdwcolr = obj.shdwclr;
                        uc.linecolor = obj.linecolor;
                        uc.startcap = obj.startcap;
                        uc.endcap = obj.endcap;
                        uc.linedirection = obj.linedir;
                        uc.linepoint1 = obj.linepoint1;
                        uc.linepoint2 = obj.linepoint2;
                        uc.toolbordercheck = obj.ctrlbordrchk;
                        uc.stringalign = obj.textalign;
                        uc.txtautochk = obj.textautochk;
                        uc.arcstartangle = obj.arcstartangle;
                        uc.arcsweepangle = obj.arcsweepangle;
                        uc.Control = false;
                        #endregion

                        this.MyUpdates_in_Deseriazilation(uc);
                        // The control goes onto side 3 before it is checked for the lock list, the
                        // same order as on the other sides.
                        Child3.child3.Controls.Add(uc);
                        if (uc.enable == false)
                        {
                            lockcontrols3.Add(uc);
                        }
                        PickBox.picbox.WireControl(uc);
                        uc.MouseClick += Child3.child3.click;
                        // The barcode double-click handler is chosen by instance comparison with
                        // barcode.bar. The signature handler is chosen by the saved Name "sign".
                        if (uc == barcode.bar)

                            uc.DoubleClick += Child3.child3.img_click;
                        else if (uc.Name == "sign")
                            uc.MouseDoubleClick += Child3.child3.signature_click;

                        uc.Show();
                    }

                    // The zoom pass for side 3 runs once per input entry in its Template1, after
                    // all of side 3's controls exist.
                    foreach (input inh in h)
                    {
                        string g = tZoom.Text.ToString();
                        int z = int.Parse(g.Trim(new char[] { '%' }));
                        Child3.child3.ZoomInOutfittowindow(inh.currentsize, z);

                    }
                   
                    // Side 4 builds on Child4.child4 with lockcontrols4. It differs from sides 2
                    // and 3 in how barcode images are matched and stored, and it copies enable at
                    // the end of the sequence.
                    foreach (Classinputstore obj in d)
                    {
                        UserControl2 uc = ControlFactory.CreateControltemp(obj.Name, obj.fonttext, obj.fonttype, obj.WordText);
                        if (uc == UserControl_picbox.picbox)
                        {
                            if (obj.Imagepath.Contains(".dld"))
                            {
                                filePaths = Directory.GetFiles(Application.StartupPath, "*.dld", SearchOption.AllDirectories);
                            }
                            if (obj.Imagepath.Contains(".png"))
                            {
                                filePaths = Directory.GetFiles(Application.StartupPath, "*.png", SearchOption.AllDirectories);
                            }
                            if (obj.Imagepath.Contains(".gif"))
                            {
                                filePaths = Directory.GetFiles(Application.StartupPath, "*.gif", SearchOption.AllDirectories);
                            }
                            if (filePaths != null)
                            {
                                foreach (string file in filePaths)
                                {

                                    FileInfo existfile = new FileInfo(file);
                                    FileInfo loaddesignfile = new FileInfo(obj.Imagepath);
                                    string imgfile = existfile.Name;
                                    string imgappdata = loaddesignfile.Name;
                                    if (imgfile == imgappdata)
                                    {

                                        uc.imgpath = file;
                                    }
                                }
                            }
                            uc.BackgroundImage = obj.ControlImage;

                            if (uc.imgpath == null)
                            {
                                uc.imgpath = obj.Imagepath;
                            }
                            if (obj.Image != null)
                            {
                                uc.image = obj.Image;
                            }
                        }
                        // On this side the barcode test is by instance comparison with
                        // barcode.bar, as in the double-click wiring. The stored Image goes to
                        // image rather than img, the same property pictures use.
                        if (uc == barcode.bar || uc.Name == "sign")
                        {
                            uc.BackgroundImage = obj.ControlImage;
                            uc.image = obj.Image;
                            uc.imgpath = obj.Imagepath;

                        }
                        if ((uc.Name == "UserControlrec" && obj.Image != null) || (uc.Name == "UserControl1" && obj.Image != null) || (uc.Name == "Arc" && obj.Image != null) || (uc.Name == "UserControl_traingle" && obj.Image != null) || (uc.Name == "RoundedRec" && obj.Image != null) || (uc.Name == "Wingdingsfont" && obj.Image != null) || (uc.Name == "UserControl_star" && obj.Image != null) || (uc.Name == "wordart" && obj.Image != null) || (uc.Name == "Pieshape" && obj.Image != null) || (uc.Name == "Diamond" && obj.Image != null) || (uc.Name == "CustomPolygon" && obj.Image != null))
                        {
                            uc.BackgroundImage = obj.ControlImage;
                            uc.img = obj.Image;
                            uc.imgpath = obj.Imagepath;
                        }
                        if (uc.Name == "UserControlrec")
                            uc.controlname = "Rectangle";
                        else if (uc.Name == "UserControl1")
                            uc.controlname = "Ellipse";
                        else if (uc.Name == "Arc")
                            uc.controlname = "Arc";
                        else if (uc.Name == "UserControl_traingle")
                            uc.controlname = "Traingle";
                        else if (uc.Name == "RoundedRec")
                            uc.controlname = "RoundedRectangle";
                        else if (uc.Name == "Wingdingsfont")
                            uc.controlname = "Style";
                        else if (uc.Name == "UserControl_star")
                            uc.controlname = "Star";
                        else if (uc.Name == "wordart")
                            uc.controlname = "WordArt";
                        else if (uc.Name == "Pieshape")
                            uc.controlname = "Pie";
                        else if (uc.Name == "Diamond")
                            uc.controlname = "Diamond";
                        else if (uc.Name == "CustomPolygon")
                            uc.controlname = "CustomPolygon";
                        else if (uc.Name == "balloon1rotate")
                            uc.controlname = "Right Callout";
                        else if (uc.Name == "ballon2rotate")
                            uc.controlname = "Left Callout";
                        else if (uc.Name == "UserControl_picbox")
                            uc.controlname = "Picture";
                        else if (uc.Name == "barcode")
                            uc.controlname = "Barcode";
                        else if (uc.Name == "sign")
                            uc.controlname = "Signature";
                        else if (uc.Name == "line")
                            uc.controlname = "Line";
                        else if (uc.Name == "TextLabel")
                            uc.controlname = "Text";
                        uc.identification = obj.identification;
                        uc.TabIndex = obj.tabindx;
                        // Name is replaced with the saved obj.Name only after the display-name
                        // chain has read the factory name.
                        uc.Name = obj.Name;
                        uc.toolbordercheck = obj.toolbordrchk;
                        uc.stringalign = obj.stringalign;
                        uc.txtautochk = obj.wrap;
                        uc.txtshrink = obj.shrink;
                        uc.dupshdw1 = obj.dupshdwangle1;
                        uc.dupshdw2 = obj.dupshdwangle2;
                        uc.barchk = obj.barcodechk;
                        uc.pencilshape = obj.pencilshapes;
                        uc.duptxtfont = obj.duptxtfont;
                        uc.ID = obj.Id;
                        uc.toolbordercheck = obj.ctrlbordrchk;
                        uc.Width = obj.Width;
                        uc.Height = obj.Height;
                        uc.Location = obj.Loc;
                        uc._wordtext = obj.WordText;
                        uc.Color = obj.Color;
                        uc.color1 = obj.tbcolor1;
                        uc.color2 = obj.tbcolor2;
                        uc.Borderwidth = obj.borwidth;
                        uc.Dashstyle = obj.borstyle;
                        uc.Hatch = obj.hatch;
                        uc.hatchstyle = obj.hatchstyle;
                        uc.rotate = obj.trotateangle;
                        uc.transparency = obj.transparency;
                        uc.gradientrotate = obj.grayangle;
                        uc.Control = obj.controlstatus;
                        uc.backangle = obj.bangle;
                        uc.backcolor1 = obj.bcolor1;
                        uc.backcolor2 = obj.bcolor2;
                        uc.Bordercheck = obj.bordercheck;
                        uc.bardata = obj.bartable;
                        // barsize is copied together with bardata here, rather than with the other
                        // barcode settings further down.
                        uc.barsize = obj.barsize;
                        uc.Bordercolor1 = obj.bordercolor;
                        #region

                        if (obj.borderwidth == 0)
                        {
                            uc.Borderwidth1 = 0;
                        }
                        if (obj.borderwidth != 0)
                        {
                            uc.Borderwidth1 = obj.borderwidth;
                        }
                        uc.Borderstyle1 = obj.borderstyle;
                        uc.forangle = obj.fangle;
                        uc.forcolor1 = obj.fcolor1;
                        uc.forcolor2 = obj.fcolor2;
                        uc.textfont = obj.font;
                        if (obj.duptxtfont != null)
                        {
                            uc.duptxtfont = obj.duptxtfont;
                        }
                        else
                        {
                            uc.duptxtfont = obj.font;
                        }
                        uc.Text1 = obj.text;
                        uc.RotationAngle1 = obj.rotateangle;
                        uc.Forcolorstyle = obj.Forstyle;
                        uc.Backcolorstyle = obj.Backstyle;
                        uc.Wingfonttext = obj.fonttext;
                        uc.Wingfontname = obj.fonttype;

                        uc.Brightness = obj.bright;
                        uc.Gamma = obj.gamma;
                        uc.Contrast = obj.contrast;
                        uc.Hue = obj.hue;
                        uc.gray = obj.gray;
                        uc.invert = obj.invert;
                        uc.fliphorizontal = obj.fliphorizontal;
                        uc.flipvertical = obj.flipvertical;
                        uc.Picturebordercheck = obj.picturecheck;

                        //barcode
                        uc.baralign = obj.baralign;
                        uc.barlblloc = obj.barlblloc;
                        uc.barsource = obj.barsource;
                        uc.bardataset = obj.bardataset;
                        uc.barencode = obj.barencode;
                        uc.barrotate = obj.barrotate;
                        if (obj.textrotatetype == null)
                        {
                            uc.textOrientation = "Rotate";
                        }
                        if (obj.textrotatetype != null)
                        {
                            uc.textOrientation = obj.textrotatetype;
                        }
                        uc.shadowcheck = obj.shdwcheck;
                        uc.shdwangle1 = obj.shdwangle1;
                        uc.shdwangle2 = obj.shdwangle2;
                        uc.dupshdw1 = uc.shdwangle1;
                        uc.dupshdw2 = uc.shdwangle2;
                        uc.shdwcolr = obj.shdwclr;
                        uc.linecolor = obj.linecolor;
                        uc.startcap = obj.startcap;
                        uc.endcap = obj.endcap;
                        uc.linedirection = obj.linedir;
                        uc.linepoint1 = obj.linepoint1;
                        uc.linepoint2 = obj.linepoint2;
                        uc.toolbordercheck = obj.ctrlbordrchk;
                        uc.stringalign = obj.textalign;
                        uc.txtautochk = obj.textautochk;
                        uc.arcstartangle = obj.arcstartangle;
                        uc.arcsweepangle = obj.arcsweepangle;
                        // enable is copied last on this side, immediately before the lock-list
                        // check reads it.
                        uc.enable = obj.Enable;
                        uc.Control = false;
                        #endregion
                        this.MyUpdates_in_Deseriazilation(uc);
                        // The control goes onto side 4, and a disabled one is also listed in
                        // lockcontrols4.
                        Child4.child4.Controls.Add(uc);
                        if (uc.enable == false)
                        {
                            lockcontrols4.Add(uc);
                        }
                        PickBox.picbox.WireControl(uc);
                        uc.MouseClick += Child4.child4.click;
                        // The double-click wiring follows the same rule as the other sides: the
                        // barcode instance gets img_click, and the saved name "sign" gets
                        // signature_click.
                        if (uc == barcode.bar)
                            uc.DoubleClick += Child4.child4.img_click;
                        else if (uc.Name == "sign")
                            uc.MouseDoubleClick += Child4.child4.signature_click;

                        uc.Show();
                    }

                    // The last zoom pass, for side 4. Its completion is what allows currentvalue
                    // and removevalue to be taken from Child1.child.ft just below.
                    foreach (input ink in i)
                    {
                        string g = tZoom.Text.ToString();
                        int z = int.Parse(g.Trim(new char[] { '%' }));
                        Child4.child4.ZoomInOutfittowindow(ink.currentsize, z);

                    }
                    // The sides now stand at the fit zoom retchildrecord1 wrote to tZoom; the next
                    // zoom (and Save's return to 100%) scales from it.
                    currentvalue = removevalue = Child1.child.ft;
                    // The freshly loaded design starts out unchanged, as far as the Dirty property
                    // records it.
                    Dirty = false;
                }
                catch (Exception)
                {
                    // Not a design: the file is let go and the user told so, without the exception.
                    fp.Close();
                    // The four sides are detached from panel1. Controls added before the failure
                    // stay in their side's Controls and lock lists, and side buttons set from side
                    // 1 keep their state.
                    panel1.Controls.Remove(Child1.child);
                    panel1.Controls.Remove(Child2.child2);
                    panel1.Controls.Remove(Child3.child3);
                    panel1.Controls.Remove(Child4.child4);
                    // _enable is cleared before mainfrm.enableControls is called, so that call
                    // runs with the flag already false.
                    _enable = false;
                    mainfrm.enableControls();
                    // This path resets the lowercase dirty field, while the success path sets the
                    // Dirty property.
                    dirty = false;
                    // The message box is owned by this form and uses Application.ProductName as
                    // its caption. disablecontrol runs only after the user closes the message box.
                    MessageBox.Show(this, "Invalid file", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    disablecontrol();
                }
            }
            catch (Exception es)
            {
                // Shows es.ToString(), which includes the exception type, message and stack trace.
                // This is where a missing or unreadable file at s1 ends up.
                MessageBox.Show(es.ToString());
            }
        }

    }
}
