/*
 * Makes new design controls on panel26 that copy a source control, and orders such controls by tab
 * index. adddata1 reads the Name of a UserControl2, creates a new control of the matching type
 * from JalsaDex.Controls and copies across the fields that kind uses. It then sets the copy's size
 * and position, passes it to PickBox.picbox.WireControl, adds it to panel26 and raises it above
 * the controls already there. sortMyInputs is a comparison that puts TabIndex 0 first and sorts
 * the rest in ascending order. The two methods share no state, and adddata1 writes only to panel26
 * and the PickBox.picbox instance.
 */
using JalsaDex.Controls;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Linq;
using System.Resources;
using System.Windows.Forms;

namespace JalsaDex
{
    public partial class MainForm : Form
    {

        #region moveins
        /// <summary>
        /// Compares two UserControl2 items by TabIndex and returns a negative, zero or positive
        /// int, so it has the shape of a Comparison&lt;UserControl2&gt; for a list sort. A TabIndex
        /// of 0 always ranks first: two zeros are equal, and a zero against a nonzero value returns
        /// -1 or 1 before any numeric compare. Every other pair goes to int.CompareTo in ascending
        /// order. For example, TabIndex values 3, 0, 1 sort to 0, 1, 3. Neither argument is checked
        /// for null, so a null item throws on the TabIndex read.
        /// </summary>
        private static int sortMyInputs(UserControl2 c1, UserControl2 c2)
        {
            //if TabIndex == 0, move it to top
            if (c1.TabIndex == 0) return (c2.TabIndex == 0) ? 0 : -1;
            // c1 is known to be nonzero here, so a zero in c2 puts c2 first by returning 1.
            if (c2.TabIndex == 0) return 1;

            //then compare as normal
            int result = c1.TabIndex.CompareTo(c2.TabIndex);
            // A nonzero result settles the order, e.g. TabIndex 2 against 5 gives -1 and 5 against
            // 2 gives 1.
            if (result != 0) return result;

            // This line runs only when both TabIndex values are equal and nonzero, so it returns
            // 0.
            return c1.TabIndex.CompareTo(c2.TabIndex);
        }
        #endregion
        #region unused-or-HT
        /// <summary>
        /// Adds one new control to panel26 that mirrors con. The type is chosen by an exact,
        /// case-sensitive match of con.Name against fixed names. The names are distinct literals,
        /// so at most one branch runs per call, and any other Name adds nothing. Each branch gives
        /// the copy its own ID, copies con's TabIndex, location, size and the fields that kind
        /// uses, wires it with PickBox.picbox, adds it to panel26 and brings it to the front. con
        /// itself is only read, and the new control is a separate instance.
        /// </summary>
        public void adddata1(UserControl2 con)
        {
            if (con.Name == "barcode")
            {
                // The barcode starts from its constructor defaults, so any field not assigned
                // below keeps that default instead of con's value.
                barcode txt = new barcode();
                // The ID comes from the new instance's hash code, not from con, so the copy does
                // not take over its source's ID; object hash codes are not guaranteed unique
                // across instances.
                txt.ID = txt.GetHashCode();
                txt._controlname = con._controlname;
                txt.TabIndex = con.TabIndex;
                txt.img = con.img;
                txt.BackgroundImage = con.BackgroundImage;
                txt._color1 = con._color1;
                txt._color2 = con._color2;
                txt.text = con.text;
                // These are the barcode-specific settings: alignment, label location, dataset,
                // source, encoding, rotation, check flag, count, data and bar size, each taken
                // straight from con.
                txt._baralign = con._baralign;
                txt._barlblloc = con.barlblloc;
                txt.bardataset = con.bardataset;
                txt._barsource = con._barsource;
                txt._barencode = con._barencode;
                txt._barrotate = con._barrotate;
                txt.barchk = con.barchk;
                txt._barcount = con._barcount;
                // The text font and its duplicate are both carried over, so the label under the
                // bars draws with con's font settings.
                txt.tfont = con.tfont;
                txt.duptxtfont = con.duptxtfont;
                txt.shdwangle1 = con.shdwangle1;
                txt.shdwangle2 = con.shdwangle2;
                txt._bardata = con._bardata;
                txt.barsize = con.barsize;
                // Width and Height are read from con, so the copy has the same pixel size; a
                // 120x40 source gives a 120x40 copy.
                txt.Size = new System.Drawing.Size(con.Width, con.Height);

                // Only the barcode branch copies Control from con; every other branch sets it to
                // false.
                txt.Control = con.Control;
                // The copy is placed at con's exact coordinates, with no offset.
                txt.Location = new System.Drawing.Point(con.Location.X, con.Location.Y);
                // WireControl is called before the control joins panel26, and every branch makes
                // the same call in the same order, so each copy made here is wired the same way.
                PickBox.picbox.WireControl(txt);

                // Adding to panel26 makes the panel the copy's parent, which the next line relies
                // on: Parent is panel26 here, not null.
                panel26.Controls.Add(txt);

                // Invalidating the parent asks for a repaint of the whole panel, not just the new
                // control's own rectangle.
                txt.Parent.Invalidate();
                // BringToFront moves the copy to the top of panel26's z-order, so it draws over
                // any control already at that position.
                txt.BringToFront();
            }

            // Signature copy for the Name "sign": it copies border colour and widths, pencil
            // shape, border flag, image path and image, shadow flag and background image.
            if (con.Name == "sign")
            {
                sign Signature = new sign();
                // The ID again comes from the new instance's hash code and not from con, as in the
                // barcode branch.
                Signature.ID = Signature.GetHashCode();
                Signature.Location = new Point(con.Location.X, con.Location.Y);
                Signature.TabIndex = con.TabIndex;
                Signature.bordercolor = con.bordercolor;
                Signature.Borderwidth = con.Borderwidth;
                Signature.Borderwidth1 = con.Borderwidth1;
                Signature.pencilshape = con.pencilshape;
                Signature._bordercheck = con._bordercheck;
                Signature.imgpath = con.imgpath;

                Signature.shadowcheck = con.shadowcheck;

                Signature.img = con.img;

                Signature.BackgroundImage = con.BackgroundImage;

                Signature.barchk = con.barchk;
                // Control is set to false whatever con held, unlike the barcode branch.
                Signature.Control = false;

                // Size is taken from con's Width and Height here too, after the appearance fields
                // have been assigned.
                Signature.Size = new System.Drawing.Size(con.Width, con.Height);
                PickBox.picbox.WireControl(Signature);
                panel26.Controls.Add(Signature);

                Signature.Parent.Invalidate();
                Signature.BringToFront();
            }
            // Picture copy: besides the image and its path, it carries the colour adjustments
            // (gamma, brightness, contrast, hue, grayscale, invert), both flips and the rotation
            // angle, then the border settings.
            if (con.Name == "UserControl_picbox")
            {
                UserControl_picbox pict = new UserControl_picbox();
                pict.ID = pict.GetHashCode();
                pict.Location = new Point(con.Location.X, con.Location.Y);
                pict.TabIndex = con.TabIndex;
                // The image adjustments are copied as stored values; how they are applied when
                // drawing is up to UserControl_picbox.
                pict.image = con.image;
                pict.imgpath = con.imgpath;
                pict.Gamma = con.Gamma;
                pict.Brightness = con.Brightness;
                pict.Contrast = con.Contrast;
                pict.Hue = con.Hue;
                pict.gray = con.gray;
                pict.invert = con.invert;
                pict.fliphorizontal = con.fliphorizontal;
                pict.flipvertical = con.flipvertical;
                pict.rotationAngle = con.rotationAngle;

                // The border flag, colour, width and style are copied together, so a bordered
                // source gives a bordered copy with the same look.
                pict.Picturebordercheck = con.Picturebordercheck;
                pict.Bordercolor1 = con.Bordercolor1;
                pict.Borderwidth1 = con.Borderwidth1;
                pict.Borderstyle1 = con.Borderstyle1;
                pict._controlname = con._controlname;

                // As in the other non-barcode branches, Control is forced to false.
                pict.Control = false;
                pict.Size = new System.Drawing.Size(con.Width, con.Height);
                PickBox.picbox.WireControl(pict);
                panel26.Controls.Add(pict);

                pict.Parent.Invalidate();
                pict.BringToFront();
            }
            // Text label copy: fonts, data-binding fields, alignment, autosize and shrink flags,
            // text, two foreground and two background colours with their styles and angles,
            // rotation and border.
            if (con.Name == "TextLabel")
            {
                TextLabel txt = new TextLabel();
                txt.ID = txt.GetHashCode();
                txt._controlname = con._controlname;
                txt.TabIndex = con.TabIndex;
                // tfont and duptxtfont are both assigned from con, so the copy keeps con's primary
                // and duplicate font settings.
                txt.tfont = con.tfont;
                txt.duptxtfont = con.duptxtfont;
                txt.barsource = con.barsource;
                txt.bardataset = con.bardataset;
                txt.stringalign = con.stringalign;
                txt.txtautochk = con.txtautochk;
                txt.identification = con.identification;
                txt.bardata = con.bardata;
                txt.txtshrink = con.txtshrink;
                txt.text = con.text;
                txt.fcolor1 = con.fcolor1;
                txt.fcolor2 = con.fcolor2;
                txt.bcolor1 = con.bcolor1;
                txt.bcolor2 = con.bcolor2;
                txt._forclrstyle = con._forclrstyle;
                // The source property is rotationAngle and the target is RotationAngle1; the names
                // differ between the two types.
                txt.RotationAngle1 = con.rotationAngle;
                txt._bordercheck = con._bordercheck;
                txt.backangle = con.backangle;
                txt.forangle = con.forangle;
                txt._backclrstyle = con._backclrstyle;
                txt.borderstyle = con.borderstyle;
                txt.Bordercolor1 = con.Bordercolor1;
                txt.borderwidth = con.borderwidth;
                txt.borderwidth = con.borderwidth;
                txt._bordercheck = txt._bordercheck;
                System.Drawing.Graphics graphics2 = txt.CreateGraphics();
                System.Drawing.SizeF stringsize2 = graphics2.MeasureString(txt.Text1, txt.tfont);
                float Width = stringsize2.Width;
                float Height = graphics2.MeasureString(txt.Text1, txt.tfont).Height;
                // The size comes straight from con, the same as in every other branch.
                txt.Size = new System.Drawing.Size(con.Width, con.Height);
                string name = txt._wingfonttext;
                string jh = txt._wingfontname;
                txt.Control = false;
                // The location is assigned after the size, then the control is wired and added,
                // the same order as the barcode branch.
                txt.Location = new System.Drawing.Point(con.Location.X, con.Location.Y);
                PickBox.picbox.WireControl(txt);






                panel26.Controls.Add(txt);

                txt.Parent.Invalidate();
                txt.BringToFront();
            }
            // Wingdings copy: the symbol text and font name from con go to the constructor. They
            // are assigned again to _wingfontname and _wingfonttext further down from the same con
            // properties.
            if (con.Name == "Wingdingsfont")
            {
                // Unlike the parameterless shape constructors, this one needs con.Wingfonttext and
                // con.Wingfontname at creation.
                Wingdingsfont txt = new Wingdingsfont(con.Wingfonttext, con.Wingfontname);
                txt.ID = txt.GetHashCode();
                txt.Location = new Point(con.Location.X, con.Location.Y);
                txt.TabIndex = con.TabIndex;
                txt.imgpath = con.imgpath;
                txt.img = con.img;
                txt._wordtext = con._wordtext;
                txt.txtautochk = con.txtautochk;
                txt.tfont = con.tfont;
                txt.shadowcheck = con.shadowcheck;
                // Shadow colour and both shadow angles are copied; only this branch also copies
                // dupshdw1 and dupshdw2.
                txt.shdwcolr = con.shdwcolr;
                txt.shdwangle1 = con.shdwangle1;
                txt.dupshdw1 = con.dupshdw1;
                txt.dupshdw2 = con.dupshdw2;
                txt.shdwangle2 = con.shdwangle2;
                txt.Dashstyle = con.Dashstyle;
                txt.stringalign = con.stringalign;
                txt.transparency = con.transparency;
                txt._rotateangle = con._rotateangle;
                txt.transparency = con.transparency;
                txt.toolbordercheck = con.toolbordercheck;
                txt._borderwidth = con._borderwidth;
                // Fill state: two colours, a solid colour, the hatch style and hatch flag, and
                // gradientrotate.
                txt.color1 = con.color1;
                txt.color2 = con.color2;
                txt._color = con._color;
                txt.hatchstyle = con.hatchstyle;
                txt._controlname = con._controlname;
                txt._hatch = con._hatch;
                txt.gradientrotate = con.gradientrotate;
                txt.CreateGraphics();
                txt.Control = false;
                // These repeat the values already passed to the constructor, taken again from con.
                txt._wingfontname = con.Wingfontname;
                txt._wingfonttext = con.Wingfonttext;
                int a = Math.Min(txt.Width, txt.Height);

                // The final size is con's Width and Height, applied after every other field has
                // been set.
                txt.Size = new Size(con.Width, con.Height);

                PickBox.picbox.WireControl(txt);
                panel26.Controls.Add(txt);
                txt.Parent.Invalidate();
                txt.BringToFront();
            }
            // Rectangle-shape copy using the shape field list that the later shape branches
            // repeat: image, word text, font, shadow, dash style, alignment, transparency,
            // rotation, border, colours, hatch and gradient rotation. A field added to these
            // controls is copied only in the branches that assign it.
            if (con.Name == "UserControlrec")
            {
                UserControlrec txt = new UserControlrec();
                txt.ID = txt.GetHashCode();
                txt.Location = new Point(con.Location.X, con.Location.Y);
                txt.TabIndex = con.TabIndex;
                txt.imgpath = con.imgpath;
                txt.img = con.img;
                txt._wordtext = con._wordtext;
                txt.txtautochk = con.txtautochk;
                txt.tfont = con.tfont;
                // Shadow flag, colour and both angles travel together, so a shadowed source gives
                // a shadowed copy with the same offsets.
                txt.shadowcheck = con.shadowcheck;
                txt.shdwcolr = con.shdwcolr;
                txt.shdwangle1 = con.shdwangle1;
                txt.shdwangle2 = con.shdwangle2;
                // Dash style and border width together set how the outline is drawn, and
                // toolbordercheck decides whether it is drawn at all.
                txt.Dashstyle = con.Dashstyle;
                txt.stringalign = con.stringalign;
                txt.transparency = con.transparency;
                txt._rotateangle = con._rotateangle;
                txt.transparency = con.transparency;
                txt.toolbordercheck = con.toolbordercheck;
                txt._borderwidth = con._borderwidth;
                // Colour fields are copied as they are, so a gradient, hatched or solid source
                // keeps the same fill mode in the copy.
                txt.color1 = con.color1;
                txt.color2 = con.color2;
                txt._color = con._color;
                txt.hatchstyle = con.hatchstyle;
                txt._controlname = con._controlname;
                txt._hatch = con._hatch;
                txt.gradientrotate = con.gradientrotate;
                txt.CreateGraphics();
                txt.Control = false;
                // The Wingdings name and text are copied here as well, although this constructor
                // takes no arguments.
                txt._wingfontname = con.Wingfontname;
                txt._wingfonttext = con.Wingfonttext;
                int a = Math.Min(txt.Width, txt.Height);

                // Size comes from con here as well, so the rectangle keeps its source's
                // dimensions.
                txt.Size = new Size(con.Width, con.Height);

                PickBox.picbox.WireControl(txt);
                panel26.Controls.Add(txt);
                txt.Parent.Invalidate();
                txt.BringToFront();
            }
            // Same shape field list as UserControlrec, for UserControl1.
            if (con.Name == "UserControl1")
            {
                UserControl1 txt = new UserControl1();
                txt.ID = txt.GetHashCode();
                txt.Location = new Point(con.Location.X, con.Location.Y);
                txt.TabIndex = con.TabIndex;
                txt.imgpath = con.imgpath;
                txt.img = con.img;
                txt._wordtext = con._wordtext;
                txt.txtautochk = con.txtautochk;
                txt.tfont = con.tfont;
                txt.shadowcheck = con.shadowcheck;
                txt.shdwcolr = con.shdwcolr;
                txt.shdwangle1 = con.shdwangle1;
                txt.shdwangle2 = con.shdwangle2;
                txt.Dashstyle = con.Dashstyle;
                txt.stringalign = con.stringalign;
                txt.transparency = con.transparency;
                txt._rotateangle = con._rotateangle;
                txt.transparency = con.transparency;
                txt.toolbordercheck = con.toolbordercheck;
                txt._borderwidth = con._borderwidth;
                txt.color1 = con.color1;
                txt.color2 = con.color2;
                txt._color = con._color;
                txt.hatchstyle = con.hatchstyle;
                txt._controlname = con._controlname;
                txt._hatch = con._hatch;
                txt.gradientrotate = con.gradientrotate;
                txt.CreateGraphics();
                txt.Control = false;
                txt._wingfontname = con.Wingfontname;
                txt._wingfonttext = con.Wingfonttext;
                int a = Math.Min(txt.Width, txt.Height);

                txt.Size = new Size(con.Width, con.Height);

                PickBox.picbox.WireControl(txt);
                panel26.Controls.Add(txt);
                txt.Parent.Invalidate();
                txt.BringToFront();
            }
            // Same shape field list, for UserControl_traingle.
            if (con.Name == "UserControl_traingle")
            {
                UserControl_traingle txt = new UserControl_traingle();
                txt.ID = txt.GetHashCode();
                txt.Location = new Point(con.Location.X, con.Location.Y);
                txt.TabIndex = con.TabIndex;
                txt.imgpath = con.imgpath;
                txt.img = con.img;
                txt._wordtext = con._wordtext;
                txt.txtautochk = con.txtautochk;
                txt.tfont = con.tfont;
                txt.shadowcheck = con.shadowcheck;
                txt.shdwcolr = con.shdwcolr;
                txt.shdwangle1 = con.shdwangle1;
                txt.shdwangle2 = con.shdwangle2;
                txt.Dashstyle = con.Dashstyle;
                txt.stringalign = con.stringalign;
                txt.transparency = con.transparency;
                txt._rotateangle = con._rotateangle;
                txt.transparency = con.transparency;
                txt.toolbordercheck = con.toolbordercheck;
                txt._borderwidth = con._borderwidth;
                txt.color1 = con.color1;
                txt.color2 = con.color2;
                txt._color = con._color;
                txt.hatchstyle = con.hatchstyle;
                txt._controlname = con._controlname;
                txt._hatch = con._hatch;
                txt.gradientrotate = con.gradientrotate;
                txt.CreateGraphics();
                txt.Control = false;
                txt._wingfontname = con.Wingfontname;
                txt._wingfonttext = con.Wingfonttext;
                int a = Math.Min(txt.Width, txt.Height);

                txt.Size = new Size(con.Width, con.Height);

                PickBox.picbox.WireControl(txt);
                panel26.Controls.Add(txt);
                txt.Parent.Invalidate();
                txt.BringToFront();
            }
            // Same shape field list, for UserControl_star.
            if (con.Name == "UserControl_star")
            {
                UserControl_star txt = new UserControl_star();
                txt.ID = txt.GetHashCode();
                txt.Location = new Point(con.Location.X, con.Location.Y);
                txt.TabIndex = con.TabIndex;
                txt.imgpath = con.imgpath;
                txt.img = con.img;
                txt._wordtext = con._wordtext;
                txt.txtautochk = con.txtautochk;
                txt.tfont = con.tfont;
                txt.shadowcheck = con.shadowcheck;
                txt.shdwcolr = con.shdwcolr;
                txt.shdwangle1 = con.shdwangle1;
                txt.shdwangle2 = con.shdwangle2;
                txt.Dashstyle = con.Dashstyle;
                txt.stringalign = con.stringalign;
                txt.transparency = con.transparency;
                txt._rotateangle = con._rotateangle;
                txt.transparency = con.transparency;
                txt.toolbordercheck = con.toolbordercheck;
                txt._borderwidth = con._borderwidth;
                txt.color1 = con.color1;
                txt.color2 = con.color2;
                txt._color = con._color;
                txt.hatchstyle = con.hatchstyle;
                txt._controlname = con._controlname;
                txt._hatch = con._hatch;
                txt.gradientrotate = con.gradientrotate;
                txt.CreateGraphics();
                txt.Control = false;
                txt._wingfontname = con.Wingfontname;
                txt._wingfonttext = con.Wingfonttext;
                int a = Math.Min(txt.Width, txt.Height);

                txt.Size = new Size(con.Width, con.Height);

                PickBox.picbox.WireControl(txt);
                panel26.Controls.Add(txt);
                txt.Parent.Invalidate();
                txt.BringToFront();
            }


            // wordart is constructed with the literal text "ABCD"; con's _wordtext is assigned to
            // the copy a few lines later.
            if (con.Name == "wordart")
            {
                wordart txt = new wordart("ABCD");
                txt.ID = txt.GetHashCode();
                txt.Location = new Point(con.Location.X, con.Location.Y);
                txt.TabIndex = con.TabIndex;
                txt.imgpath = con.imgpath;
                txt.img = con.img;
                // This carries the source's word text into the copy after construction.
                txt._wordtext = con._wordtext;
                txt.txtautochk = con.txtautochk;
                txt.tfont = con.tfont;
                txt.shadowcheck = con.shadowcheck;
                txt.shdwcolr = con.shdwcolr;
                txt.shdwangle1 = con.shdwangle1;
                txt.shdwangle2 = con.shdwangle2;
                txt.Dashstyle = con.Dashstyle;
                txt.stringalign = con.stringalign;
                txt.transparency = con.transparency;
                txt._rotateangle = con._rotateangle;
                txt.transparency = con.transparency;
                txt.toolbordercheck = con.toolbordercheck;
                txt._borderwidth = con._borderwidth;
                txt.color1 = con.color1;
                txt.color2 = con.color2;
                txt._color = con._color;
                txt.hatchstyle = con.hatchstyle;
                txt._controlname = con._controlname;
                txt._hatch = con._hatch;
                txt.gradientrotate = con.gradientrotate;
                txt.CreateGraphics();
                txt.Control = false;
                txt._wingfontname = con.Wingfontname;
                txt._wingfonttext = con.Wingfonttext;
                int a = Math.Min(txt.Width, txt.Height);

                txt.Size = new Size(con.Width, con.Height);

                PickBox.picbox.WireControl(txt);
                panel26.Controls.Add(txt);
                txt.Parent.Invalidate();
                txt.BringToFront();
            }
            // Same shape field list, for Pieshape.
            if (con.Name == "Pieshape")
            {
                Pieshape txt = new Pieshape();
                txt.ID = txt.GetHashCode();
                txt.Location = new Point(con.Location.X, con.Location.Y);
                txt.TabIndex = con.TabIndex;
                txt.imgpath = con.imgpath;
                txt.img = con.img;
                txt._wordtext = con._wordtext;
                txt.txtautochk = con.txtautochk;
                txt.tfont = con.tfont;
                txt.shadowcheck = con.shadowcheck;
                txt.shdwcolr = con.shdwcolr;
                txt.shdwangle1 = con.shdwangle1;
                txt.shdwangle2 = con.shdwangle2;
                txt.Dashstyle = con.Dashstyle;
                txt.stringalign = con.stringalign;
                txt.transparency = con.transparency;
                txt._rotateangle = con._rotateangle;
                txt.transparency = con.transparency;
                txt.toolbordercheck = con.toolbordercheck;
                txt._borderwidth = con._borderwidth;
                txt.color1 = con.color1;
                txt.color2 = con.color2;
                txt._color = con._color;
                txt.hatchstyle = con.hatchstyle;
                txt._controlname = con._controlname;
                txt._hatch = con._hatch;
                txt.gradientrotate = con.gradientrotate;
                txt.CreateGraphics();
                txt.Control = false;
                txt._wingfontname = con.Wingfontname;
                txt._wingfonttext = con.Wingfonttext;
                int a = Math.Min(txt.Width, txt.Height);

                txt.Size = new Size(con.Width, con.Height);

                PickBox.picbox.WireControl(txt);
                panel26.Controls.Add(txt);
                txt.Parent.Invalidate();
                txt.BringToFront();
            }
            // Same shape field list, for CustomPolygon.
            if (con.Name == "CustomPolygon")
            {
                CustomPolygon txt = new CustomPolygon();
                txt.ID = txt.GetHashCode();
                txt.Location = new Point(con.Location.X, con.Location.Y);
                txt.TabIndex = con.TabIndex;
                txt.imgpath = con.imgpath;
                txt.img = con.img;
                txt._wordtext = con._wordtext;
                txt.txtautochk = con.txtautochk;
                txt.tfont = con.tfont;
                txt.shadowcheck = con.shadowcheck;
                txt.shdwcolr = con.shdwcolr;
                txt.shdwangle1 = con.shdwangle1;
                txt.shdwangle2 = con.shdwangle2;
                txt.Dashstyle = con.Dashstyle;
                txt.stringalign = con.stringalign;
                txt.transparency = con.transparency;
                txt._rotateangle = con._rotateangle;
                txt.transparency = con.transparency;
                txt.toolbordercheck = con.toolbordercheck;
                txt._borderwidth = con._borderwidth;
                txt.color1 = con.color1;
                txt.color2 = con.color2;
                txt._color = con._color;
                txt.hatchstyle = con.hatchstyle;
                txt._controlname = con._controlname;
                txt._hatch = con._hatch;
                txt.gradientrotate = con.gradientrotate;
                txt.CreateGraphics();
                txt.Control = false;
                txt._wingfontname = con.Wingfontname;
                txt._wingfonttext = con.Wingfonttext;
                int a = Math.Min(txt.Width, txt.Height);

                txt.Size = new Size(con.Width, con.Height);

                PickBox.picbox.WireControl(txt);
                panel26.Controls.Add(txt);
                txt.Parent.Invalidate();
                txt.BringToFront();
            }
            // Same shape field list, for RoundedRec.
            if (con.Name == "RoundedRec")
            {
                RoundedRec txt = new RoundedRec();
                txt.ID = txt.GetHashCode();
                txt.Location = new Point(con.Location.X, con.Location.Y);
                txt.TabIndex = con.TabIndex;
                txt.imgpath = con.imgpath;
                txt.img = con.img;
                txt._wordtext = con._wordtext;
                txt.txtautochk = con.txtautochk;
                txt.tfont = con.tfont;
                txt.shadowcheck = con.shadowcheck;
                txt.shdwcolr = con.shdwcolr;
                txt.shdwangle1 = con.shdwangle1;
                txt.shdwangle2 = con.shdwangle2;
                txt.Dashstyle = con.Dashstyle;
                txt.stringalign = con.stringalign;
                txt.transparency = con.transparency;
                txt._rotateangle = con._rotateangle;
                txt.transparency = con.transparency;
                txt.toolbordercheck = con.toolbordercheck;
                txt._borderwidth = con._borderwidth;
                txt.color1 = con.color1;
                txt.color2 = con.color2;
                txt._color = con._color;
                txt.hatchstyle = con.hatchstyle;
                txt._controlname = con._controlname;
                txt._hatch = con._hatch;
                txt.gradientrotate = con.gradientrotate;
                txt.CreateGraphics();
                txt.Control = false;
                txt._wingfontname = con.Wingfontname;
                txt._wingfonttext = con.Wingfonttext;
                int a = Math.Min(txt.Width, txt.Height);

                txt.Size = new Size(con.Width, con.Height);

                PickBox.picbox.WireControl(txt);
                panel26.Controls.Add(txt);
                txt.Parent.Invalidate();
                txt.BringToFront();
            }
            // Same shape field list, for Diamond.
            if (con.Name == "Diamond")
            {
                Diamond txt = new Diamond();
                txt.ID = txt.GetHashCode();
                txt.Location = new Point(con.Location.X, con.Location.Y);
                txt.TabIndex = con.TabIndex;
                txt.imgpath = con.imgpath;
                txt.img = con.img;
                txt._wordtext = con._wordtext;
                txt.txtautochk = con.txtautochk;
                txt.tfont = con.tfont;
                txt.shadowcheck = con.shadowcheck;
                txt.shdwcolr = con.shdwcolr;
                txt.shdwangle1 = con.shdwangle1;
                txt.shdwangle2 = con.shdwangle2;
                txt.Dashstyle = con.Dashstyle;
                txt.stringalign = con.stringalign;
                txt.transparency = con.transparency;
                txt._rotateangle = con._rotateangle;
                txt.transparency = con.transparency;
                txt.toolbordercheck = con.toolbordercheck;
                txt._borderwidth = con._borderwidth;
                txt.color1 = con.color1;
                txt.color2 = con.color2;
                txt._color = con._color;
                txt.hatchstyle = con.hatchstyle;
                txt._controlname = con._controlname;
                txt._hatch = con._hatch;
                txt.gradientrotate = con.gradientrotate;
                txt.CreateGraphics();
                txt.Control = false;
                txt._wingfontname = con.Wingfontname;
                txt._wingfonttext = con.Wingfonttext;
                int a = Math.Min(txt.Width, txt.Height);

                txt.Size = new Size(con.Width, con.Height);

                PickBox.picbox.WireControl(txt);
                panel26.Controls.Add(txt);
                txt.Parent.Invalidate();
                txt.BringToFront();
            }

            // Line copy: the shared shape fields plus the line colour, direction, and start and
            // end caps.
            if (con.Name == "line")
            {
                line txt = new line();
                txt.ID = txt.GetHashCode();
                txt.Location = new Point(con.Location.X, con.Location.Y);
                txt.TabIndex = con.TabIndex;
                txt.imgpath = con.imgpath;
                txt.img = con.img;
                txt._wordtext = con._wordtext;
                txt.txtautochk = con.txtautochk;
                txt.tfont = con.tfont;
                txt.shadowcheck = con.shadowcheck;
                txt.shdwcolr = con.shdwcolr;
                txt.shdwangle1 = con.shdwangle1;
                txt.shdwangle2 = con.shdwangle2;
                txt.Dashstyle = con.Dashstyle;
                txt.stringalign = con.stringalign;
                txt.transparency = con.transparency;
                txt._rotateangle = con._rotateangle;
                txt.transparency = con.transparency;
                txt.toolbordercheck = con.toolbordercheck;
                txt._borderwidth = con._borderwidth;
                txt.color1 = con.color1;
                txt.color2 = con.color2;
                txt._color = con._color;
                txt.hatchstyle = con.hatchstyle;
                txt._controlname = con._controlname;
                txt._hatch = con._hatch;
                txt.gradientrotate = con.gradientrotate;

                // _borderwidth and Dashstyle are assigned again with the same con values as above,
                // so their result does not change; linecolor and _linedir are only set here.
                txt.linecolor = con.linecolor;
                txt._borderwidth = con._borderwidth;
                txt.Dashstyle = con.Dashstyle;
                txt._linedir = con._linedir;

                // The start and end caps are copied separately, so a line with different ends
                // keeps each one.
                txt.startcap = con.startcap;
                txt.endcap = con.endcap;
                txt.CreateGraphics();
                txt.Control = false;
                txt._wingfontname = con.Wingfontname;
                txt._wingfonttext = con.Wingfonttext;
                int a = Math.Min(txt.Width, txt.Height);

                txt.Size = new Size(con.Width, con.Height);

                PickBox.picbox.WireControl(txt);
                panel26.Controls.Add(txt);
                txt.Parent.Invalidate();
                txt.BringToFront();
            }
            // The Name "Signature" also builds a sign control, but it copies the shared shape
            // field list instead of the border and pencil fields used for the Name "sign".
            if (con.Name == "Signature")
            {
                sign txt = new sign();
                txt.ID = txt.GetHashCode();
                // The copy is placed at con's coordinates and takes con's TabIndex, like every
                // other branch.
                txt.Location = new Point(con.Location.X, con.Location.Y);
                txt.TabIndex = con.TabIndex;
                txt.imgpath = con.imgpath;
                txt.img = con.img;
                txt._wordtext = con._wordtext;
                txt.txtautochk = con.txtautochk;
                txt.tfont = con.tfont;
                txt.shadowcheck = con.shadowcheck;
                txt.shdwcolr = con.shdwcolr;
                txt.shdwangle1 = con.shdwangle1;
                txt.shdwangle2 = con.shdwangle2;
                txt.Dashstyle = con.Dashstyle;
                txt.stringalign = con.stringalign;
                txt.transparency = con.transparency;
                txt._rotateangle = con._rotateangle;
                txt.transparency = con.transparency;
                txt.toolbordercheck = con.toolbordercheck;
                txt._borderwidth = con._borderwidth;
                txt.color1 = con.color1;
                txt.color2 = con.color2;
                txt._color = con._color;
                txt.hatchstyle = con.hatchstyle;
                txt._controlname = con._controlname;
                txt._hatch = con._hatch;
                txt.gradientrotate = con.gradientrotate;
                txt.CreateGraphics();
                txt.Control = false;
                txt._wingfontname = con.Wingfontname;
                txt._wingfonttext = con.Wingfonttext;
                int a = Math.Min(txt.Width, txt.Height);

                txt.Size = new Size(con.Width, con.Height);

                PickBox.picbox.WireControl(txt);
                panel26.Controls.Add(txt);
                txt.Parent.Invalidate();
                // Like every other branch, the signature copy finishes on top of panel26's z-order
                // after the panel repaint is requested.
                txt.BringToFront();
            }

        }

        #endregion
    }
}
