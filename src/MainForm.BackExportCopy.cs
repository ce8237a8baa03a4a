/*
 * Rebuilds a design element on panel29 from a UserControl2 whose fields describe it, and adds
 * small handlers for numeric input boxes, a dataset viewing dialog and a properties refresh.
 * adddata4 dispatches on con.Name. For each recognised type name it builds a fresh control of that
 * type, copies the matching field values across, gives it a new ID, sizes and places it like the
 * source, wires it to the shared PickBox.picbox, and adds it on top of panel29's z-order. An
 * unrecognised name adds nothing. The numericUpDown Leave handlers put a cleared box's text back
 * to its current Value, and UpDate_RHS sets label6 and clears Last_Load_Properties before calling
 * changeback.
 */
using BarcodeLib;
using JalsaDex.Controls;
using Microsoft.Win32;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace JalsaDex
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// con.Name is a single string, and each branch compares it with a different literal, so at
		/// most one branch runs per call. Every branch follows the same order: create, copy fields,
		/// set Control to false, copy Size and Location, call WireControl, add to panel29,
		/// invalidate the panel, bring to front. Both "sign" and "Signature" create a sign control,
		/// but they copy different fields. "sign" takes border, pencil and image settings.
		/// "Signature" takes the shape-style fields shared with the other shape branches.
		/// </summary>
		public void adddata4(UserControl2 con)
		{
			if (con.Name == "barcode")
			{
				// Barcode branch: copies the barcode's colours, text, alignment, label location,
				// dataset and source, encoding, rotation, size, count, fonts and data from the
				// source.
				barcode barcode = new barcode();
				// The clone takes its ID from its own hash code rather than the source's ID, so
				// the new control does not reuse the source's identifier.
				barcode.ID = barcode.GetHashCode();
				barcode._controlname = con._controlname;
				barcode.img = con.img;
				barcode.BackgroundImage = con.BackgroundImage;
				barcode.TabIndex = con.TabIndex;
				barcode._color1 = con._color1;
				barcode._color2 = con._color2;
				barcode.text = con.text;
				barcode._baralign = con._baralign;
				barcode._barlblloc = con.barlblloc;
				barcode.bardataset = con.bardataset;
				barcode._barsource = con._barsource;
				barcode._barencode = con._barencode;
				barcode._barrotate = con._barrotate;
				barcode.barsize = con.barsize;
				barcode.barchk = con.barchk;
				barcode._barcount = con._barcount;
				barcode.tfont = con.tfont;
				barcode.duptxtfont = con.duptxtfont;
				barcode.shdwangle1 = con.shdwangle1;
				barcode.shdwangle2 = con.shdwangle2;
				barcode._bardata = con._bardata;
				// Width and height come straight from the source. For a 200×80 source the clone is
				// also 200×80, whatever default size its constructor gave it.
				barcode.Size = new System.Drawing.Size(con.Width, con.Height);
				barcode.Control = false;
				// Location is copied coordinate by coordinate, so the clone sits at the same
				// offset within its parent as the source has within its own.
				barcode.Location = new System.Drawing.Point(con.Location.X, con.Location.Y);
				// WireControl is called before the control joins panel29, and every branch below
				// keeps that same order.
				PickBox.picbox.WireControl(barcode);
				// The add must come before the next line. Parent stays null until the control is
				// in a Controls collection, so calling Invalidate on it earlier would throw
				// NullReferenceException.
				this.panel29.Controls.Add(barcode);
				// Invalidating the panel makes it repaint the area where the new control now sits.
				barcode.Parent.Invalidate();
				// BringToFront moves the clone to the top of panel29's z-order, so it is drawn
				// above every existing sibling, the source included if the source is there.
				barcode.BringToFront();
			}
			if (con.Name == "sign")
			{
				// "sign" branch: copies the border colour, both border widths, pencil shape,
				// border and shadow flags, image path and image, background image and barchk.
				sign signature = new sign();
				signature.ID = signature.GetHashCode();
				signature.Location = new System.Drawing.Point(con.Location.X, con.Location.Y);
				signature.TabIndex = con.TabIndex;
				signature.bordercolor = con.bordercolor;
				signature.Borderwidth = con.Borderwidth;
				signature.Borderwidth1 = con.Borderwidth1;
				signature.pencilshape = con.pencilshape;
				signature._bordercheck = con._bordercheck;
				signature.imgpath = con.imgpath;
				signature.shadowcheck = con.shadowcheck;
				signature.img = con.img;
				signature.BackgroundImage = con.BackgroundImage;
				signature.barchk = con.barchk;
				signature.Control = false;
				signature.Size = new System.Drawing.Size(con.Width, con.Height);
				PickBox.picbox.WireControl(signature);
				this.panel29.Controls.Add(signature);
				signature.Parent.Invalidate();
				signature.BringToFront();
			}
			if (con.Name == "UserControl_picbox")
			{
				// Picture branch: the image itself and its adjustment settings (gamma, brightness,
				// contrast, hue, gray, invert, both flips and rotation) are carried over along
				// with the border settings.
				UserControl_picbox userControl_picbox = new UserControl_picbox();
				userControl_picbox.ID = userControl_picbox.GetHashCode();
				userControl_picbox.Location = new System.Drawing.Point(con.Location.X, con.Location.Y);
				userControl_picbox.TabIndex = con.TabIndex;
				userControl_picbox.image = con.image;
				userControl_picbox.imgpath = con.imgpath;
				userControl_picbox.Gamma = con.Gamma;
				userControl_picbox.Brightness = con.Brightness;
				userControl_picbox.Contrast = con.Contrast;
				userControl_picbox.Hue = con.Hue;
				userControl_picbox.gray = con.gray;
				userControl_picbox.invert = con.invert;
				userControl_picbox.fliphorizontal = con.fliphorizontal;
				userControl_picbox.flipvertical = con.flipvertical;
				userControl_picbox.rotationAngle = con.rotationAngle;
				userControl_picbox.Picturebordercheck = con.Picturebordercheck;
				userControl_picbox.Bordercolor1 = con.Bordercolor1;
				userControl_picbox.Borderwidth1 = con.Borderwidth1;
				userControl_picbox.Borderstyle1 = con.Borderstyle1;
				userControl_picbox._controlname = con._controlname;
				userControl_picbox.Control = false;
				userControl_picbox.Size = new System.Drawing.Size(con.Width, con.Height);
				PickBox.picbox.WireControl(userControl_picbox);
				this.panel29.Controls.Add(userControl_picbox);
				userControl_picbox.Parent.Invalidate();
				userControl_picbox.BringToFront();
			}
			if (con.Name == "TextLabel")
			{
				// Text label branch: copies the fonts, data-binding fields, alignment, shrink and
				// auto flags, text, the two foreground and two background colours with their
				// styles and angles, and the border settings.
				JalsaDex.Controls.TextLabel text = new JalsaDex.Controls.TextLabel();
				text.ID = text.GetHashCode();
				text._controlname = con._controlname;
				text.tfont = con.tfont;
				text.TabIndex = con.TabIndex;
				text.duptxtfont = con.duptxtfont;
				text.barsource = con.barsource;
				text.bardataset = con.bardataset;
				text.stringalign = con.stringalign;
				text.txtautochk = con.txtautochk;
				text.identification = con.identification;
				text.bardata = con.bardata;
				text.txtshrink = con.txtshrink;
				text.text = con.text;
				text.fcolor1 = con.fcolor1;
				text.fcolor2 = con.fcolor2;
				text.bcolor1 = con.bcolor1;
				text.bcolor2 = con.bcolor2;
				text._forclrstyle = con._forclrstyle;
				// The source's rotationAngle is stored into the label's RotationAngle1 property,
				// which has a different name.
				text.RotationAngle1 = con.rotationAngle;
				text._bordercheck = con._bordercheck;
				text.backangle = con.backangle;
				text.forangle = con.forangle;
				text._backclrstyle = con._backclrstyle;
				text.borderstyle = con.borderstyle;
				text.Bordercolor1 = con.Bordercolor1;
				text.borderwidth = con.borderwidth;
				text.borderwidth = con.borderwidth;
				text._bordercheck = text._bordercheck;
				Graphics graphics = text.CreateGraphics();
				// Measures Text1 in tfont and pads each side by 5. A string measuring 40.2 by 12.1
				// gives 45.2 and 17.1.
				System.Drawing.SizeF sizeF = graphics.MeasureString(text.Text1, text.tfont);
				float num = sizeF.Width + 5f;
				float num2 = graphics.MeasureString(text.Text1, text.tfont).Height + 5f;
				// The label's final size still comes from the source's Width and Height, not from
				// the measured text.
				text.Size = new System.Drawing.Size(con.Width, con.Height);
				string wingfontText = text._wingfonttext;
				string wingfontName = text._wingfontname;
				text.Control = false;
				text.Location = new System.Drawing.Point(con.Location.X, con.Location.Y);
				PickBox.picbox.WireControl(text);
				this.panel29.Controls.Add(text);
				text.Parent.Invalidate();
				text.BringToFront();
			}
			if (con.Name == "Wingdingsfont")
			{
				// Wingdingsfont takes the source's Wingfonttext and Wingfontname through its
				// constructor. The same two values are assigned again to _wingfonttext and
				// _wingfontname further down.
				Wingdingsfont wingdingsfont = new Wingdingsfont(con.Wingfonttext, con.Wingfontname);
				wingdingsfont.ID = wingdingsfont.GetHashCode();
				wingdingsfont.Location = new System.Drawing.Point(con.Location.X, con.Location.Y);
				wingdingsfont.TabIndex = con.TabIndex;
				wingdingsfont.imgpath = con.imgpath;
				wingdingsfont.img = con.img;
				// From here the branch copies the shape-style field set that the shape branches
				// below also use: word text, auto flag, font, shadow settings, dash style,
				// alignment, transparency, rotation, border, colours, hatch, control name and
				// gradient rotation.
				wingdingsfont._wordtext = con._wordtext;
				wingdingsfont.txtautochk = con.txtautochk;
				wingdingsfont.tfont = con.tfont;
				wingdingsfont.shadowcheck = con.shadowcheck;
				wingdingsfont.shdwcolr = con.shdwcolr;
				wingdingsfont.shdwangle1 = con.shdwangle1;
				wingdingsfont.shdwangle2 = con.shdwangle2;
				wingdingsfont.dupshdw1 = con.dupshdw1;
				wingdingsfont.dupshdw2 = con.dupshdw2;
				wingdingsfont.Dashstyle = con.Dashstyle;
				wingdingsfont.stringalign = con.stringalign;
				wingdingsfont.transparency = con.transparency;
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
				Graphics graphics2 = wingdingsfont.CreateGraphics();
				wingdingsfont.Control = false;
				wingdingsfont._wingfontname = con.Wingfontname;
				wingdingsfont._wingfonttext = con.Wingfonttext;
				// Takes the smaller of the control's current width and height, minus 15. A 100×60
				// control gives 45. At this point the size is still the constructor default,
				// because the source's size is only applied on the next line.
				int num3 = Math.Min(wingdingsfont.Width, wingdingsfont.Height) - 15;
				wingdingsfont.Size = new System.Drawing.Size(con.Width, con.Height);
				PickBox.picbox.WireControl(wingdingsfont);
				this.panel29.Controls.Add(wingdingsfont);
				wingdingsfont.Parent.Invalidate();
				wingdingsfont.BringToFront();
			}
			if (con.Name == "UserControlrec")
			{
				// Rectangle-shape branch: same field set and steps as the Wingdingsfont branch,
				// but created with the parameterless constructor.
				UserControlrec userControlrec = new UserControlrec();
				userControlrec.ID = userControlrec.GetHashCode();
				userControlrec.Location = new System.Drawing.Point(con.Location.X, con.Location.Y);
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
				Graphics graphics3 = userControlrec.CreateGraphics();
				userControlrec.Control = false;
				userControlrec._wingfontname = con.Wingfontname;
				userControlrec._wingfonttext = con.Wingfonttext;
				// Same smaller-side-minus-15 value as in the Wingdingsfont branch, taken before
				// the source size is applied.
				int num4 = Math.Min(userControlrec.Width, userControlrec.Height) - 15;
				userControlrec.Size = new System.Drawing.Size(con.Width, con.Height);
				PickBox.picbox.WireControl(userControlrec);
				this.panel29.Controls.Add(userControlrec);
				userControlrec.Parent.Invalidate();
				userControlrec.BringToFront();
			}
			if (con.Name == "UserControl1")
			{
				// UserControl1 branch: same shape-style copy as UserControlrec.
				UserControl1 userControl = new UserControl1();
				userControl.ID = userControl.GetHashCode();
				userControl.Location = new System.Drawing.Point(con.Location.X, con.Location.Y);
				userControl.TabIndex = con.TabIndex;
				userControl.imgpath = con.imgpath;
				userControl.img = con.img;
				userControl._wordtext = con._wordtext;
				userControl.txtautochk = con.txtautochk;
				userControl.tfont = con.tfont;
				userControl.shadowcheck = con.shadowcheck;
				userControl.shdwcolr = con.shdwcolr;
				userControl.shdwangle1 = con.shdwangle1;
				userControl.shdwangle2 = con.shdwangle2;
				userControl.Dashstyle = con.Dashstyle;
				userControl.stringalign = con.stringalign;
				userControl.transparency = con.transparency;
				userControl._rotateangle = con._rotateangle;
				userControl.transparency = con.transparency;
				userControl.toolbordercheck = con.toolbordercheck;
				userControl._borderwidth = con._borderwidth;
				userControl.color1 = con.color1;
				userControl.color2 = con.color2;
				userControl._color = con._color;
				userControl.hatchstyle = con.hatchstyle;
				userControl._controlname = con._controlname;
				userControl._hatch = con._hatch;
				userControl.gradientrotate = con.gradientrotate;
				Graphics graphics4 = userControl.CreateGraphics();
				userControl.Control = false;
				userControl._wingfontname = con.Wingfontname;
				userControl._wingfonttext = con.Wingfonttext;
				int num5 = Math.Min(userControl.Width, userControl.Height) - 15;
				userControl.Size = new System.Drawing.Size(con.Width, con.Height);
				PickBox.picbox.WireControl(userControl);
				this.panel29.Controls.Add(userControl);
				userControl.Parent.Invalidate();
				userControl.BringToFront();
			}
			if (con.Name == "UserControl_traingle")
			{
				// Triangle branch: same shape-style copy as UserControlrec.
				UserControl_traingle userControl_traingle = new UserControl_traingle();
				userControl_traingle.ID = userControl_traingle.GetHashCode();
				userControl_traingle.Location = new System.Drawing.Point(con.Location.X, con.Location.Y);
				userControl_traingle.TabIndex = con.TabIndex;
				userControl_traingle.imgpath = con.imgpath;
				userControl_traingle.img = con.img;
				userControl_traingle._wordtext = con._wordtext;
				userControl_traingle.txtautochk = con.txtautochk;
				userControl_traingle.tfont = con.tfont;
				userControl_traingle.shadowcheck = con.shadowcheck;
				userControl_traingle.shdwcolr = con.shdwcolr;
				userControl_traingle.shdwangle1 = con.shdwangle1;
				userControl_traingle.shdwangle2 = con.shdwangle2;
				userControl_traingle.Dashstyle = con.Dashstyle;
				userControl_traingle.stringalign = con.stringalign;
				userControl_traingle.transparency = con.transparency;
				userControl_traingle._rotateangle = con._rotateangle;
				userControl_traingle.transparency = con.transparency;
				userControl_traingle.toolbordercheck = con.toolbordercheck;
				userControl_traingle._borderwidth = con._borderwidth;
				userControl_traingle.color1 = con.color1;
				userControl_traingle.color2 = con.color2;
				userControl_traingle._color = con._color;
				userControl_traingle.hatchstyle = con.hatchstyle;
				userControl_traingle._controlname = con._controlname;
				userControl_traingle._hatch = con._hatch;
				userControl_traingle.gradientrotate = con.gradientrotate;
				Graphics graphics5 = userControl_traingle.CreateGraphics();
				userControl_traingle.Control = false;
				userControl_traingle._wingfontname = con.Wingfontname;
				userControl_traingle._wingfonttext = con.Wingfonttext;
				int num6 = Math.Min(userControl_traingle.Width, userControl_traingle.Height) - 15;
				userControl_traingle.Size = new System.Drawing.Size(con.Width, con.Height);
				PickBox.picbox.WireControl(userControl_traingle);
				this.panel29.Controls.Add(userControl_traingle);
				userControl_traingle.Parent.Invalidate();
				userControl_traingle.BringToFront();
			}
			if (con.Name == "UserControl_star")
			{
				// Star branch: same shape-style copy as UserControlrec.
				UserControl_star userControl_star = new UserControl_star();
				userControl_star.ID = userControl_star.GetHashCode();
				userControl_star.Location = new System.Drawing.Point(con.Location.X, con.Location.Y);
				userControl_star.TabIndex = con.TabIndex;
				userControl_star.imgpath = con.imgpath;
				userControl_star.img = con.img;
				userControl_star._wordtext = con._wordtext;
				userControl_star.txtautochk = con.txtautochk;
				userControl_star.tfont = con.tfont;
				userControl_star.shadowcheck = con.shadowcheck;
				userControl_star.shdwcolr = con.shdwcolr;
				userControl_star.shdwangle1 = con.shdwangle1;
				userControl_star.shdwangle2 = con.shdwangle2;
				userControl_star.Dashstyle = con.Dashstyle;
				userControl_star.stringalign = con.stringalign;
				userControl_star.transparency = con.transparency;
				userControl_star._rotateangle = con._rotateangle;
				userControl_star.transparency = con.transparency;
				userControl_star.toolbordercheck = con.toolbordercheck;
				userControl_star._borderwidth = con._borderwidth;
				userControl_star.color1 = con.color1;
				userControl_star.color2 = con.color2;
				userControl_star._color = con._color;
				userControl_star.hatchstyle = con.hatchstyle;
				userControl_star._controlname = con._controlname;
				userControl_star._hatch = con._hatch;
				userControl_star.gradientrotate = con.gradientrotate;
				Graphics graphics6 = userControl_star.CreateGraphics();
				userControl_star.Control = false;
				userControl_star._wingfontname = con.Wingfontname;
				userControl_star._wingfonttext = con.Wingfonttext;
				int num7 = Math.Min(userControl_star.Width, userControl_star.Height) - 15;
				userControl_star.Size = new System.Drawing.Size(con.Width, con.Height);
				PickBox.picbox.WireControl(userControl_star);
				this.panel29.Controls.Add(userControl_star);
				userControl_star.Parent.Invalidate();
				userControl_star.BringToFront();
			}
			if (con.Name == "wordart")
			{
				// wordart is built with the literal "ABCD". _wordtext is then assigned from the
				// source two lines down.
				wordart wordart = new wordart("ABCD");
				wordart.ID = wordart.GetHashCode();
				wordart.Location = new System.Drawing.Point(con.Location.X, con.Location.Y);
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
				Graphics graphics7 = wordart.CreateGraphics();
				wordart.Control = false;
				wordart._wingfontname = con.Wingfontname;
				wordart._wingfonttext = con.Wingfonttext;
				int num8 = Math.Min(wordart.Width, wordart.Height) - 15;
				wordart.Size = new System.Drawing.Size(con.Width, con.Height);
				PickBox.picbox.WireControl(wordart);
				this.panel29.Controls.Add(wordart);
				wordart.Parent.Invalidate();
				wordart.BringToFront();
			}
			if (con.Name == "Pieshape")
			{
				// Pie shape branch: same shape-style copy, created from the JalsaDex.Controls
				// namespace.
				JalsaDex.Controls.Pieshape pieshape = new JalsaDex.Controls.Pieshape();
				pieshape.ID = pieshape.GetHashCode();
				pieshape.Location = new System.Drawing.Point(con.Location.X, con.Location.Y);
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
				Graphics graphics8 = pieshape.CreateGraphics();
				pieshape.Control = false;
				pieshape._wingfontname = con.Wingfontname;
				pieshape._wingfonttext = con.Wingfonttext;
				int num9 = Math.Min(pieshape.Width, pieshape.Height) - 15;
				pieshape.Size = new System.Drawing.Size(con.Width, con.Height);
				PickBox.picbox.WireControl(pieshape);
				this.panel29.Controls.Add(pieshape);
				pieshape.Parent.Invalidate();
				pieshape.BringToFront();
			}
			if (con.Name == "CustomPolygon")
			{
				// Polygon branch: same shape-style copy as the other JalsaDex.Controls shapes.
				JalsaDex.Controls.CustomPolygon customPolygon = new JalsaDex.Controls.CustomPolygon();
				customPolygon.ID = customPolygon.GetHashCode();
				customPolygon.Location = new System.Drawing.Point(con.Location.X, con.Location.Y);
				customPolygon.TabIndex = con.TabIndex;
				customPolygon.imgpath = con.imgpath;
				customPolygon.img = con.img;
				customPolygon._wordtext = con._wordtext;
				customPolygon.txtautochk = con.txtautochk;
				customPolygon.tfont = con.tfont;
				customPolygon.shadowcheck = con.shadowcheck;
				customPolygon.shdwcolr = con.shdwcolr;
				customPolygon.shdwangle1 = con.shdwangle1;
				customPolygon.shdwangle2 = con.shdwangle2;
				customPolygon.Dashstyle = con.Dashstyle;
				customPolygon.stringalign = con.stringalign;
				customPolygon.transparency = con.transparency;
				customPolygon._rotateangle = con._rotateangle;
				customPolygon.transparency = con.transparency;
				customPolygon.toolbordercheck = con.toolbordercheck;
				customPolygon._borderwidth = con._borderwidth;
				customPolygon.color1 = con.color1;
				customPolygon.color2 = con.color2;
				customPolygon._color = con._color;
				customPolygon.hatchstyle = con.hatchstyle;
				customPolygon._controlname = con._controlname;
				customPolygon._hatch = con._hatch;
				customPolygon.gradientrotate = con.gradientrotate;
				Graphics graphics9 = customPolygon.CreateGraphics();
				customPolygon.Control = false;
				customPolygon._wingfontname = con.Wingfontname;
				customPolygon._wingfonttext = con.Wingfonttext;
				int num10 = Math.Min(customPolygon.Width, customPolygon.Height) - 15;
				customPolygon.Size = new System.Drawing.Size(con.Width, con.Height);
				PickBox.picbox.WireControl(customPolygon);
				this.panel29.Controls.Add(customPolygon);
				customPolygon.Parent.Invalidate();
				customPolygon.BringToFront();
			}
			if (con.Name == "RoundedRec")
			{
				// Rounded rectangle branch: same shape-style copy as UserControlrec.
				RoundedRec roundedRec = new RoundedRec();
				roundedRec.ID = roundedRec.GetHashCode();
				roundedRec.Location = new System.Drawing.Point(con.Location.X, con.Location.Y);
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
				Graphics graphics10 = roundedRec.CreateGraphics();
				roundedRec.Control = false;
				roundedRec._wingfontname = con.Wingfontname;
				roundedRec._wingfonttext = con.Wingfonttext;
				int num11 = Math.Min(roundedRec.Width, roundedRec.Height) - 15;
				roundedRec.Size = new System.Drawing.Size(con.Width, con.Height);
				PickBox.picbox.WireControl(roundedRec);
				this.panel29.Controls.Add(roundedRec);
				roundedRec.Parent.Invalidate();
				roundedRec.BringToFront();
			}
			if (con.Name == "Diamond")
			{
				// Diamond branch: same shape-style copy as UserControlrec.
				Diamond diamond = new Diamond();
				diamond.ID = diamond.GetHashCode();
				diamond.Location = new System.Drawing.Point(con.Location.X, con.Location.Y);
				diamond.TabIndex = con.TabIndex;
				diamond.imgpath = con.imgpath;
				diamond.img = con.img;
				diamond._wordtext = con._wordtext;
				diamond.txtautochk = con.txtautochk;
				diamond.tfont = con.tfont;
				diamond.shadowcheck = con.shadowcheck;
				diamond.shdwcolr = con.shdwcolr;
				diamond.shdwangle1 = con.shdwangle1;
				diamond.shdwangle2 = con.shdwangle2;
				diamond.Dashstyle = con.Dashstyle;
				diamond.stringalign = con.stringalign;
				diamond.transparency = con.transparency;
				diamond._rotateangle = con._rotateangle;
				diamond.transparency = con.transparency;
				diamond.toolbordercheck = con.toolbordercheck;
				diamond._borderwidth = con._borderwidth;
				diamond.color1 = con.color1;
				diamond.color2 = con.color2;
				diamond._color = con._color;
				diamond.hatchstyle = con.hatchstyle;
				diamond._controlname = con._controlname;
				diamond._hatch = con._hatch;
				diamond.gradientrotate = con.gradientrotate;
				Graphics graphics11 = diamond.CreateGraphics();
				diamond.Control = false;
				diamond._wingfontname = con.Wingfontname;
				diamond._wingfonttext = con.Wingfonttext;
				int num12 = Math.Min(diamond.Width, diamond.Height) - 15;
				diamond.Size = new System.Drawing.Size(con.Width, con.Height);
				PickBox.picbox.WireControl(diamond);
				this.panel29.Controls.Add(diamond);
				diamond.Parent.Invalidate();
				diamond.BringToFront();
			}
			if (con.Name == "line")
			{
				// Line branch: the shape-style copy plus line-only fields set after it.
				line line = new line();
				line.ID = line.GetHashCode();
				line.Location = new System.Drawing.Point(con.Location.X, con.Location.Y);
				line.TabIndex = con.TabIndex;
				line.imgpath = con.imgpath;
				line.img = con.img;
				line._wordtext = con._wordtext;
				line.txtautochk = con.txtautochk;
				line.tfont = con.tfont;
				line.shadowcheck = con.shadowcheck;
				line.shdwcolr = con.shdwcolr;
				line.shdwangle1 = con.shdwangle1;
				line.shdwangle2 = con.shdwangle2;
				line.Dashstyle = con.Dashstyle;
				line.stringalign = con.stringalign;
				line.transparency = con.transparency;
				line._rotateangle = con._rotateangle;
				line.transparency = con.transparency;
				line.toolbordercheck = con.toolbordercheck;
				line._borderwidth = con._borderwidth;
				line.color1 = con.color1;
				line.color2 = con.color2;
				line._color = con._color;
				line.hatchstyle = con.hatchstyle;
				line._controlname = con._controlname;
				line._hatch = con._hatch;
				line.gradientrotate = con.gradientrotate;
				// The line's own settings: line colour, direction (_linedir) and the start and end
				// caps are taken from the source here.
				line.linecolor = con.linecolor;
				line._borderwidth = con._borderwidth;
				line.Dashstyle = con.Dashstyle;
				line._linedir = con._linedir;
				line.startcap = con.startcap;
				line.endcap = con.endcap;
				Graphics graphics12 = line.CreateGraphics();
				line.Control = false;
				line._wingfontname = con.Wingfontname;
				line._wingfonttext = con.Wingfonttext;
				int num13 = Math.Min(line.Width, line.Height) - 15;
				line.Size = new System.Drawing.Size(con.Width, con.Height);
				PickBox.picbox.WireControl(line);
				this.panel29.Controls.Add(line);
				line.Parent.Invalidate();
				line.BringToFront();
			}
			if (con.Name == "Signature")
			{
				// "Signature" branch: builds a sign control but copies the shape-style fields
				// rather than the border and pencil fields used by the "sign" branch.
				sign sign = new sign();
				sign.ID = sign.GetHashCode();
				sign.Location = new System.Drawing.Point(con.Location.X, con.Location.Y);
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
				Graphics graphics13 = sign.CreateGraphics();
				sign.Control = false;
				sign._wingfontname = con.Wingfontname;
				sign._wingfonttext = con.Wingfonttext;
				// Math.Min on two ints returns an int, which is widened to long here. A 120×50
				// control gives 35.
				long num14 = Math.Min(sign.Width, sign.Height) - 15;
				sign.Size = new System.Drawing.Size(con.Width, con.Height);
				PickBox.picbox.WireControl(sign);
				this.panel29.Controls.Add(sign);
				sign.Parent.Invalidate();
				sign.BringToFront();
			}
		}

		/// <summary>
		/// Leave handler for a numeric box. If the user erased the text and moved focus away, the
		/// text is set back to the control's current Value. For example, clearing a box whose Value
		/// is 12 and tabbing out shows "12" again.
		/// </summary>
		private void numericUpDown21_Leave(object sender, EventArgs e)
		{
			// The discarded cast throws InvalidCastException for any sender that is not a
			// NumericUpDown, so the handler expects to be attached only to NumericUpDown controls.
			_ = (NumericUpDown)sender;
			// Only an empty text is restored. Any non-empty text, valid or not, is left for the
			// control itself to handle.
			if (sender is NumericUpDown && ((Control)sender).Text == "")
			{
				((Control)sender).Text = ((NumericUpDown)sender).Value.ToString();
			}
		}

		/// <summary>
		/// Same blank-text restore as numericUpDown21_Leave.
		/// </summary>
		private void numericUpDown6_Leave(object sender, EventArgs e)
		{
			_ = (NumericUpDown)sender;
			if (sender is NumericUpDown && ((Control)sender).Text == "")
			{
				((Control)sender).Text = ((NumericUpDown)sender).Value.ToString();
			}
		}

		/// <summary>
		/// Same blank-text restore as numericUpDown21_Leave.
		/// </summary>
		private void numericUpDown7_Leave(object sender, EventArgs e)
		{
			_ = (NumericUpDown)sender;
			if (sender is NumericUpDown && ((Control)sender).Text == "")
			{
				((Control)sender).Text = ((NumericUpDown)sender).Value.ToString();
			}
		}

		/// <summary>
		/// Same blank-text restore as numericUpDown21_Leave.
		/// </summary>
		private void numericUpDown1_Leave(object sender, EventArgs e)
		{
			_ = (NumericUpDown)sender;
			if (sender is NumericUpDown && ((Control)sender).Text == "")
			{
				((Control)sender).Text = ((NumericUpDown)sender).Value.ToString();
			}
		}

		/// <summary>
		/// Same blank-text restore as numericUpDown21_Leave.
		/// </summary>
		private void numericUpDown12_Leave(object sender, EventArgs e)
		{
			_ = (NumericUpDown)sender;
			if (sender is NumericUpDown && ((Control)sender).Text == "")
			{
				((Control)sender).Text = ((NumericUpDown)sender).Value.ToString();
			}
		}

		/// <summary>
		/// Same blank-text restore as numericUpDown21_Leave.
		/// </summary>
		private void numericUpDown13_Leave(object sender, EventArgs e)
		{
			_ = (NumericUpDown)sender;
			if (sender is NumericUpDown && ((Control)sender).Text == "")
			{
				((Control)sender).Text = ((NumericUpDown)sender).Value.ToString();
			}
		}

		/// <summary>
		/// Same blank-text restore as numericUpDown21_Leave.
		/// </summary>
		private void numericUpDown15_Leave(object sender, EventArgs e)
		{
			_ = (NumericUpDown)sender;
			if (sender is NumericUpDown && ((Control)sender).Text == "")
			{
				((Control)sender).Text = ((NumericUpDown)sender).Value.ToString();
			}
		}

		/// <summary>
		/// Same blank-text restore as numericUpDown21_Leave.
		/// </summary>
		private void numericUpDown19_Leave(object sender, EventArgs e)
		{
			_ = (NumericUpDown)sender;
			if (sender is NumericUpDown && ((Control)sender).Text == "")
			{
				((Control)sender).Text = ((NumericUpDown)sender).Value.ToString();
			}
		}

		/// <summary>
		/// Same blank-text restore as numericUpDown21_Leave.
		/// </summary>
		private void numericUpDown18_Leave(object sender, EventArgs e)
		{
			_ = (NumericUpDown)sender;
			if (sender is NumericUpDown && ((Control)sender).Text == "")
			{
				((Control)sender).Text = ((NumericUpDown)sender).Value.ToString();
			}
		}

		/// <summary>
		/// Same blank-text restore as numericUpDown21_Leave.
		/// </summary>
		private void numericUpDown17_Leave(object sender, EventArgs e)
		{
			_ = (NumericUpDown)sender;
			if (sender is NumericUpDown && ((Control)sender).Text == "")
			{
				((Control)sender).Text = ((NumericUpDown)sender).Value.ToString();
			}
		}

		/// <summary>
		/// Same blank-text restore as numericUpDown21_Leave.
		/// </summary>
		private void numericUpDown16_Leave(object sender, EventArgs e)
		{
			_ = (NumericUpDown)sender;
			if (sender is NumericUpDown && ((Control)sender).Text == "")
			{
				((Control)sender).Text = ((NumericUpDown)sender).Value.ToString();
			}
		}

		/// <summary>
		/// Same blank-text restore as numericUpDown21_Leave.
		/// </summary>
		private void numericUpDown8_Leave(object sender, EventArgs e)
		{
			_ = (NumericUpDown)sender;
			if (sender is NumericUpDown && ((Control)sender).Text == "")
			{
				((Control)sender).Text = ((NumericUpDown)sender).Value.ToString();
			}
		}

		/// <summary>
		/// Same blank-text restore as numericUpDown21_Leave.
		/// </summary>
		private void numericUpDown10_Leave(object sender, EventArgs e)
		{
			_ = (NumericUpDown)sender;
			if (sender is NumericUpDown && ((Control)sender).Text == "")
			{
				((Control)sender).Text = ((NumericUpDown)sender).Value.ToString();
			}
		}

		/// <summary>
		/// Same blank-text restore as numericUpDown21_Leave.
		/// </summary>
		private void numericUpDown11_Leave(object sender, EventArgs e)
		{
			_ = (NumericUpDown)sender;
			if (sender is NumericUpDown && ((Control)sender).Text == "")
			{
				((Control)sender).Text = ((NumericUpDown)sender).Value.ToString();
			}
		}

		/// <summary>
		/// Same blank-text restore as numericUpDown21_Leave.
		/// </summary>
		private void numericUpDown14_Leave(object sender, EventArgs e)
		{
			_ = (NumericUpDown)sender;
			if (sender is NumericUpDown && ((Control)sender).Text == "")
			{
				((Control)sender).Text = ((NumericUpDown)sender).Value.ToString();
			}
		}

		/// <summary>
		/// Opens the CreatDataSet dialog for the named dataset and waits until the user closes it.
		/// </summary>
		public void Show_Dataset(string Datasetname)
		{
			try
			{
				// The dialog receives 0, the dataset name as given, and the text "View Data Set"
				// as its three constructor arguments.
				CreatDataSet creatDataSet = new CreatDataSet(0, Datasetname, "View Data Set");
				// ShowDialog with this form as owner blocks the caller and keeps the dialog above
				// the main form until it closes.
				creatDataSet.ShowDialog(this);
				// A form shown with ShowDialog is only hidden when it closes, not disposed, so it
				// is disposed here explicitly.
				creatDataSet.Dispose();
				creatDataSet = null;
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Refreshes the right-hand properties side: it marks label6, clears the stored last-loaded
		/// value, then calls changeback.
		/// </summary>
		public void UpDate_RHS()
		{
			// Sets label6 to the literal "Change" before any other step runs.
			this.label6.Text = "Change";
			// Last_Load_Properties is cleared before changeback runs, so changeback always sees an
			// empty string there.
			this.Last_Load_Properties = string.Empty;
			// changeback is called last, after both the label and the field have been reset.
			changeback();
		}
	}
}
