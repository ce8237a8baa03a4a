/*
 * Removes the selected control from whichever of four child canvases (Child1 to Child4) is hosted
 * in panel1. The control's full property set is snapshotted into that canvas's own store through
 * Add1. Then the selection handles are cleared, the control is removed, disposed and unselected,
 * undo is turned on and redo off, and the repaint is requested. Paste menu items are first synced
 * to whether mainfrm.copypastecontrol holds a copied control, and any exception is reported in a
 * message box. resizepaste rescales a UserControl2's size, font, position and shared shadow values
 * by the ratio newwidth / sheetwidth.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Drawing;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using PdfSharp;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

using JalsaDex.Controls;
namespace JalsaDex
{
    public partial class MainForm : System.Windows.Forms.Form
    {    
        /// <summary>
        /// Deletes the current selection on the active canvas. There are no parameters or return
        /// value; all inputs are the shared static instances Child1.child, Child2.child2,
        /// Child3.child3, Child4.child4, PickBox.picbox and mainfrm. A canvas with no selection is
        /// skipped silently, while a selected control whose enable flag is false only produces an
        /// information message.
        /// </summary>
        public void delete()
        {
            
            // Everything, including the paste-state sync and changeback, runs inside this try, so
            // an exception anywhere skips the remaining steps and changeback, and only shows its
            // message.
            try
            {
                // Paste stays available only while a copied control exists. The four paste entries
                // (two on Child1.child, two on mainfrm) are switched together so the menus and
                // toolbar never disagree. This runs even when nothing ends up being deleted.
                if (mainfrm.copypastecontrol != null)
                {
                    Child1.child.Paste.Enabled = true;
                    mainfrm.pastecon.Enabled = true;
                    mainfrm.PasteControl.Enabled = true;

                    Child1.child.pastetoolStripMenuItem1.Enabled = true;
                }
                else
                {
                    Child1.child.Paste.Enabled = false;
                    Child1.child.pastetoolStripMenuItem1.Enabled = false;
                    mainfrm.pastecon.Enabled = false;
                    mainfrm.PasteControl.Enabled = false;

                }
                // Focus moves to the host panel before any child control is removed, so keyboard
                // focus is not left on the control that is about to be disposed.
                panel1.Focus();
                panel1.Select();
                // Each canvas is tested in its own if rather than an else-if chain, so every
                // canvas currently inside panel1 that has a selection is processed in this one
                // call.
                if (panel1.Controls.Contains(Child1.child) == true)
                {
                    // A null selection means there is nothing to delete on this canvas; it falls
                    // through without a message.
                    if (Child1.child.selectcontrol != null)
                    {
                        // The enable flag acts as the lock: true allows the delete, false leads to
                        // the "unlock" message and leaves the control untouched.
                        if (Child1.child.selectcontrol.enable == true)
                        {
                            // The snapshot must be built before Dispose, because it reads every
                            // property (images, fonts, colors, bar and line settings, TabIndex and
                            // more) from the live control. Child1 writes to temp, and the other
                            // canvases use temp1, temp2 and temp3, so each canvas keeps its own
                            // store. The positional order of arguments must match the
                            // Classinputstore constructor exactly.
                            Child1.child.temp.Add1(new Classinputstore(Child1.child.selectcontrol.BackgroundImage, Child1.child.selectcontrol.Name, Child1.child.selectcontrol.BackColor, Child1.child.selectcontrol.Wordtext, Child1.child.selectcontrol.Width, Child1.child.selectcontrol.Height, Child1.child.selectcontrol.Location, Child1.child.selectcontrol.Font, Child1.child.selectcontrol._wingfonttext, Child1.child.selectcontrol._wingfontname, Child1.child.selectcontrol.Color, Child1.child.selectcontrol.Borderwidth, Child1.child.selectcontrol.Dashstyle, Child1.child.selectcontrol.color1, Child1.child.selectcontrol.color2, Child1.child.selectcontrol.transparency, Child1.child.selectcontrol.rotate, Child1.child.selectcontrol.hatchstyle, Child1.child.selectcontrol.Hatch, Child1.child.selectcontrol.gradientrotate, Child1.child.selectcontrol.forcolor1, Child1.child.selectcontrol.forcolor2, Child1.child.selectcontrol.backcolor1, Child1.child.selectcontrol.backcolor2, Child1.child.selectcontrol.forangle, Child1.child.selectcontrol.backangle, Child1.child.selectcontrol.RotationAngle1, Child1.child.selectcontrol.Text1, Child1.child.selectcontrol.textfont, Child1.child.selectcontrol.Bordercolor1, Child1.child.selectcontrol.Borderwidth1, Child1.child.selectcontrol.Borderstyle1, 4, Child1.child.selectcontrol.Forcolorstyle, Child1.child.selectcontrol.Backcolorstyle, Child1.child.selectcontrol.Bordercheck, Child1.child.selectcontrol.Control, Child1.child.selectcontrol.imgpath, Child1.child.selectcontrol.image, Child1.child.selectcontrol.ID, Child1.child.selectcontrol.Brightness, Child1.child.selectcontrol.Gamma, Child1.child.selectcontrol.Contrast, Child1.child.selectcontrol.Hue,
                                    Child1.child.selectcontrol.gray, Child1.child.selectcontrol.invert, Child1.child.selectcontrol.flipvertical, Child1.child.selectcontrol.fliphorizontal, Child1.child.selectcontrol.Picturebordercheck,
                                Child1.child.selectcontrol.baralign, Child1.child.selectcontrol.barlblloc,
                                Child1.child.selectcontrol.barsource, Child1.child.selectcontrol.bardataset,
                                Child1.child.selectcontrol.barencode, Child1.child.selectcontrol.barrotate,
                                Child1.child.selectcontrol.enable, Child1.child.selectcontrol.startcap,
                                Child1.child.selectcontrol.endcap, Child1.child.selectcontrol.linedirection,
                                Child1.child.selectcontrol.linepoint1, Child1.child.selectcontrol.linepoint2,
                                Child1.child.selectcontrol.linecolor,
                                Child1.child.selectcontrol.bardata, Child1.child.selectcontrol.barcount, Child1.child.selectcontrol.shadowcheck,Child1.child.selectcontrol.shdwangle1, Child1.child.selectcontrol.shdwangle2, Child1.child.selectcontrol.shdwcolr,Child1.child.selectcontrol.TextOrientation,Child1.child.selectcontrol.toolbordercheck,Child1.child.selectcontrol.stringalign,Child1.child.selectcontrol.txtautochk,Child1.child.selectcontrol.arcstartangle,Child1.child.selectcontrol.arcsweepangle,Child1.child.selectcontrol.toolbordercheck,Child1.child.selectcontrol.stringalign,Child1.child.selectcontrol.txtautochk, Child1.child.selectcontrol.txtshrink, Child1.child.selectcontrol.dupshdw1, Child1.child.selectcontrol.dupshdw2,Child1.child.selectcontrol.barchk,Child1.child.selectcontrol.pencilshape,Child1.child.selectcontrol.duptxtfont, Child1.child.selectcontrol.barsize, Child1.child.selectcontrol.identification, Child1.child.selectcontrol.TabIndex

                                ));

                            // Handles are cleared while the control is still attached, so no
                            // handle remains pointing at a control that is then removed.
                            PickBox.picbox.removehandles();
                            // Detaching from the canvas's Controls collection comes before
                            // Dispose, so the canvas no longer lists a disposed child.
                            Child1.child.Controls.Remove(Child1.child.selectcontrol);

                            // Disposing releases the control's window handle and resources; after
                            // this point its properties must not be read, which is why the
                            // snapshot was taken earlier.
                            Child1.child.selectcontrol.Dispose();

                            // Clearing the reference means a later delete, or any other code
                            // checking selectcontrol, sees "no selection" instead of a disposed
                            // control.
                            Child1.child.selectcontrol = null;
                            // A delete has just been recorded, so both undo entries (un and undo)
                            // are enabled.
                            un.Enabled = true;
                            undo.Enabled = true;
                            // Any new action makes earlier redo steps stale, so both redo entries
                            // (Redo and re) are disabled.
                            Redo.Enabled = false;
                            re.Enabled = false;
                            // In this branch disable() runs after the undo and redo toggles and
                            // after the removal; in the other three branches it runs right after
                            // the snapshot, before the handles are removed.
                            disable();
                            // controlflag is reset on all four canvases, not just this one, so
                            // none of them is left in a pending control state after the delete.
                            Child1.child.controlflag = false;
                            Child2.child2.controlflag = false;
                            Child3.child3.controlflag = false;
                            Child4.child4.controlflag = false;

                            // Invalidate requests a repaint so the area where the removed control
                            // was drawn is redrawn.
                            Child1.child.Invalidate();
                        }
                        else
                        {
                            // A locked control is neither snapshotted nor removed. The dialog is
                            // owned by the main form and titled with Application.ProductName.
                            MessageBox.Show(this,
                                       "Please unlock control to Delete.", Application.ProductName,
                                       MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
                // Same sequence as the Child1 branch, applied to Child2.child2 and its temp1
                // store.
                if (panel1.Controls.Contains(Child2.child2) == true)
                {
                    if (Child2.child2.selectcontrol != null)
                    {
                        if (Child2.child2.selectcontrol.enable == true)
                        {
                            // Snapshot into temp1, the Child2 store. The argument list is
                            // identical in order to the Child1 call, so constructor changes must
                            // be mirrored in all four calls.
                            Child2.child2.temp1.Add1(new Classinputstore(Child2.child2.selectcontrol.BackgroundImage, Child2.child2.selectcontrol.Name, Child2.child2.selectcontrol.BackColor, Child2.child2.selectcontrol.Wordtext, Child2.child2.selectcontrol.Width, Child2.child2.selectcontrol.Height, Child2.child2.selectcontrol.Location, Child2.child2.selectcontrol.Font, Child2.child2.selectcontrol._wingfonttext, Child2.child2.selectcontrol._wingfontname, Child2.child2.selectcontrol.Color, Child2.child2.selectcontrol.Borderwidth, Child2.child2.selectcontrol.Dashstyle, Child2.child2.selectcontrol.color1, Child2.child2.selectcontrol.color2, Child2.child2.selectcontrol.transparency, Child2.child2.selectcontrol.rotate, Child2.child2.selectcontrol.hatchstyle, Child2.child2.selectcontrol.Hatch, Child2.child2.selectcontrol.gradientrotate, Child2.child2.selectcontrol.forcolor1, Child2.child2.selectcontrol.forcolor2, Child2.child2.selectcontrol.backcolor1, Child2.child2.selectcontrol.backcolor2, Child2.child2.selectcontrol.forangle, Child2.child2.selectcontrol.backangle, Child2.child2.selectcontrol.RotationAngle1, Child2.child2.selectcontrol.Text1, Child2.child2.selectcontrol.textfont, Child2.child2.selectcontrol.Bordercolor1, Child2.child2.selectcontrol.Borderwidth1, Child2.child2.selectcontrol.Borderstyle1, 4, Child2.child2.selectcontrol.Forcolorstyle, Child2.child2.selectcontrol.Backcolorstyle, Child2.child2.selectcontrol.Bordercheck, Child2.child2.selectcontrol.Control, Child2.child2.selectcontrol.imgpath, Child2.child2.selectcontrol.image, Child2.child2.selectcontrol.ID, Child2.child2.selectcontrol.Brightness, Child2.child2.selectcontrol.Gamma, Child2.child2.selectcontrol.Contrast, Child2.child2.selectcontrol.Hue,
                                    Child2.child2.selectcontrol.gray, Child2.child2.selectcontrol.invert, Child2.child2.selectcontrol.flipvertical, Child2.child2.selectcontrol.fliphorizontal, Child2.child2.selectcontrol.Picturebordercheck,
                                Child2.child2.selectcontrol.baralign, Child2.child2.selectcontrol.barlblloc,
                                Child2.child2.selectcontrol.barsource, Child2.child2.selectcontrol.bardataset,
                                Child2.child2.selectcontrol.barencode, Child2.child2.selectcontrol.barrotate,
                                Child2.child2.selectcontrol.enable, Child2.child2.selectcontrol.startcap,
                                Child2.child2.selectcontrol.endcap, Child2.child2.selectcontrol.linedirection,
                                Child2.child2.selectcontrol.linepoint1, Child2.child2.selectcontrol.linepoint2,
                                Child2.child2.selectcontrol.linecolor,
                                Child2.child2.selectcontrol.bardata, Child2.child2.selectcontrol.barcount, Child2.child2.selectcontrol.shadowcheck, Child2.child2.selectcontrol.shdwangle1, Child2.child2.selectcontrol.shdwangle2, Child2.child2.selectcontrol.shdwcolr,Child2.child2.selectcontrol.TextOrientation,Child2.child2.selectcontrol.toolbordercheck,Child2.child2.selectcontrol.stringalign,Child2.child2.selectcontrol.txtautochk,Child2.child2.selectcontrol.arcstartangle,Child2.child2.selectcontrol.arcsweepangle, Child2.child2.selectcontrol.toolbordercheck, Child2.child2.selectcontrol.stringalign, Child2.child2.selectcontrol.txtautochk, Child2.child2.selectcontrol.txtshrink, Child2.child2.selectcontrol.dupshdw1, Child2.child2.selectcontrol.dupshdw2,Child2.child2.selectcontrol.barchk,Child2.child2.selectcontrol.pencilshape,Child2.child2.selectcontrol.duptxtfont, Child2.child2.selectcontrol.barsize, Child2.child2.selectcontrol.identification, Child2.child2.selectcontrol.TabIndex

                                ));
                            // disable() is called here before the handles and control are removed,
                            // unlike the Child1 branch.
                            disable();
                        
                            PickBox.picbox.removehandles();
                            Child2.child2.Controls.Remove(Child2.child2.selectcontrol);
                          
                            Child2.child2.selectcontrol.Dispose();
                          
                            Child2.child2.selectcontrol = null;
                            un.Enabled = true;
                            undo.Enabled = true;
                            Redo.Enabled = false;
                            re.Enabled = false;
                            Child1.child.controlflag = false;
                            Child2.child2.controlflag = false;
                            Child3.child3.controlflag = false;
                            Child4.child4.controlflag = false;

                            Child2.child2.Invalidate();
                        }
                        else
                        {
                            MessageBox.Show(this,
                                       "Please unlock control to Delete.", Application.ProductName,
                                       MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
                // Same sequence again for Child3.child3, with its snapshot going to temp2.
                if (panel1.Controls.Contains(Child3.child3) == true)
                {
                    if (Child3.child3.selectcontrol != null)
                    {
                        if (Child3.child3.selectcontrol.enable == true)
                        {
                            // Snapshot into temp2 for Child3. It is taken while the control is
                            // still alive, before Remove and Dispose below.
                            Child3.child3.temp2.Add1(new Classinputstore(Child3.child3.selectcontrol.BackgroundImage, Child3.child3.selectcontrol.Name, Child3.child3.selectcontrol.BackColor, Child3.child3.selectcontrol.Wordtext, Child3.child3.selectcontrol.Width, Child3.child3.selectcontrol.Height, Child3.child3.selectcontrol.Location, Child3.child3.selectcontrol.Font, Child3.child3.selectcontrol._wingfonttext, Child3.child3.selectcontrol._wingfontname, Child3.child3.selectcontrol.Color, Child3.child3.selectcontrol.Borderwidth, Child3.child3.selectcontrol.Dashstyle, Child3.child3.selectcontrol.color1, Child3.child3.selectcontrol.color2, Child3.child3.selectcontrol.transparency, Child3.child3.selectcontrol.rotate, Child3.child3.selectcontrol.hatchstyle, Child3.child3.selectcontrol.Hatch, Child3.child3.selectcontrol.gradientrotate, Child3.child3.selectcontrol.forcolor1, Child3.child3.selectcontrol.forcolor2, Child3.child3.selectcontrol.backcolor1, Child3.child3.selectcontrol.backcolor2, Child3.child3.selectcontrol.forangle, Child3.child3.selectcontrol.backangle, Child3.child3.selectcontrol.RotationAngle1, Child3.child3.selectcontrol.Text1, Child3.child3.selectcontrol.textfont, Child3.child3.selectcontrol.Bordercolor1, Child3.child3.selectcontrol.Borderwidth1, Child3.child3.selectcontrol.Borderstyle1, 4, Child3.child3.selectcontrol.Forcolorstyle, Child3.child3.selectcontrol.Backcolorstyle, Child3.child3.selectcontrol.Bordercheck, Child3.child3.selectcontrol.Control, Child3.child3.selectcontrol.imgpath, Child3.child3.selectcontrol.image, Child3.child3.selectcontrol.ID, Child3.child3.selectcontrol.Brightness, Child3.child3.selectcontrol.Gamma, Child3.child3.selectcontrol.Contrast, Child3.child3.selectcontrol.Hue,
                                    Child3.child3.selectcontrol.gray, Child3.child3.selectcontrol.invert, Child3.child3.selectcontrol.flipvertical, Child3.child3.selectcontrol.fliphorizontal, Child3.child3.selectcontrol.Picturebordercheck,
                                Child3.child3.selectcontrol.baralign, Child3.child3.selectcontrol.barlblloc,
                                Child3.child3.selectcontrol.barsource, Child3.child3.selectcontrol.bardataset,
                                Child3.child3.selectcontrol.barencode, Child3.child3.selectcontrol.barrotate,
                                Child3.child3.selectcontrol.enable, Child3.child3.selectcontrol.startcap,
                                Child3.child3.selectcontrol.endcap, Child3.child3.selectcontrol.linedirection,
                                Child3.child3.selectcontrol.linepoint1, Child3.child3.selectcontrol.linepoint2,
                                Child3.child3.selectcontrol.linecolor,
                                Child3.child3.selectcontrol.bardata, Child3.child3.selectcontrol.barcount, Child3.child3.selectcontrol.shadowcheck, Child3.child3.selectcontrol.shdwangle1, Child3.child3.selectcontrol.shdwangle2, Child3.child3.selectcontrol.shdwcolr,Child3.child3.selectcontrol.TextOrientation,Child3.child3.selectcontrol.toolbordercheck,Child3.child3.selectcontrol.stringalign,Child3.child3.selectcontrol.txtautochk,Child3.child3.selectcontrol.arcstartangle,Child3.child3.selectcontrol.arcsweepangle,Child3.child3.selectcontrol.toolbordercheck,Child3.child3.selectcontrol.stringalign,Child3.child3.selectcontrol.txtautochk,Child3.child3.selectcontrol.txtshrink,Child3.child3.selectcontrol.dupshdw1,Child3.child3.selectcontrol.dupshdw2,Child3.child3.selectcontrol.barchk,Child3.child3.selectcontrol.pencilshape, Child3.child3.selectcontrol.duptxtfont, Child3.child3.selectcontrol.barsize, Child3.child3.selectcontrol.identification, Child3.child3.selectcontrol.TabIndex

                                ));
                            // disable() runs before removal, as in the Child2 branch.
                            disable();

                            PickBox.picbox.removehandles();
                            Child3.child3.Controls.Remove(Child3.child3.selectcontrol);

                            Child3.child3.selectcontrol.Dispose();

                            Child3.child3.selectcontrol = null;
                            un.Enabled = true;
                            undo.Enabled = true;
                            Redo.Enabled = false;
                            re.Enabled = false;
                            Child1.child.controlflag = false;
                            Child2.child2.controlflag = false;
                            Child3.child3.controlflag = false;
                            Child4.child4.controlflag = false;
                            // Repaints Child3 after removal; controlflag has already been cleared
                            // on all four canvases just above.
                            Child3.child3.Invalidate();
                        }
                        else
                        {
                            MessageBox.Show(this,
                                       "Please unlock control to Delete.", Application.ProductName,
                                       MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
                // Same sequence for Child4.child4, with its snapshot going to temp3.
                if (panel1.Controls.Contains(Child4.child4) == true)
                {
                    if (Child4.child4.selectcontrol != null)
                    {
                        if (Child4.child4.selectcontrol.enable == true)
                        {
                            // Snapshot into temp3 for Child4, keeping the argument order shared
                            // with the other three calls.
                            Child4.child4.temp3.Add1(new Classinputstore(Child4.child4.selectcontrol.BackgroundImage, Child4.child4.selectcontrol.Name, Child4.child4.selectcontrol.BackColor, Child4.child4.selectcontrol.Wordtext, Child4.child4.selectcontrol.Width, Child4.child4.selectcontrol.Height, Child4.child4.selectcontrol.Location, Child4.child4.selectcontrol.Font, Child4.child4.selectcontrol._wingfonttext, Child4.child4.selectcontrol._wingfontname, Child4.child4.selectcontrol.Color, Child4.child4.selectcontrol.Borderwidth, Child4.child4.selectcontrol.Dashstyle, Child4.child4.selectcontrol.color1, Child4.child4.selectcontrol.color2, Child4.child4.selectcontrol.transparency, Child4.child4.selectcontrol.rotate, Child4.child4.selectcontrol.hatchstyle, Child4.child4.selectcontrol.Hatch, Child4.child4.selectcontrol.gradientrotate, Child4.child4.selectcontrol.forcolor1, Child4.child4.selectcontrol.forcolor2, Child4.child4.selectcontrol.backcolor1, Child4.child4.selectcontrol.backcolor2, Child4.child4.selectcontrol.forangle, Child4.child4.selectcontrol.backangle, Child4.child4.selectcontrol.RotationAngle1, Child4.child4.selectcontrol.Text1, Child4.child4.selectcontrol.textfont, Child4.child4.selectcontrol.Bordercolor1, Child4.child4.selectcontrol.Borderwidth1, Child4.child4.selectcontrol.Borderstyle1, 4, Child4.child4.selectcontrol.Forcolorstyle, Child4.child4.selectcontrol.Backcolorstyle, Child4.child4.selectcontrol.Bordercheck, Child4.child4.selectcontrol.Control, Child4.child4.selectcontrol.imgpath, Child4.child4.selectcontrol.image, Child4.child4.selectcontrol.ID, Child4.child4.selectcontrol.Brightness, Child4.child4.selectcontrol.Gamma, Child4.child4.selectcontrol.Contrast, Child4.child4.selectcontrol.Hue,
                                    Child4.child4.selectcontrol.gray, Child4.child4.selectcontrol.invert, Child4.child4.selectcontrol.flipvertical, Child4.child4.selectcontrol.fliphorizontal, Child4.child4.selectcontrol.Picturebordercheck,
                                Child4.child4.selectcontrol.baralign, Child4.child4.selectcontrol.barlblloc,
                                Child4.child4.selectcontrol.barsource, Child4.child4.selectcontrol.bardataset,
                                Child4.child4.selectcontrol.barencode, Child4.child4.selectcontrol.barrotate,
                                Child4.child4.selectcontrol.enable, Child4.child4.selectcontrol.startcap,
                                Child4.child4.selectcontrol.endcap, Child4.child4.selectcontrol.linedirection,
                                Child4.child4.selectcontrol.linepoint1, Child4.child4.selectcontrol.linepoint2,
                                Child4.child4.selectcontrol.linecolor,
                                Child4.child4.selectcontrol.bardata, Child4.child4.selectcontrol.barcount, Child4.child4.selectcontrol.shadowcheck, Child4.child4.selectcontrol.shdwangle1, Child4.child4.selectcontrol.shdwangle2, Child4.child4.selectcontrol.shdwcolr,Child4.child4.selectcontrol.TextOrientation,Child4.child4.selectcontrol.toolbordercheck,Child4.child4.selectcontrol.stringalign,Child4.child4.selectcontrol.txtautochk,Child4.child4.selectcontrol.arcstartangle,Child4.child4.selectcontrol.arcsweepangle,Child4.child4.selectcontrol.toolbordercheck,Child4.child4.selectcontrol.stringalign,Child4.child4.selectcontrol.txtautochk,Child4.child4.selectcontrol.txtshrink,Child4.child4.selectcontrol.dupshdw1,Child4.child4.selectcontrol.dupshdw2,Child4.child4.selectcontrol.barchk,Child4.child4.selectcontrol.pencilshape,Child4.child4.selectcontrol.duptxtfont, Child4.child4.selectcontrol.barsize, Child4.child4.selectcontrol.identification, Child4.child4.selectcontrol.TabIndex

                                ));
                            disable();

                            PickBox.picbox.removehandles();
                            Child4.child4.Controls.Remove(Child4.child4.selectcontrol);

                            Child4.child4.selectcontrol.Dispose();

                            Child4.child4.selectcontrol = null;
                            un.Enabled = true;
                            undo.Enabled = true;
                            Redo.Enabled = false;
                            re.Enabled = false;
                            Child1.child.controlflag = false;
                            Child2.child2.controlflag = false;
                            Child3.child3.controlflag = false;
                            Child4.child4.controlflag = false;
                            // Repaints Child4 once its control has been removed and disposed.
                            Child4.child4.Invalidate();
                        }
                        else
                        {
                            MessageBox.Show(this,
                                       "Please unlock control to Delete.", Application.ProductName,
                                       MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }

                // changeback() runs once after all four canvas checks, whether or not anything was
                // deleted, but it is skipped if an earlier step threw.
                changeback();
            }
            

            
            catch (Exception ex)
            {
                // Any exception in the delete path is shown as its message followed by a period.
                // It is not rethrown, so the caller continues normally.
                MessageBox.Show(this, ex.Message + ".", Application.ProductName,
                                       MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
          
        }

/// <summary>
/// Scales a control by the factor newwidth / sheetwidth; for example newwidth 600 and sheetwidth
/// 800 gives 0.75. The control is modified in place and nothing is returned. Integer products are
/// divided by the double sheetwidth, and Convert.ToInt32 rounds halves to the nearest even number.
/// If sheetwidth is 0, the division gives infinity or NaN and Convert.ToInt32 throws
/// OverflowException, which is not caught here.
/// </summary>
public void resizepaste(double sheetwidth ,int newwidth, UserControl2 newcontrol)
{

    // A control whose Name is exactly "UserControl2" keeps its size and font, and only its
    // location is scaled below.
    if (newcontrol.Name != "UserControl2")
    {
        // Width and height are each multiplied, then divided. For example, 200 by 50 at 600/800
        // gives 120000/800 = 150 and 30000/800 = 37.5. The 37.5 rounds to even, giving 38, so the
        // new size is 150 by 38.
        newcontrol.Size = new Size((Convert.ToInt32((newcontrol.Size.Width * newwidth) / sheetwidth)), (Convert.ToInt32((newcontrol.Size.Height * newwidth) / sheetwidth)));


        // The scaled font size is rounded to a whole number first. If that rounds to 0 or below,
        // the font is replaced with a 3-point font instead. For example, 0.8 pt at 400/800 gives
        // 0.4, which rounds to 0, so 3F is used.
        if (Convert.ToInt32((newcontrol.tfont.Size * newwidth) / sheetwidth) <= 0)
        {
           // The font family and style are kept; only the size is forced to 3 points, because the
           // Font constructor requires a size greater than zero.
           newcontrol.tfont = new System.Drawing.Font(newcontrol.tfont.FontFamily, 3F, newcontrol.tfont.Style);
        }
        else
        {
             // Otherwise the rounded scaled size is used, so fractional point sizes are lost. For
             // example, 10 pt at 600/800 gives 7.5, which rounds to even as 8 pt.
             newcontrol.tfont = new System.Drawing.Font(newcontrol.tfont.FontFamily, (Convert.ToInt32((newcontrol.tfont.Size * newwidth) / sheetwidth)), newcontrol.tfont.Style);
        
        }
            
    }

    // The location is always scaled, including for controls named "UserControl2". For example, X
    // 100 and Y 30 at 600/800 give 75 and 22.5, which round to 75 and 22.
    newcontrol.Location = new Point(Convert.ToInt32((newcontrol.Location.X * newwidth) / sheetwidth), Convert.ToInt32((newcontrol.Location.Y * newwidth) / sheetwidth));
   
    // Extra scaling applies only to controls named "Wingdingsfont".
    if (newcontrol.Name == "Wingdingsfont")
    {

        if (newcontrol.shadowcheck == true)
        {
            // sangle1 and sangle2 live on the shared Wingdingsfont.wingshape instance rather than
            // on newcontrol, and they are scaled only when newcontrol.shadowcheck is true. Each
            // call multiplies the current values again, so repeated calls compound. For example, 8
            // at 600/800 becomes 6, and a second call makes it 4.5, which rounds to 4.
            Wingdingsfont.wingshape.sangle1 = Convert.ToInt32(Wingdingsfont.wingshape.sangle1 * newwidth / sheetwidth);
            Wingdingsfont.wingshape.sangle2 = Convert.ToInt32(Wingdingsfont.wingshape.sangle2 * newwidth / sheetwidth);
        }
        
    }


}

}

}
