using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using JalsaDex.Controls;


namespace JalsaDex
{
    // Create Panel with place the controls from Object wholedocumeny Class(User Defined) with placing rotation, resizing, adjusting and styling options.

    public partial class Child1 : System.Windows.Forms.Panel
    {
        // starting point of class 1 i.e. Child1 
        public void gettoolshape(string s)
        {
            // Entry point for every placing tool: s is matched exactly, case included, against the
            // names below, so an unknown name places nothing and only reaches the background check
            // at the end.
            this.Cursor = Cursors.Arrow; // set cursror shape
            pencilflag = false; // set pencial flag false
            // Kept in retshape because the shape branches copy it into _controlname, which later
            // code can use to tell element kinds apart.
            retshape = s;
            // The name checks are separate ifs rather than else-ifs; only one can match, since the
            // names differ, but each is still tested.
            try
            {
                // Set Barcode tool Shape 
                #region Barcode Tool Shape


                if (retshape == "Barcode")
                {
                    // Each branch follows the same order: set defaults, position, resize to the
                    // card, snapshot into Classinputstore, hook up events, mark the design
                    // changed, and only then add to the canvas.
                    barcode t = new barcode();
                    t._color1 = Color.Black; // set shpae colours.
                    t._color2 = Color.White;
                    // Default data for a UPC-A barcode; it must stay a digit string the chosen
                    // encoding accepts.
                    t.text = "038000356216"; // set text which is to be generated in barcode .
                    t._baralign = "Center"; // set alignment
                    t._barlblloc = "BottomCenter"; // set text location
                    // "Manual" marks the barcode data as typed in, which is why _bardataset is
                    // left empty.
                    t._barsource = "Manual";
                    t._bardataset = "";
                    t._barencode = "UPC-A"; // encoded type
                    t._barrotate = "RotateNoneFlipNone";// set rotation angles
                    t._shdwangle1 = 35; // set shadow angles
                    t.shdwangle2 = 26;
                    t.barchk = false; // set chk as false
                    t._control = false; // set control as false
                    t._barcount = 0;
                    t.tfont = new Font("Ariel", 14, FontStyle.Regular); // set font and its size with style
                    t.duptxtfont = new Font("Ariel", 14, FontStyle.Regular); // same as above
                    // Convert.ToInt32 on an int literal returns it unchanged, so this is simply 80
                    // by 50.
                    t.barsize = new Size(Convert.ToInt32(80), Convert.ToInt32(50)); // set barcode size within defined card
                    t._bordercheck = true;

                    // On shape creation controls have unique Hash ID on Card
                    id = t.GetHashCode(); // use it as identification in layers
                    t.ID = id;
                    // f is handed to Classinputstore with the value 1 in every branch.
                    int f = 1;
                    // The barcode starts with the image shown in the main form's pictureBox22;
                    // this reference must be set before the snapshot so the record holds it.
                    t.img = MainForm.mainfrm.pictureBox22.BackgroundImage;

                    // Registers the element with the shared PickBox so it can be selected, moved
                    // and resized like the other elements.
                    PickBox.picbox.WireControl(t);

                    string abc = t._wingfonttext;
                    // Integer division places every new element one fifth of the way in from the
                    // left and top; for example width1 = 500 and height2 = 350 give (100, 70).
                    t.Location = new System.Drawing.Point(width1 / 5, (height2 / 5)); // New Controls always comes upper left corner of card
                    // The size is set after the location and before resizecontrol, so the scaling
                    // step sees this 132 by 98 starting size.
                    t.Size = new Size(132, 98);

                    // Must run before the Classinputstore snapshot below, so the recorded width,
                    // height and font are the scaled values the undo and layer lists will restore.
                    resizecontrol(t, current, ft);//call only those Objects who contain text and require to resize w.r.t card size
                    string s5 = t._wingfontname;
                    // Snapshot of the element's state at creation; it is built from the element
                    // itself, so every property that should be restorable has to be set above this
                    // line.
                    Classinputstore reprvar = new Classinputstore(t.BackgroundImage, t.Name, t.BackColor, t.Wordtext, t.Width, t.Height, t.Location, t.Font, t._wingfonttext, t._wingfontname, t.Color, t.Borderwidth, t.Dashstyle,
                    t.color1, t.color2, t.transparency, t.rotate, t.hatchstyle, t.Hatch, t.gradientrotate, t.forcolor1, t.forcolor2,
                    t.backcolor1, t.backcolor2, t.forangle, t.backangle, t.RotationAngle1, t.Text1, t.textfont,
                    t.Bordercolor1, t.Borderwidth1, t.Borderstyle1, f, t.Forcolorstyle, t.Backcolorstyle, t.Bordercheck, t.Control,
                    t.imgpath, t.image, t.ID, t.Brightness, t.Gamma, t.Contrast, t.Hue, t.gray, t.invert, t.flipvertical, t.fliphorizontal,
                    t.Picturebordercheck, t.baralign, t.barlblloc, t.barsource, t.bardataset, t.barencode, t.barrotate, t.enable,
                    t.startcap, t.endcap, t.linedirection, t.linepoint1, t.linepoint2, t.linecolor, t.bardata, t.barcount, t.shadowcheck, t.shdwangle1,
                    t.shdwangle2, t.shdwcolr, t.TextOrientation, t.toolbordercheck, t.stringalign, t.txtautochk, t.arcstartangle, t.arcsweepangle,
                    t.toolbordercheck, t.stringalign, t.txtautochk, t.txtshrink, t.dupshdw1, t.dupshdw2, t.barchk, t.pencilshape, t.duptxtfont, t.barsize, t.identification,
                    t.TabIndex);

                    // this method stores the shape Properties info to a class named Classinput store.
                    temp.Add1(reprvar); // :* add created shape properties to Collections.
                    // Only the barcode gets a double-click handler here; it opens the picture
                    // adjustment on the element.
                    t.DoubleClick += new EventHandler(img_click);// !* to resize pictures inside shape
                    // Clicking selects the element for further editing; every branch wires this
                    // same handler.
                    t.MouseClick += new MouseEventHandler(click); // created shape can be clicked and could be resized
                    // Marks the design as changed so closing or switching designs can prompt to
                    // save.
                    MainForm.mainfrm.Dirty = true;
                    // Both the undo menu entry and the toolbar button are enabled, because a
                    // record now exists in temp to step back to.
                    MainForm.mainfrm.un.Enabled = true; // enable the undo function i.e. can redo the actions using undo
                    MainForm.mainfrm.undo.Enabled = true; // enable the undo button i.e. can redo the actions using undo.
                    // Adding to Controls makes this panel the parent; anything that needs Parent
                    // must come after this line.
                    this.Controls.Add(t);

                    // Newest element goes on top of the z-order, matching its place as the last
                    // record added to temp.
                    t.BringToFront(); // after creation comes infront over other shapes.
                }


                #endregion

                // Set Rectangle Shape

                #region Rectangle Properties

                if (retshape == "Rectangle")
                {
                    UserControlrec re = new UserControlrec();
                    // The hash code of the new control serves as its ID; the same value goes into
                    // the Classinputstore record so layers and undo can find the control again.
                    id = re.GetHashCode(); // use it as identification in layers
                    re.ID = id;
                    re.color1 = Color.Orange;
                    re.color2 = Color.White;
                    // The hatchstyle string selects the fill mode by exact text, including the
                    // trailing space and colon.
                    re.hatchstyle = "Fill Gradient :";
                    // Transparency for the filled shapes is 250 here; Pie and Custom Polygon start
                    // at 200 instead.
                    re.transparency = 250;

                    re.Location = new System.Drawing.Point(width1 / 5, (height2 / 5)); // create started with top left corner
                    re._borderwidth = 2;
                    re._controlname = retshape;
                    re.Control = false;
                    // Rectangle and Ellipse take their tab index from the main form before the
                    // snapshot, so the record holds that order.
                    int tabind = MainForm.mainfrm.tabindx(child);
                    re.TabIndex = tabind;
                    PickBox.picbox.WireControl(re);
                    // Location is already set, so resizecontrol works on the placed element before
                    // the snapshot.
                    resizecontrol(re, current, ft);//call only those Objects who contain text and require to resize w.r.t card size
                    int f = 1;
                    string s5 = re._wingfonttext;
                    string s6 = re._wingfontname;
                    Classinputstore reprvar = new Classinputstore(re.BackgroundImage, re.Name, re.BackColor, re.Wordtext, re.Width, re.Height, re.Location, re.Font, re._wingfonttext, re._wingfontname, re.Color, re.Borderwidth, re.Dashstyle,
                    re.color1, re.color2, re.transparency, re.rotate, re.hatchstyle, re.Hatch, re.gradientrotate, re.forcolor1, re.forcolor2,
                    re.backcolor1, re.backcolor2, re.forangle, re.backangle, re.RotationAngle1, re.Text1, re.textfont,
                    re.Bordercolor1, re.Borderwidth1, re.Borderstyle1, f, re.Forcolorstyle, re.Backcolorstyle, re.Bordercheck, re.Control,
                    re.imgpath, re.image, re.ID, re.Brightness, re.Gamma, re.Contrast, re.Hue, re.gray, re.invert, re.flipvertical, re.fliphorizontal,
                    re.Picturebordercheck, re.baralign, re.barlblloc, re.barsource, re.bardataset, re.barencode, re.barrotate, re.enable,
                    re.startcap, re.endcap, re.linedirection, re.linepoint1, re.linepoint2, re.linecolor, re.bardata, re.barcount, re.shadowcheck, re.shdwangle1,
                    re.shdwangle2, re.shdwcolr, re.TextOrientation, re.toolbordercheck, re.stringalign, re.txtautochk, re.arcstartangle, re.arcsweepangle,
                    re.toolbordercheck, re.stringalign, re.txtautochk, re.txtshrink, re.dupshdw1, re.dupshdw2, re.barchk, re.pencilshape,
                     re.duptxtfont, re.barsize, re.identification, re.TabIndex);

                    // this method stores the shape Properties info to a class named Classinput store.
                    temp.Add1(reprvar); // :* add created shape properties to Collections.
                    re.MouseClick += new MouseEventHandler(click);
                    MainForm.mainfrm.Dirty = true;
                    MainForm.mainfrm.un.Enabled = true; // enable the undo function i.e. can redo the actions using undo
                    MainForm.mainfrm.undo.Enabled = true; // enable the undo button i.e. can redo the actions using undo.
                    this.Controls.Add(re);
                    // Parent is only set once the control is in Controls, so this call must stay
                    // after the Add; it repaints the canvas around the new element.
                    re.Parent.Invalidate();

                    re.BringToFront(); // after creation comes infront over other shapes.  
                }

                #endregion

                // Set Ellipse shape

                #region Ellipse Shape

                if (retshape == "Ellipse") // IF SHAPE SELECTED IS Ellipse
                {
                    UserControl1 re = new UserControl1();
                    id = re.GetHashCode(); // use it as identification in layers
                    re.ID = id;
                    re.color1 = Color.Orange;
                    re.color2 = Color.White;
                    re.hatchstyle = "Fill Gradient :";
                    re.transparency = 250;
                    re.Control = false;
                    re.Location = new System.Drawing.Point(width1 / 5, (height2 / 5)); // create started with top left corner
                    re._borderwidth = 2;
                    re._controlname = retshape;
                    PickBox.picbox.WireControl(re);
                    resizecontrol(re, current, ft);//call only those Objects who contain text and require to resize w.r.t card size
                    int tabind = MainForm.mainfrm.tabindx(child);
                    re.TabIndex = tabind;
                    int f = 1;
                    string s5 = re._wingfonttext;
                    string s6 = re._wingfontname;
                    Classinputstore reprvar = new Classinputstore(re.BackgroundImage, re.Name, re.BackColor, re.Wordtext, re.Width, re.Height, re.Location, re.Font, re._wingfonttext, re._wingfontname, re.Color, re.Borderwidth, re.Dashstyle,
                    re.color1, re.color2, re.transparency, re.rotate, re.hatchstyle, re.Hatch, re.gradientrotate, re.forcolor1, re.forcolor2,
                    re.backcolor1, re.backcolor2, re.forangle, re.backangle, re.RotationAngle1, re.Text1, re.textfont,
                    re.Bordercolor1, re.Borderwidth1, re.Borderstyle1, f, re.Forcolorstyle, re.Backcolorstyle, re.Bordercheck, re.Control,
                    re.imgpath, re.image, re.ID, re.Brightness, re.Gamma, re.Contrast, re.Hue, re.gray, re.invert, re.flipvertical, re.fliphorizontal,
                    re.Picturebordercheck, re.baralign, re.barlblloc, re.barsource, re.bardataset, re.barencode, re.barrotate, re.enable,
                    re.startcap, re.endcap, re.linedirection, re.linepoint1, re.linepoint2, re.linecolor, re.bardata, re.barcount, re.shadowcheck, re.shdwangle1,
                    re.shdwangle2, re.shdwcolr, re.TextOrientation, re.toolbordercheck, re.stringalign, re.txtautochk, re.arcstartangle, re.arcsweepangle, 
                    re.toolbordercheck, re.stringalign, re.txtautochk, re.txtshrink, re.dupshdw1, re.dupshdw2, re.barchk, re.pencilshape,
                     re.duptxtfont, re.barsize, re.identification, re.TabIndex);

                    // this method stores the shape Properties info to a class named Classinput store.
                    temp.Add1(reprvar); // :* add created shape properties to Collections.
                    re.MouseClick += new MouseEventHandler(click);
                    MainForm.mainfrm.Dirty = true;
                    MainForm.mainfrm.un.Enabled = true; // enable the undo function i.e. can redo the actions using undo
                    MainForm.mainfrm.undo.Enabled = true; // enable the undo button i.e. can redo the actions using undo.
                    this.Controls.Add(re);
                    re.Parent.Invalidate();
                    re.BringToFront(); // after creation comes infront over other shapes.
                }

                #endregion

                // Set Arc shape

                #region Arc Shape

                if (retshape == "Arc") // IF SHAPE SELECTED IS ARC
                {
                    Arc re = new Arc();
                    id = re.GetHashCode(); // use it as identification in layers
                    re.ID = id;
                    // Arc is the only basic shape that starts with its tool border turned on, and
                    // it uses white for both fill colours.
                    re.toolbordercheck = true;
                    re.color1 = Color.White;
                    re.color2 = Color.White;
                    re.hatchstyle = "Fill Gradient :";
                    re.transparency = 250;
                    re.Location = new System.Drawing.Point(width1 / 5, (height2 / 5)); // create started with top left corner
                    re._borderwidth = 2;
                    re._controlname = retshape;
                    PickBox.picbox.WireControl(re);
                    resizecontrol(re, current, ft);//call only those Objects who contain text and require to resize w.r.t card size
                    int f = 1;
                    string s5 = re._wingfonttext;
                    string s6 = re._wingfontname;
                    Classinputstore reprvar = new Classinputstore(re.BackgroundImage, re.Name, re.BackColor, re.Wordtext, re.Width, re.Height, re.Location, re.Font, re._wingfonttext, re._wingfontname, re.Color, re.Borderwidth, re.Dashstyle,
                    re.color1, re.color2, re.transparency, re.rotate, re.hatchstyle, re.Hatch, re.gradientrotate, re.forcolor1, re.forcolor2,
                    re.backcolor1, re.backcolor2, re.forangle, re.backangle, re.RotationAngle1, re.Text1, re.textfont,
                    re.Bordercolor1, re.Borderwidth1, re.Borderstyle1, f, re.Forcolorstyle, re.Backcolorstyle, re.Bordercheck, re.Control,
                    re.imgpath, re.image, re.ID, re.Brightness, re.Gamma, re.Contrast, re.Hue, re.gray, re.invert, re.flipvertical, re.fliphorizontal,
                    re.Picturebordercheck, re.baralign, re.barlblloc, re.barsource, re.bardataset, re.barencode, re.barrotate, re.enable,
                    re.startcap, re.endcap, re.linedirection, re.linepoint1, re.linepoint2, re.linecolor, re.bardata, re.barcount, re.shadowcheck, re.shdwangle1,
                    re.shdwangle2, re.shdwcolr, re.TextOrientation, re.toolbordercheck, re.stringalign, re.txtautochk, re.arcstartangle, re.arcsweepangle,
                    re.toolbordercheck, re.stringalign, re.txtautochk, re.txtshrink, re.dupshdw1, re.dupshdw2, re.barchk, re.pencilshape,
                     re.duptxtfont, re.barsize, re.identification, re.TabIndex);


                    // this method stores the shape Properties info to a class named Classinput store.
                    temp.Add1(reprvar); // :* add created shape properties to Collections. 
                    re.MouseClick += new MouseEventHandler(click);
                    MainForm.mainfrm.Dirty = true;
                    MainForm.mainfrm.un.Enabled = true; // enable the undo function i.e. can redo the actions using undo
                    MainForm.mainfrm.undo.Enabled = true; // enable the undo button i.e. can redo the actions using undo.
                    this.Controls.Add(re);
                    re.Parent.Invalidate();

                    re.BringToFront(); // after creation comes infront over other shapes.
                }

                #endregion

                // Set Triangle shape

                #region Triangle Shape

                if (retshape == "Triangle")
                {
                    UserControl_traingle re = new UserControl_traingle();
                    id = re.GetHashCode(); // use it as identification in layers
                    re.ID = id;
                    re.color1 = Color.Orange;
                    re.color2 = Color.White;
                    re.hatchstyle = "Fill Gradient :";
                    re.transparency = 250;
                    re._borderwidth = 2;
                    re.Location = new System.Drawing.Point(width1 / 5, (height2 / 5)); // create started with top left corner
                    re._controlname = retshape;
                    // Triangle and Star skip the tab-index call and are wired to PickBox after the
                    // snapshot rather than before; the record still holds the control's own
                    // TabIndex.
                    resizecontrol(re, current, ft);//call only those Objects who contain text and require to resize w.r.t card size
                    re.Control = false;
                    int f = 1;
                    string s5 = re._wingfonttext;
                    string s6 = re._wingfontname;
                    Classinputstore reprvar = new Classinputstore(re.BackgroundImage, re.Name, re.BackColor, re.Wordtext, re.Width, re.Height, re.Location, re.Font, re._wingfonttext, re._wingfontname, re.Color, re.Borderwidth, re.Dashstyle,
                    re.color1, re.color2, re.transparency, re.rotate, re.hatchstyle, re.Hatch, re.gradientrotate, re.forcolor1, re.forcolor2,
                    re.backcolor1, re.backcolor2, re.forangle, re.backangle, re.RotationAngle1, re.Text1, re.textfont,
                    re.Bordercolor1, re.Borderwidth1, re.Borderstyle1, f, re.Forcolorstyle, re.Backcolorstyle, re.Bordercheck, re.Control,
                    re.imgpath, re.image, re.ID, re.Brightness, re.Gamma, re.Contrast, re.Hue, re.gray, re.invert, re.flipvertical, re.fliphorizontal,
                    re.Picturebordercheck, re.baralign, re.barlblloc, re.barsource, re.bardataset, re.barencode, re.barrotate, re.enable,
                    re.startcap, re.endcap, re.linedirection, re.linepoint1, re.linepoint2, re.linecolor, re.bardata, re.barcount, re.shadowcheck, re.shdwangle1,
                    re.shdwangle2, re.shdwcolr, re.TextOrientation, re.toolbordercheck, re.stringalign, re.txtautochk, re.arcstartangle, re.arcsweepangle,
                    re.toolbordercheck, re.stringalign, re.txtautochk, re.txtshrink, re.dupshdw1, re.dupshdw2, re.barchk, re.pencilshape,
                     re.duptxtfont, re.barsize, re.identification, re.TabIndex);

                    // this method stores the shape Properties info to a class named Classinput store.
                    temp.Add1(reprvar); // :* add created shape properties to Collections.
                    PickBox.picbox.WireControl(re);
                    re.MouseClick += new MouseEventHandler(click);
                    MainForm.mainfrm.Dirty = true;
                    MainForm.mainfrm.un.Enabled = true; // enable the undo function i.e. can redo the actions using undo
                    MainForm.mainfrm.undo.Enabled = true; // enable the undo button i.e. can redo the actions using undo.
                    this.Controls.Add(re);
                    re.Parent.Invalidate();
                    re.BringToFront(); // after creation comes infront over other shapes.
                }

                #endregion

                // Set Star Shape

                #region Star Shape
                if (retshape == "Star")
                {
                    UserControl_star re = new UserControl_star();
                    id = re.GetHashCode(); // use it as identification in layers
                    re.ID = id;
                    re.color1 = Color.Orange;
                    re.color2 = Color.White;
                    re.hatchstyle = "Fill Gradient :";
                    re.transparency = 250;
                    re.Control = false;
                    re._borderwidth = 2;
                    re.Location = new System.Drawing.Point(width1 / 5, (height2 / 5)); // create started with top left corner
                    re._controlname = retshape;
                    resizecontrol(re, current, ft);//call only those Objects who contain text and require to resize w.r.t card size
                    int f = 1;
                    string s5 = re._wingfonttext;
                    string s6 = re._wingfontname;
                    Classinputstore reprvar = new Classinputstore(re.BackgroundImage, re.Name, re.BackColor, re.Wordtext, re.Width, re.Height, re.Location, re.Font, re._wingfonttext, re._wingfontname, re.Color, re.Borderwidth, re.Dashstyle,
                    re.color1, re.color2, re.transparency, re.rotate, re.hatchstyle, re.Hatch, re.gradientrotate, re.forcolor1, re.forcolor2,
                    re.backcolor1, re.backcolor2, re.forangle, re.backangle, re.RotationAngle1, re.Text1, re.textfont,
                    re.Bordercolor1, re.Borderwidth1, re.Borderstyle1, f, re.Forcolorstyle, re.Backcolorstyle, re.Bordercheck, re.Control,
                    re.imgpath, re.image, re.ID, re.Brightness, re.Gamma, re.Contrast, re.Hue, re.gray, re.invert, re.flipvertical, re.fliphorizontal,
                    re.Picturebordercheck, re.baralign, re.barlblloc, re.barsource, re.bardataset, re.barencode, re.barrotate, re.enable,
                    re.startcap, re.endcap, re.linedirection, re.linepoint1, re.linepoint2, re.linecolor, re.bardata, re.barcount, re.shadowcheck, re.shdwangle1,
                    re.shdwangle2, re.shdwcolr, re.TextOrientation, re.toolbordercheck, re.stringalign, re.txtautochk, re.arcstartangle, re.arcsweepangle,
                    re.toolbordercheck, re.stringalign, re.txtautochk, re.txtshrink, re.dupshdw1, re.dupshdw2, re.barchk, re.pencilshape,
                     re.duptxtfont, re.barsize, re.identification, re.TabIndex);

                    // this method stores the shape Properties info to a class named Classinput store.
                    temp.Add1(reprvar); // :* add created shape properties to Collections.
                    PickBox.picbox.WireControl(re);
                    re.MouseClick += new MouseEventHandler(click);
                    MainForm.mainfrm.un.Enabled = true; // enable the undo function i.e. can redo the actions using undo
                    MainForm.mainfrm.undo.Enabled = true; // enable the undo button i.e. can redo the actions using undo.
                    MainForm.mainfrm.Dirty = true;
                    this.Controls.Add(re);
                    re.Parent.Invalidate();
                    re.BringToFront(); // after creation comes infront over other shapes.
                }

                #endregion

                // Set wordart arc shape

                #region Wordart Shape

                if (retshape == "WordArt")
                {
                    // The constructor text becomes Wordtext, which is measured below to size the
                    // element.
                    wordart re = new wordart("ABCD"); // Default string (text ) 
                    id = re.GetHashCode(); // use it as identification in layers
                    re.ID = id;
                    re.color1 = Color.Orange;
                    re.color2 = Color.White;
                    re.hatchstyle = "Fill Gradient :";
                    re.stringalign = "Center";
                    re.transparency = 250;
                    re.Control = false;
                    re._borderwidth = 2;
                    // Graphics of this panel is used only for measuring text; the word art control
                    // has no parent yet.
                    Graphics g = CreateGraphics();
                    // tfont and duptxtfont start equal; both must hold the same font before
                    // measuring, as tfont drives the size.
                    re.tfont = new Font("Microsoft Sans Serif", 48, FontStyle.Bold);
                    re.duptxtfont = new Font("Microsoft Sans Serif", 48, FontStyle.Bold);
                    var strwid = g.MeasureString(re.Wordtext, re.tfont).Width; // find exact width, height of the string.
                    var strhit = g.MeasureString(re.Wordtext, re.tfont).Height;
                    // Adds 5 pixels of slack to each side of the measured text; Convert.ToInt32
                    // rounds to the nearest whole number, so a width of 190.4 gives 195.
                    re.Size = new System.Drawing.Size(System.Convert.ToInt32(strwid + 5), System.Convert.ToInt32(strhit + 5)); // so that any stirng size fits into it with its size
                    // Position is set after sizing; only the top-left corner is fixed, so the
                    // measured size grows right and down from it.
                    re.Location = new System.Drawing.Point(width1 / 5, (height2 / 5)); // create started with top left corner
                    re._controlname = retshape;
                    PickBox.picbox.WireControl(re);
                    resizecontrol(re, current, ft);//call only those Objects who contain text and require to resize w.r.t card size   
                    int f = 1;
                    string s5 = re._wingfonttext;
                    string s6 = re._wingfontname;
                    Classinputstore reprvar = new Classinputstore(re.BackgroundImage, re.Name, re.BackColor, re.Wordtext, re.Width, re.Height, re.Location, re.Font, re._wingfonttext, re._wingfontname, re.Color, re.Borderwidth, re.Dashstyle,
                    re.color1, re.color2, re.transparency, re.rotate, re.hatchstyle, re.Hatch, re.gradientrotate, re.forcolor1, re.forcolor2,
                    re.backcolor1, re.backcolor2, re.forangle, re.backangle, re.RotationAngle1, re.Text1, re.textfont,
                    re.Bordercolor1, re.Borderwidth1, re.Borderstyle1, f, re.Forcolorstyle, re.Backcolorstyle, re.Bordercheck, re.Control,
                    re.imgpath, re.image, re.ID, re.Brightness, re.Gamma, re.Contrast, re.Hue, re.gray, re.invert, re.flipvertical, re.fliphorizontal,
                    re.Picturebordercheck, re.baralign, re.barlblloc, re.barsource, re.bardataset, re.barencode, re.barrotate, re.enable,
                    re.startcap, re.endcap, re.linedirection, re.linepoint1, re.linepoint2, re.linecolor, re.bardata, re.barcount, re.shadowcheck, re.shdwangle1,
                    re.shdwangle2, re.shdwcolr, re.TextOrientation, re.toolbordercheck, re.stringalign, re.txtautochk, re.arcstartangle, re.arcsweepangle,
                    re.toolbordercheck, re.stringalign, re.txtautochk, re.txtshrink, re.dupshdw1, re.dupshdw2, re.barchk, re.pencilshape,
                     re.duptxtfont, re.barsize, re.identification, re.TabIndex);

                    // this method stores the shape Properties info to a class named Classinput store.
                    temp.Add1(reprvar); // :* add created shape properties to Collections.
                    re.MouseClick += new MouseEventHandler(click);
                    MainForm.mainfrm.Dirty = true;
                    MainForm.mainfrm.un.Enabled = true; // enable the undo function i.e. can redo the actions using undo
                    MainForm.mainfrm.undo.Enabled = true; // enable the undo button i.e. can redo the actions using undo.
                    this.Controls.Add(re);
                    re.Parent.Invalidate();
                    re.BringToFront(); // after creation comes infront over other shapes.
                }

                #endregion

                // Set TextLabel Shape

                #region Text Shape


                if (retshape == "Text")
                {
                    Controls.TextLabel re = new Controls.TextLabel();
                    id = re.GetHashCode(); // use it as identification in layers
                    re.ID = id;
                    re._controlname = retshape;
                    // The three font fields start as the same 12 point Arial; tfont is the one
                    // measured for the size below.
                    re.tfont = new Font("Arial", 12, FontStyle.Regular); // set default font.
                    re.txtfont = new Font("Arial", 12, FontStyle.Regular);
                    re.duptxtfont = new Font("Arial", 12, FontStyle.Regular);
                    // "Manual" marks the label text as typed in rather than taken from a data
                    // source.
                    re.barsource = "Manual";
                    re.text = "Text";// deafult declaration of text
                    re.fcolor1 = Color.Black; // :* text colour
                    re.fcolor2 = Color.Black;
                    // Transparent background so the card shows through; _backclrstyle below names
                    // the same choice.
                    re.bcolor1 = Color.Transparent; // :* transparent
                    re.bcolor2 = Color.Transparent;
                    re._forclrstyle = "Solid Color";
                    re._backclrstyle = "Set Transparent";

                    re.borderwidth = 2;
                    re._bordercheck = false;
                    int f = 1;
                    // Measures with the label's own Graphics; the label then gets 3 pixels of
                    // width slack and 5 of height slack, so for example 30.2 by 18.4 becomes 33 by
                    // 23.
                    Graphics g = re.CreateGraphics(); // :* to find exact width and height of string on executing
                    var strg1 = g.MeasureString(re.Text1, re.tfont).Width;
                    var strgh1 = g.MeasureString(re.Text1, re.tfont).Height;
                    re.Size = new System.Drawing.Size(Convert.ToInt32(strg1 + 3), Convert.ToInt32(strgh1 + 5)); // :* so that string lies within textbox withot cutting it
                    string s5 = re._wingfonttext;
                    string s6 = re._wingfontname;

                     // Unlike the other branches, scaling runs before the location is assigned, so
                     // whatever position resizecontrol gives is replaced by the fixed one-fifth
                     // point below.
                     resizecontrol(re, current, ft);//call only those Objects who contain text and require to resize w.r.t card size  

                    re.Control = false;
                    re.Location = new Point(width1 / 5, height2 / 5);
                    Classinputstore reprvar = new Classinputstore(re.BackgroundImage, re.Name, re.BackColor, re.Wordtext, re.Width, re.Height, re.Location, re.Font, re._wingfonttext, re._wingfontname, re.Color, re.Borderwidth, re.Dashstyle,
                    re.color1, re.color2, re.transparency, re.rotate, re.hatchstyle, re.Hatch, re.gradientrotate, re.forcolor1, re.forcolor2,
                    re.backcolor1, re.backcolor2, re.forangle, re.backangle, re.RotationAngle1, re.Text1, re.textfont,
                    re.Bordercolor1, re.Borderwidth1, re.Borderstyle1, f, re.Forcolorstyle, re.Backcolorstyle, re.Bordercheck, re.Control,
                    re.imgpath, re.image, re.ID, re.Brightness, re.Gamma, re.Contrast, re.Hue, re.gray, re.invert, re.flipvertical, re.fliphorizontal,
                    re.Picturebordercheck, re.baralign, re.barlblloc, re.barsource, re.bardataset, re.barencode, re.barrotate, re.enable,
                    re.startcap, re.endcap, re.linedirection, re.linepoint1, re.linepoint2, re.linecolor, re.bardata, re.barcount, re.shadowcheck, re.shdwangle1,
                    re.shdwangle2, re.shdwcolr, re.TextOrientation, re.toolbordercheck, re.stringalign, re.txtautochk, re.arcstartangle, re.arcsweepangle,
                    re.toolbordercheck, re.stringalign, re.txtautochk, re.txtshrink, re.dupshdw1, re.dupshdw2, re.barchk, re.pencilshape,
                     re.duptxtfont, re.barsize, re.identification, re.TabIndex);

                    // this method stores the shape Properties info to a class named Classinput store.
                    temp.Add1(reprvar); // :* add created shape properties to Collections.
                    PickBox.picbox.WireControl(re);
                    MainForm.mainfrm.Dirty = true;
                    // Only the text label sets dynamicflag on the main form.
                    MainForm.mainfrm.dynamicflag = true;
                    re.MouseClick += new MouseEventHandler(click);
                    MainForm.mainfrm.un.Enabled = true; // enable the undo function i.e. can redo the actions using undo
                    MainForm.mainfrm.undo.Enabled = true; // enable the undo button i.e. can redo the actions using undo.
                    this.Controls.Add(re);
                    re.Parent.Invalidate();
                    re.BringToFront(); // after creation comes infront over other shapes.
                }


                #endregion

                // Set Pie shape

                #region Pieshape

                if (retshape == "Pie")
                {
                    Controls.Pieshape re = new Controls.Pieshape();
                    id = re.GetHashCode(); // use it as identification in layers
                    re.ID = id;
                    re.color1 = Color.Orange;
                    re.color2 = Color.White;
                    re.hatchstyle = "Fill Gradient :";
                    re.transparency = 200;
                    re._borderwidth = 2;
                    re.Control = false;
                    re.Location = new System.Drawing.Point(width1 / 5, (height2 / 5)); // create started with top left corner
                    // Pie and Custom Polygon enable undo and mark the design changed before the
                    // snapshot and before the control is added, rather than at the end.
                    MainForm.mainfrm.un.Enabled = true; // enable the undo function i.e. can redo the actions using undo
                    MainForm.mainfrm.undo.Enabled = true; // enable the undo button i.e. can redo the actions using undo.
                    MainForm.mainfrm.Dirty = true;
                    re._controlname = retshape;
                    resizecontrol(re, current, ft);//call only those Objects who contain text and require to resize w.r.t card size
                    int f = 1;
                    string s5 = re._wingfonttext;
                    string s6 = re._wingfontname;
                    Classinputstore reprvar = new Classinputstore(re.BackgroundImage, re.Name, re.BackColor, re.Wordtext, re.Width, re.Height, re.Location, re.Font, re._wingfonttext, re._wingfontname, re.Color, re.Borderwidth, re.Dashstyle,
                    re.color1, re.color2, re.transparency, re.rotate, re.hatchstyle, re.Hatch, re.gradientrotate, re.forcolor1, re.forcolor2,
                    re.backcolor1, re.backcolor2, re.forangle, re.backangle, re.RotationAngle1, re.Text1, re.textfont,
                    re.Bordercolor1, re.Borderwidth1, re.Borderstyle1, f, re.Forcolorstyle, re.Backcolorstyle, re.Bordercheck, re.Control,
                    re.imgpath, re.image, re.ID, re.Brightness, re.Gamma, re.Contrast, re.Hue, re.gray, re.invert, re.flipvertical, re.fliphorizontal,
                    re.Picturebordercheck, re.baralign, re.barlblloc, re.barsource, re.bardataset, re.barencode, re.barrotate, re.enable,
                    re.startcap, re.endcap, re.linedirection, re.linepoint1, re.linepoint2, re.linecolor, re.bardata, re.barcount, re.shadowcheck, re.shdwangle1,
                    re.shdwangle2, re.shdwcolr, re.TextOrientation, re.toolbordercheck, re.stringalign, re.txtautochk, re.arcstartangle, re.arcsweepangle,
                    re.toolbordercheck, re.stringalign, re.txtautochk, re.txtshrink, re.dupshdw1, re.dupshdw2, re.barchk, re.pencilshape,
                     re.duptxtfont, re.barsize, re.identification, re.TabIndex);

                    // this method stores the shape Properties info to a class named Classinput store.
                    temp.Add1(reprvar); // :* add created shape properties to Collections.
                    PickBox.picbox.WireControl(re);
                    re.MouseClick += new MouseEventHandler(click);
                    this.Controls.Add(re);
                    re.Parent.Invalidate();
                    re.BringToFront(); // after creation comes infront over other shapes.
                }

                #endregion

                // Set CustomPolygon Shape 

                #region CustomPolygon Shape

                if (retshape == "Custom Polygon")
                {
                    Controls.CustomPolygon re = new Controls.CustomPolygon();
                    id = re.GetHashCode(); // use it as identification in layers
                    re.ID = id;
                    MainForm.mainfrm.un.Enabled = true; // enable the undo function i.e. can redo the actions using undo
                    MainForm.mainfrm.undo.Enabled = true; // enable the undo button i.e. can redo the actions using undo.
                    re.color1 = Color.Orange;
                    re.color2 = Color.White;
                    re.hatchstyle = "Fill Gradient :";
                    re.transparency = 200;
                    re._borderwidth = 2;
                    re.Control = false;
                    MainForm.mainfrm.Dirty = true;
                    re.Location = new System.Drawing.Point(width1 / 5, (height2 / 5)); // create started with top left corner
                    re._controlname = retshape;
                    resizecontrol(re, current, ft);//call only those Objects who contain text and require to resize w.r.t card size
                    int f = 1;
                    string s5 = re._wingfonttext;
                    string s6 = re._wingfontname;
                    Classinputstore reprvar = new Classinputstore(re.BackgroundImage, re.Name, re.BackColor, re.Wordtext, re.Width, re.Height, re.Location, re.Font, re._wingfonttext, re._wingfontname, re.Color, re.Borderwidth, re.Dashstyle,
                    re.color1, re.color2, re.transparency, re.rotate, re.hatchstyle, re.Hatch, re.gradientrotate, re.forcolor1, re.forcolor2,
                    re.backcolor1, re.backcolor2, re.forangle, re.backangle, re.RotationAngle1, re.Text1, re.textfont,
                    re.Bordercolor1, re.Borderwidth1, re.Borderstyle1, f, re.Forcolorstyle, re.Backcolorstyle, re.Bordercheck, re.Control,
                    re.imgpath, re.image, re.ID, re.Brightness, re.Gamma, re.Contrast, re.Hue, re.gray, re.invert, re.flipvertical, re.fliphorizontal,
                    re.Picturebordercheck, re.baralign, re.barlblloc, re.barsource, re.bardataset, re.barencode, re.barrotate, re.enable,
                    re.startcap, re.endcap, re.linedirection, re.linepoint1, re.linepoint2, re.linecolor, re.bardata, re.barcount, re.shadowcheck, re.shdwangle1,
                    re.shdwangle2, re.shdwcolr, re.TextOrientation, re.toolbordercheck, re.stringalign, re.txtautochk, re.arcstartangle, re.arcsweepangle,
                    re.toolbordercheck, re.stringalign, re.txtautochk, re.txtshrink, re.dupshdw1, re.dupshdw2, re.barchk, re.pencilshape,
                     re.duptxtfont, re.barsize, re.identification, re.TabIndex);

                    // this method stores the shape Properties info to a class named Classinput store.
                    temp.Add1(reprvar); // :* add created shape properties to Collections.
                    PickBox.picbox.WireControl(re);
                    re.MouseClick += new MouseEventHandler(click);
                    this.Controls.Add(re);
                    re.Parent.Invalidate();
                    re.BringToFront(); // after creation comes infront over other shapes.
                }


                #endregion

                // Set Rounded Rectangle Shape

                #region Rounded Rectangle Shape
                if (retshape == "Rounded Rectangle") // IF SHAPE SELECTED IS Rounded Rectangle
                {
                    RoundedRec re = new RoundedRec();
                    id = re.GetHashCode(); // use it as identification in layers
                    re.ID = id;
                    re._borderwidth = 2;
                    re._controlname = retshape;
                    re.color1 = Color.Orange;
                    re.color2 = Color.White;
                    re.hatchstyle = "Fill Gradient :";
                    re.transparency = 250;
                    re.Control = false;
                    re.Location = new System.Drawing.Point(width1 / 5, (height2 / 5)); // create started with top left corner
                    PickBox.picbox.WireControl(re);
                    resizecontrol(re, current, ft);//call only those Objects who contain text and require to resize w.r.t card size
                    int f = 1;
                    string s5 = re._wingfonttext;
                    string s6 = re._wingfontname;
                    Classinputstore reprvar = new Classinputstore(re.BackgroundImage, re.Name, re.BackColor, re.Wordtext, re.Width, re.Height, re.Location, re.Font, re._wingfonttext, re._wingfontname, re.Color, re.Borderwidth, re.Dashstyle,
                    re.color1, re.color2, re.transparency, re.rotate, re.hatchstyle, re.Hatch, re.gradientrotate, re.forcolor1, re.forcolor2,
                    re.backcolor1, re.backcolor2, re.forangle, re.backangle, re.RotationAngle1, re.Text1, re.textfont,
                    re.Bordercolor1, re.Borderwidth1, re.Borderstyle1, f, re.Forcolorstyle, re.Backcolorstyle, re.Bordercheck, re.Control,
                    re.imgpath, re.image, re.ID, re.Brightness, re.Gamma, re.Contrast, re.Hue, re.gray, re.invert, re.flipvertical, re.fliphorizontal,
                    re.Picturebordercheck, re.baralign, re.barlblloc, re.barsource, re.bardataset, re.barencode, re.barrotate, re.enable,
                    re.startcap, re.endcap, re.linedirection, re.linepoint1, re.linepoint2, re.linecolor, re.bardata, re.barcount, re.shadowcheck, re.shdwangle1,
                    re.shdwangle2, re.shdwcolr, re.TextOrientation, re.toolbordercheck, re.stringalign, re.txtautochk, re.arcstartangle, re.arcsweepangle,
                    re.toolbordercheck, re.stringalign, re.txtautochk, re.txtshrink, re.dupshdw1, re.dupshdw2, re.barchk, re.pencilshape,
                     re.duptxtfont, re.barsize, re.identification, re.TabIndex);

                    // this method stores the shape Properties info to a class named Classinput store.
                    temp.Add1(reprvar); // :* add created shape properties to Collections.
                    re.MouseClick += new MouseEventHandler(click);
                    MainForm.mainfrm.un.Enabled = true; // enable the undo function i.e. can redo the actions using undo
                    MainForm.mainfrm.undo.Enabled = true; // enable the undo button i.e. can redo the actions using undo.
                    MainForm.mainfrm.Dirty = true;
                    this.Controls.Add(re);
                    re.Parent.Invalidate();
                    re.BringToFront(); // after creation comes infront over other shapes.
                }

                #endregion

                // Set Diamond shape

                #region Diamond shape

                if (retshape == "Diamond") // IF SHAPE SELECTED IS Diamond
                {
                    Diamond re = new Diamond();
                    id = re.GetHashCode();
                    re.ID = id;
                    re.color1 = Color.Orange;
                    re.color2 = Color.White;
                    re.hatchstyle = "Fill Gradient :";
                    re.transparency = 250;
                    re.Location = new System.Drawing.Point(width1 / 5, (height2 / 5)); // create started with top left corner
                    re._borderwidth = 2;
                    re._controlname = retshape;
                    resizecontrol(re, current, ft);//call only those Objects who contain text and require to resize w.r.t card size
                    re.Control = false;
                    PickBox.picbox.WireControl(re);
                    int f = 1;
                    string s5 = re._wingfonttext;
                    string s6 = re._wingfontname;
                    Classinputstore reprvar = new Classinputstore(re.BackgroundImage, re.Name, re.BackColor, re.Wordtext, re.Width, re.Height, re.Location, re.Font, re._wingfonttext, re._wingfontname, re.Color, re.Borderwidth, re.Dashstyle,
                    re.color1, re.color2, re.transparency, re.rotate, re.hatchstyle, re.Hatch, re.gradientrotate, re.forcolor1, re.forcolor2,
                    re.backcolor1, re.backcolor2, re.forangle, re.backangle, re.RotationAngle1, re.Text1, re.textfont,
                    re.Bordercolor1, re.Borderwidth1, re.Borderstyle1, f, re.Forcolorstyle, re.Backcolorstyle, re.Bordercheck, re.Control,
                    re.imgpath, re.image, re.ID, re.Brightness, re.Gamma, re.Contrast, re.Hue, re.gray, re.invert, re.flipvertical, re.fliphorizontal,
                    re.Picturebordercheck, re.baralign, re.barlblloc, re.barsource, re.bardataset, re.barencode, re.barrotate, re.enable,
                    re.startcap, re.endcap, re.linedirection, re.linepoint1, re.linepoint2, re.linecolor, re.bardata, re.barcount, re.shadowcheck, re.shdwangle1,
                    re.shdwangle2, re.shdwcolr, re.TextOrientation, re.toolbordercheck, re.stringalign, re.txtautochk, re.arcstartangle, re.arcsweepangle,
                    re.toolbordercheck, re.stringalign, re.txtautochk, re.txtshrink, re.dupshdw1, re.dupshdw2, re.barchk, re.pencilshape,
                     re.duptxtfont, re.barsize, re.identification, re.TabIndex);

                    // this method stores the shape Properties info to a class named Classinput store.
                    temp.Add1(reprvar); // :* add created shape properties to Collections.
                    re.MouseClick += new MouseEventHandler(click);
                    MainForm.mainfrm.un.Enabled = true; // enable the undo function i.e. can redo the actions using undo
                    MainForm.mainfrm.undo.Enabled = true; // enable the undo button i.e. can redo the actions using undo.
                    MainForm.mainfrm.Dirty = true;
                    this.Controls.Add(re);
                    re.Parent.Invalidate();
                    re.BringToFront(); // after creation comes infront over other shapes.
                }

                #endregion

                // Set Line shape

                #region Line Shape

                if (retshape == "Line") // IF SHAPE SELECTED IS Line
                {
                    line re = new line();
                    id = re.GetHashCode(); // use it as identification in layers
                    re.ID = id;
                    // A line has no fill; its look comes from width, colour, dash style, direction
                    // and end caps set here.
                    re.Borderwidth = 3;
                    re._linecolor = Color.Black;
                    re._dashstyle = DashStyle.Solid;
                    // The direction is matched by exact text, so "Horizontal" must keep this
                    // spelling.
                    re._linedir = "Horizontal";
                    re._startcap = LineCap.Flat;
                    re.endcap = LineCap.Flat;
                    re._controlname = retshape;
                    PickBox.picbox.WireControl(re);
                    int f = 1;
                    string s5 = re._wingfonttext;
                    string s6 = re._wingfontname;
                    re.Location = new System.Drawing.Point(width1 / 5, (height2 / 5)); // create started with top left corner
                    resizecontrol(re, current, ft);//call only those Objects who contain text and require to resize w.r.t card size
                    Classinputstore reprvar = new Classinputstore(re.BackgroundImage, re.Name, re.BackColor, re.Wordtext, re.Width, re.Height, re.Location, re.Font, re._wingfonttext, re._wingfontname, re.Color, re.Borderwidth, re.Dashstyle,
                    re.color1, re.color2, re.transparency, re.rotate, re.hatchstyle, re.Hatch, re.gradientrotate, re.forcolor1, re.forcolor2,
                    re.backcolor1, re.backcolor2, re.forangle, re.backangle, re.RotationAngle1, re.Text1, re.textfont,
                    re.Bordercolor1, re.Borderwidth1, re.Borderstyle1, f, re.Forcolorstyle, re.Backcolorstyle, re.Bordercheck, re.Control,
                    re.imgpath, re.image, re.ID, re.Brightness, re.Gamma, re.Contrast, re.Hue, re.gray, re.invert, re.flipvertical, re.fliphorizontal,
                    re.Picturebordercheck, re.baralign, re.barlblloc, re.barsource, re.bardataset, re.barencode, re.barrotate, re.enable,
                    re.startcap, re.endcap, re.linedirection, re.linepoint1, re.linepoint2, re.linecolor, re.bardata, re.barcount, re.shadowcheck, re.shdwangle1,
                    re.shdwangle2, re.shdwcolr, re.TextOrientation, re.toolbordercheck, re.stringalign, re.txtautochk, re.arcstartangle, re.arcsweepangle,
                    re.toolbordercheck, re.stringalign, re.txtautochk, re.txtshrink, re.dupshdw1, re.dupshdw2, re.barchk, re.pencilshape,
                     re.duptxtfont, re.barsize, re.identification, re.TabIndex);

                    // this method stores the shape Properties info to a class named Classinput store.
                    temp.Add1(reprvar); // :* add created shape properties to Collections.
                    re.MouseClick += new MouseEventHandler(click);
                    MainForm.mainfrm.Dirty = true;
                    MainForm.mainfrm.un.Enabled = true; // enable the undo function i.e. can redo the actions using undo
                    MainForm.mainfrm.undo.Enabled = true; // enable the undo button i.e. can redo the actions using undo.
                    this.Controls.Add(re);
                    re.Parent.Invalidate();
                    re.BringToFront(); // after creation comes infront over other shapes.
                }

                #endregion

                // Set Singnature shape

                #region Signature

                if (retshape == "Signature")
                {
                    sign re = new sign();
                    // Signature takes its ID from the new control's hash code, like the other
                    // shapes.
                    id = re.GetHashCode(); // use it as identification in layers
                    re.ID = id;
                    int f = 1;
                    re.shadowcheck = false;
                    re.Borderwidth = 2;
                    // "Default" stands for the built-in image below rather than a file path.
                    re.imgpath = "Default";
                    // The current pencil drawing is handed to the signature, so it must be set
                    // before the snapshot records pencilshape.
                    re.pencilshape = DrawingShapes;
                    // The starting picture comes from the main form's pictureBox23.
                    re.img = MainForm.mainfrm.pictureBox23.BackgroundImage;
                    PickBox.picbox.WireControl(re);
                    string s5 = re._wingfonttext;
                    re.Location = new System.Drawing.Point(width1 / 5, (height2 / 5)); // create started with top left corner
                    resizecontrol(re, current, ft);//call only those Objects who contain text and require to resize w.r.t card size
                    string s6 = re._wingfontname;
                    Classinputstore reprvar = new Classinputstore(re.BackgroundImage, re.Name, re.BackColor, re.Wordtext, re.Width, re.Height, re.Location, re.Font, re._wingfonttext, re._wingfontname, re.Color, re.Borderwidth, re.Dashstyle,
                    re.color1, re.color2, re.transparency, re.rotate, re.hatchstyle, re.Hatch, re.gradientrotate, re.forcolor1, re.forcolor2,
                    re.backcolor1, re.backcolor2, re.forangle, re.backangle, re.RotationAngle1, re.Text1, re.textfont,
                    re.Bordercolor1, re.Borderwidth1, re.Borderstyle1, f, re.Forcolorstyle, re.Backcolorstyle, re.Bordercheck, re.Control,
                    re.imgpath, re.image, re.ID, re.Brightness, re.Gamma, re.Contrast, re.Hue, re.gray, re.invert, re.flipvertical, re.fliphorizontal,
                    re.Picturebordercheck, re.baralign, re.barlblloc, re.barsource, re.bardataset, re.barencode, re.barrotate, re.enable,
                    re.startcap, re.endcap, re.linedirection, re.linepoint1, re.linepoint2, re.linecolor, re.bardata, re.barcount, re.shadowcheck, re.shdwangle1,
                    re.shdwangle2, re.shdwcolr, re.TextOrientation, re.toolbordercheck, re.stringalign, re.txtautochk, re.arcstartangle, re.arcsweepangle,
                    re.toolbordercheck, re.stringalign, re.txtautochk, re.txtshrink, re.dupshdw1, re.dupshdw2, re.barchk, re.pencilshape,
                     re.duptxtfont, re.barsize, re.identification, re.TabIndex);

                    // this method stores the shape Properties info to a class named Classinput store.
                    temp.Add1(reprvar); // :* add created shape properties to Collections.
                    // Double-click opens the signature editing, separate from the single-click
                    // selection wired next.
                    re.MouseDoubleClick += new MouseEventHandler(signature_click);
                    re.MouseClick += new MouseEventHandler(click);
                    MainForm.mainfrm.Dirty = true;
                    MainForm.mainfrm.un.Enabled = true; // enable the undo function i.e. can redo the actions using undo
                    MainForm.mainfrm.undo.Enabled = true; // enable the undo button i.e. can redo the actions using undo.
                    this.Controls.Add(re);
                    re.Parent.Invalidate();
                    re.BringToFront(); // after creation comes infront over other shapes.
                }


                #endregion


                // After any branch, if a design background image is shown, chngecolor runs so
                // colours are brought in line with it; with no background image this is skipped.
                if (dskimg != null) // if any design background is on.
                {
                    chngecolor();
                }



            }

            catch (Exception em)
            {
                // Any failure in a branch only shows the message; steps that already ran, such as
                // the record added to temp or the flags set, are not reverted.
                MessageBox.Show(em.Message);
            }

        }


    }
}
