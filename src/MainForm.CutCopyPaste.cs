/*
 * Cut, copy and paste for the controls placed on the surfaces Child1 to Child4 that panel1 hosts.
 * Cut and copy both give copypastecontrol to ControlFactory's clipboard and store the parsed zoom
 * in controlvalue. Cut also appends a Classinputstore snapshot of each hosted surface's
 * selectcontrol to that surface's store, removes the control and sets status2; copy leaves the
 * control in place and clears status2. Paste has ControlFactory build a new control from the
 * clipboard and attaches it to each surface in panel1. It then offsets the control, passes it to
 * resizepaste with the copy-time and current zoom, snapshots it and enables mainfrm's undo items.
 * Both cut and copy then disable the items that act on a selected control.
 */
using BarcodeLib;
using JalsaDex.Controls;
using JalsaDex.Properties;
using Microsoft.Office.Interop.Excel;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace JalsaDex;

public partial class MainForm : global::System.Windows.Forms.Form
{
	/// <summary>
	/// Only the first true flag among Cut, Copy and Paste is acted on, in that order. With all
	/// three false, or with copypastecontrol null, the call changes only tZoom's text and then
	/// refreshes mainfrm. Paste reads controlvalue, which only the cut and copy branches here
	/// assign, as the zoom the clipboard copy was taken at.
	/// </summary>
	public void CutCopyPasteDelete(bool Cut, bool Copy, bool Paste)
	{
		// tZoom is reset before anything reads it, so every zoom parsed below comes from
		// tempcurrentzoom's text, not from what tZoom showed on entry. This covers controlvalue at
		// cut or copy time and z1value at paste time.
		tZoom.Text = tempcurrentzoom;
		if (Cut)
		{
			// A cut with no copypastecontrol does nothing here: no clipboard write, no removal,
			// and no menu changes.
			if (copypastecontrol != null)
			{
				// retflag receives the Cut flag, true here, along with this form; the copy branch
				// passes false. The two branches differ in this flag and in status2.
				ControlFactory controlFactory = new ControlFactory();
				controlFactory.retflag(Cut, this);
				// copypastecontrol is what goes to the clipboard, while the controls snapshotted
				// and removed below are each surface's selectcontrol. A cut therefore takes out
				// selectcontrol whatever copypastecontrol refers to.
				ControlFactory.CopyCtrl2ClipBoard(copypastecontrol);
				PickBox.picbox.Remove();
				// A zoom text of "150%" becomes "150", so controlvalue is 150. Text that is not an
				// integer once "%" is stripped makes Convert.ToInt32 throw FormatException. This
				// branch does not Trim, but Int32 parsing accepts leading and trailing white space
				// anyway.
				string text = tZoom.Text.Replace("%", "");
				controlvalue = Convert.ToInt32(text);
				// Each surface is tested with its own if rather than else-if. Every one of Child1
				// to Child4 that is currently a child of panel1 has its selectcontrol snapshotted
				// and removed.
				if (panel1.Controls.Contains(Child1.child))
				{
					// The snapshot is built before removal, so size, location and every styling,
					// image, barcode, line, text and shadow value come from the still-attached
					// control. The literal 4 sits in the slot after Borderstyle1, where the paste
					// branch passes 1. The entry goes into Child1's temp through Add1.
					Child1.child.temp.Add1(new Classinputstore(Child1.child.selectcontrol.BackgroundImage, Child1.child.selectcontrol.Name, Child1.child.selectcontrol.BackColor, Child1.child.selectcontrol.Wordtext, Child1.child.selectcontrol.Width, Child1.child.selectcontrol.Height, Child1.child.selectcontrol.Location, Child1.child.selectcontrol.Font, Child1.child.selectcontrol._wingfonttext, Child1.child.selectcontrol._wingfontname, Child1.child.selectcontrol.Color, Child1.child.selectcontrol.Borderwidth, Child1.child.selectcontrol.Dashstyle, Child1.child.selectcontrol.color1, Child1.child.selectcontrol.color2, Child1.child.selectcontrol.transparency, Child1.child.selectcontrol.rotate, Child1.child.selectcontrol.hatchstyle, Child1.child.selectcontrol.Hatch, Child1.child.selectcontrol.gradientrotate, Child1.child.selectcontrol.forcolor1, Child1.child.selectcontrol.forcolor2, Child1.child.selectcontrol.backcolor1, Child1.child.selectcontrol.backcolor2, Child1.child.selectcontrol.forangle, Child1.child.selectcontrol.backangle, Child1.child.selectcontrol.RotationAngle1, Child1.child.selectcontrol.Text1, Child1.child.selectcontrol.textfont, Child1.child.selectcontrol.Bordercolor1, Child1.child.selectcontrol.Borderwidth1, Child1.child.selectcontrol.Borderstyle1, 4, Child1.child.selectcontrol.Forcolorstyle, Child1.child.selectcontrol.Backcolorstyle, Child1.child.selectcontrol.Bordercheck, Child1.child.selectcontrol.Control, Child1.child.selectcontrol.imgpath, Child1.child.selectcontrol.image, Child1.child.selectcontrol.ID, Child1.child.selectcontrol.Brightness, Child1.child.selectcontrol.Gamma, Child1.child.selectcontrol.Contrast, Child1.child.selectcontrol.Hue, Child1.child.selectcontrol.gray, Child1.child.selectcontrol.invert, Child1.child.selectcontrol.flipvertical, Child1.child.selectcontrol.fliphorizontal, Child1.child.selectcontrol.Picturebordercheck, Child1.child.selectcontrol.baralign, Child1.child.selectcontrol.barlblloc, Child1.child.selectcontrol.barsource, Child1.child.selectcontrol.bardataset, Child1.child.selectcontrol.barencode, Child1.child.selectcontrol.barrotate, Child1.child.selectcontrol.enable, Child1.child.selectcontrol.startcap, Child1.child.selectcontrol.endcap, Child1.child.selectcontrol.linedirection, Child1.child.selectcontrol.linepoint1, Child1.child.selectcontrol.linepoint2, Child1.child.selectcontrol.linecolor, Child1.child.selectcontrol.bardata, Child1.child.selectcontrol.barcount, Child1.child.selectcontrol.shadowcheck, Child1.child.selectcontrol.shdwangle1, Child1.child.selectcontrol.shdwangle2, Child1.child.selectcontrol.shdwcolr, Child1.child.selectcontrol.TextOrientation, Child1.child.selectcontrol.toolbordercheck, Child1.child.selectcontrol.stringalign, Child1.child.selectcontrol.txtautochk, Child1.child.selectcontrol.arcstartangle, Child1.child.selectcontrol.arcsweepangle, Child1.child.selectcontrol.toolbordercheck, Child1.child.selectcontrol.stringalign, Child1.child.selectcontrol.txtautochk, Child1.child.selectcontrol.txtshrink, Child1.child.selectcontrol.dupshdw1, Child1.child.selectcontrol.dupshdw2, Child1.child.selectcontrol.barchk, Child1.child.selectcontrol.pencilshape, Child1.child.selectcontrol.duptxtfont, Child1.child.selectcontrol.barsize, Child1.child.selectcontrol.identification, Child1.child.selectcontrol.TabIndex));
					// Removing the control from Controls takes it off the surface; Invalidate then
					// repaints the area it covered.
					Child1.child.Controls.Remove(Child1.child.selectcontrol);
					Child1.child.Invalidate();
				}
				if (panel1.Controls.Contains(Child2.child2))
				{
					// Same snapshot-then-remove sequence as for Child1, with the entry stored in
					// Child2's temp1.
					Child2.child2.temp1.Add1(new Classinputstore(Child2.child2.selectcontrol.BackgroundImage, Child2.child2.selectcontrol.Name, Child2.child2.selectcontrol.BackColor, Child2.child2.selectcontrol.Wordtext, Child2.child2.selectcontrol.Width, Child2.child2.selectcontrol.Height, Child2.child2.selectcontrol.Location, Child2.child2.selectcontrol.Font, Child2.child2.selectcontrol._wingfonttext, Child2.child2.selectcontrol._wingfontname, Child2.child2.selectcontrol.Color, Child2.child2.selectcontrol.Borderwidth, Child2.child2.selectcontrol.Dashstyle, Child2.child2.selectcontrol.color1, Child2.child2.selectcontrol.color2, Child2.child2.selectcontrol.transparency, Child2.child2.selectcontrol.rotate, Child2.child2.selectcontrol.hatchstyle, Child2.child2.selectcontrol.Hatch, Child2.child2.selectcontrol.gradientrotate, Child2.child2.selectcontrol.forcolor1, Child2.child2.selectcontrol.forcolor2, Child2.child2.selectcontrol.backcolor1, Child2.child2.selectcontrol.backcolor2, Child2.child2.selectcontrol.forangle, Child2.child2.selectcontrol.backangle, Child2.child2.selectcontrol.RotationAngle1, Child2.child2.selectcontrol.Text1, Child2.child2.selectcontrol.textfont, Child2.child2.selectcontrol.Bordercolor1, Child2.child2.selectcontrol.Borderwidth1, Child2.child2.selectcontrol.Borderstyle1, 4, Child2.child2.selectcontrol.Forcolorstyle, Child2.child2.selectcontrol.Backcolorstyle, Child2.child2.selectcontrol.Bordercheck, Child2.child2.selectcontrol.Control, Child2.child2.selectcontrol.imgpath, Child2.child2.selectcontrol.image, Child2.child2.selectcontrol.ID, Child2.child2.selectcontrol.Brightness, Child2.child2.selectcontrol.Gamma, Child2.child2.selectcontrol.Contrast, Child2.child2.selectcontrol.Hue, Child2.child2.selectcontrol.gray, Child2.child2.selectcontrol.invert, Child2.child2.selectcontrol.flipvertical, Child2.child2.selectcontrol.fliphorizontal, Child2.child2.selectcontrol.Picturebordercheck, Child2.child2.selectcontrol.baralign, Child2.child2.selectcontrol.barlblloc, Child2.child2.selectcontrol.barsource, Child2.child2.selectcontrol.bardataset, Child2.child2.selectcontrol.barencode, Child2.child2.selectcontrol.barrotate, Child2.child2.selectcontrol.enable, Child2.child2.selectcontrol.startcap, Child2.child2.selectcontrol.endcap, Child2.child2.selectcontrol.linedirection, Child2.child2.selectcontrol.linepoint1, Child2.child2.selectcontrol.linepoint2, Child2.child2.selectcontrol.linecolor, Child2.child2.selectcontrol.bardata, Child2.child2.selectcontrol.barcount, Child2.child2.selectcontrol.shadowcheck, Child2.child2.selectcontrol.shdwangle1, Child2.child2.selectcontrol.shdwangle2, Child2.child2.selectcontrol.shdwcolr, Child2.child2.selectcontrol.TextOrientation, Child2.child2.selectcontrol.toolbordercheck, Child2.child2.selectcontrol.stringalign, Child2.child2.selectcontrol.txtautochk, Child2.child2.selectcontrol.arcstartangle, Child2.child2.selectcontrol.arcsweepangle, Child2.child2.selectcontrol.toolbordercheck, Child2.child2.selectcontrol.stringalign, Child2.child2.selectcontrol.txtautochk, Child2.child2.selectcontrol.txtshrink, Child2.child2.selectcontrol.dupshdw1, Child2.child2.selectcontrol.dupshdw2, Child2.child2.selectcontrol.barchk, Child2.child2.selectcontrol.pencilshape, Child2.child2.selectcontrol.duptxtfont, Child2.child2.selectcontrol.barsize, Child2.child2.selectcontrol.identification, Child2.child2.selectcontrol.TabIndex));
					Child2.child2.Controls.Remove(Child2.child2.selectcontrol);
					Child2.child2.Invalidate();
				}
				if (panel1.Controls.Contains(Child3.child3))
				{
					// Same sequence for Child3, stored in temp2.
					Child3.child3.temp2.Add1(new Classinputstore(Child3.child3.selectcontrol.BackgroundImage, Child3.child3.selectcontrol.Name, Child3.child3.selectcontrol.BackColor, Child3.child3.selectcontrol.Wordtext, Child3.child3.selectcontrol.Width, Child3.child3.selectcontrol.Height, Child3.child3.selectcontrol.Location, Child3.child3.selectcontrol.Font, Child3.child3.selectcontrol._wingfonttext, Child3.child3.selectcontrol._wingfontname, Child3.child3.selectcontrol.Color, Child3.child3.selectcontrol.Borderwidth, Child3.child3.selectcontrol.Dashstyle, Child3.child3.selectcontrol.color1, Child3.child3.selectcontrol.color2, Child3.child3.selectcontrol.transparency, Child3.child3.selectcontrol.rotate, Child3.child3.selectcontrol.hatchstyle, Child3.child3.selectcontrol.Hatch, Child3.child3.selectcontrol.gradientrotate, Child3.child3.selectcontrol.forcolor1, Child3.child3.selectcontrol.forcolor2, Child3.child3.selectcontrol.backcolor1, Child3.child3.selectcontrol.backcolor2, Child3.child3.selectcontrol.forangle, Child3.child3.selectcontrol.backangle, Child3.child3.selectcontrol.RotationAngle1, Child3.child3.selectcontrol.Text1, Child3.child3.selectcontrol.textfont, Child3.child3.selectcontrol.Bordercolor1, Child3.child3.selectcontrol.Borderwidth1, Child3.child3.selectcontrol.Borderstyle1, 4, Child3.child3.selectcontrol.Forcolorstyle, Child3.child3.selectcontrol.Backcolorstyle, Child3.child3.selectcontrol.Bordercheck, Child3.child3.selectcontrol.Control, Child3.child3.selectcontrol.imgpath, Child3.child3.selectcontrol.image, Child3.child3.selectcontrol.ID, Child3.child3.selectcontrol.Brightness, Child3.child3.selectcontrol.Gamma, Child3.child3.selectcontrol.Contrast, Child3.child3.selectcontrol.Hue, Child3.child3.selectcontrol.gray, Child3.child3.selectcontrol.invert, Child3.child3.selectcontrol.flipvertical, Child3.child3.selectcontrol.fliphorizontal, Child3.child3.selectcontrol.Picturebordercheck, Child3.child3.selectcontrol.baralign, Child3.child3.selectcontrol.barlblloc, Child3.child3.selectcontrol.barsource, Child3.child3.selectcontrol.bardataset, Child3.child3.selectcontrol.barencode, Child3.child3.selectcontrol.barrotate, Child3.child3.selectcontrol.enable, Child3.child3.selectcontrol.startcap, Child3.child3.selectcontrol.endcap, Child3.child3.selectcontrol.linedirection, Child3.child3.selectcontrol.linepoint1, Child3.child3.selectcontrol.linepoint2, Child3.child3.selectcontrol.linecolor, Child3.child3.selectcontrol.bardata, Child3.child3.selectcontrol.barcount, Child3.child3.selectcontrol.shadowcheck, Child3.child3.selectcontrol.shdwangle1, Child3.child3.selectcontrol.shdwangle2, Child3.child3.selectcontrol.shdwcolr, Child3.child3.selectcontrol.TextOrientation, Child3.child3.selectcontrol.toolbordercheck, Child3.child3.selectcontrol.stringalign, Child3.child3.selectcontrol.txtautochk, Child3.child3.selectcontrol.arcstartangle, Child3.child3.selectcontrol.arcsweepangle, Child3.child3.selectcontrol.toolbordercheck, Child3.child3.selectcontrol.stringalign, Child3.child3.selectcontrol.txtautochk, Child3.child3.selectcontrol.txtshrink, Child3.child3.selectcontrol.dupshdw1, Child3.child3.selectcontrol.dupshdw2, Child3.child3.selectcontrol.barchk, Child3.child3.selectcontrol.pencilshape, Child3.child3.selectcontrol.duptxtfont, Child3.child3.selectcontrol.barsize, Child3.child3.selectcontrol.identification, Child3.child3.selectcontrol.TabIndex));
					Child3.child3.Controls.Remove(Child3.child3.selectcontrol);
					Child3.child3.Invalidate();
				}
				if (panel1.Controls.Contains(Child4.child4))
				{
					// Same sequence for Child4, stored in temp3.
					Child4.child4.temp3.Add1(new Classinputstore(Child4.child4.selectcontrol.BackgroundImage, Child4.child4.selectcontrol.Name, Child4.child4.selectcontrol.BackColor, Child4.child4.selectcontrol.Wordtext, Child4.child4.selectcontrol.Width, Child4.child4.selectcontrol.Height, Child4.child4.selectcontrol.Location, Child4.child4.selectcontrol.Font, Child4.child4.selectcontrol._wingfonttext, Child4.child4.selectcontrol._wingfontname, Child4.child4.selectcontrol.Color, Child4.child4.selectcontrol.Borderwidth, Child4.child4.selectcontrol.Dashstyle, Child4.child4.selectcontrol.color1, Child4.child4.selectcontrol.color2, Child4.child4.selectcontrol.transparency, Child4.child4.selectcontrol.rotate, Child4.child4.selectcontrol.hatchstyle, Child4.child4.selectcontrol.Hatch, Child4.child4.selectcontrol.gradientrotate, Child4.child4.selectcontrol.forcolor1, Child4.child4.selectcontrol.forcolor2, Child4.child4.selectcontrol.backcolor1, Child4.child4.selectcontrol.backcolor2, Child4.child4.selectcontrol.forangle, Child4.child4.selectcontrol.backangle, Child4.child4.selectcontrol.RotationAngle1, Child4.child4.selectcontrol.Text1, Child4.child4.selectcontrol.textfont, Child4.child4.selectcontrol.Bordercolor1, Child4.child4.selectcontrol.Borderwidth1, Child4.child4.selectcontrol.Borderstyle1, 4, Child4.child4.selectcontrol.Forcolorstyle, Child4.child4.selectcontrol.Backcolorstyle, Child4.child4.selectcontrol.Bordercheck, Child4.child4.selectcontrol.Control, Child4.child4.selectcontrol.imgpath, Child4.child4.selectcontrol.image, Child4.child4.selectcontrol.ID, Child4.child4.selectcontrol.Brightness, Child4.child4.selectcontrol.Gamma, Child4.child4.selectcontrol.Contrast, Child4.child4.selectcontrol.Hue, Child4.child4.selectcontrol.gray, Child4.child4.selectcontrol.invert, Child4.child4.selectcontrol.flipvertical, Child4.child4.selectcontrol.fliphorizontal, Child4.child4.selectcontrol.Picturebordercheck, Child4.child4.selectcontrol.baralign, Child4.child4.selectcontrol.barlblloc, Child4.child4.selectcontrol.barsource, Child4.child4.selectcontrol.bardataset, Child4.child4.selectcontrol.barencode, Child4.child4.selectcontrol.barrotate, Child4.child4.selectcontrol.enable, Child4.child4.selectcontrol.startcap, Child4.child4.selectcontrol.endcap, Child4.child4.selectcontrol.linedirection, Child4.child4.selectcontrol.linepoint1, Child4.child4.selectcontrol.linepoint2, Child4.child4.selectcontrol.linecolor, Child4.child4.selectcontrol.bardata, Child4.child4.selectcontrol.barcount, Child4.child4.selectcontrol.shadowcheck, Child4.child4.selectcontrol.shdwangle1, Child4.child4.selectcontrol.shdwangle2, Child4.child4.selectcontrol.shdwcolr, Child4.child4.selectcontrol.TextOrientation, Child4.child4.selectcontrol.toolbordercheck, Child4.child4.selectcontrol.stringalign, Child4.child4.selectcontrol.txtautochk, Child4.child4.selectcontrol.arcstartangle, Child4.child4.selectcontrol.arcsweepangle, Child4.child4.selectcontrol.toolbordercheck, Child4.child4.selectcontrol.stringalign, Child4.child4.selectcontrol.txtautochk, Child4.child4.selectcontrol.txtshrink, Child4.child4.selectcontrol.dupshdw1, Child4.child4.selectcontrol.dupshdw2, Child4.child4.selectcontrol.barchk, Child4.child4.selectcontrol.pencilshape, Child4.child4.selectcontrol.duptxtfont, Child4.child4.selectcontrol.barsize, Child4.child4.selectcontrol.identification, Child4.child4.selectcontrol.TabIndex));
					Child4.child4.Controls.Remove(Child4.child4.selectcontrol);
					Child4.child4.Invalidate();
				}
				// status2 is set true after a cut and false after a copy, so code reading it can
				// tell which of the two last filled the clipboard.
				status2 = true;
				Cut = false;
				// With the control gone, the copy, delete, z-order, lock and six alignment items
				// are disabled in the form's menus and toolbar and in Child1's own items. The cut
				// items are left alone here, unlike in the copy branch.
				copycon.Enabled = false;
				Child1.child.Copy.Enabled = false;
				CopyControl.Enabled = false;
				deletecon.Enabled = false;
				Child1.child.Delete.Enabled = false;
				DeleteControl.Enabled = false;
				Child1.child.BringToFront.Enabled = false;
				Child1.child.SendToBack.Enabled = false;
				bringToFrontToolStripMenuItem.Enabled = false;
				sendToBackToolStripMenuItem.Enabled = false;
				brngfrnt.Enabled = false;
				sndback.Enabled = false;
				lockToolStripMenuItem.Enabled = false;
				unlockToolStripMenuItem.Enabled = false;
				lockcon.Enabled = false;
				unlockcon.Enabled = false;
				leftalign.Enabled = false;
				topalgn.Enabled = false;
				bottomalign.Enabled = false;
				halign.Enabled = false;
				valign.Enabled = false;
				rytalign.Enabled = false;
				leftToolStripMenuItem.Enabled = false;
				rightToolStripMenuItem.Enabled = false;
				topToolStripMenuItem.Enabled = false;
				bottomToolStripMenuItem.Enabled = false;
				vcenterToolStripMenuItem.Enabled = false;
				hcenterToolStripMenuItem.Enabled = false;
				// changeback is called only on the cut branch, after the items are disabled; copy
				// does not call it.
				changeback();
			}
		}
		else if (Copy)
		{
			// Copy writes no snapshot and removes nothing; it only fills the clipboard, records
			// the zoom and disables items.
			if (copypastecontrol != null)
			{
				ControlFactory controlFactory2 = new ControlFactory();
				// retflag gets false here, the counterpart of the true passed on cut.
				controlFactory2.retflag(flag: false, this);
				status2 = false;
				ControlFactory.CopyCtrl2ClipBoard(copypastecontrol);
				// Trim runs after the "%" is removed, so "75 %" becomes "75 " and then "75", and
				// controlvalue becomes 75.
				string text2 = tZoom.Text.Replace("%", "").Trim();
				controlvalue = Convert.ToInt32(text2);
				// Copy disables a wider set than cut: besides copy, delete, z-order, lock and
				// alignment, it also disables cutcon, CutControl, Child1's Cut, and Child1's lck
				// and unlck.
				copycon.Enabled = false;
				Child1.child.Copy.Enabled = false;
				CopyControl.Enabled = false;
				deletecon.Enabled = false;
				Child1.child.Delete.Enabled = false;
				DeleteControl.Enabled = false;
				cutcon.Enabled = false;
				CutControl.Enabled = false;
				Child1.child.Cut.Enabled = false;
				Child1.child.BringToFront.Enabled = false;
				Child1.child.SendToBack.Enabled = false;
				Child1.child.lck.Enabled = false;
				Child1.child.unlck.Enabled = false;
				bringToFrontToolStripMenuItem.Enabled = false;
				sendToBackToolStripMenuItem.Enabled = false;
				brngfrnt.Enabled = false;
				sndback.Enabled = false;
				lockToolStripMenuItem.Enabled = false;
				unlockToolStripMenuItem.Enabled = false;
				lockcon.Enabled = false;
				unlockcon.Enabled = false;
				leftalign.Enabled = false;
				topalgn.Enabled = false;
				bottomalign.Enabled = false;
				halign.Enabled = false;
				valign.Enabled = false;
				rytalign.Enabled = false;
				leftToolStripMenuItem.Enabled = false;
				rightToolStripMenuItem.Enabled = false;
				topToolStripMenuItem.Enabled = false;
				bottomToolStripMenuItem.Enabled = false;
				vcenterToolStripMenuItem.Enabled = false;
				hcenterToolStripMenuItem.Enabled = false;
			}
		}
		else if (Paste && copypastecontrol != null && (copypastecontrol.Name == "Arc" || copypastecontrol.Name == "CustomPolygon" || copypastecontrol.Name == "Diamond" || copypastecontrol.Name == "Pieshape" || copypastecontrol.Name == "RoundedRec" || copypastecontrol.Name == "UserControl_star" || copypastecontrol.Name == "UserControl_traingle" || copypastecontrol.Name == "UserControl1" || copypastecontrol.Name == "UserControlrec" || copypastecontrol.Name == "Wingdingsfont" || copypastecontrol.Name == "wordart" || copypastecontrol.Name == "sign" || copypastecontrol.Name == "barcode" || copypastecontrol.Name == "TextLabel" || copypastecontrol.Name == "UserControl_picbox" || copypastecontrol.Name == "line"))
		{
			// Paste runs only for a non-null copypastecontrol whose Name is one of the sixteen
			// names in the condition; any other name falls through to the refresh. The factory
			// builds the new control from the clipboard and is given the stored control's
			// _wingfonttext, _wingfontname and Wordtext.
			UserControl2 userControl = ControlFactory.GetCtrlFromClipBoard(copypastecontrol._wingfonttext, copypastecontrol._wingfontname, copypastecontrol.Wordtext);
			// A returned control still named "UserControl2" is added to no surface, and the undo
			// items stay as they were.
			if (userControl.Name != "UserControl2")
			{
				// WireControl and enable = true are applied once, before the per-surface blocks,
				// so each surface below receives the same prepared control.
				PickBox.picbox.WireControl(userControl);
				userControl.enable = true;
				if (panel1.Controls.Contains(Child1.child))
				{
					// Single clicks go to the surface's click handler. img_click is added for
					// double-clicks only when the new control is the very object barcode.bar
					// refers to, which is a reference comparison. signature_click is added only
					// when the Name is "sign".
					userControl.MouseClick += Child1.child.click;
					if (userControl == barcode.bar)
					{
						userControl.DoubleClick += Child1.child.img_click;
					}
					if (userControl.Name == "sign")
					{
						userControl.MouseDoubleClick += Child1.child.signature_click;
					}
					// The control joins the surface before it is moved or snapshotted. The steps
					// below therefore run on a control that already has this surface as its
					// parent.
					Child1.child.Controls.Add(userControl);
					userControl.Text = "created by copy&paste";
					// SetBounds keeps the size and shifts the control 20 right and 20 down from
					// where the factory placed it; a copy at (100, 60) lands at (120, 80).
					userControl.SetBounds(userControl.Bounds.X + 20, userControl.Bounds.Y + 20, userControl.Width, userControl.Height);
					// This snapshot is taken after the offset but before resizepaste, so Child1's
					// temp stores the shifted location and the size as built from the clipboard.
					// The literal 1 fills the slot where cut passes 4.
					Child1.child.temp.Add1(new Classinputstore(userControl.BackgroundImage, userControl.Name, userControl.BackColor, userControl.Wordtext, userControl.Width, userControl.Height, userControl.Location, userControl.Font, userControl._wingfonttext, userControl._wingfontname, userControl.Color, userControl.Borderwidth, userControl.Dashstyle, userControl.color1, userControl.color2, userControl.transparency, userControl.rotate, userControl.hatchstyle, userControl.Hatch, userControl.gradientrotate, userControl.forcolor1, userControl.forcolor2, userControl.backcolor1, userControl.backcolor2, userControl.forangle, userControl.backangle, userControl.RotationAngle1, userControl.Text1, userControl.textfont, userControl.Bordercolor1, userControl.Borderwidth1, userControl.Borderstyle1, 1, userControl.Forcolorstyle, userControl.Backcolorstyle, userControl.Bordercheck, userControl.Control, userControl.imgpath, userControl.image, userControl.ID, userControl.Brightness, userControl.Gamma, userControl.Contrast, userControl.Hue, userControl.gray, userControl.invert, userControl.flipvertical, userControl.fliphorizontal, userControl.Picturebordercheck, userControl.baralign, userControl.barlblloc, userControl.barsource, userControl.bardataset, userControl.barencode, userControl.barrotate, userControl.enable, userControl.startcap, userControl.endcap, userControl.linedirection, userControl.linepoint1, userControl.linepoint2, userControl.linecolor, userControl.bardata, userControl.barcount, userControl.shadowcheck, userControl.shdwangle1, userControl.shdwangle2, userControl.shdwcolr, userControl.TextOrientation, userControl.toolbordercheck, userControl.stringalign, userControl.txtautochk, userControl.arcstartangle, userControl.arcsweepangle, userControl.toolbordercheck, userControl.stringalign, userControl.txtautochk, userControl.txtshrink, userControl.dupshdw1, userControl.dupshdw2, userControl.barchk, userControl.pencilshape, userControl.duptxtfont, userControl.barsize, userControl.identification, userControl.TabIndex));
					// The current zoom is parsed like the copy-time one; for example, "200%" gives
					// 200.
					string text3 = tZoom.Text.Replace("%", "").Trim();
					int z1value = Convert.ToInt32(text3);
					// resizepaste receives the zoom at copy time, the current zoom and the
					// control. For a control copied at 100% and pasted at 200%, it gets 100 and
					// 200.
					resizepaste(controlvalue, z1value, userControl);
					userControl.Show();
					// tabindx is asked for Child1's index after the control has been added, and
					// its result replaces the TabIndex already written into the snapshot.
					// BringToFront then puts the control on top of the surface's z-order, and
					// Invalidate repaints the surface.
					int num = tabindx(Child1.child);
					userControl.TabIndex = num;
					userControl.BringToFront();
					Child1.child.Invalidate();
				}
				// Same steps for Child2, stored in temp1: handlers, add, offset by 20, snapshot,
				// resize, tab index, bring to front.
				if (panel1.Controls.Contains(Child2.child2))
				{
					userControl.MouseClick += Child2.child2.click;
					if (userControl == barcode.bar)
					{
						userControl.DoubleClick += Child2.child2.img_click;
					}
					if (userControl.Name == "sign")
					{
						userControl.MouseDoubleClick += Child2.child2.signature_click;
					}
					Child2.child2.Controls.Add(userControl);
					userControl.Text = "created by copy&paste";
					userControl.SetBounds(userControl.Bounds.X + 20, userControl.Bounds.Y + 20, userControl.Width, userControl.Height);
					Child2.child2.temp1.Add1(new Classinputstore(userControl.BackgroundImage, userControl.Name, userControl.BackColor, userControl.Wordtext, userControl.Width, userControl.Height, userControl.Location, userControl.Font, userControl._wingfonttext, userControl._wingfontname, userControl.Color, userControl.Borderwidth, userControl.Dashstyle, userControl.color1, userControl.color2, userControl.transparency, userControl.rotate, userControl.hatchstyle, userControl.Hatch, userControl.gradientrotate, userControl.forcolor1, userControl.forcolor2, userControl.backcolor1, userControl.backcolor2, userControl.forangle, userControl.backangle, userControl.RotationAngle1, userControl.Text1, userControl.textfont, userControl.Bordercolor1, userControl.Borderwidth1, userControl.Borderstyle1, 1, userControl.Forcolorstyle, userControl.Backcolorstyle, userControl.Bordercheck, userControl.Control, userControl.imgpath, userControl.image, userControl.ID, userControl.Brightness, userControl.Gamma, userControl.Contrast, userControl.Hue, userControl.gray, userControl.invert, userControl.flipvertical, userControl.fliphorizontal, userControl.Picturebordercheck, userControl.baralign, userControl.barlblloc, userControl.barsource, userControl.bardataset, userControl.barencode, userControl.barrotate, userControl.enable, userControl.startcap, userControl.endcap, userControl.linedirection, userControl.linepoint1, userControl.linepoint2, userControl.linecolor, userControl.bardata, userControl.barcount, userControl.shadowcheck, userControl.shdwangle1, userControl.shdwangle2, userControl.shdwcolr, userControl.TextOrientation, userControl.toolbordercheck, userControl.stringalign, userControl.txtautochk, userControl.arcstartangle, userControl.arcsweepangle, userControl.toolbordercheck, userControl.stringalign, userControl.txtautochk, userControl.txtshrink, userControl.dupshdw1, userControl.dupshdw2, userControl.barchk, userControl.pencilshape, userControl.duptxtfont, userControl.barsize, userControl.identification, userControl.TabIndex));
					string text4 = tZoom.Text.Replace("%", "").Trim();
					int z1value2 = Convert.ToInt32(text4);
					resizepaste(controlvalue, z1value2, userControl);
					userControl.Show();
					int num2 = tabindx(Child2.child2);
					userControl.TabIndex = num2;
					userControl.BringToFront();
					Child2.child2.Invalidate();
				}
				// Child3 repeats the steps, but in a different order, described at the snapshot
				// below.
				if (panel1.Controls.Contains(Child3.child3))
				{
					userControl.MouseClick += Child3.child3.click;
					if (userControl == barcode.bar)
					{
						userControl.DoubleClick += Child3.child3.img_click;
					}
					if (userControl.Name == "sign")
					{
						userControl.MouseDoubleClick += Child3.child3.signature_click;
					}
					Child3.child3.Controls.Add(userControl);
					userControl.Text = "created by copy&paste";
					userControl.SetBounds(userControl.Bounds.X + 20, userControl.Bounds.Y + 20, userControl.Width, userControl.Height);
					// On Child3, the zoom is parsed and resizepaste runs before the snapshot is
					// recorded.
					string text5 = tZoom.Text.Replace("%", "").Trim();
					int z1value3 = Convert.ToInt32(text5);
					resizepaste(controlvalue, z1value3, userControl);
					// Because resizepaste has already run, temp2 receives the size and location
					// after rescaling. Child1, Child2 and Child4 record theirs before resizepaste.
					Child3.child3.temp2.Add1(new Classinputstore(userControl.BackgroundImage, userControl.Name, userControl.BackColor, userControl.Wordtext, userControl.Width, userControl.Height, userControl.Location, userControl.Font, userControl._wingfonttext, userControl._wingfontname, userControl.Color, userControl.Borderwidth, userControl.Dashstyle, userControl.color1, userControl.color2, userControl.transparency, userControl.rotate, userControl.hatchstyle, userControl.Hatch, userControl.gradientrotate, userControl.forcolor1, userControl.forcolor2, userControl.backcolor1, userControl.backcolor2, userControl.forangle, userControl.backangle, userControl.RotationAngle1, userControl.Text1, userControl.textfont, userControl.Bordercolor1, userControl.Borderwidth1, userControl.Borderstyle1, 1, userControl.Forcolorstyle, userControl.Backcolorstyle, userControl.Bordercheck, userControl.Control, userControl.imgpath, userControl.image, userControl.ID, userControl.Brightness, userControl.Gamma, userControl.Contrast, userControl.Hue, userControl.gray, userControl.invert, userControl.flipvertical, userControl.fliphorizontal, userControl.Picturebordercheck, userControl.baralign, userControl.barlblloc, userControl.barsource, userControl.bardataset, userControl.barencode, userControl.barrotate, userControl.enable, userControl.startcap, userControl.endcap, userControl.linedirection, userControl.linepoint1, userControl.linepoint2, userControl.linecolor, userControl.bardata, userControl.barcount, userControl.shadowcheck, userControl.shdwangle1, userControl.shdwangle2, userControl.shdwcolr, userControl.TextOrientation, userControl.toolbordercheck, userControl.stringalign, userControl.txtautochk, userControl.arcstartangle, userControl.arcsweepangle, userControl.toolbordercheck, userControl.stringalign, userControl.txtautochk, userControl.txtshrink, userControl.dupshdw1, userControl.dupshdw2, userControl.barchk, userControl.pencilshape, userControl.duptxtfont, userControl.barsize, userControl.identification, userControl.TabIndex));
					userControl.Show();
					int num3 = tabindx(Child3.child3);
					userControl.TabIndex = num3;
					userControl.BringToFront();
					Child3.child3.Invalidate();
				}
				// Same steps for Child4 in the Child1 order, snapshotting into temp3 before
				// resizepaste.
				if (panel1.Controls.Contains(Child4.child4))
				{
					userControl.MouseClick += Child4.child4.click;
					if (userControl == barcode.bar)
					{
						userControl.DoubleClick += Child4.child4.img_click;
					}
					if (userControl.Name == "sign")
					{
						userControl.MouseDoubleClick += Child4.child4.signature_click;
					}
					Child4.child4.Controls.Add(userControl);
					userControl.Text = "created by copy&paste";
					userControl.SetBounds(userControl.Bounds.X + 20, userControl.Bounds.Y + 20, userControl.Width, userControl.Height);
					Child4.child4.temp3.Add1(new Classinputstore(userControl.BackgroundImage, userControl.Name, userControl.BackColor, userControl.Wordtext, userControl.Width, userControl.Height, userControl.Location, userControl.Font, userControl._wingfonttext, userControl._wingfontname, userControl.Color, userControl.Borderwidth, userControl.Dashstyle, userControl.color1, userControl.color2, userControl.transparency, userControl.rotate, userControl.hatchstyle, userControl.Hatch, userControl.gradientrotate, userControl.forcolor1, userControl.forcolor2, userControl.backcolor1, userControl.backcolor2, userControl.forangle, userControl.backangle, userControl.RotationAngle1, userControl.Text1, userControl.textfont, userControl.Bordercolor1, userControl.Borderwidth1, userControl.Borderstyle1, 1, userControl.Forcolorstyle, userControl.Backcolorstyle, userControl.Bordercheck, userControl.Control, userControl.imgpath, userControl.image, userControl.ID, userControl.Brightness, userControl.Gamma, userControl.Contrast, userControl.Hue, userControl.gray, userControl.invert, userControl.flipvertical, userControl.fliphorizontal, userControl.Picturebordercheck, userControl.baralign, userControl.barlblloc, userControl.barsource, userControl.bardataset, userControl.barencode, userControl.barrotate, userControl.enable, userControl.startcap, userControl.endcap, userControl.linedirection, userControl.linepoint1, userControl.linepoint2, userControl.linecolor, userControl.bardata, userControl.barcount, userControl.shadowcheck, userControl.shdwangle1, userControl.shdwangle2, userControl.shdwcolr, userControl.TextOrientation, userControl.toolbordercheck, userControl.stringalign, userControl.txtautochk, userControl.arcstartangle, userControl.arcsweepangle, userControl.toolbordercheck, userControl.stringalign, userControl.txtautochk, userControl.txtshrink, userControl.dupshdw1, userControl.dupshdw2, userControl.barchk, userControl.pencilshape, userControl.duptxtfont, userControl.barsize, userControl.identification, userControl.TabIndex));
					string text6 = tZoom.Text.Replace("%", "").Trim();
					int z1value4 = Convert.ToInt32(text6);
					resizepaste(controlvalue, z1value4, userControl);
					userControl.Show();
					int num4 = tabindx(Child4.child4);
					userControl.TabIndex = num4;
					userControl.BringToFront();
					Child4.child4.Invalidate();
				}
				// Both undo items on mainfrm are enabled once a pasted control has passed the name
				// check, even when none of the four surfaces was in panel1.
				mainfrm.un.Enabled = true;
				mainfrm.undo.Enabled = true;
			}
		}
		// mainfrm.Refresh runs on every call, whichever branch ran or if none did, and repaints
		// the form together with its child controls.
		mainfrm.Refresh();
	}
}
