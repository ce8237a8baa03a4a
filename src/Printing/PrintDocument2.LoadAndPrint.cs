using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace JalsaDex.Printing
{
    /// <summary>
    /// The print dialog (MainForm.printfile opens it). It prints the side copies it is handed,
    /// MySide1..MySide4, which Normalize_Panel builds at 100 % zoom, laid out by DocumentPrintEngine.
    /// </summary>
    public partial class PrintDocument2 : Form
    {
        #region fields
        /// <summary>The data row printed next on sides 1, 2 (or the back of a half fold), 3 and 4.</summary>
        public int name = 0, name1 = 0, name2 = 0, name3 = 0;
        /// <summary>The "Label size is out of range" question is asked only while this is 0.</summary>
        public int pagecount = 0;
        public int currentPage = 0;
        public List<string> datasetcount = new List<string>();
        public List<string> datasetcount1 = new List<string>();
        public List<string> datasetcount2 = new List<string>();
        public List<string> datasetcount3 = new List<string>();
        /// <summary>The element names on the side being printed.</summary>
        public List<string> identifycontrol = new List<string>();
        /// <summary>The origin of the card being printed, in pixels.</summary>
        public int xTranslation = 0, yTranslation = 0;
        public Font arialFont1 = new Font("Arial Black", 11, FontStyle.Bold);
        public Font arialFont3;
        public string text = "";
        public int discsize1, discsize2, minidiscsize1, minidiscsize2;
        #endregion

        public PrintDocument2()
        {
            InitializeComponent();
        }

        #region what printfile hands over
        public Child1 MySide1 { get; set; }

        public Child2 MySide2 { get; set; }

        public Child3 MySide3 { get; set; }

        public Child4 MySide4 { get; set; }

        public Card_Orientation Mycard_orentation { get; set; }

        /// <summary>The card size in pixels at 100 %.</summary>
        public SizeF Orignal_Card_Size { get; set; }
        #endregion

        /// <summary>
        /// The shared layout engine. Read it only after construction: DocumentPrintEngine.doc
        /// itself builds a PrintDocument2 while it is being created.
        /// </summary>
        public DocumentPrintEngine PrintEngine
        {
            get { return DocumentPrintEngine.doc; }
        }

        /// <summary>Reverses the z-order of a side's elements.</summary>
        public void InvertZOrderOfControls(Control.ControlCollection controls)
        {
            List<Control> list = new List<Control>();
            foreach (Control c in controls)
            {
                list.Add(c);
            }
            foreach (Control c in list)
            {
                c.BringToFront();
            }
        }

        private void PrintDocument2_Load(object sender, EventArgs e)
        {
            // The layout works in the card's millimetres, which the front side holds.
            PrintEngine.Document = Child1.child;
            PrintEngine.countflag = false;
            PrintEngine.maxflag = false;
            PrintEngine.printflag = checkBox2.Checked;
            PrintEngine._count = 1;
            PrintEngine.ParametersChanged += PrintEngine_ParametersChanged;

            foreach (string printer in PrinterSettings.InstalledPrinters)
            {
                comboBox1.Items.Add(printer);
            }
            if (comboBox1.Items.Contains(printDocument.PrinterSettings.PrinterName))
            {
                comboBox1.SelectedItem = printDocument.PrinterSettings.PrinterName;
            }
            else if (comboBox1.Items.Count > 0)
            {
                comboBox1.SelectedIndex = 0;
            }

            listBox1.DataSource = PrintFormat.GetFormats();
            listBox1.DisplayMember = "Name";
            // In case setting the list raised no selection change.
            listBox1_FormatChanged(listBox1, EventArgs.Empty);
        }

        private void PrintDocument2_FormClosed(object sender, FormClosedEventArgs e)
        {
            PrintEngine.ParametersChanged -= PrintEngine_ParametersChanged;
        }

        private void PrintEngine_ParametersChanged(object sender, EventArgs e)
        {
            textBox11.Text = PrintEngine.PagesCount.ToString();
        }

        /// <summary>The chosen profile becomes the engine's format and is shown.</summary>
        private void listBox1_FormatChanged(object sender, EventArgs e)
        {
            PrintFormat format = listBox1.SelectedItem as PrintFormat;
            if (format == null)
            {
                return;
            }
            format.ColumnsSepWidth = (float)nColSep.Value;
            format.RowsSepHeight = (float)nRowsSep.Value;
            PrintEngine.Format = format;
            SizeF area = format.PrintableArea;
            tbWidth.Text = ((int)area.Width).ToString();
            tbHeight.Text = ((int)area.Height).ToString();
            textBox10.Text = PrintEngine.Count.ToString();
        }

        private void Separators_ValueChanged(object sender, EventArgs e)
        {
            if (PrintEngine.Format == null)
            {
                return;
            }
            PrintEngine.Format.ColumnsSepWidth = (float)nColSep.Value;
            PrintEngine.Format.RowsSepHeight = (float)nRowsSep.Value;
            PrintEngine.Prepare();
        }

        /// <summary>Prints the number of cards asked for on the chosen printer.</summary>
        private void buttonPrint_Click(object sender, EventArgs e)
        {
            try
            {
                pagecount = 0;
                PrintEngine.Count = Convert.ToInt32(textBox10.Text);
                printDocument.DefaultPageSettings = PrintEngine.Format.PageSettings;
                printDocument.Print();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>Every run, preview or print, starts at the first page and the first data row.</summary>
        private void printDocument_BeginPrint(object sender, PrintEventArgs e)
        {
            currentPage = 0;
            name = 0;
            name1 = 0;
            name2 = 0;
            name3 = 0;
        }
    }

    /// <summary>Makes the chosen printer the system default (Windows only).</summary>
    public static class myPrinters
    {
        [DllImport("winspool.drv", CharSet = CharSet.Auto, SetLastError = true, EntryPoint = "SetDefaultPrinter")]
        private static extern bool SetDefaultPrinterNative(string Name);

        /// <summary>False where winspool.drv does not exist (Mono on Linux) or the call fails.</summary>
        public static bool SetDefaultPrinter(string Name)
        {
            try
            {
                return SetDefaultPrinterNative(Name);
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
