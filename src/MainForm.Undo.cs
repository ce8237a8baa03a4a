/*
 * Undoes the newest recorded change on each design page that panel1 currently hosts. Each page has
 * its own snapshot list (temp, temp1, temp2, temp3) and its own marker field (enteredcontrol to
 * enteredcontrol3). For each page, the call does one of three things. It removes the marked
 * element. Or it rebuilds the last snapshot into a fresh UserControl2 that replaces the child with
 * the same ID. Or it adds that element back when the snapshot's frmval is 4 or the page has no
 * children. A rebuilt element is wired to PickBox and the page's mouse handlers, recorded into
 * that page's undotemp list with code 1, 4 or 2, and its snapshot is dropped. Selection state on
 * all four pages is cleared first, and an exception ends the call with a message box.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.Serialization.Formatters.Binary;
using JalsaDex.Controls;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.Data.OleDb;
using Microsoft.Office.Interop.Excel;
using JalsaDex;
using Excel = Microsoft.Office.Interop.Excel;

namespace JalsaDex
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Takes no arguments and returns nothing; it works only on shared state of the form and
        /// its four pages. Each hosted page gets at most one undo step per call, because every path
        /// through a page's loop ends in a break after its first pass. With textBox5 or textBox21
        /// focused, the call changes nothing at all.
        /// </summary>
        public void undodocument() //undo method
        {
            // Wraps all four page blocks. An exception anywhere stops the rest of the call and
            // leaves earlier changes in place. For example, an element already added to a page
            // stays there even if its snapshot was not yet removed from the list.
            try
            {
                // While either text box holds focus, undo skips everything: the pages, the
                // selection and the snapshot lists stay as they are. Only when neither has focus
                // do the resets and the per-page work below run.
                if (!textBox5.Focused && !textBox21.Focused)
                {
                    // Runs before the selection is cleared and before any page is checked, so its
                    // effect is in place for every page block that follows.
                    changeback(); //sets order forwards
                    // Drops the PickBox selection frame with no condition. The later calls inside
                    // the page blocks are guarded on m_control being non-null instead.
                    PickBox.picbox.Remove();
                    // Clears the selected element on all four pages, not only on those hosted in
                    // panel1, so no page keeps a selection that points at an element the steps
                    // below may remove.
                    Child1.child.selectcontrol = null;
                    Child2.child2.selectcontrol = null;
                    Child3.child3.selectcontrol = null;
                    Child4.child4.selectcontrol = null;
                    // Called once all four selections are null and before the controlflag resets,
                    // so it runs with no selected element on any page.
                    disable();
                    // Forces controlflag false on every page, hosted or not, before any rebuilt
                    // element is added and wired below.
                    Child1.child.controlflag = false;
                    Child2.child2.controlflag = false;
                    Child3.child3.controlflag = false;
                    Child4.child4.controlflag = false;
                    // Each of the four page blocks tests panel1 membership on its own, and none
                    // returns early. If several pages were hosted at once, one call would undo a
                    // step on each in turn: Child1, then Child2, Child3 and Child4.
                    if (panel1.Controls.Contains(Child1.child))
                    {
                        // Repeats the earlier clearing for this page. It is the last write to
                        // selectcontrol before this page's Controls collection can change.
                        Child1.child.selectcontrol = null;
                        // A non-null enteredcontrol still on this page takes priority over
                        // temp. While it is, this page's temp list is not read, and the else
                        // branch below only removes that element. One no longer on the page
                        // (replaced by redo, deleted, cut, or left from a closed design) is
                        // ignored.
                        if (enteredcontrol == null || enteredcontrol.Parent != Child1.child)
                        {
                            // Starts at the last index, which is the newest snapshot. Every path
                            // in the body ends with break, so only index Count-1 is handled per
                            // call. Example: with five snapshots, index 4 is used and, once
                            // restored, removed, leaving four. When temp is empty, the body never
                            // runs and this page is untouched.
                            for (int i = Child1.child.temp.Count - 1; i >= 0; i--)
                            {
                                // Builds the element from the snapshot's Name, fonttext, fonttype
                                // and WordText before it is known whether it will be used. If no
                                // branch below adds it to the page, the object is simply never
                                // attached.
                                UserControl2 con = ControlFactory.CreateControltemp(Child1.child.temp[i].Name, Child1.child.temp[i].fonttext, Child1.child.temp[i].fonttype, Child1.child.temp[i].WordText);
                                // Picks between two ways of restoring. With children present, the
                                // snapshot is matched against them by ID. On an empty page, the
                                // rebuilt element is added without any search.
                                if (Child1.child.Controls.Count != 0)
                                {
                                    // foreach casts every child of the page to UserControl2. A
                                    // child of another type throws InvalidCastException, which
                                    // ends the whole call through the catch at the bottom.
                                    foreach (UserControl2 ctemp in Child1.child.Controls)
                                    {
                                        // Sets the snapshot's Id on con at each pass, before the
                                        // tests. This lets the ID comparison in the else-if check
                                        // the snapshot against the current child, ctemp.
                                        con.ID = Child1.child.temp[i].Id;
                                        // frmval 4 is handled on the very first pass, whatever
                                        // ctemp is: nothing is removed and the rebuilt element
                                        // joins the existing children. Example: a page with
                                        // children of ID 2 and 3 plus a frmval 4 snapshot with Id
                                        // 5 ends up with three children.
                                        if (Child1.child.temp[i].frmval == 4)
                                        {
                                            // Redo and re are switched on in each branch that
                                            // restores a snapshot. A pass that matches nothing
                                            // leaves them as they were.
                                            Redo.Enabled = true;
                                            re.Enabled = true;
                                            // Clears the frame only when PickBox still holds a
                                            // control, so it is not left around an element while
                                            // this page's children change.
                                            if (PickBox.picbox.m_control != null)
                                            {
                                                PickBox.picbox.Remove();
                                            }

                                            //new parameter add for oops
                                            // hide toolbox when move control
                                            con.toolbordercheck = Child1.child.temp[i].toolbordrchk;
                                            // text alingnment to restore
                                            con.stringalign = Child1.child.temp[i].stringalign;
                                            // text autochk wrap
                                            con.txtautochk = Child1.child.temp[i].wrap;
                                            // txtshrink is written only here. The wrap, alignment
                                            // and toolbar values just above are written again
                                            // further down from other fields (ctrlbordrchk,
                                            // textalign, textautochk), so those later values are
                                            // the ones the element keeps.
                                            con.txtshrink = Child1.child.temp[i].shrink;
                                            // extrude shdwcnt
                                            con.dupshdw1 = Child1.child.temp[i].dupshdwangle1;
                                            // dupshdw1 and dupshdw2 take the extrude angles here,
                                            // but the shadow block below writes shdwangle1 and
                                            // shdwangle2 over them. Those shadow angles are what
                                            // the element ends up holding.
                                            con.dupshdw2 = Child1.child.temp[i].dupshdwangle2;
                                            // barcode align
                                            con.barchk = Child1.child.temp[i].barcodechk;
                                            // pnci draw restore
                                            con.pencilshape = Child1.child.temp[i].pencilshapes;
                                            // duplicate label text restore
                                            con.duptxtfont = Child1.child.temp[i].duptxtfont;
                                            // end
                                            con.Name = Child1.child.temp[i].Name;
                                            // The drawn background comes from the snapshot's
                                            // ControlImage. image and imgpath, just below, restore
                                            // the separate picture object and its file path.
                                            con.BackgroundImage = Child1.child.temp[i].ControlImage;
                                            con.image = Child1.child.temp[i].Image;
                                            con.imgpath = Child1.child.temp[i].Imagepath;
                                            // Width, Height and Loc put the element back at the
                                            // size and position recorded in the snapshot. These
                                            // are coordinates on Child1.child, since it is added
                                            // there below.
                                            con.Width = Child1.child.temp[i].Width;
                                            con.Height = Child1.child.temp[i].Height;
                                            con.Location = Child1.child.temp[i].Loc;
                                            // Same Id as set at the top of the pass. The rebuilt
                                            // element keeps the identity of the one the snapshot
                                            // came from, so a later snapshot can find it again by
                                            // ID.
                                            con.ID = Child1.child.temp[i].Id;
                                            // Writes the field _wordtext directly, while the
                                            // snapshot call below reads the Wordtext property. The
                                            // same word text was also handed to the factory when
                                            // con was created.
                                            con._wordtext = Child1.child.temp[i].WordText;
                                            con.Color = Child1.child.temp[i].Color;
                                            con.color1 = Child1.child.temp[i].tbcolor1;
                                            con.color2 = Child1.child.temp[i].tbcolor2;
                                            // Borderwidth and Dashstyle are one border pair.
                                            // Borderwidth1 and Borderstyle1, further down, are a
                                            // second pair restored from borderwidth and
                                            // borderstyle.
                                            con.Borderwidth = Child1.child.temp[i].borwidth;
                                            con.Dashstyle = Child1.child.temp[i].borstyle;
                                            con.Hatch = Child1.child.temp[i].hatch;
                                            // to set rotateangle
                                            con.rotate = Child1.child.temp[i].trotateangle;
                                            // transparency, hatchstyle and gradientrotate are
                                            // copied as stored. No range check happens here, so
                                            // any stored value reaches the element unchanged.
                                            con.transparency = Child1.child.temp[i].transparency;
                                            con.hatchstyle = Child1.child.temp[i].hatchstyle;
                                            con.gradientrotate = Child1.child.temp[i].grayangle;
                                            // controlstatus goes into the element's Control
                                            // property. The snapshot call below reads it back as
                                            // con.Control.
                                            con.Control = Child1.child.temp[i].controlstatus;
                                            // back style
                                            con.backangle = Child1.child.temp[i].bangle;
                                            con.backcolor1 = Child1.child.temp[i].bcolor1;
                                            con.backcolor2 = Child1.child.temp[i].bcolor2;
                                            // Bordercheck must be set before the test that
                                            // follows, because that test reads the flag from con,
                                            // not from the snapshot.
                                            con.Bordercheck = Child1.child.temp[i].bordercheck;
                                            //....new tbbordr check ...//
                                            con.toolbordercheck = Child1.child.temp[i].ctrlbordrchk;
                                            // The stored border colour is used only when the
                                            // border flag is on; otherwise the colour becomes
                                            // Transparent. Example: bordercheck false with
                                            // bordercolor Red gives Bordercolor1 Transparent, and
                                            // the new snapshot then records Transparent.
                                            if (con.Bordercheck)
                                            {
                                                con.Bordercolor1 = Child1.child.temp[i].bordercolor;
                                            }
                                            else
                                            {
                                                con.Bordercolor1 = Color.Transparent;
                                            }

                                            // identification is copied onto the element and is
                                            // passed again, near the end of the argument list,
                                            // when the new snapshot is built below.
                                            con.identification = Child1.child.temp[i].identification;

                                            // Second border pair, restored apart from Borderwidth
                                            // and Dashstyle above. Both pairs are recorded in the
                                            // new snapshot.
                                            con.Borderwidth1 = Child1.child.temp[i].borderwidth;
                                            con.Borderstyle1 = Child1.child.temp[i].borderstyle;
                                            //fore style
                                            con.forangle = Child1.child.temp[i].fangle;
                                            // Foreground gradient values are restored together
                                            // with fangle above and Forcolorstyle below. Each one
                                            // is copied without any conversion.
                                            con.forcolor1 = Child1.child.temp[i].fcolor1;
                                            con.forcolor2 = Child1.child.temp[i].fcolor2;
                                            // textfont and Text1 restore the element's own font
                                            // and text. con.Font, which the snapshot call reads,
                                            // is not set here, so it keeps whatever the element
                                            // had after creation.
                                            con.textfont = Child1.child.temp[i].font;
                                            con.Text1 = Child1.child.temp[i].text;
                                            // RotationAngle1 comes from rotateangle, while rotate
                                            // above comes from trotateangle. The two angles are
                                            // restored independently of each other.
                                            con.RotationAngle1 = Child1.child.temp[i].rotateangle;
                                            con.Forcolorstyle = Child1.child.temp[i].Forstyle;
                                            con.Backcolorstyle = Child1.child.temp[i].Backstyle;
                                            // The font text and font name were already passed to
                                            // ControlFactory. They are set again through the
                                            // properties here, while the snapshot call reads the
                                            // fields _wingfonttext and _wingfontname.
                                            con.Wingfonttext = Child1.child.temp[i].fonttext;
                                            con.Wingfontname = Child1.child.temp[i].fonttype;
                                            con.linecolor = Child1.child.temp[i].linecolor;
                                            // Line caps, direction and endpoints are restored
                                            // whatever kind the element is, so every snapshot
                                            // taken afterwards carries them.
                                            con.startcap = Child1.child.temp[i].startcap;
                                            con.endcap = Child1.child.temp[i].endcap;
                                            con.linedirection = Child1.child.temp[i].linedir;
                                            // Both endpoints are taken as stored and are not
                                            // shifted by Loc, so they stay in the same coordinates
                                            // they were saved in.
                                            con.linepoint1 = Child1.child.temp[i].linepoint1;
                                            con.linepoint2 = Child1.child.temp[i].linepoint2;
                                            //new shadow setting
                                            // hide toolbox when move control
                                            con.toolbordercheck = Child1.child.temp[i].ctrlbordrchk;
                                            // text alingnment to restore
                                            con.stringalign = Child1.child.temp[i].textalign;
                                            // text autochk wrap
                                            con.txtautochk = Child1.child.temp[i].textautochk;
                                            // shadow setting
                                            con.shadowcheck = Child1.child.temp[i].shdwcheck;
                                            // Shadow on/off, both shadow angles and the shadow
                                            // colour are restored as one group from the snapshot's
                                            // shadow fields.
                                            con.shdwangle1 = Child1.child.temp[i].shdwangle1;
                                            con.shdwangle2 = Child1.child.temp[i].shdwangle2;
                                            // These overwrite the values taken from dupshdwangle1
                                            // and dupshdwangle2 above. After this line, dupshdw1
                                            // equals shdwangle1 and dupshdw2 equals shdwangle2.
                                            con.dupshdw1 = Child1.child.temp[i].shdwangle1;
                                            con.dupshdw2 = Child1.child.temp[i].shdwangle2;
                                            // shdwcolr receives the snapshot's shdwclr. This
                                            // completes the shadow group before the arc values.
                                            con.shdwcolr = Child1.child.temp[i].shdwclr;
                                            // arc style
                                            con.arcstartangle = Child1.child.temp[i].arcstartangle;
                                            // Arc start and sweep are restored as a pair. Both are
                                            // recorded again in the new snapshot below.
                                            con.arcsweepangle = Child1.child.temp[i].arcsweepangle;
                                            // end
                                            //barcode property
                                            con.baralign = Child1.child.temp[i].baralign;
                                            // Barcode settings are copied field by field. bardata,
                                            // below, receives the snapshot's bartable.
                                            con.barlblloc = Child1.child.temp[i].barlblloc;
                                            con.barsource = Child1.child.temp[i].barsource;
                                            con.bardataset = Child1.child.temp[i].bardataset;
                                            con.barencode = Child1.child.temp[i].barencode;
                                            // barrotate is the last barcode field set before the
                                            // table data and the enable flag.
                                            con.barrotate = Child1.child.temp[i].barrotate;
                                            //grap data base table
                                            con.bardata = Child1.child.temp[i].bartable;
                                            //enable/disable
                                            con.enable = Child1.child.temp[i].Enable;
                                            // The element is added to the page before PickBox
                                            // wiring and handler hookup. That way con.Parent is
                                            // Child1.child when Invalidate runs at the end of this
                                            // branch.
                                            Child1.child.Controls.Add(con);
                                            // Hands the new element to the shared PickBox.picbox
                                            // once it already has a parent on this page.
                                            PickBox.picbox.WireControl(con);
                                            // Attaches click to every rebuilt element, whatever
                                            // its Name. The checks below add further handlers
                                            // based on identity or Name.
                                            con.MouseClick += new MouseEventHandler(Child1.child.click);
                                            // Compares con by reference with a static instance.
                                            // Because con was just made by the factory, the test
                                            // holds only if the factory returned that same
                                            // instance.
                                            if (con == UserControl_picbox.picbox)
                                            {
                                                con.MouseClick += new MouseEventHandler(Child1.child.click);
                                            }
                                            // Another reference test, against TextLabel.txtlbl. It
                                            // has the same limit as the one above: only that exact
                                            // object matches.
                                            if (con == TextLabel.txtlbl)
                                            {
                                                con.MouseClick += new MouseEventHandler(Child1.child.click);
                                            }
                                            // Reference test against line.linecon. It is
                                            // independent of the Name checks further down.
                                            if (con == line.linecon)
                                            {
                                                con.MouseClick += new MouseEventHandler(Child1.child.click);
                                            }
                                            // Only the element that is barcode.bar by reference
                                            // gets img_click attached to DoubleClick.
                                            if (con == barcode.bar)
                                            {
                                                con.DoubleClick += new EventHandler(Child1.child.img_click);
                                            }
                                            // An element whose restored Name is exactly "sign"
                                            // (case-sensitive) gets signature_click on
                                            // MouseDoubleClick.
                                            if (con.Name == "sign")
                                            {
                                                con.MouseDoubleClick += new MouseEventHandler(Child1.child.signature_click);
                                            }
                                            // This test uses Name, unlike the reference tests
                                            // above. It covers every element whose Name is none of
                                            // the five strings listed.
                                            if (con.Name != "UserControl_picbox" && con.Name != "TextLabel" && con.Name != "line" && con.Name != "barcode" && con.Name != "sign")
                                            {
                                                con.MouseClick += new MouseEventHandler(Child1.child.click);
                                            }
                                            //Sert the value of the clicked item. 
                                            if (Child1.child.temp[i].frmval == 1)
                                            {
                                                // frmval 1 marks con as enteredcontrol. The next
                                                // undo then takes the marked-element branch at the
                                                // end of this page block and removes con instead of
                                                // reading temp. Example: one call restores a frmval
                                                // 1 snapshot, and the following call removes that
                                                // element.
                                                enteredcontrol = con;
                                                // The snapshot reads con after it has been restored,
                                                // added and wired. Properties not set from temp,
                                                // such as BackColor, Font, Brightness, Gamma,
                                                // Contrast, Hue, the flip flags, barcount,
                                                // TextOrientation, barsize and TabIndex, are
                                                // recorded with whatever values con holds at this
                                                // point. toolbordercheck, stringalign and txtautochk
                                                // each appear twice in the argument list.
                                                undotemp.Add1(new Classinputstore(con.BackgroundImage, con.Name, con.BackColor, con.Wordtext, con.Width, con.Height, con.Location, con.Font, con._wingfonttext, con._wingfontname, con.Color, con.Borderwidth, con.Dashstyle, con.color1, con.color2, con.transparency, con.rotate, con.hatchstyle, con.Hatch, con.gradientrotate, con.forcolor1, con.forcolor2, con.backcolor1, con.backcolor2, con.forangle, con.backangle, con.RotationAngle1, con.Text1, con.textfont, con.Bordercolor1, con.Borderwidth1, con.Borderstyle1, 1, con.Forcolorstyle, con.Backcolorstyle, con.Bordercheck, con.Control, con.imgpath, con.image, con.ID, con.Brightness, con.Gamma, con.Contrast, con.Hue, con.gray, con.invert, con.flipvertical, con.fliphorizontal, con.Picturebordercheck, con.baralign, con.barlblloc, con.barsource, con.bardataset, con.barencode, con.barrotate, con.enable, con.startcap, con.endcap, con.linedirection, con.linepoint1, con.linepoint2, con.linecolor, con.bardata, con.barcount, con.shadowcheck, con.shdwangle1, con.shdwangle2, con.shdwcolr, con.TextOrientation, con.toolbordercheck, con.stringalign, con.txtautochk, con.arcstartangle, con.arcsweepangle, con.toolbordercheck, con.stringalign, con.txtautochk, con.txtshrink, con.dupshdw1, con.dupshdw2, con.barchk, con.pencilshape, con.duptxtfont, con.barsize, con.identification, con.TabIndex));
                                            }
                                            else if (Child1.child.temp[i].frmval == 4)
                                            {
                                                // A frmval 4 snapshot is recorded with code 4 again,
                                                // so the entry added to undotemp keeps that code.
                                                undotemp.Add1(new Classinputstore(con.BackgroundImage, con.Name, con.BackColor, con.Wordtext, con.Width, con.Height, con.Location, con.Font, con._wingfonttext, con._wingfontname, con.Color, con.Borderwidth, con.Dashstyle, con.color1, con.color2, con.transparency, con.rotate, con.hatchstyle, con.Hatch, con.gradientrotate, con.forcolor1, con.forcolor2, con.backcolor1, con.backcolor2, con.forangle, con.backangle, con.RotationAngle1, con.Text1, con.textfont, con.Bordercolor1, con.Borderwidth1, con.Borderstyle1, 4, con.Forcolorstyle, con.Backcolorstyle, con.Bordercheck, con.Control, con.imgpath, con.image, con.ID, con.Brightness, con.Gamma, con.Contrast, con.Hue, con.gray, con.invert, con.flipvertical, con.fliphorizontal, con.Picturebordercheck, con.baralign, con.barlblloc, con.barsource, con.bardataset, con.barencode, con.barrotate, con.enable, con.startcap, con.endcap, con.linedirection, con.linepoint1, con.linepoint2, con.linecolor, con.bardata, con.barcount, con.shadowcheck, con.shdwangle1, con.shdwangle2, con.shdwcolr, con.TextOrientation, con.toolbordercheck, con.stringalign, con.txtautochk, con.arcstartangle, con.arcsweepangle, con.toolbordercheck, con.stringalign, con.txtautochk, con.txtshrink, con.dupshdw1, con.dupshdw2, con.barchk, con.pencilshape, con.duptxtfont, con.barsize, con.identification, con.TabIndex));
                                            }
                                            else
                                            {
                                                // Any frmval other than 1 or 4 is recorded with code
                                                // 2. Example: a snapshot with frmval 3 is restored
                                                // and then stored in undotemp with 2.
                                                undotemp.Add1(new Classinputstore(con.BackgroundImage, con.Name, con.BackColor, con.Wordtext, con.Width, con.Height, con.Location, con.Font, con._wingfonttext, con._wingfontname, con.Color, con.Borderwidth, con.Dashstyle, con.color1, con.color2, con.transparency, con.rotate, con.hatchstyle, con.Hatch, con.gradientrotate, con.forcolor1, con.forcolor2, con.backcolor1, con.backcolor2, con.forangle, con.backangle, con.RotationAngle1, con.Text1, con.textfont, con.Bordercolor1, con.Borderwidth1, con.Borderstyle1, 2, con.Forcolorstyle, con.Backcolorstyle, con.Bordercheck, con.Control, con.imgpath, con.image, con.ID, con.Brightness, con.Gamma, con.Contrast, con.Hue, con.gray, con.invert, con.flipvertical, con.fliphorizontal, con.Picturebordercheck, con.baralign, con.barlblloc, con.barsource, con.bardataset, con.barencode, con.barrotate, con.enable, con.startcap, con.endcap, con.linedirection, con.linepoint1, con.linepoint2, con.linecolor, con.bardata, con.barcount, con.shadowcheck, con.shdwangle1, con.shdwangle2, con.shdwcolr, con.TextOrientation, con.toolbordercheck, con.stringalign, con.txtautochk, con.arcstartangle, con.arcsweepangle, con.toolbordercheck, con.stringalign, con.txtautochk, con.txtshrink, con.dupshdw1, con.dupshdw2, con.barchk, con.pencilshape, con.duptxtfont, con.barsize, con.identification, con.TabIndex));
                                            }
                                            // Show and BringToFront make the restored element
                                            // visible and put it at the top of the page's z-order,
                                            // above the children already there.
                                            con.Show();
                                            con.BringToFront();
                                            // The snapshot is dropped only after the element has
                                            // been added and recorded. The next call then reads
                                            // the new last entry of temp.
                                            Child1.child.temp.RemoveAt(i);
                                            // Parent is Child1.child because of the Add above.
                                            // Invalidating it repaints the whole page with the
                                            // restored element.
                                            con.Parent.Invalidate();
                                            // Leaves the foreach right after the page's Controls
                                            // collection changed, so the enumeration does not
                                            // continue. The break after the foreach then ends the
                                            // for loop.
                                            break;
                                        }
                                        else if (Child1.child.temp[i].frmval != 4 && con.ID == ctemp.ID)
                                        {
                                            // Removes the current child with the same ID before
                                            // the rebuilt one is added, so the page holds one
                                            // element for that ID, in its earlier state. Example:
                                            // a snapshot with Id 7 replaces child 7, and children
                                            // 3 and 5 stay as they were.
                                            Child1.child.Controls.Remove(ctemp);
                                            // The redo controls are enabled only once a matching
                                            // child has been found and taken off the page.
                                            Redo.Enabled = true;
                                            re.Enabled = true;
                                            // The guard leaves PickBox alone when it holds
                                            // nothing. Otherwise the frame is cleared while the
                                            // matched child is already off the page.
                                            if (PickBox.picbox.m_control != null)
                                            {
                                                PickBox.picbox.Remove();
                                            }
                                            //new parameter add for oops
                                            // hide toolbox when move control
                                            con.toolbordercheck = Child1.child.temp[i].toolbordrchk;
                                            // text alingnment to restore
                                            con.stringalign = Child1.child.temp[i].stringalign;
                                            // text autochk wrap
                                            con.txtautochk = Child1.child.temp[i].wrap;
                                            // From here the replacement is filled in with the same
                                            // field mapping as the frmval 4 branch. The difference
                                            // is only that the old child was removed first.
                                            con.txtshrink = Child1.child.temp[i].shrink;
                                            // extrude shdwcnt
                                            con.dupshdw1 = Child1.child.temp[i].dupshdwangle1;
                                            con.dupshdw2 = Child1.child.temp[i].dupshdwangle2;
                                            // barcode align
                                            con.barchk = Child1.child.temp[i].barcodechk;
                                            // pnci draw restore
                                            con.pencilshape = Child1.child.temp[i].pencilshapes;
                                            // duplicate label text restore
                                            con.duptxtfont = Child1.child.temp[i].duptxtfont;
                                            // end
                                            con.Name = Child1.child.temp[i].Name;
                                            // The replacement takes the snapshot's background
                                            // image, so a background change made since the
                                            // snapshot is undone along with everything else.
                                            con.BackgroundImage = Child1.child.temp[i].ControlImage;
                                            con.image = Child1.child.temp[i].Image;
                                            con.imgpath = Child1.child.temp[i].Imagepath;
                                            // Restoring Width and Height here reverses a resize
                                            // made since the snapshot. Example: a snapshot of 120
                                            // by 40 brings a child stretched to 200 by 40 back to
                                            // 120 by 40.
                                            con.Width = Child1.child.temp[i].Width;
                                            con.Height = Child1.child.temp[i].Height;
                                            // Restoring Loc reverses a move. The replacement
                                            // appears where the snapshot recorded it, not where
                                            // the removed child was.
                                            con.Location = Child1.child.temp[i].Loc;
                                            // The ID written here equals the removed child's ID,
                                            // because the match at the else-if required them to be
                                            // equal.
                                            con.ID = Child1.child.temp[i].Id;
                                            con._wordtext = Child1.child.temp[i].WordText;
                                            con.Color = Child1.child.temp[i].Color;
                                            con.color1 = Child1.child.temp[i].tbcolor1;
                                            con.color2 = Child1.child.temp[i].tbcolor2;
                                            con.Borderwidth = Child1.child.temp[i].borwidth;
                                            con.Dashstyle = Child1.child.temp[i].borstyle;
                                            con.Hatch = Child1.child.temp[i].hatch;
                                            // to set rotateangle
                                            con.rotate = Child1.child.temp[i].trotateangle;
                                            con.transparency = Child1.child.temp[i].transparency;
                                            con.hatchstyle = Child1.child.temp[i].hatchstyle;
                                            con.gradientrotate = Child1.child.temp[i].grayangle;
                                            con.Control = Child1.child.temp[i].controlstatus;
                                            // back style
                                            con.backangle = Child1.child.temp[i].bangle;
                                            con.backcolor1 = Child1.child.temp[i].bcolor1;
                                            con.backcolor2 = Child1.child.temp[i].bcolor2;
                                            // Border flag first, then the barcode-free border
                                            // colour test below. The order matters because the
                                            // test reads con.Bordercheck.
                                            con.Bordercheck = Child1.child.temp[i].bordercheck;
                                            //....new tbbordr check ...//
                                            con.toolbordercheck = Child1.child.temp[i].ctrlbordrchk;
                                            // With the flag off, a stored border colour is
                                            // discarded in favour of Transparent. With it on, the
                                            // stored colour is used as is.
                                            if (con.Bordercheck)
                                            {
                                                con.Bordercolor1 = Child1.child.temp[i].bordercolor;
                                            }
                                            else
                                            {
                                                con.Bordercolor1 = Color.Transparent;
                                            }
                                            // identification is carried over from the snapshot, so
                                            // the replacement is recorded with the same
                                            // identification as its snapshot.
                                            con.identification = Child1.child.temp[i].identification;

                                            con.Borderwidth1 = Child1.child.temp[i].borderwidth;
                                            con.Borderstyle1 = Child1.child.temp[i].borderstyle;
                                            //fore style
                                            con.forangle = Child1.child.temp[i].fangle;
                                            con.forcolor1 = Child1.child.temp[i].fcolor1;
                                            con.forcolor2 = Child1.child.temp[i].fcolor2;
                                            con.textfont = Child1.child.temp[i].font;
                                            // Text1 restores the element's text, so a text edit
                                            // made since the snapshot is reversed by this branch.
                                            con.Text1 = Child1.child.temp[i].text;
                                            con.RotationAngle1 = Child1.child.temp[i].rotateangle;
                                            con.Forcolorstyle = Child1.child.temp[i].Forstyle;
                                            con.Backcolorstyle = Child1.child.temp[i].Backstyle;
                                            con.Wingfonttext = Child1.child.temp[i].fonttext;
                                            con.Wingfontname = Child1.child.temp[i].fonttype;
                                            // The line properties are copied even when the element
                                            // is not a line. The new snapshot below records them
                                            // either way.
                                            con.linecolor = Child1.child.temp[i].linecolor;
                                            con.startcap = Child1.child.temp[i].startcap;
                                            con.endcap = Child1.child.temp[i].endcap;
                                            con.linedirection = Child1.child.temp[i].linedir;
                                            con.linepoint1 = Child1.child.temp[i].linepoint1;
                                            con.linepoint2 = Child1.child.temp[i].linepoint2;
                                            //new shadow setting
                                            // hide toolbox when move control
                                            con.toolbordercheck = Child1.child.temp[i].ctrlbordrchk;
                                            // text alingnment to restore
                                            con.stringalign = Child1.child.temp[i].textalign;
                                            // text autochk wrap
                                            con.txtautochk = Child1.child.temp[i].textautochk;
                                            // shadow setting
                                            con.shadowcheck = Child1.child.temp[i].shdwcheck;
                                            con.shdwangle1 = Child1.child.temp[i].shdwangle1;
                                            con.shdwangle2 = Child1.child.temp[i].shdwangle2;
                                            // The shadow angles overwrite the extrude values set
                                            // near the top of this branch, as in the frmval 4
                                            // branch.
                                            con.dupshdw1 = Child1.child.temp[i].shdwangle1;
                                            con.dupshdw2 = Child1.child.temp[i].shdwangle2;
                                            con.shdwcolr = Child1.child.temp[i].shdwclr;
                                            //arc stye
                                            con.arcstartangle = Child1.child.temp[i].arcstartangle;
                                            // The arc sweep is restored next to the arc start.
                                            // Neither is checked against a range.
                                            con.arcsweepangle = Child1.child.temp[i].arcsweepangle;
                                            //end
                                            //barcode property
                                            con.baralign = Child1.child.temp[i].baralign;
                                            con.barlblloc = Child1.child.temp[i].barlblloc;
                                            con.barsource = Child1.child.temp[i].barsource;
                                            con.bardataset = Child1.child.temp[i].bardataset;
                                            con.barencode = Child1.child.temp[i].barencode;
                                            con.barrotate = Child1.child.temp[i].barrotate;
                                            //grap data base table
                                            con.bardata = Child1.child.temp[i].bartable;
                                            //enable/disable
                                            con.enable = Child1.child.temp[i].Enable;

                                            // Adding after the Remove above puts the replacement
                                            // at the end of the page's Controls collection.
                                            // BringToFront below then moves it to the top of the
                                            // z-order.
                                            Child1.child.Controls.Add(con);
                                            // The replacement is registered with PickBox only
                                            // after it has a parent. The removed child is not
                                            // passed to PickBox here.
                                            PickBox.picbox.WireControl(con);
                                            // Handler hookup uses the same rules as the frmval 4
                                            // branch, except that the sign check comes before the
                                            // barcode check. Each test is independent, so the
                                            // order changes nothing.
                                            con.MouseClick += new MouseEventHandler(Child1.child.click);
                                            if (con == UserControl_picbox.picbox)
                                            {
                                                con.MouseClick += new MouseEventHandler(Child1.child.click);
                                            }
                                            if (con == TextLabel.txtlbl)
                                            {
                                                con.MouseClick += new MouseEventHandler(Child1.child.click);
                                            }
                                            if (con == line.linecon)
                                            {
                                                con.MouseClick += new MouseEventHandler(Child1.child.click);
                                            }
                                            // The sign handler is chosen by the Name restored from
                                            // the snapshot, so a renamed element gets the handler
                                            // that fits its recorded Name.
                                            if (con.Name == "sign")
                                            {
                                                con.MouseDoubleClick += new MouseEventHandler(Child1.child.signature_click);
                                            }
                                            if (con == barcode.bar)
                                            {
                                                con.DoubleClick += new EventHandler(Child1.child.img_click);
                                            }
                                            // Name-based catch-all for elements outside the five
                                            // special names. It adds click on top of the
                                            // unconditional hookup above.
                                            if (con.Name != "UserControl_picbox" && con.Name != "TextLabel" && con.Name != "line" && con.Name != "barcode" && con.Name != "sign")
                                            {
                                                con.MouseClick += new MouseEventHandler(Child1.child.click);
                                            }
                                            //Sert the value of the clicked item. 
                                            if (Child1.child.temp[i].frmval == 1)
                                            {
                                                // A replacement restored from a frmval 1 snapshot
                                                // becomes enteredcontrol. The next undo on this page
                                                // then removes it rather than reading temp.
                                                enteredcontrol = con;
                                                // The replacement is recorded into undotemp with
                                                // code 1, together with every property read from con
                                                // at this point, including those not restored from
                                                // temp.
                                                undotemp.Add1(new Classinputstore(con.BackgroundImage, con.Name, con.BackColor, con.Wordtext, con.Width, con.Height, con.Location, con.Font, con._wingfonttext, con._wingfontname, con.Color, con.Borderwidth, con.Dashstyle, con.color1, con.color2, con.transparency, con.rotate, con.hatchstyle, con.Hatch, con.gradientrotate, con.forcolor1, con.forcolor2, con.backcolor1, con.backcolor2, con.forangle, con.backangle, con.RotationAngle1, con.Text1, con.textfont, con.Bordercolor1, con.Borderwidth1, con.Borderstyle1, 1, con.Forcolorstyle, con.Backcolorstyle, con.Bordercheck, con.Control, con.imgpath, con.image, con.ID, con.Brightness, con.Gamma, con.Contrast, con.Hue, con.gray, con.invert, con.flipvertical, con.fliphorizontal, con.Picturebordercheck, con.baralign, con.barlblloc, con.barsource, con.bardataset, con.barencode, con.barrotate, con.enable, con.startcap, con.endcap, con.linedirection, con.linepoint1, con.linepoint2, con.linecolor, con.bardata, con.barcount, con.shadowcheck, con.shdwangle1, con.shdwangle2, con.shdwcolr, con.TextOrientation, con.toolbordercheck, con.stringalign, con.txtautochk, con.arcstartangle, con.arcsweepangle, con.toolbordercheck, con.stringalign, con.txtautochk, con.txtshrink, con.dupshdw1, con.dupshdw2, con.barchk, con.pencilshape, con.duptxtfont, con.barsize, con.identification, con.TabIndex));
                                            }
                                            else if (Child1.child.temp[i].frmval == 4)
                                            {
                                                // Code 4 is passed through unchanged when the
                                                // snapshot carried 4.
                                                undotemp.Add1(new Classinputstore(con.BackgroundImage, con.Name, con.BackColor, con.Wordtext, con.Width, con.Height, con.Location, con.Font, con._wingfonttext, con._wingfontname, con.Color, con.Borderwidth, con.Dashstyle, con.color1, con.color2, con.transparency, con.rotate, con.hatchstyle, con.Hatch, con.gradientrotate, con.forcolor1, con.forcolor2, con.backcolor1, con.backcolor2, con.forangle, con.backangle, con.RotationAngle1, con.Text1, con.textfont, con.Bordercolor1, con.Borderwidth1, con.Borderstyle1, 4, con.Forcolorstyle, con.Backcolorstyle, con.Bordercheck, con.Control, con.imgpath, con.image, con.ID, con.Brightness, con.Gamma, con.Contrast, con.Hue, con.gray, con.invert, con.flipvertical, con.fliphorizontal, con.Picturebordercheck, con.baralign, con.barlblloc, con.barsource, con.bardataset, con.barencode, con.barrotate, con.enable, con.startcap, con.endcap, con.linedirection, con.linepoint1, con.linepoint2, con.linecolor, con.bardata, con.barcount, con.shadowcheck, con.shdwangle1, con.shdwangle2, con.shdwcolr, con.TextOrientation, con.toolbordercheck, con.stringalign, con.txtautochk, con.arcstartangle, con.arcsweepangle, con.toolbordercheck, con.stringalign, con.txtautochk, con.txtshrink, con.dupshdw1, con.dupshdw2, con.barchk, con.pencilshape, con.duptxtfont, con.barsize, con.identification, con.TabIndex));
                                            }
                                            else
                                            {
                                                // Other frmval values are stored with code 2 in
                                                // undotemp, whatever value the snapshot had.
                                                undotemp.Add1(new Classinputstore(con.BackgroundImage, con.Name, con.BackColor, con.Wordtext, con.Width, con.Height, con.Location, con.Font, con._wingfonttext, con._wingfontname, con.Color, con.Borderwidth, con.Dashstyle, con.color1, con.color2, con.transparency, con.rotate, con.hatchstyle, con.Hatch, con.gradientrotate, con.forcolor1, con.forcolor2, con.backcolor1, con.backcolor2, con.forangle, con.backangle, con.RotationAngle1, con.Text1, con.textfont, con.Bordercolor1, con.Borderwidth1, con.Borderstyle1, 2, con.Forcolorstyle, con.Backcolorstyle, con.Bordercheck, con.Control, con.imgpath, con.image, con.ID, con.Brightness, con.Gamma, con.Contrast, con.Hue, con.gray, con.invert, con.flipvertical, con.fliphorizontal, con.Picturebordercheck, con.baralign, con.barlblloc, con.barsource, con.bardataset, con.barencode, con.barrotate, con.enable, con.startcap, con.endcap, con.linedirection, con.linepoint1, con.linepoint2, con.linecolor, con.bardata, con.barcount, con.shadowcheck, con.shdwangle1, con.shdwangle2, con.shdwcolr, con.TextOrientation, con.toolbordercheck, con.stringalign, con.txtautochk, con.arcstartangle, con.arcsweepangle, con.toolbordercheck, con.stringalign, con.txtautochk, con.txtshrink, con.dupshdw1, con.dupshdw2, con.barchk, con.pencilshape, con.duptxtfont, con.barsize, con.identification, con.TabIndex));
                                            }
                                            // The replacement is shown and raised above every
                                            // other child of Child1.child.
                                            con.Show();
                                            con.BringToFront();
                                            // Removes the consumed snapshot at index i, which is
                                            // the last entry, so the list shrinks by one from its
                                            // end.
                                            Child1.child.temp.RemoveAt(i);
                                            // con.Parent is Child1.child here, so the whole page
                                            // is repainted with the replacement in place of the
                                            // removed child.
                                            con.Parent.Invalidate();
                                            // Stops the foreach as soon as the page's children
                                            // have changed. Control then reaches the break just
                                            // after the loop.
                                            break;
                                        }
                                    }
                                    // Reached after the foreach, whether or not a child matched,
                                    // and ends the for loop. When frmval is not 4 and no child has
                                    // the snapshot's Id, nothing changes: the snapshot stays in
                                    // temp and con is never attached. Example: a last snapshot
                                    // with Id 9 on a page whose children have IDs 3 and 5 leaves
                                    // the page as it is.
                                    break;
                                }
                                else
                                {
                                    // Empty page: no ID to match, so the snapshot is added
                                    // whatever its frmval. PickBox is not cleared in this branch,
                                    // only at the start of the call.
                                    Redo.Enabled = true;
                                    re.Enabled = true;
                                    //new parameter add for oops
                                    // hide toolbox when move control
                                    con.toolbordercheck = Child1.child.temp[i].toolbordrchk;
                                    // text alingnment to restore
                                    con.stringalign = Child1.child.temp[i].stringalign;
                                    // text autochk wrap
                                    con.txtautochk = Child1.child.temp[i].wrap;
                                    // Same field mapping as the other two branches. Shrink is set
                                    // once, while wrap, alignment and toolbar flag are overwritten
                                    // later in the block.
                                    con.txtshrink = Child1.child.temp[i].shrink;
                                    // extrude shdwcnt
                                    con.dupshdw1 = Child1.child.temp[i].dupshdwangle1;
                                    con.dupshdw2 = Child1.child.temp[i].dupshdwangle2;
                                    // barcode align
                                    con.barchk = Child1.child.temp[i].barcodechk;
                                    // pnci draw restore
                                    con.pencilshape = Child1.child.temp[i].pencilshapes;
                                    // duplicate label text restore
                                    con.duptxtfont = Child1.child.temp[i].duptxtfont;
                                    // end
                                    con.Name = Child1.child.temp[i].Name;
                                    // The background image from ControlImage is what the page will
                                    // draw for this element once it is added below.
                                    con.BackgroundImage = Child1.child.temp[i].ControlImage;
                                    con.image = Child1.child.temp[i].Image;
                                    con.imgpath = Child1.child.temp[i].Imagepath;
                                    con.Width = Child1.child.temp[i].Width;
                                    con.Height = Child1.child.temp[i].Height;
                                    // The element goes back to its recorded location on the
                                    // otherwise empty page.
                                    con.Location = Child1.child.temp[i].Loc;
                                    // The snapshot's Id is kept, so later snapshots with this Id
                                    // can match this element once it is on the page.
                                    con.ID = Child1.child.temp[i].Id;
                                    con._wordtext = Child1.child.temp[i].WordText;
                                    con.Color = Child1.child.temp[i].Color;
                                    con.color1 = Child1.child.temp[i].tbcolor1;
                                    con.color2 = Child1.child.temp[i].tbcolor2;
                                    con.Borderwidth = Child1.child.temp[i].borwidth;
                                    con.Dashstyle = Child1.child.temp[i].borstyle;
                                    con.Hatch = Child1.child.temp[i].hatch;
                                    // to set rotateangle
                                    con.rotate = Child1.child.temp[i].trotateangle;
                                    con.transparency = Child1.child.temp[i].transparency;
                                    con.hatchstyle = Child1.child.temp[i].hatchstyle;
                                    con.gradientrotate = Child1.child.temp[i].grayangle;
                                    con.Control = Child1.child.temp[i].controlstatus;
                                    // back style
                                    con.backangle = Child1.child.temp[i].bangle;
                                    con.backcolor1 = Child1.child.temp[i].bcolor1;
                                    con.backcolor2 = Child1.child.temp[i].bcolor2;
                                    // Border flag before the colour test, so the test sees the
                                    // restored value.
                                    con.Bordercheck = Child1.child.temp[i].bordercheck;
                                    //....new tbbordr check ...//
                                    con.toolbordercheck = Child1.child.temp[i].ctrlbordrchk;
                                    // Off flag means Transparent is used and the stored border
                                    // colour is dropped. Example: bordercheck false with any
                                    // stored colour gives Transparent.
                                    if (con.Bordercheck)
                                    {
                                        con.Bordercolor1 = Child1.child.temp[i].bordercolor;
                                    }
                                    else
                                    {
                                        con.Bordercolor1 = Color.Transparent;
                                    }
                                    // identification is restored on the empty-page path as well,
                                    // so all three restoring paths record it the same way.
                                    con.identification = Child1.child.temp[i].identification;

                                    con.Borderwidth1 = Child1.child.temp[i].borderwidth;
                                    con.Borderstyle1 = Child1.child.temp[i].borderstyle;
                                    //fore style
                                    con.forangle = Child1.child.temp[i].fangle;
                                    con.forcolor1 = Child1.child.temp[i].fcolor1;
                                    con.forcolor2 = Child1.child.temp[i].fcolor2;
                                    con.textfont = Child1.child.temp[i].font;
                                    // Text1 restores the element's text exactly as stored. An
                                    // empty stored text stays empty.
                                    con.Text1 = Child1.child.temp[i].text;
                                    con.RotationAngle1 = Child1.child.temp[i].rotateangle;
                                    con.Forcolorstyle = Child1.child.temp[i].Forstyle;
                                    con.Backcolorstyle = Child1.child.temp[i].Backstyle;
                                    con.Wingfonttext = Child1.child.temp[i].fonttext;
                                    con.Wingfontname = Child1.child.temp[i].fonttype;
                                    // linecolor begins the line group: colour, both caps,
                                    // direction and both endpoints.
                                    con.linecolor = Child1.child.temp[i].linecolor;
                                    con.startcap = Child1.child.temp[i].startcap;
                                    con.endcap = Child1.child.temp[i].endcap;
                                    con.linedirection = Child1.child.temp[i].linedir;
                                    con.linepoint1 = Child1.child.temp[i].linepoint1;
                                    con.linepoint2 = Child1.child.temp[i].linepoint2;
                                    //new shadow setting
                                    // hide toolbox when move control
                                    con.toolbordercheck = Child1.child.temp[i].ctrlbordrchk;
                                    // text alingnment to restore
                                    con.stringalign = Child1.child.temp[i].textalign;
                                    // text autochk wrap
                                    con.txtautochk = Child1.child.temp[i].textautochk;
                                    // shadow setting
                                    con.shadowcheck = Child1.child.temp[i].shdwcheck;
                                    // shdwangle1 and shdwangle2 also end up in dupshdw1 and
                                    // dupshdw2 a few lines below, replacing the extrude angles.
                                    con.shdwangle1 = Child1.child.temp[i].shdwangle1;
                                    con.shdwangle2 = Child1.child.temp[i].shdwangle2;
                                    con.dupshdw1 = Child1.child.temp[i].shdwangle1;
                                    con.dupshdw2 = Child1.child.temp[i].shdwangle2;
                                    con.shdwcolr = Child1.child.temp[i].shdwclr;
                                    //arc stye
                                    con.arcstartangle = Child1.child.temp[i].arcstartangle;
                                    // The arc pair is restored here on the empty-page path too.
                                    con.arcsweepangle = Child1.child.temp[i].arcsweepangle;
                                    //end
                                    //barcode property
                                    con.baralign = Child1.child.temp[i].baralign;
                                    // Barcode label location, source, dataset, encoding and
                                    // rotation follow one by one from the snapshot.
                                    con.barlblloc = Child1.child.temp[i].barlblloc;
                                    con.barsource = Child1.child.temp[i].barsource;
                                    con.bardataset = Child1.child.temp[i].bardataset;
                                    con.barencode = Child1.child.temp[i].barencode;
                                    con.barrotate = Child1.child.temp[i].barrotate;
                                    //grap data base table
                                    con.bardata = Child1.child.temp[i].bartable;
                                    //enable/disable
                                    con.enable = Child1.child.temp[i].Enable;
                                    // Adds the element as the first child of an empty page. From
                                    // the next call on, this page takes the ID-matching path
                                    // instead of this one.
                                    Child1.child.Controls.Add(con);
                                    // PickBox wiring comes after the element has a parent, the
                                    // same order as the other two branches.
                                    PickBox.picbox.WireControl(con);
                                    // The unconditional click hookup, followed by the reference
                                    // and Name checks, applies here just as on a non-empty page.
                                    con.MouseClick += new MouseEventHandler(Child1.child.click);
                                    if (con == UserControl_picbox.picbox)
                                    {
                                        con.MouseClick += new MouseEventHandler(Child1.child.click);
                                    }
                                    if (con == TextLabel.txtlbl)
                                    {
                                        con.MouseClick += new MouseEventHandler(Child1.child.click);
                                    }
                                    if (con == line.linecon)
                                    {
                                        con.MouseClick += new MouseEventHandler(Child1.child.click);
                                    }
                                    // The signature double-click handler goes only to elements
                                    // whose restored Name is exactly "sign".
                                    if (con.Name == "sign")
                                    {
                                        con.MouseDoubleClick += new MouseEventHandler(Child1.child.signature_click);
                                    }
                                    // DoubleClick with img_click is attached only when con is the
                                    // same object as barcode.bar.
                                    if (con == barcode.bar)
                                    {
                                        con.DoubleClick += new EventHandler(Child1.child.img_click);
                                    }
                                    // The catch-all Name test adds click for any element whose
                                    // Name is outside the five special values.
                                    if (con.Name != "UserControl_picbox" && con.Name != "TextLabel" && con.Name != "line" && con.Name != "barcode" && con.Name != "sign")
                                    {
                                        con.MouseClick += new MouseEventHandler(Child1.child.click);
                                    }
                                    //Sert the value of the clicked item. 
                                    if (Child1.child.temp[i].frmval == 1)
                                    {
                                        // Marks the element for removal on the next undo of this
                                        // page when its snapshot had frmval 1.
                                        enteredcontrol = con;
                                        // Records the element in undotemp with code 1, reading
                                        // every listed property from con as it now stands.
                                        undotemp.Add1(new Classinputstore(con.BackgroundImage, con.Name, con.BackColor, con.Wordtext, con.Width, con.Height, con.Location, con.Font, con._wingfonttext, con._wingfontname, con.Color, con.Borderwidth, con.Dashstyle, con.color1, con.color2, con.transparency, con.rotate, con.hatchstyle, con.Hatch, con.gradientrotate, con.forcolor1, con.forcolor2, con.backcolor1, con.backcolor2, con.forangle, con.backangle, con.RotationAngle1, con.Text1, con.textfont, con.Bordercolor1, con.Borderwidth1, con.Borderstyle1, 1, con.Forcolorstyle, con.Backcolorstyle, con.Bordercheck, con.Control, con.imgpath, con.image, con.ID, con.Brightness, con.Gamma, con.Contrast, con.Hue, con.gray, con.invert, con.flipvertical, con.fliphorizontal, con.Picturebordercheck, con.baralign, con.barlblloc, con.barsource, con.bardataset, con.barencode, con.barrotate, con.enable, con.startcap, con.endcap, con.linedirection, con.linepoint1, con.linepoint2, con.linecolor, con.bardata, con.barcount, con.shadowcheck, con.shdwangle1, con.shdwangle2, con.shdwcolr, con.TextOrientation, con.toolbordercheck, con.stringalign, con.txtautochk, con.arcstartangle, con.arcsweepangle, con.toolbordercheck, con.stringalign, con.txtautochk, con.txtshrink, con.dupshdw1, con.dupshdw2, con.barchk, con.pencilshape, con.duptxtfont, con.barsize, con.identification, con.TabIndex));
                                    }
                                    else if (Child1.child.temp[i].frmval == 4)
                                    {
                                        // The code stays 4 when the snapshot's frmval was 4.
                                        undotemp.Add1(new Classinputstore(con.BackgroundImage, con.Name, con.BackColor, con.Wordtext, con.Width, con.Height, con.Location, con.Font, con._wingfonttext, con._wingfontname, con.Color, con.Borderwidth, con.Dashstyle, con.color1, con.color2, con.transparency, con.rotate, con.hatchstyle, con.Hatch, con.gradientrotate, con.forcolor1, con.forcolor2, con.backcolor1, con.backcolor2, con.forangle, con.backangle, con.RotationAngle1, con.Text1, con.textfont, con.Bordercolor1, con.Borderwidth1, con.Borderstyle1, 4, con.Forcolorstyle, con.Backcolorstyle, con.Bordercheck, con.Control, con.imgpath, con.image, con.ID, con.Brightness, con.Gamma, con.Contrast, con.Hue, con.gray, con.invert, con.flipvertical, con.fliphorizontal, con.Picturebordercheck, con.baralign, con.barlblloc, con.barsource, con.bardataset, con.barencode, con.barrotate, con.enable, con.startcap, con.endcap, con.linedirection, con.linepoint1, con.linepoint2, con.linecolor, con.bardata, con.barcount, con.shadowcheck, con.shdwangle1, con.shdwangle2, con.shdwcolr, con.TextOrientation, con.toolbordercheck, con.stringalign, con.txtautochk, con.arcstartangle, con.arcsweepangle, con.toolbordercheck, con.stringalign, con.txtautochk, con.txtshrink, con.dupshdw1, con.dupshdw2, con.barchk, con.pencilshape, con.duptxtfont, con.barsize, con.identification, con.TabIndex));
                                    }
                                    else
                                    {
                                        // Every other frmval is written as code 2.
                                        undotemp.Add1(new Classinputstore(con.BackgroundImage, con.Name, con.BackColor, con.Wordtext, con.Width, con.Height, con.Location, con.Font, con._wingfonttext, con._wingfontname, con.Color, con.Borderwidth, con.Dashstyle, con.color1, con.color2, con.transparency, con.rotate, con.hatchstyle, con.Hatch, con.gradientrotate, con.forcolor1, con.forcolor2, con.backcolor1, con.backcolor2, con.forangle, con.backangle, con.RotationAngle1, con.Text1, con.textfont, con.Bordercolor1, con.Borderwidth1, con.Borderstyle1, 2, con.Forcolorstyle, con.Backcolorstyle, con.Bordercheck, con.Control, con.imgpath, con.image, con.ID, con.Brightness, con.Gamma, con.Contrast, con.Hue, con.gray, con.invert, con.flipvertical, con.fliphorizontal, con.Picturebordercheck, con.baralign, con.barlblloc, con.barsource, con.bardataset, con.barencode, con.barrotate, con.enable, con.startcap, con.endcap, con.linedirection, con.linepoint1, con.linepoint2, con.linecolor, con.bardata, con.barcount, con.shadowcheck, con.shdwangle1, con.shdwangle2, con.shdwcolr, con.TextOrientation, con.toolbordercheck, con.stringalign, con.txtautochk, con.arcstartangle, con.arcsweepangle, con.toolbordercheck, con.stringalign, con.txtautochk, con.txtshrink, con.dupshdw1, con.dupshdw2, con.barchk, con.pencilshape, con.duptxtfont, con.barsize, con.identification, con.TabIndex));
                                    }
                                    // Shows the element and brings it to the front, though it is
                                    // the only child of the page at this point.
                                    con.Show();
                                    con.BringToFront();
                                    // The consumed snapshot is taken off the end of temp, after it
                                    // has been recorded in undotemp.
                                    Child1.child.temp.RemoveAt(i);
                                    // Repaints Child1.child through the element's new parent.
                                    con.Parent.Invalidate();
                                    // Ends the for loop after this single restore, so one call
                                    // consumes at most one snapshot on this page.
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // Removes the element marked by a frmval 1 restore. temp is not read
                            // on this path, so no snapshot is consumed.
                            Child1.child.Controls.Remove(enteredcontrol);
                            // Clearing the marker sends the next undo on this page back to the
                            // temp list.
                            enteredcontrol = null;
                            // Only this branch turns undo off. If no snapshots remain, un and undo
                            // are disabled. Example: with temp at 0 after the marked element is
                            // removed, both are turned off; with 2 left, they stay as they were.
                            if (Child1.child.temp.Count == 0)
                            {
                                // The restoring branches never touch un or undo, even when they
                                // consume the last snapshot. Only this removal path disables them.
                                un.Enabled = false;
                                undo.Enabled = false;
                                // PickBox is cleared only in the empty-list case and only when it
                                // holds a control.
                                if (PickBox.picbox.m_control != null)
                                {
                                    PickBox.picbox.Remove();
                                }
                            }
                            // Repaints the page after the marked element has been taken off.
                            Child1.child.Invalidate();
                        }
                    }

                    // child 2
                    if (panel1.Controls.Contains(Child2.child2))
                    {
                        // Page two follows the same steps as the first page, but with temp1,
                        // undotemp1 and enteredcontrol1, so its history never mixes with the other
                        // pages' history.
                        Child2.child2.selectcontrol = null;
                        // Non-null enteredcontrol1 still on Child2.child2 takes priority: temp1 is
                        // not read, and the else branch only removes that element from it.
                        if (enteredcontrol1 == null || enteredcontrol1.Parent != Child2.child2)
                        {
                            // Reads temp1 from its last entry. Each path breaks after the first
                            // pass, so one call handles only the newest page-two snapshot. An
                            // empty temp1 leaves Child2.child2 unchanged.
                            for (int i = Child2.child2.temp1.Count - 1; i >= 0; i--)
                            {
                                // Built from the temp1 snapshot's Name, font text, font name and
                                // word text. It is discarded if no branch below adds it to the
                                // page.
                                UserControl2 con = ControlFactory.CreateControltemp(Child2.child2.temp1[i].Name, Child2.child2.temp1[i].fonttext, Child2.child2.temp1[i].fonttype, Child2.child2.temp1[i].WordText);
                                // A page with children takes the ID-matching path. An empty
                                // Child2.child2 gets the rebuilt element added directly.
                                if (Child2.child2.Controls.Count != 0)
                                {
                                    // Each child is cast to UserControl2 by the foreach. A child
                                    // of another type raises InvalidCastException, which the catch
                                    // at the bottom reports.
                                    foreach (UserControl2 ctemp in Child2.child2.Controls)
                                    {
                                        // The temp1 snapshot's Id is set on con before the checks,
                                        // so the else-if compares it with ctemp's ID.
                                        con.ID = Child2.child2.temp1[i].Id;
                                        // A frmval 4 snapshot on page two is added back on the
                                        // first pass, without any child being removed. Example:
                                        // three children plus a frmval 4 snapshot gives four
                                        // children.
                                        if (Child2.child2.temp1[i].frmval == 4)
                                        {
                                            // Page two's restores also switch on the shared Redo
                                            // and re controls.
                                            Redo.Enabled = true;
                                            re.Enabled = true;
                                            // The PickBox frame is cleared before Child2.child2
                                            // gains a child, but only when PickBox holds
                                            // something.
                                            if (PickBox.picbox.m_control != null)
                                            {
                                                PickBox.picbox.Remove();
                                            }

                                            //new parameter add for oops
                                            // hide toolbox when move control
                                            con.toolbordercheck = Child2.child2.temp1[i].toolbordrchk;
                                            // text alingnment to restore
                                            con.stringalign = Child2.child2.temp1[i].stringalign;
                                            // text autochk wrap
                                            con.txtautochk = Child2.child2.temp1[i].wrap;
                                            // Shrink is set once. The wrap, alignment and toolbar
                                            // values set just before are replaced further down by
                                            // textautochk, textalign and ctrlbordrchk.
                                            con.txtshrink = Child2.child2.temp1[i].shrink;
                                            // extrude shdwcnt
                                            con.dupshdw1 = Child2.child2.temp1[i].dupshdwangle1;
                                            // Temporary values for dupshdw1 and dupshdw2. The
                                            // shadow block below writes shdwangle1 and shdwangle2
                                            // over them.
                                            con.dupshdw2 = Child2.child2.temp1[i].dupshdwangle2;
                                            // barcode align
                                            con.barchk = Child2.child2.temp1[i].barcodechk;
                                            // pnci draw restore
                                            con.pencilshape = Child2.child2.temp1[i].pencilshapes;
                                            // duplicate label text restore
                                            con.duptxtfont = Child2.child2.temp1[i].duptxtfont;
                                            // end
                                            con.Name = Child2.child2.temp1[i].Name;
                                            // The background image for the page-two element comes
                                            // from the snapshot's ControlImage field.
                                            con.BackgroundImage = Child2.child2.temp1[i].ControlImage;
                                            con.image = Child2.child2.temp1[i].Image;
                                            con.imgpath = Child2.child2.temp1[i].Imagepath;
                                            // Size and position from the temp1 snapshot are in
                                            // Child2.child2 coordinates, the page the element is
                                            // added to.
                                            con.Width = Child2.child2.temp1[i].Width;
                                            con.Height = Child2.child2.temp1[i].Height;
                                            con.Location = Child2.child2.temp1[i].Loc;
                                            // con.ID is set a second time with the same Id, which
                                            // keeps the element matchable by later page-two
                                            // snapshots.
                                            con.ID = Child2.child2.temp1[i].Id;
                                            con._wordtext = Child2.child2.temp1[i].WordText;
                                            con.Color = Child2.child2.temp1[i].Color;
                                            con.color1 = Child2.child2.temp1[i].tbcolor1;
                                            con.color2 = Child2.child2.temp1[i].tbcolor2;
                                            // First border pair. The second pair, Borderwidth1 and
                                            // Borderstyle1, is restored further down.
                                            con.Borderwidth = Child2.child2.temp1[i].borwidth;
                                            con.Dashstyle = Child2.child2.temp1[i].borstyle;
                                            con.Hatch = Child2.child2.temp1[i].hatch;
                                            // to set rotateangle
                                            con.rotate = Child2.child2.temp1[i].trotateangle;
                                            con.transparency = Child2.child2.temp1[i].transparency;
                                            con.hatchstyle = Child2.child2.temp1[i].hatchstyle;
                                            con.gradientrotate = Child2.child2.temp1[i].grayangle;
                                            // controlstatus is written into con.Control, which the
                                            // undotemp1 record reads back.
                                            con.Control = Child2.child2.temp1[i].controlstatus;
                                            // back style
                                            con.backangle = Child2.child2.temp1[i].bangle;
                                            con.backcolor1 = Child2.child2.temp1[i].bcolor1;
                                            con.backcolor2 = Child2.child2.temp1[i].bcolor2;
                                            // The flag is restored first because the colour choice
                                            // right after reads con.Bordercheck.
                                            con.Bordercheck = Child2.child2.temp1[i].bordercheck;
                                            //....new tbbordr check ...//
                                            con.toolbordercheck = Child2.child2.temp1[i].ctrlbordrchk;
                                            // Without the border flag the element gets a
                                            // Transparent border colour, whatever colour temp1
                                            // stored.
                                            if (con.Bordercheck)
                                            {
                                                con.Bordercolor1 = Child2.child2.temp1[i].bordercolor;
                                            }
                                            else
                                            {
                                                con.Bordercolor1 = Color.Transparent;
                                            }

                                            // identification moves from the temp1 snapshot onto
                                            // the element and later into the undotemp1 record.
                                            con.identification = Child2.child2.temp1[i].identification;

                                            con.Borderwidth1 = Child2.child2.temp1[i].borderwidth;
                                            con.Borderstyle1 = Child2.child2.temp1[i].borderstyle;
                                            //fore style
                                            con.forangle = Child2.child2.temp1[i].fangle;
                                            con.forcolor1 = Child2.child2.temp1[i].fcolor1;
                                            con.forcolor2 = Child2.child2.temp1[i].fcolor2;
                                            // textfont and Text1 restore the element's text.
                                            // con.Font is left as created and recorded that way.
                                            con.textfont = Child2.child2.temp1[i].font;
                                            con.Text1 = Child2.child2.temp1[i].text;
                                            con.RotationAngle1 = Child2.child2.temp1[i].rotateangle;
                                            con.Forcolorstyle = Child2.child2.temp1[i].Forstyle;
                                            con.Backcolorstyle = Child2.child2.temp1[i].Backstyle;
                                            // Font text and font name are re-applied through the
                                            // properties after the factory has already used them.
                                            con.Wingfonttext = Child2.child2.temp1[i].fonttext;
                                            con.Wingfontname = Child2.child2.temp1[i].fonttype;
                                            con.linecolor = Child2.child2.temp1[i].linecolor;
                                            con.startcap = Child2.child2.temp1[i].startcap;
                                            con.endcap = Child2.child2.temp1[i].endcap;
                                            con.linedirection = Child2.child2.temp1[i].linedir;
                                            // Line endpoints are copied unchanged, independent of
                                            // the element's location.
                                            con.linepoint1 = Child2.child2.temp1[i].linepoint1;
                                            con.linepoint2 = Child2.child2.temp1[i].linepoint2;
                                            //new shadow setting
                                            // hide toolbox when move control
                                            con.toolbordercheck = Child2.child2.temp1[i].ctrlbordrchk;
                                            // text alingnment to restore
                                            con.stringalign = Child2.child2.temp1[i].textalign;
                                            // text autochk wrap
                                            con.txtautochk = Child2.child2.temp1[i].textautochk;
                                            // shadow setting
                                            con.shadowcheck = Child2.child2.temp1[i].shdwcheck;
                                            // The shadow angles are restored here and copied into
                                            // dupshdw1 and dupshdw2 on the next two lines.
                                            con.shdwangle1 = Child2.child2.temp1[i].shdwangle1;
                                            con.shdwangle2 = Child2.child2.temp1[i].shdwangle2;
                                            con.dupshdw1 = Child2.child2.temp1[i].shdwangle1;
                                            con.dupshdw2 = Child2.child2.temp1[i].shdwangle2;
                                            con.shdwcolr = Child2.child2.temp1[i].shdwclr;
                                            // arc style
                                            con.arcstartangle = Child2.child2.temp1[i].arcstartangle;
                                            // The arc sweep is restored alongside the arc start
                                            // from the temp1 snapshot.
                                            con.arcsweepangle = Child2.child2.temp1[i].arcsweepangle;
                                            // end
                                            //barcode property
                                            con.baralign = Child2.child2.temp1[i].baralign;
                                            // Barcode label location through rotation is copied
                                            // from the snapshot, and bartable becomes bardata.
                                            con.barlblloc = Child2.child2.temp1[i].barlblloc;
                                            con.barsource = Child2.child2.temp1[i].barsource;
                                            con.bardataset = Child2.child2.temp1[i].bardataset;
                                            con.barencode = Child2.child2.temp1[i].barencode;
                                            con.barrotate = Child2.child2.temp1[i].barrotate;
                                            //grap data base table
                                            con.bardata = Child2.child2.temp1[i].bartable;
                                            //enable/disable
                                            con.enable = Child2.child2.temp1[i].Enable;
                                            // Added to Child2.child2 before wiring, so Parent is
                                            // set when Invalidate runs at the end of this branch.
                                            Child2.child2.Controls.Add(con);
                                            // Registers the element with the one PickBox.picbox
                                            // instance that all four pages share.
                                            PickBox.picbox.WireControl(con);
                                            // click from Child2.child2 is attached here, so the
                                            // element reports its clicks to page two, not to page
                                            // one.
                                            con.MouseClick += new MouseEventHandler(Child2.child2.click);
                                            // Reference comparisons with static instances: true
                                            // only when the factory handed back that very object.
                                            if (con == UserControl_picbox.picbox)
                                            {
                                                con.MouseClick += new MouseEventHandler(Child2.child2.click);
                                            }
                                            if (con == TextLabel.txtlbl)
                                            {
                                                con.MouseClick += new MouseEventHandler(Child2.child2.click);
                                            }
                                            if (con == line.linecon)
                                            {
                                                con.MouseClick += new MouseEventHandler(Child2.child2.click);
                                            }
                                            // img_click from Child2.child2 goes on DoubleClick
                                            // only for the barcode.bar instance.
                                            if (con == barcode.bar)
                                            {
                                                con.DoubleClick += new EventHandler(Child2.child2.img_click);
                                            }
                                            // Elements named "sign" are wired to page two's
                                            // signature_click on MouseDoubleClick.
                                            if (con.Name == "sign")
                                            {
                                                con.MouseDoubleClick += new MouseEventHandler(Child2.child2.signature_click);
                                            }
                                            // Name-based test covering all names other than the
                                            // five listed. It attaches Child2.child2's click.
                                            if (con.Name != "UserControl_picbox" && con.Name != "TextLabel" && con.Name != "line" && con.Name != "barcode" && con.Name != "sign")
                                            {
                                                con.MouseClick += new MouseEventHandler(Child2.child2.click);
                                            }
                                            //Sert the value of the clicked item. 
                                            if (Child2.child2.temp1[i].frmval == 1)
                                            {
                                                // A frmval 1 restore on page two sets
                                                // enteredcontrol1. The following undo on this page
                                                // then removes the element again.
                                                enteredcontrol1 = con;
                                                // The page-two record goes into undotemp1, not
                                                // undotemp, with code 1 and con's current property
                                                // values.
                                                undotemp1.Add1(new Classinputstore(con.BackgroundImage, con.Name, con.BackColor, con.Wordtext, con.Width, con.Height, con.Location, con.Font, con._wingfonttext, con._wingfontname, con.Color, con.Borderwidth, con.Dashstyle, con.color1, con.color2, con.transparency, con.rotate, con.hatchstyle, con.Hatch, con.gradientrotate, con.forcolor1, con.forcolor2, con.backcolor1, con.backcolor2, con.forangle, con.backangle, con.RotationAngle1, con.Text1, con.textfont, con.Bordercolor1, con.Borderwidth1, con.Borderstyle1, 1, con.Forcolorstyle, con.Backcolorstyle, con.Bordercheck, con.Control, con.imgpath, con.image, con.ID, con.Brightness, con.Gamma, con.Contrast, con.Hue, con.gray, con.invert, con.flipvertical, con.fliphorizontal, con.Picturebordercheck, con.baralign, con.barlblloc, con.barsource, con.bardataset, con.barencode, con.barrotate, con.enable, con.startcap, con.endcap, con.linedirection, con.linepoint1, con.linepoint2, con.linecolor, con.bardata, con.barcount, con.shadowcheck, con.shdwangle1, con.shdwangle2, con.shdwcolr, con.TextOrientation, con.toolbordercheck, con.stringalign, con.txtautochk, con.arcstartangle, con.arcsweepangle, con.toolbordercheck, con.stringalign, con.txtautochk, con.txtshrink, con.dupshdw1, con.dupshdw2, con.barchk, con.pencilshape, con.duptxtfont, con.barsize, con.identification, con.TabIndex));
                                            }
                                            else if (Child2.child2.temp1[i].frmval == 4)
                                            {
                                                // Code 4 is kept for frmval 4 snapshots in
                                                // undotemp1.
                                                undotemp1.Add1(new Classinputstore(con.BackgroundImage, con.Name, con.BackColor, con.Wordtext, con.Width, con.Height, con.Location, con.Font, con._wingfonttext, con._wingfontname, con.Color, con.Borderwidth, con.Dashstyle, con.color1, con.color2, con.transparency, con.rotate, con.hatchstyle, con.Hatch, con.gradientrotate, con.forcolor1, con.forcolor2, con.backcolor1, con.backcolor2, con.forangle, con.backangle, con.RotationAngle1, con.Text1, con.textfont, con.Bordercolor1, con.Borderwidth1, con.Borderstyle1, 4, con.Forcolorstyle, con.Backcolorstyle, con.Bordercheck, con.Control, con.imgpath, con.image, con.ID, con.Brightness, con.Gamma, con.Contrast, con.Hue, con.gray, con.invert, con.flipvertical, con.fliphorizontal, con.Picturebordercheck, con.baralign, con.barlblloc, con.barsource, con.bardataset, con.barencode, con.barrotate, con.enable, con.startcap, con.endcap, con.linedirection, con.linepoint1, con.linepoint2, con.linecolor, con.bardata, con.barcount, con.shadowcheck, con.shdwangle1, con.shdwangle2, con.shdwcolr, con.TextOrientation, con.toolbordercheck, con.stringalign, con.txtautochk, con.arcstartangle, con.arcsweepangle, con.toolbordercheck, con.stringalign, con.txtautochk, con.txtshrink, con.dupshdw1, con.dupshdw2, con.barchk, con.pencilshape, con.duptxtfont, con.barsize, con.identification, con.TabIndex));
                                            }
                                            else
                                            {
                                                // Any frmval besides 1 and 4 is entered into
                                                // undotemp1 as 2. Example: a snapshot with frmval 0
                                                // is recorded as 2.
                                                undotemp1.Add1(new Classinputstore(con.BackgroundImage, con.Name, con.BackColor, con.Wordtext, con.Width, con.Height, con.Location, con.Font, con._wingfonttext, con._wingfontname, con.Color, con.Borderwidth, con.Dashstyle, con.color1, con.color2, con.transparency, con.rotate, con.hatchstyle, con.Hatch, con.gradientrotate, con.forcolor1, con.forcolor2, con.backcolor1, con.backcolor2, con.forangle, con.backangle, con.RotationAngle1, con.Text1, con.textfont, con.Bordercolor1, con.Borderwidth1, con.Borderstyle1, 2, con.Forcolorstyle, con.Backcolorstyle, con.Bordercheck, con.Control, con.imgpath, con.image, con.ID, con.Brightness, con.Gamma, con.Contrast, con.Hue, con.gray, con.invert, con.flipvertical, con.fliphorizontal, con.Picturebordercheck, con.baralign, con.barlblloc, con.barsource, con.bardataset, con.barencode, con.barrotate, con.enable, con.startcap, con.endcap, con.linedirection, con.linepoint1, con.linepoint2, con.linecolor, con.bardata, con.barcount, con.shadowcheck, con.shdwangle1, con.shdwangle2, con.shdwcolr, con.TextOrientation, con.toolbordercheck, con.stringalign, con.txtautochk, con.arcstartangle, con.arcsweepangle, con.toolbordercheck, con.stringalign, con.txtautochk, con.txtshrink, con.dupshdw1, con.dupshdw2, con.barchk, con.pencilshape, con.duptxtfont, con.barsize, con.identification, con.TabIndex));
                                            }
                                            // Shows the element and puts it above the other
                                            // children of Child2.child2.
                                            con.Show();
                                            con.BringToFront();
                                            // Drops the newest temp1 entry once it has been
                                            // restored and recorded.
                                            Child2.child2.temp1.RemoveAt(i);
                                            // Repaints Child2.child2 through the element's parent.
                                            con.Parent.Invalidate();
                                            // Leaves the foreach immediately after Child2.child2's
                                            // children changed.
                                            break;
                                        }
                                        else if (Child2.child2.temp1[i].frmval != 4 && con.ID == ctemp.ID)
                                        {
                                            // Takes off the child whose ID equals the snapshot's
                                            // Id. The replacement then returns the page to the
                                            // recorded state for that element.
                                            Child2.child2.Controls.Remove(ctemp);
                                            // Redo and re are enabled once a page-two child has
                                            // been matched and removed.
                                            Redo.Enabled = true;
                                            re.Enabled = true;
                                            // The frame is cleared only if PickBox is holding a
                                            // control at this point.
                                            if (PickBox.picbox.m_control != null)
                                            {
                                                PickBox.picbox.Remove();
                                            }
                                            //new parameter add for oops
                                            // hide toolbox when move control
                                            con.toolbordercheck = Child2.child2.temp1[i].toolbordrchk;
                                            // text alingnment to restore
                                            con.stringalign = Child2.child2.temp1[i].stringalign;
                                            // text autochk wrap
                                            con.txtautochk = Child2.child2.temp1[i].wrap;
                                            // Shrink comes from the snapshot. The other values
                                            // near it are set twice in this block, and the later
                                            // write wins.
                                            con.txtshrink = Child2.child2.temp1[i].shrink;
                                            // extrude shdwcnt
                                            con.dupshdw1 = Child2.child2.temp1[i].dupshdwangle1;
                                            // Extrude angles are placed on the replacement
                                            // briefly, until the shadow block overwrites them.
                                            con.dupshdw2 = Child2.child2.temp1[i].dupshdwangle2;
                                            // barcode align
                                            con.barchk = Child2.child2.temp1[i].barcodechk;
                                            // pnci draw restore
                                            con.pencilshape = Child2.child2.temp1[i].pencilshapes;
                                            // duplicate label text restore
                                            con.duptxtfont = Child2.child2.temp1[i].duptxtfont;
                                            // end
                                            con.Name = Child2.child2.temp1[i].Name;
                                            // The replacement takes the background image stored in
                                            // temp1, not the one on the child just removed.
                                            con.BackgroundImage = Child2.child2.temp1[i].ControlImage;
                                            con.image = Child2.child2.temp1[i].Image;
                                            con.imgpath = Child2.child2.temp1[i].Imagepath;
                                            // Width and Height go back to their recorded values,
                                            // undoing any resize of this element.
                                            con.Width = Child2.child2.temp1[i].Width;
                                            con.Height = Child2.child2.temp1[i].Height;
                                            // Loc moves the replacement to its recorded spot,
                                            // undoing a move made since the snapshot.
                                            con.Location = Child2.child2.temp1[i].Loc;
                                            // The ID written here equals the removed child's ID,
                                            // because the match required equal IDs.
                                            con.ID = Child2.child2.temp1[i].Id;
                                            con._wordtext = Child2.child2.temp1[i].WordText;
                                            con.Color = Child2.child2.temp1[i].Color;
                                            con.color1 = Child2.child2.temp1[i].tbcolor1;
                                            con.color2 = Child2.child2.temp1[i].tbcolor2;
                                            con.Borderwidth = Child2.child2.temp1[i].borwidth;
                                            con.Dashstyle = Child2.child2.temp1[i].borstyle;
                                            con.Hatch = Child2.child2.temp1[i].hatch;
                                            // to set rotateangle
                                            con.rotate = Child2.child2.temp1[i].trotateangle;
                                            con.transparency = Child2.child2.temp1[i].transparency;
                                            con.hatchstyle = Child2.child2.temp1[i].hatchstyle;
                                            con.gradientrotate = Child2.child2.temp1[i].grayangle;
                                            con.Control = Child2.child2.temp1[i].controlstatus;
                                            // back style
                                            con.backangle = Child2.child2.temp1[i].bangle;
                                            con.backcolor1 = Child2.child2.temp1[i].bcolor1;
                                            con.backcolor2 = Child2.child2.temp1[i].bcolor2;
                                            // The border flag is set before the colour decision
                                            // that reads it.
                                            con.Bordercheck = Child2.child2.temp1[i].bordercheck;
                                            //....new tbbordr check ...//
                                            con.toolbordercheck = Child2.child2.temp1[i].ctrlbordrchk;
                                            // With the flag on, bordercolor from temp1 is used;
                                            // with it off, the colour is Transparent.
                                            if (con.Bordercheck)
                                            {
                                                con.Bordercolor1 = Child2.child2.temp1[i].bordercolor;
                                            }
                                            else
                                            {
                                                con.Bordercolor1 = Color.Transparent;
                                            }
                                            // identification is copied so the undotemp1 record
                                            // carries the same value as the snapshot.
                                            con.identification = Child2.child2.temp1[i].identification;

                                            con.Borderwidth1 = Child2.child2.temp1[i].borderwidth;
                                            con.Borderstyle1 = Child2.child2.temp1[i].borderstyle;
                                            //fore style
                                            con.forangle = Child2.child2.temp1[i].fangle;
                                            con.forcolor1 = Child2.child2.temp1[i].fcolor1;
                                            con.forcolor2 = Child2.child2.temp1[i].fcolor2;
                                            con.textfont = Child2.child2.temp1[i].font;
                                            // Text1 returns to the recorded text, which reverses a
                                            // text edit on this page-two element.
                                            con.Text1 = Child2.child2.temp1[i].text;
                                            con.RotationAngle1 = Child2.child2.temp1[i].rotateangle;
                                            con.Forcolorstyle = Child2.child2.temp1[i].Forstyle;
                                            con.Backcolorstyle = Child2.child2.temp1[i].Backstyle;
                                            con.Wingfonttext = Child2.child2.temp1[i].fonttext;
                                            con.Wingfontname = Child2.child2.temp1[i].fonttype;
                                            // Line colour, caps, direction and endpoints are
                                            // copied for every element kind on page two.
                                            con.linecolor = Child2.child2.temp1[i].linecolor;
                                            con.startcap = Child2.child2.temp1[i].startcap;
                                            con.endcap = Child2.child2.temp1[i].endcap;
                                            con.linedirection = Child2.child2.temp1[i].linedir;
                                            con.linepoint1 = Child2.child2.temp1[i].linepoint1;
                                            con.linepoint2 = Child2.child2.temp1[i].linepoint2;
                                            //new shadow setting
                                            // hide toolbox when move control
                                            con.toolbordercheck = Child2.child2.temp1[i].ctrlbordrchk;
                                            // text alingnment to restore
                                            con.stringalign = Child2.child2.temp1[i].textalign;
                                            // text autochk wrap
                                            con.txtautochk = Child2.child2.temp1[i].textautochk;
                                            // shadow setting
                                            con.shadowcheck = Child2.child2.temp1[i].shdwcheck;
                                            // Shadow angles are restored, then copied into
                                            // dupshdw1 and dupshdw2 on the following lines.
                                            con.shdwangle1 = Child2.child2.temp1[i].shdwangle1;
                                            con.shdwangle2 = Child2.child2.temp1[i].shdwangle2;
                                            con.dupshdw1 = Child2.child2.temp1[i].shdwangle1;
                                            con.dupshdw2 = Child2.child2.temp1[i].shdwangle2;
                                            con.shdwcolr = Child2.child2.temp1[i].shdwclr;
                                            //arc stye
                                            con.arcstartangle = Child2.child2.temp1[i].arcstartangle;
                                            // The arc sweep from temp1 completes the arc pair on
                                            // the replacement.
                                            con.arcsweepangle = Child2.child2.temp1[i].arcsweepangle;
                                            //end
                                            //barcode property
                                            con.baralign = Child2.child2.temp1[i].baralign;
                                            // The barcode fields follow, ending with rotation,
                                            // before the table and enable flag.
                                            con.barlblloc = Child2.child2.temp1[i].barlblloc;
                                            con.barsource = Child2.child2.temp1[i].barsource;
                                            con.bardataset = Child2.child2.temp1[i].bardataset;
                                            con.barencode = Child2.child2.temp1[i].barencode;
                                            con.barrotate = Child2.child2.temp1[i].barrotate;
                                            //grap data base table
                                            con.bardata = Child2.child2.temp1[i].bartable;
                                            //enable/disable
                                            con.enable = Child2.child2.temp1[i].Enable;

                                            // The replacement joins Child2.child2 after the
                                            // matched child was removed above.
                                            Child2.child2.Controls.Add(con);
                                            // PickBox wiring follows the Add, as in every
                                            // restoring branch.
                                            PickBox.picbox.WireControl(con);
                                            // Unconditional click hookup to page two, followed by
                                            // the special-case checks.
                                            con.MouseClick += new MouseEventHandler(Child2.child2.click);
                                            if (con == UserControl_picbox.picbox)
                                            {
                                                con.MouseClick += new MouseEventHandler(Child2.child2.click);
                                            }
                                            if (con == TextLabel.txtlbl)
                                            {
                                                con.MouseClick += new MouseEventHandler(Child2.child2.click);
                                            }
                                            if (con == line.linecon)
                                            {
                                                con.MouseClick += new MouseEventHandler(Child2.child2.click);
                                            }
                                            // Signature double-click wiring depends only on the
                                            // restored Name, "sign".
                                            if (con.Name == "sign")
                                            {
                                                con.MouseDoubleClick += new MouseEventHandler(Child2.child2.signature_click);
                                            }
                                            // The barcode double-click goes only to the
                                            // barcode.bar object, tested by reference.
                                            if (con == barcode.bar)
                                            {
                                                con.DoubleClick += new EventHandler(Child2.child2.img_click);
                                            }
                                            // The catch-all adds page two's click for every Name
                                            // outside the five special values.
                                            if (con.Name != "UserControl_picbox" && con.Name != "TextLabel" && con.Name != "line" && con.Name != "barcode" && con.Name != "sign")
                                            {
                                                con.MouseClick += new MouseEventHandler(Child2.child2.click);
                                            }
                                            //Sert the value of the clicked item. 
                                            if (Child2.child2.temp1[i].frmval == 1)
                                            {
                                                // The replacement becomes enteredcontrol1 when its
                                                // snapshot had frmval 1, so the next page-two undo
                                                // removes it.
                                                enteredcontrol1 = con;
                                                // Recorded into undotemp1 with code 1, using con's
                                                // values after the restore and Add.
                                                undotemp1.Add1(new Classinputstore(con.BackgroundImage, con.Name, con.BackColor, con.Wordtext, con.Width, con.Height, con.Location, con.Font, con._wingfonttext, con._wingfontname, con.Color, con.Borderwidth, con.Dashstyle, con.color1, con.color2, con.transparency, con.rotate, con.hatchstyle, con.Hatch, con.gradientrotate, con.forcolor1, con.forcolor2, con.backcolor1, con.backcolor2, con.forangle, con.backangle, con.RotationAngle1, con.Text1, con.textfont, con.Bordercolor1, con.Borderwidth1, con.Borderstyle1, 1, con.Forcolorstyle, con.Backcolorstyle, con.Bordercheck, con.Control, con.imgpath, con.image, con.ID, con.Brightness, con.Gamma, con.Contrast, con.Hue, con.gray, con.invert, con.flipvertical, con.fliphorizontal, con.Picturebordercheck, con.baralign, con.barlblloc, con.barsource, con.bardataset, con.barencode, con.barrotate, con.enable, con.startcap, con.endcap, con.linedirection, con.linepoint1, con.linepoint2, con.linecolor, con.bardata, con.barcount, con.shadowcheck, con.shdwangle1, con.shdwangle2, con.shdwcolr, con.TextOrientation, con.toolbordercheck, con.stringalign, con.txtautochk, con.arcstartangle, con.arcsweepangle, con.toolbordercheck, con.stringalign, con.txtautochk, con.txtshrink, con.dupshdw1, con.dupshdw2, con.barchk, con.pencilshape, con.duptxtfont, con.barsize, con.identification, con.TabIndex));
                                            }
                                            else if (Child2.child2.temp1[i].frmval == 4)
                                            {
                                                // Passes 4 through for frmval 4 snapshots.
                                                undotemp1.Add1(new Classinputstore(con.BackgroundImage, con.Name, con.BackColor, con.Wordtext, con.Width, con.Height, con.Location, con.Font, con._wingfonttext, con._wingfontname, con.Color, con.Borderwidth, con.Dashstyle, con.color1, con.color2, con.transparency, con.rotate, con.hatchstyle, con.Hatch, con.gradientrotate, con.forcolor1, con.forcolor2, con.backcolor1, con.backcolor2, con.forangle, con.backangle, con.RotationAngle1, con.Text1, con.textfont, con.Bordercolor1, con.Borderwidth1, con.Borderstyle1, 4, con.Forcolorstyle, con.Backcolorstyle, con.Bordercheck, con.Control, con.imgpath, con.image, con.ID, con.Brightness, con.Gamma, con.Contrast, con.Hue, con.gray, con.invert, con.flipvertical, con.fliphorizontal, con.Picturebordercheck, con.baralign, con.barlblloc, con.barsource, con.bardataset, con.barencode, con.barrotate, con.enable, con.startcap, con.endcap, con.linedirection, con.linepoint1, con.linepoint2, con.linecolor, con.bardata, con.barcount, con.shadowcheck, con.shdwangle1, con.shdwangle2, con.shdwcolr, con.TextOrientation, con.toolbordercheck, con.stringalign, con.txtautochk, con.arcstartangle, con.arcsweepangle, con.toolbordercheck, con.stringalign, con.txtautochk, con.txtshrink, con.dupshdw1, con.dupshdw2, con.barchk, con.pencilshape, con.duptxtfont, con.barsize, con.identification, con.TabIndex));
                                            }
                                            else
                                            {
                                                // Stores 2 for any other frmval.
                                                undotemp1.Add1(new Classinputstore(con.BackgroundImage, con.Name, con.BackColor, con.Wordtext, con.Width, con.Height, con.Location, con.Font, con._wingfonttext, con._wingfontname, con.Color, con.Borderwidth, con.Dashstyle, con.color1, con.color2, con.transparency, con.rotate, con.hatchstyle, con.Hatch, con.gradientrotate, con.forcolor1, con.forcolor2, con.backcolor1, con.backcolor2, con.forangle, con.backangle, con.RotationAngle1, con.Text1, con.textfont, con.Bordercolor1, con.Borderwidth1, con.Borderstyle1, 2, con.Forcolorstyle, con.Backcolorstyle, con.Bordercheck, con.Control, con.imgpath, con.image, con.ID, con.Brightness, con.Gamma, con.Contrast, con.Hue, con.gray, con.invert, con.flipvertical, con.fliphorizontal, con.Picturebordercheck, con.baralign, con.barlblloc, con.barsource, con.bardataset, con.barencode, con.barrotate, con.enable, con.startcap, con.endcap, con.linedirection, con.linepoint1, con.linepoint2, con.linecolor, con.bardata, con.barcount, con.shadowcheck, con.shdwangle1, con.shdwangle2, con.shdwcolr, con.TextOrientation, con.toolbordercheck, con.stringalign, con.txtautochk, con.arcstartangle, con.arcsweepangle, con.toolbordercheck, con.stringalign, con.txtautochk, con.txtshrink, con.dupshdw1, con.dupshdw2, con.barchk, con.pencilshape, con.duptxtfont, con.barsize, con.identification, con.TabIndex));
                                            }
                                            // The replacement is made visible and brought to the
                                            // top of Child2.child2's z-order.
                                            con.Show();
                                            con.BringToFront();
                                            // The consumed temp1 entry is removed from its end.
                                            Child2.child2.temp1.RemoveAt(i);
                                            // Parent is Child2.child2, so the whole page is
                                            // invalidated and redrawn.
                                            con.Parent.Invalidate();
                                            // Ends the foreach; the break after the loop then ends
                                            // the for loop.
                                            break;
                                        }
                                    }
                                    // Ends the for loop after one pass. If no child matched and
                                    // frmval is not 4, temp1 and Child2.child2 are both unchanged.
                                    // Example: a last snapshot with Id 4 on a page whose children
                                    // have IDs 1 and 2 does nothing.
                                    break;
                                }
                                else
                                {
                                    // Empty page two: the snapshot is added back whatever its
                                    // frmval, and the redo controls are enabled.
                                    Redo.Enabled = true;
                                    re.Enabled = true;
                                    //new parameter add for oops
                                    // hide toolbox when move control
                                    con.toolbordercheck = Child2.child2.temp1[i].toolbordrchk;
                                    // text alingnment to restore
                                    con.stringalign = Child2.child2.temp1[i].stringalign;
                                    // text autochk wrap
                                    con.txtautochk = Child2.child2.temp1[i].wrap;
                                    // Shrink is restored once, while the neighbouring values are
                                    // later replaced by their second assignments.
                                    con.txtshrink = Child2.child2.temp1[i].shrink;
                                    // extrude shdwcnt
                                    con.dupshdw1 = Child2.child2.temp1[i].dupshdwangle1;
                                    con.dupshdw2 = Child2.child2.temp1[i].dupshdwangle2;
                                    // barcode align
                                    con.barchk = Child2.child2.temp1[i].barcodechk;
                                    // pnci draw restore
                                    con.pencilshape = Child2.child2.temp1[i].pencilshapes;
                                    // duplicate label text restore
                                    con.duptxtfont = Child2.child2.temp1[i].duptxtfont;
                                    // end
                                    con.Name = Child2.child2.temp1[i].Name;
                                    // Background image from ControlImage for the first child of
                                    // the empty page.
                                    con.BackgroundImage = Child2.child2.temp1[i].ControlImage;
                                    con.image = Child2.child2.temp1[i].Image;
                                    con.imgpath = Child2.child2.temp1[i].Imagepath;
                                    con.Width = Child2.child2.temp1[i].Width;
                                    con.Height = Child2.child2.temp1[i].Height;
                                    // The recorded location places the element on the empty
                                    // Child2.child2.
                                    con.Location = Child2.child2.temp1[i].Loc;
                                    // Keeps the snapshot's Id so later page-two snapshots can
                                    // match this element.
                                    con.ID = Child2.child2.temp1[i].Id;
                                    con._wordtext = Child2.child2.temp1[i].WordText;
                                    con.Color = Child2.child2.temp1[i].Color;
                                    con.color1 = Child2.child2.temp1[i].tbcolor1;
                                    con.color2 = Child2.child2.temp1[i].tbcolor2;
                                    con.Borderwidth = Child2.child2.temp1[i].borwidth;
                                    con.Dashstyle = Child2.child2.temp1[i].borstyle;
                                    con.Hatch = Child2.child2.temp1[i].hatch;
                                    // to set rotateangle
                                    con.rotate = Child2.child2.temp1[i].trotateangle;
                                    con.transparency = Child2.child2.temp1[i].transparency;
                                    con.hatchstyle = Child2.child2.temp1[i].hatchstyle;
                                    con.gradientrotate = Child2.child2.temp1[i].grayangle;
                                    con.Control = Child2.child2.temp1[i].controlstatus;
                                    // back style
                                    con.backangle = Child2.child2.temp1[i].bangle;
                                    con.backcolor1 = Child2.child2.temp1[i].bcolor1;
                                    con.backcolor2 = Child2.child2.temp1[i].bcolor2;
                                    // Border flag first, so the colour test below reads the
                                    // restored value.
                                    con.Bordercheck = Child2.child2.temp1[i].bordercheck;
                                    //....new tbbordr check ...//
                                    con.toolbordercheck = Child2.child2.temp1[i].ctrlbordrchk;
                                    // Transparent replaces the stored colour whenever the flag is
                                    // off.
                                    if (con.Bordercheck)
                                    {
                                        con.Bordercolor1 = Child2.child2.temp1[i].bordercolor;
                                    }
                                    else
                                    {
                                        con.Bordercolor1 = Color.Transparent;
                                    }

                                    // identification, then the second border pair, come straight
                                    // from temp1.
                                    con.identification = Child2.child2.temp1[i].identification;
                                    con.Borderwidth1 = Child2.child2.temp1[i].borderwidth;
                                    con.Borderstyle1 = Child2.child2.temp1[i].borderstyle;
                                    //fore style
                                    con.forangle = Child2.child2.temp1[i].fangle;
                                    con.forcolor1 = Child2.child2.temp1[i].fcolor1;
                                    con.forcolor2 = Child2.child2.temp1[i].fcolor2;
                                    con.textfont = Child2.child2.temp1[i].font;
                                    // Text1 returns the element's recorded text, empty or not.
                                    con.Text1 = Child2.child2.temp1[i].text;
                                    con.RotationAngle1 = Child2.child2.temp1[i].rotateangle;
                                    con.Forcolorstyle = Child2.child2.temp1[i].Forstyle;
                                    con.Backcolorstyle = Child2.child2.temp1[i].Backstyle;
                                    con.Wingfonttext = Child2.child2.temp1[i].fonttext;
                                    con.Wingfontname = Child2.child2.temp1[i].fonttype;
                                    // The line group is restored for this element whatever kind it
                                    // is.
                                    con.linecolor = Child2.child2.temp1[i].linecolor;
                                    con.startcap = Child2.child2.temp1[i].startcap;
                                    con.endcap = Child2.child2.temp1[i].endcap;
                                    con.linedirection = Child2.child2.temp1[i].linedir;
                                    con.linepoint1 = Child2.child2.temp1[i].linepoint1;
                                    con.linepoint2 = Child2.child2.temp1[i].linepoint2;
                                    //new shadow setting
                                    // hide toolbox when move control
                                    con.toolbordercheck = Child2.child2.temp1[i].ctrlbordrchk;
                                    // text alingnment to restore
                                    con.stringalign = Child2.child2.temp1[i].textalign;
                                    // text autochk wrap
                                    con.txtautochk = Child2.child2.temp1[i].textautochk;
                                    // shadow setting
                                    con.shadowcheck = Child2.child2.temp1[i].shdwcheck;
                                    // Shadow angles are set, then duplicated into dupshdw1 and
                                    // dupshdw2.
                                    con.shdwangle1 = Child2.child2.temp1[i].shdwangle1;
                                    con.shdwangle2 = Child2.child2.temp1[i].shdwangle2;
                                    con.dupshdw1 = Child2.child2.temp1[i].shdwangle1;
                                    con.dupshdw2 = Child2.child2.temp1[i].shdwangle2;
                                    con.shdwcolr = Child2.child2.temp1[i].shdwclr;
                                    //arc stye
                                    con.arcstartangle = Child2.child2.temp1[i].arcstartangle;
                                    // The arc sweep is restored for the empty-page path too.
                                    con.arcsweepangle = Child2.child2.temp1[i].arcsweepangle;
                                    //end
                                    //barcode property
                                    con.baralign = Child2.child2.temp1[i].baralign;
                                    // Barcode label location and the fields after it are copied
                                    // one to one.
                                    con.barlblloc = Child2.child2.temp1[i].barlblloc;
                                    con.barsource = Child2.child2.temp1[i].barsource;
                                    con.bardataset = Child2.child2.temp1[i].bardataset;
                                    con.barencode = Child2.child2.temp1[i].barencode;
                                    con.barrotate = Child2.child2.temp1[i].barrotate;
                                    //grap data base table
                                    con.bardata = Child2.child2.temp1[i].bartable;
                                    //enable/disable
                                    con.enable = Child2.child2.temp1[i].Enable;
                                    // After this Add, Child2.child2 has a child, so the next
                                    // page-two call takes the ID-matching path.
                                    Child2.child2.Controls.Add(con);
                                    // PickBox wiring for the only child of page two.
                                    PickBox.picbox.WireControl(con);
                                    // Page two's click is attached, then the special cases are
                                    // checked one by one.
                                    con.MouseClick += new MouseEventHandler(Child2.child2.click);
                                    if (con == UserControl_picbox.picbox)
                                    {
                                        con.MouseClick += new MouseEventHandler(Child2.child2.click);
                                    }
                                    if (con == TextLabel.txtlbl)
                                    {
                                        con.MouseClick += new MouseEventHandler(Child2.child2.click);
                                    }
                                    if (con == line.linecon)
                                    {
                                        con.MouseClick += new MouseEventHandler(Child2.child2.click);
                                    }
                                    // Signature handling for elements named "sign" on this path
                                    // too.
                                    if (con.Name == "sign")
                                    {
                                        con.MouseDoubleClick += new MouseEventHandler(Child2.child2.signature_click);
                                    }
                                    // Barcode double-click for the barcode.bar object only.
                                    if (con == barcode.bar)
                                    {
                                        con.DoubleClick += new EventHandler(Child2.child2.img_click);
                                    }
                                    // Name catch-all for everything outside the five names.
                                    if (con.Name != "UserControl_picbox" && con.Name != "TextLabel" && con.Name != "line" && con.Name != "barcode" && con.Name != "sign")
                                    {
                                        con.MouseClick += new MouseEventHandler(Child2.child2.click);
                                    }
                                    //Sert the value of the clicked item. 
                                    if (Child2.child2.temp1[i].frmval == 1)
                                    {
                                        // frmval 1 marks the element as enteredcontrol1 for
                                        // removal on the next undo of this page.
                                        enteredcontrol1 = con;
                                        // Recorded in undotemp1 with code 1.
                                        undotemp1.Add1(new Classinputstore(con.BackgroundImage, con.Name, con.BackColor, con.Wordtext, con.Width, con.Height, con.Location, con.Font, con._wingfonttext, con._wingfontname, con.Color, con.Borderwidth, con.Dashstyle, con.color1, con.color2, con.transparency, con.rotate, con.hatchstyle, con.Hatch, con.gradientrotate, con.forcolor1, con.forcolor2, con.backcolor1, con.backcolor2, con.forangle, con.backangle, con.RotationAngle1, con.Text1, con.textfont, con.Bordercolor1, con.Borderwidth1, con.Borderstyle1, 1, con.Forcolorstyle, con.Backcolorstyle, con.Bordercheck, con.Control, con.imgpath, con.image, con.ID, con.Brightness, con.Gamma, con.Contrast, con.Hue, con.gray, con.invert, con.flipvertical, con.fliphorizontal, con.Picturebordercheck, con.baralign, con.barlblloc, con.barsource, con.bardataset, con.barencode, con.barrotate, con.enable, con.startcap, con.endcap, con.linedirection, con.linepoint1, con.linepoint2, con.linecolor, con.bardata, con.barcount, con.shadowcheck, con.shdwangle1, con.shdwangle2, con.shdwcolr, con.TextOrientation, con.toolbordercheck, con.stringalign, con.txtautochk, con.arcstartangle, con.arcsweepangle, con.toolbordercheck, con.stringalign, con.txtautochk, con.txtshrink, con.dupshdw1, con.dupshdw2, con.barchk, con.pencilshape, con.duptxtfont, con.barsize, con.identification, con.TabIndex));
                                    }
                                    else if (Child2.child2.temp1[i].frmval == 4)
                                    {
                                        // Code 4 is preserved.
                                        undotemp1.Add1(new Classinputstore(con.BackgroundImage, con.Name, con.BackColor, con.Wordtext, con.Width, con.Height, con.Location, con.Font, con._wingfonttext, con._wingfontname, con.Color, con.Borderwidth, con.Dashstyle, con.color1, con.color2, con.transparency, con.rotate, con.hatchstyle, con.Hatch, con.gradientrotate, con.forcolor1, con.forcolor2, con.backcolor1, con.backcolor2, con.forangle, con.backangle, con.RotationAngle1, con.Text1, con.textfont, con.Bordercolor1, con.Borderwidth1, con.Borderstyle1, 4, con.Forcolorstyle, con.Backcolorstyle, con.Bordercheck, con.Control, con.imgpath, con.image, con.ID, con.Brightness, con.Gamma, con.Contrast, con.Hue, con.gray, con.invert, con.flipvertical, con.fliphorizontal, con.Picturebordercheck, con.baralign, con.barlblloc, con.barsource, con.bardataset, con.barencode, con.barrotate, con.enable, con.startcap, con.endcap, con.linedirection, con.linepoint1, con.linepoint2, con.linecolor, con.bardata, con.barcount, con.shadowcheck, con.shdwangle1, con.shdwangle2, con.shdwcolr, con.TextOrientation, con.toolbordercheck, con.stringalign, con.txtautochk, con.arcstartangle, con.arcsweepangle, con.toolbordercheck, con.stringalign, con.txtautochk, con.txtshrink, con.dupshdw1, con.dupshdw2, con.barchk, con.pencilshape, con.duptxtfont, con.barsize, con.identification, con.TabIndex));
                                    }
                                    else
                                    {
                                        // Code 2 for all other frmval values.
                                        undotemp1.Add1(new Classinputstore(con.BackgroundImage, con.Name, con.BackColor, con.Wordtext, con.Width, con.Height, con.Location, con.Font, con._wingfonttext, con._wingfontname, con.Color, con.Borderwidth, con.Dashstyle, con.color1, con.color2, con.transparency, con.rotate, con.hatchstyle, con.Hatch, con.gradientrotate, con.forcolor1, con.forcolor2, con.backcolor1, con.backcolor2, con.forangle, con.backangle, con.RotationAngle1, con.Text1, con.textfont, con.Bordercolor1, con.Borderwidth1, con.Borderstyle1, 2, con.Forcolorstyle, con.Backcolorstyle, con.Bordercheck, con.Control, con.imgpath, con.image, con.ID, con.Brightness, con.Gamma, con.Contrast, con.Hue, con.gray, con.invert, con.flipvertical, con.fliphorizontal, con.Picturebordercheck, con.baralign, con.barlblloc, con.barsource, con.bardataset, con.barencode, con.barrotate, con.enable, con.startcap, con.endcap, con.linedirection, con.linepoint1, con.linepoint2, con.linecolor, con.bardata, con.barcount, con.shadowcheck, con.shdwangle1, con.shdwangle2, con.shdwcolr, con.TextOrientation, con.toolbordercheck, con.stringalign, con.txtautochk, con.arcstartangle, con.arcsweepangle, con.toolbordercheck, con.stringalign, con.txtautochk, con.txtshrink, con.dupshdw1, con.dupshdw2, con.barchk, con.pencilshape, con.duptxtfont, con.barsize, con.identification, con.TabIndex));
                                    }
                                    // Shows the element and raises it, though it is the only
                                    // child.
                                    con.Show();
                                    con.BringToFront();
                                    // Removes the last temp1 entry, now restored.
                                    Child2.child2.temp1.RemoveAt(i);
                                    // Repaints Child2.child2.
                                    con.Parent.Invalidate();
                                    // One restore per call on page two; the for loop ends here.
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // Removes the element marked through enteredcontrol1 without reading
                            // temp1.
                            Child2.child2.Controls.Remove(enteredcontrol1);
                            // Clearing the marker sends the next page-two undo back to temp1.
                            enteredcontrol1 = null;
                            // un and undo are turned off only when temp1 has no entries left.
                            // Example: 0 entries turns them off; 3 entries leaves them alone.
                            if (Child2.child2.temp1.Count == 0)
                            {
                                un.Enabled = false;
                                undo.Enabled = false;
                                // PickBox is cleared in the empty-list case, and only if it holds
                                // a control.
                                if (PickBox.picbox.m_control != null)
                                {
                                    PickBox.picbox.Remove();
                                }
                            }
                            // Repaints page two after the marked element is removed.
                            Child2.child2.Invalidate();
                        }
                    }

                    // child 3
                    if (panel1.Controls.Contains(Child3.child3))
                    {
                        // Page three works on temp2, undotemp2 and enteredcontrol2. Its history
                        // and marker are separate from those of the other pages.
                        Child3.child3.selectcontrol = null;
                        // While enteredcontrol2 is set and on this page, temp2 is not read and
                        // this page's step only removes that element.
                        if (enteredcontrol2 == null || enteredcontrol2.Parent != Child3.child3)
                        {
                            // Only the last temp2 entry is handled per call, since each path in
                            // the body breaks. An empty temp2 leaves Child3.child3 as it is.
                            for (int i = Child3.child3.temp2.Count - 1; i >= 0; i--)
                            {
                                // Built from the temp2 snapshot before knowing whether it will be
                                // added. An unmatched snapshot leaves this object unattached.
                                UserControl2 con = ControlFactory.CreateControltemp(Child3.child3.temp2[i].Name, Child3.child3.temp2[i].fonttext, Child3.child3.temp2[i].fonttype, Child3.child3.temp2[i].WordText);
                                // Children present means an ID search; no children means a direct
                                // add.
                                if (Child3.child3.Controls.Count != 0)
                                {
                                    // The UserControl2 cast in the foreach applies to every child
                                    // of Child3.child3. A mismatch ends the call in the catch.
                                    foreach (UserControl2 ctemp in Child3.child3.Controls)
                                    {
                                        // The temp2 Id is set on con so the else-if can compare it
                                        // with ctemp.ID.
                                        con.ID = Child3.child3.temp2[i].Id;
                                        // frmval 4 on page three adds the element back on the
                                        // first pass, and no child is removed.
                                        if (Child3.child3.temp2[i].frmval == 4)
                                        {
                                            // The redo controls are enabled by this page-three
                                            // restore.
                                            Redo.Enabled = true;
                                            re.Enabled = true;
                                            // Clears PickBox, if set, before Child3.child3 gains
                                            // the element.
                                            if (PickBox.picbox.m_control != null)
                                            {
                                                PickBox.picbox.Remove();
                                            }

                                            //new parameter add for oops
                                            // hide toolbox when move control
                                            con.toolbordercheck = Child3.child3.temp2[i].toolbordrchk;
                                            // text alingnment to restore
                                            con.stringalign = Child3.child3.temp2[i].stringalign;
                                            // text autochk wrap
                                            con.txtautochk = Child3.child3.temp2[i].wrap;
                                            // Shrink is assigned once. Wrap, alignment and toolbar
                                            // flag are reassigned later from other snapshot
                                            // fields.
                                            con.txtshrink = Child3.child3.temp2[i].shrink;
                                            // extrude shdwcnt
                                            con.dupshdw1 = Child3.child3.temp2[i].dupshdwangle1;
                                            // Extrude angles here are replaced by the shadow
                                            // angles a few lines down.
                                            con.dupshdw2 = Child3.child3.temp2[i].dupshdwangle2;
                                            // barcode align
                                            con.barchk = Child3.child3.temp2[i].barcodechk;
                                            // pnci draw restore
                                            con.pencilshape = Child3.child3.temp2[i].pencilshapes;
                                            // duplicate label text restore
                                            con.duptxtfont = Child3.child3.temp2[i].duptxtfont;
                                            // end
                                            con.Name = Child3.child3.temp2[i].Name;
                                            // Background image for the page-three element from the
                                            // temp2 snapshot.
                                            con.BackgroundImage = Child3.child3.temp2[i].ControlImage;
                                            con.image = Child3.child3.temp2[i].Image;
                                            con.imgpath = Child3.child3.temp2[i].Imagepath;
                                            // Recorded width, height and location on Child3.child3
                                            // are applied.
                                            con.Width = Child3.child3.temp2[i].Width;
                                            con.Height = Child3.child3.temp2[i].Height;
                                            con.Location = Child3.child3.temp2[i].Loc;
                                            // Id is applied again, keeping the element matchable
                                            // by later temp2 snapshots.
                                            con.ID = Child3.child3.temp2[i].Id;
                                            con._wordtext = Child3.child3.temp2[i].WordText;
                                            con.Color = Child3.child3.temp2[i].Color;
                                            con.color1 = Child3.child3.temp2[i].tbcolor1;
                                            con.color2 = Child3.child3.temp2[i].tbcolor2;
                                            // First border pair from borwidth and borstyle.
                                            con.Borderwidth = Child3.child3.temp2[i].borwidth;
                                            con.Dashstyle = Child3.child3.temp2[i].borstyle;
                                            con.Hatch = Child3.child3.temp2[i].hatch;
                                            // to set rotateangle
                                            con.rotate = Child3.child3.temp2[i].trotateangle;
                                            // transparency, hatch style and gradient angle are
                                            // copied without checks.
                                            con.transparency = Child3.child3.temp2[i].transparency;
                                            con.hatchstyle = Child3.child3.temp2[i].hatchstyle;
                                            con.gradientrotate = Child3.child3.temp2[i].grayangle;
                                            // controlstatus into con.Control, read back when
                                            // undotemp2 records the element.
                                            con.Control = Child3.child3.temp2[i].controlstatus;
                                            // back style
                                            con.backangle = Child3.child3.temp2[i].bangle;
                                            con.backcolor1 = Child3.child3.temp2[i].bcolor1;
                                            con.backcolor2 = Child3.child3.temp2[i].bcolor2;
                                            // Flag before the test, because the test reads
                                            // con.Bordercheck.
                                            con.Bordercheck = Child3.child3.temp2[i].bordercheck;
                                            //....new tbbordr check ...//
                                            con.toolbordercheck = Child3.child3.temp2[i].ctrlbordrchk;
                                            // A stored border colour is kept only with the flag
                                            // on; otherwise it becomes Transparent.
                                            if (con.Bordercheck)
                                            {
                                                con.Bordercolor1 = Child3.child3.temp2[i].bordercolor;
                                            }
                                            else
                                            {
                                                con.Bordercolor1 = Color.Transparent;
                                            }

                                            // identification carried from temp2 onto the element.
                                            con.identification = Child3.child3.temp2[i].identification;

                                            con.Borderwidth1 = Child3.child3.temp2[i].borderwidth;
                                            con.Borderstyle1 = Child3.child3.temp2[i].borderstyle;
                                            //fore style
                                            con.forangle = Child3.child3.temp2[i].fangle;
                                            con.forcolor1 = Child3.child3.temp2[i].fcolor1;
                                            con.forcolor2 = Child3.child3.temp2[i].fcolor2;
                                            // textfont and Text1 from the snapshot. con.Font stays
                                            // as created.
                                            con.textfont = Child3.child3.temp2[i].font;
                                            con.Text1 = Child3.child3.temp2[i].text;
                                            con.RotationAngle1 = Child3.child3.temp2[i].rotateangle;
                                            con.Forcolorstyle = Child3.child3.temp2[i].Forstyle;
                                            con.Backcolorstyle = Child3.child3.temp2[i].Backstyle;
                                            // Font text and name are applied again through the
                                            // properties.
                                            con.Wingfonttext = Child3.child3.temp2[i].fonttext;
                                            con.Wingfontname = Child3.child3.temp2[i].fonttype;
                                            con.linecolor = Child3.child3.temp2[i].linecolor;
                                            con.startcap = Child3.child3.temp2[i].startcap;
                                            con.endcap = Child3.child3.temp2[i].endcap;
                                            con.linedirection = Child3.child3.temp2[i].linedir;
                                            // Endpoints are copied as saved, not adjusted by
                                            // location.
                                            con.linepoint1 = Child3.child3.temp2[i].linepoint1;
                                            con.linepoint2 = Child3.child3.temp2[i].linepoint2;
                                            //new shadow setting
                                            // hide toolbox when move control
                                            con.toolbordercheck = Child3.child3.temp2[i].ctrlbordrchk;
                                            // text alingnment to restore
                                            con.stringalign = Child3.child3.temp2[i].textalign;
                                            // text autochk wrap
                                            con.txtautochk = Child3.child3.temp2[i].textautochk;
                                            // shadow setting
                                            con.shadowcheck = Child3.child3.temp2[i].shdwcheck;
                                            // Shadow angles, which also become the dupshdw values
                                            // on the next lines.
                                            con.shdwangle1 = Child3.child3.temp2[i].shdwangle1;
                                            con.shdwangle2 = Child3.child3.temp2[i].shdwangle2;
                                            con.dupshdw1 = Child3.child3.temp2[i].shdwangle1;
                                            con.dupshdw2 = Child3.child3.temp2[i].shdwangle2;
                                            con.shdwcolr = Child3.child3.temp2[i].shdwclr;
                                            //arc stye
                                            con.arcstartangle = Child3.child3.temp2[i].arcstartangle;
                                            // Arc sweep next to the arc start.
                                            con.arcsweepangle = Child3.child3.temp2[i].arcsweepangle;
                                            //end
                                            //barcode property
                                            con.baralign = Child3.child3.temp2[i].baralign;
                                            // Barcode fields from the temp2 snapshot, down to
                                            // rotation.
                                            con.barlblloc = Child3.child3.temp2[i].barlblloc;
                                            con.barsource = Child3.child3.temp2[i].barsource;
                                            con.bardataset = Child3.child3.temp2[i].bardataset;
                                            con.barencode = Child3.child3.temp2[i].barencode;
                                            con.barrotate = Child3.child3.temp2[i].barrotate;
                                            //grap data base table
                                            con.bardata = Child3.child3.temp2[i].bartable;
                                            //enable/disable
                                            con.enable = Child3.child3.temp2[i].Enable;
                                            // Added to Child3.child3 before wiring, so the parent
                                            // exists at Invalidate time.
                                            Child3.child3.Controls.Add(con);
                                            // Registers the page-three element with the shared
                                            // PickBox.picbox.
                                            PickBox.picbox.WireControl(con);
                                            // Child3.child3's click goes on every rebuilt element
                                            // here.
                                            con.MouseClick += new MouseEventHandler(Child3.child3.click);
                                            // Reference test: it matches only if the factory
                                            // returned the static picbox instance.
                                            if (con == UserControl_picbox.picbox)
                                            {
                                                con.MouseClick += new MouseEventHandler(Child3.child3.click);
                                            }
                                            if (con == TextLabel.txtlbl)
                                            {
                                                con.MouseClick += new MouseEventHandler(Child3.child3.click);
                                            }
                                            if (con == line.linecon)
                                            {
                                                con.MouseClick += new MouseEventHandler(Child3.child3.click);
                                            }
                                            // The barcode.bar reference check gates page three's
                                            // img_click on DoubleClick.
                                            if (con == barcode.bar)
                                            {
                                                con.DoubleClick += new EventHandler(Child3.child3.img_click);
                                            }
                                            // "sign" elements get Child3.child3's signature_click.
                                            if (con.Name == "sign")
                                            {
                                                con.MouseDoubleClick += new MouseEventHandler(Child3.child3.signature_click);
                                            }
                                            // Every other Name gets page three's click from this
                                            // catch-all.
                                            if (con.Name != "UserControl_picbox" && con.Name != "TextLabel" && con.Name != "line" && con.Name != "barcode" && con.Name != "sign")
                                            {
                                                con.MouseClick += new MouseEventHandler(Child3.child3.click);
                                            }
                                            //Sert the value of the clicked item. 
                                            if (Child3.child3.temp2[i].frmval == 1)
                                            {
                                                // frmval 1 sets enteredcontrol2, so the next undo on
                                                // page three removes this element.
                                                enteredcontrol2 = con;
                                                // Recorded into undotemp2 with code 1.
                                                undotemp2.Add1(new Classinputstore(con.BackgroundImage, con.Name, con.BackColor, con.Wordtext, con.Width, con.Height, con.Location, con.Font, con._wingfonttext, con._wingfontname, con.Color, con.Borderwidth, con.Dashstyle, con.color1, con.color2, con.transparency, con.rotate, con.hatchstyle, con.Hatch, con.gradientrotate, con.forcolor1, con.forcolor2, con.backcolor1, con.backcolor2, con.forangle, con.backangle, con.RotationAngle1, con.Text1, con.textfont, con.Bordercolor1, con.Borderwidth1, con.Borderstyle1, 1, con.Forcolorstyle, con.Backcolorstyle, con.Bordercheck, con.Control, con.imgpath, con.image, con.ID, con.Brightness, con.Gamma, con.Contrast, con.Hue, con.gray, con.invert, con.flipvertical, con.fliphorizontal, con.Picturebordercheck, con.baralign, con.barlblloc, con.barsource, con.bardataset, con.barencode, con.barrotate, con.enable, con.startcap, con.endcap, con.linedirection, con.linepoint1, con.linepoint2, con.linecolor, con.bardata, con.barcount, con.shadowcheck, con.shdwangle1, con.shdwangle2, con.shdwcolr, con.TextOrientation, con.toolbordercheck, con.stringalign, con.txtautochk, con.arcstartangle, con.arcsweepangle, con.toolbordercheck, con.stringalign, con.txtautochk, con.txtshrink, con.dupshdw1, con.dupshdw2, con.barchk, con.pencilshape, con.duptxtfont, con.barsize, con.identification, con.TabIndex));
                                            }
                                            else if (Child3.child3.temp2[i].frmval == 4)
                                            {
                                                // Code 4 again for frmval 4.
                                                undotemp2.Add1(new Classinputstore(con.BackgroundImage, con.Name, con.BackColor, con.Wordtext, con.Width, con.Height, con.Location, con.Font, con._wingfonttext, con._wingfontname, con.Color, con.Borderwidth, con.Dashstyle, con.color1, con.color2, con.transparency, con.rotate, con.hatchstyle, con.Hatch, con.gradientrotate, con.forcolor1, con.forcolor2, con.backcolor1, con.backcolor2, con.forangle, con.backangle, con.RotationAngle1, con.Text1, con.textfont, con.Bordercolor1, con.Borderwidth1, con.Borderstyle1, 4, con.Forcolorstyle, con.Backcolorstyle, con.Bordercheck, con.Control, con.imgpath, con.image, con.ID, con.Brightness, con.Gamma, con.Contrast, con.Hue, con.gray, con.invert, con.flipvertical, con.fliphorizontal, con.Picturebordercheck, con.baralign, con.barlblloc, con.barsource, con.bardataset, con.barencode, con.barrotate, con.enable, con.startcap, con.endcap, con.linedirection, con.linepoint1, con.linepoint2, con.linecolor, con.bardata, con.barcount, con.shadowcheck, con.shdwangle1, con.shdwangle2, con.shdwcolr, con.TextOrientation, con.toolbordercheck, con.stringalign, con.txtautochk, con.arcstartangle, con.arcsweepangle, con.toolbordercheck, con.stringalign, con.txtautochk, con.txtshrink, con.dupshdw1, con.dupshdw2, con.barchk, con.pencilshape, con.duptxtfont, con.barsize, con.identification, con.TabIndex));
                                            }
                                            else
                                            {
                                                // Everything else as 2. Example: frmval 5 is
                                                // recorded as 2.
                                                undotemp2.Add1(new Classinputstore(con.BackgroundImage, con.Name, con.BackColor, con.Wordtext, con.Width, con.Height, con.Location, con.Font, con._wingfonttext, con._wingfontname, con.Color, con.Borderwidth, con.Dashstyle, con.color1, con.color2, con.transparency, con.rotate, con.hatchstyle, con.Hatch, con.gradientrotate, con.forcolor1, con.forcolor2, con.backcolor1, con.backcolor2, con.forangle, con.backangle, con.RotationAngle1, con.Text1, con.textfont, con.Bordercolor1, con.Borderwidth1, con.Borderstyle1, 2, con.Forcolorstyle, con.Backcolorstyle, con.Bordercheck, con.Control, con.imgpath, con.image, con.ID, con.Brightness, con.Gamma, con.Contrast, con.Hue, con.gray, con.invert, con.flipvertical, con.fliphorizontal, con.Picturebordercheck, con.baralign, con.barlblloc, con.barsource, con.bardataset, con.barencode, con.barrotate, con.enable, con.startcap, con.endcap, con.linedirection, con.linepoint1, con.linepoint2, con.linecolor, con.bardata, con.barcount, con.shadowcheck, con.shdwangle1, con.shdwangle2, con.shdwcolr, con.TextOrientation, con.toolbordercheck, con.stringalign, con.txtautochk, con.arcstartangle, con.arcsweepangle, con.toolbordercheck, con.stringalign, con.txtautochk, con.txtshrink, con.dupshdw1, con.dupshdw2, con.barchk, con.pencilshape, con.duptxtfont, con.barsize, con.identification, con.TabIndex));
                                            }
                                            // Shows the element and raises it above the existing
                                            // children.
                                            con.Show();
                                            con.BringToFront();
                                            // The consumed temp2 entry is removed.
                                            Child3.child3.temp2.RemoveAt(i);
                                            // Repaints Child3.child3.
                                            con.Parent.Invalidate();
                                            // Leaves the foreach after the children changed.
                                            break;
                                        }
                                        else if (Child3.child3.temp2[i].frmval != 4 && con.ID == ctemp.ID)
                                        {
                                            // Removes the page-three child whose ID matches, so
                                            // the replacement stands in for it.
                                            Child3.child3.Controls.Remove(ctemp);
                                            // Redo and re are enabled after the match.
                                            Redo.Enabled = true;
                                            re.Enabled = true;
                                            // The guarded PickBox clear runs while the matched
                                            // child is already removed.
                                            if (PickBox.picbox.m_control != null)
                                            {
                                                PickBox.picbox.Remove();
                                            }
                                            //new parameter add for oops
                                            // hide toolbox when move control
                                            con.toolbordercheck = Child3.child3.temp2[i].toolbordrchk;
                                            // text alingnment to restore
                                            con.stringalign = Child3.child3.temp2[i].stringalign;
                                            // text autochk wrap
                                            con.txtautochk = Child3.child3.temp2[i].wrap;
                                            // Shrink is restored once here, as in the other
                                            // branches.
                                            con.txtshrink = Child3.child3.temp2[i].shrink;
                                            // extrude shdwcnt
                                            con.dupshdw1 = Child3.child3.temp2[i].dupshdwangle1;
                                            // Extrude angles are later overwritten by the shadow
                                            // angles.
                                            con.dupshdw2 = Child3.child3.temp2[i].dupshdwangle2;
                                            // barcode align
                                            con.barchk = Child3.child3.temp2[i].barcodechk;
                                            // pnci draw restore
                                            con.pencilshape = Child3.child3.temp2[i].pencilshapes;
                                            // duplicate label text restore
                                            con.duptxtfont = Child3.child3.temp2[i].duptxtfont;
                                            // end
                                            con.Name = Child3.child3.temp2[i].Name;
                                            // The replacement uses the stored image, not the one
                                            // on the removed child.
                                            con.BackgroundImage = Child3.child3.temp2[i].ControlImage;
                                            con.image = Child3.child3.temp2[i].Image;
                                            con.imgpath = Child3.child3.temp2[i].Imagepath;
                                            // Size returns to its recorded values.
                                            con.Width = Child3.child3.temp2[i].Width;
                                            con.Height = Child3.child3.temp2[i].Height;
                                            // Position returns to its recorded location.
                                            con.Location = Child3.child3.temp2[i].Loc;
                                            // Equal to the removed child's ID, by the match
                                            // condition.
                                            con.ID = Child3.child3.temp2[i].Id;
                                            con._wordtext = Child3.child3.temp2[i].WordText;
                                            con.Color = Child3.child3.temp2[i].Color;
                                            con.color1 = Child3.child3.temp2[i].tbcolor1;
                                            con.color2 = Child3.child3.temp2[i].tbcolor2;
                                            con.Borderwidth = Child3.child3.temp2[i].borwidth;
                                            con.Dashstyle = Child3.child3.temp2[i].borstyle;
                                            con.Hatch = Child3.child3.temp2[i].hatch;
                                            // to set rotateangle
                                            con.rotate = Child3.child3.temp2[i].trotateangle;
                                            con.transparency = Child3.child3.temp2[i].transparency;
                                            con.hatchstyle = Child3.child3.temp2[i].hatchstyle;
                                            con.gradientrotate = Child3.child3.temp2[i].grayangle;
                                            con.Control = Child3.child3.temp2[i].controlstatus;
                                            // back style
                                            con.backangle = Child3.child3.temp2[i].bangle;
                                            con.backcolor1 = Child3.child3.temp2[i].bcolor1;
                                            con.backcolor2 = Child3.child3.temp2[i].bcolor2;
                                            // Flag set first for the colour test below.
                                            con.Bordercheck = Child3.child3.temp2[i].bordercheck;
                                            //....new tbbordr check ...//
                                            con.toolbordercheck = Child3.child3.temp2[i].ctrlbordrchk;
                                            // On: stored colour; off: Transparent.
                                            if (con.Bordercheck)
                                            {
                                                con.Bordercolor1 = Child3.child3.temp2[i].bordercolor;
                                            }
                                            else
                                            {
                                                con.Bordercolor1 = Color.Transparent;
                                            }

                                            // identification, then the second border pair,
                                            // restored straight from temp2.
                                            con.identification = Child3.child3.temp2[i].identification;
                                            con.Borderwidth1 = Child3.child3.temp2[i].borderwidth;
                                            con.Borderstyle1 = Child3.child3.temp2[i].borderstyle;
                                            //fore style
                                            con.forangle = Child3.child3.temp2[i].fangle;
                                            con.forcolor1 = Child3.child3.temp2[i].fcolor1;
                                            con.forcolor2 = Child3.child3.temp2[i].fcolor2;
                                            con.textfont = Child3.child3.temp2[i].font;
                                            // Text1 returns to the recorded text.
                                            con.Text1 = Child3.child3.temp2[i].text;
                                            con.RotationAngle1 = Child3.child3.temp2[i].rotateangle;
                                            con.Forcolorstyle = Child3.child3.temp2[i].Forstyle;
                                            con.Backcolorstyle = Child3.child3.temp2[i].Backstyle;
                                            con.Wingfonttext = Child3.child3.temp2[i].fonttext;
                                            con.Wingfontname = Child3.child3.temp2[i].fonttype;
                                            // Line group copied whatever the element kind.
                                            con.linecolor = Child3.child3.temp2[i].linecolor;
                                            con.startcap = Child3.child3.temp2[i].startcap;
                                            con.endcap = Child3.child3.temp2[i].endcap;
                                            con.linedirection = Child3.child3.temp2[i].linedir;
                                            con.linepoint1 = Child3.child3.temp2[i].linepoint1;
                                            con.linepoint2 = Child3.child3.temp2[i].linepoint2;
                                            //new shadow setting
                                            // hide toolbox when move control
                                            con.toolbordercheck = Child3.child3.temp2[i].ctrlbordrchk;
                                            // text alingnment to restore
                                            con.stringalign = Child3.child3.temp2[i].textalign;
                                            // text autochk wrap
                                            con.txtautochk = Child3.child3.temp2[i].textautochk;
                                            // shadow setting
                                            con.shadowcheck = Child3.child3.temp2[i].shdwcheck;
                                            // Shadow angles, then copied into dupshdw1 and
                                            // dupshdw2.
                                            con.shdwangle1 = Child3.child3.temp2[i].shdwangle1;
                                            con.shdwangle2 = Child3.child3.temp2[i].shdwangle2;
                                            con.dupshdw1 = Child3.child3.temp2[i].shdwangle1;
                                            con.dupshdw2 = Child3.child3.temp2[i].shdwangle2;
                                            con.shdwcolr = Child3.child3.temp2[i].shdwclr;
                                            //arc stye
                                            con.arcstartangle = Child3.child3.temp2[i].arcstartangle;
                                            // Arc sweep completes the arc pair.
                                            con.arcsweepangle = Child3.child3.temp2[i].arcsweepangle;
                                            //end
                                            //barcode property
                                            con.baralign = Child3.child3.temp2[i].baralign;
                                            // Barcode fields down to rotation.
                                            con.barlblloc = Child3.child3.temp2[i].barlblloc;
                                            con.barsource = Child3.child3.temp2[i].barsource;
                                            con.bardataset = Child3.child3.temp2[i].bardataset;
                                            con.barencode = Child3.child3.temp2[i].barencode;
                                            con.barrotate = Child3.child3.temp2[i].barrotate;
                                            //grap data base table
                                            con.bardata = Child3.child3.temp2[i].bartable;
                                            //enable/disable
                                            con.enable = Child3.child3.temp2[i].Enable;
                                            // The replacement joins Child3.child3 after the old
                                            // child was removed.
                                            Child3.child3.Controls.Add(con);
                                            // PickBox wiring after the Add.
                                            PickBox.picbox.WireControl(con);
                                            // Page three's click is attached first, then the
                                            // conditional handlers.
                                            con.MouseClick += new MouseEventHandler(Child3.child3.click);
                                            if (con == UserControl_picbox.picbox)
                                            {
                                                con.MouseClick += new MouseEventHandler(Child3.child3.click);
                                            }
                                            if (con == TextLabel.txtlbl)
                                            {
                                                con.MouseClick += new MouseEventHandler(Child3.child3.click);
                                            }
                                            if (con == line.linecon)
                                            {
                                                con.MouseClick += new MouseEventHandler(Child3.child3.click);
                                            }
                                            // DoubleClick with img_click only for the barcode.bar
                                            // object.
                                            if (con == barcode.bar)
                                            {
                                                con.DoubleClick += new EventHandler(Child3.child3.img_click);
                                            }
                                            // Signature double-click for the Name "sign".
                                            if (con.Name == "sign")
                                            {
                                                con.MouseDoubleClick += new MouseEventHandler(Child3.child3.signature_click);
                                            }
                                            // Catch-all click for other names.
                                            if (con.Name != "UserControl_picbox" && con.Name != "TextLabel" && con.Name != "line" && con.Name != "barcode" && con.Name != "sign")
                                            {
                                                con.MouseClick += new MouseEventHandler(Child3.child3.click);
                                            }
                                            //Sert the value of the clicked item. 
                                            if (Child3.child3.temp2[i].frmval == 1)
                                            {
                                                // The replacement becomes enteredcontrol2 when
                                                // frmval is 1.
                                                enteredcontrol2 = con;
                                                // undotemp2 record with code 1.
                                                undotemp2.Add1(new Classinputstore(con.BackgroundImage, con.Name, con.BackColor, con.Wordtext, con.Width, con.Height, con.Location, con.Font, con._wingfonttext, con._wingfontname, con.Color, con.Borderwidth, con.Dashstyle, con.color1, con.color2, con.transparency, con.rotate, con.hatchstyle, con.Hatch, con.gradientrotate, con.forcolor1, con.forcolor2, con.backcolor1, con.backcolor2, con.forangle, con.backangle, con.RotationAngle1, con.Text1, con.textfont, con.Bordercolor1, con.Borderwidth1, con.Borderstyle1, 1, con.Forcolorstyle, con.Backcolorstyle, con.Bordercheck, con.Control, con.imgpath, con.image, con.ID, con.Brightness, con.Gamma, con.Contrast, con.Hue, con.gray, con.invert, con.flipvertical, con.fliphorizontal, con.Picturebordercheck, con.baralign, con.barlblloc, con.barsource, con.bardataset, con.barencode, con.barrotate, con.enable, con.startcap, con.endcap, con.linedirection, con.linepoint1, con.linepoint2, con.linecolor, con.bardata, con.barcount, con.shadowcheck, con.shdwangle1, con.shdwangle2, con.shdwcolr, con.TextOrientation, con.toolbordercheck, con.stringalign, con.txtautochk, con.arcstartangle, con.arcsweepangle, con.toolbordercheck, con.stringalign, con.txtautochk, con.txtshrink, con.dupshdw1, con.dupshdw2, con.barchk, con.pencilshape, con.duptxtfont, con.barsize, con.identification, con.TabIndex));
                                            }
                                            else if (Child3.child3.temp2[i].frmval == 4)
                                            {
                                                // Code 4 kept.
                                                undotemp2.Add1(new Classinputstore(con.BackgroundImage, con.Name, con.BackColor, con.Wordtext, con.Width, con.Height, con.Location, con.Font, con._wingfonttext, con._wingfontname, con.Color, con.Borderwidth, con.Dashstyle, con.color1, con.color2, con.transparency, con.rotate, con.hatchstyle, con.Hatch, con.gradientrotate, con.forcolor1, con.forcolor2, con.backcolor1, con.backcolor2, con.forangle, con.backangle, con.RotationAngle1, con.Text1, con.textfont, con.Bordercolor1, con.Borderwidth1, con.Borderstyle1, 4, con.Forcolorstyle, con.Backcolorstyle, con.Bordercheck, con.Control, con.imgpath, con.image, con.ID, con.Brightness, con.Gamma, con.Contrast, con.Hue, con.gray, con.invert, con.flipvertical, con.fliphorizontal, con.Picturebordercheck, con.baralign, con.barlblloc, con.barsource, con.bardataset, con.barencode, con.barrotate, con.enable, con.startcap, con.endcap, con.linedirection, con.linepoint1, con.linepoint2, con.linecolor, con.bardata, con.barcount, con.shadowcheck, con.shdwangle1, con.shdwangle2, con.shdwcolr, con.TextOrientation, con.toolbordercheck, con.stringalign, con.txtautochk, con.arcstartangle, con.arcsweepangle, con.toolbordercheck, con.stringalign, con.txtautochk, con.txtshrink, con.dupshdw1, con.dupshdw2, con.barchk, con.pencilshape, con.duptxtfont, con.barsize, con.identification, con.TabIndex));
                                            }
                                            else
                                            {
                                                // Code 2 for all other values.
                                                undotemp2.Add1(new Classinputstore(con.BackgroundImage, con.Name, con.BackColor, con.Wordtext, con.Width, con.Height, con.Location, con.Font, con._wingfonttext, con._wingfontname, con.Color, con.Borderwidth, con.Dashstyle, con.color1, con.color2, con.transparency, con.rotate, con.hatchstyle, con.Hatch, con.gradientrotate, con.forcolor1, con.forcolor2, con.backcolor1, con.backcolor2, con.forangle, con.backangle, con.RotationAngle1, con.Text1, con.textfont, con.Bordercolor1, con.Borderwidth1, con.Borderstyle1, 2, con.Forcolorstyle, con.Backcolorstyle, con.Bordercheck, con.Control, con.imgpath, con.image, con.ID, con.Brightness, con.Gamma, con.Contrast, con.Hue, con.gray, con.invert, con.flipvertical, con.fliphorizontal, con.Picturebordercheck, con.baralign, con.barlblloc, con.barsource, con.bardataset, con.barencode, con.barrotate, con.enable, con.startcap, con.endcap, con.linedirection, con.linepoint1, con.linepoint2, con.linecolor, con.bardata, con.barcount, con.shadowcheck, con.shdwangle1, con.shdwangle2, con.shdwcolr, con.TextOrientation, con.toolbordercheck, con.stringalign, con.txtautochk, con.arcstartangle, con.arcsweepangle, con.toolbordercheck, con.stringalign, con.txtautochk, con.txtshrink, con.dupshdw1, con.dupshdw2, con.barchk, con.pencilshape, con.duptxtfont, con.barsize, con.identification, con.TabIndex));
                                            }
                                            // Shown and raised above the other children.
                                            con.Show();
                                            con.BringToFront();
                                            // The temp2 entry is removed after recording.
                                            Child3.child3.temp2.RemoveAt(i);
                                            // Page three is repainted.
                                            con.Parent.Invalidate();
                                            // Leaves the foreach.
                                            break;
                                        }
                                    }
                                    // Ends the for loop. An unmatched snapshot that is not frmval
                                    // 4 stays in temp2, and the page is unchanged.
                                    break;
                                }
                                else
                                {
                                    // Empty page three: the snapshot is restored whatever its
                                    // frmval.
                                    Redo.Enabled = true;
                                    re.Enabled = true;
                                    //new parameter add for oops
                                    // hide toolbox when move control
                                    con.toolbordercheck = Child3.child3.temp2[i].toolbordrchk;
                                    // text alingnment to restore
                                    con.stringalign = Child3.child3.temp2[i].stringalign;
                                    // text autochk wrap
                                    con.txtautochk = Child3.child3.temp2[i].wrap;
                                    // Shrink is set once, as elsewhere.
                                    con.txtshrink = Child3.child3.temp2[i].shrink;
                                    // extrude shdwcnt
                                    con.dupshdw1 = Child3.child3.temp2[i].dupshdwangle1;
                                    con.dupshdw2 = Child3.child3.temp2[i].dupshdwangle2;
                                    // barcode align
                                    con.barchk = Child3.child3.temp2[i].barcodechk;
                                    // pnci draw restore
                                    con.pencilshape = Child3.child3.temp2[i].pencilshapes;
                                    // duplicate label text restore
                                    con.duptxtfont = Child3.child3.temp2[i].duptxtfont;
                                    // end
                                    con.Name = Child3.child3.temp2[i].Name;
                                    // Background image for the first child of the page.
                                    con.BackgroundImage = Child3.child3.temp2[i].ControlImage;
                                    con.image = Child3.child3.temp2[i].Image;
                                    con.imgpath = Child3.child3.temp2[i].Imagepath;
                                    con.Width = Child3.child3.temp2[i].Width;
                                    con.Height = Child3.child3.temp2[i].Height;
                                    // The recorded location on the empty page.
                                    con.Location = Child3.child3.temp2[i].Loc;
                                    // Id kept for later matching against temp2 snapshots.
                                    con.ID = Child3.child3.temp2[i].Id;
                                    con._wordtext = Child3.child3.temp2[i].WordText;
                                    con.Color = Child3.child3.temp2[i].Color;
                                    con.color1 = Child3.child3.temp2[i].tbcolor1;
                                    con.color2 = Child3.child3.temp2[i].tbcolor2;
                                    con.Borderwidth = Child3.child3.temp2[i].borwidth;
                                    con.Dashstyle = Child3.child3.temp2[i].borstyle;
                                    con.Hatch = Child3.child3.temp2[i].hatch;
                                    // to set rotateangle
                                    con.rotate = Child3.child3.temp2[i].trotateangle;
                                    con.transparency = Child3.child3.temp2[i].transparency;
                                    con.hatchstyle = Child3.child3.temp2[i].hatchstyle;
                                    con.gradientrotate = Child3.child3.temp2[i].grayangle;
                                    con.Control = Child3.child3.temp2[i].controlstatus;
                                    // back style
                                    con.backangle = Child3.child3.temp2[i].bangle;
                                    con.backcolor1 = Child3.child3.temp2[i].bcolor1;
                                    con.backcolor2 = Child3.child3.temp2[i].bcolor2;
                                    // Flag first, then the colour choice.
                                    con.Bordercheck = Child3.child3.temp2[i].bordercheck;
                                    //....new tbbordr check ...//
                                    con.toolbordercheck = Child3.child3.temp2[i].ctrlbordrchk;
                                    // Transparent unless the flag is on.
                                    if (con.Bordercheck)
                                    {
                                        con.Bordercolor1 = Child3.child3.temp2[i].bordercolor;
                                    }
                                    else
                                    {
                                        con.Bordercolor1 = Color.Transparent;
                                    }

                                    // identification and the second border pair from temp2.
                                    con.identification = Child3.child3.temp2[i].identification;
                                    con.Borderwidth1 = Child3.child3.temp2[i].borderwidth;
                                    con.Borderstyle1 = Child3.child3.temp2[i].borderstyle;
                                    //fore style
                                    con.forangle = Child3.child3.temp2[i].fangle;
                                    con.forcolor1 = Child3.child3.temp2[i].fcolor1;
                                    con.forcolor2 = Child3.child3.temp2[i].fcolor2;
                                    con.textfont = Child3.child3.temp2[i].font;
                                    // Recorded text restored.
                                    con.Text1 = Child3.child3.temp2[i].text;
                                    con.RotationAngle1 = Child3.child3.temp2[i].rotateangle;
                                    con.Forcolorstyle = Child3.child3.temp2[i].Forstyle;
                                    con.Backcolorstyle = Child3.child3.temp2[i].Backstyle;
                                    con.Wingfonttext = Child3.child3.temp2[i].fonttext;
                                    con.Wingfontname = Child3.child3.temp2[i].fonttype;
                                    // Line group restored for every kind of element.
                                    con.linecolor = Child3.child3.temp2[i].linecolor;
                                    con.startcap = Child3.child3.temp2[i].startcap;
                                    con.endcap = Child3.child3.temp2[i].endcap;
                                    con.linedirection = Child3.child3.temp2[i].linedir;
                                    con.linepoint1 = Child3.child3.temp2[i].linepoint1;
                                    con.linepoint2 = Child3.child3.temp2[i].linepoint2;
                                    //new shadow setting
                                    // hide toolbox when move control
                                    con.toolbordercheck = Child3.child3.temp2[i].ctrlbordrchk;
                                    // text alingnment to restore
                                    con.stringalign = Child3.child3.temp2[i].textalign;
                                    // text autochk wrap
                                    con.txtautochk = Child3.child3.temp2[i].textautochk;
                                    // shadow setting
                                    con.shadowcheck = Child3.child3.temp2[i].shdwcheck;
                                    // Shadow angles, duplicated into the dupshdw values.
                                    con.shdwangle1 = Child3.child3.temp2[i].shdwangle1;
                                    con.shdwangle2 = Child3.child3.temp2[i].shdwangle2;
                                    con.dupshdw1 = Child3.child3.temp2[i].shdwangle1;
                                    con.dupshdw2 = Child3.child3.temp2[i].shdwangle2;
                                    con.shdwcolr = Child3.child3.temp2[i].shdwclr;
                                    //arc stye
                                    con.arcstartangle = Child3.child3.temp2[i].arcstartangle;
                                    // Arc sweep.
                                    con.arcsweepangle = Child3.child3.temp2[i].arcsweepangle;
                                    //end
                                    //barcode property
                                    con.baralign = Child3.child3.temp2[i].baralign;
                                    // Barcode fields.
                                    con.barlblloc = Child3.child3.temp2[i].barlblloc;
                                    con.barsource = Child3.child3.temp2[i].barsource;
                                    con.bardataset = Child3.child3.temp2[i].bardataset;
                                    con.barencode = Child3.child3.temp2[i].barencode;
                                    con.barrotate = Child3.child3.temp2[i].barrotate;
                                    //grap data base table
                                    con.bardata = Child3.child3.temp2[i].bartable;
                                    //enable/disable
                                    con.enable = Child3.child3.temp2[i].Enable;
                                    // After this Add, the next page-three call takes the
                                    // ID-matching path.
                                    Child3.child3.Controls.Add(con);
                                    // PickBox wiring.
                                    PickBox.picbox.WireControl(con);
                                    // Page three's click, then the special cases.
                                    con.MouseClick += new MouseEventHandler(Child3.child3.click);
                                    if (con == UserControl_picbox.picbox)
                                    {
                                        con.MouseClick += new MouseEventHandler(Child3.child3.click);
                                    }
                                    if (con == TextLabel.txtlbl)
                                    {
                                        con.MouseClick += new MouseEventHandler(Child3.child3.click);
                                    }
                                    if (con == line.linecon)
                                    {
                                        con.MouseClick += new MouseEventHandler(Child3.child3.click);
                                    }
                                    // Barcode double-click by reference.
                                    if (con == barcode.bar)
                                    {
                                        con.DoubleClick += new EventHandler(Child3.child3.img_click);
                                    }
                                    // Signature handler by Name.
                                    if (con.Name == "sign")
                                    {
                                        con.MouseDoubleClick += new MouseEventHandler(Child3.child3.signature_click);
                                    }
                                    // Catch-all click.
                                    if (con.Name != "UserControl_picbox" && con.Name != "TextLabel" && con.Name != "line" && con.Name != "barcode" && con.Name != "sign")
                                    {
                                        con.MouseClick += new MouseEventHandler(Child3.child3.click);
                                    }
                                    //Sert the value of the clicked item. 
                                    if (Child3.child3.temp2[i].frmval == 1)
                                    {
                                        // Marks the element as enteredcontrol2 for frmval 1.
                                        enteredcontrol2 = con;
                                        // Code 1 in undotemp2.
                                        undotemp2.Add1(new Classinputstore(con.BackgroundImage, con.Name, con.BackColor, con.Wordtext, con.Width, con.Height, con.Location, con.Font, con._wingfonttext, con._wingfontname, con.Color, con.Borderwidth, con.Dashstyle, con.color1, con.color2, con.transparency, con.rotate, con.hatchstyle, con.Hatch, con.gradientrotate, con.forcolor1, con.forcolor2, con.backcolor1, con.backcolor2, con.forangle, con.backangle, con.RotationAngle1, con.Text1, con.textfont, con.Bordercolor1, con.Borderwidth1, con.Borderstyle1, 1, con.Forcolorstyle, con.Backcolorstyle, con.Bordercheck, con.Control, con.imgpath, con.image, con.ID, con.Brightness, con.Gamma, con.Contrast, con.Hue, con.gray, con.invert, con.flipvertical, con.fliphorizontal, con.Picturebordercheck, con.baralign, con.barlblloc, con.barsource, con.bardataset, con.barencode, con.barrotate, con.enable, con.startcap, con.endcap, con.linedirection, con.linepoint1, con.linepoint2, con.linecolor, con.bardata, con.barcount, con.shadowcheck, con.shdwangle1, con.shdwangle2, con.shdwcolr, con.TextOrientation, con.toolbordercheck, con.stringalign, con.txtautochk, con.arcstartangle, con.arcsweepangle, con.toolbordercheck, con.stringalign, con.txtautochk, con.txtshrink, con.dupshdw1, con.dupshdw2, con.barchk, con.pencilshape, con.duptxtfont, con.barsize, con.identification, con.TabIndex));
                                    }
                                    else if (Child3.child3.temp2[i].frmval == 4)
                                    {
                                        // Code 4 preserved.
                                        undotemp2.Add1(new Classinputstore(con.BackgroundImage, con.Name, con.BackColor, con.Wordtext, con.Width, con.Height, con.Location, con.Font, con._wingfonttext, con._wingfontname, con.Color, con.Borderwidth, con.Dashstyle, con.color1, con.color2, con.transparency, con.rotate, con.hatchstyle, con.Hatch, con.gradientrotate, con.forcolor1, con.forcolor2, con.backcolor1, con.backcolor2, con.forangle, con.backangle, con.RotationAngle1, con.Text1, con.textfont, con.Bordercolor1, con.Borderwidth1, con.Borderstyle1, 4, con.Forcolorstyle, con.Backcolorstyle, con.Bordercheck, con.Control, con.imgpath, con.image, con.ID, con.Brightness, con.Gamma, con.Contrast, con.Hue, con.gray, con.invert, con.flipvertical, con.fliphorizontal, con.Picturebordercheck, con.baralign, con.barlblloc, con.barsource, con.bardataset, con.barencode, con.barrotate, con.enable, con.startcap, con.endcap, con.linedirection, con.linepoint1, con.linepoint2, con.linecolor, con.bardata, con.barcount, con.shadowcheck, con.shdwangle1, con.shdwangle2, con.shdwcolr, con.TextOrientation, con.toolbordercheck, con.stringalign, con.txtautochk, con.arcstartangle, con.arcsweepangle, con.toolbordercheck, con.stringalign, con.txtautochk, con.txtshrink, con.dupshdw1, con.dupshdw2, con.barchk, con.pencilshape, con.duptxtfont, con.barsize, con.identification, con.TabIndex));
                                    }
                                    else
                                    {
                                        // Code 2 otherwise.
                                        undotemp2.Add1(new Classinputstore(con.BackgroundImage, con.Name, con.BackColor, con.Wordtext, con.Width, con.Height, con.Location, con.Font, con._wingfonttext, con._wingfontname, con.Color, con.Borderwidth, con.Dashstyle, con.color1, con.color2, con.transparency, con.rotate, con.hatchstyle, con.Hatch, con.gradientrotate, con.forcolor1, con.forcolor2, con.backcolor1, con.backcolor2, con.forangle, con.backangle, con.RotationAngle1, con.Text1, con.textfont, con.Bordercolor1, con.Borderwidth1, con.Borderstyle1, 2, con.Forcolorstyle, con.Backcolorstyle, con.Bordercheck, con.Control, con.imgpath, con.image, con.ID, con.Brightness, con.Gamma, con.Contrast, con.Hue, con.gray, con.invert, con.flipvertical, con.fliphorizontal, con.Picturebordercheck, con.baralign, con.barlblloc, con.barsource, con.bardataset, con.barencode, con.barrotate, con.enable, con.startcap, con.endcap, con.linedirection, con.linepoint1, con.linepoint2, con.linecolor, con.bardata, con.barcount, con.shadowcheck, con.shdwangle1, con.shdwangle2, con.shdwcolr, con.TextOrientation, con.toolbordercheck, con.stringalign, con.txtautochk, con.arcstartangle, con.arcsweepangle, con.toolbordercheck, con.stringalign, con.txtautochk, con.txtshrink, con.dupshdw1, con.dupshdw2, con.barchk, con.pencilshape, con.duptxtfont, con.barsize, con.identification, con.TabIndex));
                                    }
                                    // Shown and raised.
                                    con.Show();
                                    con.BringToFront();
                                    // The last temp2 entry is removed.
                                    Child3.child3.temp2.RemoveAt(i);
                                    // Page three is repainted.
                                    con.Parent.Invalidate();
                                    // One restore per call on this page.
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // Removes the element marked by enteredcontrol2, without reading
                            // temp2.
                            Child3.child3.Controls.Remove(enteredcontrol2);
                            // The next page-three undo returns to temp2.
                            enteredcontrol2 = null;
                            // un and undo are disabled only when temp2 is empty at this point.
                            if (Child3.child3.temp2.Count == 0)
                            {
                                un.Enabled = false;
                                undo.Enabled = false;
                                // PickBox is cleared if it is holding a control.
                                if (PickBox.picbox.m_control != null)
                                {
                                    PickBox.picbox.Remove();
                                }
                            }
                            // Repaints page three.
                            Child3.child3.Invalidate();
                        }
                    }

                    // child 4
                    if (panel1.Controls.Contains(Child4.child4))
                    {
                        // Page four works on temp3, undotemp3 and enteredcontrol3, separate from
                        // the other three pages.
                        Child4.child4.selectcontrol = null;
                        // A set enteredcontrol3 still on this page means this step only removes
                        // that element, and temp3 is not read.
                        if (enteredcontrol3 == null || enteredcontrol3.Parent != Child4.child4)
                        {
                            // Only the newest temp3 entry is handled per call. An empty temp3
                            // leaves Child4.child4 alone.
                            for (int i = Child4.child4.temp3.Count - 1; i >= 0; i--)
                            {
                                // Rebuilt from the temp3 snapshot. It stays unattached if no
                                // branch adds it.
                                UserControl2 con = ControlFactory.CreateControltemp(Child4.child4.temp3[i].Name, Child4.child4.temp3[i].fonttext, Child4.child4.temp3[i].fonttype, Child4.child4.temp3[i].WordText);
                                // ID search when page four has children; direct add when it has
                                // none.
                                if (Child4.child4.Controls.Count != 0)
                                {
                                    // Every child is cast to UserControl2. Any other type ends the
                                    // call in the catch.
                                    foreach (UserControl2 ctemp in Child4.child4.Controls)
                                    {
                                        // The snapshot Id is set on con for the comparison with
                                        // ctemp.ID.
                                        con.ID = Child4.child4.temp3[i].Id;
                                        // frmval 4 adds the element back on the first pass, with
                                        // no removal.
                                        if (Child4.child4.temp3[i].frmval == 4)
                                        {
                                            // The redo controls are enabled by this restore.
                                            Redo.Enabled = true;
                                            re.Enabled = true;
                                            // The PickBox clear happens only when it holds a
                                            // control.
                                            if (PickBox.picbox.m_control != null)
                                            {
                                                PickBox.picbox.Remove();
                                            }

                                            //new parameter add for oops
                                            // hide toolbox when move control
                                            con.toolbordercheck = Child4.child4.temp3[i].toolbordrchk;
                                            // text alingnment to restore
                                            con.stringalign = Child4.child4.temp3[i].stringalign;
                                            // text autochk wrap
                                            con.txtautochk = Child4.child4.temp3[i].wrap;
                                            // Shrink is assigned once. Its neighbours are
                                            // reassigned later.
                                            con.txtshrink = Child4.child4.temp3[i].shrink;
                                            // extrude shdwcnt
                                            con.dupshdw1 = Child4.child4.temp3[i].dupshdwangle1;
                                            // Extrude angles, replaced further down by the shadow
                                            // angles.
                                            con.dupshdw2 = Child4.child4.temp3[i].dupshdwangle2;
                                            // barcode align
                                            con.barchk = Child4.child4.temp3[i].barcodechk;
                                            // pnci draw restore
                                            con.pencilshape = Child4.child4.temp3[i].pencilshapes;
                                            // duplicate label text restore
                                            con.duptxtfont = Child4.child4.temp3[i].duptxtfont;
                                            // end
                                            con.Name = Child4.child4.temp3[i].Name;
                                            // Background image from the temp3 snapshot.
                                            con.BackgroundImage = Child4.child4.temp3[i].ControlImage;
                                            con.image = Child4.child4.temp3[i].Image;
                                            con.imgpath = Child4.child4.temp3[i].Imagepath;
                                            // Size and position on Child4.child4.
                                            con.Width = Child4.child4.temp3[i].Width;
                                            con.Height = Child4.child4.temp3[i].Height;
                                            con.Location = Child4.child4.temp3[i].Loc;
                                            // Id is applied again for later matching.
                                            con.ID = Child4.child4.temp3[i].Id;
                                            con._wordtext = Child4.child4.temp3[i].WordText;
                                            con.Color = Child4.child4.temp3[i].Color;
                                            con.color1 = Child4.child4.temp3[i].tbcolor1;
                                            con.color2 = Child4.child4.temp3[i].tbcolor2;
                                            // First border pair.
                                            con.Borderwidth = Child4.child4.temp3[i].borwidth;
                                            con.Dashstyle = Child4.child4.temp3[i].borstyle;
                                            con.Hatch = Child4.child4.temp3[i].hatch;
                                            // to set rotateangle
                                            con.rotate = Child4.child4.temp3[i].trotateangle;
                                            // Copied without range checks.
                                            con.transparency = Child4.child4.temp3[i].transparency;
                                            con.hatchstyle = Child4.child4.temp3[i].hatchstyle;
                                            con.gradientrotate = Child4.child4.temp3[i].grayangle;
                                            // controlstatus into con.Control.
                                            con.Control = Child4.child4.temp3[i].controlstatus;
                                            // back style
                                            con.backangle = Child4.child4.temp3[i].bangle;
                                            con.backcolor1 = Child4.child4.temp3[i].bcolor1;
                                            con.backcolor2 = Child4.child4.temp3[i].bcolor2;
                                            // The flag comes first, but on this page the barcode
                                            // fields are set before the colour test that reads it.
                                            con.Bordercheck = Child4.child4.temp3[i].bordercheck;
                                            //for barcode align
                                            con.baralign = Child4.child4.temp3[i].baralign;
                                            // Barcode values are set here and again further down
                                            // from the same snapshot fields, so each ends with the
                                            // same value.
                                            con.barlblloc = Child4.child4.temp3[i].barlblloc;
                                            con.barsource = Child4.child4.temp3[i].barsource;
                                            con.bardataset = Child4.child4.temp3[i].bardataset;
                                            con.barencode = Child4.child4.temp3[i].barencode;
                                            con.barrotate = Child4.child4.temp3[i].barrotate;
                                            //....new tbbordr check ...//
                                            con.toolbordercheck = Child4.child4.temp3[i].ctrlbordrchk;
                                            // Stored colour with the flag on; Transparent with it
                                            // off.
                                            if (con.Bordercheck)
                                            {
                                                con.Bordercolor1 = Child4.child4.temp3[i].bordercolor;
                                            }
                                            else
                                            {
                                                con.Bordercolor1 = Color.Transparent;
                                            }

                                            // identification from temp3.
                                            con.identification = Child4.child4.temp3[i].identification;

                                            con.Borderwidth1 = Child4.child4.temp3[i].borderwidth;
                                            con.Borderstyle1 = Child4.child4.temp3[i].borderstyle;
                                            //fore style
                                            con.forangle = Child4.child4.temp3[i].fangle;
                                            con.forcolor1 = Child4.child4.temp3[i].fcolor1;
                                            con.forcolor2 = Child4.child4.temp3[i].fcolor2;
                                            // textfont and Text1 from the snapshot; con.Font is
                                            // not restored.
                                            con.textfont = Child4.child4.temp3[i].font;
                                            con.Text1 = Child4.child4.temp3[i].text;
                                            con.RotationAngle1 = Child4.child4.temp3[i].rotateangle;
                                            con.Forcolorstyle = Child4.child4.temp3[i].Forstyle;
                                            con.Backcolorstyle = Child4.child4.temp3[i].Backstyle;
                                            // Font text and name are applied again through the
                                            // properties.
                                            con.Wingfonttext = Child4.child4.temp3[i].fonttext;
                                            con.Wingfontname = Child4.child4.temp3[i].fonttype;
                                            con.linecolor = Child4.child4.temp3[i].linecolor;
                                            con.startcap = Child4.child4.temp3[i].startcap;
                                            con.endcap = Child4.child4.temp3[i].endcap;
                                            con.linedirection = Child4.child4.temp3[i].linedir;
                                            // Endpoints copied as stored.
                                            con.linepoint1 = Child4.child4.temp3[i].linepoint1;
                                            con.linepoint2 = Child4.child4.temp3[i].linepoint2;
                                            //new shadow setting
                                            // hide toolbox when move control
                                            con.toolbordercheck = Child4.child4.temp3[i].ctrlbordrchk;
                                            // text alingnment to restore
                                            con.stringalign = Child4.child4.temp3[i].textalign;
                                            // text autochk wrap
                                            con.txtautochk = Child4.child4.temp3[i].textautochk;
                                            // shadow setting
                                            con.shadowcheck = Child4.child4.temp3[i].shdwcheck;
                                            // Shadow angles, duplicated into the dupshdw values
                                            // next.
                                            con.shdwangle1 = Child4.child4.temp3[i].shdwangle1;
                                            con.shdwangle2 = Child4.child4.temp3[i].shdwangle2;
                                            con.dupshdw1 = Child4.child4.temp3[i].shdwangle1;
                                            con.dupshdw2 = Child4.child4.temp3[i].shdwangle2;
                                            con.shdwcolr = Child4.child4.temp3[i].shdwclr;
                                            //arc stye
                                            con.arcstartangle = Child4.child4.temp3[i].arcstartangle;
                                            // Arc sweep.
                                            con.arcsweepangle = Child4.child4.temp3[i].arcsweepangle;
                                            //end
                                            //barcode property
                                            con.baralign = Child4.child4.temp3[i].baralign;
                                            // Second copy of the barcode fields, with the same
                                            // values as the copy above.
                                            con.barlblloc = Child4.child4.temp3[i].barlblloc;
                                            con.barsource = Child4.child4.temp3[i].barsource;
                                            con.bardataset = Child4.child4.temp3[i].bardataset;
                                            con.barencode = Child4.child4.temp3[i].barencode;
                                            con.barrotate = Child4.child4.temp3[i].barrotate;
                                            //grap data base table
                                            con.bardata = Child4.child4.temp3[i].bartable;
                                            //enable/disable
                                            con.enable = Child4.child4.temp3[i].Enable;
                                            // Added to Child4.child4 before wiring.
                                            Child4.child4.Controls.Add(con);
                                            // PickBox wiring for the page-four element.
                                            PickBox.picbox.WireControl(con);
                                            // Child4.child4's click on every rebuilt element.
                                            con.MouseClick += new MouseEventHandler(Child4.child4.click);
                                            // Reference check against the static picbox instance.
                                            if (con == UserControl_picbox.picbox)
                                            {
                                                con.MouseClick += new MouseEventHandler(Child4.child4.click);
                                            }
                                            if (con == TextLabel.txtlbl)
                                            {
                                                con.MouseClick += new MouseEventHandler(Child4.child4.click);
                                            }
                                            if (con == line.linecon)
                                            {
                                                con.MouseClick += new MouseEventHandler(Child4.child4.click);
                                            }
                                            // Page four's img_click goes on DoubleClick for the
                                            // barcode.bar object.
                                            if (con == barcode.bar)
                                            {
                                                con.DoubleClick += new EventHandler(Child4.child4.img_click);
                                            }
                                            // "sign" elements get page four's signature_click.
                                            if (con.Name == "sign")
                                            {
                                                con.MouseDoubleClick += new MouseEventHandler(Child4.child4.signature_click);
                                            }
                                            // Catch-all click for other names.
                                            if (con.Name != "UserControl_picbox" && con.Name != "TextLabel" && con.Name != "line" && con.Name != "barcode" && con.Name != "sign")
                                            {
                                                con.MouseClick += new MouseEventHandler(Child4.child4.click);
                                            }
                                            //Sert the value of the clicked item. 
                                            if (Child4.child4.temp3[i].frmval == 1)
                                            {
                                                // frmval 1 sets enteredcontrol3 for removal on the
                                                // next page-four undo.
                                                enteredcontrol3 = con;
                                                // Recorded into undotemp3 with code 1.
                                                undotemp3.Add1(new Classinputstore(con.BackgroundImage, con.Name, con.BackColor, con.Wordtext, con.Width, con.Height, con.Location, con.Font, con._wingfonttext, con._wingfontname, con.Color, con.Borderwidth, con.Dashstyle, con.color1, con.color2, con.transparency, con.rotate, con.hatchstyle, con.Hatch, con.gradientrotate, con.forcolor1, con.forcolor2, con.backcolor1, con.backcolor2, con.forangle, con.backangle, con.RotationAngle1, con.Text1, con.textfont, con.Bordercolor1, con.Borderwidth1, con.Borderstyle1, 1, con.Forcolorstyle, con.Backcolorstyle, con.Bordercheck, con.Control, con.imgpath, con.image, con.ID, con.Brightness, con.Gamma, con.Contrast, con.Hue, con.gray, con.invert, con.flipvertical, con.fliphorizontal, con.Picturebordercheck, con.baralign, con.barlblloc, con.barsource, con.bardataset, con.barencode, con.barrotate, con.enable, con.startcap, con.endcap, con.linedirection, con.linepoint1, con.linepoint2, con.linecolor, con.bardata, con.barcount, con.shadowcheck, con.shdwangle1, con.shdwangle2, con.shdwcolr, con.TextOrientation, con.toolbordercheck, con.stringalign, con.txtautochk, con.arcstartangle, con.arcsweepangle, con.toolbordercheck, con.stringalign, con.txtautochk, con.txtshrink, con.dupshdw1, con.dupshdw2, con.barchk, con.pencilshape, con.duptxtfont, con.barsize, con.identification, con.TabIndex));
                                            }
                                            else if (Child4.child4.temp3[i].frmval == 4)
                                            {
                                                // Code 4 kept.
                                                undotemp3.Add1(new Classinputstore(con.BackgroundImage, con.Name, con.BackColor, con.Wordtext, con.Width, con.Height, con.Location, con.Font, con._wingfonttext, con._wingfontname, con.Color, con.Borderwidth, con.Dashstyle, con.color1, con.color2, con.transparency, con.rotate, con.hatchstyle, con.Hatch, con.gradientrotate, con.forcolor1, con.forcolor2, con.backcolor1, con.backcolor2, con.forangle, con.backangle, con.RotationAngle1, con.Text1, con.textfont, con.Bordercolor1, con.Borderwidth1, con.Borderstyle1, 4, con.Forcolorstyle, con.Backcolorstyle, con.Bordercheck, con.Control, con.imgpath, con.image, con.ID, con.Brightness, con.Gamma, con.Contrast, con.Hue, con.gray, con.invert, con.flipvertical, con.fliphorizontal, con.Picturebordercheck, con.baralign, con.barlblloc, con.barsource, con.bardataset, con.barencode, con.barrotate, con.enable, con.startcap, con.endcap, con.linedirection, con.linepoint1, con.linepoint2, con.linecolor, con.bardata, con.barcount, con.shadowcheck, con.shdwangle1, con.shdwangle2, con.shdwcolr, con.TextOrientation, con.toolbordercheck, con.stringalign, con.txtautochk, con.arcstartangle, con.arcsweepangle, con.toolbordercheck, con.stringalign, con.txtautochk, con.txtshrink, con.dupshdw1, con.dupshdw2, con.barchk, con.pencilshape, con.duptxtfont, con.barsize, con.identification, con.TabIndex));
                                            }
                                            else
                                            {
                                                // Code 2 for other values.
                                                undotemp3.Add1(new Classinputstore(con.BackgroundImage, con.Name, con.BackColor, con.Wordtext, con.Width, con.Height, con.Location, con.Font, con._wingfonttext, con._wingfontname, con.Color, con.Borderwidth, con.Dashstyle, con.color1, con.color2, con.transparency, con.rotate, con.hatchstyle, con.Hatch, con.gradientrotate, con.forcolor1, con.forcolor2, con.backcolor1, con.backcolor2, con.forangle, con.backangle, con.RotationAngle1, con.Text1, con.textfont, con.Bordercolor1, con.Borderwidth1, con.Borderstyle1, 2, con.Forcolorstyle, con.Backcolorstyle, con.Bordercheck, con.Control, con.imgpath, con.image, con.ID, con.Brightness, con.Gamma, con.Contrast, con.Hue, con.gray, con.invert, con.flipvertical, con.fliphorizontal, con.Picturebordercheck, con.baralign, con.barlblloc, con.barsource, con.bardataset, con.barencode, con.barrotate, con.enable, con.startcap, con.endcap, con.linedirection, con.linepoint1, con.linepoint2, con.linecolor, con.bardata, con.barcount, con.shadowcheck, con.shdwangle1, con.shdwangle2, con.shdwcolr, con.TextOrientation, con.toolbordercheck, con.stringalign, con.txtautochk, con.arcstartangle, con.arcsweepangle, con.toolbordercheck, con.stringalign, con.txtautochk, con.txtshrink, con.dupshdw1, con.dupshdw2, con.barchk, con.pencilshape, con.duptxtfont, con.barsize, con.identification, con.TabIndex));
                                            }
                                            // Shown and raised.
                                            con.Show();
                                            con.BringToFront();
                                            // The temp3 entry is removed.
                                            Child4.child4.temp3.RemoveAt(i);
                                            // Child4.child4 is repainted.
                                            con.Parent.Invalidate();
                                            // Leaves the foreach.
                                            break;
                                        }
                                        else if (Child4.child4.temp3[i].frmval != 4 && con.ID == ctemp.ID)
                                        {
                                            // Removes the page-four child whose ID matches the
                                            // snapshot.
                                            Child4.child4.Controls.Remove(ctemp);
                                            // Redo and re are enabled after the match.
                                            Redo.Enabled = true;
                                            re.Enabled = true;
                                            // Guarded PickBox clear.
                                            if (PickBox.picbox.m_control != null)
                                            {
                                                PickBox.picbox.Remove();
                                            }
                                            //new parameter add for oops
                                            // hide toolbox when move control
                                            con.toolbordercheck = Child4.child4.temp3[i].toolbordrchk;
                                            // text alingnment to restore
                                            con.stringalign = Child4.child4.temp3[i].stringalign;
                                            // text autochk wrap
                                            con.txtautochk = Child4.child4.temp3[i].wrap;
                                            // Shrink is set once.
                                            con.txtshrink = Child4.child4.temp3[i].shrink;
                                            // extrude shdwcnt
                                            con.dupshdw1 = Child4.child4.temp3[i].dupshdwangle1;
                                            // Extrude angles, overwritten later.
                                            con.dupshdw2 = Child4.child4.temp3[i].dupshdwangle2;
                                            // barcode align
                                            con.barchk = Child4.child4.temp3[i].barcodechk;
                                            // pnci draw restore
                                            con.pencilshape = Child4.child4.temp3[i].pencilshapes;
                                            // duplicate label text restore
                                            con.duptxtfont = Child4.child4.temp3[i].duptxtfont;
                                            // end
                                            con.Name = Child4.child4.temp3[i].Name;
                                            // Image stored in temp3.
                                            con.BackgroundImage = Child4.child4.temp3[i].ControlImage;
                                            con.image = Child4.child4.temp3[i].Image;
                                            con.imgpath = Child4.child4.temp3[i].Imagepath;
                                            // Size back to its recorded values.
                                            con.Width = Child4.child4.temp3[i].Width;
                                            con.Height = Child4.child4.temp3[i].Height;
                                            // Position back to its recorded location.
                                            con.Location = Child4.child4.temp3[i].Loc;
                                            // Equal to the removed child's ID.
                                            con.ID = Child4.child4.temp3[i].Id;
                                            con._wordtext = Child4.child4.temp3[i].WordText;
                                            con.Color = Child4.child4.temp3[i].Color;
                                            con.color1 = Child4.child4.temp3[i].tbcolor1;
                                            con.color2 = Child4.child4.temp3[i].tbcolor2;
                                            con.Borderwidth = Child4.child4.temp3[i].borwidth;
                                            con.Dashstyle = Child4.child4.temp3[i].borstyle;
                                            con.Hatch = Child4.child4.temp3[i].hatch;
                                            // to set rotateangle
                                            con.rotate = Child4.child4.temp3[i].trotateangle;
                                            con.transparency = Child4.child4.temp3[i].transparency;
                                            con.hatchstyle = Child4.child4.temp3[i].hatchstyle;
                                            con.gradientrotate = Child4.child4.temp3[i].grayangle;
                                            con.Control = Child4.child4.temp3[i].controlstatus;
                                            // back style
                                            con.backangle = Child4.child4.temp3[i].bangle;
                                            con.backcolor1 = Child4.child4.temp3[i].bcolor1;
                                            con.backcolor2 = Child4.child4.temp3[i].bcolor2;
                                            // Flag set, then the barcode fields, then the colour
                                            // test.
                                            con.Bordercheck = Child4.child4.temp3[i].bordercheck;
                                            //for barcode align
                                            con.baralign = Child4.child4.temp3[i].baralign;
                                            // First of two identical copies of the barcode fields
                                            // on this path.
                                            con.barlblloc = Child4.child4.temp3[i].barlblloc;
                                            con.barsource = Child4.child4.temp3[i].barsource;
                                            con.bardataset = Child4.child4.temp3[i].bardataset;
                                            con.barencode = Child4.child4.temp3[i].barencode;
                                            con.barrotate = Child4.child4.temp3[i].barrotate;
                                            //....new tbbordr check ...//
                                            con.toolbordercheck = Child4.child4.temp3[i].ctrlbordrchk;
                                            // Colour chosen from the flag set above.
                                            if (con.Bordercheck)
                                            {
                                                con.Bordercolor1 = Child4.child4.temp3[i].bordercolor;
                                            }
                                            else
                                            {
                                                con.Bordercolor1 = Color.Transparent;
                                            }

                                            // identification and the second border pair.
                                            con.identification = Child4.child4.temp3[i].identification;
                                            con.Borderwidth1 = Child4.child4.temp3[i].borderwidth;
                                            con.Borderstyle1 = Child4.child4.temp3[i].borderstyle;
                                            //fore style
                                            con.forangle = Child4.child4.temp3[i].fangle;
                                            con.forcolor1 = Child4.child4.temp3[i].fcolor1;
                                            con.forcolor2 = Child4.child4.temp3[i].fcolor2;
                                            con.textfont = Child4.child4.temp3[i].font;
                                            // Recorded text restored.
                                            con.Text1 = Child4.child4.temp3[i].text;
                                            con.RotationAngle1 = Child4.child4.temp3[i].rotateangle;
                                            con.Forcolorstyle = Child4.child4.temp3[i].Forstyle;
                                            con.Backcolorstyle = Child4.child4.temp3[i].Backstyle;
                                            con.Wingfonttext = Child4.child4.temp3[i].fonttext;
                                            con.Wingfontname = Child4.child4.temp3[i].fonttype;
                                            // Line group copied.
                                            con.linecolor = Child4.child4.temp3[i].linecolor;
                                            con.startcap = Child4.child4.temp3[i].startcap;
                                            con.endcap = Child4.child4.temp3[i].endcap;
                                            con.linedirection = Child4.child4.temp3[i].linedir;
                                            con.linepoint1 = Child4.child4.temp3[i].linepoint1;
                                            con.linepoint2 = Child4.child4.temp3[i].linepoint2;
                                            //new shadow setting
                                            // hide toolbox when move control
                                            con.toolbordercheck = Child4.child4.temp3[i].ctrlbordrchk;
                                            // text alingnment to restore
                                            con.stringalign = Child4.child4.temp3[i].textalign;
                                            // text autochk wrap
                                            con.txtautochk = Child4.child4.temp3[i].textautochk;
                                            // shadow setting
                                            con.shadowcheck = Child4.child4.temp3[i].shdwcheck;
                                            // Shadow angles, then the dupshdw values.
                                            con.shdwangle1 = Child4.child4.temp3[i].shdwangle1;
                                            con.shdwangle2 = Child4.child4.temp3[i].shdwangle2;
                                            con.dupshdw1 = Child4.child4.temp3[i].shdwangle1;
                                            con.dupshdw2 = Child4.child4.temp3[i].shdwangle2;
                                            con.shdwcolr = Child4.child4.temp3[i].shdwclr;
                                            //arc stye
                                            con.arcstartangle = Child4.child4.temp3[i].arcstartangle;
                                            // Arc sweep.
                                            con.arcsweepangle = Child4.child4.temp3[i].arcsweepangle;
                                            //end
                                            //barcode property
                                            con.baralign = Child4.child4.temp3[i].baralign;
                                            // Second copy of the barcode fields.
                                            con.barlblloc = Child4.child4.temp3[i].barlblloc;
                                            con.barsource = Child4.child4.temp3[i].barsource;
                                            con.bardataset = Child4.child4.temp3[i].bardataset;
                                            con.barencode = Child4.child4.temp3[i].barencode;
                                            con.barrotate = Child4.child4.temp3[i].barrotate;
                                            //grap data base table
                                            con.bardata = Child4.child4.temp3[i].bartable;
                                            //enable/disable
                                            con.enable = Child4.child4.temp3[i].Enable;
                                            // The replacement joins Child4.child4.
                                            Child4.child4.Controls.Add(con);
                                            // PickBox wiring.
                                            PickBox.picbox.WireControl(con);
                                            // Page four's click, then the conditional handlers.
                                            con.MouseClick += new MouseEventHandler(Child4.child4.click);
                                            if (con == UserControl_picbox.picbox)
                                            {
                                                con.MouseClick += new MouseEventHandler(Child4.child4.click);
                                            }
                                            if (con == TextLabel.txtlbl)
                                            {
                                                con.MouseClick += new MouseEventHandler(Child4.child4.click);
                                            }
                                            if (con == line.linecon)
                                            {
                                                con.MouseClick += new MouseEventHandler(Child4.child4.click);
                                            }
                                            // Barcode double-click by reference.
                                            if (con == barcode.bar)
                                            {
                                                con.DoubleClick += new EventHandler(Child4.child4.img_click);
                                            }
                                            // Signature double-click by Name.
                                            if (con.Name == "sign")
                                            {
                                                con.MouseDoubleClick += new MouseEventHandler(Child4.child4.signature_click);
                                            }
                                            // Catch-all click.
                                            if (con.Name != "UserControl_picbox" && con.Name != "TextLabel" && con.Name != "line" && con.Name != "barcode" && con.Name != "sign")
                                            {
                                                con.MouseClick += new MouseEventHandler(Child4.child4.click);
                                            }
                                            //Sert the value of the clicked item. 
                                            if (Child4.child4.temp3[i].frmval == 1)
                                            {
                                                // The replacement becomes enteredcontrol3 for frmval
                                                // 1.
                                                enteredcontrol3 = con;
                                                // Code 1 in undotemp3.
                                                undotemp3.Add1(new Classinputstore(con.BackgroundImage, con.Name, con.BackColor, con.Wordtext, con.Width, con.Height, con.Location, con.Font, con._wingfonttext, con._wingfontname, con.Color, con.Borderwidth, con.Dashstyle, con.color1, con.color2, con.transparency, con.rotate, con.hatchstyle, con.Hatch, con.gradientrotate, con.forcolor1, con.forcolor2, con.backcolor1, con.backcolor2, con.forangle, con.backangle, con.RotationAngle1, con.Text1, con.textfont, con.Bordercolor1, con.Borderwidth1, con.Borderstyle1, 1, con.Forcolorstyle, con.Backcolorstyle, con.Bordercheck, con.Control, con.imgpath, con.image, con.ID, con.Brightness, con.Gamma, con.Contrast, con.Hue, con.gray, con.invert, con.flipvertical, con.fliphorizontal, con.Picturebordercheck, con.baralign, con.barlblloc, con.barsource, con.bardataset, con.barencode, con.barrotate, con.enable, con.startcap, con.endcap, con.linedirection, con.linepoint1, con.linepoint2, con.linecolor, con.bardata, con.barcount, con.shadowcheck, con.shdwangle1, con.shdwangle2, con.shdwcolr, con.TextOrientation, con.toolbordercheck, con.stringalign, con.txtautochk, con.arcstartangle, con.arcsweepangle, con.toolbordercheck, con.stringalign, con.txtautochk, con.txtshrink, con.dupshdw1, con.dupshdw2, con.barchk, con.pencilshape, con.duptxtfont, con.barsize, con.identification, con.TabIndex));
                                            }
                                            else if (Child4.child4.temp3[i].frmval == 4)
                                            {
                                                // Code 4 kept.
                                                undotemp3.Add1(new Classinputstore(con.BackgroundImage, con.Name, con.BackColor, con.Wordtext, con.Width, con.Height, con.Location, con.Font, con._wingfonttext, con._wingfontname, con.Color, con.Borderwidth, con.Dashstyle, con.color1, con.color2, con.transparency, con.rotate, con.hatchstyle, con.Hatch, con.gradientrotate, con.forcolor1, con.forcolor2, con.backcolor1, con.backcolor2, con.forangle, con.backangle, con.RotationAngle1, con.Text1, con.textfont, con.Bordercolor1, con.Borderwidth1, con.Borderstyle1, 4, con.Forcolorstyle, con.Backcolorstyle, con.Bordercheck, con.Control, con.imgpath, con.image, con.ID, con.Brightness, con.Gamma, con.Contrast, con.Hue, con.gray, con.invert, con.flipvertical, con.fliphorizontal, con.Picturebordercheck, con.baralign, con.barlblloc, con.barsource, con.bardataset, con.barencode, con.barrotate, con.enable, con.startcap, con.endcap, con.linedirection, con.linepoint1, con.linepoint2, con.linecolor, con.bardata, con.barcount, con.shadowcheck, con.shdwangle1, con.shdwangle2, con.shdwcolr, con.TextOrientation, con.toolbordercheck, con.stringalign, con.txtautochk, con.arcstartangle, con.arcsweepangle, con.toolbordercheck, con.stringalign, con.txtautochk, con.txtshrink, con.dupshdw1, con.dupshdw2, con.barchk, con.pencilshape, con.duptxtfont, con.barsize, con.identification, con.TabIndex));
                                            }
                                            else
                                            {
                                                // Code 2 otherwise.
                                                undotemp3.Add1(new Classinputstore(con.BackgroundImage, con.Name, con.BackColor, con.Wordtext, con.Width, con.Height, con.Location, con.Font, con._wingfonttext, con._wingfontname, con.Color, con.Borderwidth, con.Dashstyle, con.color1, con.color2, con.transparency, con.rotate, con.hatchstyle, con.Hatch, con.gradientrotate, con.forcolor1, con.forcolor2, con.backcolor1, con.backcolor2, con.forangle, con.backangle, con.RotationAngle1, con.Text1, con.textfont, con.Bordercolor1, con.Borderwidth1, con.Borderstyle1, 2, con.Forcolorstyle, con.Backcolorstyle, con.Bordercheck, con.Control, con.imgpath, con.image, con.ID, con.Brightness, con.Gamma, con.Contrast, con.Hue, con.gray, con.invert, con.flipvertical, con.fliphorizontal, con.Picturebordercheck, con.baralign, con.barlblloc, con.barsource, con.bardataset, con.barencode, con.barrotate, con.enable, con.startcap, con.endcap, con.linedirection, con.linepoint1, con.linepoint2, con.linecolor, con.bardata, con.barcount, con.shadowcheck, con.shdwangle1, con.shdwangle2, con.shdwcolr, con.TextOrientation, con.toolbordercheck, con.stringalign, con.txtautochk, con.arcstartangle, con.arcsweepangle, con.toolbordercheck, con.stringalign, con.txtautochk, con.txtshrink, con.dupshdw1, con.dupshdw2, con.barchk, con.pencilshape, con.duptxtfont, con.barsize, con.identification, con.TabIndex));
                                            }
                                            // Shown and raised.
                                            con.Show();
                                            con.BringToFront();
                                            // The consumed temp3 entry is removed.
                                            Child4.child4.temp3.RemoveAt(i);
                                            // Page four is repainted.
                                            con.Parent.Invalidate();
                                            // Leaves the foreach.
                                            break;
                                        }
                                    }
                                    // Ends the for loop. An unmatched snapshot that is not frmval
                                    // 4 stays in temp3, and page four is unchanged.
                                    break;
                                }
                                else
                                {
                                    // Empty page four: the snapshot is added whatever its frmval.
                                    Redo.Enabled = true;
                                    re.Enabled = true;
                                    //new parameter add for oops
                                    // hide toolbox when move control
                                    con.toolbordercheck = Child4.child4.temp3[i].toolbordrchk;
                                    // text alingnment to restore
                                    con.stringalign = Child4.child4.temp3[i].stringalign;
                                    // text autochk wrap
                                    con.txtautochk = Child4.child4.temp3[i].wrap;
                                    // Shrink is set once.
                                    con.txtshrink = Child4.child4.temp3[i].shrink;
                                    // extrude shdwcnt
                                    con.dupshdw1 = Child4.child4.temp3[i].dupshdwangle1;
                                    con.dupshdw2 = Child4.child4.temp3[i].dupshdwangle2;
                                    // barcode align
                                    con.barchk = Child4.child4.temp3[i].barcodechk;
                                    // pnci draw restore
                                    con.pencilshape = Child4.child4.temp3[i].pencilshapes;
                                    // duplicate label text restore
                                    con.duptxtfont = Child4.child4.temp3[i].duptxtfont;
                                    // end
                                    con.Name = Child4.child4.temp3[i].Name;
                                    // Background for the first child of the page.
                                    con.BackgroundImage = Child4.child4.temp3[i].ControlImage;
                                    con.image = Child4.child4.temp3[i].Image;
                                    con.imgpath = Child4.child4.temp3[i].Imagepath;
                                    con.Width = Child4.child4.temp3[i].Width;
                                    con.Height = Child4.child4.temp3[i].Height;
                                    // Recorded location.
                                    con.Location = Child4.child4.temp3[i].Loc;
                                    // Id kept for later temp3 matches.
                                    con.ID = Child4.child4.temp3[i].Id;
                                    con._wordtext = Child4.child4.temp3[i].WordText;
                                    con.Color = Child4.child4.temp3[i].Color;
                                    con.color1 = Child4.child4.temp3[i].tbcolor1;
                                    con.color2 = Child4.child4.temp3[i].tbcolor2;
                                    con.Borderwidth = Child4.child4.temp3[i].borwidth;
                                    con.Dashstyle = Child4.child4.temp3[i].borstyle;
                                    con.Hatch = Child4.child4.temp3[i].hatch;
                                    // to set rotateangle
                                    con.rotate = Child4.child4.temp3[i].trotateangle;
                                    con.transparency = Child4.child4.temp3[i].transparency;
                                    con.hatchstyle = Child4.child4.temp3[i].hatchstyle;
                                    con.gradientrotate = Child4.child4.temp3[i].grayangle;
                                    con.Control = Child4.child4.temp3[i].controlstatus;
                                    // back style
                                    con.backangle = Child4.child4.temp3[i].bangle;
                                    con.backcolor1 = Child4.child4.temp3[i].bcolor1;
                                    con.backcolor2 = Child4.child4.temp3[i].bcolor2;
                                    // Flag set, then the barcode fields, before the colour test.
                                    con.Bordercheck = Child4.child4.temp3[i].bordercheck;
                                    //for barcode align
                                    con.baralign = Child4.child4.temp3[i].baralign;
                                    // Barcode fields, repeated later with the same values.
                                    con.barlblloc = Child4.child4.temp3[i].barlblloc;
                                    con.barsource = Child4.child4.temp3[i].barsource;
                                    con.bardataset = Child4.child4.temp3[i].bardataset;
                                    con.barencode = Child4.child4.temp3[i].barencode;
                                    con.barrotate = Child4.child4.temp3[i].barrotate;
                                    //....new tbbordr check ...//
                                    con.toolbordercheck = Child4.child4.temp3[i].ctrlbordrchk;
                                    // Transparent unless the flag is on.
                                    if (con.Bordercheck)
                                    {
                                        con.Bordercolor1 = Child4.child4.temp3[i].bordercolor;
                                    }
                                    else
                                    {
                                        con.Bordercolor1 = Color.Transparent;
                                    }

                                    // identification and the second border pair.
                                    con.identification = Child4.child4.temp3[i].identification;
                                    con.Borderwidth1 = Child4.child4.temp3[i].borderwidth;
                                    con.Borderstyle1 = Child4.child4.temp3[i].borderstyle;
                                    //fore style
                                    con.forangle = Child4.child4.temp3[i].fangle;
                                    con.forcolor1 = Child4.child4.temp3[i].fcolor1;
                                    con.forcolor2 = Child4.child4.temp3[i].fcolor2;
                                    con.textfont = Child4.child4.temp3[i].font;
                                    // Recorded text.
                                    con.Text1 = Child4.child4.temp3[i].text;
                                    con.RotationAngle1 = Child4.child4.temp3[i].rotateangle;
                                    con.Forcolorstyle = Child4.child4.temp3[i].Forstyle;
                                    con.Backcolorstyle = Child4.child4.temp3[i].Backstyle;
                                    con.Wingfonttext = Child4.child4.temp3[i].fonttext;
                                    con.Wingfontname = Child4.child4.temp3[i].fonttype;
                                    // Line group.
                                    con.linecolor = Child4.child4.temp3[i].linecolor;
                                    con.startcap = Child4.child4.temp3[i].startcap;
                                    con.endcap = Child4.child4.temp3[i].endcap;
                                    con.linedirection = Child4.child4.temp3[i].linedir;
                                    con.linepoint1 = Child4.child4.temp3[i].linepoint1;
                                    con.linepoint2 = Child4.child4.temp3[i].linepoint2;
                                    //new shadow setting
                                    // hide toolbox when move control
                                    con.toolbordercheck = Child4.child4.temp3[i].ctrlbordrchk;
                                    // text alingnment to restore
                                    con.stringalign = Child4.child4.temp3[i].textalign;
                                    // text autochk wrap
                                    con.txtautochk = Child4.child4.temp3[i].textautochk;
                                    // shadow setting
                                    con.shadowcheck = Child4.child4.temp3[i].shdwcheck;
                                    // Shadow angles, then the dupshdw values.
                                    con.shdwangle1 = Child4.child4.temp3[i].shdwangle1;
                                    con.shdwangle2 = Child4.child4.temp3[i].shdwangle2;
                                    con.dupshdw1 = Child4.child4.temp3[i].shdwangle1;
                                    con.dupshdw2 = Child4.child4.temp3[i].shdwangle2;
                                    con.shdwcolr = Child4.child4.temp3[i].shdwclr;
                                    //arc stye
                                    con.arcstartangle = Child4.child4.temp3[i].arcstartangle;
                                    // Arc sweep.
                                    con.arcsweepangle = Child4.child4.temp3[i].arcsweepangle;
                                    //end
                                    //barcode property
                                    con.baralign = Child4.child4.temp3[i].baralign;
                                    // Second copy of the barcode fields.
                                    con.barlblloc = Child4.child4.temp3[i].barlblloc;
                                    con.barsource = Child4.child4.temp3[i].barsource;
                                    con.bardataset = Child4.child4.temp3[i].bardataset;
                                    con.barencode = Child4.child4.temp3[i].barencode;
                                    con.barrotate = Child4.child4.temp3[i].barrotate;
                                    //grap data base table
                                    con.bardata = Child4.child4.temp3[i].bartable;
                                    //enable/disable
                                    con.enable = Child4.child4.temp3[i].Enable;
                                    // After this Add, the next page-four call takes the
                                    // ID-matching path.
                                    Child4.child4.Controls.Add(con);
                                    // PickBox wiring.
                                    PickBox.picbox.WireControl(con);
                                    // Page four's click, then the special cases.
                                    con.MouseClick += new MouseEventHandler(Child4.child4.click);
                                    if (con == UserControl_picbox.picbox)
                                    {
                                        con.MouseClick += new MouseEventHandler(Child4.child4.click);
                                    }
                                    if (con == TextLabel.txtlbl)
                                    {
                                        con.MouseClick += new MouseEventHandler(Child4.child4.click);
                                    }
                                    if (con == line.linecon)
                                    {
                                        con.MouseClick += new MouseEventHandler(Child4.child4.click);
                                    }
                                    // Barcode double-click by reference.
                                    if (con == barcode.bar)
                                    {
                                        con.DoubleClick += new EventHandler(Child4.child4.img_click);
                                    }
                                    // Signature handler by Name.
                                    if (con.Name == "sign")
                                    {
                                        con.MouseDoubleClick += new MouseEventHandler(Child4.child4.signature_click);
                                    }
                                    // Catch-all click.
                                    if (con.Name != "UserControl_picbox" && con.Name != "TextLabel" && con.Name != "line" && con.Name != "barcode" && con.Name != "sign")
                                    {
                                        con.MouseClick += new MouseEventHandler(Child4.child4.click);
                                    }
                                    //Sert the value of the clicked item. 
                                    if (Child4.child4.temp3[i].frmval == 1)
                                    {
                                        // Marks the element as enteredcontrol3 for frmval 1.
                                        enteredcontrol3 = con;
                                        // Code 1 in undotemp3.
                                        undotemp3.Add1(new Classinputstore(con.BackgroundImage, con.Name, con.BackColor, con.Wordtext, con.Width, con.Height, con.Location, con.Font, con._wingfonttext, con._wingfontname, con.Color, con.Borderwidth, con.Dashstyle, con.color1, con.color2, con.transparency, con.rotate, con.hatchstyle, con.Hatch, con.gradientrotate, con.forcolor1, con.forcolor2, con.backcolor1, con.backcolor2, con.forangle, con.backangle, con.RotationAngle1, con.Text1, con.textfont, con.Bordercolor1, con.Borderwidth1, con.Borderstyle1, 1, con.Forcolorstyle, con.Backcolorstyle, con.Bordercheck, con.Control, con.imgpath, con.image, con.ID, con.Brightness, con.Gamma, con.Contrast, con.Hue, con.gray, con.invert, con.flipvertical, con.fliphorizontal, con.Picturebordercheck, con.baralign, con.barlblloc, con.barsource, con.bardataset, con.barencode, con.barrotate, con.enable, con.startcap, con.endcap, con.linedirection, con.linepoint1, con.linepoint2, con.linecolor, con.bardata, con.barcount, con.shadowcheck, con.shdwangle1, con.shdwangle2, con.shdwcolr, con.TextOrientation, con.toolbordercheck, con.stringalign, con.txtautochk, con.arcstartangle, con.arcsweepangle, con.toolbordercheck, con.stringalign, con.txtautochk, con.txtshrink, con.dupshdw1, con.dupshdw2, con.barchk, con.pencilshape, con.duptxtfont, con.barsize, con.identification, con.TabIndex));
                                    }
                                    else if (Child4.child4.temp3[i].frmval == 4)
                                    {
                                        // Code 4 preserved.
                                        undotemp3.Add1(new Classinputstore(con.BackgroundImage, con.Name, con.BackColor, con.Wordtext, con.Width, con.Height, con.Location, con.Font, con._wingfonttext, con._wingfontname, con.Color, con.Borderwidth, con.Dashstyle, con.color1, con.color2, con.transparency, con.rotate, con.hatchstyle, con.Hatch, con.gradientrotate, con.forcolor1, con.forcolor2, con.backcolor1, con.backcolor2, con.forangle, con.backangle, con.RotationAngle1, con.Text1, con.textfont, con.Bordercolor1, con.Borderwidth1, con.Borderstyle1, 4, con.Forcolorstyle, con.Backcolorstyle, con.Bordercheck, con.Control, con.imgpath, con.image, con.ID, con.Brightness, con.Gamma, con.Contrast, con.Hue, con.gray, con.invert, con.flipvertical, con.fliphorizontal, con.Picturebordercheck, con.baralign, con.barlblloc, con.barsource, con.bardataset, con.barencode, con.barrotate, con.enable, con.startcap, con.endcap, con.linedirection, con.linepoint1, con.linepoint2, con.linecolor, con.bardata, con.barcount, con.shadowcheck, con.shdwangle1, con.shdwangle2, con.shdwcolr, con.TextOrientation, con.toolbordercheck, con.stringalign, con.txtautochk, con.arcstartangle, con.arcsweepangle, con.toolbordercheck, con.stringalign, con.txtautochk, con.txtshrink, con.dupshdw1, con.dupshdw2, con.barchk, con.pencilshape, con.duptxtfont, con.barsize, con.identification, con.TabIndex));
                                    }
                                    else
                                    {
                                        // Code 2 otherwise.
                                        undotemp3.Add1(new Classinputstore(con.BackgroundImage, con.Name, con.BackColor, con.Wordtext, con.Width, con.Height, con.Location, con.Font, con._wingfonttext, con._wingfontname, con.Color, con.Borderwidth, con.Dashstyle, con.color1, con.color2, con.transparency, con.rotate, con.hatchstyle, con.Hatch, con.gradientrotate, con.forcolor1, con.forcolor2, con.backcolor1, con.backcolor2, con.forangle, con.backangle, con.RotationAngle1, con.Text1, con.textfont, con.Bordercolor1, con.Borderwidth1, con.Borderstyle1, 2, con.Forcolorstyle, con.Backcolorstyle, con.Bordercheck, con.Control, con.imgpath, con.image, con.ID, con.Brightness, con.Gamma, con.Contrast, con.Hue, con.gray, con.invert, con.flipvertical, con.fliphorizontal, con.Picturebordercheck, con.baralign, con.barlblloc, con.barsource, con.bardataset, con.barencode, con.barrotate, con.enable, con.startcap, con.endcap, con.linedirection, con.linepoint1, con.linepoint2, con.linecolor, con.bardata, con.barcount, con.shadowcheck, con.shdwangle1, con.shdwangle2, con.shdwcolr, con.TextOrientation, con.toolbordercheck, con.stringalign, con.txtautochk, con.arcstartangle, con.arcsweepangle, con.toolbordercheck, con.stringalign, con.txtautochk, con.txtshrink, con.dupshdw1, con.dupshdw2, con.barchk, con.pencilshape, con.duptxtfont, con.barsize, con.identification, con.TabIndex));
                                    }
                                    // Shown and raised.
                                    con.Show();
                                    con.BringToFront();
                                    // The last temp3 entry is removed.
                                    Child4.child4.temp3.RemoveAt(i);
                                    // Page four is repainted.
                                    con.Parent.Invalidate();
                                    // One restore per call on page four.
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // Removes the element marked by enteredcontrol3, without reading
                            // temp3.
                            Child4.child4.Controls.Remove(enteredcontrol3);
                            // The next page-four undo returns to temp3.
                            enteredcontrol3 = null;
                            // un and undo are disabled only when temp3 is empty.
                            if (Child4.child4.temp3.Count == 0)
                            {
                                un.Enabled = false;
                                undo.Enabled = false;
                                // PickBox is cleared if it holds a control.
                                if (PickBox.picbox.m_control != null)
                                {
                                    PickBox.picbox.Remove();
                                }
                            }
                            // Repaints page four.
                            Child4.child4.Invalidate();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Shows the exception message with a period appended, under the application's
                // product name, with an OK button and the Asterisk icon. Changes made before the
                // exception are not rolled back.
                MessageBox.Show(this, ex.Message + ".", System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}
