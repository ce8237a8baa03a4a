/*
 * Rebuilds the main form's design area after a print run, working only through static instances:
 * MainForm.mainfrm, the four canvases Child1.child to Child4.child4, and the checkbox on
 * TestApp.test. The endprinting method first reads the zoom percentage from tZoom and trims panel1
 * down to a single canvas. It then reapplies that zoom to one, two or four canvases, depending on
 * which side buttons on the toolbar are enabled. Next it walks every canvas again and regenerates
 * dataset-driven text labels and barcodes from files under the application's dataset folder and
 * from each control's bardata table. Finally it puts back the rulers that clearing the panel
 * removed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.IO;


namespace JalsaDex.Printing
{
    public partial class PrintDocument2 : Form
    {
        /// <summary>
        /// Takes no arguments and returns nothing; all input comes from control state on the static
        /// forms. Those instances must already exist, and tZoom must hold a whole number,
        /// optionally followed by a percent sign, or the integer conversion below throws.
        /// </summary>
        public void  endprinting()
        {
            // Holds the zoom text with any percent sign removed; it feeds only the integer passed
            // to discsize, while the float factors below re-read tZoom directly.
            string val1 = "";
            // The percent sign is optional: "150%" and "150" both produce the same integer below.
            if (MainForm.mainfrm.tZoom.Text.Contains("%"))
            {
                // Remove cuts from the last '%' to the end of the text, so "150%" becomes "150";
                // any characters after that sign are dropped along with it.
                val1 = MainForm.mainfrm.tZoom.Text.Remove(MainForm.mainfrm.tZoom.Text.LastIndexOf('%'));
            }
            else
            {
                // Without a percent sign, the box text is used exactly as typed.
                val1 = MainForm.mainfrm.tZoom.Text;
            }           
            // Convert.ToInt32 on a string throws FormatException for empty text or decimals such
            // as "87.5", so the method fails here, before any layout change, if the zoom box holds
            // anything but an integer. Worked case: "150%" gives val = 150.
            Int32 val = (Convert.ToInt32(val1));
            // These four checks run in order, and each one clears the whole panel before re-adding
            // its canvas. Once the first canvas found is alone in panel1, the later Contains tests
            // fail, so only the lowest-numbered canvas that was present survives; if none was
            // present, panel1 is left untouched.
            if (MainForm.mainfrm.panel1.Controls.Contains(Child1.child))
            {
                // Clear drops everything in panel1, rulers included, which is why hRuler1 and
                // hRuler2 are added back at the end of the method.
                MainForm.mainfrm.panel1.Controls.Clear();
                // The same canvas instance goes straight back in, so its own child controls and
                // state are kept.
                MainForm.mainfrm.panel1.Controls.Add(Child1.child);
            }
            // This test can be true only when Child1.child was not in the panel, because otherwise
            // the previous block has already reduced panel1 to that one canvas.
            if (MainForm.mainfrm.panel1.Controls.Contains(Child2.child2))
            {
                // Leaves the second canvas as the only control in the panel.
                MainForm.mainfrm.panel1.Controls.Clear();
                MainForm.mainfrm.panel1.Controls.Add(Child2.child2);
            }
            // Same pattern for the third canvas; it is kept only if neither of the first two was
            // present.
            if (MainForm.mainfrm.panel1.Controls.Contains(Child3.child3))
            {
                MainForm.mainfrm.panel1.Controls.Clear();
                MainForm.mainfrm.panel1.Controls.Add(Child3.child3);
            }
            // Lowest priority: the fourth canvas stays only when it is the sole one of the four
            // found in panel1.
            if (MainForm.mainfrm.panel1.Controls.Contains(Child4.child4))
            {
                MainForm.mainfrm.panel1.Controls.Clear();
                MainForm.mainfrm.panel1.Controls.Add(Child4.child4);
            }
            // The enabled state of the four side buttons selects how many canvases get the zoom
            // reapplied: Front alone means one canvas, Front plus Back means two, and all four
            // enabled means four. Any other combination matches none of the three blocks, so no
            // zoom is reapplied and only the dataset refresh below runs.
            if (MainForm.mainfrm.toolStripButton_Front.Enabled == true && MainForm.mainfrm.toolStripButton_Back.Enabled == false && MainForm.mainfrm.toolStripButton_In_Left.Enabled == false && MainForm.mainfrm.toolStripButton_In_Rite.Enabled == false)
            {
               
                    // discsize receives the integer zoom from above together with the first
                    // canvas's ft value; the two- and four-canvas branches pass that same ft as
                    // well.
                    MainForm.mainfrm.discsize(val, Child1.child.ft);

                    // Zoom factor from the percentage: "150%" is stripped to "150", converted to
                    // 150.0, divided by 100 to give 1.5, and parsed back as the float 1.5. The
                    // text round trip uses the current culture both when formatting and when
                    // parsing.
                    Child1.child.zoomper = float.Parse((Convert.ToDouble(MainForm.mainfrm.tZoom.Text.Replace("%", "")) / 100).ToString());
                    // Centering uses the factor just stored, so zoomper must be assigned before
                    // this call.
                    Child1.child.CenterDrawingArea(Child1.child.zoomper);
                    // The fit-to-window step takes a fixed 100 and the main form's removevalue,
                    // not the value from tZoom.
                    Child1.child.ZoomInOutfittowindow(100, MainForm.mainfrm.removevalue);
                    // The foreach casts each child control to UserControl2, so this canvas is
                    // expected to contain only that type; any other control type makes the cast
                    // throw InvalidCastException.
                    foreach (JalsaDex.Controls.UserControl2 ctrl in Child1.child.Controls)
                    {
                        // Every control except the one named "UserControl" is raised in turn,
                        // which leaves that one behind all the others in the z-order.
                        if (ctrl.Name != "UserControl")
                        {
                            // BringToFront moves the control to the top of its parent's stacking
                            // order.
                            ctrl.BringToFront();
                        }
                    }
                
                // Forces a repaint so the new zoom and stacking show at once.
                Child1.child.Invalidate();
            }
            // Two-sided layout: the first and second canvases both get the same zoom factor,
            // centering and fit step.
            if (MainForm.mainfrm.toolStripButton_Front.Enabled == true && MainForm.mainfrm.toolStripButton_Back.Enabled == true && MainForm.mainfrm.toolStripButton_In_Left.Enabled == false && MainForm.mainfrm.toolStripButton_In_Rite.Enabled == false)
            {
               
                    // A single discsize call covers both canvases, based on the first canvas's ft.
                    MainForm.mainfrm.discsize(val, Child1.child.ft);

                    // Both factors come from the same tZoom text, so the two canvases always end
                    // up with equal zoomper values, for example 0.75 for "75%".
                    Child1.child.zoomper = float.Parse((Convert.ToDouble(MainForm.mainfrm.tZoom.Text.Replace("%", "")) / 100).ToString());
                    // Assigned before either canvas is centered, so both centering calls see the
                    // new factor.
                    Child2.child2.zoomper = float.Parse((Convert.ToDouble(MainForm.mainfrm.tZoom.Text.Replace("%", "")) / 100).ToString());
                    // Each canvas is centered with its own zoomper and then fitted, keeping the
                    // center-then-fit order for each one.
                    Child1.child.CenterDrawingArea(Child1.child.zoomper);
                    Child1.child.ZoomInOutfittowindow(100, MainForm.mainfrm.removevalue);
                    Child2.child2.CenterDrawingArea(Child2.child2.zoomper);
                    Child2.child2.ZoomInOutfittowindow(100, MainForm.mainfrm.removevalue);
                  
                        // Stacking pass for the first canvas; like every loop here, it relies on
                        // all children being UserControl2.
                        foreach (JalsaDex.Controls.UserControl2 ctrl in Child1.child.Controls)
                        {
                            if (ctrl.Name != "UserControl")
                            {
                                ctrl.BringToFront();
                            }
                        }
                        // Same stacking pass on the second canvas, so its items other than
                        // "UserControl" sit above the one with that name.
                        foreach (JalsaDex.Controls.UserControl2 ctrl in Child2.child2.Controls)
                        {
                            if (ctrl.Name != "UserControl")
                            {
                                ctrl.BringToFront();
                            }
                        }                  
                // Both canvases are repainted after all zoom and stacking changes are done.
                Child1.child.Invalidate();
                Child2.child2.Invalidate();

            }
            // Four-view layout, entered only when all four side buttons are enabled.
            if (MainForm.mainfrm.toolStripButton_Front.Enabled == true && MainForm.mainfrm.toolStripButton_Back.Enabled == true && MainForm.mainfrm.toolStripButton_In_Left.Enabled == true && MainForm.mainfrm.toolStripButton_In_Rite.Enabled == true)
            {
                
                    // Still a single discsize call, driven by the first canvas's ft value.
                    MainForm.mainfrm.discsize(val, Child1.child.ft);
                   
                    // All four canvases receive the identical factor derived from tZoom, for
                    // example 1.25 for "125%".
                    Child1.child.zoomper = float.Parse((Convert.ToDouble(MainForm.mainfrm.tZoom.Text.Replace("%", "")) / 100).ToString());
                    Child2.child2.zoomper = float.Parse((Convert.ToDouble(MainForm.mainfrm.tZoom.Text.Replace("%", "")) / 100).ToString());
                    Child3.child3.zoomper = float.Parse((Convert.ToDouble(MainForm.mainfrm.tZoom.Text.Replace("%", "")) / 100).ToString());
                    Child4.child4.zoomper = float.Parse((Convert.ToDouble(MainForm.mainfrm.tZoom.Text.Replace("%", "")) / 100).ToString());
                    // Center-then-fit is applied to each canvas in turn, from the first to the
                    // fourth, after all four factors have been set.
                    Child1.child.CenterDrawingArea(Child1.child.zoomper);
                    Child1.child.ZoomInOutfittowindow(100, MainForm.mainfrm.removevalue);
                    Child2.child2.CenterDrawingArea(Child2.child2.zoomper);
                    Child2.child2.ZoomInOutfittowindow(100, MainForm.mainfrm.removevalue);
                    Child3.child3.CenterDrawingArea(Child3.child3.zoomper);
                    Child3.child3.ZoomInOutfittowindow(100, MainForm.mainfrm.removevalue);
                    Child4.child4.CenterDrawingArea(Child4.child4.zoomper);
                    Child4.child4.ZoomInOutfittowindow(100, MainForm.mainfrm.removevalue);
                   
                        // Stacking passes follow for all four canvases, each skipping the control
                        // named "UserControl".
                        foreach (JalsaDex.Controls.UserControl2 ctrl in Child1.child.Controls)
                        {
                            if (ctrl.Name != "UserControl")
                            {
                                ctrl.BringToFront();
                            }
                        }
                        // Second canvas stacking, same rule.
                        foreach (JalsaDex.Controls.UserControl2 ctrl in Child2.child2.Controls)
                        {
                            if (ctrl.Name != "UserControl")
                            {
                                ctrl.BringToFront();
                            }
                        }
                        // Third canvas stacking, same rule.
                        foreach (JalsaDex.Controls.UserControl2 ctrl in Child3.child3.Controls)
                        {
                            if (ctrl.Name != "UserControl")
                            {
                                ctrl.BringToFront();
                            }
                        }
                        // Fourth canvas stacking, same rule.
                        foreach (JalsaDex.Controls.UserControl2 ctrl in Child4.child4.Controls)
                        {
                            if (ctrl.Name != "UserControl")
                            {
                                ctrl.BringToFront();
                            }
                        }
                   
                // Each of the four canvases is invalidated so the repaint reflects the new layout.
                Child1.child.Invalidate();
                Child2.child2.Invalidate();
                Child3.child3.Invalidate();
                Child4.child4.Invalidate();
            }
            // Dataset refresh for the first canvas. This runs whatever the toolbar state, and the
            // same logic repeats below for the other three canvases, including canvases not
            // currently shown in panel1.
            foreach (JalsaDex.Controls.UserControl2 UserControl21 in Child1.child.Controls)
            {
                // Controls named "UserControl2" are skipped entirely; all others are checked for
                // the two dataset-driven kinds below.
                if (UserControl21.Name != "UserControl2")
                {
                    // Text labels bound to a dataset take their text from the first line of a file
                    // in the dataset folder beside the executable; the file name is the control's
                    // bardataset value.
                    if (UserControl21.Name == "TextLabel" && UserControl21.barsource == "DataSet")
                    {
                        string val11 = "";
                        // A Graphics for this control is needed to measure the text in its own
                        // font; it is disposed at the end of the block whether or not the file
                        // existed.
                        Graphics g11 = UserControl21.CreateGraphics();
                        // The path is built from StartupPath, the dataset subfolder and
                        // bardataset, so it does not depend on the process's current directory.
                        string filepath = System.Windows.Forms.Application.StartupPath + "\\dataset\\" + UserControl21.bardataset;
                        // When the file is absent, the label keeps its existing text and size and
                        // is only repainted and shown.
                        if (File.Exists(filepath))
                        {
                            StreamReader sr = new StreamReader(filepath);
                            // Only the first line is used; for an empty file ReadLine returns
                            // null, and that null becomes the label's text.
                            val11 = sr.ReadLine();
                            UserControl21.text = val11;

                            // Width and height are both measured for the same string in tfont.
                            float width1 = g11.MeasureString(UserControl21.text, UserControl21.tfont).Width;
                            float hight1 = g11.MeasureString(UserControl21.text, UserControl21.tfont).Height;
                            // The size is the measured box rounded to whole pixels plus a small
                            // margin: a measurement of 57.4 by 15.2 rounds to 57 and 15, giving a
                            // 58 by 17 control. Convert.ToInt32 rounds halves to even, so 12.5
                            // becomes 12.
                            UserControl21.Size = new Size(Convert.ToInt32(width1) + 1, Convert.ToInt32(hight1) + 2);
                           
                           
                                // The reader is released after the text has been read and
                                // measured.
                                sr.Dispose();
                        }
                        // Repaints and shows the label whether or not new text was loaded.
                        UserControl21.Invalidate();
                        UserControl21.Show();
                        g11.Dispose();
                    }
                    // Barcode controls bound to a dataset get a freshly encoded image. The file
                    // check decides whether regeneration happens, but the encoded value itself
                    // comes from the first row of the control's bardata table.
                    if (UserControl21.Name == "barcode" && UserControl21.barsource == "DataSet")
                    {
                        // A new BarcodeLib encoder is created for each control, so settings from
                        // one control never carry over to the next.
                        BarcodeLib.Barcode b = new BarcodeLib.Barcode();
                        Graphics g = UserControl21.CreateGraphics();
                        // Uses the same dataset folder and bardataset file naming as text labels.
                        string filepath1 = System.Windows.Forms.Application.StartupPath + "\\dataset\\" + UserControl21.bardataset;
                        if (File.Exists(filepath1))
                        {
                            StreamReader sr = new StreamReader(filepath1);
                            sr.ReadLine();
                            // Scale factor from the stored barcode size to the pixel width and
                            // height passed to Encode.
                            double printerdpi = 3.779527559055118;
                            // Worked case: a barsize width of 50 gives 50 × 3.779527559055118 =
                            // 188.98, which Convert.ToInt32 rounds to 189 pixels; a height of 20
                            // gives 75.59, rounded to 76.
                            int w1 = Convert.ToInt32(UserControl21.barsize.Width * printerdpi);
                            int w2 = Convert.ToInt32(UserControl21.barsize.Height * printerdpi);
                            b.Alignment = BarcodeLib.AlignmentPositions.CENTER;
                            // The caption font is taken from the control's duptxtfont.
                            b.LabelFont = UserControl21.duptxtfont;
                            // Alignment text is trimmed and lower-cased before matching, so "
                            // Left" and "RIGHT" both match; anything else, including an empty
                            // string, centers the barcode.
                            switch (UserControl21.baralign.Trim().ToLower())
                            {
                                case "left":
                                    b.Alignment = BarcodeLib.AlignmentPositions.LEFT;
                                    break;
                                case "right":
                                    b.Alignment = BarcodeLib.AlignmentPositions.RIGHT;
                                    break;
                                default:
                                    b.Alignment = BarcodeLib.AlignmentPositions.CENTER;
                                    break;
                            }
                            // UNSPECIFIED marks an unrecognised encoding name; it stays set only
                            // when none of the cases below match.
                            BarcodeLib.TYPE curbarcodetype = BarcodeLib.TYPE.UNSPECIFIED;
                            // Names are compared exactly after trimming, so letter case matters:
                            // "Code 128" matches, but "code 128" falls to the default branch.
                            switch (UserControl21.barencode.ToString().Trim())
                            {
                                case "UPC-A":
                                    curbarcodetype = BarcodeLib.TYPE.UPCA;
                                    break;
                                case "UPC-E":
                                    curbarcodetype = BarcodeLib.TYPE.UPCE;
                                    break;
                                case "UPC 2 Digit Ext.":
                                    curbarcodetype = BarcodeLib.TYPE.UPC_SUPPLEMENTAL_2DIGIT;
                                    break;
                                case "UPC 5 Digit Ext.":
                                    curbarcodetype = BarcodeLib.TYPE.UPC_SUPPLEMENTAL_5DIGIT;
                                    break;
                                case "EAN-13":
                                    curbarcodetype = BarcodeLib.TYPE.EAN13;
                                    break;
                                case "JAN-13":
                                    curbarcodetype = BarcodeLib.TYPE.JAN13;
                                    break;
                                case "EAN-8":
                                    curbarcodetype = BarcodeLib.TYPE.EAN8;
                                    break;
                                case "ITF-14":
                                    curbarcodetype = BarcodeLib.TYPE.ITF14;
                                    break;
                                case "Codabar":
                                    curbarcodetype = BarcodeLib.TYPE.Codabar;
                                    break;
                                case "PostNet":
                                    curbarcodetype = BarcodeLib.TYPE.PostNet;
                                    break;
                                case "Bookland/ISBN":
                                    curbarcodetype = BarcodeLib.TYPE.BOOKLAND;
                                    break;
                                case "Code 11":
                                    curbarcodetype = BarcodeLib.TYPE.CODE11;
                                    break;
                                case "Code 39":
                                    curbarcodetype = BarcodeLib.TYPE.CODE39;
                                    break;
                                case "Code 39 Extended":
                                    curbarcodetype = BarcodeLib.TYPE.CODE39Extended;
                                    break;
                                case "Code 93":
                                    curbarcodetype = BarcodeLib.TYPE.CODE93;
                                    break;
                                case "LOGMARS":
                                    curbarcodetype = BarcodeLib.TYPE.LOGMARS;
                                    break;
                                case "MSI":
                                    // The display name "MSI" maps to the Mod10 variant of MSI.
                                    curbarcodetype = BarcodeLib.TYPE.MSI_Mod10;
                                    break;
                                case "Interleaved 2 of 5":
                                    curbarcodetype = BarcodeLib.TYPE.Interleaved2of5;
                                    break;
                                case "Standard 2 of 5":
                                    curbarcodetype = BarcodeLib.TYPE.Standard2of5;
                                    break;
                                case "Code 128":
                                    curbarcodetype = BarcodeLib.TYPE.CODE128;
                                    break;
                                case "Code 128-A":
                                    curbarcodetype = BarcodeLib.TYPE.CODE128A;
                                    break;
                                case "Code 128-B":
                                    curbarcodetype = BarcodeLib.TYPE.CODE128B;
                                    break;
                                case "Code 128-C":
                                    curbarcodetype = BarcodeLib.TYPE.CODE128C;
                                    break;
                                case "Telepen":
                                    curbarcodetype = BarcodeLib.TYPE.TELEPEN;
                                    break;
                                case "FIM":
                                    curbarcodetype = BarcodeLib.TYPE.FIM;
                                    break;
                                default:
                                    // An unknown name shows a message box and leaves the control's
                                    // current background image in place, because the encoding step
                                    // below is skipped. The message appears once for every control
                                    // with such a name, on any canvas.
                                    MessageBox.Show("Please specify the encoding type.");
                                    break;
                            }
                            // Encoding proceeds only with a recognised type.
                            if (curbarcodetype != BarcodeLib.TYPE.UNSPECIFIED)
                            {
                                // Whether a human-readable label is drawn comes from one checkbox
                                // on TestApp.test, shared by every barcode on every canvas.
                                b.IncludeLabel = TestApp.test.chkGenerateLabel.Checked;
                                // Rotation is parsed case-insensitively from barrotate as a
                                // RotateFlipType name, so "rotate90flipnone" becomes
                                // Rotate90FlipNone; a string that names no member makes Enum.Parse
                                // throw ArgumentException.
                                b.RotateFlipType = (System.Drawing.RotateFlipType)Enum.Parse(typeof(System.Drawing.RotateFlipType), UserControl21.barrotate, true);
                                // The label position is trimmed and upper-cased before matching;
                                // any value not listed, such as an empty string, falls to
                                // BOTTOMCENTER.
                                switch (UserControl21.barlblloc.ToString().Trim().ToUpper())
                                {
                                    case "BOTTOMLEFT":
                                        {
                                            b.LabelPosition = BarcodeLib.LabelPositions.BOTTOMLEFT;
                                            break;
                                        }
                                    case "BOTTOMRIGHT":
                                        {
                                            b.LabelPosition = BarcodeLib.LabelPositions.BOTTOMRIGHT;
                                            break;
                                        }
                                    case "TOPCENTER":
                                        {
                                            b.LabelPosition = BarcodeLib.LabelPositions.TOPCENTER;
                                            break;
                                        }
                                    case "TOPLEFT":
                                        {
                                            b.LabelPosition = BarcodeLib.LabelPositions.TOPLEFT;
                                            break;
                                        }
                                    case "TOPRIGHT":
                                        {
                                            b.LabelPosition = BarcodeLib.LabelPositions.TOPRIGHT;
                                            break;
                                        }
                                    default:
                                        {
                                            b.LabelPosition = BarcodeLib.LabelPositions.BOTTOMCENTER;
                                            break;
                                        }
                                }
                                // With barchk set, the encoded bitmap is made transparent on the
                                // colour of its top-left pixel, so every pixel of that colour lets
                                // the canvas show through.
                                if (UserControl21.barchk == true)
                                {
                                    // The encoded value is the trimmed text of column "Data Set
                                    // Value" in row 0 of bardata. The table must have at least one
                                    // row or the row indexer throws, and a DBNull cell converts to
                                    // an empty string.
                                    Bitmap backimg1 = (Bitmap)b.Encode(curbarcodetype, (System.Convert.ToString(UserControl21.bardata.Rows[0]["Data Set Value"])).Trim(), UserControl21.color1, UserControl21.color2, w1, w2);
                                    // GetPixel(0, 0) reads the corner colour of the freshly
                                    // encoded image, before any transparency is applied.
                                    backimg1.MakeTransparent(backimg1.GetPixel(0, 0));
                                    UserControl21.BackgroundImage = backimg1;
                                }
                                else
                                {
                                    // Without barchk, the encoded image is used as returned,
                                    // background colour included.
                                    UserControl21.BackgroundImage = b.Encode(curbarcodetype, (System.Convert.ToString(UserControl21.bardata.Rows[0]["Data Set Value"])).Trim(), UserControl21.color1, UserControl21.color2, w1, w2);
                                }
                            }
                            sr.Dispose();
                        }
                        UserControl21.Width = UserControl21.Width;
                        UserControl21.Height = UserControl21.Height;
                        // img mirrors BackgroundImage so code reading img sees the same picture;
                        // when the file was missing or the encoding unknown, it simply copies the
                        // current background image again.
                        UserControl21.img = UserControl21.BackgroundImage;
                        // Repainted and shown whether or not a new image was produced.
                        UserControl21.Invalidate();
                        UserControl21.Show();
                        // The Graphics for this control is released last.
                        g.Dispose();
                    }
                }
            }
            // Second canvas: the same refresh of dataset-bound labels and barcodes, applied to the
            // controls of Child2.child2.
            foreach (JalsaDex.Controls.UserControl2 UserControl22 in Child2.child2.Controls)
            {
                if (UserControl22.Name != "UserControl2")
                {
                    // Text labels here also take the first line of their dataset file and are
                    // resized to fit.
                    if (UserControl22.Name == "TextLabel" && UserControl22.barsource == "DataSet")
                    {
                        string val12 = "";
                        Graphics g12 = UserControl22.CreateGraphics();
                        string filepath = System.Windows.Forms.Application.StartupPath + "\\dataset\\" + UserControl22.bardataset;
                        if (File.Exists(filepath))
                        {
                            StreamReader sr = new StreamReader(filepath);
                            val12 = sr.ReadLine();
                            UserControl22.text = val12;

                            float width1 =  g12.MeasureString(UserControl22.text, UserControl22.tfont).Width;
                            float hight1 = g12.MeasureString(UserControl22.text, UserControl22.tfont).Height;
                            // Same sizing rule: the rounded measurement plus 1 pixel of width and
                            // 2 of height.
                            UserControl22.Size = new Size(Convert.ToInt32(width1) + 1, Convert.ToInt32(hight1) + 2);

                           

                            sr.Dispose();
                        }
                        UserControl22.Invalidate();
                        UserControl22.Show();
                        g12.Dispose();
                    }
                    // Barcodes on the second canvas go through the same encoder settings as on the
                    // first.
                    if (UserControl22.Name == "barcode" && UserControl22.barsource == "DataSet")
                    {
                        BarcodeLib.Barcode b = new BarcodeLib.Barcode();
                        Graphics g = UserControl22.CreateGraphics();
                        string filepath1 = System.Windows.Forms.Application.StartupPath + "\\dataset\\" + UserControl22.bardataset;
                        if (File.Exists(filepath1))
                        {
                            StreamReader sr = new StreamReader(filepath1);
                            sr.ReadLine();
                            double printerdpi = 3.779527559055118;
                            // Width and height scale by the same factor as before, so a size of 30
                            // by 15 becomes 113 by 57 pixels.
                            int w1 = Convert.ToInt32(UserControl22.barsize.Width * printerdpi);
                            int w2 = Convert.ToInt32(UserControl22.barsize.Height * printerdpi);
                            b.Alignment = BarcodeLib.AlignmentPositions.CENTER;
                            b.LabelFont = UserControl22.duptxtfont;
                            switch (UserControl22.baralign.Trim().ToLower())
                            {
                                case "left":
                                    b.Alignment = BarcodeLib.AlignmentPositions.LEFT;
                                    break;
                                case "right":
                                    b.Alignment = BarcodeLib.AlignmentPositions.RIGHT;
                                    break;
                                default:
                                    b.Alignment = BarcodeLib.AlignmentPositions.CENTER;
                                    break;
                            }
                            BarcodeLib.TYPE curbarcodetype = BarcodeLib.TYPE.UNSPECIFIED;
                            // Encoding names are matched case-sensitively after trimming, and
                            // UNSPECIFIED is kept for unknown names.
                            switch (UserControl22.barencode.ToString().Trim())
                            {
                                case "UPC-A":
                                    curbarcodetype = BarcodeLib.TYPE.UPCA;
                                    break;
                                case "UPC-E":
                                    curbarcodetype = BarcodeLib.TYPE.UPCE;
                                    break;
                                case "UPC 2 Digit Ext.":
                                    curbarcodetype = BarcodeLib.TYPE.UPC_SUPPLEMENTAL_2DIGIT;
                                    break;
                                case "UPC 5 Digit Ext.":
                                    curbarcodetype = BarcodeLib.TYPE.UPC_SUPPLEMENTAL_5DIGIT;
                                    break;
                                case "EAN-13":
                                    curbarcodetype = BarcodeLib.TYPE.EAN13;
                                    break;
                                case "JAN-13":
                                    curbarcodetype = BarcodeLib.TYPE.JAN13;
                                    break;
                                case "EAN-8":
                                    curbarcodetype = BarcodeLib.TYPE.EAN8;
                                    break;
                                case "ITF-14":
                                    curbarcodetype = BarcodeLib.TYPE.ITF14;
                                    break;
                                case "Codabar":
                                    curbarcodetype = BarcodeLib.TYPE.Codabar;
                                    break;
                                case "PostNet":
                                    curbarcodetype = BarcodeLib.TYPE.PostNet;
                                    break;
                                case "Bookland/ISBN":
                                    curbarcodetype = BarcodeLib.TYPE.BOOKLAND;
                                    break;
                                case "Code 11":
                                    curbarcodetype = BarcodeLib.TYPE.CODE11;
                                    break;
                                case "Code 39":
                                    curbarcodetype = BarcodeLib.TYPE.CODE39;
                                    break;
                                case "Code 39 Extended":
                                    curbarcodetype = BarcodeLib.TYPE.CODE39Extended;
                                    break;
                                case "Code 93":
                                    curbarcodetype = BarcodeLib.TYPE.CODE93;
                                    break;
                                case "LOGMARS":
                                    curbarcodetype = BarcodeLib.TYPE.LOGMARS;
                                    break;
                                case "MSI":
                                    curbarcodetype = BarcodeLib.TYPE.MSI_Mod10;
                                    break;
                                case "Interleaved 2 of 5":
                                    curbarcodetype = BarcodeLib.TYPE.Interleaved2of5;
                                    break;
                                case "Standard 2 of 5":
                                    curbarcodetype = BarcodeLib.TYPE.Standard2of5;
                                    break;
                                case "Code 128":
                                    curbarcodetype = BarcodeLib.TYPE.CODE128;
                                    break;
                                case "Code 128-A":
                                    curbarcodetype = BarcodeLib.TYPE.CODE128A;
                                    break;
                                case "Code 128-B":
                                    curbarcodetype = BarcodeLib.TYPE.CODE128B;
                                    break;
                                case "Code 128-C":
                                    curbarcodetype = BarcodeLib.TYPE.CODE128C;
                                    break;
                                case "Telepen":
                                    curbarcodetype = BarcodeLib.TYPE.TELEPEN;
                                    break;
                                case "FIM":
                                    curbarcodetype = BarcodeLib.TYPE.FIM;
                                    break;
                                default:
                                    // An unknown name shows the prompt and skips encoding for this
                                    // control only; the loop continues with the next control.
                                    MessageBox.Show("Please specify the encoding type.");
                                    break;
                            }
                            if (curbarcodetype != BarcodeLib.TYPE.UNSPECIFIED)
                            {
                                // Label inclusion again follows the shared checkbox.
                                b.IncludeLabel = TestApp.test.chkGenerateLabel.Checked;
                                // Same case-insensitive rotation parse; an invalid name ends the
                                // method with ArgumentException, so later canvases and the rulers
                                // are not handled.
                                b.RotateFlipType = (System.Drawing.RotateFlipType)Enum.Parse(typeof(System.Drawing.RotateFlipType), UserControl22.barrotate, true);
                                switch (UserControl22.barlblloc.ToString().Trim().ToUpper())
                                {
                                    case "BOTTOMLEFT":
                                        {
                                            b.LabelPosition = BarcodeLib.LabelPositions.BOTTOMLEFT;
                                            break;
                                        }
                                    case "BOTTOMRIGHT":
                                        {
                                            b.LabelPosition = BarcodeLib.LabelPositions.BOTTOMRIGHT;
                                            break;
                                        }
                                    case "TOPCENTER":
                                        {
                                            b.LabelPosition = BarcodeLib.LabelPositions.TOPCENTER;
                                            break;
                                        }
                                    case "TOPLEFT":
                                        {
                                            b.LabelPosition = BarcodeLib.LabelPositions.TOPLEFT;
                                            break;
                                        }
                                    case "TOPRIGHT":
                                        {
                                            b.LabelPosition = BarcodeLib.LabelPositions.TOPRIGHT;
                                            break;
                                        }
                                    default:
                                        {
                                            b.LabelPosition = BarcodeLib.LabelPositions.BOTTOMCENTER;
                                            break;
                                        }
                                }
                                // When barchk is set, transparency is keyed on the top-left pixel,
                                // as on the first canvas.
                                if (UserControl22.barchk == true)
                                {
                                    // Requires a first row in bardata; the "Data Set Value" cell
                                    // is trimmed before encoding.
                                    Bitmap backimg1 = (Bitmap)b.Encode(curbarcodetype, (System.Convert.ToString(UserControl22.bardata.Rows[0]["Data Set Value"])).Trim(), UserControl22.color1, UserControl22.color2, w1, w2);
                                    backimg1.MakeTransparent(backimg1.GetPixel(0, 0));
                                    UserControl22.BackgroundImage = backimg1;
                                }
                                else
                                {
                                    UserControl22.BackgroundImage = b.Encode(curbarcodetype, (System.Convert.ToString(UserControl22.bardata.Rows[0]["Data Set Value"])).Trim(), UserControl22.color1, UserControl22.color2, w1, w2);
                                }
                            }
                            sr.Dispose();
                        }
                        UserControl22.Width = UserControl22.Width;
                        UserControl22.Height = UserControl22.Height;
                        // img is kept in step with the background image.
                        UserControl22.img = UserControl22.BackgroundImage;
                        UserControl22.Invalidate();
                        UserControl22.Show();
                        g.Dispose();
                    }
                }
            }
            // Third canvas refresh, following the same rules.
            foreach (JalsaDex.Controls.UserControl2 UserControl23 in Child3.child3.Controls)
            {
                if (UserControl23.Name != "UserControl2")
                {
                    if (UserControl23.Name == "TextLabel" && UserControl23.barsource == "DataSet")
                    {
                        string val13 = "";
                        Graphics g13 = UserControl23.CreateGraphics();
                        // The file is looked up relative to the application's startup folder, not
                        // the current directory.
                        string filepath = System.Windows.Forms.Application.StartupPath + "\\dataset\\" + UserControl23.bardataset;
                        if (File.Exists(filepath))
                        {
                            StreamReader sr = new StreamReader(filepath);
                           val13 = sr.ReadLine();
                            UserControl23.text = val13;

                            float width1 = g13.MeasureString(UserControl23.text, UserControl23.tfont).Width;
                            float hight1 = g13.MeasureString(UserControl23.text, UserControl23.tfont).Height;
                            // Example: text measuring 40.6 by 13.8 gives a 42 by 16 control.
                            UserControl23.Size = new Size(Convert.ToInt32(width1) + 1, Convert.ToInt32(hight1) + 2);

                           
                            sr.Dispose();
                        }
                        UserControl23.Invalidate();
                        UserControl23.Show();
                        g13.Dispose();
                    }
                    // Dataset-bound barcodes on the third canvas.
                    if (UserControl23.Name == "barcode" && UserControl23.barsource == "DataSet")
                    {
                        BarcodeLib.Barcode b = new BarcodeLib.Barcode();
                        Graphics g = UserControl23.CreateGraphics();
                        string filepath1 = System.Windows.Forms.Application.StartupPath + "\\dataset\\" + UserControl23.bardataset;
                        if (File.Exists(filepath1))
                        {
                            StreamReader sr = new StreamReader(filepath1);
                            sr.ReadLine();
                            double printerdpi = 3.779527559055118;
                            // At this scale, a size of 10 by 10 maps to 38 by 38 pixels.
                            int w1 = Convert.ToInt32(UserControl23.barsize.Width * printerdpi);
                            int w2 = Convert.ToInt32(UserControl23.barsize.Height * printerdpi);
                            b.Alignment = BarcodeLib.AlignmentPositions.CENTER;
                            b.LabelFont = UserControl23.duptxtfont;
                            switch (UserControl23.baralign.Trim().ToLower())
                            {
                                case "left":
                                    b.Alignment = BarcodeLib.AlignmentPositions.LEFT;
                                    break;
                                case "right":
                                    b.Alignment = BarcodeLib.AlignmentPositions.RIGHT;
                                    break;
                                default:
                                    b.Alignment = BarcodeLib.AlignmentPositions.CENTER;
                                    break;
                            }
                            BarcodeLib.TYPE curbarcodetype = BarcodeLib.TYPE.UNSPECIFIED;
                            // Case-sensitive mapping from display names to BarcodeLib types.
                            switch (UserControl23.barencode.ToString().Trim())
                            {
                                case "UPC-A":
                                    curbarcodetype = BarcodeLib.TYPE.UPCA;
                                    break;
                                case "UPC-E":
                                    curbarcodetype = BarcodeLib.TYPE.UPCE;
                                    break;
                                case "UPC 2 Digit Ext.":
                                    curbarcodetype = BarcodeLib.TYPE.UPC_SUPPLEMENTAL_2DIGIT;
                                    break;
                                case "UPC 5 Digit Ext.":
                                    curbarcodetype = BarcodeLib.TYPE.UPC_SUPPLEMENTAL_5DIGIT;
                                    break;
                                case "EAN-13":
                                    curbarcodetype = BarcodeLib.TYPE.EAN13;
                                    break;
                                case "JAN-13":
                                    curbarcodetype = BarcodeLib.TYPE.JAN13;
                                    break;
                                case "EAN-8":
                                    curbarcodetype = BarcodeLib.TYPE.EAN8;
                                    break;
                                case "ITF-14":
                                    curbarcodetype = BarcodeLib.TYPE.ITF14;
                                    break;
                                case "Codabar":
                                    curbarcodetype = BarcodeLib.TYPE.Codabar;
                                    break;
                                case "PostNet":
                                    curbarcodetype = BarcodeLib.TYPE.PostNet;
                                    break;
                                case "Bookland/ISBN":
                                    curbarcodetype = BarcodeLib.TYPE.BOOKLAND;
                                    break;
                                case "Code 11":
                                    curbarcodetype = BarcodeLib.TYPE.CODE11;
                                    break;
                                case "Code 39":
                                    curbarcodetype = BarcodeLib.TYPE.CODE39;
                                    break;
                                case "Code 39 Extended":
                                    curbarcodetype = BarcodeLib.TYPE.CODE39Extended;
                                    break;
                                case "Code 93":
                                    curbarcodetype = BarcodeLib.TYPE.CODE93;
                                    break;
                                case "LOGMARS":
                                    curbarcodetype = BarcodeLib.TYPE.LOGMARS;
                                    break;
                                case "MSI":
                                    curbarcodetype = BarcodeLib.TYPE.MSI_Mod10;
                                    break;
                                case "Interleaved 2 of 5":
                                    curbarcodetype = BarcodeLib.TYPE.Interleaved2of5;
                                    break;
                                case "Standard 2 of 5":
                                    curbarcodetype = BarcodeLib.TYPE.Standard2of5;
                                    break;
                                case "Code 128":
                                    curbarcodetype = BarcodeLib.TYPE.CODE128;
                                    break;
                                case "Code 128-A":
                                    curbarcodetype = BarcodeLib.TYPE.CODE128A;
                                    break;
                                case "Code 128-B":
                                    curbarcodetype = BarcodeLib.TYPE.CODE128B;
                                    break;
                                case "Code 128-C":
                                    curbarcodetype = BarcodeLib.TYPE.CODE128C;
                                    break;
                                case "Telepen":
                                    curbarcodetype = BarcodeLib.TYPE.TELEPEN;
                                    break;
                                case "FIM":
                                    curbarcodetype = BarcodeLib.TYPE.FIM;
                                    break;
                                default:
                                    // Prompt for an unrecognised name; this control's image is
                                    // left unchanged.
                                    MessageBox.Show("Please specify the encoding type.");
                                    break;
                            }
                            if (curbarcodetype != BarcodeLib.TYPE.UNSPECIFIED)
                            {
                                b.IncludeLabel = TestApp.test.chkGenerateLabel.Checked;
                                // Rotation names such as "RotateNoneFlipNone" parse in any letter
                                // case.
                                b.RotateFlipType = (System.Drawing.RotateFlipType)Enum.Parse(typeof(System.Drawing.RotateFlipType), UserControl23.barrotate, true);
                                switch (UserControl23.barlblloc.ToString().Trim().ToUpper())
                                {
                                    case "BOTTOMLEFT":
                                        {
                                            b.LabelPosition = BarcodeLib.LabelPositions.BOTTOMLEFT;
                                            break;
                                        }
                                    case "BOTTOMRIGHT":
                                        {
                                            b.LabelPosition = BarcodeLib.LabelPositions.BOTTOMRIGHT;
                                            break;
                                        }
                                    case "TOPCENTER":
                                        {
                                            b.LabelPosition = BarcodeLib.LabelPositions.TOPCENTER;
                                            break;
                                        }
                                    case "TOPLEFT":
                                        {
                                            b.LabelPosition = BarcodeLib.LabelPositions.TOPLEFT;
                                            break;
                                        }
                                    case "TOPRIGHT":
                                        {
                                            b.LabelPosition = BarcodeLib.LabelPositions.TOPRIGHT;
                                            break;
                                        }
                                    default:
                                        {
                                            b.LabelPosition = BarcodeLib.LabelPositions.BOTTOMCENTER;
                                            break;
                                        }
                                }
                                // Optional transparency, keyed on the top-left pixel colour.
                                if (UserControl23.barchk == true)
                                {
                                    Bitmap backimg1 = (Bitmap)b.Encode(curbarcodetype, (System.Convert.ToString(UserControl23.bardata.Rows[0]["Data Set Value"])).Trim(), UserControl23.color1, UserControl23.color2, w1, w2);
                                    backimg1.MakeTransparent(backimg1.GetPixel(0, 0));
                                    UserControl23.BackgroundImage = backimg1;
                                }
                                else
                                {
                                    UserControl23.BackgroundImage = b.Encode(curbarcodetype, (System.Convert.ToString(UserControl23.bardata.Rows[0]["Data Set Value"])).Trim(), UserControl23.color1, UserControl23.color2, w1, w2);
                                }
                            }
                            sr.Dispose();
                        }
                        UserControl23.Width = UserControl23.Width;
                        UserControl23.Height = UserControl23.Height;
                        // img follows BackgroundImage.
                        UserControl23.img = UserControl23.BackgroundImage;
                        UserControl23.Invalidate();
                        UserControl23.Show();
                        g.Dispose();
                    }
                }
            }
            // Fourth canvas refresh, the last of the four passes.
            foreach (JalsaDex.Controls.UserControl2 UserControl24 in Child4.child4.Controls)
            {
                if (UserControl24.Name != "UserControl2")
                {
                    // Dataset-bound labels on the fourth canvas.
                    if (UserControl24.Name == "TextLabel" && UserControl24.barsource == "DataSet")
                    {
                        string val14 = "";
                        Graphics g14 = UserControl24.CreateGraphics();
                        string filepath = System.Windows.Forms.Application.StartupPath + "\\dataset\\" + UserControl24.bardataset;
                        if (File.Exists(filepath))
                        {
                            StreamReader sr = new StreamReader(filepath);
                            val14 = sr.ReadLine();
                            UserControl24.text = val14;

                            float width1 = g14.MeasureString(UserControl24.text, UserControl24.tfont).Width;
                            float hight1 = g14.MeasureString(UserControl24.text, UserControl24.tfont).Height;
                            // Rounded measurement plus 1 and 2 pixels, as on the other canvases.
                            UserControl24.Size = new Size(Convert.ToInt32(width1) + 1, Convert.ToInt32(hight1) + 2);


                            sr.Dispose();
                        }
                        UserControl24.Invalidate();
                        UserControl24.Show();
                        g14.Dispose();
                    }
                    // Dataset-bound barcodes on the fourth canvas.
                    if (UserControl24.Name == "barcode" && UserControl24.barsource == "DataSet")
                    {
                        BarcodeLib.Barcode b = new BarcodeLib.Barcode();
                        Graphics g = UserControl24.CreateGraphics();
                        string filepath1 = System.Windows.Forms.Application.StartupPath + "\\dataset\\" + UserControl24.bardataset;
                        if (File.Exists(filepath1))
                        {
                            StreamReader sr = new StreamReader(filepath1);
                            sr.ReadLine();
                            double printerdpi = 3.779527559055118;
                            // Pixel size from barsize: a width of 25 gives 94.49, rounded to 94.
                            int w1 = Convert.ToInt32(UserControl24.barsize.Width * printerdpi);
                            int w2 = Convert.ToInt32(UserControl24.barsize.Height * printerdpi);
                            b.Alignment = BarcodeLib.AlignmentPositions.CENTER;
                            b.LabelFont = UserControl24.duptxtfont;
                            switch (UserControl24.baralign.Trim().ToLower())
                            {
                                case "left":
                                    b.Alignment = BarcodeLib.AlignmentPositions.LEFT;
                                    break;
                                case "right":
                                    b.Alignment = BarcodeLib.AlignmentPositions.RIGHT;
                                    break;
                                default:
                                    b.Alignment = BarcodeLib.AlignmentPositions.CENTER;
                                    break;
                            }
                            BarcodeLib.TYPE curbarcodetype = BarcodeLib.TYPE.UNSPECIFIED;
                            // Exact, trimmed name match; anything not listed keeps UNSPECIFIED.
                            switch (UserControl24.barencode.ToString().Trim())
                            {
                                case "UPC-A":
                                    curbarcodetype = BarcodeLib.TYPE.UPCA;
                                    break;
                                case "UPC-E":
                                    curbarcodetype = BarcodeLib.TYPE.UPCE;
                                    break;
                                case "UPC 2 Digit Ext.":
                                    curbarcodetype = BarcodeLib.TYPE.UPC_SUPPLEMENTAL_2DIGIT;
                                    break;
                                case "UPC 5 Digit Ext.":
                                    curbarcodetype = BarcodeLib.TYPE.UPC_SUPPLEMENTAL_5DIGIT;
                                    break;
                                case "EAN-13":
                                    curbarcodetype = BarcodeLib.TYPE.EAN13;
                                    break;
                                case "JAN-13":
                                    curbarcodetype = BarcodeLib.TYPE.JAN13;
                                    break;
                                case "EAN-8":
                                    curbarcodetype = BarcodeLib.TYPE.EAN8;
                                    break;
                                case "ITF-14":
                                    curbarcodetype = BarcodeLib.TYPE.ITF14;
                                    break;
                                case "Codabar":
                                    curbarcodetype = BarcodeLib.TYPE.Codabar;
                                    break;
                                case "PostNet":
                                    curbarcodetype = BarcodeLib.TYPE.PostNet;
                                    break;
                                case "Bookland/ISBN":
                                    curbarcodetype = BarcodeLib.TYPE.BOOKLAND;
                                    break;
                                case "Code 11":
                                    curbarcodetype = BarcodeLib.TYPE.CODE11;
                                    break;
                                case "Code 39":
                                    curbarcodetype = BarcodeLib.TYPE.CODE39;
                                    break;
                                case "Code 39 Extended":
                                    curbarcodetype = BarcodeLib.TYPE.CODE39Extended;
                                    break;
                                case "Code 93":
                                    curbarcodetype = BarcodeLib.TYPE.CODE93;
                                    break;
                                case "LOGMARS":
                                    curbarcodetype = BarcodeLib.TYPE.LOGMARS;
                                    break;
                                case "MSI":
                                    curbarcodetype = BarcodeLib.TYPE.MSI_Mod10;
                                    break;
                                case "Interleaved 2 of 5":
                                    curbarcodetype = BarcodeLib.TYPE.Interleaved2of5;
                                    break;
                                case "Standard 2 of 5":
                                    curbarcodetype = BarcodeLib.TYPE.Standard2of5;
                                    break;
                                case "Code 128":
                                    curbarcodetype = BarcodeLib.TYPE.CODE128;
                                    break;
                                case "Code 128-A":
                                    curbarcodetype = BarcodeLib.TYPE.CODE128A;
                                    break;
                                case "Code 128-B":
                                    curbarcodetype = BarcodeLib.TYPE.CODE128B;
                                    break;
                                case "Code 128-C":
                                    curbarcodetype = BarcodeLib.TYPE.CODE128C;
                                    break;
                                case "Telepen":
                                    curbarcodetype = BarcodeLib.TYPE.TELEPEN;
                                    break;
                                case "FIM":
                                    curbarcodetype = BarcodeLib.TYPE.FIM;
                                    break;
                                default:
                                    MessageBox.Show("Please specify the encoding type.");
                                    break;
                            }
                            if (curbarcodetype != BarcodeLib.TYPE.UNSPECIFIED)
                            {
                                // The shared label checkbox applies here too.
                                b.IncludeLabel = TestApp.test.chkGenerateLabel.Checked;
                                b.RotateFlipType = (System.Drawing.RotateFlipType)Enum.Parse(typeof(System.Drawing.RotateFlipType), UserControl24.barrotate, true);
                                switch (UserControl24.barlblloc.ToString().Trim().ToUpper())
                                {
                                    case "BOTTOMLEFT":
                                        {
                                            b.LabelPosition = BarcodeLib.LabelPositions.BOTTOMLEFT;
                                            break;
                                        }
                                    case "BOTTOMRIGHT":
                                        {
                                            b.LabelPosition = BarcodeLib.LabelPositions.BOTTOMRIGHT;
                                            break;
                                        }
                                    case "TOPCENTER":
                                        {
                                            b.LabelPosition = BarcodeLib.LabelPositions.TOPCENTER;
                                            break;
                                        }
                                    case "TOPLEFT":
                                        {
                                            b.LabelPosition = BarcodeLib.LabelPositions.TOPLEFT;
                                            break;
                                        }
                                    case "TOPRIGHT":
                                        {
                                            b.LabelPosition = BarcodeLib.LabelPositions.TOPRIGHT;
                                            break;
                                        }
                                    default:
                                        {
                                            b.LabelPosition = BarcodeLib.LabelPositions.BOTTOMCENTER;
                                            break;
                                        }
                                }
                                // barchk again chooses between a transparent and an opaque
                                // background.
                                if (UserControl24.barchk == true)
                                {
                                    Bitmap backimg1 = (Bitmap)b.Encode(curbarcodetype, (System.Convert.ToString(UserControl24.bardata.Rows[0]["Data Set Value"])).Trim(), UserControl24.color1, UserControl24.color2, w1, w2);
                                    backimg1.MakeTransparent(backimg1.GetPixel(0, 0));
                                    UserControl24.BackgroundImage = backimg1;
                                }
                                else
                                {
                                    // The opaque encoded image is assigned directly.
                                    UserControl24.BackgroundImage = b.Encode(curbarcodetype, (System.Convert.ToString(UserControl24.bardata.Rows[0]["Data Set Value"])).Trim(), UserControl24.color1, UserControl24.color2, w1, w2);
                                }
                            }
                            sr.Dispose();
                        }
                        UserControl24.Width = UserControl24.Width;
                        UserControl24.Height = UserControl24.Height;
                        // img is synchronised with the final background image.
                        UserControl24.img = UserControl24.BackgroundImage;
                        UserControl24.Invalidate();
                        UserControl24.Show();
                        g.Dispose();
                    }
                }
            }
            // Runs only after all four canvases are refreshed; the main form's removepanel7 is
            // called before the rulers go back into panel1, which the earlier Clear calls had
            // emptied.
            MainForm.mainfrm.removepanel7();
            // The horizontal rulers are added after the canvas, so they come later in panel1's
            // control collection than the kept canvas.
            MainForm.mainfrm.panel1.Controls.Add(MainForm.mainfrm.hRuler1);
            MainForm.mainfrm.panel1.Controls.Add(MainForm.mainfrm.hRuler2);
        }
    }
}
