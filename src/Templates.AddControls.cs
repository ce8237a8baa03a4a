/*
 * Rebuilds four design surfaces from stored control descriptions. Each Classinputstore entry in
 * tempdata, tempdataC21, tempdataC31 and tempdataC41 becomes a UserControl2 made by
 * ControlFactory.CreateControltemp, is filled from the entry, and is added to Child1.child,
 * Child2.child2, Child3.child3 or Child4.child4 in that order. For every entry the steps run in a
 * fixed order: create the control, resolve any picture path against files under the application
 * folder, pick a display name from the Name the factory gave, copy the stored properties, swap in
 * the stored Name, then add, lock, wire and show it. After a surface's controls are in place, its
 * matching list of input entries drives ZoomInOutfittowindow on that surface. The passes share the
 * filePaths field of this form and the static instances reached through Child1 to Child4,
 * MainForm, PickBox, barcode and UserControl_picbox.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using JalsaDex.Controls;
using System.Drawing.Printing;
using Excel = Microsoft.Office.Interop.Excel;
using PdfSharp.Pdf.IO;
using PdfSharp.Pdf;
using System.Linq;
using System.Drawing.Drawing2D;

namespace JalsaDex
{
    /// <summary>
    /// Used to create Templates for design
    /// </summary>
    public partial class Templates : Form
    {
        /// <summary>
        /// Runs four passes, surface 1 to surface 4. Each pass finishes its zoom calls before the
        /// next surface's controls are created. The method takes no arguments and returns nothing:
        /// everything it reads comes from the form's lists, and everything it changes lives on the
        /// child surfaces and the main form's lock lists.
        /// </summary>
        public void addcontrols()
        {
            // One variable is reused for every entry of all four passes. Each call to
            // CreateControltemp replaces the reference, and the earlier control stays reachable
            // only through the surface, lock list and handlers it was attached to.
            JalsaDex.Controls.UserControl2 ctlnew;
            // Entries are handled in list order and each is appended to Child1.child's Controls
            // collection. WinForms draws controls that come later in that collection beneath
            // earlier ones, so an entry's place in tempdata decides its stacking on the surface.
            foreach (Classinputstore ctrlinput in tempdata)
            {

                // The factory receives the stored Name together with fonttext, fonttype and
                // WordText. The checks that follow test the Name the returned control has straight
                // from the factory, because the stored Name is only copied onto the control
                // further down.
                ctlnew = ControlFactory.CreateControltemp(ctrlinput.Name, ctrlinput.fonttext, ctrlinput.fonttype, ctrlinput.WordText);
                // The control is compared with the static UserControl_picbox.picbox instance, so
                // this block runs only when the factory handed back that instance. For such an
                // entry Imagepath must be non-null, because Contains is called on it directly.
                if (ctlnew == UserControl_picbox.picbox)
                {
                    // The extension test is a substring match anywhere in the path, and all three
                    // tests run. When more than one matches, the last match decides the pattern: a
                    // path containing both .png and .gif ends up searching for *.gif.
                    if (ctrlinput.Imagepath.Contains(".dld") == true)
                    {
                        // GetFiles with AllDirectories walks the whole tree under the
                        // application's startup folder. The cost therefore grows with the number
                        // of files there, and it is paid again for every picture entry on every
                        // surface.
                        filePaths = Directory.GetFiles(Application.StartupPath, "*.dld", SearchOption.AllDirectories);
                    }
                    if (ctrlinput.Imagepath.Contains(".png") == true)
                    {
                        filePaths = Directory.GetFiles(Application.StartupPath, "*.png", SearchOption.AllDirectories);
                    }
                    if (ctrlinput.Imagepath.Contains(".gif") == true)
                    {
                        filePaths = Directory.GetFiles(Application.StartupPath, "*.gif", SearchOption.AllDirectories);
                    }
                    // When filePaths is null there is nothing to search, and the stored path
                    // becomes the fallback below.
                    if (filePaths != null)
                    {
                        // The loop keeps going after a match. If several files under the startup
                        // folder share the stored file name, the last one in GetFiles' result is
                        // the one kept in imgpath.
                        foreach (string file in filePaths)
                        {
                            // Only the last segment of each path is compared, so folder names play
                            // no part. A stored path ending in logo.png matches a logo.png in any
                            // subfolder of the startup folder.
                            FileInfo resimage = new FileInfo(file);
                            // defimage is rebuilt from the same stored path on every iteration.
                            // FileInfo only parses the path here, so the stored file does not need
                            // to exist for its Name to be read.
                            FileInfo defimage = new FileInfo(ctrlinput.Imagepath);
                            string filename = resimage.Name;
                            string defimagename = defimage.Name;
                            // Plain string equality is ordinal and case-sensitive, so Logo.png on
                            // disk does not match a stored logo.png.
                            if (filename == defimagename)
                            {
                                // A hit replaces the saved location with a path under the current
                                // application folder. This lets a template refer to a picture that
                                // now lives beside the program rather than where it was first
                                // picked.
                                ctlnew.imgpath = file;
                            }
                        }
                    }
                    // The stored bitmap is applied whether or not the search found a file, so the
                    // control has its picture even when no file on disk matched.
                    ctlnew.BackgroundImage = ctrlinput.ControlImage;
                    // The stored path is used only when no search hit set imgpath, so a found file
                    // takes precedence over the saved location.
                    if (ctlnew.imgpath == null)
                    {
                        ctlnew.imgpath = ctrlinput.Imagepath;
                    }
                    // A null Image leaves the control's image as the factory created it instead of
                    // clearing it.
                    if (ctrlinput.Image != null)
                    {
                        ctlnew.image = ctrlinput.Image;
                    }
             
                }
                // Barcode and signature controls are recognised by the factory-given Name. Their
                // bitmap, img and imgpath are copied without any null test, so a null Image or
                // Imagepath in the entry is written through as null.
                if ((ctlnew.Name == "barcode") ||
                    (ctlnew.Name == "sign"))
                {
                    ctlnew.BackgroundImage = ctrlinput.ControlImage;
                    ctlnew.img = ctrlinput.Image;
                    ctlnew.imgpath = ctrlinput.Imagepath;
                }

                // Each of the eleven shape names is paired with the same Image check. A shape
                // takes the stored bitmap, picture and path only when the entry carries a picture;
                // otherwise it keeps whatever the factory gave it.
                if ((ctlnew.Name == "UserControlrec" && ctrlinput.Image != null) || (ctlnew.Name == "UserControl1" && ctrlinput.Image != null) || (ctlnew.Name == "Arc" && ctrlinput.Image != null) ||
                    (ctlnew.Name == "UserControl_traingle" && ctrlinput.Image != null) || (ctlnew.Name == "RoundedRec" && ctrlinput.Image != null) || (ctlnew.Name == "Wingdingsfont" && ctrlinput.Image != null) ||
                    (ctlnew.Name == "UserControl_star" && ctrlinput.Image != null) || (ctlnew.Name == "wordart" && ctrlinput.Image != null) || (ctlnew.Name == "Pieshape" && ctrlinput.Image != null) ||
                    (ctlnew.Name == "Diamond" && ctrlinput.Image != null) || (ctlnew.Name == "CustomPolygon" && ctrlinput.Image != null))
                {
                    ctlnew.BackgroundImage = ctrlinput.ControlImage;
                    ctlnew.img = ctrlinput.Image;
                    ctlnew.imgpath = ctrlinput.Imagepath;
                }
                // Picks the display name from the factory-given Name by exact, case-sensitive
                // matching. A name not in the chain leaves controlname as the factory set it. For
                // example, UserControl1 yields Ellipse and Pieshape yields Pie. This chain must
                // run before Name is overwritten below, or it would test the stored name instead.
                if (ctlnew.Name == "UserControlrec")
                {
                    ctlnew.controlname = "Rectangle";
                }
                else if (ctlnew.Name == "UserControl1")
                {
                    ctlnew.controlname = "Ellipse";
                }
                else if (ctlnew.Name == "Arc")
                {
                    ctlnew.controlname = "Arc";
                }
                else if (ctlnew.Name == "UserControl_traingle")
                {
                    ctlnew.controlname = "Traingle";
                }
                else if (ctlnew.Name == "RoundedRec")
                {
                    ctlnew.controlname = "RoundedRectangle";
                }
                else if (ctlnew.Name == "Wingdingsfont")
                {
                    ctlnew.controlname = "Style";
                }
                else if (ctlnew.Name == "UserControl_star")
                {
                    ctlnew.controlname = "Star";
                }
                else if (ctlnew.Name == "wordart")
                {
                    ctlnew.controlname = "WordArt";
                }
                else if (ctlnew.Name == "Pieshape")
                {
                    ctlnew.controlname = "Pie";
                }
                else if (ctlnew.Name == "Diamond")
                {
                    ctlnew.controlname = "Diamond";
                }
                else if (ctlnew.Name == "CustomPolygon")
                {
                    ctlnew.controlname = "CustomPolygon";
                }
                else if (ctlnew.Name == "balloon1rotate")
                {
                    // balloon1rotate and ballon2rotate are the exact spellings tested; either one
                    // misspelled here would fall through and skip its callout name.
                    ctlnew.controlname = "Right Callout";
                }
                else if (ctlnew.Name == "ballon2rotate")
                {
                    ctlnew.controlname = "Left Callout";
                }
                else if (ctlnew.Name == "UserControl_picbox")
                {
                    ctlnew.controlname = "Picture";
                }
                else if (ctlnew.Name == "barcode")
                {
                    ctlnew.controlname = "Barcode";
                }
                else if (ctlnew.Name == "sign")
                {
                    ctlnew.controlname = "Signature";
                }
                else if (ctlnew.Name == "line")
                {
                    ctlnew.controlname = "Line";
                }
                else if (ctlnew.Name == "TextLabel")
                {
                    ctlnew.controlname = "Text";
                }

                // From here on the control carries the stored Name, which may differ from the
                // factory name used above. Every later Name test in this pass reads this stored
                // value, including the sign check when events are attached.
                ctlnew.Name = ctrlinput.Name;
                ctlnew.TabIndex = ctrlinput.tabindx;
                // This is the first of three writes to toolbordercheck in this pass; only the
                // last, from ctrlbordrchk, survives.
                ctlnew.toolbordercheck = ctrlinput.toolbordrchk;
                // stringalign and txtautochk are written again near the end from textalign and
                // textautochk, and those later values are the ones the control keeps.
                ctlnew.stringalign = ctrlinput.stringalign;
                ctlnew.txtautochk = ctrlinput.wrap;
                ctlnew.txtshrink = ctrlinput.shrink;
                // These two values do not last: further down both are overwritten with shdwangle1
                // and shdwangle2, so dupshdwangle1 and dupshdwangle2 from the entry do not remain
                // on the control.
                ctlnew.dupshdw1 = ctrlinput.dupshdwangle1;
                ctlnew.dupshdw2 = ctrlinput.dupshdwangle2;
                ctlnew.barchk = ctrlinput.barcodechk;
                ctlnew.pencilshape = ctrlinput.pencilshapes;
                // This value lasts only until the null-checked assignment below replaces it.
                ctlnew.duptxtfont = ctrlinput.duptxtfont;
                // Size and position are applied straight from the entry while the control is not
                // yet on any surface. ZoomInOutfittowindow is called only after the whole list has
                // been added.
                ctlnew.Width = ctrlinput.Width;
                ctlnew.Height = ctrlinput.Height;
                ctlnew.ID = ctrlinput.Id;
                ctlnew.Location = ctrlinput.Loc;
                ctlnew._wordtext = ctrlinput.WordText;
                // The colour, border, hatch, rotation and transparency settings below are copied
                // as stored, with no range checks here. An out-of-range angle or transparency
                // reaches the control unchanged.
                ctlnew.Color = ctrlinput.Color;
                ctlnew.color1 = ctrlinput.tbcolor1;
                ctlnew.color2 = ctrlinput.tbcolor2;
                ctlnew.Borderwidth = ctrlinput.borwidth;
                ctlnew.Dashstyle = ctrlinput.borstyle;
                ctlnew.Hatch = ctrlinput.hatch;
                ctlnew.hatchstyle = ctrlinput.hatchstyle;
                ctlnew.rotate = ctrlinput.trotateangle;
                ctlnew.transparency = ctrlinput.transparency;
                ctlnew.gradientrotate = ctrlinput.grayangle;
                // controlstatus is copied here but overwritten with false just before the control
                // is added, so each control leaves this pass with Control false.
                ctlnew.Control = ctrlinput.controlstatus;
                ctlnew.backangle = ctrlinput.bangle;
                ctlnew.backcolor1 = ctrlinput.bcolor1;
                ctlnew.backcolor2 = ctrlinput.bcolor2;
                ctlnew.Bordercheck = ctrlinput.bordercheck;
                ctlnew.Bordercolor1 = ctrlinput.bordercolor;
                // Both branches make Borderwidth1 equal the stored borderwidth: an entry holding 0
                // gives 0, and one holding 3 gives 3.
                if (ctrlinput.borderwidth == 0)
                {
                    ctlnew.Borderwidth1 = 0;
                }
                if (ctrlinput.borderwidth != 0)
                {
                    ctlnew.Borderwidth1 = ctrlinput.borderwidth;
                }
                ctlnew.Borderstyle1 = ctrlinput.borderstyle;
                ctlnew.forangle = ctrlinput.fangle;
                ctlnew.forcolor1 = ctrlinput.fcolor1;
                ctlnew.forcolor2 = ctrlinput.fcolor2;                
                ctlnew.textfont = ctrlinput.font;
                // duptxtfont falls back to the main font when the entry has none. An entry without
                // a duplicate font therefore ends with the same font reference in both textfont
                // and duptxtfont.
                if (ctrlinput.duptxtfont != null)
                {
                    ctlnew.duptxtfont = ctrlinput.duptxtfont;
                }
                else { ctlnew.duptxtfont = ctrlinput.font; }

                ctlnew.Text1 = ctrlinput.text;
                ctlnew.RotationAngle1 = ctrlinput.rotateangle;
                ctlnew.Forcolorstyle = ctrlinput.Forstyle;
                ctlnew.Backcolorstyle = ctrlinput.Backstyle;
                ctlnew.toolbordercheck = ctrlinput.ctrlbordrchk;
                // fonttext and fonttype, already handed to CreateControltemp, are also kept as
                // properties on the control.
                ctlnew.Wingfonttext = ctrlinput.fonttext;

                ctlnew.Wingfontname = ctrlinput.fonttype;

                // The image adjustment values are copied for every control type, not only
                // pictures, and are not clamped here.
                ctlnew.Brightness = ctrlinput.bright;
                ctlnew.Gamma = ctrlinput.gamma;
                ctlnew.Contrast = ctrlinput.contrast;
                ctlnew.Hue = ctrlinput.hue;
                ctlnew.gray = ctrlinput.gray;
                ctlnew.invert = ctrlinput.invert;
                ctlnew.fliphorizontal = ctrlinput.fliphorizontal;
                ctlnew.flipvertical = ctrlinput.flipvertical;
                ctlnew.Picturebordercheck = ctrlinput.picturecheck;
                // Barcode settings are also copied onto every control regardless of type, so a
                // non-barcode control carries whatever barcode values its entry held.
                ctlnew.baralign = ctrlinput.baralign;
                ctlnew.barlblloc = ctrlinput.barlblloc;
                ctlnew.barsource = ctrlinput.barsource;
                ctlnew.bardataset = ctrlinput.bardataset;
                ctlnew.barencode = ctrlinput.barencode;
                ctlnew.barrotate = ctrlinput.barrotate;
                ctlnew.bardata = ctrlinput.bartable;
                ctlnew.barsize = ctrlinput.barsize;
                // A null textrotatetype becomes the default "Rotate". Any non-null value is copied
                // unchanged.
                if (ctrlinput.textrotatetype == null)
                {
                    ctlnew.textOrientation = "Rotate";
                }
                if (ctrlinput.textrotatetype != null)
                {
                    ctlnew.textOrientation = ctrlinput.textrotatetype;
                }
                ctlnew.shadowcheck = ctrlinput.shdwcheck;
                ctlnew.shdwangle1 = ctrlinput.shdwangle1;
                ctlnew.shdwangle2 = ctrlinput.shdwangle2;
                // This replaces the dupshdw values set earlier with the shadow angles just
                // assigned. For example, shadow angles 5 and 7 leave dupshdw1 at 5 and dupshdw2 at
                // 7, whatever dupshdwangle1 and dupshdwangle2 held.
                ctlnew.dupshdw1 = ctlnew.shdwangle1;
                ctlnew.dupshdw2 = ctlnew.shdwangle2;
                ctlnew.shdwcolr = ctrlinput.shdwclr;
                ctlnew.linecolor = ctrlinput.linecolor;
                ctlnew.startcap = ctrlinput.startcap;
                ctlnew.endcap = ctrlinput.endcap;
                ctlnew.linedirection = ctrlinput.linedir;
                // Line end points are copied as stored and are not offset by Location here.
                ctlnew.linepoint1 = ctrlinput.linepoint1;
                ctlnew.linepoint2 = ctrlinput.linepoint2;
                // This final toolbordercheck write from ctrlbordrchk is the value that stays.
                ctlnew.toolbordercheck = ctrlinput.ctrlbordrchk;
                ctlnew.stringalign = ctrlinput.textalign;
                ctlnew.txtautochk = ctrlinput.textautochk;
                ctlnew.arcstartangle = ctrlinput.arcstartangle;
                ctlnew.arcsweepangle = ctrlinput.arcsweepangle;
                ctlnew.identification = ctrlinput.identification;
                // Forced false after all copying, so the controlstatus copied earlier does not
                // carry over.
                ctlnew.Control = false;


                // enable must be set before the lock check below, which reads it right after the
                // control is added.
                ctlnew.enable = ctrlinput.Enable;

                // The control is added to the surface before wiring and event hookup, so PickBox
                // and the click handlers see a control that already has its parent.
                Child1.child.Controls.Add(ctlnew);
                // Disabled entries are also recorded in the main form's lockcontrols list, which
                // belongs to the first surface; enabled ones are not recorded.
                if (!ctlnew.enable)
                {
                    MainForm.mainfrm.lockcontrols.Add(ctlnew);
                }
                // Every control of this pass, locked or not, is wired to the shared PickBox
                // instance.
                PickBox.picbox.WireControl(ctlnew);
                // The click handler belongs to the surface the control sits on, so clicks on a
                // first-surface control reach Child1.child.click.
                ctlnew.MouseClick += new System.Windows.Forms.MouseEventHandler(Child1.child.click);
                // Barcodes are recognised by comparison with the barcode.bar instance and get
                // DoubleClick for the image handler. Signatures, matched by their stored Name
                // sign, get MouseDoubleClick instead. Because of the else-if, the barcode.bar
                // instance never gets the signature handler.
                if (ctlnew == barcode.bar)
                {
                    ctlnew.DoubleClick += Child1.child.img_click;
                }
                else if (ctlnew.Name == "sign")
                {
                    ctlnew.MouseDoubleClick += Child1.child.signature_click;
                }
                    // Show sets Visible last, after the properties and handlers are in place.
                    ctlnew.Show();
            }
            // Each input entry in tempdata2 calls the zoom method with its currentsize and
            // fitwindwsize. Several entries make several calls in list order; an empty list makes
            // none.
            foreach (input inp in tempdata2)
            {
                Child1.child.ZoomInOutfittowindow(inp.currentsize, inp.fitwindwsize);
            }
            // The second pass targets Child2.child2, lockcontrols2 and Child2's handlers. It
            // copies the same set of properties as the first pass, but identification, Name, ID,
            // bardata and enable are assigned earlier in the sequence.
            foreach (Classinputstore ctrlinput in tempdataC21)
            {

                // Each entry again gets a freshly returned control made from the same four stored
                // values.
                ctlnew = ControlFactory.CreateControltemp(ctrlinput.Name, ctrlinput.fonttext, ctrlinput.fonttype, ctrlinput.WordText);
                if (ctlnew == UserControl_picbox.picbox)
                {
                    // Trace: a stored Imagepath of saved\a.png with files res\a.png and old\a.png
                    // under the startup folder leaves imgpath on whichever of the two GetFiles
                    // lists last. With no a.png present, imgpath falls back to saved\a.png.
                    if (ctrlinput.Imagepath.Contains(".dld") == true)
                    {
                        filePaths = Directory.GetFiles(Application.StartupPath, "*.dld", SearchOption.AllDirectories);
                    }
                    if (ctrlinput.Imagepath.Contains(".png") == true)
                    {
                        filePaths = Directory.GetFiles(Application.StartupPath, "*.png", SearchOption.AllDirectories);
                    }
                    if (ctrlinput.Imagepath.Contains(".gif") == true)
                    {
                        filePaths = Directory.GetFiles(Application.StartupPath, "*.gif", SearchOption.AllDirectories);
                    }
                    // If none of the three tests above matched for this entry, filePaths still
                    // holds whatever it held before.
                    if (filePaths != null)
                    {
                        foreach (string file in filePaths)
                        {
                            FileInfo resimage = new FileInfo(file);
                            // FileInfo.Name here is the part after the last separator, for example
                            // a.png for saved\a.png.
                            FileInfo defimage = new FileInfo(ctrlinput.Imagepath);
                            string filename = resimage.Name;
                            string defimagename = defimage.Name;
                            if (filename == defimagename)
                            {
                                ctlnew.imgpath = file;
                            }
                        }
                    }
                    ctlnew.BackgroundImage = ctrlinput.ControlImage;
                    if (ctlnew.imgpath == null)
                    {
                        ctlnew.imgpath = ctrlinput.Imagepath;
                    }
                    if (ctrlinput.Image != null)
                    {
                        ctlnew.image = ctrlinput.Image;
                    }
                }
                // This is the same name-based barcode and signature branch as the first pass,
                // writing the picture into img.
                if ((ctlnew.Name == "barcode") || (ctlnew.Name == "sign"))
                {
                    ctlnew.BackgroundImage = ctrlinput.ControlImage;
                    ctlnew.img = ctrlinput.Image;
                    ctlnew.imgpath = ctrlinput.Imagepath;
                }

                if ((ctlnew.Name == "UserControlrec" && ctrlinput.Image != null) || (ctlnew.Name == "UserControl1" && ctrlinput.Image != null) || (ctlnew.Name == "Arc" && ctrlinput.Image != null) ||
                    (ctlnew.Name == "UserControl_traingle" && ctrlinput.Image != null) || (ctlnew.Name == "RoundedRec" && ctrlinput.Image != null) || (ctlnew.Name == "Wingdingsfont" && ctrlinput.Image != null) ||
                    (ctlnew.Name == "UserControl_star" && ctrlinput.Image != null) || (ctlnew.Name == "wordart" && ctrlinput.Image != null) || (ctlnew.Name == "Pieshape" && ctrlinput.Image != null) ||
                    (ctlnew.Name == "Diamond" && ctrlinput.Image != null) || (ctlnew.Name == "CustomPolygon" && ctrlinput.Image != null))
                {
                    ctlnew.BackgroundImage = ctrlinput.ControlImage;
                    ctlnew.img = ctrlinput.Image;
                    ctlnew.imgpath = ctrlinput.Imagepath;
                }

                // Display names for the second surface come from the same mapping, keyed off the
                // factory-given Name. For example, a factory Name of balloon1rotate gives Right
                // Callout and ballon2rotate gives Left Callout.
                if (ctlnew.Name == "UserControlrec")
                {
                    ctlnew.controlname = "Rectangle";
                }
                else if (ctlnew.Name == "UserControl1")
                {
                    ctlnew.controlname = "Ellipse";
                }
                else if (ctlnew.Name == "Arc")
                {
                    ctlnew.controlname = "Arc";
                }
                else if (ctlnew.Name == "UserControl_traingle")
                {
                    ctlnew.controlname = "Traingle";
                }
                else if (ctlnew.Name == "RoundedRec")
                {
                    ctlnew.controlname = "RoundedRectangle";
                }
                else if (ctlnew.Name == "Wingdingsfont")
                {
                    ctlnew.controlname = "Style";
                }
                else if (ctlnew.Name == "UserControl_star")
                {
                    ctlnew.controlname = "Star";
                }
                else if (ctlnew.Name == "wordart")
                {
                    ctlnew.controlname = "WordArt";
                }
                else if (ctlnew.Name == "Pieshape")
                {
                    ctlnew.controlname = "Pie";
                }
                else if (ctlnew.Name == "Diamond")
                {
                    ctlnew.controlname = "Diamond";
                }
                else if (ctlnew.Name == "CustomPolygon")
                {
                    ctlnew.controlname = "CustomPolygon";
                }
                else if (ctlnew.Name == "balloon1rotate")
                {
                    ctlnew.controlname = "Right Callout";
                }
                else if (ctlnew.Name == "ballon2rotate")
                {
                    ctlnew.controlname = "Left Callout";
                }
                else if (ctlnew.Name == "UserControl_picbox")
                {
                    ctlnew.controlname = "Picture";
                }
                else if (ctlnew.Name == "barcode")
                {
                    ctlnew.controlname = "Barcode";
                }
                else if (ctlnew.Name == "sign")
                {
                    ctlnew.controlname = "Signature";
                }
                else if (ctlnew.Name == "line")
                {
                    ctlnew.controlname = "Line";
                }
                else if (ctlnew.Name == "TextLabel")
                {
                    ctlnew.controlname = "Text";
                }



                // The controlname chain above has already run, so swapping in the stored Name here
                // does not change the display name it picked.
                ctlnew.TabIndex = ctrlinput.tabindx;
                ctlnew.identification = ctrlinput.identification;
                ctlnew.Name = ctrlinput.Name;
                ctlnew.toolbordercheck = ctrlinput.toolbordrchk;
                ctlnew.stringalign = ctrlinput.stringalign;
                ctlnew.txtautochk = ctrlinput.wrap;
                ctlnew.txtshrink = ctrlinput.shrink;
                ctlnew.dupshdw1 = ctrlinput.dupshdwangle1;
                ctlnew.dupshdw2 = ctrlinput.dupshdwangle2;
                ctlnew.barchk = ctrlinput.barcodechk;
                ctlnew.pencilshape = ctrlinput.pencilshapes;
                ctlnew.duptxtfont = ctrlinput.duptxtfont;
                ctlnew.ID = ctrlinput.Id;
                // As in the first pass, ctrlbordrchk overrides toolbordrchk here and once more
                // near the end.
                ctlnew.toolbordercheck = ctrlinput.ctrlbordrchk;

                ctlnew.Width = ctrlinput.Width;
                ctlnew.Height = ctrlinput.Height;
                ctlnew.Location = ctrlinput.Loc;
                ctlnew._wordtext = ctrlinput.WordText;
                ctlnew.Color = ctrlinput.Color;
                ctlnew.color1 = ctrlinput.tbcolor1;
                ctlnew.color2 = ctrlinput.tbcolor2;
                ctlnew.Borderwidth = ctrlinput.borwidth;
                ctlnew.Dashstyle = ctrlinput.borstyle;
                ctlnew.Hatch = ctrlinput.hatch;
                ctlnew.hatchstyle = ctrlinput.hatchstyle;
                ctlnew.rotate = ctrlinput.trotateangle;
                ctlnew.transparency = ctrlinput.transparency;
                ctlnew.gradientrotate = ctrlinput.grayangle;
                ctlnew.Control = ctrlinput.controlstatus;
                ctlnew.backangle = ctrlinput.bangle;
                ctlnew.backcolor1 = ctrlinput.bcolor1;
                ctlnew.backcolor2 = ctrlinput.bcolor2;
                ctlnew.Bordercheck = ctrlinput.bordercheck;
                // enable is set in the middle of the copies in this pass; it still comes before
                // the control is added, which the lock check needs.
                ctlnew.bardata = ctrlinput.bartable;
                ctlnew.enable = ctrlinput.Enable;

                ctlnew.Bordercolor1 = ctrlinput.bordercolor;
                // An entry with borderwidth 1 ends with Borderwidth1 1, and one with 0 ends with
                // 0.
                if (ctrlinput.borderwidth == 0)
                {
                    ctlnew.Borderwidth1 = 0;
                }
                if (ctrlinput.borderwidth != 0)
                {
                    ctlnew.Borderwidth1 = ctrlinput.borderwidth;
                }
                ctlnew.Borderstyle1 = ctrlinput.borderstyle;
                ctlnew.forangle = ctrlinput.fangle;
                ctlnew.forcolor1 = ctrlinput.fcolor1;
                ctlnew.forcolor2 = ctrlinput.fcolor2;
                ctlnew.textfont = ctrlinput.font;
                if (ctrlinput.duptxtfont != null)
                {
                    ctlnew.duptxtfont = ctrlinput.duptxtfont;
                }
                else { ctlnew.duptxtfont = ctrlinput.font; }
                ctlnew.Text1 = ctrlinput.text;
                ctlnew.RotationAngle1 = ctrlinput.rotateangle;
                ctlnew.Forcolorstyle = ctrlinput.Forstyle;
                ctlnew.Backcolorstyle = ctrlinput.Backstyle;

                ctlnew.Wingfonttext = ctrlinput.fonttext;

                ctlnew.Wingfontname = ctrlinput.fonttype;

                ctlnew.Brightness = ctrlinput.bright;
                ctlnew.Gamma = ctrlinput.gamma;
                ctlnew.Contrast = ctrlinput.contrast;
                ctlnew.Hue = ctrlinput.hue;
                ctlnew.gray = ctrlinput.gray;
                ctlnew.invert = ctrlinput.invert;
                ctlnew.fliphorizontal = ctrlinput.fliphorizontal;
                ctlnew.flipvertical = ctrlinput.flipvertical;
                ctlnew.Picturebordercheck = ctrlinput.picturecheck;
                ctlnew.baralign = ctrlinput.baralign;
                ctlnew.barlblloc = ctrlinput.barlblloc;
                ctlnew.barsource = ctrlinput.barsource;
                ctlnew.bardataset = ctrlinput.bardataset;
                ctlnew.barencode = ctrlinput.barencode;
                ctlnew.barrotate = ctrlinput.barrotate;
                ctlnew.barsize = ctrlinput.barsize;

                // With a null textrotatetype the control gets "Rotate", as on the first surface.
                if (ctrlinput.textrotatetype == null)
                {
                    ctlnew.textOrientation = "Rotate";
                }
                if (ctrlinput.textrotatetype != null)
                {
                    ctlnew.textOrientation = ctrlinput.textrotatetype;
                }
                ctlnew.shadowcheck = ctrlinput.shdwcheck;
                ctlnew.shdwangle1 = ctrlinput.shdwangle1;
                ctlnew.shdwangle2 = ctrlinput.shdwangle2;
                // After this line dupshdw1 and dupshdw2 mirror the shadow angles, not the stored
                // duplicate angles.
                ctlnew.dupshdw1 = ctlnew.shdwangle1;
                ctlnew.dupshdw2 = ctlnew.shdwangle2;
                ctlnew.shdwcolr = ctrlinput.shdwclr;
                ctlnew.linecolor = ctrlinput.linecolor;
                ctlnew.startcap = ctrlinput.startcap;
                ctlnew.endcap = ctrlinput.endcap;
                ctlnew.linedirection = ctrlinput.linedir;
                ctlnew.linepoint1 = ctrlinput.linepoint1;
                ctlnew.linepoint2 = ctrlinput.linepoint2;
                ctlnew.toolbordercheck = ctrlinput.ctrlbordrchk;
                ctlnew.stringalign = ctrlinput.textalign;
                ctlnew.txtautochk = ctrlinput.textautochk;
                ctlnew.arcstartangle = ctrlinput.arcstartangle;
                ctlnew.arcsweepangle = ctrlinput.arcsweepangle;
                // Control is reset after controlstatus was copied, before the control joins the
                // surface.
                ctlnew.Control = false;

                // The second surface receives the control. Its lock list is lockcontrols2, kept
                // apart from the first surface's list.
                Child2.child2.Controls.Add(ctlnew);
                if (!ctlnew.enable)
                {
                    MainForm.mainfrm.lockcontrols2.Add(ctlnew);
                }
                PickBox.picbox.WireControl(ctlnew);
                // Clicks route to Child2.child2.click, so a second-surface control never reports
                // to another surface's handler.
                ctlnew.MouseClick += new System.Windows.Forms.MouseEventHandler(Child2.child2.click);
                if (ctlnew == barcode.bar)
                {
                    // Barcode double-clicks on this surface go to Child2's img_click.
                    ctlnew.DoubleClick += Child2.child2.img_click;
                }
                else if (ctlnew.Name == "sign")
                {
                    ctlnew.MouseDoubleClick += Child2.child2.signature_click;
                }
                ctlnew.Show();
            }
            // tempdataC22 holds the zoom entries for the second surface. They are applied only
            // after every tempdataC21 control exists on it.
            foreach (input inp in tempdataC22)
            {
                Child2.child2.ZoomInOutfittowindow(inp.currentsize, inp.fitwindwsize);
            }
            // The third pass mirrors the second, using Child3.child3, lockcontrols3 and Child3's
            // handlers, with the same assignment order.
            foreach (Classinputstore ctrlinput in tempdataC31)
            {

                // The factory result decides the branches below through both instance identity and
                // Name.
                ctlnew = ControlFactory.CreateControltemp(ctrlinput.Name, ctrlinput.fonttext, ctrlinput.fonttype, ctrlinput.WordText);
                if (ctlnew == UserControl_picbox.picbox)
                {
                    // For example, a stored path ending in .gif makes this pass search only for
                    // *.gif files under the startup folder.
                    if (ctrlinput.Imagepath.Contains(".dld") == true)
                    {
                        filePaths = Directory.GetFiles(Application.StartupPath, "*.dld", SearchOption.AllDirectories);
                    }
                    if (ctrlinput.Imagepath.Contains(".png") == true)
                    {
                        filePaths = Directory.GetFiles(Application.StartupPath, "*.png", SearchOption.AllDirectories);
                    }
                    if (ctrlinput.Imagepath.Contains(".gif") == true)
                    {
                        filePaths = Directory.GetFiles(Application.StartupPath, "*.gif", SearchOption.AllDirectories);
                    }
                    if (filePaths != null)
                    {
                        foreach (string file in filePaths)
                        {
                            FileInfo resimage = new FileInfo(file);
                            // The stored path is parsed afresh for each candidate file; its value
                            // does not change inside the loop.
                            FileInfo defimage = new FileInfo(ctrlinput.Imagepath);
                            string filename = resimage.Name;
                            string defimagename = defimage.Name;
                            if (filename == defimagename)
                            {
                                ctlnew.imgpath = file;
                            }
                        }
                    }
                    ctlnew.BackgroundImage = ctrlinput.ControlImage;
                    // If the search found nothing, the control keeps the location saved with the
                    // template.
                    if (ctlnew.imgpath == null)
                    {
                        ctlnew.imgpath = ctrlinput.Imagepath;
                    }
                    if (ctrlinput.Image != null)
                    {
                        ctlnew.image = ctrlinput.Image;
                    }
                }
                // The barcode and signature branch matches by Name, as on the first two surfaces.
                if ((ctlnew.Name == "barcode") || (ctlnew.Name == "sign"))
                {
                    ctlnew.BackgroundImage = ctrlinput.ControlImage;
                    ctlnew.img = ctrlinput.Image;
                    ctlnew.imgpath = ctrlinput.Imagepath;
                }
                // Shapes whose entry has no picture skip this block and keep the factory's images.
                if ((ctlnew.Name == "UserControlrec" && ctrlinput.Image != null) || (ctlnew.Name == "UserControl1" && ctrlinput.Image != null) || (ctlnew.Name == "Arc" && ctrlinput.Image != null) ||
                    (ctlnew.Name == "UserControl_traingle" && ctrlinput.Image != null) || (ctlnew.Name == "RoundedRec" && ctrlinput.Image != null) || (ctlnew.Name == "Wingdingsfont" && ctrlinput.Image != null) ||
                    (ctlnew.Name == "UserControl_star" && ctrlinput.Image != null) || (ctlnew.Name == "wordart" && ctrlinput.Image != null) || (ctlnew.Name == "Pieshape" && ctrlinput.Image != null) ||
                    (ctlnew.Name == "Diamond" && ctrlinput.Image != null) || (ctlnew.Name == "CustomPolygon" && ctrlinput.Image != null))
                {
                    ctlnew.BackgroundImage = ctrlinput.ControlImage;
                    ctlnew.img = ctrlinput.Image;
                    ctlnew.imgpath = ctrlinput.Imagepath;
                }

                // A factory Name of UserControl_picbox maps to Picture and TextLabel maps to Text.
                // Any name outside the chain leaves controlname as created.
                if (ctlnew.Name == "UserControlrec")
                {
                    ctlnew.controlname = "Rectangle";
                }
                else if (ctlnew.Name == "UserControl1")
                {
                    ctlnew.controlname = "Ellipse";
                }
                else if (ctlnew.Name == "Arc")
                {
                    ctlnew.controlname = "Arc";
                }
                else if (ctlnew.Name == "UserControl_traingle")
                {
                    ctlnew.controlname = "Traingle";
                }
                else if (ctlnew.Name == "RoundedRec")
                {
                    ctlnew.controlname = "RoundedRectangle";
                }
                else if (ctlnew.Name == "Wingdingsfont")
                {
                    ctlnew.controlname = "Style";
                }
                else if (ctlnew.Name == "UserControl_star")
                {
                    ctlnew.controlname = "Star";
                }
                else if (ctlnew.Name == "wordart")
                {
                    ctlnew.controlname = "WordArt";
                }
                else if (ctlnew.Name == "Pieshape")
                {
                    ctlnew.controlname = "Pie";
                }
                else if (ctlnew.Name == "Diamond")
                {
                    ctlnew.controlname = "Diamond";
                }
                else if (ctlnew.Name == "CustomPolygon")
                {
                    ctlnew.controlname = "CustomPolygon";
                }
                else if (ctlnew.Name == "balloon1rotate")
                {
                    ctlnew.controlname = "Right Callout";
                }
                else if (ctlnew.Name == "ballon2rotate")
                {
                    ctlnew.controlname = "Left Callout";
                }
                else if (ctlnew.Name == "UserControl_picbox")
                {
                    ctlnew.controlname = "Picture";
                }
                else if (ctlnew.Name == "barcode")
                {
                    ctlnew.controlname = "Barcode";
                }
                else if (ctlnew.Name == "sign")
                {
                    ctlnew.controlname = "Signature";
                }
                else if (ctlnew.Name == "line")
                {
                    ctlnew.controlname = "Line";
                }
                else if (ctlnew.Name == "TextLabel")
                {
                    ctlnew.controlname = "Text";
                }


                // The stored Name is applied here, after the display-name chain.
                ctlnew.TabIndex = ctrlinput.tabindx;
                ctlnew.identification = ctrlinput.identification;
                ctlnew.Name = ctrlinput.Name;
                ctlnew.toolbordercheck = ctrlinput.toolbordrchk;
                ctlnew.stringalign = ctrlinput.stringalign;
                ctlnew.txtautochk = ctrlinput.wrap;
                ctlnew.txtshrink = ctrlinput.shrink;
                ctlnew.dupshdw1 = ctrlinput.dupshdwangle1;
                ctlnew.dupshdw2 = ctrlinput.dupshdwangle2;
                ctlnew.barchk = ctrlinput.barcodechk;
                ctlnew.pencilshape = ctrlinput.pencilshapes;
                ctlnew.duptxtfont = ctrlinput.duptxtfont;
                ctlnew.ID = ctrlinput.Id;
                ctlnew.toolbordercheck = ctrlinput.ctrlbordrchk;

                ctlnew.Width = ctrlinput.Width;
                ctlnew.Height = ctrlinput.Height;
                // Location is taken as stored; any scaling comes only from the zoom entries
                // applied after the pass.
                ctlnew.Location = ctrlinput.Loc;
                ctlnew._wordtext = ctrlinput.WordText;
                ctlnew.Color = ctrlinput.Color;
                ctlnew.color1 = ctrlinput.tbcolor1;
                ctlnew.color2 = ctrlinput.tbcolor2;
                ctlnew.Borderwidth = ctrlinput.borwidth;
                ctlnew.Dashstyle = ctrlinput.borstyle;
                ctlnew.Hatch = ctrlinput.hatch;
                ctlnew.hatchstyle = ctrlinput.hatchstyle;
                ctlnew.rotate = ctrlinput.trotateangle;
                ctlnew.transparency = ctrlinput.transparency;
                ctlnew.gradientrotate = ctrlinput.grayangle;
                ctlnew.Control = ctrlinput.controlstatus;
                ctlnew.backangle = ctrlinput.bangle;
                ctlnew.backcolor1 = ctrlinput.bcolor1;
                ctlnew.backcolor2 = ctrlinput.bcolor2;
                ctlnew.Bordercheck = ctrlinput.bordercheck;
                // bardata and enable are set here, before the add and the lock check.
                ctlnew.bardata = ctrlinput.bartable;
                ctlnew.enable = ctrlinput.Enable;

                ctlnew.Bordercolor1 = ctrlinput.bordercolor;
                // The border width passes through unchanged, zero included.
                if (ctrlinput.borderwidth == 0)
                {
                    ctlnew.Borderwidth1 = 0;
                }
                if (ctrlinput.borderwidth != 0)
                {
                    ctlnew.Borderwidth1 = ctrlinput.borderwidth;
                }
                ctlnew.Borderstyle1 = ctrlinput.borderstyle;
                ctlnew.forangle = ctrlinput.fangle;
                ctlnew.forcolor1 = ctrlinput.fcolor1;
                ctlnew.forcolor2 = ctrlinput.fcolor2;
                ctlnew.textfont = ctrlinput.font;
                if (ctrlinput.duptxtfont != null)
                {
                    ctlnew.duptxtfont = ctrlinput.duptxtfont;
                }
                else { ctlnew.duptxtfont = ctrlinput.font; }
                ctlnew.Text1 = ctrlinput.text;
                // The rotation angle is copied without normalisation, so a stored value such as
                // 370 reaches RotationAngle1 as 370.
                ctlnew.RotationAngle1 = ctrlinput.rotateangle;
                ctlnew.Forcolorstyle = ctrlinput.Forstyle;
                ctlnew.Backcolorstyle = ctrlinput.Backstyle;

                ctlnew.Wingfonttext = ctrlinput.fonttext;

                ctlnew.Wingfontname = ctrlinput.fonttype;

                ctlnew.Brightness = ctrlinput.bright;
                ctlnew.Gamma = ctrlinput.gamma;
                ctlnew.Contrast = ctrlinput.contrast;
                ctlnew.Hue = ctrlinput.hue;
                ctlnew.gray = ctrlinput.gray;
                ctlnew.invert = ctrlinput.invert;
                ctlnew.fliphorizontal = ctrlinput.fliphorizontal;
                ctlnew.flipvertical = ctrlinput.flipvertical;
                ctlnew.Picturebordercheck = ctrlinput.picturecheck;
                ctlnew.baralign = ctrlinput.baralign;
                ctlnew.barlblloc = ctrlinput.barlblloc;
                ctlnew.barsource = ctrlinput.barsource;
                ctlnew.bardataset = ctrlinput.bardataset;
                ctlnew.barencode = ctrlinput.barencode;
                ctlnew.barrotate = ctrlinput.barrotate;
                ctlnew.barsize = ctrlinput.barsize;

                if (ctrlinput.textrotatetype == null)
                {
                    ctlnew.textOrientation = "Rotate";
                }
                if (ctrlinput.textrotatetype != null)
                {
                    ctlnew.textOrientation = ctrlinput.textrotatetype;
                }
                ctlnew.shadowcheck = ctrlinput.shdwcheck;
                ctlnew.shdwangle1 = ctrlinput.shdwangle1;
                ctlnew.shdwangle2 = ctrlinput.shdwangle2;
                // The shadow angles overwrite the duplicate angles copied at the top of this pass.
                ctlnew.dupshdw1 = ctlnew.shdwangle1;
                ctlnew.dupshdw2 = ctlnew.shdwangle2;
                ctlnew.shdwcolr = ctrlinput.shdwclr;
                ctlnew.linecolor = ctrlinput.linecolor;
                ctlnew.startcap = ctrlinput.startcap;
                ctlnew.endcap = ctrlinput.endcap;
                ctlnew.linedirection = ctrlinput.linedir;
                ctlnew.linepoint1 = ctrlinput.linepoint1;
                ctlnew.linepoint2 = ctrlinput.linepoint2;
                ctlnew.toolbordercheck = ctrlinput.ctrlbordrchk;
                ctlnew.stringalign = ctrlinput.textalign;
                ctlnew.txtautochk = ctrlinput.textautochk;
                ctlnew.arcstartangle = ctrlinput.arcstartangle;
                ctlnew.arcsweepangle = ctrlinput.arcsweepangle;
                // Control ends false for every third-surface control.
                ctlnew.Control = false;

                // The control joins the third surface. Disabled ones are also kept in
                // lockcontrols3.
                Child3.child3.Controls.Add(ctlnew);
                if (!ctlnew.enable)
                {
                    MainForm.mainfrm.lockcontrols3.Add(ctlnew);
                }
                PickBox.picbox.WireControl(ctlnew);
                // Clicks route to Child3.child3.click, and the barcode and signature double-click
                // handlers below also belong to Child3.
                ctlnew.MouseClick += new System.Windows.Forms.MouseEventHandler(Child3.child3.click);
                if (ctlnew == barcode.bar)
                {
                    ctlnew.DoubleClick += Child3.child3.img_click;
                }
                else if (ctlnew.Name == "sign")
                {
                    ctlnew.MouseDoubleClick += Child3.child3.signature_click;
                }
                ctlnew.Show();

            }
            // tempdataC32's zoom entries run once all tempdataC31 controls are on the third
            // surface.
            foreach (input inp in tempdataC32)
            {
                Child3.child3.ZoomInOutfittowindow(inp.currentsize, inp.fitwindwsize);
            }
            // The fourth pass targets Child4.child4 and lockcontrols4. Unlike the others, it
            // matches the barcode picture branch by instance and sets enable only at the very end
            // of the copies.
            foreach (Classinputstore ctrlinput in tempdataC41)
            {
                // The same factory call as the other passes, reading from tempdataC41 entries.
                ctlnew = ControlFactory.CreateControltemp(ctrlinput.Name, ctrlinput.fonttext, ctrlinput.fonttype, ctrlinput.WordText);
                if (ctlnew == UserControl_picbox.picbox)
                {
                    if (ctrlinput.Imagepath.Contains(".dld") == true)
                    {
                        // The extension chosen here picks which files are scanned; a .dld path
                        // scans only *.dld files.
                        filePaths = Directory.GetFiles(Application.StartupPath, "*.dld", SearchOption.AllDirectories);
                    }
                    if (ctrlinput.Imagepath.Contains(".png") == true)
                    {
                        filePaths = Directory.GetFiles(Application.StartupPath, "*.png", SearchOption.AllDirectories);
                    }
                    if (ctrlinput.Imagepath.Contains(".gif") == true)
                    {
                        filePaths = Directory.GetFiles(Application.StartupPath, "*.gif", SearchOption.AllDirectories);
                    }
                    if (filePaths != null)
                    {
                        foreach (string file in filePaths)
                        {
                            FileInfo resimage = new FileInfo(file);
                            FileInfo defimage = new FileInfo(ctrlinput.Imagepath);
                            string filename = resimage.Name;
                            string defimagename = defimage.Name;
                            if (filename == defimagename)
                            {
                                // As elsewhere, the last name match in GetFiles' order is the one
                                // kept.
                                ctlnew.imgpath = file;
                            }
                        }
                    }
                    ctlnew.BackgroundImage = ctrlinput.ControlImage;
                    if (ctlnew.imgpath == null)
                    {
                        ctlnew.imgpath = ctrlinput.Imagepath;
                    }
                    if (ctrlinput.Image != null)
                    {
                        ctlnew.image = ctrlinput.Image;
                    }
                }
                // Here the barcode case is matched against the barcode.bar instance rather than by
                // name, and the stored picture goes into image rather than img, while signatures
                // are still matched by the name sign.
                if ((ctlnew == barcode.bar) || (ctlnew.Name == "sign"))
                {
                    ctlnew.BackgroundImage = ctrlinput.ControlImage;
                    ctlnew.image = ctrlinput.Image;
                    ctlnew.imgpath = ctrlinput.Imagepath;
                }
                // For the eleven shape names the stored picture applies only when Image is
                // non-null, as on the other surfaces.
                if ((ctlnew.Name == "UserControlrec" && ctrlinput.Image != null) || (ctlnew.Name == "UserControl1" && ctrlinput.Image != null) || (ctlnew.Name == "Arc" && ctrlinput.Image != null) ||
                    (ctlnew.Name == "UserControl_traingle" && ctrlinput.Image != null) || (ctlnew.Name == "RoundedRec" && ctrlinput.Image != null) || (ctlnew.Name == "Wingdingsfont" && ctrlinput.Image != null) ||
                    (ctlnew.Name == "UserControl_star" && ctrlinput.Image != null) || (ctlnew.Name == "wordart" && ctrlinput.Image != null) || (ctlnew.Name == "Pieshape" && ctrlinput.Image != null) ||
                    (ctlnew.Name == "Diamond" && ctrlinput.Image != null) || (ctlnew.Name == "CustomPolygon" && ctrlinput.Image != null))
                {
                    ctlnew.BackgroundImage = ctrlinput.ControlImage;
                    ctlnew.img = ctrlinput.Image;
                    ctlnew.imgpath = ctrlinput.Imagepath;
                }

                // For example, a factory Name of Wingdingsfont maps to Style, wordart to WordArt,
                // and line to Line.
                if (ctlnew.Name == "UserControlrec")
                {
                    ctlnew.controlname = "Rectangle";
                }
                else if (ctlnew.Name == "UserControl1")
                {
                    ctlnew.controlname = "Ellipse";
                }
                else if (ctlnew.Name == "Arc")
                {
                    ctlnew.controlname = "Arc";
                }
                else if (ctlnew.Name == "UserControl_traingle")
                {
                    ctlnew.controlname = "Traingle";
                }
                else if (ctlnew.Name == "RoundedRec")
                {
                    ctlnew.controlname = "RoundedRectangle";
                }
                else if (ctlnew.Name == "Wingdingsfont")
                {
                    ctlnew.controlname = "Style";
                }
                else if (ctlnew.Name == "UserControl_star")
                {
                    ctlnew.controlname = "Star";
                }
                else if (ctlnew.Name == "wordart")
                {
                    ctlnew.controlname = "WordArt";
                }
                else if (ctlnew.Name == "Pieshape")
                {
                    ctlnew.controlname = "Pie";
                }
                else if (ctlnew.Name == "Diamond")
                {
                    ctlnew.controlname = "Diamond";
                }
                else if (ctlnew.Name == "CustomPolygon")
                {
                    ctlnew.controlname = "CustomPolygon";
                }
                else if (ctlnew.Name == "balloon1rotate")
                {
                    ctlnew.controlname = "Right Callout";
                }
                else if (ctlnew.Name == "ballon2rotate")
                {
                    ctlnew.controlname = "Left Callout";
                }
                else if (ctlnew.Name == "UserControl_picbox")
                {
                    ctlnew.controlname = "Picture";
                }
                else if (ctlnew.Name == "barcode")
                {
                    ctlnew.controlname = "Barcode";
                }
                else if (ctlnew.Name == "sign")
                {
                    ctlnew.controlname = "Signature";
                }
                else if (ctlnew.Name == "line")
                {
                    ctlnew.controlname = "Line";
                }
                else if (ctlnew.Name == "TextLabel")
                {
                    ctlnew.controlname = "Text";
                }
                // From here the fourth-surface control carries its stored Name.
                ctlnew.TabIndex = ctrlinput.tabindx;
                ctlnew.identification = ctrlinput.identification;
                ctlnew.Name = ctrlinput.Name;
                ctlnew.toolbordercheck = ctrlinput.toolbordrchk;
                ctlnew.stringalign = ctrlinput.stringalign;
                ctlnew.txtautochk = ctrlinput.wrap;
                ctlnew.txtshrink = ctrlinput.shrink;
                ctlnew.dupshdw1 = ctrlinput.dupshdwangle1;
                ctlnew.dupshdw2 = ctrlinput.dupshdwangle2;
                ctlnew.barchk = ctrlinput.barcodechk;
                ctlnew.pencilshape = ctrlinput.pencilshapes;
                ctlnew.duptxtfont = ctrlinput.duptxtfont;
                ctlnew.ID = ctrlinput.Id;
                ctlnew.toolbordercheck = ctrlinput.ctrlbordrchk;

                ctlnew.Width = ctrlinput.Width;
                ctlnew.Height = ctrlinput.Height;
                ctlnew.Location = ctrlinput.Loc;
                ctlnew._wordtext = ctrlinput.WordText;
                ctlnew.Color = ctrlinput.Color;
                ctlnew.color1 = ctrlinput.tbcolor1;
                ctlnew.color2 = ctrlinput.tbcolor2;
                ctlnew.Borderwidth = ctrlinput.borwidth;
                ctlnew.Dashstyle = ctrlinput.borstyle;
                ctlnew.Hatch = ctrlinput.hatch;
                ctlnew.hatchstyle = ctrlinput.hatchstyle;
                ctlnew.rotate = ctrlinput.trotateangle;
                ctlnew.transparency = ctrlinput.transparency;
                ctlnew.gradientrotate = ctrlinput.grayangle;
                ctlnew.Control = ctrlinput.controlstatus;
                ctlnew.backangle = ctrlinput.bangle;
                ctlnew.backcolor1 = ctrlinput.bcolor1;
                ctlnew.backcolor2 = ctrlinput.bcolor2;
                ctlnew.Bordercheck = ctrlinput.bordercheck;
                // bardata and barsize are copied earlier in this pass than in the others, but each
                // is written only once, so the result is the same.
                ctlnew.bardata = ctrlinput.bartable;
                ctlnew.barsize = ctrlinput.barsize;

                ctlnew.Bordercolor1 = ctrlinput.bordercolor;
                // Borderwidth1 ends equal to the entry's borderwidth, zero or not.
                if (ctrlinput.borderwidth == 0)
                {
                    ctlnew.Borderwidth1 = 0;
                }
                if (ctrlinput.borderwidth != 0)
                {
                    ctlnew.Borderwidth1 = ctrlinput.borderwidth;
                }
                ctlnew.Borderstyle1 = ctrlinput.borderstyle;
                ctlnew.forangle = ctrlinput.fangle;
                ctlnew.forcolor1 = ctrlinput.fcolor1;
                ctlnew.forcolor2 = ctrlinput.fcolor2;
                ctlnew.textfont = ctrlinput.font;
                // As elsewhere, a null duplicate font falls back to the main font.
                if (ctrlinput.duptxtfont != null)
                {
                    ctlnew.duptxtfont = ctrlinput.duptxtfont;
                }
                else { ctlnew.duptxtfont = ctrlinput.font; }
                ctlnew.Text1 = ctrlinput.text;
                ctlnew.RotationAngle1 = ctrlinput.rotateangle;
                ctlnew.Forcolorstyle = ctrlinput.Forstyle;
                ctlnew.Backcolorstyle = ctrlinput.Backstyle;

                ctlnew.Wingfonttext = ctrlinput.fonttext;

                ctlnew.Wingfontname = ctrlinput.fonttype;

                ctlnew.Brightness = ctrlinput.bright;
                ctlnew.Gamma = ctrlinput.gamma;
                ctlnew.Contrast = ctrlinput.contrast;
                ctlnew.Hue = ctrlinput.hue;
                ctlnew.gray = ctrlinput.gray;
                ctlnew.invert = ctrlinput.invert;
                ctlnew.fliphorizontal = ctrlinput.fliphorizontal;
                ctlnew.flipvertical = ctrlinput.flipvertical;
                ctlnew.Picturebordercheck = ctrlinput.picturecheck;
                ctlnew.baralign = ctrlinput.baralign;
                ctlnew.barlblloc = ctrlinput.barlblloc;
                ctlnew.barsource = ctrlinput.barsource;
                ctlnew.bardataset = ctrlinput.bardataset;
                ctlnew.barencode = ctrlinput.barencode;
                ctlnew.barrotate = ctrlinput.barrotate;

                // A missing textrotatetype still yields "Rotate".
                if (ctrlinput.textrotatetype == null)
                {
                    ctlnew.textOrientation = "Rotate";
                }
                if (ctrlinput.textrotatetype != null)
                {
                    ctlnew.textOrientation = ctrlinput.textrotatetype;
                }
                ctlnew.shadowcheck = ctrlinput.shdwcheck;
                ctlnew.shdwangle1 = ctrlinput.shdwangle1;
                ctlnew.shdwangle2 = ctrlinput.shdwangle2;
                // The duplicate shadow angles end equal to shdwangle1 and shdwangle2.
                ctlnew.dupshdw1 = ctlnew.shdwangle1;
                ctlnew.dupshdw2 = ctlnew.shdwangle2;
                ctlnew.shdwcolr = ctrlinput.shdwclr;
                ctlnew.linecolor = ctrlinput.linecolor;
                ctlnew.startcap = ctrlinput.startcap;
                ctlnew.endcap = ctrlinput.endcap;
                ctlnew.linedirection = ctrlinput.linedir;
                ctlnew.linepoint1 = ctrlinput.linepoint1;
                ctlnew.linepoint2 = ctrlinput.linepoint2;
                ctlnew.toolbordercheck = ctrlinput.ctrlbordrchk;
                ctlnew.stringalign = ctrlinput.textalign;
                ctlnew.txtautochk = ctrlinput.textautochk;
                ctlnew.arcstartangle = ctrlinput.arcstartangle;
                ctlnew.arcsweepangle = ctrlinput.arcsweepangle;
                // enable is set last in this pass, still before the add and the lock check that
                // reads it.
                ctlnew.enable = ctrlinput.Enable;
                ctlnew.Control = false;

                // The control joins the fourth surface. Disabled ones also go into lockcontrols4.
                Child4.child4.Controls.Add(ctlnew);
                if (!ctlnew.enable)
                {
                    MainForm.mainfrm.lockcontrols4.Add(ctlnew);
                }
                PickBox.picbox.WireControl(ctlnew);
                // Clicks route to Child4.child4.click, with the barcode and signature double-click
                // handlers below also on Child4.
                ctlnew.MouseClick += new System.Windows.Forms.MouseEventHandler(Child4.child4.click);
                if (ctlnew == barcode.bar)
                {
                    ctlnew.DoubleClick += Child4.child4.img_click;
                }
                else if (ctlnew.Name == "sign")
                {
                    ctlnew.MouseDoubleClick += Child4.child4.signature_click;
                }
                ctlnew.Show();
            }
            // tempdataC42's zoom entries are the last step; they run after every fourth-surface
            // control is added, and the method ends once they are done.
            foreach (input inp in tempdataC42)
            {
                Child4.child4.ZoomInOutfittowindow(inp.currentsize, inp.fitwindwsize);
            }
        }


    }
}
