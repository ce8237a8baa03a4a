/*
 * A serializable wrapper that holds the print PageSettings object given at construction.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace JalsaDex
{
    [Serializable]
    class save_print_profile
    {

        public PageSettings pagesettings
        {
            get;
            set;
        }

        public save_print_profile(PageSettings page_settng)
        {
            pagesettings = page_settng;
        }
    }
}
