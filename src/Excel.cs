/*
 * Loads one worksheet of an Excel workbook through Excel automation into a DataTable of strings
 * and binds it to a DataGridView. The workbook is opened read-only, every cell of the sheet's used
 * range is copied, and Excel is shut down in a finally block before the grid is bound.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace JalsaDex
{
    public class excel
    {
        /// <summary>
        /// a is the 1-based sheet index passed to get_Item. If opening or reading throws, Excel is
        /// still shut down, but the exception propagates and the grid keeps its old data source.
        /// </summary>
        public void importexcel(string filename, DataGridView data, String tn, String range, int a)
        {
            Microsoft.Office.Interop.Excel.ApplicationClass application = new Microsoft.Office.Interop.Excel.ApplicationClass();
            Microsoft.Office.Interop.Excel.Workbook workbook = null;
            DataTable dt = new DataTable();
            try
            {
                workbook = application.Workbooks.Open(filename, 0, true, 5,
     "", "", true, Microsoft.Office.Interop.Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);

                Microsoft.Office.Interop.Excel.Sheets sheets = workbook.Worksheets;
                Microsoft.Office.Interop.Excel.Worksheet worksheet = (Microsoft.Office.Interop.Excel.Worksheet)sheets.get_Item(a);

            
                int columnIndex = 0;
                Microsoft.Office.Interop.Excel.Range range1 = worksheet.UsedRange;
                int columnCount = worksheet.UsedRange.Columns.Count;
           
                // Columns are named Column0, Column1 and so on, so a used range three columns wide
                // gives Column0 to Column2.
                for (int cCnt = 1; cCnt <= columnCount; cCnt++)
                {
                    dt.Columns.Add("Column" + columnIndex);
                    ++columnIndex;

                }

                int rowCount = range1.Rows.Count;
                int colCount = range1.Columns.Count;

                for (int rCnt = 1; rCnt <= rowCount; rCnt++)
                {
                    DataRow dr = dt.NewRow();

                    for (int cCnt = 1; cCnt <= columnCount; cCnt++)
                    {

                        // Cells is relative to the used range, so [1,1] is its top-left cell even
                        // when the data starts at B3. Convert.ToString turns an empty cell's null
                        // into an empty string.
                        dr[cCnt - 1] = Convert.ToString((range1.Cells[rCnt, cCnt] as Microsoft.Office.Interop.Excel.Range).Value2);

                    }

                    dt.Rows.Add(dr);

                }
            }
            finally
            {
                if (workbook != null)
                {
                    workbook.Close(false, false, Type.Missing);
                    application.Workbooks.Close();
                }


                application.Quit();
            }
            data.DataSource = dt;
        }

        public static excel exe = new excel();
        DataGridViewRow draftRow = new DataGridViewRow();
        private DataGridViewTextBoxCell draftCell;
    }

}
