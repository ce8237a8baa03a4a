/*
 * Saves and loads a design of four sides (front, inner left, inner right and back) as one binary
 * stream of eight objects. SerializeData1 walks each side's controls into an element Template,
 * then writes one Template1 settings record per side, always in that order. Deserializetemplate
 * reads the same eight objects in the same order, hands each side its settings record, rebuilds
 * the elements through ControlFactory, wires their events and locking, and then restores each
 * side's zoom. The enabled state of the four side buttons is stored as 1, 2 or 4 in every element
 * and settings record, and on load that value enables the buttons again. Before saving, sides the
 * current layout does not use are emptied in memory.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using JalsaDex.Properties;
using Font = System.Drawing.Font;
using BarcodeLib;
using JalsaDex.Controls;
using System.Threading;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using System.Drawing.Printing;
using System.Security.Cryptography;
using System.Xml.Serialization;
using System.Configuration;

namespace JalsaDex
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Writes the whole design to filename: element lists for the four sides first, then one
        /// settings record per side. Any error after the file opens is shown in a message box, and
        /// dirty and tempflag then keep their old values.
        /// </summary>
        public void SerializeData1(string filename)
        {
            //Pick Box
            PickBox.picbox.Remove();
            // Child Form Control Data
            Template t = new Template();
            // t holds the Front elements, and t1, t2 and t3 hold the inner left, inner right and
            // back sides, matching the write order below.
            Template t1 = new Template();
            Template t2 = new Template();
            Template t3 = new Template();


            // count encodes which sides are enabled and is stored in every element: 1 for Front
            // alone, 2 for Front and Back, 4 for all four. Any other combination of enabled
            // buttons keeps 1.
            int count = 1;
            if (toolStripButton_Front.Enabled && !toolStripButton_In_Left.Enabled && !toolStripButton_In_Rite.Enabled && !toolStripButton_Back.Enabled)
            {
                count = 1;
                // Sides outside the layout lose their controls here, in memory as well as in the
                // file, so their templates are written empty.
                Child2.child2.Controls.Clear();
                Child3.child3.Controls.Clear();
                Child4.child4.Controls.Clear();
            }
            // With Front and Back on and both inner sides off, only the two inner sides are
            // emptied.
            if (toolStripButton_Front.Enabled && !toolStripButton_In_Left.Enabled && !toolStripButton_In_Rite.Enabled && toolStripButton_Back.Enabled)
            {
                count = 2;
                Child2.child2.Controls.Clear();
                Child3.child3.Controls.Clear();
            }
            // With all four sides enabled nothing is cleared.
            if (toolStripButton_Front.Enabled && toolStripButton_In_Left.Enabled && toolStripButton_In_Rite.Enabled && toolStripButton_Back.Enabled)
            {
                count = 4;
            }
            // Each side is walked the same way. Only controls not named "UserControl2" are stored,
            // the same rule the preview scaling uses.
            foreach (JalsaDex.Controls.UserControl2 ctrl in Child1.child.Controls)
            {
                if (ctrl.Name != "UserControl2")
                {
                    // Every value is positional, so the argument order must match the
                    // Classinputstore constructor. The same list is repeated for the other three
                    // sides, and count goes into each element.
                    t.Add1(new Classinputstore(ctrl.BackgroundImage, ctrl.Name, ctrl.BackColor,
                ctrl.Wordtext, ctrl.Width, ctrl.Height, ctrl.Location,
                ctrl.Font, ctrl._wingfonttext, ctrl._wingfontname,
                ctrl.Color, ctrl.Borderwidth,
                ctrl.Dashstyle, ctrl.color1,
                ctrl.color2, ctrl.transparency, ctrl.rotate,
                ctrl.hatchstyle, ctrl.Hatch,
                ctrl.gradientrotate, ctrl.forcolor1,
                ctrl.forcolor2, ctrl.backcolor1,
                ctrl.backcolor2, ctrl.forangle, ctrl.backangle, ctrl.RotationAngle1,
                     ctrl.Text1, ctrl.textfont, ctrl.Bordercolor1,
                ctrl.Borderwidth1, ctrl.Borderstyle1, count,
                ctrl.Forcolorstyle, ctrl.Backcolorstyle,
                ctrl.Bordercheck, ctrl.Control, ctrl.imgpath, ctrl.image, ctrl.ID,
                ctrl.Brightness, ctrl.Gamma, ctrl.Contrast,
                ctrl.Hue, ctrl.gray, ctrl.invert,
                ctrl.flipvertical, ctrl.fliphorizontal, ctrl.Picturebordercheck,
                ctrl.baralign, ctrl.barlblloc, ctrl.barsource,
                ctrl.bardataset, ctrl.barencode, ctrl.barrotate,
                ctrl.enable, ctrl.startcap, ctrl.endcap,
                ctrl.linedirection, ctrl.linepoint1, ctrl.linepoint2,
                ctrl.linecolor, ctrl.bardata, ctrl.barcount, ctrl.shadowcheck,
                ctrl.shdwangle1, ctrl.shdwangle2, ctrl.shdwcolr,
                ctrl.TextOrientation, ctrl.toolbordercheck, ctrl.stringalign,
                ctrl.txtautochk, ctrl.arcstartangle, ctrl.arcsweepangle, ctrl.toolbordercheck,
                ctrl.stringalign, ctrl.txtautochk, ctrl.txtshrink, ctrl.dupshdw1,
                ctrl.dupshdw2, ctrl.barchk, ctrl.pencilshape, ctrl.duptxtfont,
                ctrl.barsize, ctrl.identification, ctrl.TabIndex));
                }
            }
            foreach (JalsaDex.Controls.UserControl2 ctrl in Child2.child2.Controls)
            {

                if (ctrl.Name != "UserControl2")
                {
                    // Inner left elements, with the same fields as the Front.
                    t1.Add1(new Classinputstore(ctrl.BackgroundImage, ctrl.Name, ctrl.BackColor,
                ctrl.Wordtext, ctrl.Width, ctrl.Height, ctrl.Location,
                ctrl.Font, ctrl._wingfonttext, ctrl._wingfontname,
                ctrl.Color, ctrl.Borderwidth, ctrl.Dashstyle, ctrl.color1,
                ctrl.color2, ctrl.transparency, ctrl.rotate,
                ctrl.hatchstyle, ctrl.Hatch, ctrl.gradientrotate,
                ctrl.forcolor1, ctrl.forcolor2, ctrl.backcolor1,
                ctrl.backcolor2, ctrl.forangle, ctrl.backangle,
                ctrl.RotationAngle1, ctrl.Text1, ctrl.textfont, ctrl.Bordercolor1, ctrl.Borderwidth1, ctrl.Borderstyle1, count,
                ctrl.Forcolorstyle, ctrl.Backcolorstyle,
                ctrl.Bordercheck, ctrl.Control, ctrl.imgpath, ctrl.image, ctrl.ID,
                ctrl.Brightness, ctrl.Gamma, ctrl.Contrast,
                ctrl.Hue, ctrl.gray, ctrl.invert,
                ctrl.flipvertical, ctrl.fliphorizontal, ctrl.Picturebordercheck,
                ctrl.baralign, ctrl.barlblloc, ctrl.barsource,
                ctrl.bardataset, ctrl.barencode, ctrl.barrotate,
                ctrl.enable, ctrl.startcap, ctrl.endcap,
                ctrl.linedirection, ctrl.linepoint1, ctrl.linepoint2,
                ctrl.linecolor, ctrl.bardata, ctrl.barcount, ctrl.shadowcheck,
                ctrl.shdwangle1, ctrl.shdwangle2, ctrl.shdwcolr,
                ctrl.TextOrientation, ctrl.toolbordercheck, ctrl.stringalign,
                ctrl.txtautochk, ctrl.arcstartangle, ctrl.arcsweepangle, ctrl.toolbordercheck,
                ctrl.stringalign, ctrl.txtautochk, ctrl.txtshrink, ctrl.dupshdw1,
                ctrl.dupshdw2, ctrl.barchk, ctrl.pencilshape, ctrl.duptxtfont,
                ctrl.barsize, ctrl.identification, ctrl.TabIndex));
                }
            }
            foreach (JalsaDex.Controls.UserControl2 ctrl in Child3.child3.Controls)
            {

                if (ctrl.Name != "UserControl2")
                {
                    // Inner right elements, with the same fields as the Front.
                    t2.Add1(new Classinputstore(ctrl.BackgroundImage, ctrl.Name, ctrl.BackColor,
                ctrl.Wordtext, ctrl.Width, ctrl.Height, ctrl.Location,
                ctrl.Font, ctrl._wingfonttext, ctrl._wingfontname,
                ctrl.Color, ctrl.Borderwidth,
                ctrl.Dashstyle, ctrl.color1,
                ctrl.color2, ctrl.transparency, ctrl.rotate,
                ctrl.hatchstyle, ctrl.Hatch,
                ctrl.gradientrotate, ctrl.forcolor1,
                ctrl.forcolor2, ctrl.backcolor1,
                ctrl.backcolor2, ctrl.forangle, ctrl.backangle, ctrl.RotationAngle1,
                    ctrl.Text1, ctrl.textfont, ctrl.Bordercolor1,
                ctrl.Borderwidth1, ctrl.Borderstyle1, count,
                ctrl.Forcolorstyle, ctrl.Backcolorstyle,
                ctrl.Bordercheck, ctrl.Control, ctrl.imgpath, ctrl.image, ctrl.ID,
                ctrl.Brightness, ctrl.Gamma, ctrl.Contrast,
                ctrl.Hue, ctrl.gray, ctrl.invert,
                ctrl.flipvertical, ctrl.fliphorizontal, ctrl.Picturebordercheck,
                ctrl.baralign, ctrl.barlblloc, ctrl.barsource,
                ctrl.bardataset, ctrl.barencode, ctrl.barrotate,
                ctrl.enable, ctrl.startcap, ctrl.endcap,
                ctrl.linedirection, ctrl.linepoint1, ctrl.linepoint2,
                ctrl.linecolor, ctrl.bardata, ctrl.barcount, ctrl.shadowcheck,
                ctrl.shdwangle1, ctrl.shdwangle2, ctrl.shdwcolr,
                ctrl.TextOrientation, ctrl.toolbordercheck, ctrl.stringalign,
                ctrl.txtautochk, ctrl.arcstartangle, ctrl.arcsweepangle, ctrl.toolbordercheck,
                ctrl.stringalign, ctrl.txtautochk, ctrl.txtshrink, ctrl.dupshdw1,
                ctrl.dupshdw2, ctrl.barchk, ctrl.pencilshape, ctrl.duptxtfont,
                   ctrl.barsize, ctrl.identification, ctrl.TabIndex));
                }
            }
            foreach (JalsaDex.Controls.UserControl2 ctrl in Child4.child4.Controls)
            {

                if (ctrl.Name != "UserControl2")
                {
                    // Back elements, with the same fields as the Front.
                    t3.Add1(new Classinputstore(ctrl.BackgroundImage, ctrl.Name, ctrl.BackColor,
                ctrl.Wordtext, ctrl.Width, ctrl.Height, ctrl.Location,
                ctrl.Font, ctrl._wingfonttext, ctrl._wingfontname,
                ctrl.Color, ctrl.Borderwidth,
                ctrl.Dashstyle, ctrl.color1,
                ctrl.color2, ctrl.transparency, ctrl.rotate,
                ctrl.hatchstyle, ctrl.Hatch,
                    ctrl.gradientrotate, ctrl.forcolor1,
                ctrl.forcolor2, ctrl.backcolor1,
                ctrl.backcolor2, ctrl.forangle, ctrl.backangle, ctrl.RotationAngle1,
                    ctrl.Text1, ctrl.textfont, ctrl.Bordercolor1,
                ctrl.Borderwidth1, ctrl.Borderstyle1, count,
                ctrl.Forcolorstyle, ctrl.Backcolorstyle,
                ctrl.Bordercheck, ctrl.Control, ctrl.imgpath, ctrl.image, ctrl.ID,
                ctrl.Brightness, ctrl.Gamma, ctrl.Contrast,
                ctrl.Hue, ctrl.gray, ctrl.invert,
                ctrl.flipvertical, ctrl.fliphorizontal, ctrl.Picturebordercheck,
                ctrl.baralign, ctrl.barlblloc, ctrl.barsource,
                ctrl.bardataset, ctrl.barencode, ctrl.barrotate,
                ctrl.enable, ctrl.startcap, ctrl.endcap,
                ctrl.linedirection, ctrl.linepoint1, ctrl.linepoint2,
                ctrl.linecolor, ctrl.bardata, ctrl.barcount, ctrl.shadowcheck,
                ctrl.shdwangle1, ctrl.shdwangle2, ctrl.shdwcolr,
                ctrl.TextOrientation, ctrl.toolbordercheck, ctrl.stringalign,
                ctrl.txtautochk, ctrl.arcstartangle, ctrl.arcsweepangle, ctrl.toolbordercheck,
                ctrl.stringalign, ctrl.txtautochk, ctrl.txtshrink, ctrl.dupshdw1,
                ctrl.dupshdw2, ctrl.barchk, ctrl.pencilshape, ctrl.duptxtfont,
                    ctrl.barsize, ctrl.identification, ctrl.TabIndex));
                }
            }
            // The stream is opened before the try block, so a failure to open the file reaches the
            // caller rather than the message box below.
            FileStream fs = new FileStream(filename, FileMode.OpenOrCreate, FileAccess.Write);
            try
            {
                int val = 0;
                // All eight objects share one stream and one formatter. Deserializetemplate reads
                // them back in exactly this order, so the order of these Serialize calls must not
                // change.
                BinaryFormatter bf = new BinaryFormatter();
                bf.Serialize(fs, t);
                bf.Serialize(fs, t1);
                bf.Serialize(fs, t2);
                bf.Serialize(fs, t3);
                // Child Form Setting data

                string zoomval = "";
                // currentzoom is a text such as "150%". The sign is stripped, so 150 is stored. An
                // empty text stores 0, and any other non-numeric text throws a FormatException
                // that lands in the catch.
                if (Child1.child.currentzoom.Contains("%"))
                {
                    zoomval = Child1.child.currentzoom.Replace("%", "").Trim();
                }
                else
                {
                    zoomval = Child1.child.currentzoom;
                }
                if (zoomval != "")
                {
                    val = Convert.ToInt32(zoomval);
                }
                else
                {
                    val = 0;
                }

                // Every side's settings record gets this same fixed location rather than the
                // side's current position.
                Point Loc = new Point(357, 80);
                int chk = 1;
                // chk repeats the 1, 2 or 4 encoding of count for the settings records. Unused
                // sides are also reset to a plain white solid background with no border and no
                // watermark, and their temp lists are cleared, so nothing of them reaches the
                // file.
                if (toolStripButton_Front.Enabled && !toolStripButton_In_Left.Enabled && !toolStripButton_In_Rite.Enabled && !toolStripButton_Back.Enabled)
                {
                    chk = 1;
                    Child2.child2.temp1.Clear();
                    Child3.child3.temp2.Clear();
                    Child4.child4.temp3.Clear();
                    Child2.child2.watermarktext = "";
                    Child2.child2.clr = Color.White;
                    Child2.child2.clrg = Color.White;
                    Child2.child2.ctype = "Solid Color";
                    Child2.child2.borderflag = false;
                    Child3.child3.watermarktext = "";
                    Child3.child3.clr = Color.White;
                    Child3.child3.clrg = Color.White;
                    Child3.child3.ctype = "Solid Color";
                    Child3.child3.borderflag = false;
                    Child4.child4.clr = Color.White;
                    Child4.child4.clrg = Color.White;
                    Child4.child4.ctype = "Solid Color";
                    Child4.child4.borderflag = false;
                    Child4.child4.watermarktext = "";
                }

                // For Front and Back only, just the two inner sides are reset, and Back keeps its
                // own settings. This check and the next read the buttons through mainfrm.
                if (mainfrm.toolStripButton_Front.Enabled && !mainfrm.toolStripButton_In_Left.Enabled && !mainfrm.toolStripButton_In_Rite.Enabled && mainfrm.toolStripButton_Back.Enabled)
                {
                    chk = 2;
                    Child3.child3.temp2.Clear();
                    Child2.child2.temp1.Clear();
                    Child3.child3.watermarktext = "";
                    Child3.child3.clr = Color.White;
                    Child3.child3.clrg = Color.White;
                    Child3.child3.ctype = "Solid Color";
                    Child3.child3.borderflag = false;
                    Child2.child2.watermarktext = "";
                    Child2.child2.clr = Color.White;
                    Child2.child2.clrg = Color.White;
                    Child2.child2.ctype = "Solid Color";
                    Child2.child2.borderflag = false;
                }
                if (mainfrm.toolStripButton_Front.Enabled && mainfrm.toolStripButton_In_Left.Enabled && mainfrm.toolStripButton_In_Rite.Enabled && mainfrm.toolStripButton_Back.Enabled)
                {
                    chk = 4;
                }
                // One Template1 per side, each holding a single input record with that side's
                // background, border, image, grid, watermark and drawing settings together with
                // chk and the zoom value.
                Template1 f = new Template1();
                // Each side passes its own grid view and type from mainfrm (gridview, gridview2,
                // gridview3, gridview4), and the two false literals are stored as they stand.
                f.Add2(new input(Child1.child.sze, Loc, Child1.child.clr, Child1.child.clrg, Child1.child.style, Child1.child.dskimg, Child1.child.gtshpe,
                    Child1.child.ctype, Child1.child.anstyle, Child1.child.imgfiller, chk, Child1.child.chldbrdrclr,
                    Child1.child.chldbrdrwd, Child1.child.chlddash, Child1.child.ft, val, Child1.child.stddisc1, Child1.child.stddisc2,
                    Child1.child.mindisc1, Child1.child.mindisc2, mainfrm.gridview, mainfrm.gridtype, Child1.child.brightness, Child1.child.contrast,
                    Child1.child.gamma, Child1.child.hue, Child1.child.dummyimage, Child1.child.gridcolor, Child1.child.watermrkclr,
                    Child1.child.watermarkfont, Child1.child.watermarktext, Child1.child.watermarkposition, Child1.child.watermarkopacity,
                    Child1.child.CurrentColour, Child1.child.ShapeNum, Child1.child.pencilshapecount, Child1.child.ht, Child1.child.wd, Child1.child.borderflag, Child1.child.imgtext, false, false, Child1.child.eraserwidth, Child1.child.gridsize, Child1.child.filename, Child1.child.waterfont1));
                // Settings records follow the four element templates in the stream, Front first.
                bf.Serialize(fs, f);
                Template1 f1 = new Template1();
                // This record and the next two also take Child1.child.filename as their file name.
                f1.Add2(new input(Child2.child2.sze, Loc, Child2.child2.clr, Child2.child2.clrg, Child2.child2.style, Child2.child2.dskimg, Child2.child2.gtshpe,
                     Child2.child2.ctype, Child2.child2.anstyle, Child2.child2.imgfiller, chk, Child2.child2.chldbrdrclr,
                     Child2.child2.chldbrdrwd, Child2.child2.chlddash, Child2.child2.ft, val, Child2.child2.stddisc1, Child2.child2.stddisc2,
                     Child2.child2.mindisc1, Child2.child2.mindisc2, mainfrm.gridview2, mainfrm.gridtype2, Child2.child2.brightness, Child2.child2.contrast,
                     Child2.child2.gamma, Child2.child2.hue, Child2.child2.dummyimage, Child2.child2.gridcolor, Child2.child2.watermrkclr,
                      Child2.child2.watermarkfont, Child2.child2.watermarktext, Child2.child2.watermarkposition, Child2.child2.watermarkopacity,
                      Child2.child2.CurrentColour, Child2.child2.ShapeNum, Child2.child2.pencilshapecount, Child2.child2.ht, Child2.child2.wd, Child2.child2.borderflag, Child2.child2.imgtext, false, false, Child2.child2.eraserwidth, Child2.child2.gridsize, Child1.child.filename, Child2.child2.waterfont1));
                bf.Serialize(fs, f1);
                Template1 f2 = new Template1();
                f2.Add2(new input(Child3.child3.sze, Loc, Child3.child3.clr, Child3.child3.clrg, Child3.child3.style, Child3.child3.dskimg, Child3.child3.gtshpe,
                   Child3.child3.ctype, Child3.child3.anstyle, Child3.child3.imgfiller, chk, Child3.child3.chldbrdrclr, Child3.child3.chldbrdrwd, Child3.child3.chlddash,
                    Child3.child3.ft, val, Child3.child3.stddisc1, Child3.child3.stddisc2, Child3.child3.mindisc1, Child3.child3.mindisc2, mainfrm.gridview3, mainfrm.gridtype3,
                     Child3.child3.brightness, Child3.child3.contrast, Child3.child3.gamma, Child3.child3.hue, Child3.child3.dummyimage, Child3.child3.gridcolor,
                Child3.child3.watermrkclr, Child3.child3.watermarkfont, Child3.child3.watermarktext,
                    Child3.child3.watermarkposition, Child3.child3.watermarkopacity, Child3.child3.CurrentColour, Child3.child3.ShapeNum, Child3.child3.pencilshapecount,
                    Child3.child3.ht, Child3.child3.wd, Child3.child3.borderflag, Child3.child3.imgtext, false, false, Child3.child3.eraserwidth, Child3.child3.gridsize, Child1.child.filename, Child3.child3.waterfont1));
                bf.Serialize(fs, f2);
                Template1 f3 = new Template1();
                f3.Add2(new input(Child4.child4.sze, Loc, Child4.child4.clr, Child4.child4.clrg, Child4.child4.style, Child4.child4.dskimg, Child4.child4.gtshpe,
              Child4.child4.ctype, Child4.child4.anstyle, Child4.child4.imgfiller, chk, Child4.child4.chldbrdrclr, Child4.child4.chldbrdrwd, Child4.child4.chlddash, Child4.child4.ft,
              val, Child4.child4.stddisc1, Child4.child4.stddisc2, Child4.child4.mindisc1, Child4.child4.mindisc2, mainfrm.gridview4, mainfrm.gridtype4, Child4.child4.brightness, Child4.child4.contrast,
                     Child4.child4.gamma, Child4.child4.hue, Child4.child4.dummyimage, Child4.child4.gridcolor,
                Child4.child4.watermrkclr, Child4.child4.watermarkfont, Child4.child4.watermarktext,
                    Child4.child4.watermarkposition, Child4.child4.watermarkopacity, Child4.child4.CurrentColour, Child4.child4.ShapeNum,
                    Child4.child4.pencilshapecount, Child4.child4.ht, Child4.child4.wd, Child4.child4.borderflag, Child4.child4.imgtext, false, false, Child4.child4.eraserwidth, Child4.child4.gridsize, Child1.child.filename, Child4.child4.waterfont1));
                bf.Serialize(fs, f3);

                // Both flags are cleared only after all eight objects were written. On an
                // exception they keep their values.
                dirty = false;
                tempflag = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Error in SerializeData. " + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                // Closes the stream whether or not writing succeeded.
                fs.Close();
            }

        }

        /// <summary>
        /// Replaces the current design with the one in file s1, reading the eight objects
        /// SerializeData1 writes. Errors while clearing or opening the file reach the outer catch,
        /// and errors while reading or rebuilding reach the inner one. Both only show a message
        /// box.
        /// </summary>
        public void Deserializetemplate(string s1)
        {
            try
            {
                // lockcontrol Clear
                lockcontrols.Clear();
                // The four lock lists, one per side, are emptied so that controls of the previous
                // design are not left listed as locked.
                lockcontrols2.Clear();
                lockcontrols3.Clear();
                lockcontrols4.Clear();
                toolStrip18.Refresh();
                toolStripButton14.Invalidate();
                toolStripButton15.Invalidate();

                dynamicflag = false;
                // abc is reset only when none of the side buttons is enabled. Otherwise its
                // current value is passed on to each side's retchildrecord1 below.
                if (!toolStripButton_Front.Enabled && !toolStripButton_In_Left.Enabled && !toolStripButton_In_Rite.Enabled && !toolStripButton_Back.Enabled)
                {
                    abc = "";
                }

                // All four sides are emptied and detached from panel1. Only the Front is attached
                // again, so it is the side shown after loading.
                Child1.child.Controls.Clear();
                Child2.child2.Controls.Clear();
                Child3.child3.Controls.Clear();
                Child4.child4.Controls.Clear();
                removegraphics();
                panel1.Controls.Remove(Child1.child); panel1.Controls.Remove(Child2.child2); panel1.Controls.Remove(Child3.child3); panel1.Controls.Remove(Child4.child4);

                panel1.Visible = true;

                panel1.Controls.Add(Child1.child);
                // Any exception from this code will be caught by the catch statement below
                Template t = new Template();
                Template t1 = new Template();
                Template t2 = new Template();
                Template t3 = new Template();

                Template1 aa = new Template1();
                Template1 ab = new Template1();
                Template1 ac = new Template1();
                Template1 ad = new Template1();


                // Opening the file here is inside the outer try, so a missing or unreadable file
                // is reported by the outer catch.
                FileStream fs = new FileStream(s1, FileMode.Open, FileAccess.Read);
                try
                {
                    // DesignBinder is set as the formatter's Binder, so it decides which type each
                    // stored object is bound to while reading.
                    BinaryFormatter bf = new BinaryFormatter { Binder = new DesignBinder() };
                    // The read order mirrors the write order in SerializeData1: four element
                    // Templates, then four Template1 settings records. A cast throws if the file
                    // holds the objects in any other order.
                    t = (Template)bf.Deserialize(fs);
                    t1 = (Template)bf.Deserialize(fs);
                    t2 = (Template)bf.Deserialize(fs);
                    t3 = (Template)bf.Deserialize(fs);
                    aa = (Template1)bf.Deserialize(fs);
                    ab = (Template1)bf.Deserialize(fs);
                    ac = (Template1)bf.Deserialize(fs);
                    ad = (Template1)bf.Deserialize(fs);
                    // Each side receives its settings record, together with abc, before any
                    // element is added to it.
                    Child1.child.retchildrecord1(aa, true, abc);
                    Child2.child2.retchildrecord1(ab, true, abc);
                    Child3.child3.retchildrecord1(ac, true, abc);
                    Child4.child4.retchildrecord1(ad, true, abc);
                    // The stream is closed once all eight objects are read. Everything after this
                    // works only on the objects in memory.
                    fs.Close();
                    fs.Dispose();

                    // The Front's texts come from the text style; the other sides keep all their elements.
                    Template[] pages = { t, t1, t2, t3 };
                    Panel[] sides = { Child1.child, Child2.child2, Child3.child3, Child4.child4 };
                    List<UserControl2>[] locks = { lockcontrols, lockcontrols2, lockcontrols3, lockcontrols4 };
                    // pg indexes pages, sides and locks together, so the three arrays must keep
                    // the same side order.
                    for (int pg = 0; pg < pages.Length; pg++)
                    foreach (Classinputstore d in pages[pg])
                    {

                        // frmval only ever enables side buttons and never disables them. For
                        // example, an element stored with 2 enables Front and Back, and the inner
                        // side buttons keep whatever state they had before loading.
                        int val1 = d.frmval;
                        if (val1 == 1)
                        {

                            toolStripButton_Front.Enabled = true;
                        }
                        if (val1 == 2)
                        {

                            toolStripButton_Front.Enabled = true;
                            toolStripButton_Back.Enabled = true;
                        }
                        if (val1 == 4)
                        {
                            toolStripButton_Front.Enabled = true;
                            toolStripButton_In_Left.Enabled = true;
                            toolStripButton_In_Rite.Enabled = true;
                            toolStripButton_Back.Enabled = true;
                        }
                        // The factory builds the control from the stored name and from the stored
                        // font text, font name and word text.
                        JalsaDex.Controls.UserControl2 con = ControlFactory.CreateControltemp(d.Name, d.fonttext, d.fonttype, d.WordText);
                        // Only Front text labels are skipped. Every other element, including text
                        // labels on the other three sides, is rebuilt.
                        if (con.Name != "TextLabel" || pg > 0)
                        {

                            // For a picture, the startup folder and all its subfolders are
                            // searched for files with the stored path's extension, .dld, .png or
                            // .gif, to find one with the same file name.
                            if (con == UserControl_picbox.picbox)
                            {
                                if (d.Imagepath.Contains(".dld"))
                                {
                                    filePaths = Directory.GetFiles(Application.StartupPath, "*.dld", SearchOption.AllDirectories);
                                }
                                if (d.Imagepath.Contains(".png"))
                                {
                                    filePaths = Directory.GetFiles(Application.StartupPath, "*.png", System.IO.SearchOption.AllDirectories);
                                }
                                if (d.Imagepath.Contains(".gif"))
                                {
                                    filePaths = Directory.GetFiles(Application.StartupPath, "*.gif", System.IO.SearchOption.AllDirectories);
                                }
                                // filePaths is a field. When the stored path has none of these
                                // extensions, it still holds the list from an earlier search, or
                                // null if no search has run.
                                if (filePaths != null)
                                {
                                    foreach (String dd in filePaths)
                                    {


                                        FileInfo f3 = new FileInfo(dd);
                                        FileInfo f4 = new FileInfo(d.Imagepath);
                                        String f5 = f3.Name;
                                        String f6 = f4.Name;
                                        // Names are compared exactly, case included. When several
                                        // files match, the last one found wins.
                                        if (f5 == f6)
                                        {
                                            con.imgpath = dd;
                                        }
                                    }
                                }
                                // The saved control image is restored for every picture, whether
                                // or not a file was found on disk.
                                con.BackgroundImage = d.ControlImage;
                                // Without a match on disk, the stored path is kept as it is.
                                if (con.imgpath == null)
                                {
                                    con.imgpath = d.Imagepath;
                                }
                                // A null stored image leaves con.image as the factory created it.
                                if (d.Image != null)
                                {
                                    con.image = d.Image;
                                }
                            }
                            // Shapes, fonts, word art and polygons get their stored images back
                            // only when an image was saved. Barcodes and signatures below get
                            // theirs in every case, even a null one.
                            if (((con.Name == "UserControlrec") && (d.Image != null))
                                || ((con.Name == "UserControl1") && (d.Image != null))
                                || ((con.Name == "Arc") && (d.Image != null))
                                || ((con.Name == "UserControl_traingle") && (d.Image != null))
                                || ((con.Name == "RoundedRec") && (d.Image != null))
                                || ((con.Name == "Wingdingsfont") && (d.Image != null))
                                || ((con.Name == "UserControl_star") && (d.Image != null))
                                || ((con.Name == "wordart") && (d.Image != null))
                                || ((con.Name == "Pieshape") && (d.Image != null))
                                || ((con.Name == "Diamond") && (d.Image != null))
                || ((con.Name == "CustomPolygon") && (d.Image != null)))
                            {
                                con.BackgroundImage = d.ControlImage;
                                con.img = d.Image;
                                con.imgpath = d.Imagepath;
                            }
                            if((con.Name == "barcode") || (con.Name == "sign")) {
                                con.BackgroundImage = d.ControlImage;
                                con.img = d.Image;
                                con.imgpath = d.Imagepath;
                            }
                            // Maps the internal control name to the display name kept in
                            // controlname. Names not listed leave controlname unchanged.
                            if (con.Name == "UserControlrec")
                            {
                                con.controlname = "Rectangle";
                            }
                            else
               if (con.Name == "UserControl1")
                            {
                                con.controlname = "Ellipse";
                            }
                            else
               if (con.Name == "Arc")
                            {
                                con.controlname = "Arc";
                            }
                            else
               if (con.Name == "UserControl_traingle")
                            {
                                con.controlname = "Traingle";
                            }
                            else
               if (con.Name == "RoundedRec")
                            {
                                con.controlname = "RoundedRectangle";
                            }
                            else
               if (con.Name == "Wingdingsfont")
                            {
                                con.controlname = "Style";
                            }
                            else
               if (con.Name == "UserControl_star")
                            {
                                con.controlname = "Star";
                            }
                            else
               if (con.Name == "wordart")
                            {
                                con.controlname = "WordArt";
                            }
                            else
               if (con.Name == "Pieshape")
                            {
                                con.controlname = "Pie";
                            }
                            else if (con.Name == "Diamond")
                            {
                                con.controlname = "Diamond";
                            }
                            else if (con.Name == "CustomPolygon")
                            {
                                con.controlname = "CustomPolygon";
                            }
                            else if (con.Name == "balloon1rotate")
                            {
                                con.controlname = "Right Callout";
                            }
                            else if (con.Name == "ballon2rotate")
                            {
                                con.controlname = "Left Callout";
                            }

                            else
                            if (con.Name == "UserControl_picbox")
                            {
                                con.controlname = "Picture";
                            }
                            else
                            if (con.Name == "barcode" )
                            {
                                con.controlname = "Barcode";
                            }
                            else
                            if (con.Name == "sign")
                            {
                                con.controlname = "Signature";
                            }
                            else
                            if (con.Name == "line")
                            {
                                con.controlname = "Line";
                            }
                            else
                            if (con.Name == "TextLabel")
                            {
                                con.controlname = "Text";
                            }


                            // The stored name replaces the factory's one, so the name checks
                            // further down see the saved value.
                            con.Name = d.Name;
                            con.toolbordercheck = d.toolbordrchk;
                            con.stringalign = d.stringalign;
                            con.txtautochk = d.wrap;
                            con.txtshrink = d.shrink;
                            con.dupshdw1 = d.dupshdwangle1;
                            con.dupshdw2 = d.dupshdwangle2;
                            con.barchk = d.barcodechk;
                            con.pencilshape = d.pencilshapes;
                            con.duptxtfont = d.duptxtfont;
                            con.Width = d.Width;
                            con.Height = d.Height;
                           
                            con.ID = d.Id;
                            con.Location = d.Loc;
                            con._wordtext = d.WordText;
                            con.Color = d.Color;
                            con.color1 = d.tbcolor1;
                            con.color2 = d.tbcolor2;
                            con.Borderwidth = d.borwidth;
                            con.Dashstyle = d.borstyle;
                            con.Hatch = d.hatch;
                            con.hatchstyle = d.hatchstyle;
                            con.rotate = d.trotateangle;
                            con.transparency = d.transparency;
                            con.gradientrotate = d.grayangle;
                            con.Control = d.controlstatus;

                            con.backangle = d.bangle;
                            con.backcolor1 = d.bcolor1;
                            con.backcolor2 = d.bcolor2;


                            con.Bordercheck = d.bordercheck;
                            con.Bordercolor1 = d.bordercolor;
                            if (d.borderwidth == 0)
                            {
                                con.Borderwidth1 = 0;
                            }
                            if (d.borderwidth != 0)
                            {
                                con.Borderwidth1 = d.borderwidth;
                            }
                            con.Borderstyle1 = d.borderstyle;

                            con.forangle = d.fangle;
                            con.forcolor1 = d.fcolor1;
                            con.forcolor2 = d.fcolor2;
                            con.textfont = d.font;
                            // When no duplicate text font was stored, the main font d.font takes
                            // its place.
                            if (d.duptxtfont != null)
                            {
                                con.duptxtfont = d.duptxtfont;
                            }
                            else
                            {
                                con.duptxtfont = d.font;
                            }
                            con.Text1 = d.text;
                            //to image rote
                            con.RotationAngle1 = d.rotateangle;

                            con.Forcolorstyle = d.Forstyle;
                            con.Backcolorstyle = d.Backstyle;
                            con.toolbordercheck = d.ctrlbordrchk;
                            con.Wingfonttext = d.fonttext;
                            con.Wingfontname = d.fonttype;

                            //image
                            con.Brightness = d.bright;
                            con.Gamma = d.gamma;
                            con.Contrast = d.contrast;
                            con.Hue = d.hue;
                            con.gray = d.gray;
                            con.invert = d.invert;
                            con.fliphorizontal = d.fliphorizontal;
                            con.flipvertical = d.flipvertical;
                            con.Picturebordercheck = d.picturecheck;
                            //barcode
                            con.baralign = d.baralign;
                            con.barlblloc = d.barlblloc;
                            con.barsource = d.barsource;
                            con.bardataset = d.bardataset;
                            con.barencode = d.barencode;
                            con.barrotate = d.barrotate;
                            con.bardata = d.bartable;
                            con.barsize = d.barsize;
                            //text
                            if (d.textrotatetype == null)
                            {
                                con.textOrientation = "Rotate";
                            }
                            if (d.textrotatetype != null)
                            {
                                con.textOrientation = d.textrotatetype;
                            }
                            con.shadowcheck = d.shdwcheck;
                            con.shdwangle1 = d.shdwangle1;
                            con.shdwangle2 = d.shdwangle2;
                            // These overwrite the dupshdw values taken from dupshdwangle1 and
                            // dupshdwangle2 above, so both duplicates start out equal to the
                            // shadow angles.
                            con.dupshdw1 = con.shdwangle1;
                            con.dupshdw2 = con.shdwangle2;
                            con.shdwcolr = d.shdwclr;
                            con.linecolor = d.linecolor;
                            con.startcap = d.startcap;
                            con.endcap = d.endcap;
                            con.linedirection = d.linedir;
                            con.linepoint1 = d.linepoint1;
                            con.linepoint2 = d.linepoint2;

                            // toolbordercheck, stringalign and txtautochk are set a second time,
                            // from ctrlbordrchk, textalign and textautochk. These later values are
                            // the ones that remain.
                            con.toolbordercheck = d.ctrlbordrchk;
                            con.stringalign = d.textalign;
                            con.txtautochk = d.textautochk;
                            con.arcstartangle = d.arcstartangle;
                            con.arcsweepangle = d.arcsweepangle;
                            con.identification = d.identification;
                            // Control is forced to false, replacing the d.controlstatus value set
                            // above.
                            con.Control = false;
                            con.enable = d.Enable;
                            // For a few template ids, controls shown as "Style" are shifted by
                            // fixed pixel offsets after their saved location is applied. The
                            // shifts depend on Templates.temp.id, not on anything stored in the
                            // file.
                            if (Templates.temp.id == 110 && con.controlname == "Style")
                            {
                                con.Location = new Point(con.Location.X - 50, con.Location.Y);
                            }

                            if (Templates.temp.id == 105 && con.controlname == "Style")
                            {
                                con.Location = new Point(con.Location.X, con.Location.Y + 50);
                            }
                            if (Templates.temp.id == 97 && con.controlname == "Style")
                            {
                                con.Location = new Point(con.Location.X, con.Location.Y + 50);
                            }
                            if (Templates.temp.id == 87 && con.controlname == "Style")
                            {
                                con.Location = new Point(con.Location.X-30, con.Location.Y + 50);
                            }
                            if (Templates.temp.id == 70 && con.controlname == "Style")
                            {
                                con.Location = new Point(con.Location.X-50, con.Location.Y );
                            }
                            if (Templates.temp.id == 33 && con.controlname == "Style")
                            {
                                con.Location = new Point(con.Location.X-40, con.Location.Y );
                            }
                            if (Templates.temp.id == 18 && con.controlname == "Style")
                            {
                                con.Location = new Point(con.Location.X, con.Location.Y+50 );
                            }
                          
                            // The control joins the side with the same index as the page it was
                            // read from.
                            sides[pg].Controls.Add(con);
                            // Add the control to a list of locked controls
                            //Lock Control
                            if (!con.enable)
                            {

                                locks[pg].Add(con);    // Add the control to the side's locked control list

                            }

                            // Every rebuilt control is wired to the picker, locked ones included.
                            PickBox.picbox.WireControl(con);

                            // The Front uses Child1.child's handlers. The other sides are cast to
                            // Child3, so each of them must be a Child3, or the cast throws and the
                            // inner catch stops the load part way.
                            con.MouseClick += pg == 0 ? new MouseEventHandler(Child1.child.click) : ((Child3)sides[pg]).click;
                            // Only the barcode.bar instance gets the image handler on double
                            // click. Controls named "sign" get the signature handler instead.
                            if (con == barcode.bar)
                            {

                                con.DoubleClick += pg == 0 ? new System.EventHandler(Child1.child.img_click) : ((Child3)sides[pg]).img_click;
                            }
                           else if (con.Name == "sign")
                            {

                                con.MouseDoubleClick += pg == 0 ? new MouseEventHandler(Child1.child.signature_click) : ((Child3)sides[pg]).signature_click;
                            }
                            con.Show();
                        }
                    }



                    // Zoom is restored per side only after all elements were added, using the
                    // current size and fit-to-window size stored in each settings record.
                    foreach (input p in aa)
                    {
                        Child1.child.ZoomInOutfittowindow(p.currentsize, p.fitwindwsize);
                    }
                    foreach (input p in ab)
                    {
                        Child2.child2.ZoomInOutfittowindow(p.currentsize, p.fitwindwsize);
                    }
                    foreach (input p in ac)
                    {
                        Child3.child3.ZoomInOutfittowindow(p.currentsize, p.fitwindwsize);
                    }
                    foreach (input p in ad)
                    {
                        Child4.child4.ZoomInOutfittowindow(p.currentsize, p.fitwindwsize);
                    }
                    // The loaded design starts out unmodified. An exception before this point
                    // leaves Dirty as it was.
                    this.Dirty = false;
                }

                catch (Exception ex)
                {
                    // Sides already rebuilt before the failure keep the controls added so far.
                    MessageBox.Show(this, "Error in Deserializetemplate. " + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }
            catch (Exception ex)
            {
                // Catches failures of the clearing steps and of opening the file, before anything
                // was read.
                MessageBox.Show(this, "Error in Deserializetemplate. " + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
