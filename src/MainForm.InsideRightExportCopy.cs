/*
 * Builds one new design element on panel28 from the settings held in a UserControl2. adddata3
 * compares con.Name with a fixed set of kind strings, creates a control of the matching kind, and
 * copies that kind's members from con one field at a time. Every branch finishes the same way: set
 * Control to false, take con's size and location, pass the control to PickBox.picbox.WireControl,
 * add it to panel28, and repaint the panel. panel28's child collection is the state that every
 * successful call changes, and a name that matches none of the strings leaves it untouched.
 */
using JalsaDex.Controls;
using System;
using System.Drawing;
using System.Windows.Forms;
namespace JalsaDex
{
  public partial class MainForm : Form
  {
    /// <summary>
    /// Reads con and adds one new control made from it to panel28; con itself is only read and is
    /// never added to the panel. The kind is chosen by an exact, case-sensitive string comparison
    /// of con.Name, so "Barcode" or "barcode " would match nothing and create nothing. A null con
    /// throws NullReferenceException at the first Name read, before any control exists. Because it
    /// creates controls and changes panel28.Controls, it has to run on the UI thread that owns
    /// panel28.
    /// </summary>
    public void adddata3(UserControl2 con)
    {
      // The kinds are tested with separate if statements rather than else-if, so each comparison
      // runs in turn. The branches assign only to the new control, so the one string that equals
      // con.Name decides the single control created.
      if (con.Name == "barcode")
      {
        // In the barcode copy, the image members (img and BackgroundImage) travel together with
        // the settings that describe the code, such as text, encoding, source and data, so that
        // both sides of the new control match con.
        barcode ucimg = new barcode();
        // The ID comes from the new instance's own hash code, not from con.ID, so the copy gets
        // its own identity; every branch follows this pattern.
        ucimg.ID = ((Control) ucimg).GetHashCode();
        ucimg._controlname = con._controlname;
        ucimg.TabIndex = con.TabIndex;
        ucimg.img = con.img;
        ((Control) ucimg).BackgroundImage = ((Control) con).BackgroundImage;
        ucimg._color1 = con._color1;
        ucimg._color2 = con._color2;
        ucimg.text = con.text;
        ucimg._baralign = con._baralign;
        // Source and target names do not always pair up: _barlblloc is filled from con.barlblloc,
        // which has no underscore, so a rename on either side means checking both.
        ucimg._barlblloc = con.barlblloc;
        ucimg.bardataset = con.bardataset;
        ucimg._barsource = con._barsource;
        ucimg._barencode = con._barencode;
        ucimg._barrotate = con._barrotate;
        // barsize, barchk and _barcount are passed on unchanged and without any range check here,
        // so a zero or out-of-range count in con reaches the new barcode as it is.
        ucimg.barsize = con.barsize;
        ucimg.barchk = con.barchk;
        ucimg._barcount = con._barcount;
        ucimg.tfont = con.tfont;
        ucimg.duptxtfont = con.duptxtfont;
        ucimg.shdwangle1 = con.shdwangle1;
        ucimg.shdwangle2 = con.shdwangle2;
        ucimg._bardata = con._bardata;
        ((Control) ucimg).Size = new Size(con.Width, con.Height);
        // Control is set to false in every branch before the control is wired and added to the
        // panel.
        ucimg.Control = false;
        ((Control) ucimg).Location = new Point(con.Location.X, con.Location.Y);
        // Each branch hands the control to PickBox.picbox.WireControl before adding it to panel28,
        // and always in that order.
        PickBox.picbox.WireControl(ucimg);
        // Adding the control to panel28 is what sets its Parent. The Parent.Invalidate call that
        // follows depends on this order, because before Add the Parent is null and the call would
        // throw. Invalidate then marks the whole panel for repaint, and BringToFront moves the new
        // control to the top of panel28's z-order.
        this.panel28.Controls.Add((Control) ucimg);
        ((Control) ucimg).Parent.Invalidate();
        ((Control) ucimg).BringToFront();
      }
      // The "sign" kind copies border colour and widths, pencil shape, border and shadow flags,
      // image path and image. This is a different set of members from the later "Signature" case,
      // even though both cases create a sign control, and this one does not copy _controlname.
      if (con.Name == "sign")
      {
        sign ucimg = new sign();
        ucimg.ID = ((Control) ucimg).GetHashCode();
        ((Control) ucimg).Location = new Point(con.Location.X, con.Location.Y);
        ucimg.TabIndex = con.TabIndex;
        ucimg.bordercolor = con.bordercolor;
        ucimg.Borderwidth = con.Borderwidth;
        // Borderwidth and Borderwidth1 are separate members on both sides, so each one is copied
        // on its own.
        ucimg.Borderwidth1 = con.Borderwidth1;
        ucimg.pencilshape = con.pencilshape;
        ucimg._bordercheck = con._bordercheck;
        ucimg.imgpath = con.imgpath;
        ucimg.shadowcheck = con.shadowcheck;
        ucimg.img = con.img;
        ((Control) ucimg).BackgroundImage = ((Control) con).BackgroundImage;
        ucimg.barchk = con.barchk;
        ucimg.Control = false;
        ((Control) ucimg).Size = new Size(con.Width, con.Height);
        PickBox.picbox.WireControl(ucimg);
        // This branch never calls BringToFront. Controls.Add appends to the end of
        // panel28.Controls, which in Windows Forms is the back of the z-order, so the new control
        // can sit behind controls added earlier until something else reorders it.
        this.panel28.Controls.Add((Control) ucimg);
        ((Control) ucimg).Parent.Invalidate();
      }
      // For the picture kind, the image and its path are copied along with the image adjustments
      // (gamma, brightness, contrast, hue, grayscale, invert, both flips, rotation) and the three
      // picture border settings, one for one.
      if (con.Name == "UserControl_picbox")
      {
        UserControl_picbox ucimg = new UserControl_picbox();
        ucimg.ID = ((Control) ucimg).GetHashCode();
        ((Control) ucimg).Location = new Point(con.Location.X, con.Location.Y);
        ucimg.TabIndex = con.TabIndex;
        // The picture is taken from con's image member; nothing is reloaded from imgpath here, and
        // the path is only copied beside it.
        ucimg.image = con.image;
        ucimg.imgpath = con.imgpath;
        // Gamma, Brightness, Contrast and Hue are copied without clamping, so any range limits
        // belong to UserControl_picbox itself.
        ucimg.Gamma = con.Gamma;
        ucimg.Brightness = con.Brightness;
        ucimg.Contrast = con.Contrast;
        ucimg.Hue = con.Hue;
        ucimg.gray = con.gray;
        ucimg.invert = con.invert;
        ucimg.fliphorizontal = con.fliphorizontal;
        ucimg.flipvertical = con.flipvertical;
        // Here rotationAngle goes to the member with the same name, while the text label branch
        // maps the same source member to RotationAngle1.
        ucimg.rotationAngle = con.rotationAngle;
        ucimg.Picturebordercheck = con.Picturebordercheck;
        ucimg.Bordercolor1 = con.Bordercolor1;
        ucimg.Borderwidth1 = con.Borderwidth1;
        ucimg.Borderstyle1 = con.Borderstyle1;
        ucimg._controlname = con._controlname;
        ucimg.Control = false;
        ((Control) ucimg).Size = new Size(con.Width, con.Height);
        PickBox.picbox.WireControl(ucimg);
        this.panel28.Controls.Add((Control) ucimg);
        ((Control) ucimg).Parent.Invalidate();
        ((Control) ucimg).BringToFront();
      }
      // A text label copies its fonts, data-binding members, alignment, auto and shrink flags,
      // foreground and background colours with their styles and angles, rotation, and border
      // settings.
      if (con.Name == "TextLabel")
      {
        TextLabel textLabel = new TextLabel();
        textLabel.ID = ((Control) textLabel).GetHashCode();
        textLabel._controlname = con._controlname;
        textLabel.TabIndex = con.TabIndex;
        textLabel.tfont = con.tfont;
        textLabel.duptxtfont = con.duptxtfont;
        // The label reads barsource and bardata from con without underscores, while the barcode
        // branch reads _barsource and _bardata, so each branch keeps its own pairing of names.
        textLabel.barsource = con.barsource;
        textLabel.bardataset = con.bardataset;
        textLabel.stringalign = con.stringalign;
        textLabel.txtautochk = con.txtautochk;
        textLabel.identification = con.identification;
        textLabel.bardata = con.bardata;
        textLabel.txtshrink = con.txtshrink;
        textLabel.text = con.text;
        textLabel.fcolor1 = con.fcolor1;
        textLabel.fcolor2 = con.fcolor2;
        textLabel.bcolor1 = con.bcolor1;
        textLabel.bcolor2 = con.bcolor2;
        textLabel._forclrstyle = con._forclrstyle;
        // Rotation changes name on the way across: con.rotationAngle is written to the label's
        // RotationAngle1.
        textLabel.RotationAngle1 = con.rotationAngle;
        textLabel._bordercheck = con._bordercheck;
        textLabel.backangle = con.backangle;
        textLabel.forangle = con.forangle;
        textLabel._backclrstyle = con._backclrstyle;
        textLabel.borderstyle = con.borderstyle;
        textLabel.Bordercolor1 = con.Bordercolor1;
        textLabel.borderwidth = con.borderwidth;
        textLabel.borderwidth = con.borderwidth;
        textLabel._bordercheck = textLabel._bordercheck;
        // A Graphics from the new label is used to measure Text1 in the tfont copied above; the
        // label's Size is then set from con's Width and Height, not from that measurement.
        Graphics graphics1 = ((Control) textLabel).CreateGraphics();
        SizeF sizeF = graphics1.MeasureString(textLabel.Text1, textLabel.tfont);
        double num1 = (double) sizeF.Width;
        double num2 = (double) graphics1.MeasureString(textLabel.Text1, textLabel.tfont).Height;
        ((Control) textLabel).Size = new Size(con.Width, con.Height);
        string wingfonttext = textLabel._wingfonttext;
        string wingfontname = textLabel._wingfontname;
        textLabel.Control = false;
        ((Control) textLabel).Location = new Point(con.Location.X, con.Location.Y);
        PickBox.picbox.WireControl(textLabel);
        this.panel28.Controls.Add((Control) textLabel);
        ((Control) textLabel).Parent.Invalidate();
        ((Control) textLabel).BringToFront();
      }
      // From here on, the shape kinds (Wingdingsfont, UserControlrec, UserControl1,
      // UserControl_traingle, UserControl_star, wordart, Pieshape, CustomPolygon, RoundedRec,
      // Diamond, line and the final Signature case) copy the same basic run of members: image and
      // path, word text, auto flag, font, shadow settings, dash style, alignment, transparency,
      // rotation, border, colours, hatch and gradient rotation. These branches share no helper, so
      // a new member in this run has to be added to each of them.
      if (con.Name == "Wingdingsfont")
      {
        // Only this kind takes constructor arguments from con, namely Wingfonttext and
        // Wingfontname. Later, _wingfontname and _wingfonttext are also set from those same two
        // con properties.
        Wingdingsfont wingdingsfont = new Wingdingsfont(con.Wingfonttext, con.Wingfontname);
        wingdingsfont.ID = ((Control) wingdingsfont).GetHashCode();
        ((Control) wingdingsfont).Location = new Point(con.Location.X, con.Location.Y);
        wingdingsfont.TabIndex = con.TabIndex;
        wingdingsfont.imgpath = con.imgpath;
        wingdingsfont.img = con.img;
        wingdingsfont._wordtext = con._wordtext;
        wingdingsfont.txtautochk = con.txtautochk;
        wingdingsfont.tfont = con.tfont;
        wingdingsfont.shadowcheck = con.shadowcheck;
        wingdingsfont.shdwcolr = con.shdwcolr;
        wingdingsfont.shdwangle1 = con.shdwangle1;
        wingdingsfont.shdwangle2 = con.shdwangle2;
        // dupshdw1 and dupshdw2 are copied only in this branch; the other shape kinds leave them
        // out.
        wingdingsfont.dupshdw1 = con.dupshdw1;
        wingdingsfont.dupshdw2 = con.dupshdw2;
        wingdingsfont.Dashstyle = con.Dashstyle;
        wingdingsfont.stringalign = con.stringalign;
        wingdingsfont.transparency = con.transparency;
        // Rotation is read from con._rotateangle, the underscore member, not from
        // con.rotationAngle, which the picture and text branches use.
        wingdingsfont._rotateangle = con._rotateangle;
        wingdingsfont.transparency = con.transparency;
        wingdingsfont.toolbordercheck = con.toolbordercheck;
        wingdingsfont._borderwidth = con._borderwidth;
        wingdingsfont.color1 = con.color1;
        wingdingsfont.color2 = con.color2;
        wingdingsfont._color = con._color;
        wingdingsfont.hatchstyle = con.hatchstyle;
        wingdingsfont._controlname = con._controlname;
        wingdingsfont._hatch = con._hatch;
        wingdingsfont.gradientrotate = con.gradientrotate;
        Graphics graphics1 = ((Control) wingdingsfont).CreateGraphics();
        wingdingsfont.Control = false;
        // The symbol font name and text come from the capitalised con properties Wingfontname and
        // Wingfonttext and are written into the underscore fields. Every shape branch does the
        // same.
        wingdingsfont._wingfontname = con.Wingfontname;
        wingdingsfont._wingfonttext = con.Wingfonttext;
        int num = Math.Min(((Control) wingdingsfont).Width, ((Control) wingdingsfont).Height);
        ((Control) wingdingsfont).Size = new Size(con.Width, con.Height);
        PickBox.picbox.WireControl(wingdingsfont);
        this.panel28.Controls.Add((Control) wingdingsfont);
        ((Control) wingdingsfont).Parent.Invalidate();
        ((Control) wingdingsfont).BringToFront();
      }
      // The rectangle kind uses a parameterless constructor and copies only the basic shape run.
      if (con.Name == "UserControlrec")
      {
        UserControlrec userControlrec = new UserControlrec();
        userControlrec.ID = ((Control) userControlrec).GetHashCode();
        ((Control) userControlrec).Location = new Point(con.Location.X, con.Location.Y);
        userControlrec.TabIndex = con.TabIndex;
        userControlrec.imgpath = con.imgpath;
        userControlrec.img = con.img;
        userControlrec._wordtext = con._wordtext;
        userControlrec.txtautochk = con.txtautochk;
        userControlrec.tfont = con.tfont;
        userControlrec.shadowcheck = con.shadowcheck;
        userControlrec.shdwcolr = con.shdwcolr;
        userControlrec.shdwangle1 = con.shdwangle1;
        userControlrec.shdwangle2 = con.shdwangle2;
        userControlrec.Dashstyle = con.Dashstyle;
        userControlrec.stringalign = con.stringalign;
        userControlrec.transparency = con.transparency;
        userControlrec._rotateangle = con._rotateangle;
        userControlrec.transparency = con.transparency;
        userControlrec.toolbordercheck = con.toolbordercheck;
        userControlrec._borderwidth = con._borderwidth;
        userControlrec.color1 = con.color1;
        userControlrec.color2 = con.color2;
        userControlrec._color = con._color;
        userControlrec.hatchstyle = con.hatchstyle;
        userControlrec._controlname = con._controlname;
        userControlrec._hatch = con._hatch;
        userControlrec.gradientrotate = con.gradientrotate;
        Graphics graphics1 = ((Control) userControlrec).CreateGraphics();
        userControlrec.Control = false;
        userControlrec._wingfontname = con.Wingfontname;
        userControlrec._wingfonttext = con.Wingfonttext;
        int num = Math.Min(((Control) userControlrec).Width, ((Control) userControlrec).Height);
        ((Control) userControlrec).Size = new Size(con.Width, con.Height);
        PickBox.picbox.WireControl(userControlrec);
        this.panel28.Controls.Add((Control) userControlrec);
        ((Control) userControlrec).Parent.Invalidate();
        ((Control) userControlrec).BringToFront();
      }
      // UserControl1 copies the basic shape run, with nothing specific to this kind.
      if (con.Name == "UserControl1")
      {
        UserControl1 userControl1 = new UserControl1();
        userControl1.ID = ((Control) userControl1).GetHashCode();
        ((Control) userControl1).Location = new Point(con.Location.X, con.Location.Y);
        userControl1.TabIndex = con.TabIndex;
        userControl1.imgpath = con.imgpath;
        userControl1.img = con.img;
        userControl1._wordtext = con._wordtext;
        userControl1.txtautochk = con.txtautochk;
        userControl1.tfont = con.tfont;
        userControl1.shadowcheck = con.shadowcheck;
        userControl1.shdwcolr = con.shdwcolr;
        userControl1.shdwangle1 = con.shdwangle1;
        userControl1.shdwangle2 = con.shdwangle2;
        userControl1.Dashstyle = con.Dashstyle;
        userControl1.stringalign = con.stringalign;
        userControl1.transparency = con.transparency;
        userControl1._rotateangle = con._rotateangle;
        userControl1.transparency = con.transparency;
        userControl1.toolbordercheck = con.toolbordercheck;
        userControl1._borderwidth = con._borderwidth;
        userControl1.color1 = con.color1;
        userControl1.color2 = con.color2;
        userControl1._color = con._color;
        userControl1.hatchstyle = con.hatchstyle;
        userControl1._controlname = con._controlname;
        userControl1._hatch = con._hatch;
        userControl1.gradientrotate = con.gradientrotate;
        Graphics graphics1 = ((Control) userControl1).CreateGraphics();
        userControl1.Control = false;
        userControl1._wingfontname = con.Wingfontname;
        userControl1._wingfonttext = con.Wingfonttext;
        int num = Math.Min(((Control) userControl1).Width, ((Control) userControl1).Height);
        ((Control) userControl1).Size = new Size(con.Width, con.Height);
        PickBox.picbox.WireControl(userControl1);
        this.panel28.Controls.Add((Control) userControl1);
        ((Control) userControl1).Parent.Invalidate();
        ((Control) userControl1).BringToFront();
      }
      // The triangle kind is keyed on the string "UserControl_traingle" exactly as written, so
      // this literal and the name stored in con have to stay identical for the branch to run.
      if (con.Name == "UserControl_traingle")
      {
        UserControl_traingle ucTri = new UserControl_traingle();
        ucTri.ID = ((Control) ucTri).GetHashCode();
        ((Control) ucTri).Location = new Point(con.Location.X, con.Location.Y);
        ucTri.TabIndex = con.TabIndex;
        ucTri.imgpath = con.imgpath;
        ucTri.img = con.img;
        ucTri._wordtext = con._wordtext;
        ucTri.txtautochk = con.txtautochk;
        ucTri.tfont = con.tfont;
        ucTri.shadowcheck = con.shadowcheck;
        ucTri.shdwcolr = con.shdwcolr;
        ucTri.shdwangle1 = con.shdwangle1;
        ucTri.shdwangle2 = con.shdwangle2;
        ucTri.Dashstyle = con.Dashstyle;
        ucTri.stringalign = con.stringalign;
        ucTri.transparency = con.transparency;
        ucTri._rotateangle = con._rotateangle;
        ucTri.transparency = con.transparency;
        ucTri.toolbordercheck = con.toolbordercheck;
        ucTri._borderwidth = con._borderwidth;
        ucTri.color1 = con.color1;
        ucTri.color2 = con.color2;
        ucTri._color = con._color;
        ucTri.hatchstyle = con.hatchstyle;
        ucTri._controlname = con._controlname;
        ucTri._hatch = con._hatch;
        ucTri.gradientrotate = con.gradientrotate;
        Graphics graphics1 = ((Control) ucTri).CreateGraphics();
        ucTri.Control = false;
        ucTri._wingfontname = con.Wingfontname;
        ucTri._wingfonttext = con.Wingfonttext;
        int num = Math.Min(((Control) ucTri).Width, ((Control) ucTri).Height);
        ((Control) ucTri).Size = new Size(con.Width, con.Height);
        PickBox.picbox.WireControl(ucTri);
        this.panel28.Controls.Add((Control) ucTri);
        ((Control) ucTri).Parent.Invalidate();
        ((Control) ucTri).BringToFront();
      }
      // The star kind copies only the basic shape run; this branch sets nothing specific to stars.
      if (con.Name == "UserControl_star")
      {
        UserControl_star userControlStar = new UserControl_star();
        userControlStar.ID = ((Control) userControlStar).GetHashCode();
        ((Control) userControlStar).Location = new Point(con.Location.X, con.Location.Y);
        userControlStar.TabIndex = con.TabIndex;
        userControlStar.imgpath = con.imgpath;
        userControlStar.img = con.img;
        userControlStar._wordtext = con._wordtext;
        userControlStar.txtautochk = con.txtautochk;
        userControlStar.tfont = con.tfont;
        userControlStar.shadowcheck = con.shadowcheck;
        userControlStar.shdwcolr = con.shdwcolr;
        userControlStar.shdwangle1 = con.shdwangle1;
        userControlStar.shdwangle2 = con.shdwangle2;
        userControlStar.Dashstyle = con.Dashstyle;
        userControlStar.stringalign = con.stringalign;
        userControlStar.transparency = con.transparency;
        userControlStar._rotateangle = con._rotateangle;
        userControlStar.transparency = con.transparency;
        userControlStar.toolbordercheck = con.toolbordercheck;
        userControlStar._borderwidth = con._borderwidth;
        userControlStar.color1 = con.color1;
        userControlStar.color2 = con.color2;
        userControlStar._color = con._color;
        userControlStar.hatchstyle = con.hatchstyle;
        userControlStar._controlname = con._controlname;
        userControlStar._hatch = con._hatch;
        userControlStar.gradientrotate = con.gradientrotate;
        Graphics graphics1 = ((Control) userControlStar).CreateGraphics();
        userControlStar.Control = false;
        userControlStar._wingfontname = con.Wingfontname;
        userControlStar._wingfonttext = con.Wingfonttext;
        int num = Math.Min(((Control) userControlStar).Width, ((Control) userControlStar).Height);
        ((Control) userControlStar).Size = new Size(con.Width, con.Height);
        PickBox.picbox.WireControl(userControlStar);
        this.panel28.Controls.Add((Control) userControlStar);
        ((Control) userControlStar).Parent.Invalidate();
        ((Control) userControlStar).BringToFront();
      }
      // wordart is built with the fixed text "ABCD", and con's own _wordtext is then copied into
      // the new control a few lines below.
      if (con.Name == "wordart")
      {
        wordart wordart = new wordart("ABCD");
        wordart.ID = ((Control) wordart).GetHashCode();
        ((Control) wordart).Location = new Point(con.Location.X, con.Location.Y);
        wordart.TabIndex = con.TabIndex;
        wordart.imgpath = con.imgpath;
        wordart.img = con.img;
        wordart._wordtext = con._wordtext;
        wordart.txtautochk = con.txtautochk;
        wordart.tfont = con.tfont;
        wordart.shadowcheck = con.shadowcheck;
        wordart.shdwcolr = con.shdwcolr;
        wordart.shdwangle1 = con.shdwangle1;
        wordart.shdwangle2 = con.shdwangle2;
        wordart.Dashstyle = con.Dashstyle;
        wordart.stringalign = con.stringalign;
        wordart.transparency = con.transparency;
        wordart._rotateangle = con._rotateangle;
        wordart.transparency = con.transparency;
        wordart.toolbordercheck = con.toolbordercheck;
        wordart._borderwidth = con._borderwidth;
        wordart.color1 = con.color1;
        wordart.color2 = con.color2;
        wordart._color = con._color;
        wordart.hatchstyle = con.hatchstyle;
        wordart._controlname = con._controlname;
        wordart._hatch = con._hatch;
        wordart.gradientrotate = con.gradientrotate;
        Graphics graphics1 = ((Control) wordart).CreateGraphics();
        wordart.Control = false;
        wordart._wingfontname = con.Wingfontname;
        wordart._wingfonttext = con.Wingfonttext;
        int num = Math.Min(((Control) wordart).Width, ((Control) wordart).Height);
        ((Control) wordart).Size = new Size(con.Width, con.Height);
        PickBox.picbox.WireControl(wordart);
        this.panel28.Controls.Add((Control) wordart);
        ((Control) wordart).Parent.Invalidate();
        ((Control) wordart).BringToFront();
      }
      // The pie kind copies only the basic shape run; no member beyond it is passed across in this
      // branch.
      if (con.Name == "Pieshape")
      {
        Pieshape pieshape = new Pieshape();
        pieshape.ID = ((Control) pieshape).GetHashCode();
        ((Control) pieshape).Location = new Point(con.Location.X, con.Location.Y);
        pieshape.TabIndex = con.TabIndex;
        pieshape.imgpath = con.imgpath;
        pieshape.img = con.img;
        pieshape._wordtext = con._wordtext;
        pieshape.txtautochk = con.txtautochk;
        pieshape.tfont = con.tfont;
        pieshape.shadowcheck = con.shadowcheck;
        pieshape.shdwcolr = con.shdwcolr;
        pieshape.shdwangle1 = con.shdwangle1;
        pieshape.shdwangle2 = con.shdwangle2;
        pieshape.Dashstyle = con.Dashstyle;
        pieshape.stringalign = con.stringalign;
        pieshape.transparency = con.transparency;
        pieshape._rotateangle = con._rotateangle;
        pieshape.transparency = con.transparency;
        pieshape.toolbordercheck = con.toolbordercheck;
        pieshape._borderwidth = con._borderwidth;
        pieshape.color1 = con.color1;
        pieshape.color2 = con.color2;
        pieshape._color = con._color;
        pieshape.hatchstyle = con.hatchstyle;
        pieshape._controlname = con._controlname;
        pieshape._hatch = con._hatch;
        pieshape.gradientrotate = con.gradientrotate;
        Graphics graphics1 = ((Control) pieshape).CreateGraphics();
        pieshape.Control = false;
        pieshape._wingfontname = con.Wingfontname;
        pieshape._wingfonttext = con.Wingfonttext;
        int num = Math.Min(((Control) pieshape).Width, ((Control) pieshape).Height);
        ((Control) pieshape).Size = new Size(con.Width, con.Height);
        PickBox.picbox.WireControl(pieshape);
        this.panel28.Controls.Add((Control) pieshape);
        ((Control) pieshape).Parent.Invalidate();
        ((Control) pieshape).BringToFront();
      }
      // The polygon kind is built with a parameterless constructor and receives only the basic
      // shape run from con.
      if (con.Name == "CustomPolygon")
      {
        CustomPolygon customPolygon1 = new CustomPolygon();
        customPolygon1.ID = ((Control) customPolygon1).GetHashCode();
        ((Control) customPolygon1).Location = new Point(con.Location.X, con.Location.Y);
        customPolygon1.TabIndex = con.TabIndex;
        customPolygon1.imgpath = con.imgpath;
        customPolygon1.img = con.img;
        customPolygon1._wordtext = con._wordtext;
        customPolygon1.txtautochk = con.txtautochk;
        customPolygon1.tfont = con.tfont;
        customPolygon1.shadowcheck = con.shadowcheck;
        customPolygon1.shdwcolr = con.shdwcolr;
        customPolygon1.shdwangle1 = con.shdwangle1;
        customPolygon1.shdwangle2 = con.shdwangle2;
        customPolygon1.Dashstyle = con.Dashstyle;
        customPolygon1.stringalign = con.stringalign;
        customPolygon1.transparency = con.transparency;
        customPolygon1._rotateangle = con._rotateangle;
        customPolygon1.transparency = con.transparency;
        customPolygon1.toolbordercheck = con.toolbordercheck;
        customPolygon1._borderwidth = con._borderwidth;
        customPolygon1.color1 = con.color1;
        customPolygon1.color2 = con.color2;
        customPolygon1._color = con._color;
        customPolygon1.hatchstyle = con.hatchstyle;
        customPolygon1._controlname = con._controlname;
        customPolygon1._hatch = con._hatch;
        customPolygon1.gradientrotate = con.gradientrotate;
        Graphics graphics1 = ((Control) customPolygon1).CreateGraphics();
        customPolygon1.Control = false;
        customPolygon1._wingfontname = con.Wingfontname;
        customPolygon1._wingfonttext = con.Wingfonttext;
        int num = Math.Min(((Control) customPolygon1).Width, ((Control) customPolygon1).Height);
        ((Control) customPolygon1).Size = new Size(con.Width, con.Height);
        PickBox.picbox.WireControl(customPolygon1);
        this.panel28.Controls.Add((Control) customPolygon1);
        ((Control) customPolygon1).Parent.Invalidate();
        ((Control) customPolygon1).BringToFront();
      }
      // The rounded rectangle kind copies the basic shape run through a parameterless constructor,
      // with no extra members.
      if (con.Name == "RoundedRec")
      {
        RoundedRec roundedRec = new RoundedRec();
        roundedRec.ID = ((Control) roundedRec).GetHashCode();
        ((Control) roundedRec).Location = new Point(con.Location.X, con.Location.Y);
        roundedRec.TabIndex = con.TabIndex;
        roundedRec.imgpath = con.imgpath;
        roundedRec.img = con.img;
        roundedRec._wordtext = con._wordtext;
        roundedRec.txtautochk = con.txtautochk;
        roundedRec.tfont = con.tfont;
        roundedRec.shadowcheck = con.shadowcheck;
        roundedRec.shdwcolr = con.shdwcolr;
        roundedRec.shdwangle1 = con.shdwangle1;
        roundedRec.shdwangle2 = con.shdwangle2;
        roundedRec.Dashstyle = con.Dashstyle;
        roundedRec.stringalign = con.stringalign;
        roundedRec.transparency = con.transparency;
        roundedRec._rotateangle = con._rotateangle;
        roundedRec.transparency = con.transparency;
        roundedRec.toolbordercheck = con.toolbordercheck;
        roundedRec._borderwidth = con._borderwidth;
        roundedRec.color1 = con.color1;
        roundedRec.color2 = con.color2;
        roundedRec._color = con._color;
        roundedRec.hatchstyle = con.hatchstyle;
        roundedRec._controlname = con._controlname;
        roundedRec._hatch = con._hatch;
        roundedRec.gradientrotate = con.gradientrotate;
        Graphics graphics1 = ((Control) roundedRec).CreateGraphics();
        roundedRec.Control = false;
        roundedRec._wingfontname = con.Wingfontname;
        roundedRec._wingfonttext = con.Wingfonttext;
        int num = Math.Min(((Control) roundedRec).Width, ((Control) roundedRec).Height);
        ((Control) roundedRec).Size = new Size(con.Width, con.Height);
        PickBox.picbox.WireControl(roundedRec);
        this.panel28.Controls.Add((Control) roundedRec);
        ((Control) roundedRec).Parent.Invalidate();
        ((Control) roundedRec).BringToFront();
      }
      // The diamond kind copies the basic shape run and nothing more.
      if (con.Name == "Diamond")
      {
        Diamond diamond1 = new Diamond();
        diamond1.ID = ((Control) diamond1).GetHashCode();
        ((Control) diamond1).Location = new Point(con.Location.X, con.Location.Y);
        diamond1.TabIndex = con.TabIndex;
        diamond1.imgpath = con.imgpath;
        diamond1.img = con.img;
        diamond1._wordtext = con._wordtext;
        diamond1.txtautochk = con.txtautochk;
        diamond1.tfont = con.tfont;
        diamond1.shadowcheck = con.shadowcheck;
        diamond1.shdwcolr = con.shdwcolr;
        diamond1.shdwangle1 = con.shdwangle1;
        diamond1.shdwangle2 = con.shdwangle2;
        diamond1.Dashstyle = con.Dashstyle;
        diamond1.stringalign = con.stringalign;
        diamond1.transparency = con.transparency;
        diamond1._rotateangle = con._rotateangle;
        diamond1.transparency = con.transparency;
        diamond1.toolbordercheck = con.toolbordercheck;
        diamond1._borderwidth = con._borderwidth;
        diamond1.color1 = con.color1;
        diamond1.color2 = con.color2;
        diamond1._color = con._color;
        diamond1.hatchstyle = con.hatchstyle;
        diamond1._controlname = con._controlname;
        diamond1._hatch = con._hatch;
        diamond1.gradientrotate = con.gradientrotate;
        Graphics graphics1 = ((Control) diamond1).CreateGraphics();
        diamond1.Control = false;
        diamond1._wingfontname = con.Wingfontname;
        diamond1._wingfonttext = con.Wingfonttext;
        int num = Math.Min(((Control) diamond1).Width, ((Control) diamond1).Height);
        ((Control) diamond1).Size = new Size(con.Width, con.Height);
        PickBox.picbox.WireControl(diamond1);
        this.panel28.Controls.Add((Control) diamond1);
        ((Control) diamond1).Parent.Invalidate();
        ((Control) diamond1).BringToFront();
      }
      // The line kind copies the basic shape run and then line-specific members: colour,
      // direction, and start and end caps.
      if (con.Name == "line")
      {
        line line1 = new line();
        line1.ID = ((Control) line1).GetHashCode();
        ((Control) line1).Location = new Point(con.Location.X, con.Location.Y);
        line1.TabIndex = con.TabIndex;
        line1.imgpath = con.imgpath;
        line1.img = con.img;
        line1._wordtext = con._wordtext;
        line1.txtautochk = con.txtautochk;
        line1.tfont = con.tfont;
        line1.shadowcheck = con.shadowcheck;
        line1.shdwcolr = con.shdwcolr;
        line1.shdwangle1 = con.shdwangle1;
        line1.shdwangle2 = con.shdwangle2;
        line1.Dashstyle = con.Dashstyle;
        line1.stringalign = con.stringalign;
        line1.transparency = con.transparency;
        line1._rotateangle = con._rotateangle;
        line1.transparency = con.transparency;
        line1.toolbordercheck = con.toolbordercheck;
        line1._borderwidth = con._borderwidth;
        line1.color1 = con.color1;
        line1.color2 = con.color2;
        line1._color = con._color;
        line1.hatchstyle = con.hatchstyle;
        line1._controlname = con._controlname;
        line1._hatch = con._hatch;
        line1.gradientrotate = con.gradientrotate;
        // linecolor, _linedir, startcap and endcap exist only in this branch; any of them not
        // copied here keeps whatever value a new line holds.
        line1.linecolor = con.linecolor;
        line1._borderwidth = con._borderwidth;
        line1.Dashstyle = con.Dashstyle;
        line1._linedir = con._linedir;
        line1.startcap = con.startcap;
        line1.endcap = con.endcap;
        Graphics graphics1 = ((Control) line1).CreateGraphics();
        line1.Control = false;
        line1._wingfontname = con.Wingfontname;
        line1._wingfonttext = con.Wingfonttext;
        int num = Math.Min(((Control) line1).Width, ((Control) line1).Height);
        ((Control) line1).Size = new Size(con.Width, con.Height);
        PickBox.picbox.WireControl(line1);
        this.panel28.Controls.Add((Control) line1);
        ((Control) line1).Parent.Invalidate();
        ((Control) line1).BringToFront();
      }
      // The last check reverses the test and returns early. Any name other than "Signature" ends
      // the method here, including names already handled above, whose controls have already been
      // added. The code below runs only for "Signature".
      if (!(con.Name == "Signature"))
        return;
      // A "Signature" element also becomes a sign control, like the "sign" case, but this branch
      // copies the basic shape run instead of the border and pencil settings. It also calls
      // BringToFront, which the "sign" case does not.
      sign sign = new sign();
      sign.ID = ((Control) sign).GetHashCode();
      ((Control) sign).Location = new Point(con.Location.X, con.Location.Y);
      sign.TabIndex = con.TabIndex;
      sign.imgpath = con.imgpath;
      sign.img = con.img;
      sign._wordtext = con._wordtext;
      sign.txtautochk = con.txtautochk;
      sign.tfont = con.tfont;
      sign.shadowcheck = con.shadowcheck;
      sign.shdwcolr = con.shdwcolr;
      sign.shdwangle1 = con.shdwangle1;
      sign.shdwangle2 = con.shdwangle2;
      sign.Dashstyle = con.Dashstyle;
      sign.stringalign = con.stringalign;
      sign.transparency = con.transparency;
      sign._rotateangle = con._rotateangle;
      sign.transparency = con.transparency;
      sign.toolbordercheck = con.toolbordercheck;
      sign._borderwidth = con._borderwidth;
      sign.color1 = con.color1;
      sign.color2 = con.color2;
      sign._color = con._color;
      sign.hatchstyle = con.hatchstyle;
      sign._controlname = con._controlname;
      sign._hatch = con._hatch;
      sign.gradientrotate = con.gradientrotate;
      Graphics graphics = ((Control) sign).CreateGraphics();
      sign.Control = false;
      sign._wingfontname = con.Wingfontname;
      sign._wingfonttext = con.Wingfonttext;
      int num3 = Math.Min(((Control) sign).Width, ((Control) sign).Height);
      ((Control) sign).Size = new Size(con.Width, con.Height);
      // It finishes like the other shape branches: wire the control, add it to panel28, repaint
      // the panel and move the control to the front. Because nothing follows, this is also where
      // the method ends for "Signature".
      PickBox.picbox.WireControl(sign);
      this.panel28.Controls.Add((Control) sign);
      ((Control) sign).Parent.Invalidate();
      ((Control) sign).BringToFront();
    }
  }
}
