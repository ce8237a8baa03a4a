/*
 * Lays out copies of a card on printed pages and sends them through the .NET PrintDocument.
 * Prepare first raises Count to the largest row count among the data sources bound to barcode and
 * text controls on the card's faces, unless maxflag or countflag is set; how many faces it reads
 * depends on Sides. It then works out how many cards fit across and down the printable area.
 * Finally it fills Cells with one row and column position per copy, page after page, and counts
 * the pages. Changing Count or Format reruns Prepare, ParametersChanged follows each layout that
 * does not throw, and Print sends the job with the format's page settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Data;


using System.Data.OleDb;
using JalsaDex.Controls;
using System.Runtime.InteropServices;


namespace JalsaDex.Printing
{
    /// <summary>
    /// Provides functionality for printing documents
    /// </summary>
    [ComVisible(true)]
    public class DocumentPrintEngine
    {
        /// <summary>
        /// Card surface whose wd and ht give the size of one face in Prepare, and whose DesignMode
        /// is switched while a job prints.
        /// </summary>
        Child1 _document;
        /// <summary>
        /// Layout results of Prepare: _columns and _rows are the cards across and down a page, and
        /// _pagesCount is the number of pages needed for Count copies.
        /// </summary>
        int _pagesCount = 0, _columns = 0, _rows = 0;
        /// <summary>
        /// Number of copies to lay out, starting at 1. Writing this public field directly skips the
        /// Count setter, so no Prepare runs.
        /// </summary>
        public int _count = 1;
        /// <summary>
        /// Reset to 0 by Print before each job.
        /// </summary>
        public int currentPage;
        /// <summary>
        /// One entry per copy, in print order. Entries hold only a row and a column, and every page
        /// but the last is full, so entry k lies on page k / DocumentsPerPage.
        /// </summary>
        List<Cell> _cells;
        /// <summary>
        /// Represents underlying .Net print engine
        /// </summary>
        internal PrintDocument printDocument;
        /// <summary>
        /// Page setup that supplies PrintableArea, ColumnsSepWidth and PageSettings to Prepare and
        /// Print.
        /// </summary>
        PrintFormat _format;
        /// <summary>
        /// Occurs when any of print parameters is changed
        /// </summary>
        internal event EventHandler ParametersChanged;
        /// <summary>
        /// When this or _maxflag is true, Prepare skips the dataset scan and keeps Count as it
        /// stands.
        /// </summary>
        public bool _countflag=false;
        public bool _maxflag = false;
        /// <summary>
        /// When true, Prepare sizes the grid for a single face whatever Sides returns.
        /// </summary>
        public bool _printflag = false;
        PrintDocument2 frm = new PrintDocument2();


        /// <summary>
        /// Shared instance created with the type; code using it shares one set of flags, cells and
        /// counts.
        /// </summary>
        public static DocumentPrintEngine doc = new DocumentPrintEngine();

       
        /// <summary>
        /// Initializes a new instance of the DocumentPrintEngine class
        /// </summary>
        public DocumentPrintEngine()
        {
            // Format and Document are not set here, yet Prepare and Print read them, so they need
            // values first.
            printDocument = new PrintDocument();
        }
        /// <summary>
        /// The card's sides, from its fold: 1 (front), 2 (front and back) or 4. Not from the side
        /// buttons' Enabled: under Mono the print dialog, being modal, disables the main window, and
        /// its buttons then all read Enabled == false.
        /// </summary>
        public static int Sides
        {
            // Evaluated on every read, so each use in Prepare asks the main form for the current
            // fold again.
            get
            {
                Card_Orientation fold = MainForm.mainfrm.Get_MyCard_Orientation();
                // Any fold other than Front, HalfSide and HalfTop counts as four sides.
                return fold == Card_Orientation.Front ? 1 : fold == Card_Orientation.HalfSide || fold == Card_Orientation.HalfTop ? 2 : 4;
            }
        }

        /// <summary>
        /// Gets or sets currently edited document
        /// </summary>
        public Child1 Document
        {
            get { return _document; }
            set { _document = value; }
        }

        public bool countflag
        {
            get { return _countflag; }
            set { _countflag = value; }
        }

        public bool maxflag
        {
            get { return _maxflag; }
            set
            {
                _maxflag = value;

            }
        }

        public bool printflag
        {
            get { return _printflag; }
            set { _printflag = value; }
        }


        /// <summary>
        /// Gets or sets documents count
        /// </summary>
        public int Count
        {
            get { return _count; }

            set
            {
                // Only a changed value reruns Prepare. Prepare itself assigns Count while
                // scanning, so a larger row count reruns Prepare from inside that scan.
                if (_count != value)
                {
                    _count = value;
                    Prepare();
                }


            }
        }

        /// <summary>
        /// Gets columns count
        /// </summary>
        public int Columns
        {
            get { return _columns; }
        }


        /// <summary>
        /// Gets rows count
        /// </summary>
        public int Rows
        {
            get { return _rows; }
        }


        /// <summary>
        /// Gets number of documents per page
        /// </summary>
        public int DocumentsPerPage
        {
            get { return Columns * Rows; }
        }


        /// <summary>
        /// Gets pages count
        /// </summary>
        public int PagesCount
        {
            get { return _pagesCount; }
        }


        /// <summary>
        /// Gets or sets print format
        /// </summary>
        public PrintFormat Format
        {
            get { return _format; }
            set
            {
                // As with Count, assigning the same format again does not redo the layout.
                if (_format != value)
                {
                    _format = value;
                    Prepare();
                }
            }
        }


        /// <summary>
        /// Gets list of cells
        /// </summary>
        public List<Cell> Cells
        {
            get { return _cells; }
        }

        /// <summary>
        /// Prepares print job
        /// </summary>
        public void Prepare()
        {


            try
            {
                #region Connection for Excel

                // With both flags clear, Count is taken from the bound data sources; it can only
                // grow here, never shrink below its current value.
                if (maxflag == false && countflag == false)
                {
                    // Which pages are scanned depends on the card's sides: the front alone, the
                    // front and back, or all four.
                    if (DocumentPrintEngine.Sides == 1)
                    {
                        // One side: only the front surface, Child1.child, is scanned.
                        foreach (UserControl2 use in Child1.child.Controls)
                        {
                            // && binds tighter than ||, so this matches barcode controls bound to
                            // a DataSet, or text labels bound to a DataSet or a Series.
                            if (use.Name == "barcode" && use.barsource == "DataSet" || use.Name == "TextLabel" && (use.barsource == "DataSet" || use.barsource == "Series"))
                           {
                                // Each matching control loads its own file into a new dataset form
                                // only to count the grid rows. The result, one fewer than the
                                // grid's rows, is stored back on the control in barcount.
                                dataset frm = new dataset();
                                frm.openfilename(use.bardataset);
                                use.barcount = frm.dataGridView1.Rows.Count - 1;

                                {
                                    // Example: with Count 1 and grids of 11 and 26 rows, the
                                    // barcounts are 10 and 25, so Count goes to 10 and then to 25.
                                    // A smaller or negative barcount leaves Count unchanged.
                                    Count = Math.Max(use.barcount, Count);
                                }
                                

                            }
                        }
                    }
                    #endregion

                    #region connection for  excel
                    // Two sides: rows are counted on the front surface and on Child4.child4.
                    if (DocumentPrintEngine.Sides == 2)
                    {
                        foreach (UserControl2 use in Child1.child.Controls)
                        {
                            if (use.Name == "barcode" && use.barsource == "DataSet" || use.Name == "TextLabel" && (use.barsource == "DataSet" || use.barsource == "Series"))
                            {
                                dataset frm = new dataset();
                                frm.openfilename(use.bardataset);
                                use.barcount = frm.dataGridView1.Rows.Count - 1;
                                {
                                    Count = Math.Max(use.barcount, Count);
                                }
                            }
                        }

                        foreach (UserControl2 use1 in Child4.child4.Controls)
                        {
                            if (use1.Name == "barcode" && use1.barsource == "DataSet" || use1.Name == "TextLabel" && (use1.barsource == "DataSet" || use1.barsource == "Series"))
                            {
                                dataset frm1 = new dataset();
                                frm1.openfilename(use1.bardataset);
                                use1.barcount = frm1.dataGridView1.Rows.Count - 1;
                                {
                                    Count = Math.Max(use1.barcount, Count);
                                }
                            }
                        }

                    }
                    #endregion

                    #region connection for excel
                    // Four sides: all four surfaces are scanned in turn, and Count ends as the
                    // largest barcount among them and its starting value.
                    if (DocumentPrintEngine.Sides == 4)
                    {
                        foreach (UserControl2 use in Child1.child.Controls)
                        {
                            if (use.Name == "barcode" && use.barsource == "DataSet" || use.Name == "TextLabel" && (use.barsource == "DataSet" || use.barsource == "Series"))
                            {
                                dataset frm = new dataset();
                                frm.openfilename(use.bardataset);
                                use.barcount = frm.dataGridView1.Rows.Count - 1;

                                {
                                    Count = Math.Max(use.barcount, Count);
                                }
                            }
                        }

                        // Child2.child2 and Child3.child3 are read only for four-sided cards.
                        foreach (UserControl2 use1 in Child2.child2.Controls)
                        {
                            if (use1.Name == "barcode" && use1.barsource == "DataSet" || use1.Name == "TextLabel" && (use1.barsource == "DataSet" || use1.barsource == "Series"))
                            {
                                dataset frm1 = new dataset();
                                frm1.openfilename(use1.bardataset);
                                use1.barcount = frm1.dataGridView1.Rows.Count - 1;

                                {
                                    Count = Math.Max(use1.barcount, Count);
                                }
                            }
                        }

                        foreach (UserControl2 use2 in Child3.child3.Controls)
                        {
                            if (use2.Name == "barcode" && use2.barsource == "DataSet" || use2.Name == "TextLabel" && (use2.barsource == "DataSet" || use2.barsource == "Series"))
                            {
                                dataset frm2 = new dataset();
                                frm2.openfilename(use2.bardataset);
                                use2.barcount = frm2.dataGridView1.Rows.Count - 1;

                                {
                                    Count = Math.Max(use2.barcount, Count);
                                }

                            }
                        }


                        foreach (UserControl2 use3 in Child4.child4.Controls)
                        {
                            if (use3.Name == "barcode" && use3.barsource == "DataSet" || use3.Name == "TextLabel" && (use3.barsource == "DataSet" || use3.barsource == "Series"))
                            {

                                dataset frm3 = new dataset();
                                frm3.openfilename(use3.bardataset);
                                use3.barcount = frm3.dataGridView1.Rows.Count - 1;

                                {
                                    Count = Math.Max(use3.barcount, Count);
                                }
                            }
                        }
                    }
                    #endregion
                }
                // Grid size: the printable area is divided by the footprint of one whole card,
                // which is one, two or four faces depending on Sides.
                if (printflag == false)
                {

                    #region for docume1 excel
                    {
                        
                        if (DocumentPrintEngine.Sides == 1)
                        {
                            // n cards across need n widths and n - 1 gaps, so n(wd + sep) must fit
                            // within width + sep. With width 800, sep 10 and wd 200: 810 / 210 =
                            // 3.86, floored to 3 columns.
                            _columns = Convert.ToInt32(Math.Floor(
                               (double)(Format.PrintableArea.Width + Format.ColumnsSepWidth) / (Format.ColumnsSepWidth + Document.wd)));
                            // Rows use the same formula with the height, and ColumnsSepWidth also
                            // serves as the vertical gap.
                            _rows = Convert.ToInt32(Math.Floor(
                                (double)(Format.PrintableArea.Height + Format.ColumnsSepWidth) / (Format.ColumnsSepWidth + Document.ht)));
                        }

                        if (DocumentPrintEngine.Sides == 2)
                        {
                            _columns = Convert.ToInt32(Math.Floor(
                               (double)(Format.PrintableArea.Width + Format.ColumnsSepWidth) / (Format.ColumnsSepWidth + Document.wd)));
                            // A two-sided card takes two faces stacked vertically, so a row must
                            // fit twice the card height.
                            _rows = Convert.ToInt32(Math.Floor(
                                (double)(Format.PrintableArea.Height + Format.ColumnsSepWidth) / (Format.ColumnsSepWidth + Document.ht*2)));
                        }


                        if (DocumentPrintEngine.Sides == 4)
                        {
                            // A four-sided card is a 2 x 2 block, so both the width and the height
                            // are doubled.
                            _columns = Convert.ToInt32(Math.Floor(
                               (double)(Format.PrintableArea.Width + Format.ColumnsSepWidth) / (Format.ColumnsSepWidth + Document.wd*2)));
                            _rows = Convert.ToInt32(Math.Floor(
                                (double)(Format.PrintableArea.Height + Format.ColumnsSepWidth) / (Format.ColumnsSepWidth + Document.ht*2)));
                        }

                    }
                    #endregion


                }
                else
                {
                    // When printflag is set, single-card sizing is used whatever the sides.
                    _columns = Convert.ToInt32(Math.Floor(
                                      (double)(Format.PrintableArea.Width + Format.ColumnsSepWidth) / (Format.ColumnsSepWidth + Document.wd)));
                    _rows = Convert.ToInt32(Math.Floor(
                        (double)(Format.PrintableArea.Height + Format.ColumnsSepWidth) / (Format.ColumnsSepWidth + Document.ht)));
                }

                // Rebuilt on every run, so earlier cells and the page count are dropped; the
                // capacity is only a size hint.
                _cells = new List<Cell>(Count);
                _pagesCount = 0;

                int total = 0;

                // A zero in either dimension means one card does not fit the printable area. Each
                // such case asks the user, and Yes forces the missing dimension to 1 even though
                // the card is larger than the area.
                if (_columns == 0 && _rows == 0)
                {
                    DialogResult result = MessageBox.Show("Label size is out of range do you want to continue", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                    if (result == DialogResult.Yes)
                    {
                        _columns = 1;
                        _rows = 1;

                        // Same fill as the normal case below, on a 1 x 1 grid, so each copy gets
                        // its own page at cell (0,0).
                        while (total < Count)
                        {
                            for (int i = 0; i < _rows; i++)
                            {
                                for (int j = 0; j < _columns; j++)
                                {
                                    if (total >= Count)
                                    {
                                        _pagesCount++;
                                        goto End;
                                    }
                                    Cells.Add(new Cell(i, j));
                                    total++;
                                }
                            }
                            _pagesCount++;
                        }
                    }
                    // No clears both dimensions, so DocumentsPerPage is 0 and no cells or pages
                    // are produced, but ParametersChanged is still raised.
                    if (result == DialogResult.No)
                    {
                        _columns = 0;
                        _rows = 0;
                    }

                }
                else if (_columns != 0 && _rows != 0)
                {
                    // Fills pages row by row. With 3 columns, 2 rows and Count 14, two full pages
                    // take 12 cells and the third page gets (0,0) and (0,1). The check at (0,2)
                    // then counts that page and jumps to End, giving 3 pages. With Count 0 the
                    // loop never runs, leaving no cells and no pages.
                    while (total < Count)
                    {
                        for (int i = 0; i < _rows; i++)
                        {
                            for (int j = 0; j < _columns; j++)
                            {
                                // A partly filled last page is counted here before leaving. When
                                // Count is an exact multiple of the page size, the loop ends
                                // instead through the while test after the count below, so no
                                // empty page is added.
                                if (total >= Count)
                                {
                                    _pagesCount++;
                                    goto End;
                                }
                                Cells.Add(new Cell(i, j));
                                total++;
                            }
                        }
                        _pagesCount++;
                    }
                }
                else if (_columns == 0 && _rows != 0)
                {
                    DialogResult result = MessageBox.Show("Label size is out of range do you want to continue", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                    if (result == DialogResult.Yes)
                    {
                        // Only the missing column count becomes 1; the computed rows are kept, so
                        // each page holds one column of _rows cards.
                        _columns = 1;
                        while (total < Count)
                        {
                            for (int i = 0; i < _rows; i++)
                            {
                                for (int j = 0; j < _columns; j++)
                                {
                                    if (total >= Count)
                                    {
                                        _pagesCount++;
                                        goto End;
                                    }
                                    Cells.Add(new Cell(i, j));
                                    total++;
                                }
                            }
                            _pagesCount++;
                        }
                    }
                    if (result == DialogResult.No)
                    {
                        _columns = 0;
                        _rows = 0;
                    }

                }
                else if (_columns != 0 && _rows == 0)
                {
                    DialogResult result = MessageBox.Show("Label size is out of range do you want to continue", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                    if (result == DialogResult.Yes)
                    {
                        // Likewise, each page holds a single row of _columns cards.
                        _rows = 1;
                        while (total < Count)
                        {
                            for (int i = 0; i < _rows; i++)
                            {
                                for (int j = 0; j < _columns; j++)
                                {
                                    if (total >= Count)
                                    {
                                        _pagesCount++;
                                        goto End;
                                    }
                                    Cells.Add(new Cell(i, j));
                                    total++;
                                }
                            }
                            _pagesCount++;
                        }
                    }
                    if (result == DialogResult.No)
                    {
                        _columns = 0;
                        _rows = 0;
                    }

                }
            // Reached both through the goto on a partial last page and by falling through after
            // the loops, so listeners hear of every layout that did not throw.
            End:
                if (ParametersChanged != null)
                {
                    ParametersChanged(this, EventArgs.Empty);
                }
            }
            catch (Exception ex)
            {
                // Any exception is only shown to the user. ParametersChanged is then not raised,
                // and _cells and the counts keep whatever this run had reached.
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            
        }


        /// <summary>
        /// Prints all cells to current printer
        /// </summary>
        public void Print()
        {
            // Page numbering restarts for each job.
            currentPage = 0;
            // The format's page settings become the default for every page of the job.
            printDocument.DefaultPageSettings = Format.PageSettings;
            // PrintDocument.Print runs the whole job, raising BeginPrint, then PrintPage once per
            // page, then EndPrint.
            printDocument.Print();
        }
        

        /// <summary>
        /// Switches the document out of design mode while the job runs; printDocument_EndPrint
        /// switches it back.
        /// </summary>
        private void printDocument_BeginPrint(object sender, PrintEventArgs e)
        {
            Document.DesignMode = false;
        }


        /// <summary>
        /// Restores design mode once the job has finished.
        /// </summary>
        private void printDocument_EndPrint(object sender, PrintEventArgs e)
        {
            Document.DesignMode = true;
        }

    }
    
}
