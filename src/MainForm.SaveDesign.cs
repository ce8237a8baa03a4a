/*
 * Saves the card design held in the four designer pages to one binary file. saveformfile resets
 * the zoom, asks for a path, sets the window title and passes the path to SerializeDatacontrols.
 * That method works out the number of card sides from which side buttons are enabled, and for one-
 * and two-sided cards it clears the unused pages in the live designer. One BinaryFormatter then
 * writes four item lists followed by four page-settings records, in page order 1 to 4. On success
 * it resets the dirty and tempflag fields and shows a confirmation; a caught failure shows the
 * error and returns false.
 */
namespace JalsaDex
{
    using JalsaDex.Controls;
    using JalsaDex.Properties;
    using BarcodeLib;
    using PdfSharp;
    using PdfSharp.Drawing;
    using PdfSharp.Pdf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.OleDb;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.Drawing.Printing;
    using System.IO;
    using System.Net.NetworkInformation;
    using System.Net.Sockets;
    using System.Runtime.Serialization.Formatters.Binary;
    using System.Runtime.Versioning;
    using System.Security.AccessControl;
    using System.Security.Principal;
    using System.Windows.Forms;
    using System.Xml.Serialization;

    public partial class MainForm : Form
    {
        /// <summary>
        /// Asks for a target path and saves the design there. Returns true once the design is
        /// saved, and false when the dialog is cancelled or the save fails.
        /// </summary>
        public bool saveformfile()
        {
            // Resets the zoom selector to its third entry and triggers the actual-size button
            // before the dialog opens. The widths, heights and locations saved later are read from
            // the pages in whatever state this leaves them.
            this.tZoom.SelectedIndex = 2;
            this.ActualSize.PerformClick();
            // Clears the previous name so the dialog opens with an empty file name box.
            this.saveFileDialog1.FileName = "";
            // The filter has a single entry, so the dialog offers only the .wdr extension.
            this.saveFileDialog1.Filter = "ELTETIX Wedding Card Designer(*.wdr)|*.wdr";
            if (this.saveFileDialog1.ShowDialog() != DialogResult.Cancel)
            {
                // The chosen path is kept in savefile2 on the form, where it outlives this call.
                this.savefile2 = this.saveFileDialog1.FileName;

                // Finds the last backslash in the path, or -1 if there is none.
                int slashIndex = this.savefile2.LastIndexOf(@"\");

                // Takes everything after the last backslash, for example "a.wdr" from
                // "C:\cards\a.wdr". With no backslash the index is -1, so the whole path is taken.
                string save = this.savefile2.Substring(slashIndex + 1);

                // The title is built from the front page's filename field, not from savefile2, for
                // example Software_Name + "(card1)".
                this.Text = MainForm.Software_Name + "(" + Child1.child.filename + ")";

                // SerializeDatacontrols shows its own success or error message, so nothing is
                // shown here.
                if (!this.SerializeDatacontrols(this.savefile2))
                {
                    // The save failed and its error has already been reported.
                    return false;
                }
            }
            else
            {
                // Cancel returns false without touching the file or the title.
                return false;
            }

            // Reached only after the dialog was accepted and the write reported success.
            return true;
        }
        /// <summary>
        /// Writes the whole design to the given path. Pages not used by the current card are
        /// cleared in the designer first, then one item list and one settings record per page are
        /// written. The confirmation message is shown, and true returned, only if every write
        /// succeeds.
        /// </summary>
        public bool SerializeDatacontrols(string filename)
        {
            // Runs before the page controls are enumerated below, where every control on each page
            // is cast to UserControl2.
            PickBox.picbox.Remove();

            //send 1 for 1 side card.... and 2 for double sided....and 4 for 4 sided
            Template Child1Template = new Template();
            // One item list per page. Pages that end up with no items are still written, so the
            // file always holds four lists.
            Template Child2Template = new Template();
            Template Child3Template = new Template();
            Template Child4Template = new Template();
            // Starts at 1, so a button combination that matches none of the three tests below is
            // saved as one-sided and no page is cleared.
            int noofsides = 1;
            // Front only: a one-sided card. Pages 2 to 4 are emptied in the live designer, not
            // just in the file, so their items are gone after saving.
            if (this.toolStripButton_Front.Enabled && this.toolStripButton_In_Left.Enabled == false && this.toolStripButton_In_Rite.Enabled == false && this.toolStripButton_Back.Enabled == false)
            {
                noofsides = 1;

                Child2.child2.Controls.Clear();
                Child3.child3.Controls.Clear();
                Child4.child4.Controls.Clear();
            }
            // Front and back enabled, both inner buttons off: a two-sided card. Pages 2 and 3 are
            // emptied and page 4 keeps its items.
            if (this.toolStripButton_Front.Enabled && this.toolStripButton_In_Left.Enabled == false && this.toolStripButton_In_Rite.Enabled == false && this.toolStripButton_Back.Enabled == true)
            {
                noofsides = 2;
                Child2.child2.Controls.Clear();
                Child3.child3.Controls.Clear();
            }
            // All four buttons enabled keeps every page. Other mixes, such as front, left and
            // back, leave noofsides at 1.
            if (this.toolStripButton_Front.Enabled && this.toolStripButton_In_Left.Enabled && this.toolStripButton_In_Rite.Enabled && this.toolStripButton_Back.Enabled)
            {
                noofsides = 4;
            }

            // The foreach casts each control to UserControl2. Any other control type on the page
            // throws InvalidCastException here, before the try block, so the exception goes to the
            // caller.
            foreach (Controls.UserControl2 control in Child1.child.Controls)
            {
                // Controls whose Name is exactly "UserControl2" are left out of the saved list.
                if (control.Name != "UserControl2")
                {
                    string formulatext = control._wingfonttext;
                    string formulafontname = control._wingfontname;
                    // Copies every property of the item into a Classinputstore in the order its
                    // constructor expects, together with noofsides. Each item record therefore
                    // carries the side count at save time.
                    Child1Template.Add1(new Classinputstore(control.BackgroundImage, control.Name, control.BackColor, control.Wordtext, control.Width, control.Height, control.Location, control.Font, control._wingfonttext, control._wingfontname, control.Color, control.Borderwidth, control.Dashstyle, control.color1, control.color2, control.transparency, control.rotate, control.hatchstyle, control.Hatch, control.gradientrotate, control.forcolor1, control.forcolor2, control.backcolor1, control.backcolor2, control.forangle, control.backangle, control.RotationAngle1, control.Text1, control.textfont, control.Bordercolor1, control.Borderwidth1, control.Borderstyle1, noofsides, control.Forcolorstyle, control.Backcolorstyle, control.Bordercheck, control.Control, control.imgpath, control.image, control.ID, control.Brightness, control.Gamma, control.Contrast, control.Hue, control.gray, control.invert, control.flipvertical, control.fliphorizontal, control.Picturebordercheck, control.baralign, control.barlblloc, control.barsource, control.bardataset, control.barencode, control.barrotate, control.enable, control.startcap, control.endcap, control.linedirection, control.linepoint1, control.linepoint2, control.linecolor, control.bardata, control.barcount, control.shadowcheck, control.shdwangle1, control.shdwangle2, control.shdwcolr, control.TextOrientation, control.toolbordercheck, control.stringalign, control.txtautochk, control.arcstartangle, control.arcsweepangle, control.toolbordercheck, control.stringalign, control.txtautochk, control.txtshrink, control.dupshdw1, control.dupshdw2, control.barchk, control.pencilshape, control.duptxtfont, control.barsize, control.identification, control.TabIndex));

                }
            }
            // Same copy for page 2. It is empty when one- and two-sided cards cleared this page
            // above.
            foreach (Controls.UserControl2 control in Child2.child2.Controls)
            {
                if (control.Name != "UserControl2")
                {
                    Child2Template.Add1(new Classinputstore(control.BackgroundImage, control.Name, control.BackColor, control.Wordtext, control.Width, control.Height, control.Location, control.Font, control._wingfonttext, control._wingfontname, control.Color, control.Borderwidth, control.Dashstyle, control.color1, control.color2, control.transparency, control.rotate, control.hatchstyle, control.Hatch, control.gradientrotate, control.forcolor1, control.forcolor2, control.backcolor1, control.backcolor2, control.forangle, control.backangle, control.RotationAngle1, control.Text1, control.textfont, control.Bordercolor1, control.Borderwidth1, control.Borderstyle1, noofsides, control.Forcolorstyle, control.Backcolorstyle, control.Bordercheck, control.Control, control.imgpath, control.image, control.ID, control.Brightness, control.Gamma, control.Contrast, control.Hue, control.gray, control.invert, control.flipvertical, control.fliphorizontal, control.Picturebordercheck, control.baralign, control.barlblloc, control.barsource, control.bardataset, control.barencode, control.barrotate, control.enable, control.startcap, control.endcap, control.linedirection, control.linepoint1, control.linepoint2, control.linecolor, control.bardata, control.barcount, control.shadowcheck, control.shdwangle1, control.shdwangle2, control.shdwcolr, control.TextOrientation, control.toolbordercheck, control.stringalign, control.txtautochk, control.arcstartangle, control.arcsweepangle, control.toolbordercheck, control.stringalign, control.txtautochk, control.txtshrink, control.dupshdw1, control.dupshdw2, control.barchk, control.pencilshape, control.duptxtfont, control.barsize, control.identification, control.TabIndex));
                }
            }
            // Same copy for page 3. It is empty after clearing in the one- and two-sided cases.
            foreach (Controls.UserControl2 control in Child3.child3.Controls)
            {
                if (control.Name != "UserControl2")
                {
                    Child3Template.Add1(new Classinputstore(control.BackgroundImage, control.Name, control.BackColor, control.Wordtext, control.Width, control.Height, control.Location, control.Font, control._wingfonttext, control._wingfontname, control.Color, control.Borderwidth, control.Dashstyle, control.color1, control.color2, control.transparency, control.rotate, control.hatchstyle, control.Hatch, control.gradientrotate, control.forcolor1, control.forcolor2, control.backcolor1, control.backcolor2, control.forangle, control.backangle, control.RotationAngle1, control.Text1, control.textfont, control.Bordercolor1, control.Borderwidth1, control.Borderstyle1, noofsides, control.Forcolorstyle, control.Backcolorstyle, control.Bordercheck, control.Control, control.imgpath, control.image, control.ID, control.Brightness, control.Gamma, control.Contrast, control.Hue, control.gray, control.invert, control.flipvertical, control.fliphorizontal, control.Picturebordercheck, control.baralign, control.barlblloc, control.barsource, control.bardataset, control.barencode, control.barrotate, control.enable, control.startcap, control.endcap, control.linedirection, control.linepoint1, control.linepoint2, control.linecolor, control.bardata, control.barcount, control.shadowcheck, control.shdwangle1, control.shdwangle2, control.shdwcolr, control.TextOrientation, control.toolbordercheck, control.stringalign, control.txtautochk, control.arcstartangle, control.arcsweepangle, control.toolbordercheck, control.stringalign, control.txtautochk, control.txtshrink, control.dupshdw1, control.dupshdw2, control.barchk, control.pencilshape, control.duptxtfont, control.barsize, control.identification, control.TabIndex));
                }
            }
            // Same copy for page 4. It is empty only in the one-sided case.
            foreach (Controls.UserControl2 control in Child4.child4.Controls)
            {
                if (control.Name != "UserControl2")
                {
                    Child4Template.Add1(new Classinputstore(control.BackgroundImage, control.Name, control.BackColor, control.Wordtext, control.Width, control.Height, control.Location, control.Font, control._wingfonttext, control._wingfontname, control.Color, control.Borderwidth, control.Dashstyle, control.color1, control.color2, control.transparency, control.rotate, control.hatchstyle, control.Hatch, control.gradientrotate, control.forcolor1, control.forcolor2, control.backcolor1, control.backcolor2, control.forangle, control.backangle, control.RotationAngle1, control.Text1, control.textfont, control.Bordercolor1, control.Borderwidth1, control.Borderstyle1, noofsides, control.Forcolorstyle, control.Backcolorstyle, control.Bordercheck, control.Control, control.imgpath, control.image, control.ID, control.Brightness, control.Gamma, control.Contrast, control.Hue, control.gray, control.invert, control.flipvertical, control.fliphorizontal, control.Picturebordercheck, control.baralign, control.barlblloc, control.barsource, control.bardataset, control.barencode, control.barrotate, control.enable, control.startcap, control.endcap, control.linedirection, control.linepoint1, control.linepoint2, control.linecolor, control.bardata, control.barcount, control.shadowcheck, control.shdwangle1, control.shdwangle2, control.shdwcolr, control.TextOrientation, control.toolbordercheck, control.stringalign, control.txtautochk, control.arcstartangle, control.arcsweepangle, control.toolbordercheck, control.stringalign, control.txtautochk, control.txtshrink, control.dupshdw1, control.dupshdw2, control.barchk, control.pencilshape, control.duptxtfont, control.barsize, control.identification, control.TabIndex));
                }
            }


            // The stream is opened before the try block, so an error while opening the file is not
            // caught here and goes to the caller instead of showing a message.
            FileStream stream = new FileStream(filename, FileMode.OpenOrCreate, FileAccess.Write);
            try
            {
                //zoom
                int zoom = 0;




                // BinaryFormatter needs every object reachable from the templates to be
                // serializable, including images and fonts. Otherwise it throws, and the catch
                // below reports the error.
                BinaryFormatter formatter = new BinaryFormatter();
                // The four item lists are written first, in page order. A reader must deserialize
                // them in the same order before the four settings records.
                formatter.Serialize(stream, Child1Template);

                formatter.Serialize(stream, Child2Template);

                formatter.Serialize(stream, Child3Template);

                formatter.Serialize(stream, Child4Template);
                //zoom
                string zoomText = "";

                // currentzoom may carry a percent sign, for example "75%" becomes "75" and then
                // 75; "100" is used as it stands.
                if (Child1.child.currentzoom.Contains("%"))
                {
                    zoomText = Child1.child.currentzoom.Replace("%", "").Trim();
                }
                else
                {
                    zoomText = Child1.child.currentzoom;
                }
                // An empty zoom string saves as 0. Text that is not a number makes Convert.ToInt32
                // throw, after the four item lists have already been written.
                if (zoomText != "")
                {
                    zoom = Convert.ToInt32(zoomText);
                }
                else
                {
                    zoom = 0;
                }


                // The same fixed point is stored in all four settings records.
                Point zoom1 = new Point(357, 80);
                int pagesides = 1;

                // Repeats the one-sided test from above, now to reset the unused pages' settings
                // so their records carry plain white solid backgrounds, no watermark text, no desk
                // image and no border.
                if (toolStripButton_Front.Enabled && toolStripButton_In_Left.Enabled == false && toolStripButton_In_Rite.Enabled == false && toolStripButton_Back.Enabled == false)
                {
                    pagesides = 1;

                    // Clears the temp1, temp2 and temp3 collections of pages 2 to 4 before their
                    // settings are captured below.
                    Child2.child2.temp1.Clear();
                    Child3.child3.temp2.Clear();
                    Child4.child4.temp3.Clear();

                    Child2.child2.watermarktext = "";
                    Child2.child2.clr = Color.White;
                    Child2.child2.clrg = Color.White;
                    Child2.child2.ctype = "Solid Color";
                    Child2.child2.dskimg = null;
                    Child2.child2.borderflag = false;

                    Child3.child3.watermarktext = "";
                    Child3.child3.clr = Color.White;
                    Child3.child3.clrg = Color.White;
                    Child3.child3.ctype = "Solid Color";
                    Child3.child3.borderflag = false;
                    Child3.child3.dskimg = null;

                    Child4.child4.clr = Color.White;
                    Child4.child4.clrg = Color.White;
                    Child4.child4.ctype = "Solid Color";
                    Child4.child4.borderflag = false;
                    Child4.child4.watermarktext = "";
                    Child4.child4.dskimg = null;
                }
                // Two-sided case: only pages 2 and 3 are reset, matching the pages cleared
                // earlier, and page 4 keeps its settings.
                if (mainfrm.toolStripButton_Front.Enabled && mainfrm.toolStripButton_In_Left.Enabled == false && mainfrm.toolStripButton_In_Rite.Enabled == false && mainfrm.toolStripButton_Back.Enabled == true)
                {
                    pagesides = 2;
                    Child3.child3.temp2.Clear();
                    Child2.child2.temp1.Clear();
                    Child3.child3.watermarktext = "";
                    Child3.child3.clr = Color.White;
                    Child3.child3.clrg = Color.White;
                    Child3.child3.ctype = "Solid Color";
                    Child3.child3.dskimg = null;
                    Child3.child3.borderflag = false;

                    Child2.child2.watermarktext = "";
                    Child2.child2.clr = Color.White;
                    Child2.child2.clrg = Color.White;
                    Child2.child2.ctype = "Solid Color";
                    Child2.child2.borderflag = false;
                    Child2.child2.dskimg = null;
                }
                // All four sides keep their settings unchanged. pagesides then matches noofsides
                // for the three recognised button patterns.
                if (mainfrm.toolStripButton_Front.Enabled && mainfrm.toolStripButton_In_Left.Enabled && mainfrm.toolStripButton_In_Rite.Enabled && mainfrm.toolStripButton_Back.Enabled)
                {
                    pagesides = 4;
                }

                //message
                string message1 = string.Empty;
                // Each settings record is a Template1 holding a single input built from that
                // page's fields.
                Template1 Child1Template1 = new Template1();
                message1 = Child1.child.watermarktext;
                // When the watermark is switched off, the saved text is empty, whatever
                // watermarktext holds.
                if (Child1.child.watermarkcheck == false)
                {
                    message1 = "";
                }

                // Packs the front page's size, colours, fill, border, disc values, grid flags,
                // image adjustments, watermark and drawing state in the order the input
                // constructor expects, with the fixed zoom1 point, pagesides and the parsed zoom.
                Child1Template1.Add2(new input(Child1.child.sze, zoom1, Child1.child.clr, Child1.child.clrg, Child1.child.style, Child1.child.dskimg, Child1.child.gtshpe, Child1.child.ctype, Child1.child.anstyle, Child1.child.imgfiller, pagesides, Child1.child.chldbrdrclr, Child1.child.chldbrdrwd, Child1.child.chlddash, Child1.child.ft, zoom, Child1.child.stddisc1, Child1.child.stddisc2, Child1.child.mindisc1, Child1.child.mindisc2, mainfrm.gridview, mainfrm.gridtype, Child1.child.brightness, Child1.child.contrast, Child1.child.gamma, Child1.child.hue, Child1.child.dummyimage, Child1.child.gridcolor, Child1.child.watermrkclr, Child1.child.watermarkfont, message1, Child1.child.watermarkposition, Child1.child.watermarkopacity, Child1.child.CurrentColour, Child1.child.ShapeNum, Child1.child.pencilshapecount, Child1.child.ht, Child1.child.wd, Child1.child.borderflag, Child1.child.imgtext,false,false, Child1.child.eraserwidth, Child1.child.gridsize, Child1.child.filename,Child1.child.waterfont1));
                formatter.Serialize(stream, Child1Template1);

                Template1 Child2Template1 = new Template1();
                message1 = Child2.child2.watermarktext;
                if (Child2.child2.watermarkcheck == false)
                {
                    message1 = "";
                }
                // The grid view and type come from the form's per-page fields, here gridview2 and
                // gridtype2. The file name is taken from the front page, so every record carries
                // the same name.
                Child2Template1.Add2(new input(Child2.child2.sze, zoom1, Child2.child2.clr, Child2.child2.clrg, Child2.child2.style, Child2.child2.dskimg, Child2.child2.gtshpe, Child2.child2.ctype, Child2.child2.anstyle, Child2.child2.imgfiller, pagesides, Child2.child2.chldbrdrclr, Child2.child2.chldbrdrwd, Child2.child2.chlddash, Child2.child2.ft, zoom, Child2.child2.stddisc1, Child2.child2.stddisc2, Child2.child2.mindisc1, Child2.child2.mindisc2, mainfrm.gridview2, mainfrm.gridtype2, Child2.child2.brightness, Child2.child2.contrast, Child2.child2.gamma, Child2.child2.hue, Child2.child2.dummyimage, Child2.child2.gridcolor, Child2.child2.watermrkclr, Child2.child2.watermarkfont, message1, Child2.child2.watermarkposition, Child2.child2.watermarkopacity, Child2.child2.CurrentColour, Child2.child2.ShapeNum, Child2.child2.pencilshapecount, Child2.child2.ht, Child2.child2.wd, Child2.child2.borderflag, Child2.child2.imgtext,false,false, Child2.child2.eraserwidth, Child2.child2.gridsize, Child1.child.filename, Child2.child2.waterfont1));
                formatter.Serialize(stream, Child2Template1);

                Template1 Child3Template1 = new Template1();
                message1 = Child3.child3.watermarktext;
                if (Child3.child3.watermarkcheck == false)
                {
                    message1 = "";
                }
                // Page 3's record uses gridview3 and gridtype3, the front page's file name, and
                // the values reset above when this page is unused.
                Child3Template1.Add2(new input(Child3.child3.sze, zoom1, Child3.child3.clr, Child3.child3.clrg, Child3.child3.style, Child3.child3.dskimg, Child3.child3.gtshpe, Child3.child3.ctype, Child3.child3.anstyle, Child3.child3.imgfiller, pagesides, Child3.child3.chldbrdrclr, Child3.child3.chldbrdrwd, Child3.child3.chlddash, Child3.child3.ft, zoom, Child3.child3.stddisc1, Child3.child3.stddisc2, Child3.child3.mindisc1, Child3.child3.mindisc2, mainfrm.gridview3, mainfrm.gridtype3, Child3.child3.brightness, Child3.child3.contrast, Child3.child3.gamma, Child3.child3.hue, Child3.child3.dummyimage, Child3.child3.gridcolor, Child3.child3.watermrkclr, Child3.child3.watermarkfont, message1, Child3.child3.watermarkposition, Child3.child3.watermarkopacity, Child3.child3.CurrentColour, Child3.child3.ShapeNum, Child3.child3.pencilshapecount, Child3.child3.ht, Child3.child3.wd, Child3.child3.borderflag, Child3.child3.imgtext,false,false, Child3.child3.eraserwidth, Child3.child3.gridsize, Child1.child.filename, Child3.child3.waterfont1));
                formatter.Serialize(stream, Child3Template1);

                Template1 Child4Template1 = new Template1();
                message1 = Child4.child4.watermarktext;
                if (Child4.child4.watermarkcheck == false)
                {
                    message1 = "";
                }
                // Page 4's record uses gridview4 and gridtype4 and is written last. A reader
                // expects exactly eight objects in the stream.
                Child4Template1.Add2(new input(Child4.child4.sze, zoom1, Child4.child4.clr, Child4.child4.clrg, Child4.child4.style, Child4.child4.dskimg, Child4.child4.gtshpe, Child4.child4.ctype, Child4.child4.anstyle, Child4.child4.imgfiller, pagesides, Child4.child4.chldbrdrclr, Child4.child4.chldbrdrwd, Child4.child4.chlddash, Child4.child4.ft, zoom, Child4.child4.stddisc1, Child4.child4.stddisc2, Child4.child4.mindisc1, Child4.child4.mindisc2, mainfrm.gridview4, mainfrm.gridtype4, Child4.child4.brightness, Child4.child4.contrast, Child4.child4.gamma, Child4.child4.hue, Child4.child4.dummyimage, Child4.child4.gridcolor, Child4.child4.watermrkclr, Child4.child4.watermarkfont, message1, Child4.child4.watermarkposition, Child4.child4.watermarkopacity, Child4.child4.CurrentColour, Child4.child4.ShapeNum, Child4.child4.pencilshapecount, Child4.child4.ht, Child4.child4.wd, Child4.child4.borderflag, Child4.child4.imgtext,false,false, Child4.child4.eraserwidth, Child4.child4.gridsize, Child1.child.filename, Child4.child4.waterfont1));
                formatter.Serialize(stream, Child4Template1);


                // The flags are cleared only after all eight writes succeed, so a failed save
                // leaves them as they were.
                dirty = false;
                tempflag = false;
                MessageBox.Show(this, "File saved Successfully.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // The finally block still runs and closes the stream before this value is
                // returned.
                return true;
            }
            catch (Exception ex)
            {
                // Covers serialization and zoom parsing errors raised inside the try. Whatever was
                // written before the error stays in the file.
                MessageBox.Show(this, "File could not be saved: " + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Any error from Close is ignored and does not change the method's result.
                try
                {
                    stream.Close();
                }
                catch (Exception)
                {

                }
            }
            // Reached only through the catch block.
            return false;
        }
    }
}
