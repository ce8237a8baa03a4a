/*
 * A WinForms panel that acts as one card-design surface: it holds the drawing, watermark, grid,
 * zoom and shape settings that other code reads and writes, and forwards zoom changes to two
 * rulers on the main form. Clicking a hosted UserControl2 routes through signatuecontrol or
 * barcodecontrol, which check that the item is unlocked and then open a modal editor dialog seeded
 * with the item's image, position and size. InitializeComponent builds two context menus, one for
 * item actions and one for surface actions, whose click handlers live elsewhere in the partial
 * class. CreateParams asks Windows for composited painting on NT 6 and later.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Data.OleDb;
using System.Data.Odbc;
using System.Runtime.InteropServices;
using BarcodeLib;
using System.ComponentModel;
using System.Threading;
using JalsaDex.Controls;
using Excel = Microsoft.Office.Interop.Excel;

namespace JalsaDex
{
    [ComVisibleAttribute(true)]
    public partial class Child1 : Panel
    {
        public bool styleflag = false;
        public bool tempflag = false;
        public bool clipbackflag = false;
        /// <summary>
        /// UserControl2 items collected for removal; the list starts empty and nothing in this file
        /// adds to it.
        /// </summary>
        public List<UserControl2> removelist = new List<UserControl2>();
        public System.Drawing.Rectangle nwrec = new System.Drawing.Rectangle();
        public int brightness = 0;
        public int hue = 0;
        public bool grid = false;
        public int pencilshapecount = 0;
        public Size sze = new System.Drawing.Size();
        public bool pencilflag = false;
        public bool controlflag = false;
        public bool IsPainting = false;
        public bool IsEraseing = false;
        public int ShapeNum = 0;
        public Image watermarkimage = null;
        public int printht = 0;
        public int printwd = 0;
        public bool watermarkcheck = false;
        private int x1 = 0;
        private int y1 = 0;
        public int nameid = 0;
        public int current = 0;
        public bool gridflag;
        public int ft = 0;
        public int id = 0;
        /// <summary>
        /// The UserControl2 treated as currently selected; it stays null until other code assigns
        /// it.
        /// </summary>
        public UserControl2 selectcontrol;

        /// <summary>
        /// -1 is a sentinel meaning the base extended style has not been captured yet; the first
        /// read of CreateParams stores it here.
        /// </summary>
        private int originalExStyle = -1;
        public string currentzoom = "";
        public string filename = "";
        public int wd = 0;
        public int ht = 0;
        public int wd1 = 0, ht1 = 0;
        public double width = 0;
        public double height = 0;
        public int width1 = 0;
        public int height2 = 0;
        public Color clr;
        public Color clrg;
        public int anstyle = 0;
        public Font waterfont1 = new Font("Ariel", 12, FontStyle.Regular);
        Font wingfont1;
        public Image dskimg = null;
        public Image dummyimage = null;
        public Shapes1 DrawingShapes = new Shapes1();
        public string cardside = "Front";
        public HatchStyle style;
        public int duppencilwd = 3;
        public int gamma = 20;
        public int contrast = 20;
        public int eraserwidth = 3;
        public string imgtext = "";

        public float CurrentWidth = 3;
        public Color pencilcolor = Color.Black;
        public bool Brush = true;

        /// <summary>
        /// Changed only through SetDirtyFlag; IsDirty exposes it read-only, so callers can test for
        /// unsaved changes but cannot set them by assignment.
        /// </summary>
        private bool _isDirty = false;

        Image getlibimg = null;
        string getlibpath;
        string retshape;

        public bool IsDirty
        {
            get
            {
                return _isDirty;
            }
        }

        public void SetDirtyFlag(bool value)
        {
            _isDirty = value;
        }

        Template1 templaterecord1;
        private string active;
        private bool sizestatus = false;



        /// <summary>
        /// Hide FlickerFree Here.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                // The value is captured once, on the first read, so later reads can restore
                // exactly what the base class produced before any bits were added.
                if (originalExStyle == -1)
                    originalExStyle = base.CreateParams.ExStyle;

                CreateParams cp = base.CreateParams;
                // Platform Win32NT with major version 6 or higher means Vista or later. There the
                // code ORs in WS_EX_COMPOSITED (0x02000000), so Windows paints the panel and its
                // children double-buffered, bottom to top. On older systems the saved original
                // ExStyle replaces the extended style, so no extra bits are set.
                if (System.Environment.OSVersion.Platform == PlatformID.Win32NT && System.Environment.OSVersion.Version.Major >= 6)
                    //vista
                    cp.ExStyle |= 0x02000000;
                else
                    //not vista
                    cp.ExStyle = originalExStyle;
                return cp;
            }
        }

        public bool Gridflag
        {
            get { return gridflag; }
            set { gridflag = value; }
        }

        /// <summary>
        /// Zoom factor where 1 means 100 percent; writing this field directly skips the ruler
        /// update that the Zoom setter performs.
        /// </summary>
        public double zoomper = 1;

        /// <summary>
        /// The setter stores the factor and then pushes it to hRuler1 and hRuler2 on
        /// MainForm.mainfrm, so the main form and both rulers must already exist before Zoom is
        /// assigned.
        /// </summary>
        public double Zoom
        {
            get { return zoomper; }
            set
            {
                zoomper = value;
                MainForm.mainfrm.hRuler1.ZoomFactor = value;
                MainForm.mainfrm.hRuler2.ZoomFactor = value;
            }
        }

        private Point LastPos = new Point(0, 0);
        public Color CurrentColour = Color.Black;
        

        public string gtshpe = "Rectangle"; // as New sets it; an empty shape gives an empty Region and an invisible side
        public string ctype="";
        string wingfont;
        string wingfonttype;
        public string imgfiller = "";
        public string watermarktext = "";
        public Color watermrkclr = Color.Gray;
        public Font watermarkfont = new Font("Ariel", 12, FontStyle.Regular);
        public string watermarkposition = "Center";
        public string watermarkpath = "";
        public int watermarkopacity = 255;
        public bool borderflag = true;
        public Color gridcolor = Color.Black;
        public int gridsize = 20;
        public int stddisc1 = 40;
        public int stddisc2 = 80;
        public int mindisc1 = 60;
        public int mindisc2 = 120;
        public Color chldbrdrclr = Color.Gray;
        public int chldbrdrwd = 4;
        public System.Drawing.Drawing2D.DashStyle chlddash = System.Drawing.Drawing2D.DashStyle.Dot;

        Font arialFont = new Font("Arial", 16);

        public Template temp = new Template();
        public bool graphicstatus = false;
        bool _designMode = true;
        private Point MouseLoc = new Point(0, 0);

        /// <summary>
        /// Main collection of UserControl2 items on this surface.
        /// </summary>
        public List<UserControl2> mainlist = new List<UserControl2>();

        /// <summary>
        /// Declares a new DesignMode that hides Component.DesignMode, which is read-only, behind a
        /// settable field that starts true. Code that reads DesignMode through a Control or
        /// Component reference still gets the inherited value, not this one.
        /// </summary>
        public bool DesignMode
        {
            get
            {
                return _designMode;
            }
            set
            {
                _designMode = value;
            }
        }


        public System.Windows.Forms.Control _My_Last_Used_Control = new System.Windows.Forms.Control();

        public Child1()
        {
            InitializeComponent();
            this.DoubleBuffered = true; // hide flicker in play mode
        }

        /// <summary>
        /// Removes the pick box before the editor opens. The sender must be a UserControl2, because
        /// the cast runs here, outside the try block in signatuecontrol.
        /// </summary>
        public void signature_click(object sender, EventArgs e)
        {
            PickBox.picbox.Remove();
            UserControl2 image_box = (UserControl2)sender;
            signatuecontrol(image_box);
        }

        /// <summary>
        /// Opens the Signature dialog only if the image path exists on disk, equals the literal
        /// "Default", or the control's shadowcheck flag is set; otherwise it reports "Image not
        /// found". A locked control (enable false) gets a message box instead. When _control is
        /// true, shapes are removed and the dialog's tool settings are reset. Otherwise the dialog
        /// is loaded with the control's current tool properties. Any exception is shown in a
        /// message box and not rethrown.
        /// </summary>
        public void signatuecontrol(UserControl2 control)
        {
            try
            {
                if (File.Exists(control._imgpath) || control._imgpath == "Default" || control.shadowcheck)
                {
                    if (control != null)
                    {
                        if (control.enable)
                        {

                            if (control._control)
                            {
                                System.Drawing.Point pt = new System.Drawing.Point(0, 0);
                                DrawingShapes.RemoveShape(pt, 10000);
                                Signature retdata = new Signature();
                                retdata.retdata(control.img, MainForm.mainfrm, control, control.Location.X, control.Location.Y, control.Size.Width, control.Size.Height);
                                retdata.resettoolproperty();
                                retdata.ShowDialog();
                                // ShowDialog is modal, so this reset runs only after the dialog
                                // closes.
                                retshape = "";
                            }
                            else
                            {
                                Signature retdata = new Signature();
                                retdata.retdata(control.img, MainForm.mainfrm, control, control.Location.X, control.Location.Y, control.Size.Width, control.Size.Height);
                                retdata.toolproperty(control);
                                retdata.ShowDialog();
                            }
                        }
                        else
                            MessageBox.Show(this, @"Please unlock control to work on it's property", System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    MessageBox.Show("Image not found", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public void img_click(object sender, EventArgs e)
        {
            PickBox.picbox.Remove();
            UserControl2 image_box = (UserControl2)sender;
            barcodecontrol(image_box);
        }

        /// <summary>
        /// Same flow as signatuecontrol but opens the TestApp dialog and skips the file-existence
        /// check. retdata is called once before the branch, so both paths get the control's image,
        /// location and size. Only the _control branch resets tool properties and clears retshape
        /// afterwards.
        /// </summary>
        public void barcodecontrol(UserControl2 control)
        {
            try
            {
                if (control != null)
                {
                    if (control.enable)
                    {
                        TestApp retdata = new TestApp();
                        retdata.retdata(control.img, MainForm.mainfrm, control, control.Location.X, control.Location.Y, control.Size.Width, control.Size.Height);
                        
                        if (control._control)
                        {
                            retdata.resettoolproperty();
                            retdata.ShowDialog();
                            retshape = "";
                        }
                        else
                        {
                            retdata.toolproperty(control);
                            retdata.ShowDialog();
                        }
          
                    }
                    else
                        MessageBox.Show(this, @"Please unlock control to work on it's property", System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #region Shapes
        /// <summary>
        /// Disposing the components container also disposes both context menu strips, because
        /// InitializeComponent created them with this container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #endregion

        /// <summary>
        /// Enables undo, redo, cut and copy on the main form in one step; it needs MainForm.mainfrm
        /// to exist when called.
        /// </summary>
        public void enableshortcuts()
        {
            MainForm.mainfrm.undo.Enabled = true;
            MainForm.mainfrm.Redo.Enabled = true;
            MainForm.mainfrm.CutControl.Enabled = true;
            MainForm.mainfrm.CopyControl.Enabled = true;
        }

        #region Component Designer generated code

        /// <summary>
        /// Builds contextMenuStrip1, with Cut, Copy, Paste, Delete, Lock, Unlock, Bring To Front
        /// and Send To Back for items, and contextMenuStrip2, with Paste, Select Background,
        /// Export, Properties and a Card Shape submenu for the surface. Neither strip is assigned
        /// to the panel's ContextMenuStrip property in this method. Layout is suspended while items
        /// are added and resumed without a forced layout pass. The panel also gets a white
        /// background and a MouseClick handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Cut = new System.Windows.Forms.ToolStripMenuItem();
            this.Copy = new System.Windows.Forms.ToolStripMenuItem();
            this.Paste = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.lck = new System.Windows.Forms.ToolStripMenuItem();
            this.unlck = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.BringToFront = new System.Windows.Forms.ToolStripMenuItem();
            this.SendToBack = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.pastetoolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.SelectBackground = new System.Windows.Forms.ToolStripMenuItem();
            this.Export = new System.Windows.Forms.ToolStripMenuItem();
            this.Properties = new System.Windows.Forms.ToolStripMenuItem();
            this.changeShapeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rectangleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.roundedRectangleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ellipseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.standardSize120120ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.miniSize8080ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Cut,
            this.Copy,
            this.Paste,
            this.toolStripSeparator1,
            this.Delete,
            this.toolStripSeparator2,
            this.lck,
            this.unlck,
            this.toolStripSeparator3,
            this.BringToFront,
            this.SendToBack});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(157, 246);
            // 
            // Cut
            // 
            this.Cut.Image = global::JalsaDex.Properties.Resources.cut;
            this.Cut.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Cut.Name = "Cut";
            this.Cut.Size = new System.Drawing.Size(156, 28);
            this.Cut.Text = "Cut";
            this.Cut.Click += new System.EventHandler(this.Cut_Click);
            // 
            // Copy
            // 
            this.Copy.Image = global::JalsaDex.Properties.Resources.copy;
            this.Copy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Copy.Name = "Copy";
            this.Copy.Size = new System.Drawing.Size(156, 28);
            this.Copy.Text = "Copy";
            this.Copy.Click += new System.EventHandler(this.Copy_Click);
            // 
            // Paste
            // 
            this.Paste.Image = global::JalsaDex.Properties.Resources.paste;
            this.Paste.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Paste.Name = "Paste";
            this.Paste.Size = new System.Drawing.Size(156, 28);
            this.Paste.Text = "Paste";
            this.Paste.Click += new System.EventHandler(this.Paste_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(153, 6);
            // 
            // Delete
            // 
            this.Delete.Image = global::JalsaDex.Properties.Resources.delete;
            this.Delete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(156, 28);
            this.Delete.Text = "Delete";
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(153, 6);
            // 
            // lck
            // 
            this.lck.Image = global::JalsaDex.Properties.Resources._lock;
            this.lck.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.lck.Name = "lck";
            this.lck.Size = new System.Drawing.Size(156, 28);
            this.lck.Text = "Lock";
            this.lck.Click += new System.EventHandler(this.lck_Click);
            // 
            // unlck
            // 
            this.unlck.Image = global::JalsaDex.Properties.Resources.unlock;
            this.unlck.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.unlck.Name = "unlck";
            this.unlck.Size = new System.Drawing.Size(156, 28);
            this.unlck.Text = "Unlock";
            this.unlck.Click += new System.EventHandler(this.unlck_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(153, 6);
            // 
            // BringToFront
            // 
            this.BringToFront.Image = global::JalsaDex.Properties.Resources.send_front;
            this.BringToFront.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BringToFront.Name = "BringToFront";
            this.BringToFront.Size = new System.Drawing.Size(156, 28);
            this.BringToFront.Text = "Bring To Front";
            this.BringToFront.Click += new System.EventHandler(this.BringToFront_Click);
            // 
            // SendToBack
            // 
            this.SendToBack.Image = global::JalsaDex.Properties.Resources.send_back;
            this.SendToBack.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.SendToBack.Name = "SendToBack";
            this.SendToBack.Size = new System.Drawing.Size(156, 28);
            this.SendToBack.Text = "Send To Back";
            this.SendToBack.Click += new System.EventHandler(this.SendToBack_Click);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pastetoolStripMenuItem1,
            this.SelectBackground,
            this.Export,
            this.Properties,
            this.changeShapeToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(221, 144);
            // 
            // pastetoolStripMenuItem1
            // 
            this.pastetoolStripMenuItem1.Image = global::JalsaDex.Properties.Resources.paste;
            this.pastetoolStripMenuItem1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.pastetoolStripMenuItem1.Name = "pastetoolStripMenuItem1";
            this.pastetoolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.pastetoolStripMenuItem1.Size = new System.Drawing.Size(220, 28);
            this.pastetoolStripMenuItem1.Text = "Paste";
            this.pastetoolStripMenuItem1.Click += new System.EventHandler(this.pastetoolStripMenuItem1_Click);
            // 
            // SelectBackground
            // 
            this.SelectBackground.Image = global::JalsaDex.Properties.Resources.background;
            this.SelectBackground.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.SelectBackground.Name = "SelectBackground";
            this.SelectBackground.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.SelectBackground.Size = new System.Drawing.Size(220, 28);
            this.SelectBackground.Text = "Select Background";
            this.SelectBackground.Click += new System.EventHandler(this.SelectBackground_Click);
            // 
            // Export
            // 
            this.Export.Image = global::JalsaDex.Properties.Resources.export;
            this.Export.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Export.Name = "Export";
            this.Export.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.Export.Size = new System.Drawing.Size(220, 28);
            this.Export.Text = "Export";
            this.Export.Click += new System.EventHandler(this.Export_Click);
            // 
            // Properties
            // 
            this.Properties.Image = global::JalsaDex.Properties.Resources.document_property;
            this.Properties.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Properties.Name = "Properties";
            this.Properties.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.P)));
            this.Properties.Size = new System.Drawing.Size(220, 28);
            this.Properties.Text = "Properties";
            this.Properties.Click += new System.EventHandler(this.Properties_Click);
            // 
            // changeShapeToolStripMenuItem
            // 
            this.changeShapeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rectangleToolStripMenuItem,
            this.roundedRectangleToolStripMenuItem,
            this.ellipseToolStripMenuItem,
            this.standardSize120120ToolStripMenuItem,
            this.miniSize8080ToolStripMenuItem});
            this.changeShapeToolStripMenuItem.Image = global::JalsaDex.Properties.Resources.custom_shape;
            this.changeShapeToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.changeShapeToolStripMenuItem.Name = "changeShapeToolStripMenuItem";
            this.changeShapeToolStripMenuItem.Size = new System.Drawing.Size(220, 28);
            this.changeShapeToolStripMenuItem.Text = "Card Shape";
            // 
            // rectangleToolStripMenuItem
            // 
            this.rectangleToolStripMenuItem.Image = global::JalsaDex.Properties.Resources.rectangle1;
            this.rectangleToolStripMenuItem.Name = "rectangleToolStripMenuItem";
            this.rectangleToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.rectangleToolStripMenuItem.Text = "Rectangle";
            this.rectangleToolStripMenuItem.Click += new System.EventHandler(this.rectangleToolStripMenuItem_Click);
            // 
            // roundedRectangleToolStripMenuItem
            // 
            this.roundedRectangleToolStripMenuItem.Image = global::JalsaDex.Properties.Resources.round_rectangle1;
            this.roundedRectangleToolStripMenuItem.Name = "roundedRectangleToolStripMenuItem";
            this.roundedRectangleToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.roundedRectangleToolStripMenuItem.Text = "Rounded Rectangle";
            this.roundedRectangleToolStripMenuItem.Click += new System.EventHandler(this.roundedRectangleToolStripMenuItem_Click);
            // 
            // ellipseToolStripMenuItem
            // 
            this.ellipseToolStripMenuItem.Image = global::JalsaDex.Properties.Resources.elipes1;
            this.ellipseToolStripMenuItem.Name = "ellipseToolStripMenuItem";
            this.ellipseToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.ellipseToolStripMenuItem.Text = "Ellipse";
            this.ellipseToolStripMenuItem.Click += new System.EventHandler(this.ellipseToolStripMenuItem_Click);
            // 
            // standardSize120120ToolStripMenuItem
            // 
            this.standardSize120120ToolStripMenuItem.Image = global::JalsaDex.Properties.Resources.disk_21;
            this.standardSize120120ToolStripMenuItem.Name = "standardSize120120ToolStripMenuItem";
            this.standardSize120120ToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.standardSize120120ToolStripMenuItem.Text = "Standard Size (120 * 120)";
            this.standardSize120120ToolStripMenuItem.Click += new System.EventHandler(this.standardSize120120ToolStripMenuItem_Click);
            // 
            // miniSize8080ToolStripMenuItem
            // 
            this.miniSize8080ToolStripMenuItem.Image = global::JalsaDex.Properties.Resources.disk_11;
            this.miniSize8080ToolStripMenuItem.Name = "miniSize8080ToolStripMenuItem";
            this.miniSize8080ToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.miniSize8080ToolStripMenuItem.Text = "Mini Size (80 * 80)";
            this.miniSize8080ToolStripMenuItem.Click += new System.EventHandler(this.miniSize8080ToolStripMenuItem_Click);
            // 
            // Child1
            // 
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.White;
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Child1_MouseClick);
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Container that owns the two context menu strips, so that Dispose can release them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        /// <summary>
        /// Public so that other code can show the item menu or toggle its entries; the same applies
        /// to the public item fields below.
        /// </summary>
        public System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem SelectBackground;
        private System.Windows.Forms.ToolStripMenuItem Export;
        private System.Windows.Forms.ToolStripMenuItem Properties;
        /// <summary>
        /// Public surface menu, holding paste, background, export, properties and card-shape
        /// actions.
        /// </summary>
        public System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        public System.Windows.Forms.ToolStripMenuItem Cut;
        public System.Windows.Forms.ToolStripMenuItem Copy;
        public System.Windows.Forms.ToolStripMenuItem Paste;
        public System.Windows.Forms.ToolStripMenuItem Delete;
        public System.Windows.Forms.ToolStripMenuItem BringToFront;
        public System.Windows.Forms.ToolStripMenuItem SendToBack;
        private System.Windows.Forms.ToolStripMenuItem changeShapeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rectangleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem roundedRectangleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ellipseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem standardSize120120ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem miniSize8080ToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem lck;
        public System.Windows.Forms.ToolStripMenuItem unlck;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        public System.Windows.Forms.ToolStripMenuItem pastetoolStripMenuItem1;
    }
}
