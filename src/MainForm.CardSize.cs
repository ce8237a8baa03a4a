/*
 * Holds a boolean flag in status2 and converts two decimal card dimensions into size fields, the
 * first argument becoming height and the second width, each scaled by 3.77 and kept both as a
 * double and as a rounded integer.
 */
using System;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using Excel = Microsoft.Office.Interop.Excel;
using System.Drawing.Imaging;
using Microsoft.Win32;
using BarcodeLib;
namespace JalsaDex
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        public bool cutstatus
        {
            get
            {
                return status2;
            }
            set
            {
                status2 = value;
            }
        }
        /// <summary>
        /// Each value is multiplied by 3.77; for example, d2 = 10 gives width 37.7 and width1 38.
        /// </summary>
        public void size1(decimal d1, decimal d2)
        {
            try
            {
                width = Convert.ToDouble(d2) * 3.77;
                height = Convert.ToDouble(d1) * 3.77;
                // Convert.ToInt32 rounds to the nearest integer, with ties going to even. A result
                // beyond the int range throws OverflowException, which leaves width and height
                // updated but width1 and height2 unchanged.
                width1 = Convert.ToInt32(width);
                height2 = Convert.ToInt32(height);
            }
            catch (Exception ex)
            {
                // The error is only shown to the user and is not rethrown, so the caller is not
                // told that the integer fields were not updated.
                MessageBox.Show(this, ex.Message + ".", System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
