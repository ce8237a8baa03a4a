/*
 * Rebuilds the template preview for the same-sex option and fills the invitation form from the
 * current card. `samesex` loads the selected base template into the main form's page
 * `Child1.child`, applies a same-sex text template and swaps religious glyphs or clip-art by the
 * religion selection. It then saves the page to the temp file, reloads it and renders a 210x296
 * thumbnail into `pictureBox1`. The list handlers reset `texttype` to 0 and call `indexchange` or
 * `samesex`. `showinvitation` clears the `birthdayinvite` form, then `displaydata1` copies tagged
 * labels from `Child1.child` into its fields.
 */
using JalsaDex.Controls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace JalsaDex
{
	public partial class Templates : Form
	{

		/// <summary>
		/// The `no` argument is not read; the text variant comes from the `texttype` field. Every
		/// step runs inside one try, so a missing folder, an index out of range or a failed load
		/// ends the rebuild with only a message box.
		/// </summary>
		public void samesex(int no)
		{
			try
			{
				Path.GetTempPath();
				this.listBox1.Items.Clear();
				this.listBox3.Items.Clear();
				// `listBox3` holds every file under `Templates\Templates\SameSex`, including
				// subfolders. `texttype` indexes this list, so a `texttype` of 2 with only two
				// files found throws and lands in the catch.
				this.filePaths1 = Directory.GetFiles(Application.StartupPath + "\\Templates\\Templates\\SameSex", "*.*", SearchOption.AllDirectories);
				string[] array = this.filePaths1;
				foreach (string value in array)
				{
					this.listBox3.Items.Add(value);
				}
				base.Refresh();
				this.serailize = Application.StartupPath + "\\temp";
				// The base template at index `id` of `listBox_ALL_PATH` is loaded first; the
				// same-sex text template is then applied over it.
				MainForm.mainfrm.Deserializetemplate(this.listBox_ALL_PATH.Items[this.id].ToString());
				Templates.temp.deserializetemplate(this.listBox3.Items[this.texttype].ToString());
				// The loop walks a copy of the page's controls, so adding and removing controls on
				// the page inside the loop does not disturb the enumeration.
				Control[] pageControls = new Control[Child1.child.Controls.Count];
				Child1.child.Controls.CopyTo(pageControls, 0);
				// Each child is cast to `UserControl2`; a child of any other type throws and ends
				// the rebuild in the catch.
				foreach (UserControl2 control in pageControls)
				{
					// Only controls named `Wingdingsfont` or `UserControl_picbox` are changed; all
					// others stay as they are.
					if (!(control.Name == "Wingdingsfont") && !(control.Name == "UserControl_picbox"))
					{
						continue;
					}
					if (this.listBox_Religion.SelectedIndex == 0)
					{
						// A glyph control is retargeted in place: its font name and character are
						// swapped and its rotation is reset to 0. Example: index 0 turns an "AGA
						// Arabesque" glyph into "Roman Catholic" "G".
						if (control._wingfontname == "Ganpati SymboLys 01" || control._wingfontname == "AGA Arabesque" || (control._wingfontname == "WWFreebie" && control._wingfonttext == "Y"))
						{
							control._wingfonttext = "G";
							control.rotate = 0;
							control._wingfontname = "Roman Catholic";
						}
						// A picture showing one of four clip-art files is replaced by a new glyph
						// control. The glyph keeps the picture's location and size, so the layout
						// stays the same.
						if (control.imgpath == Application.StartupPath + "\\cliparts\\God\\sikh2.png" || control.imgpath == Application.StartupPath + "\\cliparts\\God\\khalsha-01.png" || control.imgpath == Application.StartupPath + "\\cliparts\\God\\ek-onkar-01.png" || control.imgpath == Application.StartupPath + "\\cliparts\\God\\sikh1.png")
						{
							Wingdingsfont wingdingsfont = new Wingdingsfont("G", "Roman Catholic");
							// The control's hash code is used as its ID.
							wingdingsfont.ID = wingdingsfont.GetHashCode();
							wingdingsfont.Location = new Point(control.Location.X, control.Location.Y);
							wingdingsfont.transparency = 255;
							wingdingsfont.toolbordercheck = false;
							wingdingsfont.color1 = Color.SaddleBrown;
							wingdingsfont.color2 = Color.SaddleBrown;
							wingdingsfont.hatchstyle = "Fill Color :";
							// Forces creation of the control's handle before it is styled and
							// added.
							wingdingsfont.CreateGraphics();
							wingdingsfont._controlname = "Style";
							wingdingsfont.Control = false;
							wingdingsfont._wingfontname = "Roman Catholic";
							wingdingsfont._wingfonttext = "G";
							wingdingsfont.Size = new Size(control.Width, control.Height);
							// Wiring the page's click handler makes the new glyph selectable like
							// the other controls on the page.
							wingdingsfont.MouseClick += Child1.child.click;
							Child1.child.Controls.Add(wingdingsfont);
							wingdingsfont.Parent.Invalidate();
							wingdingsfont.BringToFront();
							// The old picture is removed straight away; the loop walks the copy
							// made above, so this is allowed.
							Child1.child.Controls.Remove(control);
						}
					}
					else if (this.listBox_Religion.SelectedIndex == 1)
					{
						if (control._wingfontname == "Ganpati SymboLys 01" || control._wingfontname == "Roman Catholic")
						{
							control._wingfonttext = "O";
							control.rotate = 0;
							control._wingfontname = "AGA Arabesque";
						}
						if (control.imgpath == Application.StartupPath + "\\cliparts\\God\\sikh2.png" || control.imgpath == Application.StartupPath + "\\cliparts\\God\\khalsha-01.png" || control.imgpath == Application.StartupPath + "\\cliparts\\God\\ek-onkar-01.png" || control.imgpath == Application.StartupPath + "\\cliparts\\God\\sikh1.png")
						{
							Wingdingsfont wingdingsfont2 = new Wingdingsfont("G", "Roman Catholic");
							wingdingsfont2.ID = wingdingsfont2.GetHashCode();
							wingdingsfont2.Location = new Point(control.Location.X, control.Location.Y);
							wingdingsfont2.transparency = 255;
							wingdingsfont2.toolbordercheck = false;
							wingdingsfont2.color1 = Color.SaddleBrown;
							wingdingsfont2.color2 = Color.SaddleBrown;
							wingdingsfont2.hatchstyle = "Fill Color :";
							wingdingsfont2.CreateGraphics();
							wingdingsfont2._controlname = "Style";
							wingdingsfont2.Control = false;
							wingdingsfont2._wingfontname = "AGA Arabesque";
							wingdingsfont2._wingfonttext = "O";
							wingdingsfont2.Size = new Size(control.Width, control.Height);
							wingdingsfont2.MouseClick += Child1.child.click;
							Child1.child.Controls.Add(wingdingsfont2);
							wingdingsfont2.Parent.Invalidate();
							wingdingsfont2.BringToFront();
							Child1.child.Controls.Remove(control);
						}
					}
					else if (this.listBox_Religion.SelectedIndex == 2)
					{
						if (control._wingfontname == "Roman Catholic" || control._wingfontname == "AGA Arabesque" || (control._wingfontname == "WWFreebie" && control._wingfonttext == "Y"))
						{
							control._wingfonttext = "I";
							control.rotate = 0;
							control._wingfontname = "Ganpati SymboLys 01";
						}
						if (control.imgpath == Application.StartupPath + "\\cliparts\\God\\sikh2.png" || control.imgpath == Application.StartupPath + "\\cliparts\\God\\khalsha-01.png" || control.imgpath == Application.StartupPath + "\\cliparts\\God\\ek-onkar-01.png" || control.imgpath == Application.StartupPath + "\\cliparts\\God\\sikh1.png")
						{
							// The control is constructed with "G" and "Roman Catholic" but gets
							// "Ganpati SymboLys 01" and "I" set below, so those later values are
							// the ones stored.
							Wingdingsfont wingdingsfont3 = new Wingdingsfont("G", "Roman Catholic");
							wingdingsfont3.ID = wingdingsfont3.GetHashCode();
							wingdingsfont3.Location = new Point(control.Location.X, control.Location.Y);
							wingdingsfont3.transparency = 255;
							wingdingsfont3.toolbordercheck = false;
							wingdingsfont3.color1 = Color.SaddleBrown;
							wingdingsfont3.color2 = Color.SaddleBrown;
							wingdingsfont3.hatchstyle = "Fill Color :";
							wingdingsfont3.CreateGraphics();
							wingdingsfont3._controlname = "Style";
							wingdingsfont3.Control = false;
							wingdingsfont3._wingfontname = "Ganpati SymboLys 01";
							wingdingsfont3._wingfonttext = "I";
							wingdingsfont3.Size = new Size(control.Width, control.Height);
							wingdingsfont3.MouseClick += Child1.child.click;
							Child1.child.Controls.Add(wingdingsfont3);
							wingdingsfont3.Parent.Invalidate();
							wingdingsfont3.BringToFront();
							Child1.child.Controls.Remove(control);
						}
					}
					else
					{
						// Only index 3 acts in this branch, and only on glyphs using one of the
						// other three fonts or the "WWFreebie" "Y" glyph. Any other index,
						// including -1 with no selection, leaves the control unchanged.
						if (this.listBox_Religion.SelectedIndex != 3 || (control._wingfontname != "Roman Catholic" && control._wingfontname != "AGA Arabesque" && control._wingfontname != "Ganpati SymboLys 01" && (control._wingfontname != "WWFreebie" || !(control._wingfonttext == "Y"))))
						{
							continue;
						}
						UserControl_picbox userControl_picbox = new UserControl_picbox();
						userControl_picbox.ID = userControl_picbox.GetHashCode();
						Image image = Image.FromFile(Application.StartupPath + "\\cliparts\\God\\sikh1.png");
						userControl_picbox._imgpath = Application.StartupPath + "\\cliparts\\God\\sikh1.png";
						Bitmap bitmap = new Bitmap(image);
						// Effects are applied to a copy of the clip-art, and the unmodified image
						// is kept in `_orignalimage`.
						userControl_picbox.img = this.puteffects(bitmap);
						userControl_picbox._orignalimage = image;
						userControl_picbox.Location = new Point(control.Location.X, control.Location.Y);
						userControl_picbox.Brightness = 80;
						userControl_picbox.Contrast = 100;
						userControl_picbox.Hue = 0;
						userControl_picbox.Gamma = 100;
						userControl_picbox.Bordercolor1 = Color.Black;
						userControl_picbox.Borderstyle1 = DashStyle.Solid;
						userControl_picbox.Borderwidth1 = 1;
						userControl_picbox.Picturebordercheck = false;
						userControl_picbox.Size = new Size(control.Width, control.Height);
						// Registering with `PickBox` lets the new picture be moved and resized
						// like other pictures on the page.
						PickBox.picbox.WireControl(userControl_picbox);
						userControl_picbox.MouseClick += Child1.child.click;
						userControl_picbox.Invalidate();
						Child1.child.Controls.Add(userControl_picbox);
						userControl_picbox.Parent.Invalidate();
						// Removal is deferred to removelist until the loop ends. The branches
						// above remove immediately, which is safe because the loop walks a
						// snapshot of Child1.child.Controls.
						this.removelist.Add(control);
					}
				}
				// Controls queued by the index-3 branch are removed here, and the list is emptied
				// so the next rebuild starts clean.
				if (this.removelist != null)
				{
					foreach (UserControl2 remove in this.removelist)
					{
						Child1.child.Controls.Remove(remove);
					}
					this.removelist.Clear();
				}
				// The edited page is written to `temp` and read back with `tempflag` and
				// `styleflag` set. The preview is then rendered from the reloaded page, not from
				// the edited controls.
				MainForm.mainfrm.SerializeData1(Application.StartupPath + "\\temp");
				this.label4.Text = Application.StartupPath + "\\temp";
				this.label5.Text = Application.StartupPath + "\\temp";
				this.serailize = Application.StartupPath + "\\temp";
				string fn = Application.StartupPath + "\\temp";
				// The page is hidden before reloading; it is later detached from `panel1` by the
				// `Clear` below.
				Child1.child.Hide();
				Child1.child.tempflag = true;
				Child1.child.styleflag = true;
				MainForm.mainfrm.DeserializeData2(fn);
				Bitmap bitmap2 = new Bitmap(Child1.child.Width, Child1.child.Height);
				// The full page is drawn off-screen and reduced to a 210x296 thumbnail. The
				// thumbnail is a separate bitmap, so the full-size one can be disposed.
				Child1.child.DrawToBitmap(bitmap2, new Rectangle(0, 0, bitmap2.Width, bitmap2.Height));
				MainForm.mainfrm.panel1.Controls.Clear();
				Bitmap image2 = (Bitmap)bitmap2.GetThumbnailImage(210, 296, null, IntPtr.Zero);
				this.pictureBox1.Image = image2;
				bitmap2.Dispose();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Responds only while `processing` is set. It resets the text variant to 0, recolours the
		/// three link labels and rebuilds the preview through `indexchange`.
		/// </summary>
		private void listBox4_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.processing)
			{
				this.linkLabel1.LinkColor = Color.Gray;
				this.linkLabel2.LinkColor = Color.Blue;
				this.linkLabel3.LinkColor = Color.Blue;
				this.texttype = 0;
				this.indexchange(this.texttype);
			}
		}

		private void listBox5_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.processing)
			{
				this.linkLabel1.LinkColor = Color.Gray;
				this.linkLabel2.LinkColor = Color.Blue;
				this.linkLabel3.LinkColor = Color.Blue;
				this.texttype = 0;
				this.indexchange(this.texttype);
			}
		}

		/// <summary>
		/// Gender index 0 re-enables the religion and invitation-type lists and rebuilds through
		/// `indexchange` only while `processing` is set. Index 1 disables both lists, forces
		/// invitation type 7 and always rebuilds through `samesex`.
		/// </summary>
		private void listBox6_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.listBox_Gender.SelectedIndex == 0)
			{
				if (this.processing)
				{
					this.linkLabel1.LinkColor = Color.Gray;
					this.linkLabel2.LinkColor = Color.Blue;
					this.linkLabel3.LinkColor = Color.Blue;
					this.texttype = 0;
					this.indexchange(this.texttype);
				}
				this.listBox_Religion.Enabled = true;
				this.listBox_Inv_Type.Enabled = true;
			}
			else if (this.listBox_Gender.SelectedIndex == 1)
			{
				this.linkLabel1.LinkColor = Color.Gray;
				this.linkLabel2.LinkColor = Color.Blue;
				this.linkLabel3.LinkColor = Color.Blue;
				this.listBox_Religion.Enabled = false;
				this.listBox_Inv_Type.Enabled = false;
				this.listBox_Inv_Type.SelectedIndex = 7;
				this.texttype = 0;
				this.samesex(this.texttype);
			}
		}

		/// <summary>
		/// Closes this form, then brings the `newlabel` form to the front as topmost.
		/// </summary>
		private void button3_Click(object sender, EventArgs e)
		{
			base.Close();
			newlabel.nwlblfrm.TopMost = true;
			newlabel.nwlblfrm.Show();
		}

		/// <summary>
		/// Loading the image first means a path that is missing or not an image throws before it is
		/// stored. `textBox1` is left empty in that case. The loaded image is discarded and `img`
		/// is not read.
		/// </summary>
		public void retlibbackimage(string path, Image img)
		{
			this.textBox1.Text = "";
			Image.FromFile(path);
			this.textBox1.Text = path;
		}

		private void Templates_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Select and Customize closes the form with the chosen template on the card.
			if (this._Load_from_Template)
			{
				return;
			}
			// With `statusflag` set, all four pages are cleared and refilled from the saved
			// `tempdata` snapshots. Page 1 is put back on `panel1` with both rulers. Without it,
			// the main form returns to its no-document state: nothing dirty, panel hidden and the
			// four page buttons disabled.
			if (this.statusflag)
			{
				Child1.child.Controls.Clear();
				Child2.child2.Controls.Clear();
				Child3.child3.Controls.Clear();
				Child4.child4.Controls.Clear();
				Child1.child.tempflag = false;
				Child1.child.retchildrecord1(this.tempdata2, true, "");
				Child2.child2.retchildrecord1(this.tempdataC22, true, "");
				Child3.child3.retchildrecord1(this.tempdataC32, true, "");
				Child4.child4.retchildrecord1(this.tempdataC42, true, "");
				this.addcontrols();
				Child1.child.Show();
				MainForm.mainfrm.panel1.Controls.Add(Child1.child);
				MainForm.mainfrm.panel1.Controls.Add(MainForm.mainfrm.hRuler1);
				MainForm.mainfrm.panel1.Controls.Add(MainForm.mainfrm.hRuler2);
			}
			else
			{
				MainForm.mainfrm.dirty = false;
				MainForm.mainfrm.panel1.Visible = false;
				MainForm.mainfrm.toolStripButton_Front.Enabled = false;
				MainForm.mainfrm.toolStripButton_In_Left.Enabled = false;
				MainForm.mainfrm.toolStripButton_In_Rite.Enabled = false;
				MainForm.mainfrm.toolStripButton_Back.Enabled = false;
				MainForm.mainfrm.enableControls();
			}
			// Both the `statusflag` and no-document paths end on `tabPage2`; only the early return
			// above skips this.
			MainForm.mainfrm.tabControl6.SelectedTab = MainForm.mainfrm.tabPage2;
		}

		/// <summary>
		/// `cleartext` stays true only while the form is being reset and filled.
		/// </summary>
		public void showinvitation()
		{
			birthdayinvite.brdyinvite.cleartext = true;
			birthdayinvite.brdyinvite.comboBox5.Items.Clear();
			birthdayinvite.brdyinvite.comboBox6.Items.Clear();
			birthdayinvite.brdyinvite.comboBox8.Items.Clear();
			birthdayinvite.brdyinvite.comboBox9.Items.Clear();
			birthdayinvite.brdyinvite.weddingflag = false;
			birthdayinvite.brdyinvite.templateflag = true;
			// `enterdata` runs after the four combo lists are emptied and the flags are set, so it
			// sees the template, not the wedding, state.
			birthdayinvite.brdyinvite.enterdata();
			birthdayinvite.brdyinvite.checkBox1.Checked = false;
			birthdayinvite.brdyinvite.button4.Visible = true;
			birthdayinvite.brdyinvite.button5.Visible = false;
			// Only controls directly inside a `GroupBox` are reset: text boxes are emptied, combo
			// boxes go to their first item and check boxes are cleared. Any `Panel` found empties
			// `panel5`.
			foreach (Control control in birthdayinvite.brdyinvite.Controls)
			{
				if (!(control is GroupBox))
				{
					continue;
				}
				foreach (Control control2 in control.Controls)
				{
					if (control2 is TextBox)
					{
						((TextBox)control2).Clear();
					}
					if (control2 is ComboBox)
					{
						((ComboBox)control2).SelectedIndex = 0;
					}
					if (control2 is Panel)
					{
						birthdayinvite.brdyinvite.panel5.Controls.Clear();
					}
					if (control2 is CheckBox)
					{
						((CheckBox)control2).Checked = false;
					}
				}
			}
			// Fields are filled from the card only after the reset, so values left over from a
			// previous card cannot remain.
			this.displaydata1();
			birthdayinvite.brdyinvite.cleartext = false;
		}

		/// <summary>
		/// Each `TextLabel` is matched by its `identification` tag, and its text is copied to the
		/// matching field, with a radio button or enabled box where needed. When two labels feed
		/// one field, the later control in page order wins. For example, "bride" and "groom1" both
		/// write `textBox6`.
		/// </summary>
		public void displaydata1()
		{
			// Each child is cast to `UserControl2`, so a page holding another control type throws
			// here.
			foreach (UserControl2 control in Child1.child.Controls)
			{
				if (control.Name == "TextLabel")
				{
					if (control.identification == "message")
					{
						birthdayinvite.brdyinvite.textBox2.Text = control.text;
					}
					else if (control.identification == "bride")
					{
						birthdayinvite.brdyinvite.radioButton4.Checked = true;
						birthdayinvite.brdyinvite.textBox6.Text = control.text;
					}
					else if (control.identification == "groom")
					{
						birthdayinvite.brdyinvite.radioButton1.Checked = true;
						birthdayinvite.brdyinvite.textBox8.Text = control.text;
					}
					else if (control.identification == "to")
					{
						birthdayinvite.brdyinvite.textBox12.Text = control.text;
					}
					else if (control.identification == "address")
					{
						birthdayinvite.brdyinvite.textBox7.Text = control.text;
					}
					else if (control.identification == "bride1")
					{
						birthdayinvite.brdyinvite.radioButton1.Checked = true;
						birthdayinvite.brdyinvite.textBox8.Text = control.text;
					}
					else if (control.identification == "groom1")
					{
						birthdayinvite.brdyinvite.radioButton3.Checked = true;
						birthdayinvite.brdyinvite.textBox6.Text = control.text;
					}
					else if (control.identification == "additional")
					{
						birthdayinvite.brdyinvite.textBox3.Text = control.text;
					}
					else if (control.identification == "fmd")
					{
						birthdayinvite.brdyinvite.radioButton10.Checked = true;
						birthdayinvite.brdyinvite.textBox4.Enabled = true;
						birthdayinvite.brdyinvite.textBox4.Text = control.text;
					}
					else if (control.identification == "fms")
					{
						birthdayinvite.brdyinvite.radioButton5.Checked = true;
						birthdayinvite.brdyinvite.textBox1.Enabled = true;
						birthdayinvite.brdyinvite.textBox1.Text = control.text;
					}
					else if (control.identification == "tableno")
					{
						birthdayinvite.brdyinvite.textBox13.Text = control.text;
					}
					else if (control.identification == "gfmd")
					{
						birthdayinvite.brdyinvite.radioButton12.Checked = true;
						birthdayinvite.brdyinvite.textBox9.Enabled = true;
						birthdayinvite.brdyinvite.textBox9.Text = control.text;
					}
					else if (control.identification == "gfms")
					{
						birthdayinvite.brdyinvite.radioButton7.Checked = true;
						birthdayinvite.brdyinvite.textBox5.Enabled = true;
						birthdayinvite.brdyinvite.textBox5.Text = control.text;
					}
					// "date" and "time" are checked with separate `if`s, outside the else-if chain
					// above.
					if (control.identification == "date")
					{
						birthdayinvite.brdyinvite.textBox14.Text = control.text;
					}
					if (control.identification == "time")
					{
						birthdayinvite.brdyinvite.textBox15.Text = control.text;
					}
				}
			}
			// The page height goes to `textBox10` and the width to `textBox11`, whatever labels
			// were found.
			birthdayinvite.brdyinvite.textBox10.Text = Child1.child.ht.ToString();
			birthdayinvite.brdyinvite.textBox11.Text = Child1.child.wd.ToString();
		}
	}
}
