/*
 * Imports a workbook from the Data folder beside the test assembly into a grid. It then checks
 * that the grid's DataTable has generic column names and every cell as a string, header row
 * included.
 */
using System.Data;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace JalsaDex.Tests
{
    public class ExcelTests
    {
        [Fact]
        public void ImportLoadsTheSheetCellByCellIntoTheGrid()
        {
            var grid = new DataGridView();
            // The workbook is read from the build output's Data folder, so it must be copied there
            // with the tests.
            string file = Path.Combine(Path.GetDirectoryName(typeof(ExcelTests).Assembly.Location), "Data", "guests.xlsx");
            Ui.Run(() => excel.exe.importexcel(file, grid, "", "", 1));
            var table = (DataTable)grid.DataSource;
            Assert.Equal(new[] { "Column0", "Column1" }, new[] { table.Columns[0].ColumnName, table.Columns[1].ColumnName });
            Assert.Equal(3, table.Rows.Count);
            Assert.Equal(new object[] { "Name", "Table" }, table.Rows[0].ItemArray);
            Assert.Equal(new object[] { "Asha", "7" }, table.Rows[1].ItemArray);
            // An empty cell comes back as an empty string, so the last row still holds two items.
            Assert.Equal(new object[] { "Ravi", "" }, table.Rows[2].ItemArray);
        }
    }
}
