using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalsaDex
{
    public partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the form, its menu strip and tool strips and the design area panel1 with the two
        /// rulers. Captions of the Insert, Card Shape and grid items are the keys their handlers pass on
        /// (toolshape, changeshape, gridvw), so they must not be changed. The property panes and the
        /// other panels come from InitializePanes (MainForm.Panes.cs).
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.saveDesignLogAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveDesignlogAsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsPdfToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.printToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_MAIL = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.undo = new System.Windows.Forms.ToolStripMenuItem();
            this.Redo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.CutControl = new System.Windows.Forms.ToolStripMenuItem();
            this.CopyControl = new System.Windows.Forms.ToolStripMenuItem();
            this.PasteControl = new System.Windows.Forms.ToolStripMenuItem();
            this.DeleteControl = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.propertiestoolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frontToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insideLeftToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insideRightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.gridToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changeGridColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insertToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.textToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wordArtToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.barcodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.PenciltoolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.shapesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rectangleToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.roundedRectangleToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ellipseToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.traingleToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.diamondToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.starToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.arcToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.pieToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.customPolygonToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.libraryImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.lockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.unlockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.bringToFrontToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendToBackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alignToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.leftToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hcenterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vcenterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.topToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bottomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.cardShapeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rectangleToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.roundedRectangleToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ellipseToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.standardSizeDiskToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.minSizeDiskToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.SelectBackground = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.watermarkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutUsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelToolStrips = new System.Windows.Forms.FlowLayoutPanel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.Open = new System.Windows.Forms.ToolStripButton();
            this.Save = new System.Windows.Forms.ToolStripButton();
            this.SaveAs = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.Print = new System.Windows.Forms.ToolStripButton();
            this.Export = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_MAIL = new System.Windows.Forms.ToolStripButton();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.un = new System.Windows.Forms.ToolStripButton();
            this.re = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.cutcon = new System.Windows.Forms.ToolStripButton();
            this.copycon = new System.Windows.Forms.ToolStripButton();
            this.pastecon = new System.Windows.Forms.ToolStripButton();
            this.deletecon = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton11 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.lockcon = new System.Windows.Forms.ToolStripButton();
            this.unlockcon = new System.Windows.Forms.ToolStripButton();
            this.brngfrnt = new System.Windows.Forms.ToolStripButton();
            this.sndback = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.leftalign = new System.Windows.Forms.ToolStripButton();
            this.halign = new System.Windows.Forms.ToolStripButton();
            this.rytalign = new System.Windows.Forms.ToolStripButton();
            this.topalgn = new System.Windows.Forms.ToolStripButton();
            this.valign = new System.Windows.Forms.ToolStripButton();
            this.bottomalign = new System.Windows.Forms.ToolStripButton();
            this.toolStrip4 = new System.Windows.Forms.ToolStrip();
            this.zoomoutcon = new System.Windows.Forms.ToolStripButton();
            this.tZoom = new System.Windows.Forms.ToolStripComboBox();
            this.Zoomincon = new System.Windows.Forms.ToolStripButton();
            this.ActualSize = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton41 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.checkedgridtoolStripButton11 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip5 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton10 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton19 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton13 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.messagetoolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.rectangleToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.roundedRectangleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ellipseToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.standardSizeDiskToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.minSizeDiskToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton12 = new System.Windows.Forms.ToolStripButton();
            this.Managedataset = new System.Windows.Forms.ToolStripButton();
            this.toolStrip6 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_Front = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_In_Left = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_In_Rite = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Back = new System.Windows.Forms.ToolStripButton();
            this.toolStrip18 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton14 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton15 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton17 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton18 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip7 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton16 = new System.Windows.Forms.ToolStripButton();
            this.hRuler1 = new JalsaDex.HRuler();
            this.hRuler2 = new JalsaDex.HRuler();
            this.panel1 = new System.Windows.Forms.Panel();
            this.menuStrip1.SuspendLayout();
            this.panelToolStrips.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            this.toolStrip4.SuspendLayout();
            this.toolStrip5.SuspendLayout();
            this.toolStrip6.SuspendLayout();
            this.toolStrip18.SuspendLayout();
            this.toolStrip7.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.toolStripMenuItem1,
            this.viewToolStripMenuItem,
            this.insertToolStripMenuItem,
            this.toolStripMenuItem3,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem,
            this.buyToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1264, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.toolStripSeparator1,
            this.saveDesignLogAsToolStripMenuItem,
            this.saveDesignlogAsToolStripMenuItem1,
            this.saveAsImageToolStripMenuItem,
            this.saveAsPdfToolStripMenuItem,
            this.toolStripSeparator2,
            this.printToolStripMenuItem1,
            this.toolStripMenuItem_MAIL,
            this.toolStripSeparator3,
            this.closeToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.newToolStripMenuItem.Text = "New";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.openToolStripMenuItem.Text = "Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // saveDesignLogAsToolStripMenuItem
            // 
            this.saveDesignLogAsToolStripMenuItem.Name = "saveDesignLogAsToolStripMenuItem";
            this.saveDesignLogAsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveDesignLogAsToolStripMenuItem.Text = "Save";
            this.saveDesignLogAsToolStripMenuItem.Click += new System.EventHandler(this.saveDesignLogAsToolStripMenuItem_Click);
            // 
            // saveDesignlogAsToolStripMenuItem1
            // 
            this.saveDesignlogAsToolStripMenuItem1.Name = "saveDesignlogAsToolStripMenuItem1";
            this.saveDesignlogAsToolStripMenuItem1.Text = "Save As";
            this.saveDesignlogAsToolStripMenuItem1.Click += new System.EventHandler(this.saveDesignlogAsToolStripMenuItem1_Click);
            // 
            // saveAsImageToolStripMenuItem
            // 
            this.saveAsImageToolStripMenuItem.Name = "saveAsImageToolStripMenuItem";
            this.saveAsImageToolStripMenuItem.Text = "Save As Image";
            this.saveAsImageToolStripMenuItem.Click += new System.EventHandler(this.saveAsImageToolStripMenuItem_Click);
            // 
            // saveAsPdfToolStripMenuItem
            // 
            this.saveAsPdfToolStripMenuItem.Name = "saveAsPdfToolStripMenuItem";
            this.saveAsPdfToolStripMenuItem.Text = "Save As PDF";
            this.saveAsPdfToolStripMenuItem.Click += new System.EventHandler(this.saveAsPdfToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // printToolStripMenuItem1
            // 
            this.printToolStripMenuItem1.Name = "printToolStripMenuItem1";
            this.printToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.printToolStripMenuItem1.Text = "Print";
            this.printToolStripMenuItem1.Click += new System.EventHandler(this.printToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem_MAIL
            // 
            this.toolStripMenuItem_MAIL.Name = "toolStripMenuItem_MAIL";
            this.toolStripMenuItem_MAIL.Text = "Send Mail";
            this.toolStripMenuItem_MAIL.Click += new System.EventHandler(this.sendMailToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Text = "Exit";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.undo,
            this.Redo,
            this.toolStripSeparator4,
            this.CutControl,
            this.CopyControl,
            this.PasteControl,
            this.DeleteControl,
            this.toolStripSeparator5,
            this.propertiestoolStripMenuItem2});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Text = "&Edit";
            // 
            // undo
            // 
            this.undo.Name = "undo";
            this.undo.Text = "Undo";
            this.undo.Click += new System.EventHandler(this.undo_Click);
            // 
            // Redo
            // 
            this.Redo.Name = "Redo";
            this.Redo.Text = "Redo";
            this.Redo.Click += new System.EventHandler(this.Redo_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // CutControl
            // 
            this.CutControl.Name = "CutControl";
            this.CutControl.Text = "Cut";
            this.CutControl.Click += new System.EventHandler(this.CutControl_Click);
            // 
            // CopyControl
            // 
            this.CopyControl.Name = "CopyControl";
            this.CopyControl.Text = "Copy";
            this.CopyControl.Click += new System.EventHandler(this.CopyControl_Click);
            // 
            // PasteControl
            // 
            this.PasteControl.Name = "PasteControl";
            this.PasteControl.Text = "Paste";
            this.PasteControl.Click += new System.EventHandler(this.PasteControl_Click);
            // 
            // DeleteControl
            // 
            this.DeleteControl.Name = "DeleteControl";
            this.DeleteControl.Text = "Delete";
            this.DeleteControl.Click += new System.EventHandler(this.DeleteControl_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // 
            // propertiestoolStripMenuItem2
            // 
            this.propertiestoolStripMenuItem2.Name = "propertiestoolStripMenuItem2";
            this.propertiestoolStripMenuItem2.Text = "Properties";
            this.propertiestoolStripMenuItem2.Click += new System.EventHandler(this.propertiestoolStripMenuItem2_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.frontToolStripMenuItem,
            this.insideLeftToolStripMenuItem,
            this.insideRightToolStripMenuItem,
            this.backToolStripMenuItem,
            this.toolStripSeparator6,
            this.gridToolStripMenuItem,
            this.changeGridColorToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Text = "&View";
            // 
            // frontToolStripMenuItem
            // 
            this.frontToolStripMenuItem.Name = "frontToolStripMenuItem";
            this.frontToolStripMenuItem.Text = "Front";
            this.frontToolStripMenuItem.Click += new System.EventHandler(this.frontToolStripMenuItem_Click);
            // 
            // insideLeftToolStripMenuItem
            // 
            this.insideLeftToolStripMenuItem.Name = "insideLeftToolStripMenuItem";
            this.insideLeftToolStripMenuItem.Text = "Inside Left";
            this.insideLeftToolStripMenuItem.Click += new System.EventHandler(this.insideLeftToolStripMenuItem_Click);
            // 
            // insideRightToolStripMenuItem
            // 
            this.insideRightToolStripMenuItem.Name = "insideRightToolStripMenuItem";
            this.insideRightToolStripMenuItem.Text = "Inside Right";
            this.insideRightToolStripMenuItem.Click += new System.EventHandler(this.insideRightToolStripMenuItem_Click);
            // 
            // backToolStripMenuItem
            // 
            this.backToolStripMenuItem.Name = "backToolStripMenuItem";
            this.backToolStripMenuItem.Text = "Back";
            this.backToolStripMenuItem.Click += new System.EventHandler(this.backToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            // 
            // gridToolStripMenuItem
            // 
            this.gridToolStripMenuItem.Name = "gridToolStripMenuItem";
            this.gridToolStripMenuItem.Text = "Dotted Grid";
            this.gridToolStripMenuItem.Click += new System.EventHandler(this.gridToolStripMenuItem_Click);
            // 
            // changeGridColorToolStripMenuItem
            // 
            this.changeGridColorToolStripMenuItem.Name = "changeGridColorToolStripMenuItem";
            this.changeGridColorToolStripMenuItem.Text = "Change Grid Color";
            this.changeGridColorToolStripMenuItem.Click += new System.EventHandler(this.changeGridColorToolStripMenuItem_Click);
            // 
            // insertToolStripMenuItem
            // 
            this.insertToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.textToolStripMenuItem,
            this.wordArtToolStripMenuItem,
            this.barcodeToolStripMenuItem,
            this.toolStripMenuItem2,
            this.PenciltoolStripMenuItem2,
            this.shapesToolStripMenuItem,
            this.toolStripSeparator7,
            this.libraryImageToolStripMenuItem,
            this.addImageToolStripMenuItem});
            this.insertToolStripMenuItem.Name = "insertToolStripMenuItem";
            this.insertToolStripMenuItem.Text = "&Insert";
            // 
            // textToolStripMenuItem
            // 
            this.textToolStripMenuItem.Name = "textToolStripMenuItem";
            this.textToolStripMenuItem.Text = "Text";
            this.textToolStripMenuItem.Click += new System.EventHandler(this.textToolStripMenuItem_Click);
            // 
            // wordArtToolStripMenuItem
            // 
            this.wordArtToolStripMenuItem.Name = "wordArtToolStripMenuItem";
            this.wordArtToolStripMenuItem.Text = "WordArt";
            this.wordArtToolStripMenuItem.Click += new System.EventHandler(this.wordArtToolStripMenuItem_Click);
            // 
            // barcodeToolStripMenuItem
            // 
            this.barcodeToolStripMenuItem.Name = "barcodeToolStripMenuItem";
            this.barcodeToolStripMenuItem.Text = "Barcode";
            this.barcodeToolStripMenuItem.Click += new System.EventHandler(this.barcodeToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Text = "Line";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // PenciltoolStripMenuItem2
            // 
            this.PenciltoolStripMenuItem2.Name = "PenciltoolStripMenuItem2";
            this.PenciltoolStripMenuItem2.Text = "Signature";
            this.PenciltoolStripMenuItem2.Click += new System.EventHandler(this.PenciltoolStripMenuItem2_Click);
            // 
            // shapesToolStripMenuItem
            // 
            this.shapesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rectangleToolStripMenuItem3,
            this.roundedRectangleToolStripMenuItem2,
            this.ellipseToolStripMenuItem3,
            this.traingleToolStripMenuItem1,
            this.diamondToolStripMenuItem,
            this.starToolStripMenuItem1,
            this.arcToolStripMenuItem1,
            this.pieToolStripMenuItem1,
            this.customPolygonToolStripMenuItem1});
            this.shapesToolStripMenuItem.Name = "shapesToolStripMenuItem";
            this.shapesToolStripMenuItem.Text = "Shapes";
            // 
            // rectangleToolStripMenuItem3
            // 
            this.rectangleToolStripMenuItem3.Name = "rectangleToolStripMenuItem3";
            this.rectangleToolStripMenuItem3.Text = "Rectangle";
            this.rectangleToolStripMenuItem3.Click += new System.EventHandler(this.rectangleToolStripMenuItem3_Click);
            // 
            // roundedRectangleToolStripMenuItem2
            // 
            this.roundedRectangleToolStripMenuItem2.Name = "roundedRectangleToolStripMenuItem2";
            this.roundedRectangleToolStripMenuItem2.Text = "Rounded Rectangle";
            this.roundedRectangleToolStripMenuItem2.Click += new System.EventHandler(this.roundedRectangleToolStripMenuItem2_Click);
            // 
            // ellipseToolStripMenuItem3
            // 
            this.ellipseToolStripMenuItem3.Name = "ellipseToolStripMenuItem3";
            this.ellipseToolStripMenuItem3.Text = "Ellipse";
            this.ellipseToolStripMenuItem3.Click += new System.EventHandler(this.ellipseToolStripMenuItem3_Click);
            // 
            // traingleToolStripMenuItem1
            // 
            this.traingleToolStripMenuItem1.Name = "traingleToolStripMenuItem1";
            this.traingleToolStripMenuItem1.Text = "Triangle";
            this.traingleToolStripMenuItem1.Click += new System.EventHandler(this.traingleToolStripMenuItem1_Click);
            // 
            // diamondToolStripMenuItem
            // 
            this.diamondToolStripMenuItem.Name = "diamondToolStripMenuItem";
            this.diamondToolStripMenuItem.Text = "Diamond";
            this.diamondToolStripMenuItem.Click += new System.EventHandler(this.diamondToolStripMenuItem_Click);
            // 
            // starToolStripMenuItem1
            // 
            this.starToolStripMenuItem1.Name = "starToolStripMenuItem1";
            this.starToolStripMenuItem1.Text = "Star";
            this.starToolStripMenuItem1.Click += new System.EventHandler(this.starToolStripMenuItem1_Click);
            // 
            // arcToolStripMenuItem1
            // 
            this.arcToolStripMenuItem1.Name = "arcToolStripMenuItem1";
            this.arcToolStripMenuItem1.Text = "Arc";
            this.arcToolStripMenuItem1.Click += new System.EventHandler(this.arcToolStripMenuItem1_Click);
            // 
            // pieToolStripMenuItem1
            // 
            this.pieToolStripMenuItem1.Name = "pieToolStripMenuItem1";
            this.pieToolStripMenuItem1.Text = "Pie";
            this.pieToolStripMenuItem1.Click += new System.EventHandler(this.pieToolStripMenuItem1_Click);
            // 
            // customPolygonToolStripMenuItem1
            // 
            this.customPolygonToolStripMenuItem1.Name = "customPolygonToolStripMenuItem1";
            this.customPolygonToolStripMenuItem1.Text = "Custom Polygon";
            this.customPolygonToolStripMenuItem1.Click += new System.EventHandler(this.customPolygonToolStripMenuItem1_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            // 
            // libraryImageToolStripMenuItem
            // 
            this.libraryImageToolStripMenuItem.Name = "libraryImageToolStripMenuItem";
            this.libraryImageToolStripMenuItem.Text = "Library Image";
            this.libraryImageToolStripMenuItem.Click += new System.EventHandler(this.libraryImageToolStripMenuItem_Click);
            // 
            // addImageToolStripMenuItem
            // 
            this.addImageToolStripMenuItem.Name = "addImageToolStripMenuItem";
            this.addImageToolStripMenuItem.Text = "Image From File";
            this.addImageToolStripMenuItem.Click += new System.EventHandler(this.addImageToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lockToolStripMenuItem,
            this.unlockToolStripMenuItem,
            this.toolStripSeparator8,
            this.bringToFrontToolStripMenuItem,
            this.sendToBackToolStripMenuItem,
            this.alignToolStripMenuItem,
            this.toolStripSeparator9,
            this.cardShapeToolStripMenuItem,
            this.SelectBackground});
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Text = "F&ormat";
            // 
            // lockToolStripMenuItem
            // 
            this.lockToolStripMenuItem.Name = "lockToolStripMenuItem";
            this.lockToolStripMenuItem.Text = "Lock";
            this.lockToolStripMenuItem.Click += new System.EventHandler(this.lockToolStripMenuItem_Click);
            // 
            // unlockToolStripMenuItem
            // 
            this.unlockToolStripMenuItem.Name = "unlockToolStripMenuItem";
            this.unlockToolStripMenuItem.Text = "Unlock";
            this.unlockToolStripMenuItem.Click += new System.EventHandler(this.unlockToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            // 
            // bringToFrontToolStripMenuItem
            // 
            this.bringToFrontToolStripMenuItem.Name = "bringToFrontToolStripMenuItem";
            this.bringToFrontToolStripMenuItem.Text = "Bring To Front";
            this.bringToFrontToolStripMenuItem.Click += new System.EventHandler(this.bringToFrontToolStripMenuItem_Click);
            // 
            // sendToBackToolStripMenuItem
            // 
            this.sendToBackToolStripMenuItem.Name = "sendToBackToolStripMenuItem";
            this.sendToBackToolStripMenuItem.Text = "Send To Back";
            this.sendToBackToolStripMenuItem.Click += new System.EventHandler(this.sendToBackToolStripMenuItem_Click);
            // 
            // alignToolStripMenuItem
            // 
            this.alignToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.leftToolStripMenuItem,
            this.rightToolStripMenuItem,
            this.hcenterToolStripMenuItem,
            this.vcenterToolStripMenuItem,
            this.topToolStripMenuItem,
            this.bottomToolStripMenuItem});
            this.alignToolStripMenuItem.Name = "alignToolStripMenuItem";
            this.alignToolStripMenuItem.Text = "Align";
            // 
            // leftToolStripMenuItem
            // 
            this.leftToolStripMenuItem.Name = "leftToolStripMenuItem";
            this.leftToolStripMenuItem.Text = "Left";
            this.leftToolStripMenuItem.Click += new System.EventHandler(this.leftToolStripMenuItem_Click);
            // 
            // rightToolStripMenuItem
            // 
            this.rightToolStripMenuItem.Name = "rightToolStripMenuItem";
            this.rightToolStripMenuItem.Text = "Right";
            this.rightToolStripMenuItem.Click += new System.EventHandler(this.rightToolStripMenuItem_Click);
            // 
            // hcenterToolStripMenuItem
            // 
            this.hcenterToolStripMenuItem.Name = "hcenterToolStripMenuItem";
            this.hcenterToolStripMenuItem.Text = "Horizontal Center";
            this.hcenterToolStripMenuItem.Click += new System.EventHandler(this.hcenterToolStripMenuItem_Click);
            // 
            // vcenterToolStripMenuItem
            // 
            this.vcenterToolStripMenuItem.Name = "vcenterToolStripMenuItem";
            this.vcenterToolStripMenuItem.Text = "Vertical Center";
            this.vcenterToolStripMenuItem.Click += new System.EventHandler(this.vcenterToolStripMenuItem_Click);
            // 
            // topToolStripMenuItem
            // 
            this.topToolStripMenuItem.Name = "topToolStripMenuItem";
            this.topToolStripMenuItem.Text = "Top";
            this.topToolStripMenuItem.Click += new System.EventHandler(this.topToolStripMenuItem_Click);
            // 
            // bottomToolStripMenuItem
            // 
            this.bottomToolStripMenuItem.Name = "bottomToolStripMenuItem";
            this.bottomToolStripMenuItem.Text = "Bottom";
            this.bottomToolStripMenuItem.Click += new System.EventHandler(this.bottomToolStripMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            // 
            // cardShapeToolStripMenuItem
            // 
            this.cardShapeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rectangleToolStripMenuItem2,
            this.roundedRectangleToolStripMenuItem1,
            this.ellipseToolStripMenuItem2,
            this.standardSizeDiskToolStripMenuItem1,
            this.minSizeDiskToolStripMenuItem1});
            this.cardShapeToolStripMenuItem.Name = "cardShapeToolStripMenuItem";
            this.cardShapeToolStripMenuItem.Text = "Card Shape";
            // 
            // rectangleToolStripMenuItem2
            // 
            this.rectangleToolStripMenuItem2.Name = "rectangleToolStripMenuItem2";
            this.rectangleToolStripMenuItem2.Text = "Rectangle";
            this.rectangleToolStripMenuItem2.Click += new System.EventHandler(this.rectangleToolStripMenuItem2_Click);
            // 
            // roundedRectangleToolStripMenuItem1
            // 
            this.roundedRectangleToolStripMenuItem1.Name = "roundedRectangleToolStripMenuItem1";
            this.roundedRectangleToolStripMenuItem1.Text = "Rounded Rectangle";
            this.roundedRectangleToolStripMenuItem1.Click += new System.EventHandler(this.roundedRectangleToolStripMenuItem1_Click);
            // 
            // ellipseToolStripMenuItem2
            // 
            this.ellipseToolStripMenuItem2.Name = "ellipseToolStripMenuItem2";
            this.ellipseToolStripMenuItem2.Text = "Ellipse";
            this.ellipseToolStripMenuItem2.Click += new System.EventHandler(this.ellipseToolStripMenuItem2_Click);
            // 
            // standardSizeDiskToolStripMenuItem1
            // 
            this.standardSizeDiskToolStripMenuItem1.Name = "standardSizeDiskToolStripMenuItem1";
            this.standardSizeDiskToolStripMenuItem1.Text = "Standard Size (120 * 120)";
            this.standardSizeDiskToolStripMenuItem1.Click += new System.EventHandler(this.standardSizeDiskToolStripMenuItem1_Click);
            // 
            // minSizeDiskToolStripMenuItem1
            // 
            this.minSizeDiskToolStripMenuItem1.Name = "minSizeDiskToolStripMenuItem1";
            this.minSizeDiskToolStripMenuItem1.Text = "Mini Size (80 * 80)";
            this.minSizeDiskToolStripMenuItem1.Click += new System.EventHandler(this.minSizeDiskToolStripMenuItem1_Click);
            // 
            // SelectBackground
            // 
            this.SelectBackground.Name = "SelectBackground";
            this.SelectBackground.Text = "Select Background";
            this.SelectBackground.Click += new System.EventHandler(this.SelectBackground_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.watermarkToolStripMenuItem,
            this.toolStripSeparator10,
            this.toolStripMenuItem4,
            this.toolStripMenuItem5});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Text = "&Tools";
            // 
            // watermarkToolStripMenuItem
            // 
            this.watermarkToolStripMenuItem.Name = "watermarkToolStripMenuItem";
            this.watermarkToolStripMenuItem.Text = "Watermark";
            this.watermarkToolStripMenuItem.Click += new System.EventHandler(this.watermarkToolStripMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Text = "Create Data Set";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Text = "Manage Data Set";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem1,
            this.aboutUsToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // helpToolStripMenuItem1
            // 
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.Text = "Help";
            this.helpToolStripMenuItem1.Click += new System.EventHandler(this.helpToolStripMenuItem1_Click);
            // 
            // aboutUsToolStripMenuItem
            // 
            this.aboutUsToolStripMenuItem.Name = "aboutUsToolStripMenuItem";
            this.aboutUsToolStripMenuItem.Text = "About Us";
            this.aboutUsToolStripMenuItem.Click += new System.EventHandler(this.aboutUsToolStripMenuItem_Click);
            // 
            // buyToolStripMenuItem
            // 
            this.buyToolStripMenuItem.Name = "buyToolStripMenuItem";
            this.buyToolStripMenuItem.Text = "Buy Now";
            this.buyToolStripMenuItem.Visible = false;
            this.buyToolStripMenuItem.Click += new System.EventHandler(this.buyToolStripMenuItem_Click);
            // 
            // panelToolStrips
            // 
            this.panelToolStrips.AutoSize = true;
            this.panelToolStrips.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelToolStrips.Controls.Add(this.toolStrip1);
            this.panelToolStrips.Controls.Add(this.toolStrip2);
            this.panelToolStrips.Controls.Add(this.toolStrip3);
            this.panelToolStrips.Controls.Add(this.toolStrip4);
            this.panelToolStrips.Controls.Add(this.toolStrip5);
            this.panelToolStrips.Controls.Add(this.toolStrip6);
            this.panelToolStrips.Controls.Add(this.toolStrip18);
            this.panelToolStrips.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelToolStrips.Location = new System.Drawing.Point(0, 24);
            this.panelToolStrips.Name = "panelToolStrips";
            this.panelToolStrips.Size = new System.Drawing.Size(1264, 75);
            this.panelToolStrips.TabIndex = 1;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.Open,
            this.Save,
            this.SaveAs,
            this.toolStripButton6,
            this.toolStripSeparator11,
            this.Print,
            this.Export,
            this.toolStripButton_MAIL});
            this.toolStrip1.Margin = new System.Windows.Forms.Padding(0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Text = "New";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // Open
            // 
            this.Open.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Open.Name = "Open";
            this.Open.Text = "Open";
            this.Open.Click += new System.EventHandler(this.Open_Click);
            // 
            // Save
            // 
            this.Save.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Save.Name = "Save";
            this.Save.Text = "Save";
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // SaveAs
            // 
            this.SaveAs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.SaveAs.Name = "SaveAs";
            this.SaveAs.Text = "Save As";
            this.SaveAs.Click += new System.EventHandler(this.SaveAs_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Text = "Close";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            // 
            // Print
            // 
            this.Print.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Print.Name = "Print";
            this.Print.Text = "Print";
            this.Print.Click += new System.EventHandler(this.Print_Click);
            // 
            // Export
            // 
            this.Export.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Export.Name = "Export";
            this.Export.Text = "Export";
            this.Export.Click += new System.EventHandler(this.Export_Click);
            // 
            // toolStripButton_MAIL
            // 
            this.toolStripButton_MAIL.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_MAIL.Name = "toolStripButton_MAIL";
            this.toolStripButton_MAIL.Text = "Send Mail";
            this.toolStripButton_MAIL.Click += new System.EventHandler(this.toolStripButton8_Click);
            // 
            // toolStrip2
            // 
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.un,
            this.re,
            this.toolStripSeparator12,
            this.cutcon,
            this.copycon,
            this.pastecon,
            this.deletecon,
            this.toolStripSeparator13,
            this.toolStripButton11});
            this.toolStrip2.Margin = new System.Windows.Forms.Padding(0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.TabIndex = 1;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // un
            // 
            this.un.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.un.Name = "un";
            this.un.Text = "Undo";
            this.un.Click += new System.EventHandler(this.un_Click);
            // 
            // re
            // 
            this.re.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.re.Name = "re";
            this.re.Text = "Redo";
            this.re.Click += new System.EventHandler(this.re_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            // 
            // cutcon
            // 
            this.cutcon.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cutcon.Name = "cutcon";
            this.cutcon.Text = "Cut";
            this.cutcon.Click += new System.EventHandler(this.cutcon_Click);
            // 
            // copycon
            // 
            this.copycon.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.copycon.Name = "copycon";
            this.copycon.Text = "Copy";
            this.copycon.Click += new System.EventHandler(this.copycon_Click);
            // 
            // pastecon
            // 
            this.pastecon.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.pastecon.Name = "pastecon";
            this.pastecon.Text = "Paste";
            this.pastecon.Click += new System.EventHandler(this.pastecon_Click);
            // 
            // deletecon
            // 
            this.deletecon.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.deletecon.Name = "deletecon";
            this.deletecon.Text = "Delete";
            this.deletecon.Click += new System.EventHandler(this.deletecon_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            // 
            // toolStripButton11
            // 
            this.toolStripButton11.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton11.Name = "toolStripButton11";
            this.toolStripButton11.Text = "Properties";
            this.toolStripButton11.Click += new System.EventHandler(this.toolStripButton11_Click);
            // 
            // toolStrip3
            // 
            this.toolStrip3.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip3.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lockcon,
            this.unlockcon,
            this.brngfrnt,
            this.sndback,
            this.toolStripSeparator14,
            this.leftalign,
            this.halign,
            this.rytalign,
            this.topalgn,
            this.valign,
            this.bottomalign});
            this.toolStrip3.Margin = new System.Windows.Forms.Padding(0);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.TabIndex = 2;
            this.toolStrip3.Text = "toolStrip3";
            // 
            // lockcon
            // 
            this.lockcon.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.lockcon.Name = "lockcon";
            this.lockcon.Text = "Lock";
            this.lockcon.Click += new System.EventHandler(this.lockcon_Click);
            // 
            // unlockcon
            // 
            this.unlockcon.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.unlockcon.Name = "unlockcon";
            this.unlockcon.Text = "Unlock";
            this.unlockcon.Click += new System.EventHandler(this.unlockcon_Click);
            // 
            // brngfrnt
            // 
            this.brngfrnt.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.brngfrnt.Name = "brngfrnt";
            this.brngfrnt.Text = "Bring To Front";
            this.brngfrnt.Click += new System.EventHandler(this.brngfrnt_Click);
            // 
            // sndback
            // 
            this.sndback.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.sndback.Name = "sndback";
            this.sndback.Text = "Send To Back";
            this.sndback.Click += new System.EventHandler(this.sndback_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            // 
            // leftalign
            // 
            this.leftalign.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.leftalign.Name = "leftalign";
            this.leftalign.Text = "Left";
            this.leftalign.Click += new System.EventHandler(this.leftalign_Click);
            // 
            // halign
            // 
            this.halign.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.halign.Name = "halign";
            this.halign.Text = "H Center";
            this.halign.Click += new System.EventHandler(this.halign_Click);
            // 
            // rytalign
            // 
            this.rytalign.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.rytalign.Name = "rytalign";
            this.rytalign.Text = "Right";
            this.rytalign.Click += new System.EventHandler(this.rytalign_Click);
            // 
            // topalgn
            // 
            this.topalgn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.topalgn.Name = "topalgn";
            this.topalgn.Text = "Top";
            this.topalgn.Click += new System.EventHandler(this.topalgn_Click);
            // 
            // valign
            // 
            this.valign.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.valign.Name = "valign";
            this.valign.Text = "V Center";
            this.valign.Click += new System.EventHandler(this.valign_Click);
            // 
            // bottomalign
            // 
            this.bottomalign.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.bottomalign.Name = "bottomalign";
            this.bottomalign.Text = "Bottom";
            this.bottomalign.Click += new System.EventHandler(this.bottomalign_Click);
            // 
            // toolStrip4
            // 
            this.toolStrip4.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip4.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zoomoutcon,
            this.tZoom,
            this.Zoomincon,
            this.ActualSize,
            this.toolStripButton41,
            this.toolStripSeparator15,
            this.checkedgridtoolStripButton11});
            this.toolStrip4.Margin = new System.Windows.Forms.Padding(0);
            this.toolStrip4.Name = "toolStrip4";
            this.toolStrip4.TabIndex = 3;
            this.toolStrip4.Text = "toolStrip4";
            // 
            // zoomoutcon
            // 
            this.zoomoutcon.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.zoomoutcon.Name = "zoomoutcon";
            this.zoomoutcon.Text = "Zoom Out";
            this.zoomoutcon.Click += new System.EventHandler(this.zoomoutcon_Click);
            // 
            // tZoom
            // 
            this.tZoom.Items.AddRange(new object[] {
            "25%",
            "50%",
            "100%",
            "150%",
            "200%",
            "250%",
            "300%"});
            this.tZoom.Name = "tZoom";
            this.tZoom.Size = new System.Drawing.Size(75, 25);
            this.tZoom.Text = "100%";
            this.tZoom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tZoom_KeyDown);
            this.tZoom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tZoom_KeyPress);
            this.tZoom.Leave += new System.EventHandler(this.tZoom_Leave);
            this.tZoom.SelectedIndexChanged += new System.EventHandler(this.tZoom_SelectedIndexChanged);
            this.tZoom.TextChanged += new System.EventHandler(this.tZoom_TextChanged);
            // 
            // Zoomincon
            // 
            this.Zoomincon.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Zoomincon.Name = "Zoomincon";
            this.Zoomincon.Text = "Zoom In";
            this.Zoomincon.Click += new System.EventHandler(this.Zoomincon_Click);
            // 
            // ActualSize
            // 
            this.ActualSize.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ActualSize.Name = "ActualSize";
            this.ActualSize.Text = "Actual Size";
            this.ActualSize.Click += new System.EventHandler(this.Actual_Click);
            // 
            // toolStripButton41
            // 
            this.toolStripButton41.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton41.Name = "toolStripButton41";
            this.toolStripButton41.Text = "Fit To Window";
            this.toolStripButton41.Click += new System.EventHandler(this.toolStripButton41_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            // 
            // checkedgridtoolStripButton11
            // 
            this.checkedgridtoolStripButton11.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.checkedgridtoolStripButton11.Name = "checkedgridtoolStripButton11";
            this.checkedgridtoolStripButton11.Text = "Checked Grid";
            this.checkedgridtoolStripButton11.Click += new System.EventHandler(this.checkedgridtoolStripButton11_Click);
            // 
            // toolStrip5
            // 
            this.toolStrip5.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip5.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip5.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton5,
            this.toolStripButton10,
            this.toolStripButton9,
            this.toolStripButton19,
            this.toolStripButton7,
            this.toolStripSeparator16,
            this.toolStripButton3,
            this.toolStripButton13,
            this.toolStripButton2,
            this.messagetoolStripButton4,
            this.toolStripButton4,
            this.toolStripDropDownButton1,
            this.toolStripSeparator17,
            this.toolStripButton12,
            this.Managedataset});
            this.toolStrip5.Margin = new System.Windows.Forms.Padding(0);
            this.toolStrip5.Name = "toolStrip5";
            this.toolStrip5.TabIndex = 4;
            this.toolStrip5.Text = "toolStrip5";
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Text = "Text";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripButton10
            // 
            this.toolStripButton10.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton10.Name = "toolStripButton10";
            this.toolStripButton10.Text = "WordArt";
            this.toolStripButton10.Click += new System.EventHandler(this.toolStripButton10_Click);
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Text = "Barcode";
            this.toolStripButton9.Click += new System.EventHandler(this.toolStripButton9_Click);
            // 
            // toolStripButton19
            // 
            this.toolStripButton19.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton19.Name = "toolStripButton19";
            this.toolStripButton19.Text = "Line";
            this.toolStripButton19.Click += new System.EventHandler(this.toolStripButton19_Click);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Text = "Signature";
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Text = "Library Image";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton13
            // 
            this.toolStripButton13.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton13.Name = "toolStripButton13";
            this.toolStripButton13.Text = "Image";
            this.toolStripButton13.Click += new System.EventHandler(this.toolStripButton13_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Text = "Background";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // messagetoolStripButton4
            // 
            this.messagetoolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.messagetoolStripButton4.Name = "messagetoolStripButton4";
            this.messagetoolStripButton4.Text = "Messages";
            this.messagetoolStripButton4.Click += new System.EventHandler(this.messagetoolStripButton4_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Text = "Watermark";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rectangleToolStripMenuItem1,
            this.roundedRectangleToolStripMenuItem,
            this.ellipseToolStripMenuItem1,
            this.standardSizeDiskToolStripMenuItem,
            this.minSizeDiskToolStripMenuItem});
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Text = "Card Shape";
            // 
            // rectangleToolStripMenuItem1
            // 
            this.rectangleToolStripMenuItem1.Name = "rectangleToolStripMenuItem1";
            this.rectangleToolStripMenuItem1.Text = "Rectangle";
            this.rectangleToolStripMenuItem1.Click += new System.EventHandler(this.rectangleToolStripMenuItem1_Click);
            // 
            // roundedRectangleToolStripMenuItem
            // 
            this.roundedRectangleToolStripMenuItem.Name = "roundedRectangleToolStripMenuItem";
            this.roundedRectangleToolStripMenuItem.Text = "Rounded Rectangle";
            this.roundedRectangleToolStripMenuItem.Click += new System.EventHandler(this.roundedRectangleToolStripMenuItem_Click);
            // 
            // ellipseToolStripMenuItem1
            // 
            this.ellipseToolStripMenuItem1.Name = "ellipseToolStripMenuItem1";
            this.ellipseToolStripMenuItem1.Text = "Ellipse";
            this.ellipseToolStripMenuItem1.Click += new System.EventHandler(this.ellipseToolStripMenuItem1_Click);
            // 
            // standardSizeDiskToolStripMenuItem
            // 
            this.standardSizeDiskToolStripMenuItem.Name = "standardSizeDiskToolStripMenuItem";
            this.standardSizeDiskToolStripMenuItem.Text = "Standard Size (120 * 120)";
            this.standardSizeDiskToolStripMenuItem.Click += new System.EventHandler(this.standardSizeDiskToolStripMenuItem_Click);
            // 
            // minSizeDiskToolStripMenuItem
            // 
            this.minSizeDiskToolStripMenuItem.Name = "minSizeDiskToolStripMenuItem";
            this.minSizeDiskToolStripMenuItem.Text = "Mini Size (80 * 80)";
            this.minSizeDiskToolStripMenuItem.Click += new System.EventHandler(this.minSizeDiskToolStripMenuItem_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            // 
            // toolStripButton12
            // 
            this.toolStripButton12.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton12.Name = "toolStripButton12";
            this.toolStripButton12.Text = "Create Data Set";
            this.toolStripButton12.Click += new System.EventHandler(this.toolStripButton12_Click);
            // 
            // Managedataset
            // 
            this.Managedataset.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Managedataset.Name = "Managedataset";
            this.Managedataset.Text = "Manage Data Set";
            this.Managedataset.Click += new System.EventHandler(this.Managedataset_Click);
            // 
            // toolStrip6
            // 
            this.toolStrip6.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip6.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip6.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_Front,
            this.toolStripButton_In_Left,
            this.toolStripButton_In_Rite,
            this.toolStripButton_Back});
            this.toolStrip6.Margin = new System.Windows.Forms.Padding(0);
            this.toolStrip6.Name = "toolStrip6";
            this.toolStrip6.TabIndex = 5;
            this.toolStrip6.Text = "toolStrip6";
            // 
            // toolStripButton_Front
            // 
            this.toolStripButton_Front.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_Front.Name = "toolStripButton_Front";
            this.toolStripButton_Front.Text = "Front";
            this.toolStripButton_Front.Click += new System.EventHandler(this.toolStripButton64_Click);
            // 
            // toolStripButton_In_Left
            // 
            this.toolStripButton_In_Left.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_In_Left.Name = "toolStripButton_In_Left";
            this.toolStripButton_In_Left.Text = "Inside Left";
            this.toolStripButton_In_Left.Click += new System.EventHandler(this.toolStripButton65_Click);
            // 
            // toolStripButton_In_Rite
            // 
            this.toolStripButton_In_Rite.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_In_Rite.Name = "toolStripButton_In_Rite";
            this.toolStripButton_In_Rite.Text = "Inside Right";
            this.toolStripButton_In_Rite.Click += new System.EventHandler(this.toolStripButton66_Click);
            // 
            // toolStripButton_Back
            // 
            this.toolStripButton_Back.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_Back.Name = "toolStripButton_Back";
            this.toolStripButton_Back.Text = "Back";
            this.toolStripButton_Back.Click += new System.EventHandler(this.toolStripButton67_Click);
            // 
            // toolStrip18
            // 
            this.toolStrip18.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip18.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip18.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton14,
            this.toolStripButton15,
            this.toolStripButton17,
            this.toolStripButton18});
            this.toolStrip18.Margin = new System.Windows.Forms.Padding(0);
            this.toolStrip18.Name = "toolStrip18";
            this.toolStrip18.TabIndex = 6;
            this.toolStrip18.Text = "toolStrip18";
            // 
            // toolStripButton14
            // 
            this.toolStripButton14.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton14.Name = "toolStripButton14";
            this.toolStripButton14.Text = "Card Size";
            this.toolStripButton14.Click += new System.EventHandler(this.toolStripButton14_Click);
            // 
            // toolStripButton15
            // 
            this.toolStripButton15.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton15.Name = "toolStripButton15";
            this.toolStripButton15.Text = "Templates";
            this.toolStripButton15.Click += new System.EventHandler(this.toolStripButton15_Click);
            // 
            // toolStripButton17
            // 
            this.toolStripButton17.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton17.Name = "toolStripButton17";
            this.toolStripButton17.Text = "Invitation Details";
            this.toolStripButton17.Click += new System.EventHandler(this.toolStripButton17_Click);
            // 
            // toolStripButton18
            // 
            this.toolStripButton18.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton18.Name = "toolStripButton18";
            this.toolStripButton18.Text = "User Profile";
            this.toolStripButton18.Click += new System.EventHandler(this.toolStripButton16_Click_2);
            // 
            // toolStrip7
            // 
            // Header strip of the property pane panel7 (added to panel7 after InitializePanes).
            this.toolStrip7.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolStrip7.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip7.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton16});
            this.toolStrip7.Name = "toolStrip7";
            this.toolStrip7.TabIndex = 7;
            this.toolStrip7.Text = "toolStrip7";
            this.toolStrip7.Click += new System.EventHandler(this.toolStrip7_Click);
            // 
            // toolStripButton16
            // 
            this.toolStripButton16.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton16.Name = "toolStripButton16";
            this.toolStripButton16.Text = "Close";
            this.toolStripButton16.Click += new System.EventHandler(this.toolStripButton16_Click);
            // 
            // hRuler1
            // 
            this.hRuler1.Dock = System.Windows.Forms.DockStyle.Top;
            this.hRuler1.Name = "hRuler1";
            this.hRuler1.Size = new System.Drawing.Size(800, 20);
            this.hRuler1.TabIndex = 1;
            // 
            // hRuler2
            // 
            this.hRuler2.Direction = JalsaDex.Ruler.RulerDirection.Vertical;
            this.hRuler2.Dock = System.Windows.Forms.DockStyle.Left;
            this.hRuler2.Name = "hRuler2";
            this.hRuler2.Size = new System.Drawing.Size(20, 600);
            this.hRuler2.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.panel1.Controls.Add(this.hRuler1);
            this.panel1.Controls.Add(this.hRuler2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Name = "panel1";
            this.panel1.TabIndex = 2;
            this.panel1.Click += new System.EventHandler(this.panel1_Click);
            // 
            // property panes, galleries, hidden helpers and dialogs (MainForm.Panes.cs)
            // 
            this.InitializePanes();
            this.panel7.Controls.Add(this.toolStrip7);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1264, 761);
            // Docking runs from the last control added to the first: menu strip and tool strips take
            // the top, then the galleries (left) and the property pane host (right); panel1 fills the rest.
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel12);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panelToolStrips);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "JalsaDex";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.Click += new System.EventHandler(this.MainForm_Click);
            this.TextChanged += new System.EventHandler(this.MainForm_TextChanged);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.toolStrip4.ResumeLayout(false);
            this.toolStrip4.PerformLayout();
            this.toolStrip5.ResumeLayout(false);
            this.toolStrip5.PerformLayout();
            this.toolStrip6.ResumeLayout(false);
            this.toolStrip6.PerformLayout();
            this.toolStrip18.ResumeLayout(false);
            this.toolStrip18.PerformLayout();
            this.toolStrip7.ResumeLayout(false);
            this.toolStrip7.PerformLayout();
            this.panelToolStrips.ResumeLayout(false);
            this.panelToolStrips.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public System.Windows.Forms.MenuStrip menuStrip1;
        public System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// Despite the "DesignLog" in their names, this item is Save (Ctrl+S) and the next one is
        /// Save As. The two names differ only by letter case and a trailing 1.
        /// </summary>
        public System.Windows.Forms.ToolStripMenuItem saveDesignLogAsToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem saveDesignlogAsToolStripMenuItem1;
        public System.Windows.Forms.ToolStripMenuItem saveAsImageToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem saveAsPdfToolStripMenuItem;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        public System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem1;
        public System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_MAIL;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        public System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        /// <summary>
        /// The Edit menu; toolStripMenuItem3 is Format.
        /// </summary>
        public System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        public System.Windows.Forms.ToolStripMenuItem propertiestoolStripMenuItem2;
        public System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem frontToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem insideLeftToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem insideRightToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem backToolStripMenuItem;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        /// <summary>
        /// The caption "Dotted Grid", like "Checked Grid" on the toolbar, is a grid key passed on
        /// by its handler.
        /// </summary>
        public System.Windows.Forms.ToolStripMenuItem gridToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem changeGridColorToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem insertToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem textToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem wordArtToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem barcodeToolStripMenuItem;
        /// <summary>
        /// Caption "Line"; toolStripMenuItem4 and toolStripMenuItem5 are Create Data Set and Manage
        /// Data Set.
        /// </summary>
        public System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        public System.Windows.Forms.ToolStripMenuItem PenciltoolStripMenuItem2;
        public System.Windows.Forms.ToolStripMenuItem shapesToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem rectangleToolStripMenuItem3;
        public System.Windows.Forms.ToolStripMenuItem roundedRectangleToolStripMenuItem2;
        public System.Windows.Forms.ToolStripMenuItem ellipseToolStripMenuItem3;
        /// <summary>
        /// Only the caption "Triangle" is the shape key passed on. The misspelt field name plays no
        /// part.
        /// </summary>
        public System.Windows.Forms.ToolStripMenuItem traingleToolStripMenuItem1;
        public System.Windows.Forms.ToolStripMenuItem diamondToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem starToolStripMenuItem1;
        public System.Windows.Forms.ToolStripMenuItem arcToolStripMenuItem1;
        public System.Windows.Forms.ToolStripMenuItem pieToolStripMenuItem1;
        public System.Windows.Forms.ToolStripMenuItem customPolygonToolStripMenuItem1;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        public System.Windows.Forms.ToolStripMenuItem libraryImageToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem addImageToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        public System.Windows.Forms.ToolStripMenuItem alignToolStripMenuItem;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        public System.Windows.Forms.ToolStripMenuItem cardShapeToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem rectangleToolStripMenuItem2;
        public System.Windows.Forms.ToolStripMenuItem roundedRectangleToolStripMenuItem1;
        public System.Windows.Forms.ToolStripMenuItem ellipseToolStripMenuItem2;
        public System.Windows.Forms.ToolStripMenuItem standardSizeDiskToolStripMenuItem1;
        public System.Windows.Forms.ToolStripMenuItem minSizeDiskToolStripMenuItem1;
        public System.Windows.Forms.ToolStripMenuItem SelectBackground;
        public System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem watermarkToolStripMenuItem;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        public System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        public System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        public System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
        public System.Windows.Forms.ToolStripMenuItem aboutUsToolStripMenuItem;
        /// <summary>
        /// This item is hidden at startup (Visible = false) and still keeps its Click handler.
        /// </summary>
        public System.Windows.Forms.ToolStripMenuItem buyToolStripMenuItem;
        /// <summary>
        /// AutoSize with GrowAndShrink lets the strips wrap onto more rows as the form narrows, and
        /// the panel's height follows. Each strip keeps Dock = None and Margin 0 so it can flow.
        /// </summary>
        public System.Windows.Forms.FlowLayoutPanel panelToolStrips;
        public System.Windows.Forms.ToolStrip toolStrip1;
        public System.Windows.Forms.ToolStripButton toolStripButton1;
        public System.Windows.Forms.ToolStripButton Open;
        public System.Windows.Forms.ToolStripButton Save;
        public System.Windows.Forms.ToolStripButton SaveAs;
        public System.Windows.Forms.ToolStripButton toolStripButton6;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        public System.Windows.Forms.ToolStripButton Print;
        public System.Windows.Forms.ToolStripButton Export;
        /// <summary>
        /// The toolbar and menu Send Mail entries use different handlers: toolStripButton8_Click
        /// here and sendMailToolStripMenuItem_Click for the menu item.
        /// </summary>
        public System.Windows.Forms.ToolStripButton toolStripButton_MAIL;
        public System.Windows.Forms.ToolStrip toolStrip2;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        public System.Windows.Forms.ToolStripButton toolStripButton11;
        public System.Windows.Forms.ToolStrip toolStrip3;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        public System.Windows.Forms.ToolStrip toolStrip4;
        public System.Windows.Forms.ToolStripButton zoomoutcon;
        public System.Windows.Forms.ToolStripButton Zoomincon;
        public System.Windows.Forms.ToolStripButton ActualSize;
        public System.Windows.Forms.ToolStripButton toolStripButton41;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        public System.Windows.Forms.ToolStripButton checkedgridtoolStripButton11;
        public System.Windows.Forms.ToolStrip toolStrip5;
        public System.Windows.Forms.ToolStripButton toolStripButton5;
        public System.Windows.Forms.ToolStripButton toolStripButton10;
        public System.Windows.Forms.ToolStripButton toolStripButton9;
        public System.Windows.Forms.ToolStripButton toolStripButton19;
        public System.Windows.Forms.ToolStripButton toolStripButton7;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        public System.Windows.Forms.ToolStripButton toolStripButton3;
        public System.Windows.Forms.ToolStripButton toolStripButton13;
        public System.Windows.Forms.ToolStripButton toolStripButton2;
        public System.Windows.Forms.ToolStripButton messagetoolStripButton4;
        public System.Windows.Forms.ToolStripButton toolStripButton4;
        public System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        /// <summary>
        /// These dropdown items repeat the Format &gt; Card Shape captions. Captions are the keys
        /// passed on, so change both sets together.
        /// </summary>
        public System.Windows.Forms.ToolStripMenuItem rectangleToolStripMenuItem1;
        public System.Windows.Forms.ToolStripMenuItem roundedRectangleToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem ellipseToolStripMenuItem1;
        public System.Windows.Forms.ToolStripMenuItem standardSizeDiskToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem minSizeDiskToolStripMenuItem;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        public System.Windows.Forms.ToolStripButton toolStripButton12;
        public System.Windows.Forms.ToolStripButton Managedataset;
        public System.Windows.Forms.ToolStrip toolStrip6;
        /// <summary>
        /// The four page buttons are wired to toolStripButton64_Click through
        /// toolStripButton67_Click, not to handlers named after these fields.
        /// </summary>
        public System.Windows.Forms.ToolStripButton toolStripButton_Front;
        public System.Windows.Forms.ToolStripButton toolStripButton_In_Left;
        public System.Windows.Forms.ToolStripButton toolStripButton_In_Rite;
        public System.Windows.Forms.ToolStripButton toolStripButton_Back;
        public System.Windows.Forms.ToolStrip toolStrip18;
        public System.Windows.Forms.ToolStripButton toolStripButton14;
        public System.Windows.Forms.ToolStripButton toolStripButton15;
        public System.Windows.Forms.ToolStripButton toolStripButton17;
        /// <summary>
        /// The caption is "User Profile", but the handler is toolStripButton16_Click_2, which is
        /// easy to confuse with the Close handler of toolStripButton16.
        /// </summary>
        public System.Windows.Forms.ToolStripButton toolStripButton18;
        /// <summary>
        /// This strip is not placed in panelToolStrips. It is added to panel7 right after
        /// InitializePanes, so that call must run first or panel7 has no instance yet.
        /// </summary>
        public System.Windows.Forms.ToolStrip toolStrip7;
        /// <summary>
        /// Close button of the panel7 header; it is wired to toolStripButton16_Click.
        /// </summary>
        public System.Windows.Forms.ToolStripButton toolStripButton16;
        /// <summary>
        /// hRuler2 is added to panel1 after hRuler1, so it docks first: the vertical ruler takes
        /// the full left edge and hRuler1 fills the top from x = 20 onward. Reversing the adds
        /// would let the top ruler span the whole width.
        /// </summary>
        public JalsaDex.HRuler hRuler1;
        /// <summary>
        /// Despite its name, this ruler is set to RulerDirection.Vertical and docked left, 20
        /// pixels wide.
        /// </summary>
        public JalsaDex.HRuler hRuler2;
    }
}
