using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace JalsaDex
{
    /// <summary>
    /// One card's place in the print layout: its row and column on the page.
    /// A struct, so the print code can shift a copy (Row * 2 for two-sided cards) without
    /// changing the engine's list between one preview or print run and the next.
    /// </summary>
    public struct Cell
    {
        public Cell(int row, int column) : this()
        {
            Row = row;
            Column = column;
        }

        public int Row { get; set; }

        public int Column { get; set; }
    }

    /// <summary>
    /// A print profile: the page settings and the gaps between cards, in millimetres.
    /// Profiles are the Formats\*.wdd files beside the exe, each a serialized save_print_profile
    /// named by its file; "Default Profile" is always offered.
    /// </summary>
    public class PrintFormat
    {
        public const string DefaultName = "Default Profile";

        public PrintFormat(string name, PageSettings pageSettings)
        {
            Name = name;
            PageSettings = pageSettings;
        }

        public string Name { get; set; }

        public PageSettings PageSettings { get; set; }

        /// <summary>Gap between columns of cards, in mm.</summary>
        public float ColumnsSepWidth { get; set; }

        /// <summary>Gap between rows of cards, in mm.</summary>
        public float RowsSepHeight { get; set; }

        /// <summary>
        /// The paper less its margins, in mm, turned for landscape. Without a valid printer the
        /// page settings cannot be read, and an A4 page with 1 inch margins is assumed.
        /// </summary>
        public SizeF PrintableArea
        {
            get
            {
                float width = 827, height = 1169;
                Margins margins = new Margins(100, 100, 100, 100);
                try
                {
                    PaperSize paper = PageSettings.PaperSize;
                    margins = PageSettings.Margins;
                    width = PageSettings.Landscape ? paper.Height : paper.Width;
                    height = PageSettings.Landscape ? paper.Width : paper.Height;
                }
                catch (Exception)
                {
                }
                // Page settings are in hundredths of an inch: 0.254 mm each.
                return new SizeF((width - margins.Left - margins.Right) * 0.254f, (height - margins.Top - margins.Bottom) * 0.254f);
            }
        }

        /// <summary>
        /// The saved profiles in Formats\*.wdd, with "Default Profile" (the default printer's
        /// page) first unless a file of that name is saved. Files that are not profiles are skipped.
        /// </summary>
        public static IList GetFormats()
        {
            List<PrintFormat> formats = new List<PrintFormat>();
            string path = Printing.PrintDocument2.GetFormatsPath();
            if (Directory.Exists(path))
            {
                foreach (string file in Directory.GetFiles(path, "*.wdd"))
                {
                    try
                    {
                        using (FileStream stream = File.OpenRead(file))
                        {
                            save_print_profile profile = (save_print_profile)new BinaryFormatter().Deserialize(stream);
                            if (profile.pagesettings != null)
                            {
                                formats.Add(new PrintFormat(Path.GetFileNameWithoutExtension(file), profile.pagesettings));
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            if (!formats.Exists(f => f.Name == DefaultName))
            {
                formats.Insert(0, new PrintFormat(DefaultName, new PageSettings()));
            }
            return formats;
        }
    }
}
