/*
 * Replays one redo step on each of up to four page canvases held in panel1, by rebuilding a
 * control from the newest saved entry of that canvas's list and putting it back on the canvas.
 * Child1.child pairs with undotemp, Child2.child2 with undotemp1, Child3.child3 with undotemp2 and
 * Child4.child4 with undotemp3, and the sides run in that order within one call. For each entry, a
 * canvas control with the same ID is taken off first. An entry with frmval 4 stops there and
 * returns. Other entries are rebuilt through ControlFactory.CreateControltemp, given their saved
 * properties, wired to the pick box and click handlers, and recorded in the canvas's temp list
 * with a state flag of 1 or 2. The shared Redo and re buttons turn off once a list's last entry is
 * used, un and undo turn on for each rebuilt control, and any exception is shown in a message box
 * instead of reaching the caller.
 */
using BarcodeLib;
using JalsaDex.Controls;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;

namespace JalsaDex
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Takes no arguments and returns nothing; its whole effect falls on the four canvases,
        /// their undotemp lists and the toolbar buttons. Each canvas present in panel1 gives up at
        /// most one entry per call. For example, with Child1.child and Child2.child2 both shown,
        /// undotemp holding 3 entries and undotemp1 holding 2, one call leaves 2 and 1. A frmval 4
        /// entry whose control is found ends the call early, so canvases later in the order keep
        /// their entries until the next call.
        /// </summary>
        public void redocontrol()
        {
            try
            {
                // When either textBox5 or textBox21 has focus, the call does nothing at all: no
                // canvas changes, no list shrinks and changeback is not run. The redo goes ahead
                // only when both lack focus.
                if (!this.textBox5.Focused && !this.textBox21.Focused)
                {
                    // changeback runs once per accepted call, before any canvas is looked at, and
                    // so before the selection is cleared on any side.
                    this.changeback();
                    // A side is handled only while its canvas object is a child of panel1. The
                    // four checks are independent, so every canvas found there gets its own step
                    // in this call, in the order one to four.
                    if (this.panel1.Controls.Contains(Child1.child))
                    {
                        // The selection is cleared before any control of this canvas is removed or
                        // replaced, so it does not keep pointing at a control this step may take
                        // off the canvas.
                        Child1.child.selectcontrol = null;
                        // Leaves redocon at the last child of the canvas. The foreach casts every
                        // child to UserControl2, so a child of another type throws and the catch
                        // at the end reports it. With no children the loop does not run, and
                        // redocon keeps whatever an earlier call stored, because it is a field of
                        // the form and not a local.
                        foreach (UserControl2 userControl2 in Child1.child.Controls)
                        {
                            this.redocon = userControl2;
                        }
                        // Starts at the newest entry, Count - 1, but the body always ends in
                        // either break or return, so only that one entry is used per call. For
                        // example, with 3 entries only index 2 is redone and removed, leaving
                        // indexes 0 and 1 for later calls. An empty list skips the body, and this
                        // side does nothing beyond clearing the selection.
                        for (int i = this.undotemp.Count - 1; i >= 0; i--)
                        {
                            // A fresh control is built from the entry's Name, fonttext, fonttype
                            // and WordText, and the rest of its state comes from the assignments
                            // further down. It is built before the ID scan, even for a frmval 4
                            // entry, where it is then never added to the canvas.
                            UserControl2 userControl3 = ControlFactory.CreateControltemp(this.undotemp[i].Name, this.undotemp[i].fonttext, this.undotemp[i].fonttype, this.undotemp[i].WordText);
                            // The ID is copied now because the scan below compares it with each
                            // canvas control; the same value is written again among the property
                            // copies.
                            userControl3.ID = this.undotemp[i].Id;
                            // The ID scan runs only when redocon is not null. If redocon still
                            // holds a control from an earlier call while the canvas is now empty,
                            // the foreach below finds nothing and the entry is rebuilt as a new
                            // control.
                            if (this.redocon != null)
                            {
                                foreach (UserControl2 userControl4 in Child1.child.Controls)
                                {
                                    this.redocon = userControl4;
                                    // IDs tie a saved entry to the control it came from. A canvas
                                    // control with the same ID is taken off, so the rebuilt
                                    // control replaces it instead of sitting beside it. When no ID
                                    // matches, the rebuilt control is simply added as a new one.
                                    if (userControl3.ID == this.redocon.ID)
                                    {
                                        Child1.child.Controls.Remove(this.redocon);
                                        // frmval 4 marks an entry whose redo is a removal. On this
                                        // path nothing is rebuilt onto the canvas, nothing is
                                        // added to Child1.child.temp, and un and undo keep their
                                        // state. The check sits inside the ID match, so a frmval 4
                                        // entry with no matching control falls through, is rebuilt
                                        // like any other entry, and is then recorded with 2.
                                        if (this.undotemp[i].frmval == 4)
                                        {
                                            Child1.child.Controls.Remove(this.redocon);
                                            // On this side the pick box is cleared and the canvas
                                            // repainted only on the removal path; the rebuild path
                                            // repaints at its own end instead.
                                            PickBox.picbox.Remove();
                                            Child1.child.Invalidate();
                                            // Count is read before RemoveAt, so 1 means the entry
                                            // about to go is the last one. With 1 entry the
                                            // buttons turn off and the list becomes empty; with 2
                                            // entries the buttons are left as they are.
                                            if (this.undotemp.Count == 1)
                                            {
                                                this.Redo.Enabled = false;
                                                this.re.Enabled = false;
                                            }
                                            // The entry is dropped from undotemp. This return
                                            // leaves the whole method, so the other sides are not
                                            // processed in this call.
                                            this.undotemp.RemoveAt(i);
                                            return;
                                        }
                                    }
                                }
                            }
                            // Reached for every entry that is rebuilt. Such an entry adds a record
                            // to Child1.child.temp below, and both undo buttons are turned on for
                            // it, even if they were off.
                            this.un.Enabled = true;
                            this.undo.Enabled = true;
                            // The property copies run in this order, and some targets are written
                            // twice. toolbordercheck, stringalign, txtautochk, dupshdw1 and
                            // dupshdw2 are set here from toolbordrchk, stringalign, wrap,
                            // dupshdwangle1 and dupshdwangle2. They are then set again further
                            // down from ctrlbordrchk, textalign, textautochk, shdwangle1 and
                            // shdwangle2. The control keeps the later write, so an entry with wrap
                            // true and textautochk false ends with txtautochk false.
                            userControl3.identification = this.undotemp[i].identification;
                            userControl3.toolbordercheck = this.undotemp[i].toolbordrchk;
                            userControl3.stringalign = this.undotemp[i].stringalign;
                            userControl3.txtautochk = this.undotemp[i].wrap;
                            userControl3.txtshrink = this.undotemp[i].shrink;
                            userControl3.dupshdw1 = this.undotemp[i].dupshdwangle1;
                            userControl3.dupshdw2 = this.undotemp[i].dupshdwangle2;
                            userControl3.barchk = this.undotemp[i].barcodechk;
                            userControl3.pencilshape = this.undotemp[i].pencilshapes;
                            userControl3.duptxtfont = this.undotemp[i].duptxtfont;
                            userControl3.Name = this.undotemp[i].Name;
                            // BackgroundImage and image are filled from two separate entry fields,
                            // ControlImage and Image, and imgpath comes from Imagepath. All three
                            // are set before the control joins the canvas.
                            userControl3.BackgroundImage = this.undotemp[i].ControlImage;
                            userControl3.image = this.undotemp[i].Image;
                            userControl3.imgpath = this.undotemp[i].Imagepath;
                            userControl3.Width = this.undotemp[i].Width;
                            userControl3.Height = this.undotemp[i].Height;
                            // Size and Location come straight from the entry, so the control
                            // reappears at the saved position and size even if another control now
                            // occupies that spot.
                            userControl3.Location = this.undotemp[i].Loc;
                            // Second write of the same ID; the value is unchanged from the one set
                            // before the scan.
                            userControl3.ID = this.undotemp[i].Id;
                            userControl3._wordtext = this.undotemp[i].WordText;
                            userControl3.Color = this.undotemp[i].Color;
                            userControl3.color1 = this.undotemp[i].tbcolor1;
                            userControl3.color2 = this.undotemp[i].tbcolor2;
                            userControl3.Borderwidth = this.undotemp[i].borwidth;
                            userControl3.Dashstyle = this.undotemp[i].borstyle;
                            userControl3.Hatch = this.undotemp[i].hatch;
                            userControl3.hatchstyle = this.undotemp[i].hatchstyle;
                            userControl3.rotate = this.undotemp[i].trotateangle;
                            userControl3.transparency = this.undotemp[i].transparency;
                            userControl3.gradientrotate = this.undotemp[i].grayangle;
                            userControl3.Control = this.undotemp[i].controlstatus;
                            userControl3.backangle = this.undotemp[i].bangle;
                            userControl3.backcolor1 = this.undotemp[i].bcolor1;
                            userControl3.backcolor2 = this.undotemp[i].bcolor2;
                            // Bordercheck decides the border colour. When it is on, the saved
                            // bordercolor is used. When it is off, Bordercolor1 is set to
                            // Color.Transparent whatever colour the entry holds. For example, an
                            // entry with bordercheck false and a red bordercolor ends with a
                            // transparent border colour, while Borderwidth1 and Borderstyle1 are
                            // still copied below.
                            userControl3.Bordercheck = this.undotemp[i].bordercheck;
                            if (userControl3.Bordercheck)
                            {
                                userControl3.Bordercolor1 = this.undotemp[i].bordercolor;
                            }
                            else
                            {
                                userControl3.Bordercolor1 = Color.Transparent;
                            }
                            userControl3.Borderwidth1 = this.undotemp[i].borderwidth;
                            userControl3.Borderstyle1 = this.undotemp[i].borderstyle;
                            userControl3.forangle = this.undotemp[i].fangle;
                            userControl3.forcolor1 = this.undotemp[i].fcolor1;
                            userControl3.forcolor2 = this.undotemp[i].fcolor2;
                            // textfont comes from the entry's font field and Text1 from text. The
                            // control's own Font is not set anywhere here, so the value read from
                            // it for the record below is whatever the created control carries.
                            userControl3.textfont = this.undotemp[i].font;
                            userControl3.Text1 = this.undotemp[i].text;
                            userControl3.RotationAngle1 = this.undotemp[i].rotateangle;
                            userControl3.Forcolorstyle = this.undotemp[i].Forstyle;
                            userControl3.Backcolorstyle = this.undotemp[i].Backstyle;
                            // Wingfonttext and Wingfontname repeat fonttext and fonttype, the same
                            // two values already passed to the factory above.
                            userControl3.Wingfonttext = this.undotemp[i].fonttext;
                            userControl3.Wingfontname = this.undotemp[i].fonttype;
                            userControl3.linecolor = this.undotemp[i].linecolor;
                            userControl3.startcap = this.undotemp[i].startcap;
                            userControl3.endcap = this.undotemp[i].endcap;
                            userControl3.linedirection = this.undotemp[i].linedir;
                            userControl3.linepoint1 = this.undotemp[i].linepoint1;
                            userControl3.linepoint2 = this.undotemp[i].linepoint2;
                            // Second write of toolbordercheck, now from ctrlbordrchk. It is
                            // written once more from the same field a few lines below, so
                            // ctrlbordrchk is the value the control keeps.
                            userControl3.toolbordercheck = this.undotemp[i].ctrlbordrchk;
                            userControl3.stringalign = this.undotemp[i].textalign;
                            userControl3.txtautochk = this.undotemp[i].textautochk;
                            userControl3.shadowcheck = this.undotemp[i].shdwcheck;
                            userControl3.shdwangle1 = this.undotemp[i].shdwangle1;
                            userControl3.shdwangle2 = this.undotemp[i].shdwangle2;
                            // dupshdw1 and dupshdw2 are overwritten with the plain shadow angles,
                            // so the dupshdwangle1 and dupshdwangle2 values copied near the top do
                            // not survive on the control.
                            userControl3.dupshdw1 = this.undotemp[i].shdwangle1;
                            userControl3.dupshdw2 = this.undotemp[i].shdwangle2;
                            userControl3.arcstartangle = this.undotemp[i].arcstartangle;
                            userControl3.arcsweepangle = this.undotemp[i].arcsweepangle;
                            userControl3.shdwcolr = this.undotemp[i].shdwclr;
                            userControl3.toolbordercheck = this.undotemp[i].ctrlbordrchk;
                            userControl3.baralign = this.undotemp[i].baralign;
                            userControl3.barlblloc = this.undotemp[i].barlblloc;
                            userControl3.barsource = this.undotemp[i].barsource;
                            userControl3.bardataset = this.undotemp[i].bardataset;
                            userControl3.barencode = this.undotemp[i].barencode;
                            userControl3.barrotate = this.undotemp[i].barrotate;
                            userControl3.bardata = this.undotemp[i].bartable;
                            userControl3.enable = this.undotemp[i].Enable;
                            // The control joins the canvas only after every property is set, so it
                            // is parented in its final state. Pick box wiring and the event
                            // subscriptions follow once it has a parent.
                            Child1.child.Controls.Add(userControl3);
                            PickBox.picbox.WireControl(userControl3);
                            // Every += adds one more subscription of the same click method, and
                            // each subscription runs on a mouse click. This first subscription is
                            // unconditional, and the checks below may add more. A control named
                            // sign or barcode keeps just this one, while a control whose name is
                            // none of the four listed below gets a second.
                            userControl3.MouseClick += new MouseEventHandler(Child1.child.click);
                            // These two checks compare the new control with the objects held in
                            // UserControl_picbox.picbox and TextLabel.txtlbl. They add a
                            // subscription only when the control built above is that very object.
                            if (userControl3 == UserControl_picbox.picbox)
                            {
                                userControl3.MouseClick += new MouseEventHandler(Child1.child.click);
                            }
                            if (userControl3 == TextLabel.txtlbl)
                            {
                                userControl3.MouseClick += new MouseEventHandler(Child1.child.click);
                            }
                            // The names are matched exactly and case-sensitively, as string !=
                            // does. Any name outside UserControl_picbox, TextLabel, barcode and
                            // sign adds the second click subscription here.
                            if (userControl3.Name != "UserControl_picbox" && userControl3.Name != "TextLabel" && userControl3.Name != "barcode" && userControl3.Name != "sign")
                            {
                                userControl3.MouseClick += new MouseEventHandler(Child1.child.click);
                            }
                            // Only a control named sign gets signature_click, and it is bound to
                            // MouseDoubleClick rather than to MouseClick.
                            if (userControl3.Name == "sign")
                            {
                                userControl3.MouseDoubleClick += Child1.child.signature_click;
                            }
                            // The record's state flag, the value passed after Borderstyle1, is 1
                            // only when the entry's frmval is 1. Any other frmval, including a
                            // frmval 4 that found no control, is recorded as 2; for example,
                            // frmval 3 gives 2.
                            if (this.undotemp[i].frmval == 1)
                            {
                                // The record is read back from the rebuilt control, not from the
                                // entry, so it carries what the control holds after all the writes
                                // above. Properties this method never sets, such as BackColor,
                                // Font, Brightness, Gamma, Contrast, Hue, gray, invert, both
                                // flips, Picturebordercheck, barcount, TextOrientation, barsize
                                // and TabIndex, are taken as the created control has them.
                                // toolbordercheck, stringalign and txtautochk each appear twice in
                                // the argument list.
                                Child1.child.temp.Add1(new Classinputstore(userControl3.BackgroundImage, userControl3.Name, userControl3.BackColor, userControl3.Wordtext, userControl3.Width, userControl3.Height, userControl3.Location, userControl3.Font, userControl3._wingfonttext, userControl3._wingfontname, userControl3.Color, userControl3.Borderwidth, userControl3.Dashstyle, userControl3.color1, userControl3.color2, userControl3.transparency, userControl3.rotate, userControl3.hatchstyle, userControl3.Hatch, userControl3.gradientrotate, userControl3.forcolor1, userControl3.forcolor2, userControl3.backcolor1, userControl3.backcolor2, userControl3.forangle, userControl3.backangle, userControl3.RotationAngle1, userControl3.Text1, userControl3.textfont, userControl3.Bordercolor1, userControl3.Borderwidth1, userControl3.Borderstyle1, 1, userControl3.Forcolorstyle, userControl3.Backcolorstyle, userControl3.Bordercheck, userControl3.Control, userControl3.imgpath, userControl3.image, userControl3.ID, userControl3.Brightness, userControl3.Gamma, userControl3.Contrast, userControl3.Hue, userControl3.gray, userControl3.invert, userControl3.flipvertical, userControl3.fliphorizontal, userControl3.Picturebordercheck, userControl3.baralign, userControl3.barlblloc, userControl3.barsource, userControl3.bardataset, userControl3.barencode, userControl3.barrotate, userControl3.enable, userControl3.startcap, userControl3.endcap, userControl3.linedirection, userControl3.linepoint1, userControl3.linepoint2, userControl3.linecolor, userControl3.bardata, userControl3.barcount, userControl3.shadowcheck, userControl3.shdwangle1, userControl3.shdwangle2, userControl3.shdwcolr, userControl3.TextOrientation, userControl3.toolbordercheck, userControl3.stringalign, userControl3.txtautochk, userControl3.arcstartangle, userControl3.arcsweepangle, userControl3.toolbordercheck, userControl3.stringalign, userControl3.txtautochk, userControl3.txtshrink, userControl3.dupshdw1, userControl3.dupshdw2, userControl3.barchk, userControl3.pencilshape, userControl3.duptxtfont, userControl3.barsize, userControl3.identification, userControl3.TabIndex));
                            }
                            else
                            {
                                // Same record as in the branch above, with 2 in place of 1. The
                                // two argument lists have to be kept in step whenever
                                // Classinputstore changes.
                                Child1.child.temp.Add1(new Classinputstore(userControl3.BackgroundImage, userControl3.Name, userControl3.BackColor, userControl3.Wordtext, userControl3.Width, userControl3.Height, userControl3.Location, userControl3.Font, userControl3._wingfonttext, userControl3._wingfontname, userControl3.Color, userControl3.Borderwidth, userControl3.Dashstyle, userControl3.color1, userControl3.color2, userControl3.transparency, userControl3.rotate, userControl3.hatchstyle, userControl3.Hatch, userControl3.gradientrotate, userControl3.forcolor1, userControl3.forcolor2, userControl3.backcolor1, userControl3.backcolor2, userControl3.forangle, userControl3.backangle, userControl3.RotationAngle1, userControl3.Text1, userControl3.textfont, userControl3.Bordercolor1, userControl3.Borderwidth1, userControl3.Borderstyle1, 2, userControl3.Forcolorstyle, userControl3.Backcolorstyle, userControl3.Bordercheck, userControl3.Control, userControl3.imgpath, userControl3.image, userControl3.ID, userControl3.Brightness, userControl3.Gamma, userControl3.Contrast, userControl3.Hue, userControl3.gray, userControl3.invert, userControl3.flipvertical, userControl3.fliphorizontal, userControl3.Picturebordercheck, userControl3.baralign, userControl3.barlblloc, userControl3.barsource, userControl3.bardataset, userControl3.barencode, userControl3.barrotate, userControl3.enable, userControl3.startcap, userControl3.endcap, userControl3.linedirection, userControl3.linepoint1, userControl3.linepoint2, userControl3.linecolor, userControl3.bardata, userControl3.barcount, userControl3.shadowcheck, userControl3.shdwangle1, userControl3.shdwangle2, userControl3.shdwcolr, userControl3.TextOrientation, userControl3.toolbordercheck, userControl3.stringalign, userControl3.txtautochk, userControl3.arcstartangle, userControl3.arcsweepangle, userControl3.toolbordercheck, userControl3.stringalign, userControl3.txtautochk, userControl3.txtshrink, userControl3.dupshdw1, userControl3.dupshdw2, userControl3.barchk, userControl3.pencilshape, userControl3.duptxtfont, userControl3.barsize, userControl3.identification, userControl3.TabIndex));
                            }
                            // Show and BringToFront put the control at the top of the canvas's
                            // z-order, so it draws above any controls that overlap it.
                            userControl3.Show();
                            userControl3.BringToFront();
                            // Tested before RemoveAt, as on the removal path. Redo and re are
                            // shared by all four lists, so when undotemp runs out here they turn
                            // off even if another canvas's list still holds entries.
                            if (this.undotemp.Count == 1)
                            {
                                this.Redo.Enabled = false;
                                this.re.Enabled = false;
                            }
                            // i equals Count - 1 here, so this pops the newest entry; the next
                            // call finds the one below it.
                            this.undotemp.RemoveAt(i);
                            // Repaints the canvas once the new control is in and any old one with
                            // the same ID is gone.
                            Child1.child.Invalidate();
                            // Ends this side after one entry. Control then moves on to the
                            // Child2.child2 check, not to the next older entry of undotemp.
                            break;
                        }
                    }

                    // Second side: Child2.child2 works with undotemp1, its temp1 record list and
                    // the scan field redocon1. It runs after side one in the same call, unless
                    // side one returned on a frmval 4 removal.
                    if (this.panel1.Controls.Contains(Child2.child2))
                    {
                        Child2.child2.selectcontrol = null;
                        // redocon1 ends on the last child, or keeps its old value when the canvas
                        // is empty. Every child must be a UserControl2 for the cast in the foreach
                        // to succeed.
                        foreach (UserControl2 userControl6 in Child2.child2.Controls)
                        {
                            this.redocon1 = userControl6;
                        }
                        // Only the newest entry of undotemp1, at index Count - 1, is used; with 4
                        // entries, index 3 is redone and the loop then breaks or returns.
                        for (int j = this.undotemp1.Count - 1; j >= 0; j--)
                        {
                            // Built from the same four entry fields as on side one, before it is
                            // known whether the entry will be rebuilt or only removed.
                            UserControl2 userControl7 = ControlFactory.CreateControltemp(this.undotemp1[j].Name, this.undotemp1[j].fonttext, this.undotemp1[j].fonttype, this.undotemp1[j].WordText);
                            userControl7.ID = this.undotemp1[j].Id;
                            if (this.redocon1 != null)
                            {
                                foreach (UserControl2 userControl8 in Child2.child2.Controls)
                                {
                                    this.redocon1 = userControl8;
                                    if (userControl7.ID == this.redocon1.ID)
                                    {
                                        // On this side the pick box is cleared and the canvas
                                        // repainted for every ID match, before frmval is read, so
                                        // both calls also run when the entry goes on to be
                                        // rebuilt. Sides one, three and four make these two calls
                                        // only inside the frmval 4 branch.
                                        Child2.child2.Controls.Remove(this.redocon1);
                                        PickBox.picbox.Remove();
                                        Child2.child2.Invalidate();
                                        // frmval 4 ends with the removal alone. The entry is
                                        // dropped from undotemp1, the method returns, and sides
                                        // three and four are skipped.
                                        if (this.undotemp1[j].frmval == 4)
                                        {
                                            Child2.child2.Controls.Remove(this.redocon1);
                                            // Count 1 means undotemp1 is about to become empty, so
                                            // the shared Redo and re buttons turn off even if
                                            // another list still has entries.
                                            if (this.undotemp1.Count == 1)
                                            {
                                                this.Redo.Enabled = false;
                                                this.re.Enabled = false;
                                            }
                                            this.undotemp1.RemoveAt(j);
                                            return;
                                        }
                                    }
                                }
                            }
                            // From here the entry is rebuilt and one more record goes into temp1,
                            // so un and undo turn on.
                            this.un.Enabled = true;
                            this.undo.Enabled = true;
                            // The same double writes occur as on side one. The first values of
                            // toolbordercheck, stringalign, txtautochk, dupshdw1 and dupshdw2 are
                            // replaced further down by ctrlbordrchk, textalign, textautochk,
                            // shdwangle1 and shdwangle2.
                            userControl7.identification = this.undotemp1[j].identification;
                            userControl7.toolbordercheck = this.undotemp1[j].toolbordrchk;
                            userControl7.stringalign = this.undotemp1[j].stringalign;
                            userControl7.txtautochk = this.undotemp1[j].wrap;
                            userControl7.txtshrink = this.undotemp1[j].shrink;
                            userControl7.dupshdw1 = this.undotemp1[j].dupshdwangle1;
                            userControl7.dupshdw2 = this.undotemp1[j].dupshdwangle2;
                            userControl7.barchk = this.undotemp1[j].barcodechk;
                            userControl7.pencilshape = this.undotemp1[j].pencilshapes;
                            userControl7.duptxtfont = this.undotemp1[j].duptxtfont;
                            userControl7.Name = this.undotemp1[j].Name;
                            userControl7.BackgroundImage = this.undotemp1[j].ControlImage;
                            userControl7.image = this.undotemp1[j].Image;
                            userControl7.imgpath = this.undotemp1[j].Imagepath;
                            userControl7.Width = this.undotemp1[j].Width;
                            userControl7.Height = this.undotemp1[j].Height;
                            userControl7.Location = this.undotemp1[j].Loc;
                            userControl7.ID = this.undotemp1[j].Id;
                            userControl7._wordtext = this.undotemp1[j].WordText;
                            userControl7.Color = this.undotemp1[j].Color;
                            userControl7.color1 = this.undotemp1[j].tbcolor1;
                            userControl7.color2 = this.undotemp1[j].tbcolor2;
                            userControl7.Borderwidth = this.undotemp1[j].borwidth;
                            userControl7.Dashstyle = this.undotemp1[j].borstyle;
                            userControl7.Hatch = this.undotemp1[j].hatch;
                            userControl7.hatchstyle = this.undotemp1[j].hatchstyle;
                            userControl7.rotate = this.undotemp1[j].trotateangle;
                            userControl7.transparency = this.undotemp1[j].transparency;
                            userControl7.gradientrotate = this.undotemp1[j].grayangle;
                            userControl7.Control = this.undotemp1[j].controlstatus;
                            userControl7.backangle = this.undotemp1[j].bangle;
                            userControl7.backcolor1 = this.undotemp1[j].bcolor1;
                            userControl7.backcolor2 = this.undotemp1[j].bcolor2;
                            userControl7.Bordercheck = this.undotemp1[j].bordercheck;
                            // toolbordercheck is set from ctrlbordrchk here already, earlier than
                            // on side one, and again below from the same field, so the outcome is
                            // the same.
                            userControl7.toolbordercheck = this.undotemp1[j].ctrlbordrchk;
                            // A cleared Bordercheck gives a transparent Bordercolor1 regardless of
                            // the saved bordercolor.
                            if (userControl7.Bordercheck)
                            {
                                userControl7.Bordercolor1 = this.undotemp1[j].bordercolor;
                            }
                            else
                            {
                                userControl7.Bordercolor1 = Color.Transparent;
                            }
                            userControl7.Borderwidth1 = this.undotemp1[j].borderwidth;
                            userControl7.Borderstyle1 = this.undotemp1[j].borderstyle;
                            userControl7.forangle = this.undotemp1[j].fangle;
                            userControl7.forcolor1 = this.undotemp1[j].fcolor1;
                            userControl7.forcolor2 = this.undotemp1[j].fcolor2;
                            userControl7.textfont = this.undotemp1[j].font;
                            userControl7.Text1 = this.undotemp1[j].text;
                            userControl7.RotationAngle1 = this.undotemp1[j].rotateangle;
                            userControl7.Forcolorstyle = this.undotemp1[j].Forstyle;
                            userControl7.Backcolorstyle = this.undotemp1[j].Backstyle;
                            userControl7.Wingfonttext = this.undotemp1[j].fonttext;
                            userControl7.Wingfontname = this.undotemp1[j].fonttype;
                            userControl7.linecolor = this.undotemp1[j].linecolor;
                            userControl7.startcap = this.undotemp1[j].startcap;
                            userControl7.endcap = this.undotemp1[j].endcap;
                            userControl7.linedirection = this.undotemp1[j].linedir;
                            userControl7.linepoint1 = this.undotemp1[j].linepoint1;
                            userControl7.linepoint2 = this.undotemp1[j].linepoint2;
                            userControl7.toolbordercheck = this.undotemp1[j].ctrlbordrchk;
                            userControl7.stringalign = this.undotemp1[j].textalign;
                            userControl7.txtautochk = this.undotemp1[j].textautochk;
                            userControl7.shadowcheck = this.undotemp1[j].shdwcheck;
                            userControl7.shdwangle1 = this.undotemp1[j].shdwangle1;
                            userControl7.shdwangle2 = this.undotemp1[j].shdwangle2;
                            // As on side one, dupshdw1 and dupshdw2 end up equal to the two shadow
                            // angles.
                            userControl7.dupshdw1 = this.undotemp1[j].shdwangle1;
                            userControl7.dupshdw2 = this.undotemp1[j].shdwangle2;
                            userControl7.shdwcolr = this.undotemp1[j].shdwclr;
                            userControl7.arcstartangle = this.undotemp1[j].arcstartangle;
                            userControl7.arcsweepangle = this.undotemp1[j].arcsweepangle;
                            userControl7.baralign = this.undotemp1[j].baralign;
                            userControl7.barlblloc = this.undotemp1[j].barlblloc;
                            userControl7.barsource = this.undotemp1[j].barsource;
                            userControl7.bardataset = this.undotemp1[j].bardataset;
                            userControl7.barencode = this.undotemp1[j].barencode;
                            userControl7.barrotate = this.undotemp1[j].barrotate;
                            userControl7.bardata = this.undotemp1[j].bartable;
                            userControl7.enable = this.undotemp1[j].Enable;
                            // Added after all fields are copied; the pick box wiring and the
                            // handlers follow.
                            Child2.child2.Controls.Add(userControl7);
                            PickBox.picbox.WireControl(userControl7);
                            // Unconditional click subscription. As on side one, the checks below
                            // can add more, and each one runs click once per mouse click.
                            userControl7.MouseClick += new MouseEventHandler(Child2.child2.click);
                            if (userControl7 == UserControl_picbox.picbox)
                            {
                                userControl7.MouseClick += new MouseEventHandler(Child2.child2.click);
                            }
                            if (userControl7 == TextLabel.txtlbl)
                            {
                                userControl7.MouseClick += new MouseEventHandler(Child2.child2.click);
                            }
                            // The sign check comes before the name check here, the reverse of side
                            // one. The two conditions are independent, so the order does not
                            // change which handlers end up attached.
                            if (userControl7.Name == "sign")
                            {
                                userControl7.MouseDoubleClick += Child2.child2.signature_click;
                            }
                            if (userControl7.Name != "UserControl_picbox" && userControl7.Name != "TextLabel" && userControl7.Name != "barcode" && userControl7.Name != "sign")
                            {
                                userControl7.MouseClick += new MouseEventHandler(Child2.child2.click);
                            }
                            // frmval 1 is recorded as 1 and every other value as 2, in this
                            // canvas's temp1.
                            if (this.undotemp1[j].frmval == 1)
                            {
                                // The record is read back from the rebuilt control, so the
                                // properties not set above come from the control as it was
                                // created.
                                Child2.child2.temp1.Add1(new Classinputstore(userControl7.BackgroundImage, userControl7.Name, userControl7.BackColor, userControl7.Wordtext, userControl7.Width, userControl7.Height, userControl7.Location, userControl7.Font, userControl7._wingfonttext, userControl7._wingfontname, userControl7.Color, userControl7.Borderwidth, userControl7.Dashstyle, userControl7.color1, userControl7.color2, userControl7.transparency, userControl7.rotate, userControl7.hatchstyle, userControl7.Hatch, userControl7.gradientrotate, userControl7.forcolor1, userControl7.forcolor2, userControl7.backcolor1, userControl7.backcolor2, userControl7.forangle, userControl7.backangle, userControl7.RotationAngle1, userControl7.Text1, userControl7.textfont, userControl7.Bordercolor1, userControl7.Borderwidth1, userControl7.Borderstyle1, 1, userControl7.Forcolorstyle, userControl7.Backcolorstyle, userControl7.Bordercheck, userControl7.Control, userControl7.imgpath, userControl7.image, userControl7.ID, userControl7.Brightness, userControl7.Gamma, userControl7.Contrast, userControl7.Hue, userControl7.gray, userControl7.invert, userControl7.flipvertical, userControl7.fliphorizontal, userControl7.Picturebordercheck, userControl7.baralign, userControl7.barlblloc, userControl7.barsource, userControl7.bardataset, userControl7.barencode, userControl7.barrotate, userControl7.enable, userControl7.startcap, userControl7.endcap, userControl7.linedirection, userControl7.linepoint1, userControl7.linepoint2, userControl7.linecolor, userControl7.bardata, userControl7.barcount, userControl7.shadowcheck, userControl7.shdwangle1, userControl7.shdwangle2, userControl7.shdwcolr, userControl7.TextOrientation, userControl7.toolbordercheck, userControl7.stringalign, userControl7.txtautochk, userControl7.arcstartangle, userControl7.arcsweepangle, userControl7.toolbordercheck, userControl7.stringalign, userControl7.txtautochk, userControl7.txtshrink, userControl7.dupshdw1, userControl7.dupshdw2, userControl7.barchk, userControl7.pencilshape, userControl7.duptxtfont, userControl7.barsize, userControl7.identification, userControl7.TabIndex));
                            }
                            else
                            {
                                Child2.child2.temp1.Add1(new Classinputstore(userControl7.BackgroundImage, userControl7.Name, userControl7.BackColor, userControl7.Wordtext, userControl7.Width, userControl7.Height, userControl7.Location, userControl7.Font, userControl7._wingfonttext, userControl7._wingfontname, userControl7.Color, userControl7.Borderwidth, userControl7.Dashstyle, userControl7.color1, userControl7.color2, userControl7.transparency, userControl7.rotate, userControl7.hatchstyle, userControl7.Hatch, userControl7.gradientrotate, userControl7.forcolor1, userControl7.forcolor2, userControl7.backcolor1, userControl7.backcolor2, userControl7.forangle, userControl7.backangle, userControl7.RotationAngle1, userControl7.Text1, userControl7.textfont, userControl7.Bordercolor1, userControl7.Borderwidth1, userControl7.Borderstyle1, 2, userControl7.Forcolorstyle, userControl7.Backcolorstyle, userControl7.Bordercheck, userControl7.Control, userControl7.imgpath, userControl7.image, userControl7.ID, userControl7.Brightness, userControl7.Gamma, userControl7.Contrast, userControl7.Hue, userControl7.gray, userControl7.invert, userControl7.flipvertical, userControl7.fliphorizontal, userControl7.Picturebordercheck, userControl7.baralign, userControl7.barlblloc, userControl7.barsource, userControl7.bardataset, userControl7.barencode, userControl7.barrotate, userControl7.enable, userControl7.startcap, userControl7.endcap, userControl7.linedirection, userControl7.linepoint1, userControl7.linepoint2, userControl7.linecolor, userControl7.bardata, userControl7.barcount, userControl7.shadowcheck, userControl7.shdwangle1, userControl7.shdwangle2, userControl7.shdwcolr, userControl7.TextOrientation, userControl7.toolbordercheck, userControl7.stringalign, userControl7.txtautochk, userControl7.arcstartangle, userControl7.arcsweepangle, userControl7.toolbordercheck, userControl7.stringalign, userControl7.txtautochk, userControl7.txtshrink, userControl7.dupshdw1, userControl7.dupshdw2, userControl7.barchk, userControl7.pencilshape, userControl7.duptxtfont, userControl7.barsize, userControl7.identification, userControl7.TabIndex));
                            }
                            userControl7.Show();
                            userControl7.BringToFront();
                            // Count is checked before the removal; a value of 1 turns off the
                            // buttons that are shared with the other three lists.
                            if (this.undotemp1.Count == 1)
                            {
                                this.Redo.Enabled = false;
                                this.re.Enabled = false;
                            }
                            // Removes the newest entry, the one just rebuilt.
                            this.undotemp1.RemoveAt(j);
                            Child2.child2.Invalidate();
                            // Leaves side two after one entry; side three is checked next.
                            break;
                        }
                    }

                    // Third side: Child3.child3 works with undotemp2, temp2 and the scan field
                    // redocon2. Its steps match side one, including where the pick box is cleared.
                    if (this.panel1.Controls.Contains(Child3.child3))
                    {
                        Child3.child3.selectcontrol = null;
                        // The last child ends up in redocon2; an empty canvas leaves the field as
                        // an earlier call set it.
                        foreach (UserControl2 userControl10 in Child3.child3.Controls)
                        {
                            this.redocon2 = userControl10;
                        }
                        // One entry per call, the newest; with Count 5, index 4 is used.
                        for (int k = this.undotemp2.Count - 1; k >= 0; k--)
                        {
                            // Fresh control from Name, fonttext, fonttype and WordText, with the
                            // ID copied so the scan can match it.
                            UserControl2 userControl11 = ControlFactory.CreateControltemp(this.undotemp2[k].Name, this.undotemp2[k].fonttext, this.undotemp2[k].fonttype, this.undotemp2[k].WordText);
                            userControl11.ID = this.undotemp2[k].Id;
                            if (this.redocon2 != null)
                            {
                                foreach (UserControl2 userControl12 in Child3.child3.Controls)
                                {
                                    this.redocon2 = userControl12;
                                    // A matching ID means the canvas already holds a version of
                                    // this control. It is taken off before the entry is either
                                    // dropped, for frmval 4, or rebuilt.
                                    if (userControl11.ID == this.redocon2.ID)
                                    {
                                        Child3.child3.Controls.Remove(this.redocon2);
                                        // frmval 4 ends with the removal. The entry is dropped
                                        // from undotemp2, the method returns, and side four is
                                        // skipped.
                                        if (this.undotemp2[k].frmval == 4)
                                        {
                                            // On this side the pick box is cleared and the canvas
                                            // repainted only for frmval 4; a rebuild relies on the
                                            // Invalidate at the end of the side.
                                            Child3.child3.Controls.Remove(this.redocon2);
                                            PickBox.picbox.Remove();
                                            Child3.child3.Invalidate();
                                            // With one entry left, the shared Redo and re buttons
                                            // are turned off before that entry is removed.
                                            if (this.undotemp2.Count == 1)
                                            {
                                                this.Redo.Enabled = false;
                                                this.re.Enabled = false;
                                            }
                                            this.undotemp2.RemoveAt(k);
                                            return;
                                        }
                                    }
                                }
                            }
                            // Rebuild path: both undo buttons turn on before the control is filled
                            // in.
                            this.un.Enabled = true;
                            this.undo.Enabled = true;
                            // Property copies as on the other sides, with toolbordercheck also set
                            // early from ctrlbordrchk. The double writes to stringalign,
                            // txtautochk, dupshdw1 and dupshdw2 again leave the later values on
                            // the control.
                            userControl11.identification = this.undotemp2[k].identification;
                            userControl11.toolbordercheck = this.undotemp2[k].toolbordrchk;
                            userControl11.stringalign = this.undotemp2[k].stringalign;
                            userControl11.txtautochk = this.undotemp2[k].wrap;
                            userControl11.txtshrink = this.undotemp2[k].shrink;
                            userControl11.dupshdw1 = this.undotemp2[k].dupshdwangle1;
                            userControl11.dupshdw2 = this.undotemp2[k].dupshdwangle2;
                            userControl11.barchk = this.undotemp2[k].barcodechk;
                            userControl11.pencilshape = this.undotemp2[k].pencilshapes;
                            userControl11.duptxtfont = this.undotemp2[k].duptxtfont;
                            userControl11.Name = this.undotemp2[k].Name;
                            userControl11.BackgroundImage = this.undotemp2[k].ControlImage;
                            userControl11.image = this.undotemp2[k].Image;
                            userControl11.imgpath = this.undotemp2[k].Imagepath;
                            userControl11.Width = this.undotemp2[k].Width;
                            userControl11.Height = this.undotemp2[k].Height;
                            userControl11.Location = this.undotemp2[k].Loc;
                            userControl11.ID = this.undotemp2[k].Id;
                            userControl11._wordtext = this.undotemp2[k].WordText;
                            userControl11.Color = this.undotemp2[k].Color;
                            userControl11.color1 = this.undotemp2[k].tbcolor1;
                            userControl11.color2 = this.undotemp2[k].tbcolor2;
                            userControl11.Borderwidth = this.undotemp2[k].borwidth;
                            userControl11.Dashstyle = this.undotemp2[k].borstyle;
                            userControl11.Hatch = this.undotemp2[k].hatch;
                            userControl11.hatchstyle = this.undotemp2[k].hatchstyle;
                            userControl11.rotate = this.undotemp2[k].trotateangle;
                            userControl11.transparency = this.undotemp2[k].transparency;
                            userControl11.gradientrotate = this.undotemp2[k].grayangle;
                            userControl11.Control = this.undotemp2[k].controlstatus;
                            userControl11.backangle = this.undotemp2[k].bangle;
                            userControl11.backcolor1 = this.undotemp2[k].bcolor1;
                            userControl11.backcolor2 = this.undotemp2[k].bcolor2;
                            userControl11.Bordercheck = this.undotemp2[k].bordercheck;
                            userControl11.toolbordercheck = this.undotemp2[k].ctrlbordrchk;
                            // When the saved Bordercheck is off, the border colour is forced to
                            // transparent; for example, bordercheck false with a blue bordercolor
                            // gives Color.Transparent.
                            if (userControl11.Bordercheck)
                            {
                                userControl11.Bordercolor1 = this.undotemp2[k].bordercolor;
                            }
                            else
                            {
                                userControl11.Bordercolor1 = Color.Transparent;
                            }
                            userControl11.Borderwidth1 = this.undotemp2[k].borderwidth;
                            userControl11.Borderstyle1 = this.undotemp2[k].borderstyle;
                            userControl11.forangle = this.undotemp2[k].fangle;
                            userControl11.forcolor1 = this.undotemp2[k].fcolor1;
                            userControl11.forcolor2 = this.undotemp2[k].fcolor2;
                            userControl11.textfont = this.undotemp2[k].font;
                            userControl11.Text1 = this.undotemp2[k].text;
                            userControl11.RotationAngle1 = this.undotemp2[k].rotateangle;
                            userControl11.Forcolorstyle = this.undotemp2[k].Forstyle;
                            userControl11.Backcolorstyle = this.undotemp2[k].Backstyle;
                            userControl11.Wingfonttext = this.undotemp2[k].fonttext;
                            userControl11.Wingfontname = this.undotemp2[k].fonttype;
                            userControl11.linecolor = this.undotemp2[k].linecolor;
                            userControl11.startcap = this.undotemp2[k].startcap;
                            userControl11.endcap = this.undotemp2[k].endcap;
                            userControl11.linedirection = this.undotemp2[k].linedir;
                            userControl11.linepoint1 = this.undotemp2[k].linepoint1;
                            userControl11.linepoint2 = this.undotemp2[k].linepoint2;
                            userControl11.toolbordercheck = this.undotemp2[k].ctrlbordrchk;
                            userControl11.stringalign = this.undotemp2[k].textalign;
                            userControl11.txtautochk = this.undotemp2[k].textautochk;
                            userControl11.shadowcheck = this.undotemp2[k].shdwcheck;
                            userControl11.shdwangle1 = this.undotemp2[k].shdwangle1;
                            userControl11.shdwangle2 = this.undotemp2[k].shdwangle2;
                            userControl11.dupshdw1 = this.undotemp2[k].shdwangle1;
                            userControl11.dupshdw2 = this.undotemp2[k].shdwangle2;
                            userControl11.shdwcolr = this.undotemp2[k].shdwclr;
                            userControl11.arcstartangle = this.undotemp2[k].arcstartangle;
                            userControl11.arcsweepangle = this.undotemp2[k].arcsweepangle;
                            userControl11.baralign = this.undotemp2[k].baralign;
                            userControl11.barlblloc = this.undotemp2[k].barlblloc;
                            userControl11.barsource = this.undotemp2[k].barsource;
                            userControl11.bardataset = this.undotemp2[k].bardataset;
                            userControl11.barencode = this.undotemp2[k].barencode;
                            userControl11.barrotate = this.undotemp2[k].barrotate;
                            userControl11.bardata = this.undotemp2[k].bartable;
                            userControl11.enable = this.undotemp2[k].Enable;
                            // The parent is set only once every field is in place, then the
                            // control goes to PickBox.picbox.WireControl.
                            Child3.child3.Controls.Add(userControl11);
                            PickBox.picbox.WireControl(userControl11);
                            userControl11.MouseClick += new MouseEventHandler(Child3.child3.click);
                            // Checks against the objects in UserControl_picbox.picbox and
                            // TextLabel.txtlbl add another click subscription only when the new
                            // control is one of those objects.
                            if (userControl11 == UserControl_picbox.picbox)
                            {
                                userControl11.MouseClick += new MouseEventHandler(Child3.child3.click);
                            }
                            if (userControl11 == TextLabel.txtlbl)
                            {
                                userControl11.MouseClick += new MouseEventHandler(Child3.child3.click);
                            }
                            if (userControl11.Name == "sign")
                            {
                                userControl11.MouseDoubleClick += Child3.child3.signature_click;
                            }
                            // Names outside the four listed get a second click subscription beside
                            // the unconditional one.
                            if (userControl11.Name != "UserControl_picbox" && userControl11.Name != "TextLabel" && userControl11.Name != "barcode" && userControl11.Name != "sign")
                            {
                                userControl11.MouseClick += new MouseEventHandler(Child3.child3.click);
                            }
                            // State flag for temp2: 1 when frmval is 1, otherwise 2.
                            if (this.undotemp2[k].frmval == 1)
                            {
                                Child3.child3.temp2.Add1(new Classinputstore(userControl11.BackgroundImage, userControl11.Name, userControl11.BackColor, userControl11.Wordtext, userControl11.Width, userControl11.Height, userControl11.Location, userControl11.Font, userControl11._wingfonttext, userControl11._wingfontname, userControl11.Color, userControl11.Borderwidth, userControl11.Dashstyle, userControl11.color1, userControl11.color2, userControl11.transparency, userControl11.rotate, userControl11.hatchstyle, userControl11.Hatch, userControl11.gradientrotate, userControl11.forcolor1, userControl11.forcolor2, userControl11.backcolor1, userControl11.backcolor2, userControl11.forangle, userControl11.backangle, userControl11.RotationAngle1, userControl11.Text1, userControl11.textfont, userControl11.Bordercolor1, userControl11.Borderwidth1, userControl11.Borderstyle1, 1, userControl11.Forcolorstyle, userControl11.Backcolorstyle, userControl11.Bordercheck, userControl11.Control, userControl11.imgpath, userControl11.image, userControl11.ID, userControl11.Brightness, userControl11.Gamma, userControl11.Contrast, userControl11.Hue, userControl11.gray, userControl11.invert, userControl11.flipvertical, userControl11.fliphorizontal, userControl11.Picturebordercheck, userControl11.baralign, userControl11.barlblloc, userControl11.barsource, userControl11.bardataset, userControl11.barencode, userControl11.barrotate, userControl11.enable, userControl11.startcap, userControl11.endcap, userControl11.linedirection, userControl11.linepoint1, userControl11.linepoint2, userControl11.linecolor, userControl11.bardata, userControl11.barcount, userControl11.shadowcheck, userControl11.shdwangle1, userControl11.shdwangle2, userControl11.shdwcolr, userControl11.TextOrientation, userControl11.toolbordercheck, userControl11.stringalign, userControl11.txtautochk, userControl11.arcstartangle, userControl11.arcsweepangle, userControl11.toolbordercheck, userControl11.stringalign, userControl11.txtautochk, userControl11.txtshrink, userControl11.dupshdw1, userControl11.dupshdw2, userControl11.barchk, userControl11.pencilshape, userControl11.duptxtfont, userControl11.barsize, userControl11.identification, userControl11.TabIndex));
                            }
                            else
                            {
                                Child3.child3.temp2.Add1(new Classinputstore(userControl11.BackgroundImage, userControl11.Name, userControl11.BackColor, userControl11.Wordtext, userControl11.Width, userControl11.Height, userControl11.Location, userControl11.Font, userControl11._wingfonttext, userControl11._wingfontname, userControl11.Color, userControl11.Borderwidth, userControl11.Dashstyle, userControl11.color1, userControl11.color2, userControl11.transparency, userControl11.rotate, userControl11.hatchstyle, userControl11.Hatch, userControl11.gradientrotate, userControl11.forcolor1, userControl11.forcolor2, userControl11.backcolor1, userControl11.backcolor2, userControl11.forangle, userControl11.backangle, userControl11.RotationAngle1, userControl11.Text1, userControl11.textfont, userControl11.Bordercolor1, userControl11.Borderwidth1, userControl11.Borderstyle1, 2, userControl11.Forcolorstyle, userControl11.Backcolorstyle, userControl11.Bordercheck, userControl11.Control, userControl11.imgpath, userControl11.image, userControl11.ID, userControl11.Brightness, userControl11.Gamma, userControl11.Contrast, userControl11.Hue, userControl11.gray, userControl11.invert, userControl11.flipvertical, userControl11.fliphorizontal, userControl11.Picturebordercheck, userControl11.baralign, userControl11.barlblloc, userControl11.barsource, userControl11.bardataset, userControl11.barencode, userControl11.barrotate, userControl11.enable, userControl11.startcap, userControl11.endcap, userControl11.linedirection, userControl11.linepoint1, userControl11.linepoint2, userControl11.linecolor, userControl11.bardata, userControl11.barcount, userControl11.shadowcheck, userControl11.shdwangle1, userControl11.shdwangle2, userControl11.shdwcolr, userControl11.TextOrientation, userControl11.toolbordercheck, userControl11.stringalign, userControl11.txtautochk, userControl11.arcstartangle, userControl11.arcsweepangle, userControl11.toolbordercheck, userControl11.stringalign, userControl11.txtautochk, userControl11.txtshrink, userControl11.dupshdw1, userControl11.dupshdw2, userControl11.barchk, userControl11.pencilshape, userControl11.duptxtfont, userControl11.barsize, userControl11.identification, userControl11.TabIndex));
                            }
                            userControl11.Show();
                            userControl11.BringToFront();
                            // A Count of 1 turns off Redo and re before the last entry of
                            // undotemp2 is removed.
                            if (this.undotemp2.Count == 1)
                            {
                                this.Redo.Enabled = false;
                                this.re.Enabled = false;
                            }
                            // Pops the entry just rebuilt, which was the newest one.
                            this.undotemp2.RemoveAt(k);
                            Child3.child3.Invalidate();
                            // One entry handled; side four is next, if its canvas is in panel1.
                            break;
                        }
                    }

                    // Fourth side: Child4.child4 works with undotemp3, temp3 and redocon3. It is
                    // the only side that binds a barcode double-click handler.
                    if (this.panel1.Controls.Contains(Child4.child4))
                    {
                        Child4.child4.selectcontrol = null;
                        // redocon3 ends on the last child, and each child must cast to
                        // UserControl2.
                        foreach (UserControl2 userControl14 in Child4.child4.Controls)
                        {
                            this.redocon3 = userControl14;
                        }
                        // Only index Count - 1 of undotemp3 is used; an empty list leaves the
                        // canvas as it is.
                        for (int l = this.undotemp3.Count - 1; l >= 0; l--)
                        {
                            // Built from the same four entry fields as on the other sides, before
                            // the ID scan.
                            UserControl2 userControl15 = ControlFactory.CreateControltemp(this.undotemp3[l].Name, this.undotemp3[l].fonttext, this.undotemp3[l].fonttype, this.undotemp3[l].WordText);
                            userControl15.ID = this.undotemp3[l].Id;
                            if (this.redocon3 != null)
                            {
                                foreach (UserControl2 userControl16 in Child4.child4.Controls)
                                {
                                    this.redocon3 = userControl16;
                                    // Same ID rule: a canvas control that shares the entry's ID is
                                    // taken off before the entry is dropped or rebuilt.
                                    if (userControl15.ID == this.redocon3.ID)
                                    {
                                        Child4.child4.Controls.Remove(this.redocon3);
                                        // frmval 4 ends with the removal. The entry is dropped
                                        // from undotemp3 and the method returns.
                                        if (this.undotemp3[l].frmval == 4)
                                        {
                                            // On frmval 4 the pick box is cleared and the canvas
                                            // repainted; the rebuild path repaints at its end
                                            // instead.
                                            Child4.child4.Controls.Remove(this.redocon3);
                                            PickBox.picbox.Remove();
                                            Child4.child4.Invalidate();
                                            // Last entry of undotemp3: the shared buttons turn off
                                            // before it is removed.
                                            if (this.undotemp3.Count == 1)
                                            {
                                                this.Redo.Enabled = false;
                                                this.re.Enabled = false;
                                            }
                                            this.undotemp3.RemoveAt(l);
                                            return;
                                        }
                                    }
                                }
                            }
                            // Rebuild path; both undo buttons turn on.
                            this.un.Enabled = true;
                            this.undo.Enabled = true;
                            userControl15.identification = this.undotemp3[l].identification;
                            userControl15.toolbordercheck = this.undotemp3[l].toolbordrchk;
                            userControl15.stringalign = this.undotemp3[l].stringalign;
                            userControl15.txtautochk = this.undotemp3[l].wrap;
                            userControl15.txtshrink = this.undotemp3[l].shrink;
                            userControl15.dupshdw1 = this.undotemp3[l].dupshdwangle1;
                            userControl15.dupshdw2 = this.undotemp3[l].dupshdwangle2;
                            userControl15.barchk = this.undotemp3[l].barcodechk;
                            userControl15.pencilshape = this.undotemp3[l].pencilshapes;
                            userControl15.duptxtfont = this.undotemp3[l].duptxtfont;
                            userControl15.Name = this.undotemp3[l].Name;
                            userControl15.BackgroundImage = this.undotemp3[l].ControlImage;
                            userControl15.image = this.undotemp3[l].Image;
                            userControl15.imgpath = this.undotemp3[l].Imagepath;
                            userControl15.Width = this.undotemp3[l].Width;
                            userControl15.Height = this.undotemp3[l].Height;
                            userControl15.Location = this.undotemp3[l].Loc;
                            userControl15.ID = this.undotemp3[l].Id;
                            userControl15._wordtext = this.undotemp3[l].WordText;
                            userControl15.Color = this.undotemp3[l].Color;
                            userControl15.color1 = this.undotemp3[l].tbcolor1;
                            userControl15.color2 = this.undotemp3[l].tbcolor2;
                            userControl15.Borderwidth = this.undotemp3[l].borwidth;
                            userControl15.Dashstyle = this.undotemp3[l].borstyle;
                            userControl15.Hatch = this.undotemp3[l].hatch;
                            userControl15.hatchstyle = this.undotemp3[l].hatchstyle;
                            userControl15.rotate = this.undotemp3[l].trotateangle;
                            userControl15.transparency = this.undotemp3[l].transparency;
                            userControl15.gradientrotate = this.undotemp3[l].grayangle;
                            userControl15.Control = this.undotemp3[l].controlstatus;
                            userControl15.backangle = this.undotemp3[l].bangle;
                            userControl15.backcolor1 = this.undotemp3[l].bcolor1;
                            userControl15.backcolor2 = this.undotemp3[l].bcolor2;
                            userControl15.Bordercheck = this.undotemp3[l].bordercheck;
                            // The six bar fields from baralign to barrotate are written here and
                            // again further down from the same entry fields, so the second write
                            // leaves them unchanged. bardata and enable are set only once, after
                            // them.
                            userControl15.baralign = this.undotemp3[l].baralign;
                            userControl15.barlblloc = this.undotemp3[l].barlblloc;
                            userControl15.barsource = this.undotemp3[l].barsource;
                            userControl15.bardataset = this.undotemp3[l].bardataset;
                            userControl15.barencode = this.undotemp3[l].barencode;
                            userControl15.barrotate = this.undotemp3[l].barrotate;
                            userControl15.toolbordercheck = this.undotemp3[l].ctrlbordrchk;
                            // An off Bordercheck forces a transparent Bordercolor1.
                            if (userControl15.Bordercheck)
                            {
                                userControl15.Bordercolor1 = this.undotemp3[l].bordercolor;
                            }
                            else
                            {
                                userControl15.Bordercolor1 = Color.Transparent;
                            }
                            userControl15.Borderwidth1 = this.undotemp3[l].borderwidth;
                            userControl15.Borderstyle1 = this.undotemp3[l].borderstyle;
                            userControl15.forangle = this.undotemp3[l].fangle;
                            userControl15.forcolor1 = this.undotemp3[l].fcolor1;
                            userControl15.forcolor2 = this.undotemp3[l].fcolor2;
                            userControl15.textfont = this.undotemp3[l].font;
                            userControl15.Text1 = this.undotemp3[l].text;
                            userControl15.RotationAngle1 = this.undotemp3[l].rotateangle;
                            userControl15.Forcolorstyle = this.undotemp3[l].Forstyle;
                            userControl15.Backcolorstyle = this.undotemp3[l].Backstyle;
                            userControl15.Wingfonttext = this.undotemp3[l].fonttext;
                            userControl15.Wingfontname = this.undotemp3[l].fonttype;
                            userControl15.linecolor = this.undotemp3[l].linecolor;
                            userControl15.startcap = this.undotemp3[l].startcap;
                            userControl15.endcap = this.undotemp3[l].endcap;
                            userControl15.linedirection = this.undotemp3[l].linedir;
                            userControl15.linepoint1 = this.undotemp3[l].linepoint1;
                            userControl15.linepoint2 = this.undotemp3[l].linepoint2;
                            userControl15.toolbordercheck = this.undotemp3[l].ctrlbordrchk;
                            userControl15.stringalign = this.undotemp3[l].textalign;
                            userControl15.txtautochk = this.undotemp3[l].textautochk;
                            userControl15.shadowcheck = this.undotemp3[l].shdwcheck;
                            userControl15.shdwangle1 = this.undotemp3[l].shdwangle1;
                            userControl15.shdwangle2 = this.undotemp3[l].shdwangle2;
                            // dupshdw1 and dupshdw2 take the shadow angles, replacing the
                            // dupshdwangle values copied near the top.
                            userControl15.dupshdw1 = this.undotemp3[l].shdwangle1;
                            userControl15.dupshdw2 = this.undotemp3[l].shdwangle2;
                            userControl15.shdwcolr = this.undotemp3[l].shdwclr;
                            userControl15.arcstartangle = this.undotemp3[l].arcstartangle;
                            userControl15.arcsweepangle = this.undotemp3[l].arcsweepangle;
                            userControl15.baralign = this.undotemp3[l].baralign;
                            userControl15.barlblloc = this.undotemp3[l].barlblloc;
                            userControl15.barsource = this.undotemp3[l].barsource;
                            userControl15.bardataset = this.undotemp3[l].bardataset;
                            userControl15.barencode = this.undotemp3[l].barencode;
                            userControl15.barrotate = this.undotemp3[l].barrotate;
                            userControl15.bardata = this.undotemp3[l].bartable;
                            userControl15.enable = this.undotemp3[l].Enable;
                            // Added once every field is copied, then handed to
                            // PickBox.picbox.WireControl.
                            Child4.child4.Controls.Add(userControl15);
                            PickBox.picbox.WireControl(userControl15);
                            userControl15.MouseClick += new MouseEventHandler(Child4.child4.click);
                            if (userControl15 == UserControl_picbox.picbox)
                            {
                                userControl15.MouseClick += new MouseEventHandler(Child4.child4.click);
                            }
                            if (userControl15 == TextLabel.txtlbl)
                            {
                                userControl15.MouseClick += new MouseEventHandler(Child4.child4.click);
                            }
                            // Only on this side: when the new control is the object held in
                            // JalsaDex.Controls.barcode.bar, its DoubleClick runs img_click. The
                            // name check below still skips the extra click subscription for a
                            // control named barcode.
                            if (userControl15 == JalsaDex.Controls.barcode.bar)
                            {
                                userControl15.DoubleClick += Child4.child4.img_click;
                            }
                            if (userControl15.Name == "sign")
                            {
                                userControl15.MouseDoubleClick += Child4.child4.signature_click;
                            }
                            // A control with none of the four names gets a second click
                            // subscription here.
                            if (userControl15.Name != "UserControl_picbox" && userControl15.Name != "TextLabel" && userControl15.Name != "barcode" && userControl15.Name != "sign")
                            {
                                userControl15.MouseClick += new MouseEventHandler(Child4.child4.click);
                            }
                            // Recorded in temp3 with flag 1 for frmval 1 and 2 for anything else.
                            if (this.undotemp3[l].frmval == 1)
                            {
                                Child4.child4.temp3.Add1(new Classinputstore(userControl15.BackgroundImage, userControl15.Name, userControl15.BackColor, userControl15.Wordtext, userControl15.Width, userControl15.Height, userControl15.Location, userControl15.Font, userControl15._wingfonttext, userControl15._wingfontname, userControl15.Color, userControl15.Borderwidth, userControl15.Dashstyle, userControl15.color1, userControl15.color2, userControl15.transparency, userControl15.rotate, userControl15.hatchstyle, userControl15.Hatch, userControl15.gradientrotate, userControl15.forcolor1, userControl15.forcolor2, userControl15.backcolor1, userControl15.backcolor2, userControl15.forangle, userControl15.backangle, userControl15.RotationAngle1, userControl15.Text1, userControl15.textfont, userControl15.Bordercolor1, userControl15.Borderwidth1, userControl15.Borderstyle1, 1, userControl15.Forcolorstyle, userControl15.Backcolorstyle, userControl15.Bordercheck, userControl15.Control, userControl15.imgpath, userControl15.image, userControl15.ID, userControl15.Brightness, userControl15.Gamma, userControl15.Contrast, userControl15.Hue, userControl15.gray, userControl15.invert, userControl15.flipvertical, userControl15.fliphorizontal, userControl15.Picturebordercheck, userControl15.baralign, userControl15.barlblloc, userControl15.barsource, userControl15.bardataset, userControl15.barencode, userControl15.barrotate, userControl15.enable, userControl15.startcap, userControl15.endcap, userControl15.linedirection, userControl15.linepoint1, userControl15.linepoint2, userControl15.linecolor, userControl15.bardata, userControl15.barcount, userControl15.shadowcheck, userControl15.shdwangle1, userControl15.shdwangle2, userControl15.shdwcolr, userControl15.TextOrientation, userControl15.toolbordercheck, userControl15.stringalign, userControl15.txtautochk, userControl15.arcstartangle, userControl15.arcsweepangle, userControl15.toolbordercheck, userControl15.stringalign, userControl15.txtautochk, userControl15.txtshrink, userControl15.dupshdw1, userControl15.dupshdw2, userControl15.barchk, userControl15.pencilshape, userControl15.duptxtfont, userControl15.barsize, userControl15.identification, userControl15.TabIndex));
                            }
                            else
                            {
                                Child4.child4.temp3.Add1(new Classinputstore(userControl15.BackgroundImage, userControl15.Name, userControl15.BackColor, userControl15.Wordtext, userControl15.Width, userControl15.Height, userControl15.Location, userControl15.Font, userControl15._wingfonttext, userControl15._wingfontname, userControl15.Color, userControl15.Borderwidth, userControl15.Dashstyle, userControl15.color1, userControl15.color2, userControl15.transparency, userControl15.rotate, userControl15.hatchstyle, userControl15.Hatch, userControl15.gradientrotate, userControl15.forcolor1, userControl15.forcolor2, userControl15.backcolor1, userControl15.backcolor2, userControl15.forangle, userControl15.backangle, userControl15.RotationAngle1, userControl15.Text1, userControl15.textfont, userControl15.Bordercolor1, userControl15.Borderwidth1, userControl15.Borderstyle1, 2, userControl15.Forcolorstyle, userControl15.Backcolorstyle, userControl15.Bordercheck, userControl15.Control, userControl15.imgpath, userControl15.image, userControl15.ID, userControl15.Brightness, userControl15.Gamma, userControl15.Contrast, userControl15.Hue, userControl15.gray, userControl15.invert, userControl15.flipvertical, userControl15.fliphorizontal, userControl15.Picturebordercheck, userControl15.baralign, userControl15.barlblloc, userControl15.barsource, userControl15.bardataset, userControl15.barencode, userControl15.barrotate, userControl15.enable, userControl15.startcap, userControl15.endcap, userControl15.linedirection, userControl15.linepoint1, userControl15.linepoint2, userControl15.linecolor, userControl15.bardata, userControl15.barcount, userControl15.shadowcheck, userControl15.shdwangle1, userControl15.shdwangle2, userControl15.shdwcolr, userControl15.TextOrientation, userControl15.toolbordercheck, userControl15.stringalign, userControl15.txtautochk, userControl15.arcstartangle, userControl15.arcsweepangle, userControl15.toolbordercheck, userControl15.stringalign, userControl15.txtautochk, userControl15.txtshrink, userControl15.dupshdw1, userControl15.dupshdw2, userControl15.barchk, userControl15.pencilshape, userControl15.duptxtfont, userControl15.barsize, userControl15.identification, userControl15.TabIndex));
                            }
                            // Shown and raised above any overlapping controls on this canvas.
                            userControl15.Show();
                            userControl15.BringToFront();
                            // Count 1 means undotemp3 is about to empty, so Redo and re turn off
                            // for every side.
                            if (this.undotemp3.Count == 1)
                            {
                                this.Redo.Enabled = false;
                                this.re.Enabled = false;
                            }
                            // Pops the newest entry of undotemp3.
                            this.undotemp3.RemoveAt(l);
                            Child4.child4.Invalidate();
                            // Last statement of the last side; after it the method returns
                            // normally.
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from any side lands here and is shown with the product name as
                // caption and a period appended, and then the method returns. Steps taken before
                // the throw stay done. For example, a throw after Controls.Add but before RemoveAt
                // leaves the control on the canvas and its entry still in the list.
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}
