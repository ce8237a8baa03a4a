/*
 * Lets the form's side panel edit the picture effects and line properties of elements on the open
 * card page, and swaps that panel to match the selected element. Each handler checks which of the
 * four page controls, Child1 to Child4, is currently inside panel1, and applies the change to that
 * page. Line edits write to the page's selected control, record it through insertintolist and
 * repaint the page. The flag effectchngeflag must be false while linefunction loads values into
 * the panel, so the change handlers do not write those values straight back. Startup in
 * MainForm_Shown either opens a file passed on the command line or resets the new-card dialogs.
 */
using JalsaDex.Controls;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;

namespace JalsaDex
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// The gamma slider and the three sliders below share one handler body that reruns
		/// picturetrack. Any exception is shown as a message box, with a period added, instead of
		/// escaping the slider event.
		/// </summary>
		private void trackBarGamma_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				this.picturetrack();
			}
			catch (Exception ex)
			{
				MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		private void trackBar2_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				this.picturetrack();
			}
			catch (Exception ex)
			{
				MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		private void trackBar3_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				this.picturetrack();
			}
			catch (Exception ex)
			{
				MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		private void trackBar4_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				this.picturetrack();
			}
			catch (Exception ex)
			{
				MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		/// <summary>
		/// Applies the previewed image and the four slider values to whichever page is shown. The
		/// preview in pictureBox5 becomes both the form's backimg and the page's dskimg. The page
		/// is then invalidated so it repaints with the new gamma, brightness, contrast and hue.
		/// Each of the four checks is independent, so backimg ends up holding the preview from the
		/// last page found in panel1.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			if (this.panel1.Controls.Contains(Child1.child))
			{
				this.backimg = this.pictureBox5.BackgroundImage;
				Child1.child.dskimg = this.pictureBox5.BackgroundImage;
				Child1.child.gamma = Convert.ToInt32(this.trackBarGamma.Value);
				Child1.child.brightness = Convert.ToInt32(this.trackBar2.Value);
				Child1.child.contrast = Convert.ToInt32(this.trackBar3.Value);
				Child1.child.hue = Convert.ToInt32(this.trackBar4.Value);
				Child1.child.Invalidate();
			}
			if (this.panel1.Controls.Contains(Child2.child2))
			{
				this.backimg = this.pictureBox5.BackgroundImage;
				Child2.child2.dskimg = this.pictureBox5.BackgroundImage;
				Child2.child2.gamma = Convert.ToInt32(this.trackBarGamma.Value);
				Child2.child2.brightness = Convert.ToInt32(this.trackBar2.Value);
				Child2.child2.contrast = Convert.ToInt32(this.trackBar3.Value);
				Child2.child2.hue = Convert.ToInt32(this.trackBar4.Value);
				Child2.child2.Invalidate();
			}
			if (this.panel1.Controls.Contains(Child3.child3))
			{
				this.backimg = this.pictureBox5.BackgroundImage;
				Child3.child3.dskimg = this.pictureBox5.BackgroundImage;
				Child3.child3.gamma = Convert.ToInt32(this.trackBarGamma.Value);
				Child3.child3.brightness = Convert.ToInt32(this.trackBar2.Value);
				Child3.child3.contrast = Convert.ToInt32(this.trackBar3.Value);
				Child3.child3.hue = Convert.ToInt32(this.trackBar4.Value);
				Child3.child3.Invalidate();
			}
			if (this.panel1.Controls.Contains(Child4.child4))
			{
				this.backimg = this.pictureBox5.BackgroundImage;
				Child4.child4.dskimg = this.pictureBox5.BackgroundImage;
				Child4.child4.gamma = Convert.ToInt32(this.trackBarGamma.Value);
				Child4.child4.brightness = Convert.ToInt32(this.trackBar2.Value);
				Child4.child4.contrast = Convert.ToInt32(this.trackBar3.Value);
				Child4.child4.hue = Convert.ToInt32(this.trackBar4.Value);
				Child4.child4.Invalidate();
			}
		}

		/// <summary>
		/// Resets the sliders to their defaults: gamma 20, brightness 0, contrast 20, hue 0.
		/// Setting a TrackBar Value to a different number raises ValueChanged, so each of these
		/// lines can run picturetrack on its own.
		/// </summary>
		private void button39_Click(object sender, EventArgs e)
		{
			this.trackBarGamma.Value = 20;
			this.trackBar2.Value = 0;
			this.trackBar3.Value = 20;
			this.trackBar4.Value = 0;
			// The preview is rebuilt from the page's dummyimage through SET_IMAGE_DIMENSION, not
			// from the current preview, so earlier effects are dropped.
			if (this.panel1.Controls.Contains(Child1.child))
			{
				this.pictureBox5.BackgroundImage = MyGetSet.SET_IMAGE_DIMENSION(Child1.child.dummyimage);
			}
			if (this.panel1.Controls.Contains(Child2.child2))
			{
				this.pictureBox5.BackgroundImage = MyGetSet.SET_IMAGE_DIMENSION(Child2.child2.dummyimage);
			}
			if (this.panel1.Controls.Contains(Child3.child3))
			{
				this.pictureBox5.BackgroundImage = MyGetSet.SET_IMAGE_DIMENSION(Child3.child3.dummyimage);
			}
			if (this.panel1.Controls.Contains(Child4.child4))
			{
				this.pictureBox5.BackgroundImage = MyGetSet.SET_IMAGE_DIMENSION(Child4.child4.dummyimage);
			}
		}

		/// <summary>
		/// Each shape icon passes a fixed name to toolshape. These strings, spaces included as in
		/// "Custom Polygon", are the keys toolshape receives, so they must not be reworded.
		/// </summary>
		private void pictureBox24_Click(object sender, EventArgs e)
		{
			string shape = "Ellipse";
			this.toolshape(shape);
		}

		private void pictureBox25_Click(object sender, EventArgs e)
		{
			string shape = "Rectangle";
			this.toolshape(shape);
		}

		private void pictureBox26_Click(object sender, EventArgs e)
		{
			string shape = "Triangle";
			this.toolshape(shape);
		}

		private void pictureBox27_Click(object sender, EventArgs e)
		{
			string shape = "Star";
			this.toolshape(shape);
		}

		private void pictureBox28_Click(object sender, EventArgs e)
		{
			string shape = "Custom Polygon";
			this.toolshape(shape);
		}

		private void pictureBox29_Click(object sender, EventArgs e)
		{
			string shape = "Pie";
			this.toolshape(shape);
		}

		private void pictureBox30_Click(object sender, EventArgs e)
		{
			string shape = "Rounded Rectangle";
			this.toolshape(shape);
		}

		private void pictureBox31_Click(object sender, EventArgs e)
		{
			string shape = "Arc";
			this.toolshape(shape);
		}

		private void pictureBox32_Click(object sender, EventArgs e)
		{
			string shape = "Diamond";
			this.toolshape(shape);
		}

		private void MainForm_Click(object sender, EventArgs e)
		{
			MainForm.mainfrm.Focus();
		}

		/// <summary>
		/// Runs once the form first appears and closes the splash screen whether or not the setup
		/// below throws. panel7 is taken out of panel12 here, and clickproperty puts it back when
		/// an element is selected.
		/// </summary>
		private void MainForm_Shown(object sender, EventArgs e)
		{
			this.panel12.Controls.Remove(this.panel7);
			// A non-empty Program.argumnt is taken as a path to open at startup. The other branch
			// starts a fresh card through the new-label dialog.
			if (Program.argumnt != "")
			{
				try
				{
					this.changeback();
					this.enableallcontrols();
					this.createbackgrounds();
					this.pastecon.Enabled = false;
					this.PasteControl.Enabled = false;
					Child1.child.tempflag = false;
					this.fontstyles1("AEZ wedding dings", "RomanticShadows", "Sewing Patterns", "wmdance");
					// Loading goes through DeserializeData2 only after the pages, backgrounds and
					// fonts have been set up by the calls above.
					this.DeserializeData2(Program.argumnt);
					this.brngfrontflag = true;
					int num = Program.argumnt.LastIndexOf('\\');
					string strA = Program.argumnt.Substring(num + 1);
					// The opened path becomes the save target. The argument is then cleared so a
					// later pass through this code does not load the file again.
					this.savefile2 = Program.argumnt;
					Program.argumnt = "";
				}
				catch (Exception)
				{
				}
			}
			else
			{
				try
				{
					if (this.panel1.Controls.Contains(Child1.child))
					{
						Child1.child.Invalidate();
					}
					if (this.panel1.Controls.Contains(Child2.child2))
					{
						Child2.child2.Invalidate();
					}
					if (this.panel1.Controls.Contains(Child3.child3))
					{
						Child3.child3.Invalidate();
					}
					if (this.panel1.Controls.Contains(Child4.child4))
					{
						Child4.child4.Invalidate();
					}
					// The fold and blank-format dialogs are shared single instances, so their
					// leftover state is reset before the new-label dialog can open them again.
					foldtype.foldtypefrm.radioButton8.Checked = true;
					foldtype.foldtypefrm.radioButton7.Checked = true;
					foldtype.foldtypefrm.groupBox1.Enabled = false;
					foreach (object obj in blankformat.blankfrm.Controls)
					{
						Control control = (Control)obj;
						if (control is GroupBox)
						{
							foreach (object obj2 in control.Controls)
							{
								Control control2 = (Control)obj2;
								if (control2 is TextBox)
								{
									((TextBox)control2).Clear();
								}
								// Every NumericUpDown found in a group box triggers the same reset
								// of numericUpDown1 to 100 and numericUpDown2 to 80, however many
								// such boxes there are.
								if (control2 is NumericUpDown)
								{
									blankformat.blankfrm.numericUpDown1.Value = new decimal(100);
									blankformat.blankfrm.numericUpDown2.Value = new decimal(80);
								}
								if (control2 is RadioButton)
								{
									((RadioButton)control2).Checked = false;
								}
								// Only panels nested inside a group box are disabled. Top-level
								// panels on the dialog are left as they are.
								if (control2 is Panel)
								{
									((Panel)control2).Enabled = false;
								}
							}
						}
						if (control is TextBox)
						{
							((TextBox)control).Clear();
						}
						if (control is RadioButton)
						{
							((RadioButton)control).Checked = false;
						}
					}
					this.createbackgrounds();
					blankformat.blankfrm.groupBox4.Enabled = false;
					newlabel.nwlblfrm.buttonvisible = true;
					newlabel.nwlblfrm.TopMost = true;
					// ShowDialog blocks until the new-label dialog closes, so the fonts are set up
					// after it returns and the splash stays open meanwhile.
					newlabel.nwlblfrm.ShowDialog();
					this.fontstyles1("AEZ wedding dings", "RomanticShadows", "Sewing Patterns", "wmdance");
				}
				catch (Exception)
				{
				}
			}
			this._splash.Close();
		}

		/// <summary>
		/// Re-centres the drawing area of the page currently in panel1 at a factor of 1.0. Errors
		/// are ignored, because this is called after every pane switch in clickproperty.
		/// </summary>
		public void resize()
		{
			try
			{
				if (this.panel1.Controls.Contains(Child1.child))
				{
					Child1.child.CenterDrawingArea(1.0);
				}
				if (this.panel1.Controls.Contains(Child2.child2))
				{
					Child2.child2.CenterDrawingArea(1.0);
				}
				if (this.panel1.Controls.Contains(Child3.child3))
				{
					Child3.child3.CenterDrawingArea(1.0);
				}
				if (this.panel1.Controls.Contains(Child4.child4))
				{
					Child4.child4.CenterDrawingArea(1.0);
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Shows the property pane that matches the selected element, chosen by the control's Name
		/// string. A locked element, where enable is false, loses its pick box and gets a message,
		/// and no pane opens. For every other element the scroll position resets to zero first, so
		/// the element's pane and the page line up from the top left.
		/// </summary>
		public void clickproperty(UserControl2 selectcontrol)
		{
			if (!selectcontrol.enable)
			{
				PickBox.picbox.Remove();
                MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			MainForm.mainfrm.panel1.HorizontalScroll.Value = 0;
			MainForm.mainfrm.panel1.VerticalScroll.Value = 0;
			// The card pane and the barcode/signature panel give way to the element's pane.
			MainForm.mainfrm.tabControl6.Visible = false;
			MainForm.mainfrm.panel25.Visible = false;
			// Line pane: tabControl2 is shown at 258 by 403, and linefunction loads the line's
			// current values into it. Adding panel7 back to panel12 undoes the removal made in
			// MainForm_Shown.
			if (selectcontrol.Name == "line")
			{
				MainForm.mainfrm.label6.Text = "Line Property";
				MainForm.mainfrm.tabControl2.Visible = true;
				MainForm.mainfrm.tabControl2.Size = new Size(258, 403);
				MainForm.mainfrm.tabControl2.Location = new Point(3, 45);
				MainForm.mainfrm.tabControl3.Visible = false;
				MainForm.mainfrm.tabControl4.Visible = false;
				MainForm.mainfrm.tabControl5.Visible = false;
				MainForm.mainfrm.linefunction(selectcontrol);
				MainForm.mainfrm.panel12.Controls.Add(MainForm.mainfrm.panel7);
				this.resize();
			}
			if (selectcontrol.Name == "UserControl_picbox")
			{
				// A picture element opens its pane only if its image file still exists at
				// _imgpath. Otherwise a message is shown and the pane is left unchanged.
				if (File.Exists(selectcontrol._imgpath))
				{
					MainForm.mainfrm.label6.Text = "Picture Property";
					MainForm.mainfrm.tabControl2.Visible = false;
					MainForm.mainfrm.tabControl3.Size = new Size(258, 444);
					MainForm.mainfrm.tabControl3.Location = new Point(3, 45);
					MainForm.mainfrm.tabControl3.Visible = true;
					MainForm.mainfrm.tabControl4.Visible = false;
					MainForm.mainfrm.tabControl5.Visible = false;
					MainForm.mainfrm.picturefunction(selectcontrol);
					MainForm.mainfrm.panel12.Controls.Add(MainForm.mainfrm.panel7);
					this.resize();
				}
				else
				{
					MessageBox.Show("Image not found", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			// tabControl2 is resized while hidden, and the text pane itself is tabControl4.
			if (selectcontrol.Name == "TextLabel")
			{
				MainForm.mainfrm.label6.Text = "Text Property";
				MainForm.mainfrm.tabControl2.Visible = false;
				MainForm.mainfrm.tabControl2.Size = new Size(258, 479);
				MainForm.mainfrm.tabControl2.Location = new Point(3, 45);
				MainForm.mainfrm.tabControl3.Visible = false;
				MainForm.mainfrm.tabControl4.Visible = true;
				MainForm.mainfrm.tabControl5.Visible = false;
				MainForm.mainfrm.textfunction(selectcontrol);
				MainForm.mainfrm.panel12.Controls.Add(MainForm.mainfrm.panel7);
				this.resize();
			}
			// The eleven shape-like names share tabControl5. Each one gets its own header text
			// below.
			if (selectcontrol.Name == "Arc" || selectcontrol.Name == "CustomPolygon" || selectcontrol.Name == "Diamond" || selectcontrol.Name == "Pieshape" || selectcontrol.Name == "RoundedRec" || selectcontrol.Name == "UserControl_star" || selectcontrol.Name == "UserControl_traingle" || selectcontrol.Name == "UserControl1" || selectcontrol.Name == "UserControlrec" || selectcontrol.Name == "Wingdingsfont" || selectcontrol.Name == "wordart")
			{
				// The shape pane opens unless the file at _imgpath is missing while imgpath is
				// non-empty and hatchstyle is "Image :". Shapes with a plain colour or hatch fill
				// never need the file.
				if (File.Exists(selectcontrol._imgpath) || selectcontrol.imgpath == "" || selectcontrol.hatchstyle != "Image :")
				{
					if (selectcontrol.Name == "UserControlrec")
					{
						MainForm.mainfrm.label6.Text = "Rectangle Property";
					}
					else if (selectcontrol.Name == "UserControl1")
					{
						MainForm.mainfrm.label6.Text = "Ellipse Property";
					}
					else if (selectcontrol.Name == "Arc")
					{
						MainForm.mainfrm.label6.Text = "Arc Property";
					}
					else if (selectcontrol.Name == "UserControl_traingle")
					{
						MainForm.mainfrm.label6.Text = "Traingle Property";
					}
					else if (selectcontrol.Name == "RoundedRec")
					{
						MainForm.mainfrm.label6.Text = "RoundedRectangle Property";
					}
					else if (selectcontrol.Name == "Wingdingsfont")
					{
						MainForm.mainfrm.label6.Text = "Style Property";
					}
					else if (selectcontrol.Name == "UserControl_star")
					{
						MainForm.mainfrm.label6.Text = "Star Property";
					}
					else if (selectcontrol.Name == "wordart")
					{
						MainForm.mainfrm.label6.Text = "WordArt Property";
					}
					else if (selectcontrol.Name == "Pieshape")
					{
						MainForm.mainfrm.label6.Text = "Pie Property";
					}
					else if (selectcontrol.Name == "Diamond")
					{
						MainForm.mainfrm.label6.Text = "Diamond Property";
					}
					else if (selectcontrol.Name == "CustomPolygon")
					{
						MainForm.mainfrm.label6.Text = "CustomPolygon Property";
					}
					MainForm.mainfrm.tabControl2.Visible = false;
					MainForm.mainfrm.tabControl2.Size = new Size(258, 466);
					MainForm.mainfrm.tabControl2.Location = new Point(3, 45);
					MainForm.mainfrm.tabControl3.Visible = false;
					MainForm.mainfrm.tabControl4.Visible = false;
					MainForm.mainfrm.tabControl5.Visible = true;
					MainForm.mainfrm.toolfunction(selectcontrol);
					// loaddataset runs after toolfunction has filled the pane for this element.
					MainForm.mainfrm.loaddataset();
					MainForm.mainfrm.panel12.Controls.Add(MainForm.mainfrm.panel7);
					this.resize();
					// Returning here skips the "Image not found" message below, which is reached
					// only when the file check fails.
					return;
				}
				MessageBox.Show("Image not found", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		/// <summary>
		/// Records a full snapshot of the element's state as a Classinputstore and adds it with
		/// Add1 to the shown page's own store: temp, temp1, temp2 or temp3. The edit handlers in
		/// this file call it after each change. The constructor takes its arguments by position, so
		/// any property added or reordered has to match the constructor's parameter order exactly.
		/// </summary>
		public void insertintolist(UserControl2 user)
		{
			if (this.panel1.Controls.Contains(Child1.child))
			{
				Child1.child.temp.Add1(new Classinputstore(user.BackgroundImage, user.Name, user.BackColor, user.Wordtext, user.Width, user.Height, user.Location, user.Font, user._wingfonttext, user._wingfontname, user.Color, user.Borderwidth, user.Dashstyle, user.color1, user.color2, user.transparency, user.rotate, user.hatchstyle, user.Hatch, user.gradientrotate, user.forcolor1, user.forcolor2, user.backcolor1, user.backcolor2, user.forangle, user.backangle, user.RotationAngle1, user.Text1, user.textfont, user.Bordercolor1, user.Borderwidth1, user.Borderstyle1, 2, user.Forcolorstyle, user.Backcolorstyle, user.Bordercheck, user.Control, user.imgpath, user.image, user.ID, user.Brightness, user.Gamma, user.Contrast, user.Hue, user.gray, user.invert, user.flipvertical, user.fliphorizontal, user.Picturebordercheck, user.baralign, user.barlblloc, user.barsource, user.bardataset, user.barencode, user.barrotate, user.enable, user.startcap, user.endcap, user.linedirection, user.linepoint1, user.linepoint2, user.linecolor, user.bardata, user.barcount, user.shadowcheck, user.shdwangle1, user.shdwangle2, user.shdwcolr, user.TextOrientation, user.toolbordercheck, user.stringalign, user.txtautochk, user.arcstartangle, user.arcsweepangle, user.toolbordercheck, user.stringalign, user.txtautochk, user.txtshrink, user.dupshdw1, user.dupshdw2, user.barchk, user.pencilshape, user.duptxtfont, user.barsize, user.identification, user.TabIndex));
			}
			if (this.panel1.Controls.Contains(Child2.child2))
			{
				Child2.child2.temp1.Add1(new Classinputstore(user.BackgroundImage, user.Name, user.BackColor, user.Wordtext, user.Width, user.Height, user.Location, user.Font, user._wingfonttext, user._wingfontname, user.Color, user.Borderwidth, user.Dashstyle, user.color1, user.color2, user.transparency, user.rotate, user.hatchstyle, user.Hatch, user.gradientrotate, user.forcolor1, user.forcolor2, user.backcolor1, user.backcolor2, user.forangle, user.backangle, user.RotationAngle1, user.Text1, user.textfont, user.Bordercolor1, user.Borderwidth1, user.Borderstyle1, 2, user.Forcolorstyle, user.Backcolorstyle, user.Bordercheck, user.Control, user.imgpath, user.image, user.ID, user.Brightness, user.Gamma, user.Contrast, user.Hue, user.gray, user.invert, user.flipvertical, user.fliphorizontal, user.Picturebordercheck, user.baralign, user.barlblloc, user.barsource, user.bardataset, user.barencode, user.barrotate, user.enable, user.startcap, user.endcap, user.linedirection, user.linepoint1, user.linepoint2, user.linecolor, user.bardata, user.barcount, user.shadowcheck, user.shdwangle1, user.shdwangle2, user.shdwcolr, user.TextOrientation, user.toolbordercheck, user.stringalign, user.txtautochk, user.arcstartangle, user.arcsweepangle, user.toolbordercheck, user.stringalign, user.txtautochk, user.txtshrink, user.dupshdw1, user.dupshdw2, user.barchk, user.pencilshape, user.duptxtfont, user.barsize, user.identification, user.TabIndex));
			}
			if (this.panel1.Controls.Contains(Child3.child3))
			{
				Child3.child3.temp2.Add1(new Classinputstore(user.BackgroundImage, user.Name, user.BackColor, user.Wordtext, user.Width, user.Height, user.Location, user.Font, user._wingfonttext, user._wingfontname, user.Color, user.Borderwidth, user.Dashstyle, user.color1, user.color2, user.transparency, user.rotate, user.hatchstyle, user.Hatch, user.gradientrotate, user.forcolor1, user.forcolor2, user.backcolor1, user.backcolor2, user.forangle, user.backangle, user.RotationAngle1, user.Text1, user.textfont, user.Bordercolor1, user.Borderwidth1, user.Borderstyle1, 2, user.Forcolorstyle, user.Backcolorstyle, user.Bordercheck, user.Control, user.imgpath, user.image, user.ID, user.Brightness, user.Gamma, user.Contrast, user.Hue, user.gray, user.invert, user.flipvertical, user.fliphorizontal, user.Picturebordercheck, user.baralign, user.barlblloc, user.barsource, user.bardataset, user.barencode, user.barrotate, user.enable, user.startcap, user.endcap, user.linedirection, user.linepoint1, user.linepoint2, user.linecolor, user.bardata, user.barcount, user.shadowcheck, user.shdwangle1, user.shdwangle2, user.shdwcolr, user.TextOrientation, user.toolbordercheck, user.stringalign, user.txtautochk, user.arcstartangle, user.arcsweepangle, user.toolbordercheck, user.stringalign, user.txtautochk, user.txtshrink, user.dupshdw1, user.dupshdw2, user.barchk, user.pencilshape, user.duptxtfont, user.barsize, user.identification, user.TabIndex));
			}
			if (this.panel1.Controls.Contains(Child4.child4))
			{
				Child4.child4.temp3.Add1(new Classinputstore(user.BackgroundImage, user.Name, user.BackColor, user.Wordtext, user.Width, user.Height, user.Location, user.Font, user._wingfonttext, user._wingfontname, user.Color, user.Borderwidth, user.Dashstyle, user.color1, user.color2, user.transparency, user.rotate, user.hatchstyle, user.Hatch, user.gradientrotate, user.forcolor1, user.forcolor2, user.backcolor1, user.backcolor2, user.forangle, user.backangle, user.RotationAngle1, user.Text1, user.textfont, user.Bordercolor1, user.Borderwidth1, user.Borderstyle1, 2, user.Forcolorstyle, user.Backcolorstyle, user.Bordercheck, user.Control, user.imgpath, user.image, user.ID, user.Brightness, user.Gamma, user.Contrast, user.Hue, user.gray, user.invert, user.flipvertical, user.fliphorizontal, user.Picturebordercheck, user.baralign, user.barlblloc, user.barsource, user.bardataset, user.barencode, user.barrotate, user.enable, user.startcap, user.endcap, user.linedirection, user.linepoint1, user.linepoint2, user.linecolor, user.bardata, user.barcount, user.shadowcheck, user.shdwangle1, user.shdwangle2, user.shdwcolr, user.TextOrientation, user.toolbordercheck, user.stringalign, user.txtautochk, user.arcstartangle, user.arcsweepangle, user.toolbordercheck, user.stringalign, user.txtautochk, user.txtshrink, user.dupshdw1, user.dupshdw2, user.barchk, user.pencilshape, user.duptxtfont, user.barsize, user.identification, user.TabIndex));
			}
		}

		/// <summary>
		/// Turns a dash-style name into a DashStyle. Names match exactly and are case-sensitive,
		/// and anything unmatched gives Solid. For example, "DashDot" gives DashStyle.DashDot,
		/// while "dashdot" or an empty string gives Solid. linefunction fills comboBox2 from
		/// DashStyle.ToString(), so the enum names round-trip through here.
		/// </summary>
		public DashStyle dash(string dsh)
		{
			DashStyle result = DashStyle.Solid;
			if (dsh == "Dash")
			{
				result = DashStyle.Dash;
			}
			if (dsh == "DashDot")
			{
				result = DashStyle.DashDot;
			}
			if (dsh == "DashDotDot")
			{
				result = DashStyle.DashDotDot;
			}
			if (dsh == "Dot")
			{
				result = DashStyle.Dot;
			}
			if (dsh == "Solid")
			{
				result = DashStyle.Solid;
			}
			return result;
		}

		/// <summary>
		/// Turns a cap name into a LineCap. Unmatched names give Flat. LineCap.Triangle is chosen
		/// only by the exact spelling "Traingle", so the string "Triangle" also gives Flat.
		/// </summary>
		public LineCap linecap(string cap)
		{
			LineCap result = LineCap.Flat;
			if (cap == "AnchorMask")
			{
				result = LineCap.AnchorMask;
			}
			if (cap == "ArrowAnchor")
			{
				result = LineCap.ArrowAnchor;
			}
			if (cap == "DiamondAnchor")
			{
				result = LineCap.DiamondAnchor;
			}
			if (cap == "Flat")
			{
				result = LineCap.Flat;
			}
			if (cap == "NoAnchor")
			{
				result = LineCap.NoAnchor;
			}
			if (cap == "Round")
			{
				result = LineCap.Round;
			}
			if (cap == "RoundAnchor")
			{
				result = LineCap.RoundAnchor;
			}
			if (cap == "Square")
			{
				result = LineCap.Square;
			}
			if (cap == "SquareAnchor")
			{
				result = LineCap.SquareAnchor;
			}
			if (cap == "Traingle")
			{
				result = LineCap.Triangle;
			}
			return result;
		}

		/// <summary>
		/// Resizes a line's box to fit the chosen direction. Horizontal swaps the old height into
		/// the width and fixes the height at 30, so a 30 by 200 box becomes 200 by 30. Vertical
		/// does the reverse, so 200 by 30 becomes 30 by 200. The two diagonal directions make the
		/// box a square on its longer side, so 120 by 80 becomes 120 by 120. Any other direction
		/// string leaves the size unchanged.
		/// </summary>
		public void linesize(UserControl2 con, string dir)
		{
			if (dir == "Horizontal")
			{
				con.Size = new Size(con.Height, 30);
			}
			if (dir == "Vertical")
			{
				con.Size = new Size(30, con.Width);
			}
			if (dir == "DownX" || dir == "DownY")
			{
				if (con.Width >= con.Height)
				{
					con.Size = new Size(con.Width, con.Width);
					return;
				}
				con.Size = new Size(con.Height, con.Height);
			}
		}

		/// <summary>
		/// Copies the line's colour, width, dash style, direction and caps into the pane. The flag
		/// is cleared first because setting these values raises ValueChanged and
		/// SelectedIndexChanged. Without that, each value would be written back to the selected
		/// control and recorded again through insertintolist.
		/// </summary>
		public void linefunction(UserControl2 con)
		{
			this.effectchngeflag = false;
			this.textBox1.BackColor = con.linecolor;
			this.numericUpDown1.Value = (decimal)con._borderwidth;
			this.comboBox2.Text = con.Dashstyle.ToString();
			this.comboBox3.Text = con._linedir.ToString();
			this.comboBox4.Text = con.startcap.ToString();
			this.comboBox5.Text = con.endcap.ToString();
			this.effectchngeflag = true;
		}

		private void button5_Click(object sender, EventArgs e)
		{
			ColorDialog colorDialog = new ColorDialog();
			DialogResult dialogResult = colorDialog.ShowDialog();
			// The pick box handles are removed whether or not a colour was chosen.
			PickBox.picbox.removehandles();
			if (dialogResult == DialogResult.OK)
			{
				// The swatch textBox1 holds the chosen colour, and the page's selected control
				// then reads that colour from it.
				this.textBox1.BackColor = colorDialog.Color;
				if (this.panel1.Controls.Contains(Child1.child))
				{
					Child1.child.selectcontrol.linecolor = this.textBox1.BackColor;
					this.insertintolist(Child1.child.selectcontrol);
					Child1.child.Invalidate();
				}
				if (this.panel1.Controls.Contains(Child2.child2))
				{
					Child2.child2.selectcontrol.linecolor = this.textBox1.BackColor;
					this.insertintolist(Child2.child2.selectcontrol);
					Child2.child2.Invalidate();
				}
				if (this.panel1.Controls.Contains(Child3.child3))
				{
					Child3.child3.selectcontrol.linecolor = this.textBox1.BackColor;
					this.insertintolist(Child3.child3.selectcontrol);
					Child3.child3.Invalidate();
				}
				if (this.panel1.Controls.Contains(Child4.child4))
				{
					Child4.child4.selectcontrol.linecolor = this.textBox1.BackColor;
					this.insertintolist(Child4.child4.selectcontrol);
					Child4.child4.Invalidate();
				}
			}
			// The dialog is disposed on both the OK and the cancel path.
			colorDialog.Dispose();
		}

		/// <summary>
		/// Applies the pane's width to the selected line of the shown page, then records it and
		/// repaints. Convert.ToInt32 rounds a decimal to the nearest whole number, with halves
		/// going to the even number, so 2.5 becomes 2 and 3.5 becomes 4.
		/// </summary>
		private void numericUpDown1_ValueChanged(object sender, EventArgs e)
		{
			if (this.effectchngeflag)
			{
				PickBox.picbox.removehandles();
				if (this.panel1.Controls.Contains(Child1.child))
				{
					Child1.child.selectcontrol._borderwidth = Convert.ToInt32(this.numericUpDown1.Value);
					this.insertintolist(Child1.child.selectcontrol);
					Child1.child.Invalidate();
				}
				if (this.panel1.Controls.Contains(Child2.child2))
				{
					Child2.child2.selectcontrol._borderwidth = Convert.ToInt32(this.numericUpDown1.Value);
					this.insertintolist(Child2.child2.selectcontrol);
					Child2.child2.Invalidate();
				}
				if (this.panel1.Controls.Contains(Child3.child3))
				{
					Child3.child3.selectcontrol._borderwidth = Convert.ToInt32(this.numericUpDown1.Value);
					this.insertintolist(Child3.child3.selectcontrol);
					Child3.child3.Invalidate();
				}
				if (this.panel1.Controls.Contains(Child4.child4))
				{
					Child4.child4.selectcontrol._borderwidth = Convert.ToInt32(this.numericUpDown1.Value);
					this.insertintolist(Child4.child4.selectcontrol);
					Child4.child4.Invalidate();
				}
			}
		}

		/// <summary>
		/// Maps the chosen dash-style text through dash, so an unrecognised entry falls back to
		/// Solid, and applies it to the shown page's selected control. Like the width handler, it
		/// does nothing while linefunction is loading the pane.
		/// </summary>
		private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.effectchngeflag)
			{
				PickBox.picbox.removehandles();
				if (this.panel1.Controls.Contains(Child1.child))
				{
					Child1.child.selectcontrol.Dashstyle = this.dash(this.comboBox2.Text);
					this.insertintolist(Child1.child.selectcontrol);
					Child1.child.Invalidate();
				}
				if (this.panel1.Controls.Contains(Child2.child2))
				{
					Child2.child2.selectcontrol.Dashstyle = this.dash(this.comboBox2.Text);
					this.insertintolist(Child2.child2.selectcontrol);
					Child2.child2.Invalidate();
				}
				if (this.panel1.Controls.Contains(Child3.child3))
				{
					Child3.child3.selectcontrol.Dashstyle = this.dash(this.comboBox2.Text);
					this.insertintolist(Child3.child3.selectcontrol);
					Child3.child3.Invalidate();
				}
				if (this.panel1.Controls.Contains(Child4.child4))
				{
					Child4.child4.selectcontrol.Dashstyle = this.dash(this.comboBox2.Text);
					this.insertintolist(Child4.child4.selectcontrol);
					Child4.child4.Invalidate();
				}
			}
		}
	}
}
