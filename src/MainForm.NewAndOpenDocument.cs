/*
 * Resets the main form and its option dialogs to a blank design, opens a saved design file,
 * disables most main menu and toolbar commands, and refreshes dataset-bound text controls.
 * newdocument1 clears the side-button highlights and resets the four child views. It then resets
 * the dialogs through clearcontrols and shows the new-label dialog modally. openformfile first
 * asks CloseDocument whether it may continue, then lets the user pick a .wdr file, clears paste
 * and undo state, makes the front side active and passes the path to DeserializeData2. Exceptions
 * in the reset and open paths are shown in a message box, not rethrown.
 */
using System;
using System.IO;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Printing;
using JalsaDex.Controls;
namespace JalsaDex
 {
    public partial class MainForm : Form
  {    
    /// <summary>
    /// Returns true even when an exception is caught, so the result does not show whether the reset
    /// or the dialog succeeded.
    /// </summary>
    public bool newdocument1()
    {
      try
      {
        label6.Text = string.Empty;        
        Last_Load_Properties = string.Empty;        
        watremark();
        toolStripButton_Front.BackColor = Color.Transparent;
        toolStripButton_In_Left.BackColor = Color.Transparent;
        toolStripButton_In_Rite.BackColor = Color.Transparent;
        toolStripButton_Back.BackColor = Color.Transparent;
        // Each of the four child views gets retgraphicstatus(true) and is then invalidated so it
        // repaints. Its border flag and shape are reset below, but only the first view has its
        // side set to Front.
        Child1.child.retgraphicstatus(true);
        Child2.child2.retgraphicstatus(true);
        Child3.child3.retgraphicstatus(true);
        Child4.child4.retgraphicstatus(true);
        Child1.child.Invalidate();        
        Child2.child2.Invalidate();       
        Child3.child3.Invalidate();        
        Child4.child4.Invalidate();
        Child1.child.borderflag = false;        
        Child2.child2.borderflag = false;        
        Child3.child3.borderflag = false;       
        Child4.child4.borderflag = false;      
        Child1.child.cardside = "Front";      
        Child1.child.gtshpe = "Rectangle";       
        Child2.child2.gtshpe = "Rectangle";      
        Child3.child3.gtshpe = "Rectangle";       
        Child4.child4.gtshpe = "Rectangle";
        // Emptying savefile2 leaves the new document with no file path, unlike openformfile, which
        // sets it to the chosen file.
        savefile2 = "";
        // Presets the new-label dialog to the template option, with the wizard and blank-format
        // options unchecked.
        Templates.temp.radioButton1.Checked = true;
        newlabel.nwlblfrm.radioButton_wzd.Checked = false;
        newlabel.nwlblfrm.radioButton_blnk_fmt.Checked = false;
        newlabel.nwlblfrm.radioButton_template.Checked = true;
        newlabel.nwlblfrm.buttonvisible = false;
        blankformat.blankfrm.groupBox4.Enabled = false;
        // _enable is false for a new document and true after opening a file in openformfile.
        _enable = false;
        // The reset and re-enabling run before ShowDialog because the dialog is modal, and the
        // defaults must already be in place when it appears.
        clearcontrols();
        enableControls();        
        newlabel.nwlblfrm.ShowDialog();
      }
      catch (Exception ex)
      {
        // The exception text is shown with a period appended.
        MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
      }
      return true;
    }
    /// <summary>
    /// Only direct children of each dialog are visited, plus one level inside group boxes and
    /// panels where the loops descend. Controls nested deeper keep their values.
    /// </summary>
    public void clearcontrols()
    {
      try
      {
        #region birthday invitation
        birthdayinvite.brdyinvite.panel5.Controls.Clear();
        #endregion birthday invitation
        // Clear all Showgrid and backgroundcolor clear.         
        GridProperty.grid.textBox1.BackColor = Color.Black;
        // The grid defaults, size 20 and colour black, are written both to the grid dialog and to
        // each child view, so the two stay in step.
        GridProperty.grid.numericUpDown1.Value = 20;

        Child1.child.gridcolor = Color.Black;
        Child1.child.gridsize = 20;

        Child2.child2.gridcolor = Color.Black;
        Child2.child2.gridsize = 20;

        Child3.child3.gridcolor = Color.Black;
        Child3.child3.gridsize = 20;

        Child4.child4.gridcolor = Color.Black;
        Child4.child4.gridsize = 20;
        //clear all controls in watermark option form.  
        watermarkpro.water.textBox1.Text = "";
        #region Templates
        Templates.temp.label4.Text = "";
        Templates.temp.textBox2.Text = "";
        Templates.temp.textBox3.Text = "";
        #endregion Templates

        #region Greetings
        foreach (Control ck in birthdayinvite.brdyinvite.Controls)
        {
          if (ck is TextBox)
          {
            ((TextBox)ck).Clear();
          }
        }
        #endregion Greetings
        #region LabelNameSize
        // Each time a NumericUpDown is found, the same two fields are set to 100 and 80, whichever
        // numeric control matched, so the end state is the same for any number of matches.
        foreach (Control ck in labelnamesize.lblsizefrm.Controls)
        {
          if (ck is NumericUpDown)
          {
            labelnamesize.lblsizefrm.numericUpDown1.Value = 100;
            labelnamesize.lblsizefrm.numericUpDown2.Value = 80;
          }
          if (ck is TextBox)
          {
            ((TextBox)ck).Clear();
          }
        }
        #endregion
        #region blank format
        // Inside group boxes, text boxes are cleared, radio buttons unchecked and panels disabled,
        // and any numeric control found restores the 100 and 80 defaults.
        foreach (Control ck in blankformat.blankfrm.Controls)
        {
          if (ck is GroupBox)
          {
            foreach (Control cl in ck.Controls)
            {
              if (cl is TextBox)
              {
                ((TextBox)cl).Clear();
              }
              if (cl is NumericUpDown)
              {
                blankformat.blankfrm.numericUpDown1.Value = 100;
                blankformat.blankfrm.numericUpDown2.Value = 80;
              }
              if (cl is RadioButton)
              {
                ((RadioButton)cl).Checked = false;
              }
              if (cl is Panel)
              {
                ((Panel)cl).Enabled = false;
              }
            }
          }
          if (ck is TextBox)
          {
            ((TextBox)ck).Clear();
          }
          if (ck is RadioButton)
          {
            ((RadioButton)ck).Checked = false;
          }
        }
        #endregion
        #region foldtype
        // Each radio button is unchecked and then radioButton1, radioButton8 and radioButton7 are
        // re-checked, and groupBox1 is disabled.
        foreach (Control ck in foldtype.foldtypefrm.Controls)
        {
          if (ck is RadioButton)
          {
            ((RadioButton)ck).Checked = false;
            foldtype.foldtypefrm.radioButton1.Checked = true;
            foldtype.foldtypefrm.radioButton8.Checked = true;
            foldtype.foldtypefrm.radioButton7.Checked = true;
            foldtype.foldtypefrm.groupBox1.Enabled = false;
          }
        }
        // Checked again after the loop so radioButton1 ends checked even if the form has no radio
        // button among its direct children and the loop body never runs.
        foldtype.foldtypefrm.radioButton1.Checked = true;
        #endregion
        #region backcolor
        // Radio buttons fall back to radioButton1, text boxes inside panels become white and
        // empty, and numeric controls are set to 0.
        foreach (Control ck in backcolor.backfrm.Controls)
        {
          if (ck is RadioButton)
          {
            ((RadioButton)ck).Checked = false;
            backcolor.backfrm.radioButton1.Checked = true;
          }
          if (ck is Panel)
          {
            foreach (Control cl in ck.Controls)
            {
              if (cl is TextBox)
              {
                ((TextBox)cl).BackColor = Color.White;
                ((TextBox)cl).Clear();
              }
              if (cl is NumericUpDown)
              {
                ((NumericUpDown)cl).Value = 0;
              }
            }
          }
          if (ck is NumericUpDown)
          {
            ((NumericUpDown)ck).Value = 0;
          }
          // These defaults are inside the loop, so they are assigned once per direct child
          // control. Repeating them gives the same result as one pass.
          backcolor.backfrm.comboBox1.Text = "Stretch";
          backcolor.backfrm.comboBox2.Text = "MinHorizontalVertical";
          // Of panels 3 to 6, only panel3 is left enabled.
          backcolor.backfrm.panel3.Enabled = true;
          backcolor.backfrm.panel4.Enabled = false;
          backcolor.backfrm.panel5.Enabled = false;
          backcolor.backfrm.panel6.Enabled = false;
        }
        #endregion
      }
      catch (Exception ex)
      {
        MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
      }
    }
    /// <summary>
    /// Returns false when CloseDocument declines, when the dialog is cancelled, when the name lacks
    /// ".wdr", or when an exception occurs. It returns true only after DeserializeData2 returns.
    /// </summary>
    public bool openformfile()
    {
      try
      {
        if (!CloseDocument())
        {
          return false;
        }
        // Clearing FileName keeps the dialog from preselecting the previously chosen file.
        openFileDialog1.FileName = "";
        openFileDialog1.Filter = "ELTETIX Wedding Card Designer(*.wdr)|*.wdr";
        if (openFileDialog1.ShowDialog() != DialogResult.Cancel)//for open Dialog			                           
        {
          if (openFileDialog1.FileName.Contains(".wdr"))//	case sensitive              
          {
            // changeback runs before the new path is stored and the views are reset.
            changeback();
            #region
            // openfile and savefile2 both take the chosen path.
            openfile = openFileDialog1.FileName;
            this.savefile2 = openFileDialog1.FileName;
            int lngth = openfile.LastIndexOf('\\');
            this.openfile.Substring(lngth + 1);
            Child1.child.tempflag = false;
            _enable = true;
            // controlflag is cleared on all four child views before the file is loaded.
            Child1.child.controlflag = false;
            Child2.child2.controlflag = false;
            Child3.child3.controlflag = false;
            Child4.child4.controlflag = false;            
            this.enableallcontrols();            
            // All paste commands are disabled and copypastecontrol is dropped, so nothing copied
            // before the open is offered for pasting.
            Child1.child.Paste.Enabled = false;
            mainfrm.pastecon.Enabled = false;
            mainfrm.PasteControl.Enabled = false;
            Child1.child.pastetoolStripMenuItem1.Enabled = false;
            this.copypastecontrol = null;
            // The active side becomes Front, and only its toolbar button is highlighted, to match
            // MyActiveSide.
            MyActiveSide = Export_Side.Front;
            toolStripButton_Front.BackColor = SystemColors.ActiveCaption;
            toolStripButton_In_Left.BackColor = Color.Transparent;
            toolStripButton_In_Rite.BackColor = Color.Transparent;
            toolStripButton_Back.BackColor = Color.Transparent;
            // The temp collections of each child view and the four undotemp collections are
            // cleared before loading, so the opened design starts with empty history.
            Child1.child.temp.Clear();
            Child2.child2.temp1.Clear();
            Child3.child3.temp2.Clear();
            Child4.child4.temp3.Clear();
            undotemp.Clear();
            undotemp1.Clear();
            undotemp2.Clear();
            undotemp3.Clear();           
            // Child1 is shown before DeserializeData2 fills in the file's content.
            Child1.child.Show();      
            DeserializeData2(openfile);
            // panel1 is invalidated and laid out after loading so it redraws with the opened
            // design.
            panel1.Invalidate();
            panel1.PerformLayout();
            brngfrontflag = true;
            return true;
            #endregion
          }
          else
          {
            MessageBox.Show(this, "Invalid File.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return false;
          }
        }
        else
        {
          // On cancel, the Open command is re-enabled and nothing else changes.
          Open.Enabled = true;
          return false;
        }
      }
      catch (Exception ex)
      {
        MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        return false;
      }
    }
    //Disabling all controls on main menu...
    public void disablecontrol()
    {
      // Within each panel on the form, tab controls are disabled while tool strips and menu strips
      // are enabled. The commands inside them are switched off one by one below, so the strips
      // stay active but most of their items are unavailable.
      foreach (Control c in Controls)
      {
        if (c is Panel)
        {
          foreach (Control cc1 in c.Controls)
          {
            if (cc1 is TabControl)
            {
              ((TabControl)cc1).Enabled = false;
            }
            if (cc1 is ToolStrip)
            {
              ((ToolStrip)cc1).Enabled = true;
            }
            if (cc1 is MenuStrip)
            {
              ((MenuStrip)cc1).Enabled = true;
            }
          }
        }
      }
      toolStripMenuItem3.Enabled = false;
      toolStripButton10.Enabled = false;
      toolStripButton19.Enabled = false;
      toolStripButton9.Enabled = false;
      toolStripMenuItem_MAIL.Enabled = false;
      toolStripDropDownButton1.Enabled = false;
      toolStripButton2.Enabled = false;
      toolsToolStripMenuItem.Enabled = false;
      toolStripMenuItem1.Enabled = false;
      insertToolStripMenuItem.Enabled = false;
      helpToolStripMenuItem.Enabled = false;
      viewToolStripMenuItem.Enabled = false;

      #region Changed 7.5.5.4 (22/10/2019)
      saveAsImageToolStripMenuItem.Enabled = false;
      saveDesignlogAsToolStripMenuItem1.Enabled = false;
      printToolStripMenuItem1.Enabled = false;
      saveDesignLogAsToolStripMenuItem.Enabled = false;
      toolStripButton_MAIL.Enabled = false;
      toolStripButton6.Enabled = false;
      toolStripButton12.Enabled = false;
      #endregion Changed 7.5.5.4 (22/10/2019)

      Managedataset.Enabled = false;
      un.Enabled = false;
      re.Enabled = false;
      Zoomincon.Enabled = false;
      zoomoutcon.Enabled = false;
      tZoom.Enabled = false;
      ActualSize.Enabled = false;
      toolStripButton41.Enabled = false;
      Print.Enabled = false;
      Export.Enabled = false;
      Save.Enabled = false;
      SaveAs.Enabled = false;
      pastecon.Enabled = false;
      PasteControl.Enabled = false;
      toolStripButton3.Enabled = false;
      messagetoolStripButton4.Enabled = false;
      toolStripButton4.Enabled = false;
      toolStripButton5.Enabled = false;
      toolStripButton7.Enabled = false;
      // disablecon runs last, after the individual menu and toolbar items have been disabled.
      disablecon();
    }
    private void MyUpdates_in_Deseriazilation(UserControl2 Cntrl)
    {
      #region Changed 7.5.5 (09/09/2019)
      // Only a control whose controlname is "Text" and whose barsource is "Series" is changed.
      // Both Text and Text1 get the first value of the dataset column named by bardataset, and
      // other controls are left as they are.
      if (Cntrl.controlname == "Text")
        if (Cntrl.barsource == "Series")
        {
          string SelectedColumn = Cntrl.bardataset;
          Cntrl.Text = MyGetSet.Get_First_Value_Of_Dataset(SelectedColumn);
          Cntrl.Text1 = MyGetSet.Get_First_Value_Of_Dataset(SelectedColumn);
        }
      #endregion Changed 7.5.5 (09/09/2019)
    }
  }
}
