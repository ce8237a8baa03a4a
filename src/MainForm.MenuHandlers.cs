/*
 * Menu and toolbar handlers for the main form of a multi-side card designer. Most handlers just
 * forward to routines elsewhere in the partial class: open, save, export, print, shapes, arrange
 * and data sets. Four side canvases are reached through the singletons Child1.child to
 * Child4.child4, and handlers act on a side only when panel1.Controls.Contains shows it is the
 * hosted canvas. Copy keeps the selected control in copypastecontrol and calls CutCopyPasteDelete
 * with its second flag set, and paste later calls it with the third flag set. Dialogs are mostly
 * created, shown modally with ShowDialog, and then disposed.
 */
using JalsaDex.Controls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace JalsaDex
{
    public partial class MainForm : Form
    {
		/// <summary>
		/// Copies the selected control of the side canvas hosted in panel1. The whole method does
		/// nothing while textBox5 or textBox21 has focus. The four blocks repeat the same steps for
		/// Child1 to Child4, and each block is entered only when its canvas is in panel1.
		/// </summary>
		public void copyobject()
		{
			try
			{
				if ((textBox5.Focused == false) && (textBox21.Focused == false))
				{
					if (panel1.Controls.Contains(Child1.child))
					{
						if (Child1.child.selectcontrol != null)
						{
							// An empty wordart, one whose Wordtext is "", is not copied. It is
							// removed from the canvas, its handles are dropped, the selection and
							// controlflag are cleared and the form is disabled. The early return
							// leaves copypastecontrol and the paste items as they were.
							if (Child1.child.selectcontrol.Name == "wordart")
							{
								if (Child1.child.selectcontrol.Wordtext == "")
								{
									changeback();
									PickBox.picbox.removehandles();
									Child1.child.Controls.Remove(Child1.child.selectcontrol);
									Child1.child.selectcontrol = null;
									Child1.child.controlflag = false;
									mainfrm.disable();
									return;
								}
							}
							else if ((Child1.child.selectcontrol.Name == "TextLabel") && (Child1.child.selectcontrol.text == ""))
							{
								// An empty TextLabel, whose text is "", is removed the same way as
								// an empty wordart and is never copied.
								changeback();
								PickBox.picbox.removehandles();
								Child1.child.Controls.Remove(Child1.child.selectcontrol);
								Child1.child.selectcontrol = null;
								Child1.child.controlflag = false;
								mainfrm.disable();
								return;
							}
						}
						// When nothing is selected, selectcontrol is null, so copypastecontrol
						// becomes null while the paste items are still enabled.
						Child1.child.pastetoolStripMenuItem1.Enabled = true;
						copypastecontrol = Child1.child.selectcontrol;
						// Passing true only in the second of the three flags is the copy call.
						// PasteControl_Click passes true only in the third.
						CutCopyPasteDelete(false, true, false);
						pastecon.Enabled = true;
						PasteControl.Enabled = true;
						Child1.child.Paste.Enabled = true;
					}
					if (panel1.Controls.Contains(Child2.child2))
					{
						if (Child2.child2.selectcontrol != null)
						{
							// Same empty-wordart removal as for the first side, here applied to
							// Child2.child2.
							if (Child2.child2.selectcontrol.Name == "wordart")
							{
								if (Child2.child2.selectcontrol.Wordtext == "")
								{
									changeback();
									PickBox.picbox.removehandles();
									Child2.child2.Controls.Remove(Child2.child2.selectcontrol);
									Child2.child2.selectcontrol = null;
									Child2.child2.controlflag = false;
									mainfrm.disable();
									return;
								}
							}
							else if ((Child2.child2.selectcontrol.Name == "TextLabel") && (Child2.child2.selectcontrol.text == ""))
							{
								changeback();
								PickBox.picbox.removehandles();
								Child2.child2.Controls.Remove(Child2.child2.selectcontrol);
								Child2.child2.selectcontrol = null;
								Child2.child2.controlflag = false;
								mainfrm.disable();
								return;
							}
						}
						Child1.child.pastetoolStripMenuItem1.Enabled = true;
						copypastecontrol = Child2.child2.selectcontrol;
						CutCopyPasteDelete(false, true, false);
						pastecon.Enabled = true;
						PasteControl.Enabled = true;
						Child1.child.Paste.Enabled = true;
					}
					if (panel1.Controls.Contains(Child3.child3))
					{
						if (Child3.child3.selectcontrol != null)
						{
							// Same empty-wordart removal, applied to Child3.child3.
							if (Child3.child3.selectcontrol.Name == "wordart")
							{
								if (Child3.child3.selectcontrol.Wordtext == "")
								{
									changeback();
									PickBox.picbox.removehandles();
									Child3.child3.Controls.Remove(Child3.child3.selectcontrol);
									Child3.child3.selectcontrol = null;
									Child3.child3.controlflag = false;
									mainfrm.disable();
									return;
								}
							}
							else if ((Child3.child3.selectcontrol.Name == "TextLabel") && (Child3.child3.selectcontrol.text == ""))
							{
								changeback();
								PickBox.picbox.removehandles();
								Child3.child3.Controls.Remove(Child3.child3.selectcontrol);
								Child3.child3.selectcontrol = null;
								Child3.child3.controlflag = false;
								mainfrm.disable();
								return;
							}
						}
						Child1.child.pastetoolStripMenuItem1.Enabled = true;
						copypastecontrol = Child3.child3.selectcontrol;
						CutCopyPasteDelete(false, true, false);
						pastecon.Enabled = true;
						PasteControl.Enabled = true;
						Child1.child.Paste.Enabled = true;
					}
					if (panel1.Controls.Contains(Child4.child4))
					{
						if (Child4.child4.selectcontrol != null)
						{
							// Same empty-wordart removal, applied to Child4.child4.
							if (Child4.child4.selectcontrol.Name == "wordart")
							{
								if (Child4.child4.selectcontrol.Wordtext == "")
								{
									changeback();
									PickBox.picbox.removehandles();
									Child4.child4.Controls.Remove(Child4.child4.selectcontrol);
									Child4.child4.selectcontrol = null;
									Child4.child4.controlflag = false;
									mainfrm.disable();
									return;
								}
							}
							else if ((Child4.child4.selectcontrol.Name == "TextLabel") && (Child4.child4.selectcontrol.text == ""))
							{
								changeback();
								PickBox.picbox.removehandles();
								Child4.child4.Controls.Remove(Child4.child4.selectcontrol);
								Child4.child4.selectcontrol = null;
								Child4.child4.controlflag = false;
								mainfrm.disable();
								return;
							}
						}
						Child1.child.pastetoolStripMenuItem1.Enabled = true;
						copypastecontrol = Child4.child4.selectcontrol;
						CutCopyPasteDelete(false, true, false);
						pastecon.Enabled = true;
						PasteControl.Enabled = true;
						Child1.child.Paste.Enabled = true;
					}
				}
			}
			catch (Exception exception)
			{
				// Any exception in the copy path is swallowed after being shown as an information
				// message, with a period appended to its text.
				MessageBox.Show(this, exception.Message+ ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		/// <summary>
		/// Opens the data set creation dialog modally and hands it the current card orientation
		/// first. The dialog is disposed once it closes.
		/// </summary>
		public void createdatset()
		{
			CreatDataSet creatDataSet = new CreatDataSet();
			creatDataSet.Mycard_orentation = Get_MyCard_Orientation();
			creatDataSet.ShowDialog();
			creatDataSet.Dispose();
			creatDataSet = null;
		}		

		/// <summary>
		/// Because &amp;&amp; short-circuits, closedoc always runs first. The Front button is
		/// clicked only when closedoc returns true and that button is enabled.
		/// </summary>
		private void newToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if ((closedoc() && toolStripButton_Front.Enabled))
			{
				toolStripButton_Front.PerformClick();
			}
		}

		private void openToolStripMenuItem_Click(object sender, EventArgs e)
		{
			openformfile();
		}

		/// <summary>
		/// Saves in place when savefile2 holds a path and falls back to save-as when it is "".
		/// Before serializing, it selects tZoom index 2 and clicks ActualSize; Save_Click skips
		/// that zoom step. Any exception here is reported as a lack of disk space, whatever its
		/// real cause.
		/// </summary>
		private void saveDesignLogAsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (savefile2 != "")
			{
				try
				{
					tZoom.SelectedIndex = 2;
					ActualSize.PerformClick();
					SerializeDatacontrols(savefile2);
				}
				catch (Exception)
				{
					MessageBox.Show(this, "There is not enough space in the Destination Drive", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			else
			{
				saveformfile();
			}
		}

		private void saveDesignlogAsToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			saveformfile();
		}

		private void saveAsImageToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Export_IMAGE_Or_PDF();
		}
		
		/// <summary>
		/// Normalize_Panel runs before the export dialog opens and Denormalize_Panel runs after it
		/// closes, so the dialog works on the normalized panel. There is no try/finally, so if the
		/// dialog throws, Denormalize_Panel is not reached.
		/// </summary>
		public void Export_IMAGE_Or_PDF()
		{
			Normalize_Panel();
			
			ExportCard exportCard = new ExportCard();
			// The orientation and the four side values are set before ShowDialog, because the
			// dialog reads them while it is open.
			exportCard.Mycard_orentation = Get_MyCard_Orientation();
			exportCard.MySide1 = C1;
			exportCard.MySide2 = C2;
			exportCard.MySide3 = C3;
			exportCard.MySide4 = C4;
			exportCard.ShowDialog();
			exportCard.Dispose();
			exportCard = null;
			
			Denormalize_Panel();
		}

		private void saveAsPdfToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Export_IMAGE_Or_PDF();
		}

		private void printToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			printfile();
		}

		private void closeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Closing asks for confirmation first, then to save a changed design. Only Yes closes the main form.
			DialogResult dialogResult = MessageBox.Show(this, "   Do you want to Exit?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			// The && short-circuit means CloseDocument is asked only after the user answers Yes. A
			// No answer leaves the document untouched.
			if (dialogResult == DialogResult.Yes && CloseDocument())
			{
				Close();
			}
		}

		private void undo_Click(object sender, EventArgs e)
		{
			undodocument();
		}

		private void Redo_Click(object sender, EventArgs e)
		{
			redocontrol();
		}

		private void CutControl_Click(object sender, EventArgs e)
		{
			cutobject();
		}

		private void CopyControl_Click(object sender, EventArgs e)
		{
			copyobject();
		}

		private void PasteControl_Click(object sender, EventArgs e)
		{
			try
			{
				// The paste call, the third flag of CutCopyPasteDelete. It relies on
				// copypastecontrol having been set by an earlier copy. Errors are shown as a
				// message instead of escaping the handler.
				CutCopyPasteDelete(false, false, true);
			}
			catch (Exception exception)
			{
				MessageBox.Show(this, exception.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		private void DeleteControl_Click(object sender, EventArgs e)
		{
			delete();
		}

		/// <summary>
		/// Switches editing to the background of the hosted side. If that side has a dskimg, its
		/// stored gamma, brightness, contrast and hue are loaded into the four track bars before
		/// changebackeffect redraws its dummyimage. Otherwise panel9 is disabled and the five
		/// preview picture boxes are cleared.
		/// </summary>
		private void SelectBackground_Click(object sender, EventArgs e)
		{
			changeback();
			resize();
			if (panel1.Controls.Contains(Child1.child))
			{
				if (Child1.child.dskimg != null)
				{
					// The track bars are set before changebackeffect runs, so the effect is drawn
					// with this side's values. The handler has no try block, so a stored value
					// outside a track bar's Minimum..Maximum throws ArgumentOutOfRangeException
					// out of it.
					mainfrm.trackBarGamma.Value = Child1.child.gamma;
					mainfrm.trackBar2.Value = Child1.child.brightness;
					mainfrm.trackBar3.Value = Child1.child.contrast;
					mainfrm.trackBar4.Value = Child1.child.hue;
					mainfrm.changebackeffect(Child1.child.dummyimage);
				}
				else
				{
					mainfrm.panel9.Enabled = false;
					mainfrm.pictureBox33.BackgroundImage = null;
					mainfrm.pictureBox34.BackgroundImage = null;
					mainfrm.pictureBox35.BackgroundImage = null;
					mainfrm.pictureBox36.BackgroundImage = null;
					mainfrm.pictureBox5.BackgroundImage = null;
				}
			}
			// The same loading or clearing of the background controls, here for the second side.
			if (panel1.Controls.Contains(Child2.child2))
			{
				if (Child2.child2.dskimg != null)
				{
					mainfrm.trackBarGamma.Value = Child2.child2.gamma;
					mainfrm.trackBar2.Value = Child2.child2.brightness;
					mainfrm.trackBar3.Value = Child2.child2.contrast;
					mainfrm.trackBar4.Value = Child2.child2.hue;
					mainfrm.changebackeffect(Child2.child2.dummyimage);
				}
				else
				{
					mainfrm.panel9.Enabled = false;
					mainfrm.pictureBox33.BackgroundImage = null;
					mainfrm.pictureBox34.BackgroundImage = null;
					mainfrm.pictureBox35.BackgroundImage = null;
					mainfrm.pictureBox36.BackgroundImage = null;
					mainfrm.pictureBox5.BackgroundImage = null;
				}
			}
			if (panel1.Controls.Contains(Child3.child3))
			{
				if (Child3.child3.dskimg != null)
				{
					mainfrm.trackBarGamma.Value = Child3.child3.gamma;
					mainfrm.trackBar2.Value = Child3.child3.brightness;
					mainfrm.trackBar3.Value = Child3.child3.contrast;
					mainfrm.trackBar4.Value = Child3.child3.hue;
					mainfrm.changebackeffect(Child3.child3.dummyimage);
				}
				else
				{
					mainfrm.panel9.Enabled = false;
					mainfrm.pictureBox33.BackgroundImage = null;
					mainfrm.pictureBox34.BackgroundImage = null;
					mainfrm.pictureBox35.BackgroundImage = null;
					mainfrm.pictureBox36.BackgroundImage = null;
					mainfrm.pictureBox5.BackgroundImage = null;
				}
			}
			if (panel1.Controls.Contains(Child4.child4))
			{
				if (Child4.child4.dskimg != null)
				{
					mainfrm.trackBarGamma.Value = Child4.child4.gamma;
					mainfrm.trackBar2.Value = Child4.child4.brightness;
					mainfrm.trackBar3.Value = Child4.child4.contrast;
					mainfrm.trackBar4.Value = Child4.child4.hue;
					mainfrm.changebackeffect(Child4.child4.dummyimage);
				}
				else
				{
					mainfrm.panel9.Enabled = false;
					mainfrm.pictureBox33.BackgroundImage = null;
					mainfrm.pictureBox34.BackgroundImage = null;
					mainfrm.pictureBox35.BackgroundImage = null;
					mainfrm.pictureBox36.BackgroundImage = null;
					mainfrm.pictureBox5.BackgroundImage = null;
				}
			}
			// Refresh repaints the form once, after all four side checks, so the updated controls
			// are drawn together.
			mainfrm.Refresh();
		}

		private void propertiestoolStripMenuItem2_Click(object sender, EventArgs e)
		{
			toolStripButton14_Click(sender, e);
		}

		/// <summary>
		/// Shape changes are keyed by the menu item's visible Text, so renaming the item changes
		/// what changeshape receives.
		/// </summary>
		private void rectangleToolStripMenuItem2_Click(object sender, EventArgs e)
		{
			changeshape(rectangleToolStripMenuItem2.Text);
		}

		private void roundedRectangleToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			changeshape(roundedRectangleToolStripMenuItem1.Text);
		}

		private void ellipseToolStripMenuItem2_Click(object sender, EventArgs e)
		{
			changeshape(ellipseToolStripMenuItem2.Text);
		}

		/// <summary>
		/// The disk entries also resize the selection with Change_Size, to 120 by 120 for the
		/// standard disk here and 80 by 80 for the minimum disk below.
		/// </summary>
		private void standardSizeDiskToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			changeshape(standardSizeDiskToolStripMenuItem1.Text);
			Change_Size(120, 120);
		}

		private void minSizeDiskToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			changeshape(minSizeDiskToolStripMenuItem1.Text);
			Change_Size(80, 80);
		}
		
		#region "View"
		/// <summary>
		/// Copies the hosted side's grid colour and grid size into the shared GridProperty.grid
		/// dialog, then shows it modally. That shared instance is not disposed, so it can be shown
		/// again. NumericUpDown.Value throws if the size cast to decimal falls outside the
		/// control's Minimum..Maximum.
		/// </summary>
		private void changeGridColorToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (panel1.Controls.Contains(Child1.child))
			{
				GridProperty.grid.textBox1.BackColor = Child1.child.gridcolor;
				GridProperty.grid.numericUpDown1.Value = (decimal)Child1.child.gridsize;
			}
			if (panel1.Controls.Contains(Child2.child2))
			{
				GridProperty.grid.textBox1.BackColor = Child2.child2.gridcolor;
				GridProperty.grid.numericUpDown1.Value = (decimal)Child2.child2.gridsize;
			}
			if (panel1.Controls.Contains(Child3.child3))
			{
				GridProperty.grid.textBox1.BackColor = Child3.child3.gridcolor;
				GridProperty.grid.numericUpDown1.Value = (decimal)Child3.child3.gridsize;
			}
			if (panel1.Controls.Contains(Child4.child4))
			{
				GridProperty.grid.textBox1.BackColor = Child4.child4.gridcolor;
				GridProperty.grid.numericUpDown1.Value = (decimal)Child4.child4.gridsize;
			}
			GridProperty.grid.ShowDialog();
		}

		/// <summary>
		/// The four view entries reuse the side-switching toolbar handlers 64 to 67 for front,
		/// inside left, inside right and back.
		/// </summary>
		private void frontToolStripMenuItem_Click(object sender, EventArgs e)
		{
			toolStripButton64_Click(sender, e);
		}

		private void insideLeftToolStripMenuItem_Click(object sender, EventArgs e)
		{
			toolStripButton65_Click(sender, e);
		}

		private void insideRightToolStripMenuItem_Click(object sender, EventArgs e)
		{
			toolStripButton66_Click(sender, e);
		}

		private void backToolStripMenuItem_Click(object sender, EventArgs e)
		{
			toolStripButton67_Click(sender, e);
		}

		private void gridToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Passes the menu item's caption to gridvw, which works from that text.
			gridvw(gridToolStripMenuItem.Text);
		}
		#endregion

		#region addShape
		/// <summary>
		/// Each add-shape entry passes its own Text to toolshape, so the caption selects what is
		/// drawn. Keep the captions in step with the strings toolshape expects.
		/// </summary>
		private void rectangleToolStripMenuItem3_Click(object sender, EventArgs e)
		{
			toolshape(rectangleToolStripMenuItem3.Text);
		}

		private void ellipseToolStripMenuItem3_Click(object sender, EventArgs e)
		{
			toolshape(ellipseToolStripMenuItem3.Text);
		}

		private void starToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			toolshape(starToolStripMenuItem1.Text);
		}

		private void arcToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			toolshape(arcToolStripMenuItem1.Text);
		}

		private void traingleToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			toolshape(traingleToolStripMenuItem1.Text);
		}

		private void roundedRectangleToolStripMenuItem2_Click(object sender, EventArgs e)
		{
			toolshape(roundedRectangleToolStripMenuItem2.Text);
		}

		private void pieToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			toolshape(pieToolStripMenuItem1.Text);
		}

		private void customPolygonToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			toolshape(customPolygonToolStripMenuItem1.Text);
		}

		private void diamondToolStripMenuItem_Click(object sender, EventArgs e)
		{
			toolshape(diamondToolStripMenuItem.Text);
		}

		private void PenciltoolStripMenuItem2_Click(object sender, EventArgs e)
		{
			toolshape(PenciltoolStripMenuItem2.Text);
		}

		private void textToolStripMenuItem_Click(object sender, EventArgs e)
		{
			toolshape(textToolStripMenuItem.Text);
		}

		/// <summary>
		/// Opens the image library after restoring tZoom.Text from tempcurrentzoom and clearing
		/// Child1.child.clipbackflag. status is set to true and handed over with retflag, and
		/// panel7 is placed at 12,120 with a size of 429 by 387. Unlike toolStripButton3_Click,
		/// this does not turn on AutoScroll or dispose the dialog.
		/// </summary>
		private void libraryImageToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				tZoom.Text = tempcurrentzoom;
				status = true;
				libraryimages libraryimage = new libraryimages();
				Child1.child.clipbackflag = false;
				libraryimage.retflag(status);
				libraryimage.label4.Visible = false;
				libraryimage.panel2.Visible = true;
				libraryimage.panel7.Size = new Size(429, 387);
				libraryimage.panel7.Location = new Point(12, 120);
				libraryimage.ShowDialog();
			}
			catch (Exception exception)
			{
				MessageBox.Show(this, exception.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		private void addImageToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Adds an image by calling selectbackimage, separately from the library dialog above.
			selectbackimage();
		}

		private void wordArtToolStripMenuItem_Click(object sender, EventArgs e)
		{
			toolshape(wordArtToolStripMenuItem.Text);
		}

		private void barcodeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			toolshape(barcodeToolStripMenuItem.Text);
		}
		#endregion
		
		#region Arrange
		/// <summary>
		/// The arrange entries forward straight to the lock, z-order and alignment routines, which
		/// work on the current selection.
		/// </summary>
		private void lockToolStripMenuItem_Click(object sender, EventArgs e)
		{
			lockcont();
		}

		private void unlockToolStripMenuItem_Click(object sender, EventArgs e)
		{
			unlockcontrols();
		}

		private void bringToFrontToolStripMenuItem_Click(object sender, EventArgs e)
		{
			bringfront();
		}

		private void sendToBackToolStripMenuItem_Click(object sender, EventArgs e)
		{
			sendback();
		}

		private void leftToolStripMenuItem_Click(object sender, EventArgs e)
		{
			alignleft();
		}

		private void rightToolStripMenuItem_Click(object sender, EventArgs e)
		{
			alignright();
		}

		private void hcenterToolStripMenuItem_Click(object sender, EventArgs e)
		{
			alignhcenter();
		}

		private void vcenterToolStripMenuItem_Click(object sender, EventArgs e)
		{
			alignvcenter();
		}

		private void topToolStripMenuItem_Click(object sender, EventArgs e)
		{
			aligntop();
		}

		private void bottomToolStripMenuItem_Click(object sender, EventArgs e)
		{
			alignbottom();
		}
		#endregion
		
		private void toolStripMenuItem4_Click(object sender, EventArgs e)
		{
			// The data set menu entry shares createdatset, so it passes the same orientation as
			// any other caller.
			createdatset();
		}
		
		private void toolStripMenuItem5_Click(object sender, EventArgs e)
		{
			// Managing data sets reuses the Managedataset_Click handler, passing along this
			// click's sender and arguments.
			Managedataset_Click(sender, e);
		}

		private void sendMailToolStripMenuItem_Click(object sender, EventArgs e)
		{
			sendmail();
		}

		private void helpToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			// The help and about dialogs are modal and are disposed as soon as they close.
			Help help = new Help();
			help.ShowDialog();
			help.Dispose();
			help = null;
		}

		private void aboutUsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			AboutUs aboutUs = new AboutUs();
			aboutUs.ShowDialog();
			aboutUs.Dispose();
			aboutUs = null;
		}

		private void toolStripButton1_Click(object sender, EventArgs e)
		{
			// Calls closedoc and ignores its boolean result; newToolStripMenuItem_Click uses that
			// result to decide whether to continue.
			closedoc();
		}

		private void Open_Click(object sender, EventArgs e)
		{
			// The Open button is disabled before openformfile runs and is not re-enabled in this
			// handler.
			Open.Enabled = false;
			openformfile();
			
			//To allow to display percent symbol after reopen design log
			if (!tZoom.Text.Contains("%"))
			{
				// The percent sign is appended only when it is missing, so calling this twice
				// never produces "%%".
				tZoom.Text = tZoom.Text + "%";
			}
		}

		/// <summary>
		/// Clears controlflag on all four sides and removes the pick box before close(), so no side
		/// keeps a selection state through closing.
		/// </summary>
		private void toolStripButton6_Click(object sender, EventArgs e)
		{
			Child1.child.controlflag = false;
			Child2.child2.controlflag = false;
			Child3.child3.controlflag = false;
			Child4.child4.controlflag = false;
			PickBox.picbox.Remove();
			close();
		}

		private void Save_Click(object sender, EventArgs e)
		{
			// Plain save. It serializes to savefile2 without the zoom reset that
			// saveDesignLogAsToolStripMenuItem_Click does, and it reports any failure as a lack of
			// disk space.
			if (savefile2 != "")
			{
				try
				{
					SerializeDatacontrols(savefile2);
				}
				catch (Exception)
				{
					MessageBox.Show(this, "There is not enough space in the Destination Drive", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			else
			{
				saveformfile();
			}
		}

		private void SaveAs_Click(object sender, EventArgs e)
		{
			saveformfile();
		}

		private void Export_Click(object sender, EventArgs e)
		{
			Export_IMAGE_Or_PDF();
		}

		/// <summary>
		/// The properties button goes straight to properties(). The properties menu entry reaches
		/// the same area through toolStripButton14_Click.
		/// </summary>
		private void toolStripButton11_Click(object sender, EventArgs e)
		{
			properties();
		}

		private void Print_Click(object sender, EventArgs e)
		{
			printfile();
		}

		/// <summary>
		/// Has the same body as SelectBackground_Click, so a change to one needs a matching change
		/// to the other.
		/// </summary>
		private void toolStripButton2_Click(object sender, EventArgs e)
		{
			changeback();
			resize();
			if (panel1.Controls.Contains(Child1.child))
			{
				if (Child1.child.dskimg != null)
				{
					// The same order applies here: the track bars are set first, and
					// changebackeffect then redraws with those values.
					mainfrm.trackBarGamma.Value = Child1.child.gamma;
					mainfrm.trackBar2.Value = Child1.child.brightness;
					mainfrm.trackBar3.Value = Child1.child.contrast;
					mainfrm.trackBar4.Value = Child1.child.hue;
					mainfrm.changebackeffect(Child1.child.dummyimage);
				}
				else
				{
					mainfrm.panel9.Enabled = false;
					mainfrm.pictureBox33.BackgroundImage = null;
					mainfrm.pictureBox34.BackgroundImage = null;
					mainfrm.pictureBox35.BackgroundImage = null;
					mainfrm.pictureBox36.BackgroundImage = null;
					mainfrm.pictureBox5.BackgroundImage = null;
				}
			}
			if (panel1.Controls.Contains(Child2.child2))
			{
				if (Child2.child2.dskimg != null)
				{
					mainfrm.trackBarGamma.Value = Child2.child2.gamma;
					mainfrm.trackBar2.Value = Child2.child2.brightness;
					mainfrm.trackBar3.Value = Child2.child2.contrast;
					mainfrm.trackBar4.Value = Child2.child2.hue;
					mainfrm.changebackeffect(Child2.child2.dummyimage);
				}
				else
				{
					mainfrm.panel9.Enabled = false;
					mainfrm.pictureBox33.BackgroundImage = null;
					mainfrm.pictureBox34.BackgroundImage = null;
					mainfrm.pictureBox35.BackgroundImage = null;
					mainfrm.pictureBox36.BackgroundImage = null;
					mainfrm.pictureBox5.BackgroundImage = null;
				}
			}
			if (panel1.Controls.Contains(Child3.child3))
			{
				if (Child3.child3.dskimg != null)
				{
					mainfrm.trackBarGamma.Value = Child3.child3.gamma;
					mainfrm.trackBar2.Value = Child3.child3.brightness;
					mainfrm.trackBar3.Value = Child3.child3.contrast;
					mainfrm.trackBar4.Value = Child3.child3.hue;
					mainfrm.changebackeffect(Child3.child3.dummyimage);
				}
				else
				{
					mainfrm.panel9.Enabled = false;
					mainfrm.pictureBox33.BackgroundImage = null;
					mainfrm.pictureBox34.BackgroundImage = null;
					mainfrm.pictureBox35.BackgroundImage = null;
					mainfrm.pictureBox36.BackgroundImage = null;
					mainfrm.pictureBox5.BackgroundImage = null;
				}
			}
			if (panel1.Controls.Contains(Child4.child4))
			{
				if (Child4.child4.dskimg != null)
				{
					mainfrm.trackBarGamma.Value = Child4.child4.gamma;
					mainfrm.trackBar2.Value = Child4.child4.brightness;
					mainfrm.trackBar3.Value = Child4.child4.contrast;
					mainfrm.trackBar4.Value = Child4.child4.hue;
					mainfrm.changebackeffect(Child4.child4.dummyimage);
				}
				else
				{
					mainfrm.panel9.Enabled = false;
					mainfrm.pictureBox33.BackgroundImage = null;
					mainfrm.pictureBox34.BackgroundImage = null;
					mainfrm.pictureBox35.BackgroundImage = null;
					mainfrm.pictureBox36.BackgroundImage = null;
					mainfrm.pictureBox5.BackgroundImage = null;
				}
			}
			mainfrm.Refresh();
		}

		/// <summary>
		/// Same library dialog setup as libraryImageToolStripMenuItem_Click, but panel7 also gets
		/// AutoScroll and the dialog is disposed once it closes. The layout values are set after
		/// construction and before ShowDialog, so the dialog opens with them.
		/// </summary>
		private void toolStripButton3_Click(object sender, EventArgs e)
		{
			try
			{
				tZoom.Text = tempcurrentzoom;
				status = true;
				libraryimages libraryimage = new libraryimages();
				Child1.child.clipbackflag = false;
				libraryimage.retflag(status);
				libraryimage.panel2.Visible = true;
				libraryimage.label4.Visible = false;
				libraryimage.panel7.Size = new Size(429, 387);
				libraryimage.panel7.Location = new Point(12, 120);
				libraryimage.panel7.AutoScroll = true;
				libraryimage.ShowDialog();
				libraryimage.Dispose();
				libraryimage = null;
			}
			catch (Exception exception)
			{
				MessageBox.Show(this, exception.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		private void messagetoolStripButton4_Click(object sender, EventArgs e)
		{
			// Restores the zoom text before opening the message template dialog. Its three flags
			// are set in the object initializer, so they are in place before ShowDialog.
			tZoom.Text = tempcurrentzoom;
			new messagetemplate()
			{
				textfturestatus = false,
				rettempstatus = false,
				msgflag = true
			}.ShowDialog();
		}

		/// <summary>
		/// These shape entries call UpDate_RHS after changeshape, so the right-hand panel shows the
		/// new shape. Their disk entries do not call Change_Size, unlike the ones at
		/// standardSizeDiskToolStripMenuItem1_Click and minSizeDiskToolStripMenuItem1_Click.
		/// </summary>
		private void rectangleToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			changeshape(rectangleToolStripMenuItem1.Text);
			UpDate_RHS();
		}

		private void roundedRectangleToolStripMenuItem_Click(object sender, EventArgs e)
		{
			changeshape(roundedRectangleToolStripMenuItem.Text);
			UpDate_RHS();
		}

		private void ellipseToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			changeshape(ellipseToolStripMenuItem1.Text);
			UpDate_RHS();
		}

		private void standardSizeDiskToolStripMenuItem_Click(object sender, EventArgs e)
		{
			changeshape(standardSizeDiskToolStripMenuItem.Text);
			UpDate_RHS();
		}

		private void minSizeDiskToolStripMenuItem_Click(object sender, EventArgs e)
		{
			changeshape(minSizeDiskToolStripMenuItem.Text);
			UpDate_RHS();
		}
    }
}
