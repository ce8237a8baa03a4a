/*
 * Copies a design element into panel27 by building a fresh control of the same kind as a
 * UserControl2 source. adddata2 picks a branch by matching con.Name against fixed type-name
 * strings. That branch constructs the matching control and copies appearance and data settings
 * from con. It then gives the copy con's width, height and location, passes it to
 * PickBox.picbox.WireControl, adds it to panel27 and repaints the panel. The shared state is
 * panel27 and the PickBox.picbox instance, which every branch touches in that same order.
 */
using System;
using System.Windows.Forms;
using System.Media;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using BarcodeLib;
using JalsaDex.Controls;
using Excel = Microsoft.Office.Interop.Excel;

namespace JalsaDex
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Runs at most one branch, because con is never changed and its Name can equal only one of
		/// the string literals tested. A Name that matches none of them returns without adding
		/// anything. A null con throws at the first con.Name access. Each branch follows the same
		/// steps: construct, set ID, copy properties, size, locate, wire, add, invalidate, bring to
		/// front.
		/// </summary>
		public void adddata2(Controls.UserControl2 con)
		{
			// Barcode copy: carries over the two colours, the text, the bar alignment, the label
			// position, the data source and dataset bindings, the encoding, the rotation, the size
			// and check settings, the count, the font and the shadow angles.
			if (con.Name =="barcode")
			{
				barcode box1=new barcode();
				// ID comes from the new object's own hash code, not from con. The copy therefore
				// gets its own identifier instead of repeating the source's.
				box1.ID=box1.GetHashCode();
				// Keeping con's TabIndex places the copy at the same position in the keyboard tab
				// order as the source.
				box1.TabIndex=con.TabIndex;
				box1._controlname=con._controlname;
				box1.img=con.img;
				box1.BackgroundImage=con.BackgroundImage;
				box1._color1=con._color1;
				box1._color2=con._color2;
				box1.text=con.text;
				box1._baralign=con._baralign;
				// The source exposes barlblloc as a property, while the copy receives it in its
				// _barlblloc field. The two names differ on purpose of access only.
				box1._barlblloc=con.barlblloc;
				
				box1.bardataset=con.bardataset;
				box1._barsource=con._barsource;
				box1._barencode=con._barencode;
				box1._barrotate=con._barrotate;
				box1.barsize=con.barsize;
				box1.barchk =con.barchk;
				box1._barcount=con._barcount;
				box1.tfont=con.tfont;
				
				box1.duptxtfont=con.duptxtfont;
				
				box1.shdwangle1=con.shdwangle1;
				box1.shdwangle2=con.shdwangle2;
				
				// _bardata is copied after the binding fields (bardataset, _barsource), so the
				// copy holds both the binding and the stored data value.
				box1._bardata=con._bardata;
				
				// The size is taken from con's current Width and Height, so the constructor's
				// default size is replaced.
				box1.Size=new Size(con.Width,con.Height);
				box1.Control =false;

				// The copy is placed at the same X and Y as the source, measured in panel27's
				// client coordinates once it is added.
				box1.Location=new Point(con.Location.X,con.Location.Y);
				// Every branch calls WireControl before Controls.Add, so the control is already
				// wired by the time it becomes a child of panel27.
				PickBox.picbox.WireControl(box1);
				panel27.Controls.Add(box1);
				// Parent is only set to panel27 by the Add call above. Calling
				// box.Parent.Invalidate before Add would dereference a null Parent. Invalidating
				// the parent makes panel27 repaint with the new child.
				box1.Parent.Invalidate();
				// Moves the copy to the top of panel27's z-order, so it draws over controls added
				// earlier.
				box1.BringToFront();
			}
			
			// This sign branch copies border colour, both border widths, pencil shape, border and
			// shadow flags, image path, images and the check flag. The "Signature" branch further
			// down builds the same sign type but copies the shape-style set instead.
			if (con.Name =="sign")
			{
				sign box=new sign();
				box.ID=box.GetHashCode();
				box.TabIndex=con.TabIndex;
				
				box.Location=new Point(con.Location.X,con.Location.Y);
				box.bordercolor=con.bordercolor;
			    box.Borderwidth=con.Borderwidth;
				box.Borderwidth1=con.Borderwidth1;
				box.pencilshape=con.pencilshape;
				box._bordercheck=con._bordercheck;
				box.imgpath=con.imgpath;
				box.shadowcheck=con.shadowcheck;
				
				box.img=con.img;
				box.BackgroundImage=con.BackgroundImage;
				box.barchk=con.barchk;
				// Control is set to false on the copy here, as in every branch, before the copy is
				// sized and wired.
				box.Control=false;
				box.Size=new Size(con.Width,con.Height);
				PickBox.picbox.WireControl(box);
				panel27.Controls.Add(box);
				box.Parent.Invalidate();
				box.BringToFront();
				
			}
			
			// Picture copy: carries over the image and its path, the colour adjustments (gamma,
			// brightness, contrast, hue, grey, invert), the horizontal and vertical flips, the
			// rotation angle and the border flag, colour, width and style.
			if (con.Name =="UserControl_picbox")
			{
				UserControl_picbox box=new UserControl_picbox();
				box.ID=box.GetHashCode();
				box.TabIndex=con.TabIndex;

				box.Location=new Point(con.Location.X,con.Location.Y);
				box.image=con.image;
				box.imgpath=con.imgpath;
				box.Gamma=con.Gamma;
				box.Brightness=con.Brightness;
				box.Contrast=con.Contrast;
				box.Hue=con.Hue;
				box.gray=con.gray;
				box.invert=con.invert;
				box.fliphorizontal=con.fliphorizontal;
				box.flipvertical=con.flipvertical;
				// The rotation is copied together with both flip flags, so the copy shows the same
				// orientation as the source.
				box.rotationAngle=con.rotationAngle;
				box.Picturebordercheck=con.Picturebordercheck;
				box.Bordercolor1=con.Bordercolor1;
				box.Borderwidth1=con.Borderwidth1;
				box.Borderstyle1=con.Borderstyle1;
				box._controlname=con._controlname;
				box.Control=false;
				box.Size=new Size(con.Width,con.Height);
				PickBox.picbox.WireControl(box);
				panel27.Controls.Add(box);
				box.Parent.Invalidate();
				box.BringToFront();
			}
			
			// Text label copy: carries over the font and its duplicate, the data source, dataset
			// and data value, the alignment, the auto and shrink flags, the text, and separate
			// foreground and background colour pairs, each with its own style and angle, plus the
			// border style, colour and width.
			if (con.Name =="TextLabel")
			{
				Controls.TextLabel box=new Controls.TextLabel();
				box.ID=box.GetHashCode();
				box._controlname=con._controlname;
				box.TabIndex=con.TabIndex;
				box.tfont=con.tfont;
				
				box.duptxtfont=con.duptxtfont;
				box.barsource=con.barsource;
				box.bardataset=con.bardataset;
				box.stringalign=con.stringalign;
				box.txtautochk=con.txtautochk;
				box.identification=con.identification;
				box.bardata=con.bardata;
				box.txtshrink=con.txtshrink;
				box.text=con.text;
				box.fcolor1=con.fcolor1;
				box.fcolor2=con.fcolor2;
				box.bcolor1=con.bcolor1;
				box.bcolor2=con.bcolor2;
				box._forclrstyle=con._forclrstyle;
				// The source's rotationAngle feeds the label's RotationAngle1. The two sides use
				// different member names for the same setting.
				box.RotationAngle1=con.rotationAngle;
				box._bordercheck=con._bordercheck;
				
			    box.backangle=con.backangle;
				box.forangle=con.forangle;
				box._backclrstyle=con._backclrstyle;
				
				box.borderstyle=con.borderstyle;
				box.Bordercolor1=con.Bordercolor1;
				box.borderwidth=con.borderwidth;
				box.borderwidth=con.borderwidth;
				box._bordercheck=box._bordercheck;
				
				// The Graphics object is created from the new label before it is added to panel27.
				// Text1 is measured in pixels with the label's copied tfont.
				Graphics g=box.CreateGraphics();
				
				SizeF size=g.MeasureString(box.Text1,box.tfont);
				int textwidth=(int)size.Width;

			    int textheight=(int)g.MeasureString(box.Text1,box.tfont).Height;
			    // The label's final size comes from con's Width and Height, the same as in every
			    // other branch.
			    box.Size=new Size(con.Width,con.Height);
			    	string wingdingtext=box._wingfonttext;
					string wingdingname=box._wingfontname;
		    	
				box.Control =false;

				box.Location=new Point(con.Location.X,con.Location.Y);
				PickBox.picbox.WireControl(box);
				panel27.Controls.Add(box);
				box.Parent.Invalidate();
				box.BringToFront();

			}
			
			// Wingdings copy: the glyph text and font name are passed to the constructor from
			// con.Wingfonttext and con.Wingfontname, before any other property is copied.
			if(con.Name == "Wingdingsfont")
			{
				Wingdingsfont box=new Wingdingsfont(con.Wingfonttext,con.Wingfontname);
				box.ID=box.GetHashCode();

				box.Location=new Point(con.Location.X,con.Location.Y);
				box.TabIndex=con.TabIndex;
				box.imgpath=con.imgpath;
				box.img=con.img;
				box._wordtext=con._wordtext;
				box.txtautochk=con.txtautochk;
				box.tfont=con.tfont;
				box.shadowcheck=con.shadowcheck;
				
				// The shadow colour, both shadow angles and the two duplicate shadow values are
				// copied together, so the shadow offset matches the source.
				box.shdwcolr=con.shdwcolr;
				box.shdwangle1=con.shdwangle1;
				box.shdwangle2=con.shdwangle2;
				box.dupshdw1=con.dupshdw1;
				box.dupshdw2=con.dupshdw2;
				box.Dashstyle=con.Dashstyle;
				box.stringalign=con.stringalign;
				
 				box.transparency=con.transparency;
				box._rotateangle=con._rotateangle;

				box.transparency=con.transparency;
				box.toolbordercheck=con.toolbordercheck;
				box._borderwidth=con._borderwidth;
				
				// The two colours, the single colour, the hatch style and flag, and the gradient
				// rotation describe the fill. All of them come from con, so the copy uses the same
				// fill mode.
				box.color1=con.color1;
				box.color2=con.color2;
				box._color=con._color;
				box.hatchstyle=con.hatchstyle;
				box._controlname=con._controlname;
				box._hatch=con._hatch;
				box.gradientrotate=con.gradientrotate;
			
				Graphics g=box.CreateGraphics();
				
					box.Control =false;
					
					// The glyph font name and text are written again into the fields, with the
					// same con values the constructor received.
					box._wingfontname=con.Wingfontname;
					box._wingfonttext=con.Wingfonttext;
							
					int cursor = Math.Min(box.Width,box.Height);
					
					// Size is applied after the constructor and all copies, so con's dimensions
					// are the ones that remain.
					box.Size=new Size(con.Width,con.Height);

				PickBox.picbox.WireControl(box);
				panel27.Controls.Add(box);
				box.Parent.Invalidate();
				box.BringToFront();
			}
			 
			// Rectangle copy: uses the shape-style property set that the later shape branches
			// repeat. The set covers the image and path, the word text, auto text, font, shadow,
			// dash style, alignment, transparency, rotation, border flag and width, and the fill
			// colours, hatch and gradient.
			if(con.Name =="UserControlrec" )
			{
				UserControlrec box=new UserControlrec();
				  box.ID=box.GetHashCode();
				  
				  box.Location=new Point(con.Location.X,con.Location.Y);
				  box.TabIndex=con.TabIndex;
				  box.imgpath=con.imgpath;
				  box.img=con.img;
				  box._wordtext=con._wordtext;
				  box.txtautochk=con.txtautochk;
				  box.tfont=con.tfont;
				  box.shadowcheck=con.shadowcheck;
				
				  box.shdwcolr=con.shdwcolr;
				  // The shadow angle pair is copied without the dupshdw values the Wingdings
				  // branch carries, so only the angles and colour define this shadow.
				  box.shdwangle1=con.shdwangle1;
				  box.shdwangle2=con.shdwangle2;
				
				  box.Dashstyle=con.Dashstyle;
				  box.stringalign=con.stringalign;
				
				  box.transparency=con.transparency;
				  box._rotateangle=con._rotateangle;

				  box.transparency=con.transparency;
				  box.toolbordercheck=con.toolbordercheck;
				  box._borderwidth=con._borderwidth;
				
				  box.color1=con.color1;
				  box.color2=con.color2;
				  box._color=con._color;
				  box.hatchstyle=con.hatchstyle;
				  box._controlname=con._controlname;
				  box._hatch=con._hatch;
				  box.gradientrotate=con.gradientrotate;
				  
				  Graphics g=box.CreateGraphics();
				
				  box.Control =false;
					
				  // The Wingdings name and text fields are copied into this non-Wingdings shape
				  // too, so the copy holds the same values as its source.
				  box._wingfontname=con.Wingfontname;
				  box._wingfonttext=con.Wingfonttext;
							
				  int cursor = Math.Min(box.Width,box.Height);
					
				  box.Size=new Size(con.Width,con.Height);
				  // Same closing sequence as every branch: wire, add to panel27, repaint the
				  // parent, bring to front.
				  PickBox.picbox.WireControl(box);
				  panel27.Controls.Add(box);
				  box.Parent.Invalidate();
				  box.BringToFront();
			}
			
			// UserControl1 copy: same shape-style property set and closing sequence as the
			// rectangle branch.
			if(con.Name =="UserControl1")
			{
				UserControl1 box=new UserControl1();
				box.ID=box.GetHashCode();
				
				box.Location=new Point(con.Location.X,con.Location.Y);
				box.TabIndex=con.TabIndex;
				box.imgpath=con.imgpath;
				box.img=con.img;
				box._wordtext=con._wordtext;
				box.txtautochk=con.txtautochk;
				box.tfont=con.tfont;
				box.shadowcheck=con.shadowcheck;
				
				box.shdwcolr=con.shdwcolr;
				box.shdwangle1=con.shdwangle1;
				box.shdwangle2=con.shdwangle2;
				
				box.Dashstyle=con.Dashstyle;
				box.stringalign=con.stringalign;
				
				box.transparency=con.transparency;
				// The rotation is copied through _rotateangle as a field on both sides, unlike the
				// TextLabel branch, which uses differently named members.
				box._rotateangle=con._rotateangle;

				box.transparency=con.transparency;
				box.toolbordercheck=con.toolbordercheck;
				box._borderwidth=con._borderwidth;
				
				box.color1=con.color1;
				box.color2=con.color2;
				box._color=con._color;
				box.hatchstyle=con.hatchstyle;
				box._controlname=con._controlname;
				box._hatch=con._hatch;
				box.gradientrotate=con.gradientrotate;
				
				Graphics g=box.CreateGraphics();
				
				box.Control =false;
					
				box._wingfontname=con.Wingfontname;
				box._wingfonttext=con.Wingfonttext;
							
				int cursor = Math.Min(box.Width,box.Height);
					
				// con's size replaces the default UserControl1 size.
				box.Size=new Size(con.Width,con.Height);
				PickBox.picbox.WireControl(box);
				panel27.Controls.Add(box);
				box.Parent.Invalidate();
				box.BringToFront();
			}
			// Triangle copy: same shape-style property set as the rectangle branch. The control
			// type is matched by the exact string "UserControl_traingle", so the spelling in the
			// test must match the source's Name.
			if(con.Name =="UserControl_traingle")
			{
				UserControl_traingle box=new UserControl_traingle();
				box.ID=box.GetHashCode();
					  
					  box.Location=new Point(con.Location.X,con.Location.Y);
					  box.TabIndex=con.TabIndex;
					  box.imgpath=con.imgpath;
					  box.img=con.img;
					  box._wordtext=con._wordtext;
					  box.txtautochk=con.txtautochk;
					  box.tfont=con.tfont;
					  box.shadowcheck=con.shadowcheck;
				
					  box.shdwcolr=con.shdwcolr;
					  box.shdwangle1=con.shdwangle1;
					  box.shdwangle2=con.shdwangle2;
				
					  box.Dashstyle=con.Dashstyle;
					  box.stringalign=con.stringalign;
				
					  box.transparency=con.transparency;
					  box._rotateangle=con._rotateangle;

					  box.transparency=con.transparency;
					  box.toolbordercheck=con.toolbordercheck;
					  box._borderwidth=con._borderwidth;
				
					  box.color1=con.color1;
					  box.color2=con.color2;
					  box._color=con._color;
					  box.hatchstyle=con.hatchstyle;
					  box._controlname=con._controlname;
					  box._hatch=con._hatch;
					  box.gradientrotate=con.gradientrotate;
					  
					  Graphics g=box.CreateGraphics();
				
					  box.Control =false;
					
					  box._wingfontname=con.Wingfontname;
					  box._wingfonttext=con.Wingfonttext;
				
					  
					  int cursor = Math.Min(box.Width,box.Height);
					
					  // Sizing follows the same rule as the other shapes: con's Width and Height.
					  box.Size=new Size(con.Width,con.Height);
					  PickBox.picbox.WireControl(box);
					  panel27.Controls.Add(box);
					  box.Parent.Invalidate();
				  box.BringToFront();

			}
			
			// Star copy: same shape-style property set and closing sequence as the rectangle
			// branch.
			if(con.Name =="UserControl_star")
			{
				UserControl_star box=new UserControl_star();
				box.ID=box.GetHashCode();
				box.Location=new Point(con.Location.X,con.Location.Y);
					  box.TabIndex=con.TabIndex;
					  box.imgpath=con.imgpath;
					  box.img=con.img;
					  box._wordtext=con._wordtext;
					  box.txtautochk=con.txtautochk;
					  box.tfont=con.tfont;
					  box.shadowcheck=con.shadowcheck;
				
					  box.shdwcolr=con.shdwcolr;
					  box.shdwangle1=con.shdwangle1;
					  box.shdwangle2=con.shdwangle2;
				
					  box.Dashstyle=con.Dashstyle;
					  box.stringalign=con.stringalign;
				
					  box.transparency=con.transparency;
					  box._rotateangle=con._rotateangle;

					  box.transparency=con.transparency;
					  box.toolbordercheck=con.toolbordercheck;
					  box._borderwidth=con._borderwidth;
				
					  // color1 and color2 are copied together with gradientrotate, so a two-colour
					  // gradient on the source keeps both its colours and its angle on the copy.
					  box.color1=con.color1;
					  box.color2=con.color2;
					  box._color=con._color;
					  box.hatchstyle=con.hatchstyle;
					  box._controlname=con._controlname;
					  box._hatch=con._hatch;
					  box.gradientrotate=con.gradientrotate;
				
					  Graphics g=box.CreateGraphics();
					
					  box.Control =false;
					
					  box._wingfontname=con.Wingfontname;
					  box._wingfonttext=con.Wingfonttext;
				
					  
					  int cursor = Math.Min(box.Width,box.Height);
					
					  // Size is taken from con after all style copies.
					  box.Size=new Size(con.Width,con.Height);
					  PickBox.picbox.WireControl(box);
					  panel27.Controls.Add(box);
					  box.Parent.Invalidate();
				  box.BringToFront();
			}
			
			// Word-art copy: constructed with the literal text "ABCD", then given the shape-style
			// set.
			if (con.Name =="wordart" )
			{
				wordart box=new wordart("ABCD");
				box.ID=box.GetHashCode();
				box.Location=new Point(con.Location.X,con.Location.Y);
				box.TabIndex=con.TabIndex;
				box.imgpath=con.imgpath;
				box.img=con.img;
				// _wordtext from con follows the constructor argument, so the word held by the
				// copy is con's.
				box._wordtext=con._wordtext;
				box.txtautochk=con.txtautochk;
				box.tfont=con.tfont;
				box.shadowcheck=con.shadowcheck;
				
				box.shdwcolr=con.shdwcolr;
				box.shdwangle1=con.shdwangle1;
				box.shdwangle2=con.shdwangle2;
				
				box.Dashstyle=con.Dashstyle;
				box.stringalign=con.stringalign;
				
				box.transparency=con.transparency;
				box._rotateangle=con._rotateangle;

				box.transparency=con.transparency;
				box.toolbordercheck=con.toolbordercheck;
				box._borderwidth=con._borderwidth;
				
				box.color1=con.color1;
				box.color2=con.color2;
				box._color=con._color;
				box.hatchstyle=con.hatchstyle;
				box._controlname=con._controlname;
				box._hatch=con._hatch;
				box.gradientrotate=con.gradientrotate;
				
				Graphics g=box.CreateGraphics();
					
			    box.Control =false;
					
				box._wingfontname=con.Wingfontname;
				box._wingfonttext=con.Wingfonttext;
				
					  
				int cursor = Math.Min(box.Width,box.Height);
					
			    // The word-art size comes from con, not from the constructor text.
			    box.Size=new Size(con.Width,con.Height);
				PickBox.picbox.WireControl(box);
				panel27.Controls.Add(box);
				box.Parent.Invalidate();
				box.BringToFront();
			}

			
			// Pie copy: same shape-style property set and closing sequence as the rectangle
			// branch.
			if(con.Name =="Pieshape")
			{
				Controls.Pieshape box=new Controls.Pieshape();
				box.ID=box.GetHashCode();
				box.Location=new Point(con.Location.X,con.Location.Y);
					  box.TabIndex=con.TabIndex;
					  box.imgpath=con.imgpath;
					  box.img=con.img;
					  box._wordtext=con._wordtext;
					  box.txtautochk=con.txtautochk;
					  box.tfont=con.tfont;
					  box.shadowcheck=con.shadowcheck;
				
					  box.shdwcolr=con.shdwcolr;
					  box.shdwangle1=con.shdwangle1;
					  box.shdwangle2=con.shdwangle2;
				
					  box.Dashstyle=con.Dashstyle;
					  box.stringalign=con.stringalign;
				
					  box.transparency=con.transparency;
					  box._rotateangle=con._rotateangle;

					  box.transparency=con.transparency;
					  box.toolbordercheck=con.toolbordercheck;
					  box._borderwidth=con._borderwidth;
				
					  box.color1=con.color1;
					  box.color2=con.color2;
					  box._color=con._color;
					  box.hatchstyle=con.hatchstyle;
					  box._controlname=con._controlname;
					  box._hatch=con._hatch;
					  // gradientrotate is the last style value copied before Control is cleared
					  // and the size is applied.
					  box.gradientrotate=con.gradientrotate;
					
					  Graphics g=box.CreateGraphics();
					
					  box.Control =false;
					
					  box._wingfontname=con.Wingfontname;
					  box._wingfonttext=con.Wingfonttext;
				
					  
					  int cursor = Math.Min(box.Width,box.Height);
					
					  box.Size=new Size(con.Width,con.Height);
					  PickBox.picbox.WireControl(box);
					  panel27.Controls.Add(box);
					  box.Parent.Invalidate();
				  box.BringToFront();
			}
			
			// Polygon copy: same shape-style property set and closing sequence as the rectangle
			// branch.
			if(con.Name =="CustomPolygon")
			{
				Controls.CustomPolygon box=new Controls.CustomPolygon();
				box.ID=box.GetHashCode();
				box.Location=new Point(con.Location.X,con.Location.Y);
					  box.TabIndex=con.TabIndex;
					  box.imgpath=con.imgpath;
					  box.img=con.img;
					  box._wordtext=con._wordtext;
					  box.txtautochk=con.txtautochk;
					  box.tfont=con.tfont;
					   box.shadowcheck=con.shadowcheck;
				
					  box.shdwcolr=con.shdwcolr;
					  box.shdwangle1=con.shdwangle1;
					  box.shdwangle2=con.shdwangle2;
				
					  box.Dashstyle=con.Dashstyle;
					  box.stringalign=con.stringalign;
				
					  box.transparency=con.transparency;
					  box._rotateangle=con._rotateangle;

					  box.transparency=con.transparency;
					  box.toolbordercheck=con.toolbordercheck;
					  box._borderwidth=con._borderwidth;
				
					  box.color1=con.color1;
					  box.color2=con.color2;
					  box._color=con._color;
					  box.hatchstyle=con.hatchstyle;
					  box._controlname=con._controlname;
					  box._hatch=con._hatch;
					  box.gradientrotate=con.gradientrotate;
					
					  Graphics g=box.CreateGraphics();
			
					  box.Control =false;
					
					  box._wingfontname=con.Wingfontname;
					  box._wingfonttext=con.Wingfonttext;
				
					  
					  int cursor = Math.Min(box.Width,box.Height);
					
					  // The polygon is sized to con's Width and Height before it is wired and
					  // added.
					  box.Size=new Size(con.Width,con.Height);
					  PickBox.picbox.WireControl(box);
					  panel27.Controls.Add(box);
					  box.Parent.Invalidate();
				  box.BringToFront();
			}
			
			// Rounded-rectangle copy: same shape-style property set and closing sequence as the
			// rectangle branch.
			if(con.Name =="RoundedRec")
			{
				RoundedRec box=new RoundedRec();
				box.ID=box.GetHashCode();
				box.Location=new Point(con.Location.X,con.Location.Y);
					  box.TabIndex=con.TabIndex;
					  box.imgpath=con.imgpath;
					  box.img=con.img;
					  box._wordtext=con._wordtext;
					  box.txtautochk=con.txtautochk;
					  box.tfont=con.tfont;
					  box.shadowcheck=con.shadowcheck;
				
					  box.shdwcolr=con.shdwcolr;
					  box.shdwangle1=con.shdwangle1;
					  box.shdwangle2=con.shdwangle2;
				
					  box.Dashstyle=con.Dashstyle;
					  box.stringalign=con.stringalign;
				
					  box.transparency=con.transparency;
					  box._rotateangle=con._rotateangle;

					  box.transparency=con.transparency;
					  box.toolbordercheck=con.toolbordercheck;
					  box._borderwidth=con._borderwidth;
				
					  box.color1=con.color1;
					  box.color2=con.color2;
					  box._color=con._color;
					  box.hatchstyle=con.hatchstyle;
					  box._controlname=con._controlname;
					  box._hatch=con._hatch;
					  box.gradientrotate=con.gradientrotate;
					
					  Graphics g=box.CreateGraphics();
					
					  box.Control =false;
					
					  box._wingfontname=con.Wingfontname;
					  box._wingfonttext=con.Wingfonttext;
				
					  
					  int cursor = Math.Min(box.Width,box.Height);
					
					  // con's dimensions replace the constructor's default size here too.
					  box.Size=new Size(con.Width,con.Height);
					  PickBox.picbox.WireControl(box);
					  panel27.Controls.Add(box);
					  box.Parent.Invalidate();
				  box.BringToFront();
			}
			
			// Diamond copy: same shape-style property set and closing sequence as the rectangle
			// branch.
			if(con.Name =="Diamond")
			{
				Diamond box=new Diamond();
				box.ID=box.GetHashCode();
				box.Location=new Point(con.Location.X,con.Location.Y);
					  box.TabIndex=con.TabIndex;
					  box.imgpath=con.imgpath;
					  box.img=con.img;
					  box._wordtext=con._wordtext;
					  box.txtautochk=con.txtautochk;
					  box.tfont=con.tfont;
					  box.shadowcheck=con.shadowcheck;
				
					  box.shdwcolr=con.shdwcolr;
					  box.shdwangle1=con.shdwangle1;
					  box.shdwangle2=con.shdwangle2;
				
					  box.Dashstyle=con.Dashstyle;
					  box.stringalign=con.stringalign;
				
					  box.transparency=con.transparency;
					  box._rotateangle=con._rotateangle;

					  box.transparency=con.transparency;
					  box.toolbordercheck=con.toolbordercheck;
					  box._borderwidth=con._borderwidth;
				
					  box.color1=con.color1;
					  box.color2=con.color2;
					  box._color=con._color;
					  box.hatchstyle=con.hatchstyle;
					  box._controlname=con._controlname;
					  box._hatch=con._hatch;
					  box.gradientrotate=con.gradientrotate;
					
					  Graphics g=box.CreateGraphics();
					
					  box.Control =false;
					
					  box._wingfontname=con.Wingfontname;
					  box._wingfonttext=con.Wingfonttext;
				
					  
					  int cursor = Math.Min(box.Width,box.Height);
					
					  // Size is applied from con, then the diamond is wired and added to panel27.
					  box.Size=new Size(con.Width,con.Height);
					  PickBox.picbox.WireControl(box);
					  panel27.Controls.Add(box);
					  box.Parent.Invalidate();
				  box.BringToFront();
			}
			
			// Line copy: the shape-style property set plus the line colour, direction and both end
			// caps.
			if(con.Name=="line")
			{
				line box=new line();
				box.ID=box.GetHashCode();
				box.Location=new Point(con.Location.X,con.Location.Y);
					  box.TabIndex=con.TabIndex;
					  box.imgpath=con.imgpath;
					  box.img=con.img;
					  box._wordtext=con._wordtext;
					  box.txtautochk=con.txtautochk;
					  box.tfont=con.tfont;
					  box.shadowcheck=con.shadowcheck;
				
					  box.shdwcolr=con.shdwcolr;
					  box.shdwangle1=con.shdwangle1;
					  box.shdwangle2=con.shdwangle2;
				
					  box.Dashstyle=con.Dashstyle;
					  box.stringalign=con.stringalign;
				
					  box.transparency=con.transparency;
					  box._rotateangle=con._rotateangle;

					  box.transparency=con.transparency;
					  box.toolbordercheck=con.toolbordercheck;
					  box._borderwidth=con._borderwidth;
				
					  box.color1=con.color1;
					  box.color2=con.color2;
					  box._color=con._color;
					  box.hatchstyle=con.hatchstyle;
					  box._controlname=con._controlname;
					  box._hatch=con._hatch;
					  box.gradientrotate=con.gradientrotate;
					  		// The line-specific values follow the shared set. _borderwidth and
					  		// Dashstyle are written again with the same con values, so their
					  		// result is unchanged.
					  		box.linecolor =con.linecolor;
			box._borderwidth =con._borderwidth ;
			box.Dashstyle =con.Dashstyle ;
			// _linedir and the start and end caps decide which way the line runs and how each end
			// is drawn, so all three are copied.
			box._linedir = con._linedir;
			box.startcap = con.startcap;
			box.endcap = con.endcap;
					  Graphics g=box.CreateGraphics();
					
					  box.Control =false;
					
					  box._wingfontname=con.Wingfontname;
					  box._wingfonttext=con.Wingfonttext;
				
					  
					  int cursor = Math.Min(box.Width,box.Height);
					
					  // The line's bounding size comes from con, the same as for the filled
					  // shapes.
					  box.Size=new Size(con.Width,con.Height);
					  PickBox.picbox.WireControl(box);
					  panel27.Controls.Add(box);
					  box.Parent.Invalidate();
				  box.BringToFront();
			}
			
			// "Signature" builds the same sign type as the earlier "sign" branch. Here it receives
			// the shape-style property set rather than the pencil and border properties.
			if(con.Name=="Signature")
			{
				sign box=new sign();
				box.ID=box.GetHashCode();
				box.Location=new Point(con.Location.X,con.Location.Y);
					  box.TabIndex=con.TabIndex;
					  box.imgpath=con.imgpath;
					  box.img=con.img;
					  box._wordtext=con._wordtext;
					  box.txtautochk=con.txtautochk;
					  box.tfont=con.tfont;
					  box.shadowcheck=con.shadowcheck;
				
					  box.shdwcolr=con.shdwcolr;
					  box.shdwangle1=con.shdwangle1;
					  box.shdwangle2=con.shdwangle2;
				
					  box.Dashstyle=con.Dashstyle;
					  box.stringalign=con.stringalign;
				
					  box.transparency=con.transparency;
					  box._rotateangle=con._rotateangle;

					  box.transparency=con.transparency;
					  box.toolbordercheck=con.toolbordercheck;
					  box._borderwidth=con._borderwidth;
				
					  box.color1=con.color1;
					  box.color2=con.color2;
					  box._color=con._color;
					  box.hatchstyle=con.hatchstyle;
					  box._controlname=con._controlname;
					  box._hatch=con._hatch;
					  box.gradientrotate=con.gradientrotate;
					
					  Graphics g=box.CreateGraphics();
					
					  box.Control =false;
					
					  box._wingfontname=con.Wingfontname;
					  box._wingfonttext=con.Wingfonttext;
				
					  
					  int cursor = Math.Min(box.Width,box.Height);
					
					  box.Size=new Size(con.Width,con.Height);
					  // The Signature copy is wired, added to panel27, repainted through its
					  // parent and brought to the front, in the same order as every other branch.
					  PickBox.picbox.WireControl(box);
					  panel27.Controls.Add(box);
					  box.Parent.Invalidate();
				  box.BringToFront();
			}

		}
	}
}
