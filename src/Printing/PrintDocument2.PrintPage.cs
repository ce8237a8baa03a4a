using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using JalsaDex.Controls;
using BarcodeLib;

namespace JalsaDex.Printing
{
    public partial class PrintDocument2 : Form
    {

        public void printdocumentfile(object sender, PrintPageEventArgs e)
        {
            if (!checkBox2.Checked)
            {

                if (PrintEngine.Count > 500)
                {
                    PrintEngine.Count = 500;
                }
                DialogResult flag = DialogResult.None;

                if (pagecount == 0)
                {

                    if (Convert.ToInt32(this.tbHeight.Text) < Child1.child.ht && Convert.ToInt32(this.tbWidth.Text) < Child1.child.wd)
                    {

                        flag = MessageBox.Show(this, "Label size is out of range,DO you want to continue or not", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        pagecount++;

                    }
                    else if (Convert.ToInt32(this.tbHeight.Text) < Child1.child.ht)
                    {
                        flag = MessageBox.Show(this, "Label size is out of range,DO you want to continue or not", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        pagecount++;
                    }
                    else if (Convert.ToInt32(this.tbWidth.Text) < Child1.child.wd)
                    {
                        flag = MessageBox.Show(this, "Label size is out of range,DO you want to continue or not", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        pagecount++;
                    }
                }

                if (flag == DialogResult.Yes || flag == DialogResult.None)
                {

                    text = "Design Using ELTETIX Wedding Cards Designer(Demo)" + "\r\n"+"   www.cardstudio.example";

                    SizeF labelsize = e.Graphics.MeasureString(text, arialFont1);

                    int width = (int)Math.Abs((MySide1.Width - labelsize.Width) / 2);
                    int height = (int)Math.Abs((MySide1.Height - labelsize.Height) / 2);
                    Rectangle stringlocation = new Rectangle(width, height / 2, MySide1.Width, MySide1.Height);


                    Size s = new Size();
                    s.Height = Convert.ToInt32(MySide1.Height);
                    s.Width = Convert.ToInt32(MySide1.Width);

                    int index = 0;

                    // Mono hands every page the same Graphics: the scale starts again from none on each page.
                    e.Graphics.ResetTransform();
                    e.Graphics.ScaleTransform(1.0416666f, 1.0416666f);

                    datasetcount.Clear();
                    datasetcount1.Clear();
                    datasetcount2.Clear();
                    datasetcount3.Clear();

                    identifycontrol.Clear();


                    for (index = PrintEngine.DocumentsPerPage * currentPage; index < (currentPage + 1) * PrintEngine.DocumentsPerPage; index++)
                    {
                        if (index >= PrintEngine.Count)
                        {
                            e.HasMorePages = false;
                            return;
                        }
                        Cell lblCell = PrintEngine.Cells[index];


                        double conv = 3.7795275590551185;//1mm==3.7795 pixel



                        if (DocumentPrintEngine.Sides == 1)
                        {
                            xTranslation = Convert.ToInt32(((lblCell.Column * (PrintEngine.Document.wd + PrintEngine.Format.ColumnsSepWidth)) * conv) + PrintEngine.Format.PageSettings.Margins.Left);
                            yTranslation = Convert.ToInt32((lblCell.Row * (PrintEngine.Document.ht + PrintEngine.Format.RowsSepHeight)) * conv + PrintEngine.Format.PageSettings.Margins.Top);

                        }
                        if (DocumentPrintEngine.Sides == 2)
                        {
                            lblCell.Row = lblCell.Row * 2;
                            xTranslation = Convert.ToInt32(((lblCell.Column * (PrintEngine.Document.wd + PrintEngine.Format.ColumnsSepWidth)) * conv) + PrintEngine.Format.PageSettings.Margins.Left);
                            yTranslation = Convert.ToInt32(((lblCell.Row) * (PrintEngine.Document.ht)) * conv + PrintEngine.Format.PageSettings.Margins.Top + lblCell.Row * (PrintEngine.Format.RowsSepHeight));

                        }
                        if (DocumentPrintEngine.Sides == 4)
                        {
                            lblCell.Row = lblCell.Row * 2;
                            lblCell.Column = lblCell.Column * 2;
                            xTranslation = Convert.ToInt32(lblCell.Column * PrintEngine.Document.wd * conv + PrintEngine.Format.PageSettings.Margins.Left + (lblCell.Column * PrintEngine.Format.ColumnsSepWidth));
                            yTranslation = Convert.ToInt32(((double)lblCell.Row * PrintEngine.Document.ht) * conv + PrintEngine.Format.PageSettings.Margins.Top + (lblCell.Row * PrintEngine.Format.RowsSepHeight));
                        }



                        PickBox.picbox.Remove();




                        if (DocumentPrintEngine.Sides == 1)
                        {

                            Bitmap image1 = new Bitmap(MySide1.Width, MySide1.Height);

                            identifycontrol.Clear();
                            foreach (UserControl2 ctrl in MySide1.Controls)
                            {
                                identifycontrol.Add(ctrl.Name);
                            }

                            if ((identifycontrol.Contains("barcode") || identifycontrol.Contains("TextLabel")))
                            {

                                foreach (UserControl2 ctrl in MySide1.Controls)
                                {

                                    if (ctrl.Name == "TextLabel" || ctrl.Name == "barcode")
                                    {

                                        if (ctrl.barsource == "DataSet" || ctrl.barsource == "Series")
                                        {

                                            String str = Application.StartupPath + "\\dataset\\" + ctrl.bardataset;
                                            if (File.Exists(str))
                                            {

                                                int len = 1;
                                                datasetcount.Add(ctrl.barsource);

                                                while (name < PrintEngine.Count)
                                                {

                                                    if (ctrl.Name == "barcode")
                                                    {
                                                        if (name < ctrl.bardata.Rows.Count)
                                                        {

                                                            dataset ds = new dataset();
                                                            ds.openfilename(ctrl.bardataset);
                                                            ctrl._bardata = dataset.datasetfrm.dataTable1;
                                                            ds.Dispose();


                                                            BarcodeLib.Barcode b1 = new BarcodeLib.Barcode();
                                                            Object readdata;

                                                            readdata = ctrl.bardata.Rows[name]["Data Set Value"];//populate dataset for that cell
                                                            string read = Convert.ToString(readdata);

                                                            double nPixelPerMilli = 3.779527559055118;
                                                            Size s1 = ctrl.barsize;
                                                            int w = Convert.ToInt32(s1.Width * nPixelPerMilli);
                                                            Size s2 = ctrl.barsize;
                                                            int h = Convert.ToInt32(s2.Height * nPixelPerMilli);
                                                            b1.Alignment = (BarcodeLib.AlignmentPositions)AlignmentPositions.CENTER;
                                                            b1.LabelFont = ctrl.duptxtfont;
                                                            switch (ctrl.baralign.Trim().ToLower())
                                                            { //get alimenet type 
                                                                case "left":
                                                                    b1.Alignment = (BarcodeLib.AlignmentPositions)AlignmentPositions.LEFT;
                                                                    break;
                                                                case "right":
                                                                    b1.Alignment = (BarcodeLib.AlignmentPositions)AlignmentPositions.RIGHT;
                                                                    break;
                                                                default:
                                                                    b1.Alignment = (BarcodeLib.AlignmentPositions)AlignmentPositions.CENTER;
                                                                    ;
                                                                    break;
                                                            }
                                                            BarcodeLib.TYPE selectedtype = BarcodeLib.TYPE.UNSPECIFIED;
                                                            switch (ctrl.barencode.ToString().Trim())
                                                            {//set encoding type for barcode
                                                                case "UPC-A":
                                                                    selectedtype = BarcodeLib.TYPE.UPCA;
                                                                    break;
                                                                case "UPC-E":
                                                                    selectedtype = BarcodeLib.TYPE.UPCE;
                                                                    break;
                                                                case "UPC 2 Digit Ext.":
                                                                    selectedtype = BarcodeLib.TYPE.UPC_SUPPLEMENTAL_2DIGIT;
                                                                    break;
                                                                case "UPC 5 Digit Ext.":
                                                                    selectedtype = BarcodeLib.TYPE.UPC_SUPPLEMENTAL_5DIGIT;
                                                                    break;
                                                                case "EAN-13":
                                                                    selectedtype = BarcodeLib.TYPE.EAN13;
                                                                    break;
                                                                case "JAN-13":
                                                                    selectedtype = BarcodeLib.TYPE.JAN13;
                                                                    break;
                                                                case "EAN-8":
                                                                    selectedtype = BarcodeLib.TYPE.EAN8;
                                                                    break;
                                                                case "ITF-14":
                                                                    selectedtype = BarcodeLib.TYPE.ITF14;
                                                                    break;
                                                                case "Codabar":
                                                                    selectedtype = BarcodeLib.TYPE.Codabar;
                                                                    break;
                                                                case "PostNet":
                                                                    selectedtype = BarcodeLib.TYPE.PostNet;
                                                                    break;
                                                                case "Bookland/ISBN":
                                                                    selectedtype = BarcodeLib.TYPE.BOOKLAND;
                                                                    break;
                                                                case "Code 11":
                                                                    selectedtype = BarcodeLib.TYPE.CODE11;
                                                                    break;
                                                                case "Code 39":
                                                                    selectedtype = BarcodeLib.TYPE.CODE39;
                                                                    break;
                                                                case "Code 39 Extended":
                                                                    selectedtype = BarcodeLib.TYPE.CODE39Extended;
                                                                    break;
                                                                case "Code 93":
                                                                    selectedtype = BarcodeLib.TYPE.CODE93;
                                                                    break;
                                                                case "LOGMARS":
                                                                    selectedtype = BarcodeLib.TYPE.LOGMARS;
                                                                    break;
                                                                case "MSI":
                                                                    selectedtype = BarcodeLib.TYPE.MSI_Mod10;
                                                                    break;
                                                                case "Interleaved 2 of 5":
                                                                    selectedtype = BarcodeLib.TYPE.Interleaved2of5;
                                                                    break;
                                                                case "Standard 2 of 5":
                                                                    selectedtype = BarcodeLib.TYPE.Standard2of5;
                                                                    break;
                                                                case "Code 128":
                                                                    selectedtype = BarcodeLib.TYPE.CODE128;
                                                                    break;
                                                                case "Code 128-A":
                                                                    selectedtype = BarcodeLib.TYPE.CODE128A;
                                                                    break;
                                                                case "Code 128-B":
                                                                    selectedtype = BarcodeLib.TYPE.CODE128B;
                                                                    break;
                                                                case "Code 128-C":
                                                                    selectedtype = BarcodeLib.TYPE.CODE128C;
                                                                    break;
                                                                case "Telepen":
                                                                    selectedtype = BarcodeLib.TYPE.TELEPEN;
                                                                    break;
                                                                case "FIM":
                                                                    selectedtype = BarcodeLib.TYPE.FIM;
                                                                    break;
                                                                default:
                                                                    MessageBox.Show("Please specify the encoding type.");
                                                                    break;
                                                            }

                                                            try
                                                            {
                                                                if (selectedtype != BarcodeLib.TYPE.UNSPECIFIED)
                                                                {

                                                                    b1.IncludeLabel = TestApp.test.chkGenerateLabel.Checked;
                                                                    b1.RotateFlipType = (RotateFlipType)Enum.Parse(typeof(RotateFlipType), ctrl.barrotate, true);

                                                                    switch (ctrl.barlblloc.ToString().Trim().ToUpper())
                                                                    {//get label location
                                                                        case "BOTTOMLEFT":
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.BOTTOMLEFT;
                                                                            break;
                                                                        case "BOTTOMRIGHT":
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.BOTTOMRIGHT;
                                                                            break;
                                                                        case "TOPCENTER":
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.TOPCENTER;
                                                                            break;
                                                                        case "TOPLEFT":
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.TOPLEFT;
                                                                            break;
                                                                        case "TOPRIGHT":
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.TOPRIGHT;
                                                                            break;
                                                                        default:
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.BOTTOMCENTER;
                                                                            break;
                                                                    }

                                                                    if (ctrl.barchk)
                                                                    {
                                                                        Bitmap bitmap1 = (Bitmap)b1.Encode(selectedtype, read.Trim(), ctrl.color1, ctrl.color2, w, h);
                                                                        bitmap1.MakeTransparent(bitmap1.GetPixel(0, 0));
                                                                        ctrl.BackgroundImage = bitmap1;
                                                                    }
                                                                    else
                                                                    {
                                                                        ctrl.BackgroundImage = b1.Encode(selectedtype, read, ctrl.color1, ctrl.color2, w, h);
                                                                    }
                                                                }

                                                            }
                                                            catch (Exception )
                                                            {

                                                                ctrl.img = null;
                                                                ctrl.Hide();
                                                                MySide1.DrawToBitmap(image1, new Rectangle(0, 0, image1.Width, image1.Height));

                                                                break;
                                                            }

                                                            ctrl.img = ctrl.BackgroundImage;
                                                            ctrl.Show();
                                                            ctrl.Parent.Invalidate();

                                                        }

                                                        if (name == ctrl.bardata.Rows.Count)
                                                        {
                                                            ctrl.img = null;
                                                            ctrl.Hide();
                                                            ctrl.Parent.Invalidate();
                                                        }


                                                    }

                                                    else
                                                    {
                                                        Graphics g1 = ctrl.CreateGraphics();
                                                        if (name < ctrl.bardata.Rows.Count)
                                                        {

                                                            dataset ds = new dataset();
                                                            ds.openfilename(ctrl.bardataset);
                                                            ctrl._bardata = dataset.datasetfrm.dataTable1;
                                                            ds.Dispose();


                                                            Object readdata;

                                                            readdata = ctrl.bardata.Rows[name]["Data Set Value"];
                                                            string read = Convert.ToString(readdata);

                                                            if (ctrl.txtautochk || ctrl.shadowcheck)
                                                            {
                                                                string strings = Application.StartupPath + "\\dataset\\" + ctrl.bardataset;
                                                                string[] readText = File.ReadAllLines(strings);
                                                                foreach (String txt in readText)
                                                                {
                                                                    if (len < txt.Length)
                                                                    {
                                                                        float strwidth = g1.MeasureString(txt, ctrl.tfont).Width;
                                                                        float strh = g1.MeasureString(txt, ctrl.tfont).Height;
                                                                        len = txt.Length;

                                                                        ctrl.Size = TextLabel.txtlbl.setsize1(strwidth, strh, Convert.ToInt32(strh));
                                                                    }
                                                                }
                                                            }
                                                            ctrl.text = read;
                                                            ctrl.Invalidate();

                                                        }
                                                        else
                                                        {
                                                            ctrl.text = "";
                                                            ctrl.Invalidate();
                                                        }

                                                        if (name == ctrl.bardata.Rows.Count)
                                                        {
                                                            ctrl.Hide();
                                                        }
                                                    }

                                                    MySide1.DrawToBitmap(image1, new Rectangle(0, 0, image1.Width, image1.Height));

                                                    break;//break while loop
                                                }

                                            }
                                            else
                                            {
                                                MySide1.DrawToBitmap(image1, new Rectangle(0, 0, image1.Width, image1.Height));
                                            }

                                        }
                                        else
                                        {
                                            MySide1.DrawToBitmap(image1, new Rectangle(0, 0, image1.Width, image1.Height));
                                        }

                                    }

                                }
                                if (datasetcount.Count == 0)
                                {
                                    MySide1.DrawToBitmap(image1, new Rectangle(0, 0, image1.Width, image1.Height));
                                }
                                name++;
                            }
                            else
                            {
                                MySide1.DrawToBitmap(image1, new Rectangle(0, 0, image1.Width, image1.Height));
                            }



                            Graphics singlelabel = Graphics.FromImage(image1);
                            if (image1.Width <= 200)
                            {
                                arialFont1 = new Font("Arial Black", 7, System.Drawing.FontStyle.Bold);

                            }
                            else
                            {
                                arialFont1 = new Font("Arial Black", 11, System.Drawing.FontStyle.Bold);

                            }

                            System.Drawing.Drawing2D.LinearGradientBrush linGrBrush = new System.Drawing.Drawing2D.LinearGradientBrush(new Rectangle(0, 0, MySide1.Width, MySide1.Height), Color.Black, Color.Red, System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
                            singlelabel.DrawString(text, arialFont1, linGrBrush, stringlocation);
                            Bitmap onelabel = shapechnge(image1);
                            e.Graphics.DrawImage(onelabel, xTranslation, yTranslation, onelabel.Width, onelabel.Height);//to print only one label


                            image1.Dispose();
                            onelabel.Dispose();
                            linGrBrush.Dispose();

                            singlelabel.Dispose();

                        }



                        if (DocumentPrintEngine.Sides == 2)
                        {
                            Bitmap image1 = new Bitmap(MySide1.Width, MySide1.Height);
                            Bitmap image2 = new Bitmap(MySide4.Width, MySide4.Height);
                            identifycontrol.Clear();
                            foreach (UserControl2 ctrl in MySide1.Controls)
                            {
                                identifycontrol.Add(ctrl.Name);
                            }



                            if ((identifycontrol.Contains("TextLabel") || identifycontrol.Contains("barcode")))
                            {
                                foreach (UserControl2 ctrl in MySide1.Controls)
                                {


                                    if (ctrl.Name == "TextLabel" || ctrl.Name == "barcode")
                                    {

                                        if (ctrl.barsource == "DataSet" || ctrl.barsource == "Series")
                                        {

                                            String str = Application.StartupPath + "\\dataset\\" + ctrl.bardataset;
                                            if (File.Exists(str))
                                            {

                                                int len = 1;
                                                datasetcount.Add(ctrl.barsource);


                                                while (name < PrintEngine.Count)
                                                {

                                                    if (ctrl.Name == "barcode")
                                                    {
                                                        if (name < ctrl.bardata.Rows.Count)
                                                        {


                                                            dataset ds = new dataset();
                                                            ds.openfilename(ctrl.bardataset);
                                                            ctrl._bardata = dataset.datasetfrm.dataTable1;
                                                            ds.Dispose();


                                                            BarcodeLib.Barcode b1 = new BarcodeLib.Barcode();
                                                            Object readdata;

                                                            readdata = ctrl.bardata.Rows[name]["Data Set Value"];//populate dataset for that cell
                                                            string read = Convert.ToString(readdata);

                                                            double nPixelPerMilli =    3.779527559055118;
                                                            Size s1 = ctrl.barsize;
                                                            int w = Convert.ToInt32(s1.Width * nPixelPerMilli);
                                                            Size s2 = ctrl.barsize;
                                                            int h = Convert.ToInt32(s2.Height * nPixelPerMilli);
                                                            b1.Alignment = (BarcodeLib.AlignmentPositions)AlignmentPositions.CENTER;
                                                            switch (ctrl.baralign.Trim().ToLower())
                                                            { //get alimenet type
                                                                case "left":
                                                                    b1.Alignment = (BarcodeLib.AlignmentPositions)AlignmentPositions.LEFT;
                                                                    break;
                                                                case "right":
                                                                    b1.Alignment = (BarcodeLib.AlignmentPositions)AlignmentPositions.RIGHT;
                                                                    break;
                                                                default:
                                                                    b1.Alignment = (BarcodeLib.AlignmentPositions)AlignmentPositions.CENTER;
                                                                    ;
                                                                    break;
                                                            }
                                                            b1.LabelFont = ctrl.duptxtfont;
                                                            BarcodeLib.TYPE selectedtype = BarcodeLib.TYPE.UNSPECIFIED;
                                                            switch (ctrl.barencode.ToString().Trim())
                                                            {//set encoding type for barcode
                                                                case "UPC-A":
                                                                    selectedtype = BarcodeLib.TYPE.UPCA;
                                                                    break;
                                                                case "UPC-E":
                                                                    selectedtype = BarcodeLib.TYPE.UPCE;
                                                                    break;
                                                                case "UPC 2 Digit Ext.":
                                                                    selectedtype = BarcodeLib.TYPE.UPC_SUPPLEMENTAL_2DIGIT;
                                                                    break;
                                                                case "UPC 5 Digit Ext.":
                                                                    selectedtype = BarcodeLib.TYPE.UPC_SUPPLEMENTAL_5DIGIT;
                                                                    break;
                                                                case "EAN-13":
                                                                    selectedtype = BarcodeLib.TYPE.EAN13;
                                                                    break;
                                                                case "JAN-13":
                                                                    selectedtype = BarcodeLib.TYPE.JAN13;
                                                                    break;
                                                                case "EAN-8":
                                                                    selectedtype = BarcodeLib.TYPE.EAN8;
                                                                    break;
                                                                case "ITF-14":
                                                                    selectedtype = BarcodeLib.TYPE.ITF14;
                                                                    break;
                                                                case "Codabar":
                                                                    selectedtype = BarcodeLib.TYPE.Codabar;
                                                                    break;
                                                                case "PostNet":
                                                                    selectedtype = BarcodeLib.TYPE.PostNet;
                                                                    break;
                                                                case "Bookland/ISBN":
                                                                    selectedtype = BarcodeLib.TYPE.BOOKLAND;
                                                                    break;
                                                                case "Code 11":
                                                                    selectedtype = BarcodeLib.TYPE.CODE11;
                                                                    break;
                                                                case "Code 39":
                                                                    selectedtype = BarcodeLib.TYPE.CODE39;
                                                                    break;
                                                                case "Code 39 Extended":
                                                                    selectedtype = BarcodeLib.TYPE.CODE39Extended;
                                                                    break;
                                                                case "Code 93":
                                                                    selectedtype = BarcodeLib.TYPE.CODE93;
                                                                    break;
                                                                case "LOGMARS":
                                                                    selectedtype = BarcodeLib.TYPE.LOGMARS;
                                                                    break;
                                                                case "MSI":
                                                                    selectedtype = BarcodeLib.TYPE.MSI_Mod10;
                                                                    break;
                                                                case "Interleaved 2 of 5":
                                                                    selectedtype = BarcodeLib.TYPE.Interleaved2of5;
                                                                    break;
                                                                case "Standard 2 of 5":
                                                                    selectedtype = BarcodeLib.TYPE.Standard2of5;
                                                                    break;
                                                                case "Code 128":
                                                                    selectedtype = BarcodeLib.TYPE.CODE128;
                                                                    break;
                                                                case "Code 128-A":
                                                                    selectedtype = BarcodeLib.TYPE.CODE128A;
                                                                    break;
                                                                case "Code 128-B":
                                                                    selectedtype = BarcodeLib.TYPE.CODE128B;
                                                                    break;
                                                                case "Code 128-C":
                                                                    selectedtype = BarcodeLib.TYPE.CODE128C;
                                                                    break;
                                                                case "Telepen":
                                                                    selectedtype = BarcodeLib.TYPE.TELEPEN;
                                                                    break;
                                                                case "FIM":
                                                                    selectedtype = BarcodeLib.TYPE.FIM;
                                                                    break;
                                                                default:
                                                                    MessageBox.Show("Please specify the encoding type.");
                                                                    break;
                                                            }

                                                            try
                                                            {
                                                                if (selectedtype != BarcodeLib.TYPE.UNSPECIFIED)
                                                                {

                                                                    b1.IncludeLabel = TestApp.test.chkGenerateLabel.Checked;
                                                                    b1.RotateFlipType = (RotateFlipType)Enum.Parse(typeof(RotateFlipType), ctrl.barrotate, true);

                                                                    switch (ctrl.barlblloc.ToString().Trim().ToUpper())
                                                                    {//get label location
                                                                        case "BOTTOMLEFT":
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.BOTTOMLEFT;
                                                                            break;
                                                                        case "BOTTOMRIGHT":
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.BOTTOMRIGHT;
                                                                            break;
                                                                        case "TOPCENTER":
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.TOPCENTER;
                                                                            break;
                                                                        case "TOPLEFT":
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.TOPLEFT;
                                                                            break;
                                                                        case "TOPRIGHT":
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.TOPRIGHT;
                                                                            break;
                                                                        default:
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.BOTTOMCENTER;
                                                                            break;
                                                                    }

                                                                    if (ctrl.barchk)
                                                                    {
                                                                        Bitmap bitmap1 = (Bitmap)b1.Encode(selectedtype, read.Trim(), ctrl.color1, ctrl.color2, w, h);
                                                                        bitmap1.MakeTransparent(bitmap1.GetPixel(0, 0));
                                                                        ctrl.BackgroundImage = bitmap1;
                                                                    }
                                                                    else
                                                                    {
                                                                        ctrl.BackgroundImage = b1.Encode(selectedtype, read.Trim(), ctrl.color1, ctrl.color2, w, h);
                                                                    }
                                                                }
                                                                ctrl.Width = ctrl.Width;
                                                                ctrl.Height = ctrl.Height;
                                                            }
                                                            catch (Exception ex)
                                                            {

                                                                ctrl.img = null;
                                                                ctrl.Hide();
                                                                MySide1.DrawToBitmap(image1, new Rectangle(0, 0, image1.Width, image1.Height));

                                                                break;
                                                            }

                                                            ctrl.img = ctrl.BackgroundImage;
                                                            ctrl.Parent.Invalidate();

                                                        }

                                                        if (name == ctrl.bardata.Rows.Count)
                                                        {
                                                            ctrl.img = null;
                                                            ctrl.Hide();
                                                        }

                                                    }
                                                    else
                                                    {

                                                        Graphics g1 = ctrl.CreateGraphics();
                                                        if (name < ctrl.bardata.Rows.Count)
                                                        {

                                                            dataset ds = new dataset();
                                                            ds.openfilename(ctrl.bardataset);
                                                            ctrl._bardata = dataset.datasetfrm.dataTable1;
                                                            ds.Dispose();

                                                            Object readdata;


                                                            readdata = ctrl.bardata.Rows[name]["Data Set Value"];
                                                            string read = Convert.ToString(readdata);

                                                            if (ctrl.txtautochk || ctrl.shadowcheck)
                                                            {
                                                                string strings = Application.StartupPath + "\\dataset\\" + ctrl.bardataset;
                                                                string[] readText = File.ReadAllLines(strings);
                                                                foreach (String txt in readText)
                                                                {
                                                                    if (len < txt.Length)
                                                                    {
                                                                        float strwidth = g1.MeasureString(txt, ctrl.tfont).Width;
                                                                        float strh = g1.MeasureString(txt, ctrl.tfont).Height;
                                                                        len = txt.Length;

                                                                        ctrl.Size = TextLabel.txtlbl.setsize1(strwidth, strh, Convert.ToInt32(strh));


                                                                    }
                                                                }
                                                            }
                                                            ctrl.text = read;
                                                            ctrl.Invalidate();

                                                        }
                                                        else
                                                        {
                                                            ctrl.text = "";
                                                            ctrl.Invalidate();
                                                        }

                                                        if (name == ctrl.bardata.Rows.Count)
                                                        {
                                                            ctrl.Hide();
                                                        }
                                                    }

                                                    MySide1.DrawToBitmap(image1, new Rectangle(0, 0, image1.Width, image1.Height));
                                                    break;//break while loop
                                                }
                                            }
                                            else
                                            {
                                                MySide1.DrawToBitmap(image1, new Rectangle(0, 0, image1.Width, image1.Height));

                                            }
                                        }
                                        else
                                        {
                                            MySide1.DrawToBitmap(image1, new Rectangle(0, 0, image1.Width, image1.Height));
                                        }



                                    }

                                }
                                if (datasetcount.Count == 0)
                                {
                                    MySide1.DrawToBitmap(image1, new Rectangle(0, 0, image1.Width, image1.Height));
                                }
                                name++;
                            }

                            else
                            {
                                MySide1.DrawToBitmap(image1, new Rectangle(0, 0, image1.Width, image1.Height));
                            }


                            identifycontrol.Clear();
                            foreach (UserControl2 ctrl in MySide4.Controls)
                            {
                                identifycontrol.Add(ctrl.Name);
                            }

                            if ((identifycontrol.Contains("barcode") || identifycontrol.Contains("TextLabel")))
                            {
                                foreach (UserControl2 ctrl in MySide4.Controls)
                                {


                                    if (ctrl.Name == "TextLabel" || ctrl.Name == "barcode")
                                    {

                                        if (ctrl.barsource == "DataSet" || ctrl.barsource == "Series")
                                        {

                                            String str = Application.StartupPath + "\\dataset\\" + ctrl.bardataset;
                                            if (File.Exists(str))
                                            {

                                                int len = 1;
                                                datasetcount.Add(ctrl.barsource);


                                                while (name1 < PrintEngine.Count)
                                                {

                                                    if (ctrl.Name == "barcode")
                                                    {
                                                        if (name1 < ctrl.bardata.Rows.Count)
                                                        {

                                                            dataset ds = new dataset();
                                                            ds.openfilename(ctrl.bardataset);
                                                            ctrl._bardata = dataset.datasetfrm.dataTable1;
                                                            ds.Dispose();
                                                            BarcodeLib.Barcode b1 = new BarcodeLib.Barcode();
                                                            Object readdata;

                                                            readdata = ctrl.bardata.Rows[name1]["Data Set Value"];//populate dataset for that cell
                                                            string read = Convert.ToString(readdata);

                                                            double nPixelPerMilli = 3.779527559055118;
                                                            Size s1 = ctrl.barsize;
                                                            int w = Convert.ToInt32(s1.Width * nPixelPerMilli);
                                                            Size s2 = ctrl.barsize;
                                                            int h = Convert.ToInt32(s2.Height * nPixelPerMilli);
                                                            b1.Alignment = (BarcodeLib.AlignmentPositions)AlignmentPositions.CENTER;
                                                            switch (ctrl.baralign.Trim().ToLower())
                                                            { //get alimenet type
                                                                case "left":
                                                                    b1.Alignment = (BarcodeLib.AlignmentPositions)AlignmentPositions.LEFT;
                                                                    break;
                                                                case "right":
                                                                    b1.Alignment = (BarcodeLib.AlignmentPositions)AlignmentPositions.RIGHT;
                                                                    break;
                                                                default:
                                                                    b1.Alignment = (BarcodeLib.AlignmentPositions)AlignmentPositions.CENTER;
                                                                    ;
                                                                    break;
                                                            }
                                                            b1.LabelFont = ctrl.duptxtfont;
                                                            BarcodeLib.TYPE selectedtype = BarcodeLib.TYPE.UNSPECIFIED;
                                                            switch (ctrl.barencode.ToString().Trim())
                                                            {//set encoding type for barcode
                                                                case "UPC-A":
                                                                    selectedtype = BarcodeLib.TYPE.UPCA;
                                                                    break;
                                                                case "UPC-E":
                                                                    selectedtype = BarcodeLib.TYPE.UPCE;
                                                                    break;
                                                                case "UPC 2 Digit Ext.":
                                                                    selectedtype = BarcodeLib.TYPE.UPC_SUPPLEMENTAL_2DIGIT;
                                                                    break;
                                                                case "UPC 5 Digit Ext.":
                                                                    selectedtype = BarcodeLib.TYPE.UPC_SUPPLEMENTAL_5DIGIT;
                                                                    break;
                                                                case "EAN-13":
                                                                    selectedtype = BarcodeLib.TYPE.EAN13;
                                                                    break;
                                                                case "JAN-13":
                                                                    selectedtype = BarcodeLib.TYPE.JAN13;
                                                                    break;
                                                                case "EAN-8":
                                                                    selectedtype = BarcodeLib.TYPE.EAN8;
                                                                    break;
                                                                case "ITF-14":
                                                                    selectedtype = BarcodeLib.TYPE.ITF14;
                                                                    break;
                                                                case "Codabar":
                                                                    selectedtype = BarcodeLib.TYPE.Codabar;
                                                                    break;
                                                                case "PostNet":
                                                                    selectedtype = BarcodeLib.TYPE.PostNet;
                                                                    break;
                                                                case "Bookland/ISBN":
                                                                    selectedtype = BarcodeLib.TYPE.BOOKLAND;
                                                                    break;
                                                                case "Code 11":
                                                                    selectedtype = BarcodeLib.TYPE.CODE11;
                                                                    break;
                                                                case "Code 39":
                                                                    selectedtype = BarcodeLib.TYPE.CODE39;
                                                                    break;
                                                                case "Code 39 Extended":
                                                                    selectedtype = BarcodeLib.TYPE.CODE39Extended;
                                                                    break;
                                                                case "Code 93":
                                                                    selectedtype = BarcodeLib.TYPE.CODE93;
                                                                    break;
                                                                case "LOGMARS":
                                                                    selectedtype = BarcodeLib.TYPE.LOGMARS;
                                                                    break;
                                                                case "MSI":
                                                                    selectedtype = BarcodeLib.TYPE.MSI_Mod10;
                                                                    break;
                                                                case "Interleaved 2 of 5":
                                                                    selectedtype = BarcodeLib.TYPE.Interleaved2of5;
                                                                    break;
                                                                case "Standard 2 of 5":
                                                                    selectedtype = BarcodeLib.TYPE.Standard2of5;
                                                                    break;
                                                                case "Code 128":
                                                                    selectedtype = BarcodeLib.TYPE.CODE128;
                                                                    break;
                                                                case "Code 128-A":
                                                                    selectedtype = BarcodeLib.TYPE.CODE128A;
                                                                    break;
                                                                case "Code 128-B":
                                                                    selectedtype = BarcodeLib.TYPE.CODE128B;
                                                                    break;
                                                                case "Code 128-C":
                                                                    selectedtype = BarcodeLib.TYPE.CODE128C;
                                                                    break;
                                                                case "Telepen":
                                                                    selectedtype = BarcodeLib.TYPE.TELEPEN;
                                                                    break;
                                                                case "FIM":
                                                                    selectedtype = BarcodeLib.TYPE.FIM;
                                                                    break;
                                                                default:
                                                                    MessageBox.Show("Please specify the encoding type.");
                                                                    break;
                                                            }

                                                            try
                                                            {
                                                                if (selectedtype != BarcodeLib.TYPE.UNSPECIFIED)
                                                                {

                                                                    b1.IncludeLabel = TestApp.test.chkGenerateLabel.Checked;
                                                                    b1.RotateFlipType = (RotateFlipType)Enum.Parse(typeof(RotateFlipType), ctrl.barrotate, true);

                                                                    switch (ctrl.barlblloc.ToString().Trim().ToUpper())
                                                                    {//get label location
                                                                        case "BOTTOMLEFT":
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.BOTTOMLEFT;
                                                                            break;
                                                                        case "BOTTOMRIGHT":
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.BOTTOMRIGHT;
                                                                            break;
                                                                        case "TOPCENTER":
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.TOPCENTER;
                                                                            break;
                                                                        case "TOPLEFT":
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.TOPLEFT;
                                                                            break;
                                                                        case "TOPRIGHT":
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.TOPRIGHT;
                                                                            break;
                                                                        default:
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.BOTTOMCENTER;
                                                                            break;
                                                                    }

                                                                    if (ctrl.barchk)
                                                                    {
                                                                        Bitmap bitmap1 = (Bitmap)b1.Encode(selectedtype, read.Trim(), ctrl.color1, ctrl.color2, w, h);
                                                                        bitmap1.MakeTransparent(bitmap1.GetPixel(0, 0));
                                                                        ctrl.BackgroundImage = bitmap1;
                                                                    }
                                                                    else
                                                                    {
                                                                        ctrl.BackgroundImage = b1.Encode(selectedtype, read.Trim(), ctrl.color1, ctrl.color2, w, h);
                                                                    }
                                                                }
                                                                ctrl.Width = ctrl.Width;
                                                                ctrl.Height = ctrl.Height;
                                                            }
                                                            catch (Exception ex)
                                                            {

                                                                ctrl.img = null;
                                                                ctrl.Hide();
                                                                MySide4.DrawToBitmap(image2, new Rectangle(0, 0, image2.Width, image2.Height));

                                                                break;
                                                            }
                                                            ctrl.img = ctrl.BackgroundImage;
                                                            ctrl.Invalidate();

                                                        }

                                                        if (name1 == ctrl.bardata.Rows.Count)
                                                        {
                                                            ctrl.img = null;
                                                            ctrl.Hide();
                                                        }

                                                    }
                                                    else
                                                    {

                                                        Graphics g1 = ctrl.CreateGraphics();
                                                        if (name1 < ctrl.bardata.Rows.Count)
                                                        {

                                                            dataset ds = new dataset();
                                                            ds.openfilename(ctrl.bardataset);
                                                            ctrl._bardata = dataset.datasetfrm.dataTable1;
                                                            ds.Dispose();


                                                            Object readdata;

                                                            readdata = ctrl.bardata.Rows[name1]["Data Set Value"];
                                                            string read = Convert.ToString(readdata);

                                                            if (ctrl.txtautochk || ctrl.shadowcheck)
                                                            {
                                                                string strings = Application.StartupPath + "\\dataset\\" + ctrl.bardataset;
                                                                string[] readText = File.ReadAllLines(strings);
                                                                foreach (String txt in readText)
                                                                {
                                                                    if (len < txt.Length)
                                                                    {
                                                                        float strwidth = g1.MeasureString(txt, ctrl.tfont).Width;
                                                                        float strh = g1.MeasureString(txt, ctrl.tfont).Height;
                                                                        len = txt.Length;

                                                                        ctrl.Size = TextLabel.txtlbl.setsize1(strwidth, strh, Convert.ToInt32(strh));
                                                                    }
                                                                }
                                                            }
                                                            ctrl.text = read;
                                                            ctrl.Invalidate();

                                                        }
                                                        else
                                                        {
                                                            ctrl.text = "";
                                                            ctrl.Invalidate();
                                                        }

                                                        if (name1 == ctrl.bardata.Rows.Count)
                                                        {
                                                            ctrl.Hide();
                                                        }


                                                    }

                                                    MySide4.DrawToBitmap(image2, new Rectangle(0, 0, image2.Width, image2.Height));
                                                    break;//break while loop
                                                }
                                            }
                                            else
                                            {
                                                MySide4.DrawToBitmap(image2, new Rectangle(0, 0, image2.Width, image2.Height)); ;
                                            }
                                        }
                                        else
                                        {
                                            MySide4.DrawToBitmap(image2, new Rectangle(0, 0, image2.Width, image2.Height));
                                        }



                                    }

                                }
                                if (datasetcount.Count == 0)
                                {
                                    MySide4.DrawToBitmap(image2, new Rectangle(0, 0, image2.Width, image2.Height));
                                }
                                name1++;
                            }
                            else
                            {
                                MySide4.DrawToBitmap(image2, new Rectangle(0, 0, image2.Width, image2.Height));
                            }

                            System.Drawing.Drawing2D.LinearGradientBrush linGrBrush = new System.Drawing.Drawing2D.LinearGradientBrush(new Rectangle(0, 0, MySide1.Width, MySide1.Height), Color.Black, Color.Red, System.Drawing.Drawing2D.LinearGradientMode.Horizontal);


                            Graphics singlelabel1 = Graphics.FromImage(image1);

                            if (image1.Width <= 200)
                            {
                                arialFont1 = new Font("Arial Black", 7, System.Drawing.FontStyle.Bold);

                            }
                            else
                            {
                                arialFont1 = new Font("Arial Black", 11, System.Drawing.FontStyle.Bold);

                            }


                            singlelabel1.DrawString(text, arialFont1, linGrBrush, stringlocation);

                            Graphics singlelabel2 = Graphics.FromImage(image2);
                            singlelabel2.DrawString(text, arialFont1, linGrBrush, stringlocation);

                            Bitmap onelabel1 = shapechnge(image1);
                            e.Graphics.DrawImage(onelabel1, xTranslation, image2.Height + yTranslation, onelabel1.Width, onelabel1.Height);//to print only one label

                            Bitmap onelabel2 = shapechnge(image2);
                            onelabel2.RotateFlip(RotateFlipType.Rotate180FlipNone);
                            e.Graphics.DrawImage(onelabel2, xTranslation, yTranslation, onelabel2.Width, onelabel2.Height);//to print only one label

                            onelabel1.Dispose();
                            onelabel2.Dispose();
                            linGrBrush.Dispose();

                            image1.Dispose();
                            image2.Dispose();


                            singlelabel1.Dispose();
                            singlelabel2.Dispose();
                        }



                        if (DocumentPrintEngine.Sides == 4)
                        {

                            System.Drawing.Drawing2D.LinearGradientBrush linGrBrush = new System.Drawing.Drawing2D.LinearGradientBrush(new Rectangle(0, 0, MySide1.Width, MySide1.Height), Color.Black, Color.Red, System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
                            Bitmap image1 = new Bitmap(MySide1.Width, MySide1.Height);
                            Bitmap image2 = new Bitmap(MySide1.Width, MySide1.Height);
                            Bitmap image3 = new Bitmap(MySide1.Width, MySide1.Height);
                            Bitmap image4 = new Bitmap(MySide1.Width, MySide1.Height);
                            identifycontrol.Clear();
                            foreach (UserControl2 ctrl in MySide1.Controls)
                            {
                                identifycontrol.Add(ctrl.Name);
                            }



                            if ((identifycontrol.Contains("barcode") || identifycontrol.Contains("TextLabel")))
                            {
                                foreach (UserControl2 ctrl in MySide1.Controls)
                                {


                                    if (ctrl.Name == "TextLabel" || ctrl.Name == "barcode")
                                    {

                                        if (ctrl.barsource == "DataSet" || ctrl.barsource == "Series")
                                        {

                                            String str = Application.StartupPath + "\\dataset\\" + ctrl.bardataset;
                                            if (File.Exists(str))
                                            {

                                                int len = 1;
                                                datasetcount.Add(ctrl.barsource);
                                                while (name < PrintEngine.Count)
                                                {

                                                    if (ctrl.Name == "barcode")
                                                    {
                                                        if (name < ctrl.bardata.Rows.Count)
                                                        {

                                                            dataset ds = new dataset();
                                                            ds.openfilename(ctrl.bardataset);
                                                            ctrl._bardata = dataset.datasetfrm.dataTable1;
                                                            ds.Dispose();


                                                            BarcodeLib.Barcode b1 = new BarcodeLib.Barcode();
                                                            Object readdata;

                                                            readdata = ctrl.bardata.Rows[name]["Data Set Value"];//populate dataset for that cell
                                                            string read = Convert.ToString(readdata);

                                                            double nPixelPerMilli = 3.779527559055118;
                                                            Size s1 = ctrl.barsize;
                                                            int w = Convert.ToInt32(s1.Width * nPixelPerMilli);
                                                            Size s2 = ctrl.barsize;
                                                            int h = Convert.ToInt32(s2.Height * nPixelPerMilli);
                                                            b1.Alignment = (BarcodeLib.AlignmentPositions)AlignmentPositions.CENTER;
                                                            b1.LabelFont = ctrl.duptxtfont;
                                                            switch (ctrl.baralign.Trim().ToLower())
                                                            { //get alimenet type
                                                                case "left":
                                                                    b1.Alignment = (BarcodeLib.AlignmentPositions)AlignmentPositions.LEFT;
                                                                    break;
                                                                case "right":
                                                                    b1.Alignment = (BarcodeLib.AlignmentPositions)AlignmentPositions.RIGHT;
                                                                    break;
                                                                default:
                                                                    b1.Alignment = (BarcodeLib.AlignmentPositions)AlignmentPositions.CENTER;
                                                                    ;
                                                                    break;
                                                            }
                                                            BarcodeLib.TYPE selectedtype = BarcodeLib.TYPE.UNSPECIFIED;
                                                            switch (ctrl.barencode.ToString().Trim())
                                                            {//set encoding type for barcode
                                                                case "UPC-A":
                                                                    selectedtype = BarcodeLib.TYPE.UPCA;
                                                                    break;
                                                                case "UPC-E":
                                                                    selectedtype = BarcodeLib.TYPE.UPCE;
                                                                    break;
                                                                case "UPC 2 Digit Ext.":
                                                                    selectedtype = BarcodeLib.TYPE.UPC_SUPPLEMENTAL_2DIGIT;
                                                                    break;
                                                                case "UPC 5 Digit Ext.":
                                                                    selectedtype = BarcodeLib.TYPE.UPC_SUPPLEMENTAL_5DIGIT;
                                                                    break;
                                                                case "EAN-13":
                                                                    selectedtype = BarcodeLib.TYPE.EAN13;
                                                                    break;
                                                                case "JAN-13":
                                                                    selectedtype = BarcodeLib.TYPE.JAN13;
                                                                    break;
                                                                case "EAN-8":
                                                                    selectedtype = BarcodeLib.TYPE.EAN8;
                                                                    break;
                                                                case "ITF-14":
                                                                    selectedtype = BarcodeLib.TYPE.ITF14;
                                                                    break;
                                                                case "Codabar":
                                                                    selectedtype = BarcodeLib.TYPE.Codabar;
                                                                    break;
                                                                case "PostNet":
                                                                    selectedtype = BarcodeLib.TYPE.PostNet;
                                                                    break;
                                                                case "Bookland/ISBN":
                                                                    selectedtype = BarcodeLib.TYPE.BOOKLAND;
                                                                    break;
                                                                case "Code 11":
                                                                    selectedtype = BarcodeLib.TYPE.CODE11;
                                                                    break;
                                                                case "Code 39":
                                                                    selectedtype = BarcodeLib.TYPE.CODE39;
                                                                    break;
                                                                case "Code 39 Extended":
                                                                    selectedtype = BarcodeLib.TYPE.CODE39Extended;
                                                                    break;
                                                                case "Code 93":
                                                                    selectedtype = BarcodeLib.TYPE.CODE93;
                                                                    break;
                                                                case "LOGMARS":
                                                                    selectedtype = BarcodeLib.TYPE.LOGMARS;
                                                                    break;
                                                                case "MSI":
                                                                    selectedtype = BarcodeLib.TYPE.MSI_Mod10;
                                                                    break;
                                                                case "Interleaved 2 of 5":
                                                                    selectedtype = BarcodeLib.TYPE.Interleaved2of5;
                                                                    break;
                                                                case "Standard 2 of 5":
                                                                    selectedtype = BarcodeLib.TYPE.Standard2of5;
                                                                    break;
                                                                case "Code 128":
                                                                    selectedtype = BarcodeLib.TYPE.CODE128;
                                                                    break;
                                                                case "Code 128-A":
                                                                    selectedtype = BarcodeLib.TYPE.CODE128A;
                                                                    break;
                                                                case "Code 128-B":
                                                                    selectedtype = BarcodeLib.TYPE.CODE128B;
                                                                    break;
                                                                case "Code 128-C":
                                                                    selectedtype = BarcodeLib.TYPE.CODE128C;
                                                                    break;
                                                                case "Telepen":
                                                                    selectedtype = BarcodeLib.TYPE.TELEPEN;
                                                                    break;
                                                                case "FIM":
                                                                    selectedtype = BarcodeLib.TYPE.FIM;
                                                                    break;
                                                                default:
                                                                    MessageBox.Show("Please specify the encoding type.");
                                                                    break;
                                                            }

                                                            try
                                                            {
                                                                if (selectedtype != BarcodeLib.TYPE.UNSPECIFIED)
                                                                {

                                                                    b1.IncludeLabel = TestApp.test.chkGenerateLabel.Checked;
                                                                    b1.RotateFlipType = (RotateFlipType)Enum.Parse(typeof(RotateFlipType), ctrl.barrotate, true);

                                                                    switch (ctrl.barlblloc.ToString().Trim().ToUpper())
                                                                    {//get label location
                                                                        case "BOTTOMLEFT":
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.BOTTOMLEFT;
                                                                            break;
                                                                        case "BOTTOMRIGHT":
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.BOTTOMRIGHT;
                                                                            break;
                                                                        case "TOPCENTER":
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.TOPCENTER;
                                                                            break;
                                                                        case "TOPLEFT":
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.TOPLEFT;
                                                                            break;
                                                                        case "TOPRIGHT":
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.TOPRIGHT;
                                                                            break;
                                                                        default:
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.BOTTOMCENTER;
                                                                            break;
                                                                    }

                                                                    if (ctrl.barchk)
                                                                    {
                                                                        Bitmap bitmap1 = (Bitmap)b1.Encode(selectedtype, read.Trim(), ctrl.color1, ctrl.color2, w, h);
                                                                        bitmap1.MakeTransparent(bitmap1.GetPixel(0, 0));
                                                                        ctrl.BackgroundImage = bitmap1;
                                                                    }
                                                                    else
                                                                    {
                                                                        ctrl.BackgroundImage = b1.Encode(selectedtype, read.Trim(), ctrl.color1, ctrl.color2, w, h);
                                                                    }
                                                                }
                                                                ctrl.Width = ctrl.Width;
                                                                ctrl.Height = ctrl.Height;
                                                            }
                                                            catch (Exception ex)
                                                            {

                                                                ctrl.img = null;
                                                                ctrl.Hide();
                                                                MySide1.DrawToBitmap(image1, new Rectangle(0, 0, image1.Width, image1.Height));

                                                                break;
                                                            }
                                                            ctrl.img = ctrl.BackgroundImage;
                                                            ctrl.Invalidate();

                                                        }

                                                        if (name == ctrl.bardata.Rows.Count)
                                                        {
                                                            ctrl.img = null;
                                                            ctrl.Hide();
                                                        }

                                                    }
                                                    else
                                                    {
                                                        Graphics g1 = ctrl.CreateGraphics();
                                                        if (name < ctrl.bardata.Rows.Count)
                                                        {

                                                            dataset ds = new dataset();
                                                            ds.openfilename(ctrl.bardataset);
                                                            ctrl._bardata = dataset.datasetfrm.dataTable1;
                                                            ds.Dispose();


                                                            Object readdata;

                                                            readdata = ctrl.bardata.Rows[name]["Data Set Value"];
                                                            string read = Convert.ToString(readdata);

                                                            if (ctrl.txtautochk || ctrl.shadowcheck)
                                                            {
                                                                string strings = Application.StartupPath + "\\dataset\\" + ctrl.bardataset;
                                                                string[] readText = File.ReadAllLines(strings);
                                                                foreach (String txt in readText)
                                                                {
                                                                    if (len < txt.Length)
                                                                    {
                                                                        float strwidth = g1.MeasureString(txt, ctrl.tfont).Width;
                                                                        float strh = g1.MeasureString(txt, ctrl.tfont).Height;
                                                                        len = txt.Length;

                                                                        ctrl.Size = TextLabel.txtlbl.setsize1(strwidth, strh, Convert.ToInt32(strh));
                                                                    }
                                                                }
                                                            }
                                                            ctrl.text = read;
                                                            ctrl.Invalidate();
                                                        }
                                                        else
                                                        {
                                                            ctrl.text = "";
                                                            ctrl.Invalidate();
                                                        }

                                                        if (name == ctrl.bardata.Rows.Count)
                                                        {
                                                            ctrl.Hide();
                                                        }

                                                    }

                                                    MySide1.DrawToBitmap(image1, new Rectangle(0, 0, image1.Width, image1.Height));
                                                    break;//break while loop
                                                }

                                            }
                                            else
                                            {
                                                MySide1.DrawToBitmap(image1, new Rectangle(0, 0, image1.Width, image1.Height));

                                            }
                                        }
                                        else
                                        {
                                            MySide1.DrawToBitmap(image1, new Rectangle(0, 0, image1.Width, image1.Height));
                                        }



                                    }

                                }
                                if (datasetcount.Count == 0)
                                {
                                    MySide1.DrawToBitmap(image1, new Rectangle(0, 0, image1.Width, image1.Height));
                                }
                                name++;
                            }

                            else
                            {
                                MySide1.DrawToBitmap(image1, new Rectangle(0, 0, image1.Width, image1.Height));
                            }


                            identifycontrol.Clear();
                            foreach (UserControl2 ctrl in MySide2.Controls)
                            {
                                identifycontrol.Add(ctrl.Name);
                            }
                            if ((identifycontrol.Contains("barcode") || identifycontrol.Contains("TextLabel")))
                            {
                                foreach (UserControl2 ctrl in MySide2.Controls)
                                {


                                    if (ctrl.Name == "TextLabel" || ctrl.Name == "barcode")
                                    {

                                        if (ctrl.barsource == "DataSet" || ctrl.barsource == "Series")
                                        {

                                            String str = Application.StartupPath + "\\dataset\\" + ctrl.bardataset;
                                            if (File.Exists(str))
                                            {

                                                int len = 1;
                                                datasetcount1.Add(ctrl.barsource);
                                                while (name1 < PrintEngine.Count)
                                                {

                                                    if (ctrl.Name == "barcode")
                                                    {
                                                        if (name1 < ctrl.bardata.Rows.Count)
                                                        {

                                                            dataset ds = new dataset();
                                                            ds.openfilename(ctrl.bardataset);
                                                            ctrl._bardata = dataset.datasetfrm.dataTable1;
                                                            ds.Dispose();


                                                            BarcodeLib.Barcode b1 = new BarcodeLib.Barcode();
                                                            Object readdata;

                                                            readdata = ctrl.bardata.Rows[name1]["Data Set Value"];//populate dataset for that cell
                                                            string read = Convert.ToString(readdata);

                                                            double nPixelPerMilli =  3.779527559055118;
                                                            Size s1 = ctrl.barsize;
                                                            int w = Convert.ToInt32(s1.Width * nPixelPerMilli);
                                                            Size s2 = ctrl.barsize;
                                                            int h = Convert.ToInt32(s2.Height * nPixelPerMilli);
                                                            b1.Alignment = (BarcodeLib.AlignmentPositions)AlignmentPositions.CENTER;
                                                            b1.LabelFont = ctrl.duptxtfont;
                                                            switch (ctrl.baralign.Trim().ToLower())
                                                            { //get alimenet type
                                                                case "left":
                                                                    b1.Alignment = (BarcodeLib.AlignmentPositions)AlignmentPositions.LEFT;
                                                                    break;
                                                                case "right":
                                                                    b1.Alignment = (BarcodeLib.AlignmentPositions)AlignmentPositions.RIGHT;
                                                                    break;
                                                                default:
                                                                    b1.Alignment = (BarcodeLib.AlignmentPositions)AlignmentPositions.CENTER;
                                                                    ;
                                                                    break;
                                                            }
                                                            BarcodeLib.TYPE selectedtype = BarcodeLib.TYPE.UNSPECIFIED;
                                                            switch (ctrl.barencode.ToString().Trim())
                                                            {//set encoding type for barcode
                                                                case "UPC-A":
                                                                    selectedtype = BarcodeLib.TYPE.UPCA;
                                                                    break;
                                                                case "UPC-E":
                                                                    selectedtype = BarcodeLib.TYPE.UPCE;
                                                                    break;
                                                                case "UPC 2 Digit Ext.":
                                                                    selectedtype = BarcodeLib.TYPE.UPC_SUPPLEMENTAL_2DIGIT;
                                                                    break;
                                                                case "UPC 5 Digit Ext.":
                                                                    selectedtype = BarcodeLib.TYPE.UPC_SUPPLEMENTAL_5DIGIT;
                                                                    break;
                                                                case "EAN-13":
                                                                    selectedtype = BarcodeLib.TYPE.EAN13;
                                                                    break;
                                                                case "JAN-13":
                                                                    selectedtype = BarcodeLib.TYPE.JAN13;
                                                                    break;
                                                                case "EAN-8":
                                                                    selectedtype = BarcodeLib.TYPE.EAN8;
                                                                    break;
                                                                case "ITF-14":
                                                                    selectedtype = BarcodeLib.TYPE.ITF14;
                                                                    break;
                                                                case "Codabar":
                                                                    selectedtype = BarcodeLib.TYPE.Codabar;
                                                                    break;
                                                                case "PostNet":
                                                                    selectedtype = BarcodeLib.TYPE.PostNet;
                                                                    break;
                                                                case "Bookland/ISBN":
                                                                    selectedtype = BarcodeLib.TYPE.BOOKLAND;
                                                                    break;
                                                                case "Code 11":
                                                                    selectedtype = BarcodeLib.TYPE.CODE11;
                                                                    break;
                                                                case "Code 39":
                                                                    selectedtype = BarcodeLib.TYPE.CODE39;
                                                                    break;
                                                                case "Code 39 Extended":
                                                                    selectedtype = BarcodeLib.TYPE.CODE39Extended;
                                                                    break;
                                                                case "Code 93":
                                                                    selectedtype = BarcodeLib.TYPE.CODE93;
                                                                    break;
                                                                case "LOGMARS":
                                                                    selectedtype = BarcodeLib.TYPE.LOGMARS;
                                                                    break;
                                                                case "MSI":
                                                                    selectedtype = BarcodeLib.TYPE.MSI_Mod10;
                                                                    break;
                                                                case "Interleaved 2 of 5":
                                                                    selectedtype = BarcodeLib.TYPE.Interleaved2of5;
                                                                    break;
                                                                case "Standard 2 of 5":
                                                                    selectedtype = BarcodeLib.TYPE.Standard2of5;
                                                                    break;
                                                                case "Code 128":
                                                                    selectedtype = BarcodeLib.TYPE.CODE128;
                                                                    break;
                                                                case "Code 128-A":
                                                                    selectedtype = BarcodeLib.TYPE.CODE128A;
                                                                    break;
                                                                case "Code 128-B":
                                                                    selectedtype = BarcodeLib.TYPE.CODE128B;
                                                                    break;
                                                                case "Code 128-C":
                                                                    selectedtype = BarcodeLib.TYPE.CODE128C;
                                                                    break;
                                                                case "Telepen":
                                                                    selectedtype = BarcodeLib.TYPE.TELEPEN;
                                                                    break;
                                                                case "FIM":
                                                                    selectedtype = BarcodeLib.TYPE.FIM;
                                                                    break;
                                                                default:
                                                                    MessageBox.Show("Please specify the encoding type.");
                                                                    break;
                                                            }

                                                            try
                                                            {
                                                                if (selectedtype != BarcodeLib.TYPE.UNSPECIFIED)
                                                                {

                                                                    b1.IncludeLabel = TestApp.test.chkGenerateLabel.Checked;
                                                                    b1.RotateFlipType = (RotateFlipType)Enum.Parse(typeof(RotateFlipType), ctrl.barrotate, true);

                                                                    switch (ctrl.barlblloc.ToString().Trim().ToUpper())
                                                                    {//get label location
                                                                        case "BOTTOMLEFT":
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.BOTTOMLEFT;
                                                                            break;
                                                                        case "BOTTOMRIGHT":
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.BOTTOMRIGHT;
                                                                            break;
                                                                        case "TOPCENTER":
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.TOPCENTER;
                                                                            break;
                                                                        case "TOPLEFT":
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.TOPLEFT;
                                                                            break;
                                                                        case "TOPRIGHT":
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.TOPRIGHT;
                                                                            break;
                                                                        default:
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.BOTTOMCENTER;
                                                                            break;
                                                                    }

                                                                    if (ctrl.barchk)
                                                                    {
                                                                        Bitmap bitmap1 = (Bitmap)b1.Encode(selectedtype, read.Trim(), ctrl.color1, ctrl.color2, w, h);
                                                                        bitmap1.MakeTransparent(bitmap1.GetPixel(0, 0));
                                                                        ctrl.BackgroundImage = bitmap1;
                                                                    }
                                                                    else
                                                                    {
                                                                        ctrl.BackgroundImage = b1.Encode(selectedtype, read.Trim(), ctrl.color1, ctrl.color2, w, h);
                                                                    }
                                                                }
                                                                ctrl.Width = ctrl.Width;
                                                                ctrl.Height = ctrl.Height;
                                                            }
                                                            catch (Exception ex)
                                                            {

                                                                ctrl.img = null;
                                                                ctrl.Hide();
                                                                MySide2.DrawToBitmap(image2, new Rectangle(0, 0, image2.Width, image2.Height));

                                                                break;
                                                            }
                                                            ctrl.img = ctrl.BackgroundImage;
                                                            ctrl.Invalidate();

                                                        }

                                                        if (name1 == ctrl.bardata.Rows.Count)
                                                        {
                                                            ctrl.img = null;
                                                            ctrl.Hide();
                                                        }

                                                    }
                                                    else
                                                    {

                                                        Graphics g1 = ctrl.CreateGraphics();
                                                        if (name1 < ctrl.bardata.Rows.Count)
                                                        {


                                                            dataset ds = new dataset();
                                                            ds.openfilename(ctrl.bardataset);

                                                            ctrl._bardata = dataset.datasetfrm.dataTable1;
                                                            ds.Dispose();


                                                            Object readdata;

                                                            readdata = ctrl.bardata.Rows[name1]["Data Set Value"];
                                                            string read = Convert.ToString(readdata);

                                                            if (ctrl.txtautochk || ctrl.shadowcheck)
                                                            {
                                                                string strings = Application.StartupPath + "\\dataset\\" + ctrl.bardataset;
                                                                string[] readText = File.ReadAllLines(strings);
                                                                foreach (String txt in readText)
                                                                {
                                                                    if (len < txt.Length)
                                                                    {
                                                                        float strwidth = g1.MeasureString(txt, ctrl.tfont).Width;
                                                                        float strh = g1.MeasureString(txt, ctrl.tfont).Height;
                                                                        len = txt.Length;

                                                                        ctrl.Size = TextLabel.txtlbl.setsize1(strwidth, strh, Convert.ToInt32(strh));
                                                                    }
                                                                }
                                                            }
                                                            ctrl.text = read;
                                                            ctrl.Invalidate();

                                                        }
                                                        else
                                                        {
                                                            ctrl.text = "";
                                                            ctrl.Invalidate();
                                                        }

                                                        if (name1 == ctrl.bardata.Rows.Count)
                                                        {
                                                            ctrl.Hide();
                                                        }


                                                    }

                                                    MySide2.DrawToBitmap(image2, new Rectangle(0, 0, image2.Width, image2.Height));
                                                    break;//break while loop
                                                }
                                            }
                                            else
                                            {
                                                MySide2.DrawToBitmap(image2, new Rectangle(0, 0, image2.Width, image2.Height)); ;
                                            }
                                        }
                                        else
                                        {
                                            MySide2.DrawToBitmap(image2, new Rectangle(0, 0, image2.Width, image2.Height));
                                        }



                                    }

                                }
                                if (datasetcount1.Count == 0)
                                {
                                    MySide2.DrawToBitmap(image2, new Rectangle(0, 0, image2.Width, image2.Height));
                                }
                                name1++;
                            }
                            else
                            {
                                MySide2.DrawToBitmap(image2, new Rectangle(0, 0, image2.Width, image2.Height));
                            }


                            identifycontrol.Clear();
                            foreach (UserControl2 ctrl in MySide3.Controls)
                            {
                                identifycontrol.Add(ctrl.Name);
                            }
                            if ((identifycontrol.Contains("barcode") || identifycontrol.Contains("TextLabel")))
                            {
                                foreach (UserControl2 ctrl in MySide3.Controls)
                                {


                                    if (ctrl.Name == "TextLabel" || ctrl.Name == "barcode")
                                    {

                                        if (ctrl.barsource == "DataSet" || ctrl.barsource == "Series")
                                        {

                                            String str = Application.StartupPath + "\\dataset\\" + ctrl.bardataset;
                                            if (File.Exists(str))
                                            {

                                                int len = 1;
                                                datasetcount2.Add(ctrl.barsource);
                                                while (name2 < PrintEngine.Count)
                                                {

                                                    if (ctrl.Name == "barcode")
                                                    {
                                                        if (name2 < ctrl.bardata.Rows.Count)
                                                        {

                                                            dataset ds = new dataset();
                                                            ds.openfilename(ctrl.bardataset);
                                                            ctrl._bardata = dataset.datasetfrm.dataTable1;
                                                            ds.Dispose();


                                                            BarcodeLib.Barcode b1 = new BarcodeLib.Barcode();
                                                            Object readdata;

                                                            readdata = ctrl.bardata.Rows[name2]["Data Set Value"];//populate dataset for that cell
                                                            string read = Convert.ToString(readdata);

                                                            double nPixelPerMilli =   3.779527559055118;
                                                            Size s1 = ctrl.barsize;
                                                            int w = Convert.ToInt32(s1.Width * nPixelPerMilli);
                                                            Size s2 = ctrl.barsize;
                                                            int h = Convert.ToInt32(s2.Height * nPixelPerMilli);
                                                            b1.Alignment = (BarcodeLib.AlignmentPositions)AlignmentPositions.CENTER;
                                                            b1.LabelFont = ctrl.duptxtfont;
                                                            switch (ctrl.baralign.Trim().ToLower())
                                                            { //get alimenet type
                                                                case "left":
                                                                    b1.Alignment = (BarcodeLib.AlignmentPositions)AlignmentPositions.LEFT;
                                                                    break;
                                                                case "right":
                                                                    b1.Alignment = (BarcodeLib.AlignmentPositions)AlignmentPositions.RIGHT;
                                                                    break;
                                                                default:
                                                                    b1.Alignment = (BarcodeLib.AlignmentPositions)AlignmentPositions.CENTER;
                                                                    ;
                                                                    break;
                                                            }
                                                            BarcodeLib.TYPE selectedtype = BarcodeLib.TYPE.UNSPECIFIED;
                                                            switch (ctrl.barencode.ToString().Trim())
                                                            {//set encoding type for barcode
                                                                case "UPC-A":
                                                                    selectedtype = BarcodeLib.TYPE.UPCA;
                                                                    break;
                                                                case "UPC-E":
                                                                    selectedtype = BarcodeLib.TYPE.UPCE;
                                                                    break;
                                                                case "UPC 2 Digit Ext.":
                                                                    selectedtype = BarcodeLib.TYPE.UPC_SUPPLEMENTAL_2DIGIT;
                                                                    break;
                                                                case "UPC 5 Digit Ext.":
                                                                    selectedtype = BarcodeLib.TYPE.UPC_SUPPLEMENTAL_5DIGIT;
                                                                    break;
                                                                case "EAN-13":
                                                                    selectedtype = BarcodeLib.TYPE.EAN13;
                                                                    break;
                                                                case "JAN-13":
                                                                    selectedtype = BarcodeLib.TYPE.JAN13;
                                                                    break;
                                                                case "EAN-8":
                                                                    selectedtype = BarcodeLib.TYPE.EAN8;
                                                                    break;
                                                                case "ITF-14":
                                                                    selectedtype = BarcodeLib.TYPE.ITF14;
                                                                    break;
                                                                case "Codabar":
                                                                    selectedtype = BarcodeLib.TYPE.Codabar;
                                                                    break;
                                                                case "PostNet":
                                                                    selectedtype = BarcodeLib.TYPE.PostNet;
                                                                    break;
                                                                case "Bookland/ISBN":
                                                                    selectedtype = BarcodeLib.TYPE.BOOKLAND;
                                                                    break;
                                                                case "Code 11":
                                                                    selectedtype = BarcodeLib.TYPE.CODE11;
                                                                    break;
                                                                case "Code 39":
                                                                    selectedtype = BarcodeLib.TYPE.CODE39;
                                                                    break;
                                                                case "Code 39 Extended":
                                                                    selectedtype = BarcodeLib.TYPE.CODE39Extended;
                                                                    break;
                                                                case "Code 93":
                                                                    selectedtype = BarcodeLib.TYPE.CODE93;
                                                                    break;
                                                                case "LOGMARS":
                                                                    selectedtype = BarcodeLib.TYPE.LOGMARS;
                                                                    break;
                                                                case "MSI":
                                                                    selectedtype = BarcodeLib.TYPE.MSI_Mod10;
                                                                    break;
                                                                case "Interleaved 2 of 5":
                                                                    selectedtype = BarcodeLib.TYPE.Interleaved2of5;
                                                                    break;
                                                                case "Standard 2 of 5":
                                                                    selectedtype = BarcodeLib.TYPE.Standard2of5;
                                                                    break;
                                                                case "Code 128":
                                                                    selectedtype = BarcodeLib.TYPE.CODE128;
                                                                    break;
                                                                case "Code 128-A":
                                                                    selectedtype = BarcodeLib.TYPE.CODE128A;
                                                                    break;
                                                                case "Code 128-B":
                                                                    selectedtype = BarcodeLib.TYPE.CODE128B;
                                                                    break;
                                                                case "Code 128-C":
                                                                    selectedtype = BarcodeLib.TYPE.CODE128C;
                                                                    break;
                                                                case "Telepen":
                                                                    selectedtype = BarcodeLib.TYPE.TELEPEN;
                                                                    break;
                                                                case "FIM":
                                                                    selectedtype = BarcodeLib.TYPE.FIM;
                                                                    break;
                                                                default:
                                                                    MessageBox.Show("Please specify the encoding type.");
                                                                    break;
                                                            }

                                                            try
                                                            {
                                                                if (selectedtype != BarcodeLib.TYPE.UNSPECIFIED)
                                                                {

                                                                    b1.IncludeLabel = TestApp.test.chkGenerateLabel.Checked;
                                                                    b1.RotateFlipType = (RotateFlipType)Enum.Parse(typeof(RotateFlipType), ctrl.barrotate, true);

                                                                    switch (ctrl.barlblloc.ToString().Trim().ToUpper())
                                                                    {//get label location
                                                                        case "BOTTOMLEFT":
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.BOTTOMLEFT;
                                                                            break;
                                                                        case "BOTTOMRIGHT":
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.BOTTOMRIGHT;
                                                                            break;
                                                                        case "TOPCENTER":
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.TOPCENTER;
                                                                            break;
                                                                        case "TOPLEFT":
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.TOPLEFT;
                                                                            break;
                                                                        case "TOPRIGHT":
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.TOPRIGHT;
                                                                            break;
                                                                        default:
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.BOTTOMCENTER;
                                                                            break;
                                                                    }

                                                                    if (ctrl.barchk)
                                                                    {
                                                                        Bitmap bitmap1 = (Bitmap)b1.Encode(selectedtype, read.Trim(), ctrl.color1, ctrl.color2, w, h);
                                                                        bitmap1.MakeTransparent(bitmap1.GetPixel(0, 0));
                                                                        ctrl.BackgroundImage = bitmap1;
                                                                    }
                                                                    else
                                                                    {
                                                                        ctrl.BackgroundImage = b1.Encode(selectedtype, read.Trim(), ctrl.color1, ctrl.color2, w, h);
                                                                    }
                                                                }
                                                                ctrl.Width = ctrl.Width;
                                                                ctrl.Height = ctrl.Height;
                                                            }
                                                            catch (Exception ex)
                                                            {

                                                                ctrl.img = null;
                                                                ctrl.Hide();
                                                                MySide3.DrawToBitmap(image3, new Rectangle(0, 0, image3.Width, image3.Height));

                                                                break;
                                                            }
                                                            ctrl.img = ctrl.BackgroundImage;
                                                            ctrl.Invalidate();

                                                        }

                                                        if (name2 == ctrl.bardata.Rows.Count)
                                                        {
                                                            ctrl.img = null;
                                                            ctrl.Hide();
                                                        }

                                                    }
                                                    else
                                                    {

                                                        Graphics g1 = ctrl.CreateGraphics();
                                                        if (name2 < ctrl.bardata.Rows.Count)
                                                        {

                                                            dataset ds = new dataset();
                                                            ds.openfilename(ctrl.bardataset);
                                                            ctrl._bardata = dataset.datasetfrm.dataTable1;
                                                            ds.Dispose();


                                                            Object readdata;

                                                            readdata = ctrl.bardata.Rows[name2]["Data Set Value"];
                                                            string read = Convert.ToString(readdata);

                                                            if (ctrl.txtautochk || ctrl.shadowcheck)
                                                            {
                                                                string strings = Application.StartupPath + "\\dataset\\" + ctrl.bardataset;
                                                                string[] readText = File.ReadAllLines(strings);
                                                                foreach (String txt in readText)
                                                                {
                                                                    if (len < txt.Length)
                                                                    {
                                                                        float strwidth = g1.MeasureString(txt, ctrl.tfont).Width;
                                                                        float strh = g1.MeasureString(txt, ctrl.tfont).Height;
                                                                        len = txt.Length;

                                                                        ctrl.Size = TextLabel.txtlbl.setsize1(strwidth, strh, Convert.ToInt32(strh));
                                                                    }
                                                                }
                                                            }
                                                            ctrl.text = read;
                                                            ctrl.Invalidate();

                                                        }
                                                        else
                                                        {
                                                            ctrl.text = "";
                                                            ctrl.Invalidate();
                                                        }

                                                        if (name2 == ctrl.bardata.Rows.Count)
                                                        {
                                                            ctrl.Hide();
                                                        }


                                                    }

                                                    MySide3.DrawToBitmap(image3, new Rectangle(0, 0, image3.Width, image3.Height));
                                                    break;//break while loop
                                                }
                                            }
                                            else
                                            {
                                                MySide3.DrawToBitmap(image3, new Rectangle(0, 0, image3.Width, image3.Height));
                                            }
                                        }
                                        else
                                        {
                                            MySide3.DrawToBitmap(image3, new Rectangle(0, 0, image3.Width, image3.Height));
                                        }



                                    }

                                }
                                if (datasetcount2.Count == 0)
                                {
                                    MySide3.DrawToBitmap(image3, new Rectangle(0, 0, image3.Width, image3.Height));
                                }
                                name2++;
                            }

                            else
                            {
                                MySide3.DrawToBitmap(image3, new Rectangle(0, 0, image3.Width, image3.Height));
                            }

                            //and panel4
                            identifycontrol.Clear();
                            foreach (UserControl2 ctrl in MySide4.Controls)
                            {
                                identifycontrol.Add(ctrl.Name);
                            }
                            if ((identifycontrol.Contains("barcode") || identifycontrol.Contains("TextLabel")))
                            {
                                foreach (UserControl2 ctrl in MySide4.Controls)
                                {


                                    if (ctrl.Name == "TextLabel" || ctrl.Name == "barcode")
                                    {

                                        if (ctrl.barsource == "DataSet" || ctrl.barsource == "Series")
                                        {

                                            String str = Application.StartupPath + "\\dataset\\" + ctrl.bardataset;
                                            if (File.Exists(str))
                                            {

                                                int len = 1;
                                                datasetcount3.Add(ctrl.barsource);

                                                while (name3 < PrintEngine.Count)
                                                {

                                                    if (ctrl.Name == "barcode")
                                                    {
                                                        if (name3 < ctrl.bardata.Rows.Count)
                                                        {

                                                            dataset ds = new dataset();
                                                            ds.openfilename(ctrl.bardataset);
                                                            ctrl._bardata = dataset.datasetfrm.dataTable1;
                                                            ds.Dispose();


                                                            BarcodeLib.Barcode b1 = new BarcodeLib.Barcode();
                                                            Object readdata;

                                                            readdata = ctrl.bardata.Rows[name3]["Data Set Value"];//populate dataset for that cell
                                                            string read = Convert.ToString(readdata);

                                                            double nPixelPerMilli =  3.779527559055118;
                                                            Size s1 = ctrl.barsize;
                                                            int w = Convert.ToInt32(s1.Width * nPixelPerMilli);
                                                            Size s2 = ctrl.barsize;
                                                            int h = Convert.ToInt32(s2.Height * nPixelPerMilli);
                                                            b1.Alignment = (BarcodeLib.AlignmentPositions)AlignmentPositions.CENTER;
                                                            b1.LabelFont = ctrl.duptxtfont;
                                                            switch (ctrl.baralign.Trim().ToLower())
                                                            { //get alimenet type
                                                                case "left":
                                                                    b1.Alignment = (BarcodeLib.AlignmentPositions)AlignmentPositions.LEFT;
                                                                    break;
                                                                case "right":
                                                                    b1.Alignment = (BarcodeLib.AlignmentPositions)AlignmentPositions.RIGHT;
                                                                    break;
                                                                default:
                                                                    b1.Alignment = (BarcodeLib.AlignmentPositions)AlignmentPositions.CENTER;
                                                                    ;
                                                                    break;
                                                            }
                                                            BarcodeLib.TYPE selectedtype = BarcodeLib.TYPE.UNSPECIFIED;
                                                            switch (ctrl.barencode.ToString().Trim())
                                                            {//set encoding type for barcode
                                                                case "UPC-A":
                                                                    selectedtype = BarcodeLib.TYPE.UPCA;
                                                                    break;
                                                                case "UPC-E":
                                                                    selectedtype = BarcodeLib.TYPE.UPCE;
                                                                    break;
                                                                case "UPC 2 Digit Ext.":
                                                                    selectedtype = BarcodeLib.TYPE.UPC_SUPPLEMENTAL_2DIGIT;
                                                                    break;
                                                                case "UPC 5 Digit Ext.":
                                                                    selectedtype = BarcodeLib.TYPE.UPC_SUPPLEMENTAL_5DIGIT;
                                                                    break;
                                                                case "EAN-13":
                                                                    selectedtype = BarcodeLib.TYPE.EAN13;
                                                                    break;
                                                                case "JAN-13":
                                                                    selectedtype = BarcodeLib.TYPE.JAN13;
                                                                    break;
                                                                case "EAN-8":
                                                                    selectedtype = BarcodeLib.TYPE.EAN8;
                                                                    break;
                                                                case "ITF-14":
                                                                    selectedtype = BarcodeLib.TYPE.ITF14;
                                                                    break;
                                                                case "Codabar":
                                                                    selectedtype = BarcodeLib.TYPE.Codabar;
                                                                    break;
                                                                case "PostNet":
                                                                    selectedtype = BarcodeLib.TYPE.PostNet;
                                                                    break;
                                                                case "Bookland/ISBN":
                                                                    selectedtype = BarcodeLib.TYPE.BOOKLAND;
                                                                    break;
                                                                case "Code 11":
                                                                    selectedtype = BarcodeLib.TYPE.CODE11;
                                                                    break;
                                                                case "Code 39":
                                                                    selectedtype = BarcodeLib.TYPE.CODE39;
                                                                    break;
                                                                case "Code 39 Extended":
                                                                    selectedtype = BarcodeLib.TYPE.CODE39Extended;
                                                                    break;
                                                                case "Code 93":
                                                                    selectedtype = BarcodeLib.TYPE.CODE93;
                                                                    break;
                                                                case "LOGMARS":
                                                                    selectedtype = BarcodeLib.TYPE.LOGMARS;
                                                                    break;
                                                                case "MSI":
                                                                    selectedtype = BarcodeLib.TYPE.MSI_Mod10;
                                                                    break;
                                                                case "Interleaved 2 of 5":
                                                                    selectedtype = BarcodeLib.TYPE.Interleaved2of5;
                                                                    break;
                                                                case "Standard 2 of 5":
                                                                    selectedtype = BarcodeLib.TYPE.Standard2of5;
                                                                    break;
                                                                case "Code 128":
                                                                    selectedtype = BarcodeLib.TYPE.CODE128;
                                                                    break;
                                                                case "Code 128-A":
                                                                    selectedtype = BarcodeLib.TYPE.CODE128A;
                                                                    break;
                                                                case "Code 128-B":
                                                                    selectedtype = BarcodeLib.TYPE.CODE128B;
                                                                    break;
                                                                case "Code 128-C":
                                                                    selectedtype = BarcodeLib.TYPE.CODE128C;
                                                                    break;
                                                                case "Telepen":
                                                                    selectedtype = BarcodeLib.TYPE.TELEPEN;
                                                                    break;
                                                                case "FIM":
                                                                    selectedtype = BarcodeLib.TYPE.FIM;
                                                                    break;
                                                                default:
                                                                    MessageBox.Show("Please specify the encoding type.");
                                                                    break;
                                                            }

                                                            try
                                                            {
                                                                if (selectedtype != BarcodeLib.TYPE.UNSPECIFIED)
                                                                {

                                                                    b1.IncludeLabel = TestApp.test.chkGenerateLabel.Checked;
                                                                    b1.RotateFlipType = (RotateFlipType)Enum.Parse(typeof(RotateFlipType), ctrl.barrotate, true);

                                                                    switch (ctrl.barlblloc.ToString().Trim().ToUpper())
                                                                    {//get label location
                                                                        case "BOTTOMLEFT":
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.BOTTOMLEFT;
                                                                            break;
                                                                        case "BOTTOMRIGHT":
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.BOTTOMRIGHT;
                                                                            break;
                                                                        case "TOPCENTER":
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.TOPCENTER;
                                                                            break;
                                                                        case "TOPLEFT":
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.TOPLEFT;
                                                                            break;
                                                                        case "TOPRIGHT":
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.TOPRIGHT;
                                                                            break;
                                                                        default:
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.BOTTOMCENTER;
                                                                            break;
                                                                    }

                                                                    if (ctrl.barchk)
                                                                    {
                                                                        Bitmap bitmap1 = (Bitmap)b1.Encode(selectedtype, read.Trim(), ctrl.color1, ctrl.color2, w, h);
                                                                        bitmap1.MakeTransparent(bitmap1.GetPixel(0, 0));
                                                                        ctrl.BackgroundImage = bitmap1;
                                                                    }
                                                                    else
                                                                    {
                                                                        ctrl.BackgroundImage = b1.Encode(selectedtype, read.Trim(), ctrl.color1, ctrl.color2, w, h);
                                                                    }
                                                                }
                                                                ctrl.Width = ctrl.Width;
                                                                ctrl.Height = ctrl.Height;
                                                            }
                                                            catch (Exception ex)
                                                            {

                                                                ctrl.img = null;
                                                                ctrl.Hide();
                                                                MySide4.DrawToBitmap(image4, new Rectangle(0, 0, image4.Width, image4.Height));

                                                                break;
                                                            }
                                                            ctrl.img = ctrl.BackgroundImage;
                                                            ctrl.Invalidate();

                                                        }

                                                        if (name3 == ctrl.bardata.Rows.Count)
                                                        {
                                                            ctrl.img = null;
                                                            ctrl.Hide();
                                                        }


                                                    }
                                                    else
                                                    {

                                                        Graphics g1 = ctrl.CreateGraphics();
                                                        if (name3 < ctrl.bardata.Rows.Count)
                                                        {

                                                            dataset ds = new dataset();
                                                            ds.openfilename(ctrl.bardataset);
                                                            ctrl._bardata = dataset.datasetfrm.dataTable1;
                                                            ds.Dispose();


                                                            Object readdata;

                                                            readdata = ctrl.bardata.Rows[name3]["Data Set Value"];
                                                            string read = Convert.ToString(readdata);

                                                            if (ctrl.txtautochk || ctrl.shadowcheck)
                                                            {
                                                                string strings = Application.StartupPath + "\\dataset\\" + ctrl.bardataset;
                                                                string[] readText = File.ReadAllLines(strings);
                                                                foreach (String txt in readText)
                                                                {
                                                                    if (len < txt.Length)
                                                                    {
                                                                        float strwidth = g1.MeasureString(txt, ctrl.tfont).Width;
                                                                        float strh = g1.MeasureString(txt, ctrl.tfont).Height;
                                                                        len = txt.Length;

                                                                        ctrl.Size = TextLabel.txtlbl.setsize1(strwidth, strh, Convert.ToInt32(strh));
                                                                    }
                                                                }
                                                            }
                                                            ctrl.text = read;
                                                            ctrl.Invalidate();

                                                        }
                                                        else
                                                        {
                                                            ctrl.text = "";
                                                            ctrl.Invalidate();
                                                        }

                                                        if (name3 == ctrl.bardata.Rows.Count)
                                                        {
                                                            ctrl.Hide();
                                                        }


                                                    }

                                                    MySide4.DrawToBitmap(image4, new Rectangle(0, 0, image4.Width, image4.Height));
                                                    break;//break while loop
                                                }
                                            }
                                            else
                                            {
                                                MySide4.DrawToBitmap(image4, new Rectangle(0, 0, image4.Width, image4.Height));
                                            }
                                        }
                                        else
                                        {
                                            MySide4.DrawToBitmap(image4, new Rectangle(0, 0, image4.Width, image4.Height));
                                        }



                                    }

                                }
                                if (datasetcount3.Count == 0)
                                {
                                    MySide4.DrawToBitmap(image4, new Rectangle(0, 0, image4.Width, image4.Height));
                                }
                                name3++;
                            }

                            else
                            {
                                MySide4.DrawToBitmap(image4, new Rectangle(0, 0, image4.Width, image4.Height));
                            }



                            Size t = new Size();
                            t.Height = Convert.ToInt32(s.Height);
                            t.Width = Convert.ToInt32(s.Width);


                            Graphics singlelabel1 = Graphics.FromImage(image1);
                            Graphics singlelabel3 = Graphics.FromImage(image3);
                            if (image1.Width <= 200)
                            {
                                arialFont1 = new Font("Arial Black", 7, System.Drawing.FontStyle.Bold);

                            }
                            else
                            {
                                arialFont1 = new Font("Arial Black", 11, System.Drawing.FontStyle.Bold);

                            }


                            singlelabel1.DrawString(text, arialFont1, linGrBrush, stringlocation);
                            singlelabel3.DrawString(text, arialFont1, linGrBrush, stringlocation);

                            Graphics singlelabel2 = Graphics.FromImage(image2);
                            Graphics singlelabel4 = Graphics.FromImage(image4);
                            singlelabel2.DrawString(text, arialFont1, linGrBrush, stringlocation);
                            singlelabel4.DrawString(text, arialFont1, linGrBrush, stringlocation);


                            Bitmap onelabel1 = shapechnge(image1);
                            Bitmap onelabel2 = shapechnge(image2);
                            Bitmap onelabel3 = shapechnge(image3);
                            Bitmap onelabel4 = shapechnge(image4);

                            if (Property.pro.radioButton1.Checked)//left to right printing
                            {
                                e.Graphics.DrawImage(onelabel1, image4.Width + xTranslation, image2.Height + yTranslation, onelabel1.Width, onelabel1.Height);
                                onelabel4.RotateFlip(RotateFlipType.Rotate180FlipNone);
                                e.Graphics.DrawImage(onelabel4, image3.Width + xTranslation, yTranslation, onelabel4.Width, onelabel4.Height);
                                onelabel2.RotateFlip(RotateFlipType.Rotate180FlipNone);
                                e.Graphics.DrawImage(onelabel2, xTranslation, image3.Height + yTranslation, onelabel2.Width, onelabel2.Height);
                                onelabel3.RotateFlip(RotateFlipType.Rotate180FlipNone);
                                e.Graphics.DrawImage(onelabel3, xTranslation, yTranslation, onelabel3.Width, onelabel3.Height);
                            }

                            else
                            {


                                e.Graphics.DrawImage(onelabel1, image4.Width + xTranslation, image2.Height + yTranslation, onelabel1.Width, onelabel1.Height);

                                onelabel2.RotateFlip(RotateFlipType.Rotate180FlipNone);
                                e.Graphics.DrawImage(onelabel4, xTranslation, image3.Height + yTranslation, onelabel4.Width, onelabel4.Height);



                                e.Graphics.DrawImage(onelabel2, xTranslation + image3.Width, yTranslation, onelabel2.Width, onelabel2.Height);
                                onelabel3.RotateFlip(RotateFlipType.Rotate180FlipNone);
                                e.Graphics.DrawImage(onelabel3, xTranslation, yTranslation, onelabel3.Width, onelabel3.Height);

                            }
                            onelabel1.Dispose();
                            onelabel3.Dispose();
                            onelabel2.Dispose();
                            onelabel4.Dispose();

                            linGrBrush.Dispose();


                            image1.Dispose();
                            image2.Dispose();
                            image3.Dispose();
                            image4.Dispose();



                            singlelabel1.Dispose();
                            singlelabel3.Dispose();
                            singlelabel2.Dispose();
                            singlelabel4.Dispose();
                        }


                    }

                    currentPage++;
                    if (currentPage >= PrintEngine.PagesCount)
                    {
                        e.HasMorePages = false;
                        return;
                    }
                    e.HasMorePages = true;
                }
            }

            else
            {
                if (PrintEngine.Count > 500)
                {
                    PrintEngine.Count = 500;
                }
                DialogResult flag = DialogResult.None;
                if (pagecount == 0)
                {
                    if (Convert.ToInt32(this.tbHeight.Text) < Child1.child.ht && Convert.ToInt32(this.tbWidth.Text) < Child1.child.wd)
                    {
                        if (Convert.ToInt32(this.tbHeight.Text) < Child1.child.ht && Convert.ToInt32(this.tbWidth.Text) < Child1.child.wd)
                        {

                            flag = MessageBox.Show(this, "Label size is out of range,DO you want to continue or not", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            pagecount++;

                        }
                        else if (Convert.ToInt32(this.tbHeight.Text) < Child1.child.ht)
                        {
                            flag = MessageBox.Show(this, "Label size is out of range,DO you want to continue or not", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            pagecount++;
                        }
                        else if (Convert.ToInt32(this.tbWidth.Text) < Child1.child.wd)
                        {
                            flag = MessageBox.Show(this, "Label size is out of range,DO you want to continue or not", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            pagecount++;
                        }
                    }
                }


                if (flag == DialogResult.Yes || flag==DialogResult.None)
                {

                    text = "Design Using ELTETIX Wedding Cards Designer(Demo)"+ "\r\n" + "   www.cardstudio.example";

                    SizeF labelsize = e.Graphics.MeasureString(text, arialFont1);

                    int width = (int)Math.Abs((MySide1.Width - labelsize.Width) / 2);
                    int height = (int)Math.Abs((MySide1.Height - labelsize.Height) / 2);
                    Rectangle stringlocation = new Rectangle(width, height / 2, MySide1.Width, MySide1.Height);


                    Size s = new Size();
                    s.Height = Convert.ToInt32(MySide1.Height);
                    s.Width = Convert.ToInt32(MySide1.Width);

                    int index = 0;

                    // Mono hands every page the same Graphics: the scale starts again from none on each page.
                    e.Graphics.ResetTransform();
                    e.Graphics.ScaleTransform(1.0416666f, 1.0416666f);

                    datasetcount.Clear();
                    datasetcount1.Clear();
                    datasetcount2.Clear();
                    datasetcount3.Clear();

                    identifycontrol.Clear();


                    for (index = PrintEngine.DocumentsPerPage * currentPage; index < (currentPage + 1) * PrintEngine.DocumentsPerPage; index++)
                    {
                        if (index >= PrintEngine.Count)
                        {
                            e.HasMorePages = false;
                            return;
                        }
                        Cell lblCell = PrintEngine.Cells[index];


                        double conv = 3.7795275590551185;//1mm==3.7795 pixel



                        xTranslation = Convert.ToInt32(((lblCell.Column * (PrintEngine.Document.wd + PrintEngine.Format.ColumnsSepWidth)) * conv) + PrintEngine.Format.PageSettings.Margins.Left);
                        yTranslation = Convert.ToInt32((lblCell.Row * (PrintEngine.Document.ht + PrintEngine.Format.RowsSepHeight)) * conv + PrintEngine.Format.PageSettings.Margins.Top);




                        PickBox.picbox.Remove();




                        if (DocumentPrintEngine.Sides == 1)
                        {


                            Bitmap image1 = new Bitmap(MySide1.Width, MySide1.Height);

                            identifycontrol.Clear();
                            foreach (UserControl2 ctrl in MySide1.Controls)
                            {
                                identifycontrol.Add(ctrl.Name);
                            }

                            if ((identifycontrol.Contains("barcode") || identifycontrol.Contains("TextLabel")))
                            {

                                foreach (UserControl2 ctrl in MySide1.Controls)
                                {

                                    if (ctrl.Name == "TextLabel" || ctrl.Name == "barcode")
                                    {

                                        if (ctrl.barsource == "DataSet" || ctrl.barsource == "Series")
                                        {

                                            String str = Application.StartupPath + "\\dataset\\" + ctrl.bardataset;
                                            if (File.Exists(str))
                                            {

                                                int len = 1;
                                                datasetcount.Add(ctrl.barsource);

                                                while (name < PrintEngine.Count)
                                                {

                                                    if (ctrl.Name == "barcode")
                                                    {
                                                        if (name < ctrl.bardata.Rows.Count)
                                                        {

                                                            dataset ds = new dataset();
                                                            ds.openfilename(ctrl.bardataset);
                                                            ctrl._bardata = dataset.datasetfrm.dataTable1;
                                                            ds.Dispose();


                                                            BarcodeLib.Barcode b1 = new BarcodeLib.Barcode();
                                                            Object readdata;

                                                            readdata = ctrl.bardata.Rows[name]["Data Set Value"];//populate dataset for that cell
                                                            string read = Convert.ToString(readdata);

                                                            double nPixelPerMilli = 3.779527559055118;
                                                            Size s1 = ctrl.barsize;
                                                            int w = Convert.ToInt32(s1.Width * nPixelPerMilli);
                                                            Size s2 = ctrl.barsize;
                                                            int h = Convert.ToInt32(s2.Height * nPixelPerMilli);
                                                            b1.Alignment = (BarcodeLib.AlignmentPositions)AlignmentPositions.CENTER;
                                                            b1.LabelFont = ctrl.duptxtfont;
                                                            switch (ctrl.baralign.Trim().ToLower())
                                                            { //get alimenet type
                                                                case "left":
                                                                    b1.Alignment = (BarcodeLib.AlignmentPositions)AlignmentPositions.LEFT;
                                                                    break;
                                                                case "right":
                                                                    b1.Alignment = (BarcodeLib.AlignmentPositions)AlignmentPositions.RIGHT;
                                                                    break;
                                                                default:
                                                                    b1.Alignment = (BarcodeLib.AlignmentPositions)AlignmentPositions.CENTER;
                                                                    ;
                                                                    break;
                                                            }
                                                            BarcodeLib.TYPE selectedtype = BarcodeLib.TYPE.UNSPECIFIED;
                                                            switch (ctrl.barencode.ToString().Trim())
                                                            {//set encoding type for barcode
                                                                case "UPC-A":
                                                                    selectedtype = BarcodeLib.TYPE.UPCA;
                                                                    break;
                                                                case "UPC-E":
                                                                    selectedtype = BarcodeLib.TYPE.UPCE;
                                                                    break;
                                                                case "UPC 2 Digit Ext.":
                                                                    selectedtype = BarcodeLib.TYPE.UPC_SUPPLEMENTAL_2DIGIT;
                                                                    break;
                                                                case "UPC 5 Digit Ext.":
                                                                    selectedtype = BarcodeLib.TYPE.UPC_SUPPLEMENTAL_5DIGIT;
                                                                    break;
                                                                case "EAN-13":
                                                                    selectedtype = BarcodeLib.TYPE.EAN13;
                                                                    break;
                                                                case "JAN-13":
                                                                    selectedtype = BarcodeLib.TYPE.JAN13;
                                                                    break;
                                                                case "EAN-8":
                                                                    selectedtype = BarcodeLib.TYPE.EAN8;
                                                                    break;
                                                                case "ITF-14":
                                                                    selectedtype = BarcodeLib.TYPE.ITF14;
                                                                    break;
                                                                case "Codabar":
                                                                    selectedtype = BarcodeLib.TYPE.Codabar;
                                                                    break;
                                                                case "PostNet":
                                                                    selectedtype = BarcodeLib.TYPE.PostNet;
                                                                    break;
                                                                case "Bookland/ISBN":
                                                                    selectedtype = BarcodeLib.TYPE.BOOKLAND;
                                                                    break;
                                                                case "Code 11":
                                                                    selectedtype = BarcodeLib.TYPE.CODE11;
                                                                    break;
                                                                case "Code 39":
                                                                    selectedtype = BarcodeLib.TYPE.CODE39;
                                                                    break;
                                                                case "Code 39 Extended":
                                                                    selectedtype = BarcodeLib.TYPE.CODE39Extended;
                                                                    break;
                                                                case "Code 93":
                                                                    selectedtype = BarcodeLib.TYPE.CODE93;
                                                                    break;
                                                                case "LOGMARS":
                                                                    selectedtype = BarcodeLib.TYPE.LOGMARS;
                                                                    break;
                                                                case "MSI":
                                                                    selectedtype = BarcodeLib.TYPE.MSI_Mod10;
                                                                    break;
                                                                case "Interleaved 2 of 5":
                                                                    selectedtype = BarcodeLib.TYPE.Interleaved2of5;
                                                                    break;
                                                                case "Standard 2 of 5":
                                                                    selectedtype = BarcodeLib.TYPE.Standard2of5;
                                                                    break;
                                                                case "Code 128":
                                                                    selectedtype = BarcodeLib.TYPE.CODE128;
                                                                    break;
                                                                case "Code 128-A":
                                                                    selectedtype = BarcodeLib.TYPE.CODE128A;
                                                                    break;
                                                                case "Code 128-B":
                                                                    selectedtype = BarcodeLib.TYPE.CODE128B;
                                                                    break;
                                                                case "Code 128-C":
                                                                    selectedtype = BarcodeLib.TYPE.CODE128C;
                                                                    break;
                                                                case "Telepen":
                                                                    selectedtype = BarcodeLib.TYPE.TELEPEN;
                                                                    break;
                                                                case "FIM":
                                                                    selectedtype = BarcodeLib.TYPE.FIM;
                                                                    break;
                                                                default:
                                                                    MessageBox.Show("Please specify the encoding type.");
                                                                    break;
                                                            }

                                                            try
                                                            {
                                                                if (selectedtype != BarcodeLib.TYPE.UNSPECIFIED)
                                                                {

                                                                    b1.IncludeLabel = TestApp.test.chkGenerateLabel.Checked;
                                                                    b1.RotateFlipType = (RotateFlipType)Enum.Parse(typeof(RotateFlipType), ctrl.barrotate, true);

                                                                    switch (ctrl.barlblloc.ToString().Trim().ToUpper())
                                                                    {//get label location
                                                                        case "BOTTOMLEFT":
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.BOTTOMLEFT;
                                                                            break;
                                                                        case "BOTTOMRIGHT":
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.BOTTOMRIGHT;
                                                                            break;
                                                                        case "TOPCENTER":
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.TOPCENTER;
                                                                            break;
                                                                        case "TOPLEFT":
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.TOPLEFT;
                                                                            break;
                                                                        case "TOPRIGHT":
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.TOPRIGHT;
                                                                            break;
                                                                        default:
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.BOTTOMCENTER;
                                                                            break;
                                                                    }

                                                                    if (ctrl.barchk)
                                                                    {
                                                                        Bitmap bitmap1 = (Bitmap)b1.Encode(selectedtype, read.Trim(), ctrl.color1, ctrl.color2, w, h);
                                                                        bitmap1.MakeTransparent(bitmap1.GetPixel(0, 0));
                                                                        ctrl.BackgroundImage = bitmap1;
                                                                    }
                                                                    else
                                                                    {
                                                                        ctrl.BackgroundImage = b1.Encode(selectedtype, read.Trim(), ctrl.color1, ctrl.color2, w, h);
                                                                    }
                                                                }
                                                                ctrl.Width = ctrl.Width;
                                                                ctrl.Height = ctrl.Height;
                                                            }
                                                            catch (Exception ex)
                                                            {

                                                                ctrl.img = null;
                                                                ctrl.Hide();
                                                                MySide1.DrawToBitmap(image1, new Rectangle(0, 0, image1.Width, image1.Height));

                                                                break;
                                                            }

                                                            ctrl.img = ctrl.BackgroundImage;
                                                            ctrl.Show();
                                                            ctrl.Invalidate();

                                                        }

                                                        if (name == ctrl.bardata.Rows.Count)
                                                        {
                                                            ctrl.img = null;
                                                            ctrl.Hide();
                                                        }


                                                    }

                                                    else
                                                    {
                                                        Graphics g1 = ctrl.CreateGraphics();
                                                        if (name < ctrl.bardata.Rows.Count)
                                                        {

                                                            dataset ds = new dataset();
                                                            ds.openfilename(ctrl.bardataset);
                                                            ctrl._bardata = dataset.datasetfrm.dataTable1;
                                                            ds.Dispose();


                                                            Object readdata;

                                                            readdata = ctrl.bardata.Rows[name]["Data Set Value"];
                                                            string read = Convert.ToString(readdata);

                                                            if (ctrl.txtautochk || ctrl.shadowcheck)
                                                            {
                                                                string strings = Application.StartupPath + "\\dataset\\" + ctrl.bardataset;
                                                                string[] readText = File.ReadAllLines(strings);
                                                                foreach (String txt in readText)
                                                                {
                                                                    if (len < txt.Length)
                                                                    {
                                                                        float strwidth = g1.MeasureString(txt, ctrl.tfont).Width;
                                                                        float strh = g1.MeasureString(txt, ctrl.tfont).Height;
                                                                        len = txt.Length;

                                                                        ctrl.Size = TextLabel.txtlbl.setsize1(strwidth, strh, Convert.ToInt32(strh));


                                                                    }
                                                                }
                                                            }
                                                            ctrl.text = read;
                                                            ctrl.Invalidate();

                                                        }
                                                        else
                                                        {
                                                            ctrl.text = "";
                                                            ctrl.Invalidate();
                                                        }

                                                        if (name == ctrl.bardata.Rows.Count)
                                                        {
                                                            ctrl.Hide();
                                                        }
                                                    }

                                                    MySide1.DrawToBitmap(image1, new Rectangle(0, 0, image1.Width, image1.Height));

                                                    break;//break while loop
                                                }

                                            }
                                            else
                                            {
                                                MySide1.DrawToBitmap(image1, new Rectangle(0, 0, image1.Width, image1.Height));
                                            }

                                        }
                                        else
                                        {
                                            MySide1.DrawToBitmap(image1, new Rectangle(0, 0, image1.Width, image1.Height));
                                        }

                                    }

                                }
                                if (datasetcount.Count == 0)
                                {
                                    MySide1.DrawToBitmap(image1, new Rectangle(0, 0, image1.Width, image1.Height));
                                }
                                name++;
                            }
                            else
                            {
                                MySide1.DrawToBitmap(image1, new Rectangle(0, 0, image1.Width, image1.Height));
                            }



                            System.Drawing.Drawing2D.LinearGradientBrush linGrBrush = new System.Drawing.Drawing2D.LinearGradientBrush(new Rectangle(0, 0, MySide1.Width, MySide1.Height), Color.Black, Color.Red, System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
                            if (image1.Width <= 200)
                            {
                                arialFont1 = new Font("Arial Black", 7, System.Drawing.FontStyle.Bold);

                            }
                            else
                            {
                                arialFont1 = new Font("Arial Black", 11, System.Drawing.FontStyle.Bold);

                            }
                            Graphics singlelabel = Graphics.FromImage(image1);

                            singlelabel.DrawString(text, arialFont1, linGrBrush, stringlocation);

                            Bitmap onelabel = shape(image1, 1);
                            e.Graphics.DrawImage(onelabel, xTranslation, yTranslation, onelabel.Width, onelabel.Height);//to print only one label


                            image1.Dispose();
                            onelabel.Dispose();
                            linGrBrush.Dispose();

                            singlelabel.Dispose();

                        }



                        if (DocumentPrintEngine.Sides == 2)
                        {
                            Bitmap image1 = new Bitmap(MySide1.Width, MySide1.Height);
                            Bitmap image2 = new Bitmap(MySide1.Width, MySide1.Height);
                            identifycontrol.Clear();
                            foreach (UserControl2 ctrl in MySide1.Controls)
                            {
                                identifycontrol.Add(ctrl.Name);
                            }



                            if ((identifycontrol.Contains("TextLabel") || identifycontrol.Contains("barcode")))
                            {
                                foreach (UserControl2 ctrl in MySide1.Controls)
                                {

                                    if (ctrl.Name == "TextLabel" || ctrl.Name == "barcode")
                                    {

                                        if (ctrl.barsource == "DataSet" || ctrl.barsource == "Series")
                                        {

                                            String str = Application.StartupPath + "\\dataset\\" + ctrl.bardataset;
                                            if (File.Exists(str))
                                            {

                                                int len = 1;
                                                datasetcount.Add(ctrl.barsource);


                                                while (name < PrintEngine.Count)
                                                {

                                                    if (ctrl.Name == "barcode")
                                                    {
                                                        if (name < ctrl.bardata.Rows.Count)
                                                        {

                                                            dataset ds = new dataset();
                                                            ds.openfilename(ctrl.bardataset);
                                                            ctrl._bardata = dataset.datasetfrm.dataTable1;
                                                            ds.Dispose();


                                                            BarcodeLib.Barcode b1 = new BarcodeLib.Barcode();
                                                            Object readdata;


                                                            readdata = ctrl.bardata.Rows[name]["Data Set Value"];//populate dataset for that cell
                                                            string read = Convert.ToString(readdata);


                                                            double nPixelPerMilli =  3.779527559055118;
                                                            Size s1 = ctrl.barsize;
                                                            int w = Convert.ToInt32(s1.Width * nPixelPerMilli);
                                                            Size s2 = ctrl.barsize;
                                                            int h = Convert.ToInt32(s2.Height * nPixelPerMilli);
                                                            b1.Alignment = (BarcodeLib.AlignmentPositions)AlignmentPositions.CENTER;
                                                            switch (ctrl.baralign.Trim().ToLower())
                                                            { //get alimenet type
                                                                case "left":
                                                                    b1.Alignment = (BarcodeLib.AlignmentPositions)AlignmentPositions.LEFT;
                                                                    break;
                                                                case "right":
                                                                    b1.Alignment = (BarcodeLib.AlignmentPositions)AlignmentPositions.RIGHT;
                                                                    break;
                                                                default:
                                                                    b1.Alignment = (BarcodeLib.AlignmentPositions)AlignmentPositions.CENTER;
                                                                    ;
                                                                    break;
                                                            }
                                                            b1.LabelFont = ctrl.duptxtfont;
                                                            BarcodeLib.TYPE selectedtype = BarcodeLib.TYPE.UNSPECIFIED;
                                                            switch (ctrl.barencode.ToString().Trim())
                                                            {//set encoding type for barcode
                                                                case "UPC-A":
                                                                    selectedtype = BarcodeLib.TYPE.UPCA;
                                                                    break;
                                                                case "UPC-E":
                                                                    selectedtype = BarcodeLib.TYPE.UPCE;
                                                                    break;
                                                                case "UPC 2 Digit Ext.":
                                                                    selectedtype = BarcodeLib.TYPE.UPC_SUPPLEMENTAL_2DIGIT;
                                                                    break;
                                                                case "UPC 5 Digit Ext.":
                                                                    selectedtype = BarcodeLib.TYPE.UPC_SUPPLEMENTAL_5DIGIT;
                                                                    break;
                                                                case "EAN-13":
                                                                    selectedtype = BarcodeLib.TYPE.EAN13;
                                                                    break;
                                                                case "JAN-13":
                                                                    selectedtype = BarcodeLib.TYPE.JAN13;
                                                                    break;
                                                                case "EAN-8":
                                                                    selectedtype = BarcodeLib.TYPE.EAN8;
                                                                    break;
                                                                case "ITF-14":
                                                                    selectedtype = BarcodeLib.TYPE.ITF14;
                                                                    break;
                                                                case "Codabar":
                                                                    selectedtype = BarcodeLib.TYPE.Codabar;
                                                                    break;
                                                                case "PostNet":
                                                                    selectedtype = BarcodeLib.TYPE.PostNet;
                                                                    break;
                                                                case "Bookland/ISBN":
                                                                    selectedtype = BarcodeLib.TYPE.BOOKLAND;
                                                                    break;
                                                                case "Code 11":
                                                                    selectedtype = BarcodeLib.TYPE.CODE11;
                                                                    break;
                                                                case "Code 39":
                                                                    selectedtype = BarcodeLib.TYPE.CODE39;
                                                                    break;
                                                                case "Code 39 Extended":
                                                                    selectedtype = BarcodeLib.TYPE.CODE39Extended;
                                                                    break;
                                                                case "Code 93":
                                                                    selectedtype = BarcodeLib.TYPE.CODE93;
                                                                    break;
                                                                case "LOGMARS":
                                                                    selectedtype = BarcodeLib.TYPE.LOGMARS;
                                                                    break;
                                                                case "MSI":
                                                                    selectedtype = BarcodeLib.TYPE.MSI_Mod10;
                                                                    break;
                                                                case "Interleaved 2 of 5":
                                                                    selectedtype = BarcodeLib.TYPE.Interleaved2of5;
                                                                    break;
                                                                case "Standard 2 of 5":
                                                                    selectedtype = BarcodeLib.TYPE.Standard2of5;
                                                                    break;
                                                                case "Code 128":
                                                                    selectedtype = BarcodeLib.TYPE.CODE128;
                                                                    break;
                                                                case "Code 128-A":
                                                                    selectedtype = BarcodeLib.TYPE.CODE128A;
                                                                    break;
                                                                case "Code 128-B":
                                                                    selectedtype = BarcodeLib.TYPE.CODE128B;
                                                                    break;
                                                                case "Code 128-C":
                                                                    selectedtype = BarcodeLib.TYPE.CODE128C;
                                                                    break;
                                                                case "Telepen":
                                                                    selectedtype = BarcodeLib.TYPE.TELEPEN;
                                                                    break;
                                                                case "FIM":
                                                                    selectedtype = BarcodeLib.TYPE.FIM;
                                                                    break;
                                                                default:
                                                                    MessageBox.Show("Please specify the encoding type.");
                                                                    break;
                                                            }

                                                            try
                                                            {
                                                                if (selectedtype != BarcodeLib.TYPE.UNSPECIFIED)
                                                                {

                                                                    b1.IncludeLabel = TestApp.test.chkGenerateLabel.Checked;
                                                                    b1.RotateFlipType = (RotateFlipType)Enum.Parse(typeof(RotateFlipType), ctrl.barrotate, true);

                                                                    switch (ctrl.barlblloc.ToString().Trim().ToUpper())
                                                                    {//get label location
                                                                        case "BOTTOMLEFT":
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.BOTTOMLEFT;
                                                                            break;
                                                                        case "BOTTOMRIGHT":
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.BOTTOMRIGHT;
                                                                            break;
                                                                        case "TOPCENTER":
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.TOPCENTER;
                                                                            break;
                                                                        case "TOPLEFT":
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.TOPLEFT;
                                                                            break;
                                                                        case "TOPRIGHT":
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.TOPRIGHT;
                                                                            break;
                                                                        default:
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.BOTTOMCENTER;
                                                                            break;
                                                                    }

                                                                    if (ctrl.barchk)
                                                                    {
                                                                        Bitmap bitmap1 = (Bitmap)b1.Encode(selectedtype, read.Trim(), ctrl.color1, ctrl.color2, w, h);
                                                                        bitmap1.MakeTransparent(bitmap1.GetPixel(0, 0));
                                                                        ctrl.BackgroundImage = bitmap1;
                                                                    }
                                                                    else
                                                                    {
                                                                        ctrl.BackgroundImage = b1.Encode(selectedtype, read.Trim(), ctrl.color1, ctrl.color2, w, h);
                                                                    }
                                                                }
                                                                ctrl.Width = ctrl.Width;
                                                                ctrl.Height = ctrl.Height;
                                                            }
                                                            catch (Exception ex)
                                                            {

                                                                ctrl.img = null;
                                                                ctrl.Hide();
                                                                MySide1.DrawToBitmap(image1, new Rectangle(0, 0, image1.Width, image1.Height));

                                                                break;
                                                            }
                                                            ctrl.img = ctrl.BackgroundImage;
                                                            ctrl.Invalidate();

                                                        }

                                                        if (name == ctrl.bardata.Rows.Count)
                                                        {
                                                            ctrl.img = null;
                                                            ctrl.Hide();
                                                        }

                                                    }

                                                    else
                                                    {
                                                        Graphics g1 = ctrl.CreateGraphics();
                                                        if (name < ctrl.bardata.Rows.Count)
                                                        {
                                                            dataset ds = new dataset();
                                                            ds.openfilename(ctrl.bardataset);
                                                            ctrl._bardata = dataset.datasetfrm.dataTable1;
                                                            ds.Dispose();


                                                            Object readdata;


                                                            readdata = ctrl.bardata.Rows[name]["Data Set Value"];
                                                            string read = Convert.ToString(readdata);

                                                            if (ctrl.txtautochk || ctrl.shadowcheck)
                                                            {
                                                                string strings = Application.StartupPath + "\\dataset\\" + ctrl.bardataset;
                                                                string[] readText = File.ReadAllLines(strings);
                                                                foreach (String txt in readText)
                                                                {
                                                                    if (len < txt.Length)
                                                                    {
                                                                        float strwidth = g1.MeasureString(txt, ctrl.tfont).Width;
                                                                        float strh = g1.MeasureString(txt, ctrl.tfont).Height;
                                                                        len = txt.Length;

                                                                        ctrl.Size = TextLabel.txtlbl.setsize1(strwidth, strh, Convert.ToInt32(strh));


                                                                    }
                                                                }
                                                            }
                                                            ctrl.text = read;
                                                            ctrl.Invalidate();

                                                        }
                                                        else
                                                        {
                                                            ctrl.text = "";
                                                            ctrl.Invalidate();
                                                        }

                                                        if (name == ctrl.bardata.Rows.Count)
                                                        {
                                                            ctrl.Hide();
                                                        }
                                                    }

                                                    MySide1.DrawToBitmap(image1, new Rectangle(0, 0, image1.Width, image1.Height));
                                                    break;//break while loop
                                                }
                                            }
                                            else
                                            {
                                                MySide1.DrawToBitmap(image1, new Rectangle(0, 0, image1.Width, image1.Height));

                                            }
                                        }

                                        else
                                        {
                                            MySide1.DrawToBitmap(image1, new Rectangle(0, 0, image1.Width, image1.Height));
                                        }



                                    }

                                }
                                if (datasetcount.Count == 0)
                                {
                                    MySide1.DrawToBitmap(image1, new Rectangle(0, 0, image1.Width, image1.Height));
                                }
                                name++;
                            }

                            else
                            {
                                MySide1.DrawToBitmap(image1, new Rectangle(0, 0, image1.Width, image1.Height));
                            }


                            identifycontrol.Clear();
                            foreach (UserControl2 ctrl in MySide4.Controls)
                            {
                                identifycontrol.Add(ctrl.Name);
                            }

                            if ((identifycontrol.Contains("barcode") || identifycontrol.Contains("TextLabel")))
                            {
                                foreach (UserControl2 ctrl in MySide4.Controls)
                                {


                                    if (ctrl.Name == "TextLabel" || ctrl.Name == "barcode")
                                    {

                                        if (ctrl.barsource == "DataSet" || ctrl.barsource == "Series")
                                        {

                                            String str = Application.StartupPath + "\\dataset\\" + ctrl.bardataset;
                                            if (File.Exists(str))
                                            {

                                                int len = 1;
                                                datasetcount.Add(ctrl.barsource);

                                                while (name1 < PrintEngine.Count)
                                                {

                                                    if (ctrl.Name == "barcode")
                                                    {
                                                        if (name1 < ctrl.bardata.Rows.Count)
                                                        {

                                                            dataset ds = new dataset();
                                                            ds.openfilename(ctrl.bardataset);
                                                            ctrl._bardata = dataset.datasetfrm.dataTable1;
                                                            ds.Dispose();


                                                            BarcodeLib.Barcode b1 = new BarcodeLib.Barcode();
                                                            Object readdata;



                                                            readdata = ctrl.bardata.Rows[name1]["Data Set Value"];//populate dataset for that cell
                                                            string read = Convert.ToString(readdata);


                                                            double nPixelPerMilli =   3.779527559055118;
                                                            Size s1 = ctrl.barsize;
                                                            int w = Convert.ToInt32(s1.Width * nPixelPerMilli);
                                                            Size s2 = ctrl.barsize;
                                                            int h = Convert.ToInt32(s2.Height * nPixelPerMilli);
                                                            b1.Alignment = (BarcodeLib.AlignmentPositions)AlignmentPositions.CENTER;
                                                            switch (ctrl.baralign.Trim().ToLower())
                                                            { //get alimenet type
                                                                case "left":
                                                                    b1.Alignment = (BarcodeLib.AlignmentPositions)AlignmentPositions.LEFT;
                                                                    break;
                                                                case "right":
                                                                    b1.Alignment = (BarcodeLib.AlignmentPositions)AlignmentPositions.RIGHT;
                                                                    break;
                                                                default:
                                                                    b1.Alignment = (BarcodeLib.AlignmentPositions)AlignmentPositions.CENTER;
                                                                    ;
                                                                    break;
                                                            }
                                                            b1.LabelFont = ctrl.duptxtfont;
                                                            BarcodeLib.TYPE selectedtype = BarcodeLib.TYPE.UNSPECIFIED;
                                                            switch (ctrl.barencode.ToString().Trim())
                                                            {//set encoding type for barcode
                                                                case "UPC-A":
                                                                    selectedtype = BarcodeLib.TYPE.UPCA;
                                                                    break;
                                                                case "UPC-E":
                                                                    selectedtype = BarcodeLib.TYPE.UPCE;
                                                                    break;
                                                                case "UPC 2 Digit Ext.":
                                                                    selectedtype = BarcodeLib.TYPE.UPC_SUPPLEMENTAL_2DIGIT;
                                                                    break;
                                                                case "UPC 5 Digit Ext.":
                                                                    selectedtype = BarcodeLib.TYPE.UPC_SUPPLEMENTAL_5DIGIT;
                                                                    break;
                                                                case "EAN-13":
                                                                    selectedtype = BarcodeLib.TYPE.EAN13;
                                                                    break;
                                                                case "JAN-13":
                                                                    selectedtype = BarcodeLib.TYPE.JAN13;
                                                                    break;
                                                                case "EAN-8":
                                                                    selectedtype = BarcodeLib.TYPE.EAN8;
                                                                    break;
                                                                case "ITF-14":
                                                                    selectedtype = BarcodeLib.TYPE.ITF14;
                                                                    break;
                                                                case "Codabar":
                                                                    selectedtype = BarcodeLib.TYPE.Codabar;
                                                                    break;
                                                                case "PostNet":
                                                                    selectedtype = BarcodeLib.TYPE.PostNet;
                                                                    break;
                                                                case "Bookland/ISBN":
                                                                    selectedtype = BarcodeLib.TYPE.BOOKLAND;
                                                                    break;
                                                                case "Code 11":
                                                                    selectedtype = BarcodeLib.TYPE.CODE11;
                                                                    break;
                                                                case "Code 39":
                                                                    selectedtype = BarcodeLib.TYPE.CODE39;
                                                                    break;
                                                                case "Code 39 Extended":
                                                                    selectedtype = BarcodeLib.TYPE.CODE39Extended;
                                                                    break;
                                                                case "Code 93":
                                                                    selectedtype = BarcodeLib.TYPE.CODE93;
                                                                    break;
                                                                case "LOGMARS":
                                                                    selectedtype = BarcodeLib.TYPE.LOGMARS;
                                                                    break;
                                                                case "MSI":
                                                                    selectedtype = BarcodeLib.TYPE.MSI_Mod10;
                                                                    break;
                                                                case "Interleaved 2 of 5":
                                                                    selectedtype = BarcodeLib.TYPE.Interleaved2of5;
                                                                    break;
                                                                case "Standard 2 of 5":
                                                                    selectedtype = BarcodeLib.TYPE.Standard2of5;
                                                                    break;
                                                                case "Code 128":
                                                                    selectedtype = BarcodeLib.TYPE.CODE128;
                                                                    break;
                                                                case "Code 128-A":
                                                                    selectedtype = BarcodeLib.TYPE.CODE128A;
                                                                    break;
                                                                case "Code 128-B":
                                                                    selectedtype = BarcodeLib.TYPE.CODE128B;
                                                                    break;
                                                                case "Code 128-C":
                                                                    selectedtype = BarcodeLib.TYPE.CODE128C;
                                                                    break;
                                                                case "Telepen":
                                                                    selectedtype = BarcodeLib.TYPE.TELEPEN;
                                                                    break;
                                                                case "FIM":
                                                                    selectedtype = BarcodeLib.TYPE.FIM;
                                                                    break;
                                                                default:
                                                                    MessageBox.Show("Please specify the encoding type.");
                                                                    break;
                                                            }

                                                            try
                                                            {
                                                                if (selectedtype != BarcodeLib.TYPE.UNSPECIFIED)
                                                                {

                                                                    b1.IncludeLabel = TestApp.test.chkGenerateLabel.Checked;
                                                                    b1.RotateFlipType = (RotateFlipType)Enum.Parse(typeof(RotateFlipType), ctrl.barrotate, true);

                                                                    switch (ctrl.barlblloc.ToString().Trim().ToUpper())
                                                                    {//get label location
                                                                        case "BOTTOMLEFT":
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.BOTTOMLEFT;
                                                                            break;
                                                                        case "BOTTOMRIGHT":
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.BOTTOMRIGHT;
                                                                            break;
                                                                        case "TOPCENTER":
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.TOPCENTER;
                                                                            break;
                                                                        case "TOPLEFT":
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.TOPLEFT;
                                                                            break;
                                                                        case "TOPRIGHT":
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.TOPRIGHT;
                                                                            break;
                                                                        default:
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.BOTTOMCENTER;
                                                                            break;
                                                                    }

                                                                    if (ctrl.barchk)
                                                                    {
                                                                        Bitmap bitmap1 = (Bitmap)b1.Encode(selectedtype, read.Trim(), ctrl.color1, ctrl.color2, w, h);
                                                                        bitmap1.MakeTransparent(bitmap1.GetPixel(0, 0));
                                                                        ctrl.BackgroundImage = bitmap1;
                                                                    }
                                                                    else
                                                                    {
                                                                        ctrl.BackgroundImage = b1.Encode(selectedtype, read.Trim(), ctrl.color1, ctrl.color2, w, h);
                                                                    }
                                                                }
                                                                ctrl.Width = ctrl.Width;
                                                                ctrl.Height = ctrl.Height;
                                                            }
                                                            catch (Exception ex)
                                                            {

                                                                ctrl.img = null;
                                                                ctrl.Hide();
                                                                MySide4.DrawToBitmap(image2, new Rectangle(0, 0, image2.Width, image2.Height));

                                                                break;
                                                            }
                                                            ctrl.img = ctrl.BackgroundImage;
                                                            ctrl.Invalidate();

                                                        }

                                                        if (name1 == ctrl.bardata.Rows.Count)
                                                        {
                                                            ctrl.img = null;
                                                            ctrl.Hide();
                                                        }

                                                    }
                                                    else
                                                    {

                                                        Graphics g1 = ctrl.CreateGraphics();
                                                        if (name1 < ctrl.bardata.Rows.Count)
                                                        {

                                                            dataset ds = new dataset();
                                                            ds.openfilename(ctrl.bardataset);
                                                            ctrl._bardata = dataset.datasetfrm.dataTable1;
                                                            ds.Dispose();


                                                            Object readdata;

                                                            readdata = ctrl.bardata.Rows[name1]["Data Set Value"];
                                                            string read = Convert.ToString(readdata);

                                                            if (ctrl.txtautochk || ctrl.shadowcheck)
                                                            {
                                                                string strings = Application.StartupPath + "\\dataset\\" + ctrl.bardataset;
                                                                string[] readText = File.ReadAllLines(strings);
                                                                foreach (String txt in readText)
                                                                {
                                                                    if (len < txt.Length)
                                                                    {
                                                                        float strwidth = g1.MeasureString(txt, ctrl.tfont).Width;
                                                                        float strh = g1.MeasureString(txt, ctrl.tfont).Height;
                                                                        len = txt.Length;

                                                                        ctrl.Size = TextLabel.txtlbl.setsize1(strwidth, strh, Convert.ToInt32(strh));
                                                                    }
                                                                }
                                                            }
                                                            ctrl.text = read;
                                                            ctrl.Invalidate();

                                                        }
                                                        else
                                                        {
                                                            ctrl.text = "";
                                                            ctrl.Invalidate();
                                                        }

                                                        if (name1 == ctrl.bardata.Rows.Count)
                                                        {
                                                            ctrl.Hide();
                                                        }


                                                    }

                                                    MySide4.DrawToBitmap(image2, new Rectangle(0, 0, image2.Width, image2.Height));
                                                    break;//break while loop
                                                }
                                            }
                                            else
                                            {
                                                MySide4.DrawToBitmap(image2, new Rectangle(0, 0, image2.Width, image2.Height)); ;
                                            }
                                        }

                                        else
                                        {
                                            MySide4.DrawToBitmap(image2, new Rectangle(0, 0, image2.Width, image2.Height));
                                        }



                                    }

                                }
                                if (datasetcount.Count == 0)
                                {
                                    MySide4.DrawToBitmap(image2, new Rectangle(0, 0, image2.Width, image2.Height));
                                }
                                name1++;
                            }

                            else
                            {
                                MySide4.DrawToBitmap(image2, new Rectangle(0, 0, image2.Width, image2.Height));
                            }


                            Size t = new Size();
                            if (Property.pro.radioButton3.Checked)// portrait printing
                            {
                                t.Height = Convert.ToInt32(s.Height);
                                t.Width = Convert.ToInt32(s.Width / 2);
                            }
                            else//landscape printing
                            {
                                t.Height = Convert.ToInt32(s.Height / 2);
                                t.Width = Convert.ToInt32(s.Width);
                            }


                            Bitmap image11 = new Bitmap(image1, t);
                            Bitmap image22 = new Bitmap(image2, t);


                            InvertZOrderOfControls(MySide1.Controls);
                            InvertZOrderOfControls(MySide4.Controls);

                            System.Drawing.Drawing2D.LinearGradientBrush linGrBrush = new System.Drawing.Drawing2D.LinearGradientBrush(new Rectangle(0, 0, MySide1.Width, MySide1.Height), Color.Black, Color.Red, System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
                            if (image11.Width <= 200)
                            {
                                arialFont3 = new Font("Arial Black", 4, System.Drawing.FontStyle.Bold);

                            }
                            else
                            {
                                arialFont3 = new Font("Arial Black", 11, System.Drawing.FontStyle.Bold);

                            }
                            Graphics singlelabel1 = Graphics.FromImage(image11);
                            Graphics singlelabel2 = Graphics.FromImage(image22);
                            if (Property.pro.radioButton3.Checked)// portrait printing
                            {


                                Rectangle Stringpos = new Rectangle(width / 2, height / 2, MySide1.Width, MySide1.Height);
                                singlelabel1.DrawString(text, arialFont3, linGrBrush, Stringpos);
                                singlelabel2.DrawString(text, arialFont3, linGrBrush, Stringpos);
                            }
                            else//landscape printing
                            {


                                Rectangle Stringpos = new Rectangle(width / 2, height / 2, MySide1.Width, MySide1.Height);
                                singlelabel1.DrawString(text, arialFont1, linGrBrush, Stringpos);
                                singlelabel2.DrawString(text, arialFont1, linGrBrush, Stringpos);
                            }

                            Bitmap onelabel1 = shape(image11, 1);
                            if (Property.pro.radioButton3.Checked)//portrait printing
                            {
                                e.Graphics.DrawImage(onelabel1, image22.Width + xTranslation, yTranslation, onelabel1.Width, onelabel1.Height);
                            }
                            else//landscape printing
                            {
                                e.Graphics.DrawImage(onelabel1, xTranslation, image22.Height + yTranslation, onelabel1.Width, onelabel1.Height);

                            }


                            Bitmap onelabel2 = shape(image22, 2);
                            if (Property.pro.radioButton3.Checked)//portrait printing
                            {
                                e.Graphics.DrawImage(onelabel2, xTranslation, yTranslation, onelabel2.Width, onelabel2.Height);
                            }
                            else//landscape printing
                            {
                                onelabel2.RotateFlip(RotateFlipType.Rotate180FlipNone);

                                e.Graphics.DrawImage(onelabel2, xTranslation, yTranslation, onelabel2.Width, onelabel2.Height);
                            }

                            onelabel1.Dispose();
                            onelabel2.Dispose();


                            image1.Dispose();
                            image2.Dispose();
                            image11.Dispose();
                            image22.Dispose();


                            singlelabel1.Dispose();
                            singlelabel2.Dispose();



                        }


                        if (DocumentPrintEngine.Sides == 4)
                        {
                            System.Drawing.Drawing2D.LinearGradientBrush linGrBrush = new System.Drawing.Drawing2D.LinearGradientBrush(new Rectangle(0, 0, MySide1.Width, MySide1.Height), Color.Black, Color.Red, System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
                            Bitmap image1 = new Bitmap(MySide1.Width, MySide1.Height);
                            Bitmap image2 = new Bitmap(MySide1.Width, MySide1.Height);
                            Bitmap image3 = new Bitmap(MySide1.Width, MySide1.Height);
                            Bitmap image4 = new Bitmap(MySide1.Width, MySide1.Height);
                            identifycontrol.Clear();
                            foreach (UserControl2 ctrl in MySide1.Controls)
                            {
                                identifycontrol.Add(ctrl.Name);
                            }



                            if ((identifycontrol.Contains("barcode") || identifycontrol.Contains("TextLabel")))
                            {
                                foreach (UserControl2 ctrl in MySide1.Controls)
                                {


                                    if (ctrl.Name == "TextLabel" || ctrl.Name == "barcode")
                                    {

                                        if (ctrl.barsource == "DataSet" || ctrl.barsource == "Series")
                                        {

                                            String str = Application.StartupPath + "\\dataset\\" + ctrl.bardataset;
                                            if (File.Exists(str))
                                            {

                                                int len = 1;
                                                datasetcount.Add(ctrl.barsource);
                                                while (name < PrintEngine.Count)
                                                {

                                                    if (ctrl.Name == "barcode")
                                                    {
                                                        if (name < ctrl.bardata.Rows.Count)
                                                        {

                                                            dataset ds = new dataset();
                                                            ds.openfilename(ctrl.bardataset);
                                                            ctrl._bardata = dataset.datasetfrm.dataTable1;
                                                            ds.Dispose();


                                                            BarcodeLib.Barcode b1 = new BarcodeLib.Barcode();
                                                            Object readdata;


                                                            readdata = ctrl.bardata.Rows[name]["Data Set Value"];//populate dataset for that cell
                                                            string read = Convert.ToString(readdata);

                                                            double nPixelPerMilli =   3.779527559055118;
                                                            Size s1 = ctrl.barsize;
                                                            int w = Convert.ToInt32(s1.Width * nPixelPerMilli);
                                                            Size s2 = ctrl.barsize;
                                                            int h = Convert.ToInt32(s2.Height * nPixelPerMilli);
                                                            b1.Alignment = (BarcodeLib.AlignmentPositions)AlignmentPositions.CENTER;
                                                            b1.LabelFont = ctrl.duptxtfont;
                                                            switch (ctrl.baralign.Trim().ToLower())
                                                            { //get alimenet type
                                                                case "left":
                                                                    b1.Alignment = (BarcodeLib.AlignmentPositions)AlignmentPositions.LEFT;
                                                                    break;
                                                                case "right":
                                                                    b1.Alignment = (BarcodeLib.AlignmentPositions)AlignmentPositions.RIGHT;
                                                                    break;
                                                                default:
                                                                    b1.Alignment = (BarcodeLib.AlignmentPositions)AlignmentPositions.CENTER;
                                                                    ;
                                                                    break;
                                                            }
                                                            BarcodeLib.TYPE selectedtype = BarcodeLib.TYPE.UNSPECIFIED;
                                                            switch (ctrl.barencode.ToString().Trim())
                                                            {//set encoding type for barcode
                                                                case "UPC-A":
                                                                    selectedtype = BarcodeLib.TYPE.UPCA;
                                                                    break;
                                                                case "UPC-E":
                                                                    selectedtype = BarcodeLib.TYPE.UPCE;
                                                                    break;
                                                                case "UPC 2 Digit Ext.":
                                                                    selectedtype = BarcodeLib.TYPE.UPC_SUPPLEMENTAL_2DIGIT;
                                                                    break;
                                                                case "UPC 5 Digit Ext.":
                                                                    selectedtype = BarcodeLib.TYPE.UPC_SUPPLEMENTAL_5DIGIT;
                                                                    break;
                                                                case "EAN-13":
                                                                    selectedtype = BarcodeLib.TYPE.EAN13;
                                                                    break;
                                                                case "JAN-13":
                                                                    selectedtype = BarcodeLib.TYPE.JAN13;
                                                                    break;
                                                                case "EAN-8":
                                                                    selectedtype = BarcodeLib.TYPE.EAN8;
                                                                    break;
                                                                case "ITF-14":
                                                                    selectedtype = BarcodeLib.TYPE.ITF14;
                                                                    break;
                                                                case "Codabar":
                                                                    selectedtype = BarcodeLib.TYPE.Codabar;
                                                                    break;
                                                                case "PostNet":
                                                                    selectedtype = BarcodeLib.TYPE.PostNet;
                                                                    break;
                                                                case "Bookland/ISBN":
                                                                    selectedtype = BarcodeLib.TYPE.BOOKLAND;
                                                                    break;
                                                                case "Code 11":
                                                                    selectedtype = BarcodeLib.TYPE.CODE11;
                                                                    break;
                                                                case "Code 39":
                                                                    selectedtype = BarcodeLib.TYPE.CODE39;
                                                                    break;
                                                                case "Code 39 Extended":
                                                                    selectedtype = BarcodeLib.TYPE.CODE39Extended;
                                                                    break;
                                                                case "Code 93":
                                                                    selectedtype = BarcodeLib.TYPE.CODE93;
                                                                    break;
                                                                case "LOGMARS":
                                                                    selectedtype = BarcodeLib.TYPE.LOGMARS;
                                                                    break;
                                                                case "MSI":
                                                                    selectedtype = BarcodeLib.TYPE.MSI_Mod10;
                                                                    break;
                                                                case "Interleaved 2 of 5":
                                                                    selectedtype = BarcodeLib.TYPE.Interleaved2of5;
                                                                    break;
                                                                case "Standard 2 of 5":
                                                                    selectedtype = BarcodeLib.TYPE.Standard2of5;
                                                                    break;
                                                                case "Code 128":
                                                                    selectedtype = BarcodeLib.TYPE.CODE128;
                                                                    break;
                                                                case "Code 128-A":
                                                                    selectedtype = BarcodeLib.TYPE.CODE128A;
                                                                    break;
                                                                case "Code 128-B":
                                                                    selectedtype = BarcodeLib.TYPE.CODE128B;
                                                                    break;
                                                                case "Code 128-C":
                                                                    selectedtype = BarcodeLib.TYPE.CODE128C;
                                                                    break;
                                                                case "Telepen":
                                                                    selectedtype = BarcodeLib.TYPE.TELEPEN;
                                                                    break;
                                                                case "FIM":
                                                                    selectedtype = BarcodeLib.TYPE.FIM;
                                                                    break;
                                                                default:
                                                                    MessageBox.Show("Please specify the encoding type.");
                                                                    break;
                                                            }

                                                            try
                                                            {
                                                                if (selectedtype != BarcodeLib.TYPE.UNSPECIFIED)
                                                                {

                                                                    b1.IncludeLabel = TestApp.test.chkGenerateLabel.Checked;
                                                                    b1.RotateFlipType = (RotateFlipType)Enum.Parse(typeof(RotateFlipType), ctrl.barrotate, true);

                                                                    switch (ctrl.barlblloc.ToString().Trim().ToUpper())
                                                                    {//get label location
                                                                        case "BOTTOMLEFT":
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.BOTTOMLEFT;
                                                                            break;
                                                                        case "BOTTOMRIGHT":
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.BOTTOMRIGHT;
                                                                            break;
                                                                        case "TOPCENTER":
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.TOPCENTER;
                                                                            break;
                                                                        case "TOPLEFT":
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.TOPLEFT;
                                                                            break;
                                                                        case "TOPRIGHT":
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.TOPRIGHT;
                                                                            break;
                                                                        default:
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.BOTTOMCENTER;
                                                                            break;
                                                                    }

                                                                    if (ctrl.barchk)
                                                                    {
                                                                        Bitmap bitmap1 = (Bitmap)b1.Encode(selectedtype, read.Trim(), ctrl.color1, ctrl.color2, w, h);
                                                                        bitmap1.MakeTransparent(bitmap1.GetPixel(0, 0));
                                                                        ctrl.BackgroundImage = bitmap1;
                                                                    }
                                                                    else
                                                                    {
                                                                        ctrl.BackgroundImage = b1.Encode(selectedtype, read.Trim(), ctrl.color1, ctrl.color2, w, h);
                                                                    }
                                                                }
                                                                ctrl.Width = ctrl.Width;
                                                                ctrl.Height = ctrl.Height;
                                                            }
                                                            catch (Exception ex)
                                                            {

                                                                ctrl.img = null;
                                                                ctrl.Hide();
                                                                MySide1.DrawToBitmap(image1, new Rectangle(0, 0, image1.Width, image1.Height));

                                                                break;
                                                            }
                                                            ctrl.img = ctrl.BackgroundImage;
                                                            ctrl.Invalidate();

                                                        }

                                                        if (name == ctrl.bardata.Rows.Count)
                                                        {
                                                            ctrl.img = null;
                                                            ctrl.Hide();
                                                        }

                                                    }

                                                    else
                                                    {

                                                        Graphics g1 = ctrl.CreateGraphics();
                                                        if (name < ctrl.bardata.Rows.Count)
                                                        {

                                                            dataset ds = new dataset();
                                                            ds.openfilename(ctrl.bardataset);
                                                            ctrl._bardata = dataset.datasetfrm.dataTable1;
                                                            ds.Dispose();
                                                            Object readdata;


                                                            readdata = ctrl.bardata.Rows[name]["Data Set Value"];
                                                            string read = Convert.ToString(readdata);

                                                            if (ctrl.txtautochk || ctrl.shadowcheck)
                                                            {
                                                                string strings = Application.StartupPath + "\\dataset\\" + ctrl.bardataset;
                                                                string[] readText = File.ReadAllLines(strings);
                                                                foreach (String txt in readText)
                                                                {
                                                                    if (len < txt.Length)
                                                                    {
                                                                        float strwidth = g1.MeasureString(txt, ctrl.tfont).Width;
                                                                        float strh = g1.MeasureString(txt, ctrl.tfont).Height;
                                                                        len = txt.Length;

                                                                        ctrl.Size = TextLabel.txtlbl.setsize1(strwidth, strh, Convert.ToInt32(strh));
                                                                    }
                                                                }
                                                            }
                                                            ctrl.text = read;
                                                            ctrl.Invalidate();

                                                        }
                                                        else
                                                        {
                                                            ctrl.text = "";
                                                            ctrl.Invalidate();
                                                        }

                                                        if (name == ctrl.bardata.Rows.Count)
                                                        {
                                                            ctrl.Hide();
                                                        }


                                                    }

                                                    MySide1.DrawToBitmap(image1, new Rectangle(0, 0, image1.Width, image1.Height));
                                                    break;//break while loop
                                                }

                                            }
                                            else
                                            {
                                                MySide1.DrawToBitmap(image1, new Rectangle(0, 0, image1.Width, image1.Height));

                                            }
                                        }

                                        else
                                        {
                                            MySide1.DrawToBitmap(image1, new Rectangle(0, 0, image1.Width, image1.Height));
                                        }



                                    }

                                }
                                if (datasetcount.Count == 0)
                                {
                                    MySide1.DrawToBitmap(image1, new Rectangle(0, 0, image1.Width, image1.Height));
                                }
                                name++;
                            }

                            else
                            {
                                MySide1.DrawToBitmap(image1, new Rectangle(0, 0, image1.Width, image1.Height));
                            }


                            identifycontrol.Clear();
                            foreach (UserControl2 ctrl in MySide2.Controls)
                            {
                                identifycontrol.Add(ctrl.Name);
                            }
                            if ((identifycontrol.Contains("barcode") || identifycontrol.Contains("TextLabel")))
                            {
                                foreach (UserControl2 ctrl in MySide2.Controls)
                                {


                                    if (ctrl.Name == "TextLabel" || ctrl.Name == "barcode")
                                    {

                                        if (ctrl.barsource == "DataSet" || ctrl.barsource == "Series")
                                        {

                                            String str = Application.StartupPath + "\\dataset\\" + ctrl.bardataset;
                                            if (File.Exists(str))
                                            {

                                                int len = 1;
                                                datasetcount1.Add(ctrl.barsource);
                                                while (name1 < PrintEngine.Count)
                                                {

                                                    if (ctrl.Name == "barcode")
                                                    {
                                                        if (name1 < ctrl.bardata.Rows.Count)
                                                        {

                                                            dataset ds = new dataset();
                                                            ds.openfilename(ctrl.bardataset);
                                                            ctrl._bardata = dataset.datasetfrm.dataTable1;
                                                            ds.Dispose();


                                                            BarcodeLib.Barcode b1 = new BarcodeLib.Barcode();
                                                            Object readdata;


                                                            readdata = ctrl.bardata.Rows[name1]["Data Set Value"];//populate dataset for that cell
                                                            string read = Convert.ToString(readdata);

                                                            double nPixelPerMilli =    3.779527559055118;
                                                            Size s1 = ctrl.barsize;
                                                            int w = Convert.ToInt32(s1.Width * nPixelPerMilli);
                                                            Size s2 = ctrl.barsize;
                                                            int h = Convert.ToInt32(s2.Height * nPixelPerMilli);
                                                            b1.Alignment = (BarcodeLib.AlignmentPositions)AlignmentPositions.CENTER;
                                                            b1.LabelFont = ctrl.duptxtfont;
                                                            switch (ctrl.baralign.Trim().ToLower())
                                                            { //get alimenet type
                                                                case "left":
                                                                    b1.Alignment = (BarcodeLib.AlignmentPositions)AlignmentPositions.LEFT;
                                                                    break;
                                                                case "right":
                                                                    b1.Alignment = (BarcodeLib.AlignmentPositions)AlignmentPositions.RIGHT;
                                                                    break;
                                                                default:
                                                                    b1.Alignment = (BarcodeLib.AlignmentPositions)AlignmentPositions.CENTER;
                                                                    ;
                                                                    break;
                                                            }
                                                            BarcodeLib.TYPE selectedtype = BarcodeLib.TYPE.UNSPECIFIED;
                                                            switch (ctrl.barencode.ToString().Trim())
                                                            {//set encoding type for barcode
                                                                case "UPC-A":
                                                                    selectedtype = BarcodeLib.TYPE.UPCA;
                                                                    break;
                                                                case "UPC-E":
                                                                    selectedtype = BarcodeLib.TYPE.UPCE;
                                                                    break;
                                                                case "UPC 2 Digit Ext.":
                                                                    selectedtype = BarcodeLib.TYPE.UPC_SUPPLEMENTAL_2DIGIT;
                                                                    break;
                                                                case "UPC 5 Digit Ext.":
                                                                    selectedtype = BarcodeLib.TYPE.UPC_SUPPLEMENTAL_5DIGIT;
                                                                    break;
                                                                case "EAN-13":
                                                                    selectedtype = BarcodeLib.TYPE.EAN13;
                                                                    break;
                                                                case "JAN-13":
                                                                    selectedtype = BarcodeLib.TYPE.JAN13;
                                                                    break;
                                                                case "EAN-8":
                                                                    selectedtype = BarcodeLib.TYPE.EAN8;
                                                                    break;
                                                                case "ITF-14":
                                                                    selectedtype = BarcodeLib.TYPE.ITF14;
                                                                    break;
                                                                case "Codabar":
                                                                    selectedtype = BarcodeLib.TYPE.Codabar;
                                                                    break;
                                                                case "PostNet":
                                                                    selectedtype = BarcodeLib.TYPE.PostNet;
                                                                    break;
                                                                case "Bookland/ISBN":
                                                                    selectedtype = BarcodeLib.TYPE.BOOKLAND;
                                                                    break;
                                                                case "Code 11":
                                                                    selectedtype = BarcodeLib.TYPE.CODE11;
                                                                    break;
                                                                case "Code 39":
                                                                    selectedtype = BarcodeLib.TYPE.CODE39;
                                                                    break;
                                                                case "Code 39 Extended":
                                                                    selectedtype = BarcodeLib.TYPE.CODE39Extended;
                                                                    break;
                                                                case "Code 93":
                                                                    selectedtype = BarcodeLib.TYPE.CODE93;
                                                                    break;
                                                                case "LOGMARS":
                                                                    selectedtype = BarcodeLib.TYPE.LOGMARS;
                                                                    break;
                                                                case "MSI":
                                                                    selectedtype = BarcodeLib.TYPE.MSI_Mod10;
                                                                    break;
                                                                case "Interleaved 2 of 5":
                                                                    selectedtype = BarcodeLib.TYPE.Interleaved2of5;
                                                                    break;
                                                                case "Standard 2 of 5":
                                                                    selectedtype = BarcodeLib.TYPE.Standard2of5;
                                                                    break;
                                                                case "Code 128":
                                                                    selectedtype = BarcodeLib.TYPE.CODE128;
                                                                    break;
                                                                case "Code 128-A":
                                                                    selectedtype = BarcodeLib.TYPE.CODE128A;
                                                                    break;
                                                                case "Code 128-B":
                                                                    selectedtype = BarcodeLib.TYPE.CODE128B;
                                                                    break;
                                                                case "Code 128-C":
                                                                    selectedtype = BarcodeLib.TYPE.CODE128C;
                                                                    break;
                                                                case "Telepen":
                                                                    selectedtype = BarcodeLib.TYPE.TELEPEN;
                                                                    break;
                                                                case "FIM":
                                                                    selectedtype = BarcodeLib.TYPE.FIM;
                                                                    break;
                                                                default:
                                                                    MessageBox.Show("Please specify the encoding type.");
                                                                    break;
                                                            }

                                                            try
                                                            {
                                                                if (selectedtype != BarcodeLib.TYPE.UNSPECIFIED)
                                                                {

                                                                    b1.IncludeLabel = TestApp.test.chkGenerateLabel.Checked;
                                                                    b1.RotateFlipType = (RotateFlipType)Enum.Parse(typeof(RotateFlipType), ctrl.barrotate, true);

                                                                    switch (ctrl.barlblloc.ToString().Trim().ToUpper())
                                                                    {//get label location
                                                                        case "BOTTOMLEFT":
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.BOTTOMLEFT;
                                                                            break;
                                                                        case "BOTTOMRIGHT":
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.BOTTOMRIGHT;
                                                                            break;
                                                                        case "TOPCENTER":
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.TOPCENTER;
                                                                            break;
                                                                        case "TOPLEFT":
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.TOPLEFT;
                                                                            break;
                                                                        case "TOPRIGHT":
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.TOPRIGHT;
                                                                            break;
                                                                        default:
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.BOTTOMCENTER;
                                                                            break;
                                                                    }

                                                                    if (ctrl.barchk)
                                                                    {
                                                                        Bitmap bitmap1 = (Bitmap)b1.Encode(selectedtype, read.Trim(), ctrl.color1, ctrl.color2, w, h);
                                                                        bitmap1.MakeTransparent(bitmap1.GetPixel(0, 0));
                                                                        ctrl.BackgroundImage = bitmap1;
                                                                    }
                                                                    else
                                                                    {
                                                                        ctrl.BackgroundImage = b1.Encode(selectedtype, read.Trim(), ctrl.color1, ctrl.color2, w, h);
                                                                    }
                                                                }
                                                                ctrl.Width = ctrl.Width;
                                                                ctrl.Height = ctrl.Height;
                                                            }
                                                            catch (Exception ex)
                                                            {

                                                                ctrl.img = null;
                                                                ctrl.Hide();
                                                                MySide2.DrawToBitmap(image2, new Rectangle(0, 0, image2.Width, image2.Height));

                                                                break;
                                                            }
                                                            ctrl.img = ctrl.BackgroundImage;
                                                            ctrl.Invalidate();

                                                        }

                                                        if (name1 == ctrl.bardata.Rows.Count)
                                                        {
                                                            ctrl.img = null;
                                                            ctrl.Hide();
                                                        }

                                                    }
                                                    else
                                                    {

                                                        Graphics g1 = ctrl.CreateGraphics();
                                                        if (name1 < ctrl.bardata.Rows.Count)
                                                        {


                                                            dataset ds = new dataset();
                                                            ds.openfilename(ctrl.bardataset);

                                                            ctrl._bardata = dataset.datasetfrm.dataTable1;
                                                            ds.Dispose();


                                                            Object readdata;


                                                            readdata = ctrl.bardata.Rows[name1]["Data Set Value"];
                                                            string read = Convert.ToString(readdata);

                                                            if (ctrl.txtautochk || ctrl.shadowcheck)
                                                            {
                                                                string strings = Application.StartupPath + "\\dataset\\" + ctrl.bardataset;
                                                                string[] readText = File.ReadAllLines(strings);
                                                                foreach (String txt in readText)
                                                                {
                                                                    if (len < txt.Length)
                                                                    {
                                                                        float strwidth = g1.MeasureString(txt, ctrl.tfont).Width;
                                                                        float strh = g1.MeasureString(txt, ctrl.tfont).Height;
                                                                        len = txt.Length;

                                                                        ctrl.Size = TextLabel.txtlbl.setsize1(strwidth, strh, Convert.ToInt32(strh));
                                                                    }
                                                                }
                                                            }
                                                            ctrl.text = read;
                                                            ctrl.Invalidate();

                                                        }
                                                        else
                                                        {
                                                            ctrl.text = "";
                                                            ctrl.Invalidate();
                                                        }

                                                        if (name1 == ctrl.bardata.Rows.Count)
                                                        {
                                                            ctrl.Hide();
                                                        }


                                                    }

                                                    MySide2.DrawToBitmap(image2, new Rectangle(0, 0, image2.Width, image2.Height));
                                                    break;//break while loop
                                                }
                                            }
                                            else
                                            {
                                                MySide2.DrawToBitmap(image2, new Rectangle(0, 0, image2.Width, image2.Height)); ;
                                            }
                                        }
                                        else
                                        {
                                            MySide2.DrawToBitmap(image2, new Rectangle(0, 0, image2.Width, image2.Height));
                                        }



                                    }

                                }
                                if (datasetcount1.Count == 0)
                                {
                                    MySide2.DrawToBitmap(image2, new Rectangle(0, 0, image2.Width, image2.Height));
                                }
                                name1++;
                            }

                            else
                            {
                                MySide2.DrawToBitmap(image2, new Rectangle(0, 0, image2.Width, image2.Height));
                            }


                            identifycontrol.Clear();
                            foreach (UserControl2 ctrl in MySide3.Controls)
                            {
                                identifycontrol.Add(ctrl.Name);
                            }
                            if ((identifycontrol.Contains("barcode") || identifycontrol.Contains("TextLabel")))
                            {
                                foreach (UserControl2 ctrl in MySide3.Controls)
                                {


                                    if (ctrl.Name == "TextLabel" || ctrl.Name == "barcode")
                                    {

                                        if (ctrl.barsource == "DataSet" || ctrl.barsource == "Series")
                                        {

                                            String str = Application.StartupPath + "\\dataset\\" + ctrl.bardataset;
                                            if (File.Exists(str))
                                            {

                                                int len = 1;
                                                datasetcount2.Add(ctrl.barsource);
                                                while (name2 < PrintEngine.Count)
                                                {

                                                    if (ctrl.Name == "barcode")
                                                    {
                                                        if (name2 < ctrl.bardata.Rows.Count)
                                                        {

                                                            dataset ds = new dataset();
                                                            ds.openfilename(ctrl.bardataset);
                                                            ctrl._bardata = dataset.datasetfrm.dataTable1;
                                                            ds.Dispose();


                                                            BarcodeLib.Barcode b1 = new BarcodeLib.Barcode();
                                                            Object readdata;


                                                            readdata = ctrl.bardata.Rows[name2]["Data Set Value"];//populate dataset for that cell
                                                            string read = Convert.ToString(readdata);

                                                            double nPixelPerMilli =    3.779527559055118;
                                                            Size s1 = ctrl.barsize;
                                                            int w = Convert.ToInt32(s1.Width * nPixelPerMilli);
                                                            Size s2 = ctrl.barsize;
                                                            int h = Convert.ToInt32(s2.Height * nPixelPerMilli);
                                                            b1.Alignment = (BarcodeLib.AlignmentPositions)AlignmentPositions.CENTER;
                                                            b1.LabelFont = ctrl.duptxtfont;
                                                            switch (ctrl.baralign.Trim().ToLower())
                                                            { //get alimenet type
                                                                case "left":
                                                                    b1.Alignment = (BarcodeLib.AlignmentPositions)AlignmentPositions.LEFT;
                                                                    break;
                                                                case "right":
                                                                    b1.Alignment = (BarcodeLib.AlignmentPositions)AlignmentPositions.RIGHT;
                                                                    break;
                                                                default:
                                                                    b1.Alignment = (BarcodeLib.AlignmentPositions)AlignmentPositions.CENTER;
                                                                    ;
                                                                    break;
                                                            }
                                                            BarcodeLib.TYPE selectedtype = BarcodeLib.TYPE.UNSPECIFIED;
                                                            switch (ctrl.barencode.ToString().Trim())
                                                            {//set encoding type for barcode
                                                                case "UPC-A":
                                                                    selectedtype = BarcodeLib.TYPE.UPCA;
                                                                    break;
                                                                case "UPC-E":
                                                                    selectedtype = BarcodeLib.TYPE.UPCE;
                                                                    break;
                                                                case "UPC 2 Digit Ext.":
                                                                    selectedtype = BarcodeLib.TYPE.UPC_SUPPLEMENTAL_2DIGIT;
                                                                    break;
                                                                case "UPC 5 Digit Ext.":
                                                                    selectedtype = BarcodeLib.TYPE.UPC_SUPPLEMENTAL_5DIGIT;
                                                                    break;
                                                                case "EAN-13":
                                                                    selectedtype = BarcodeLib.TYPE.EAN13;
                                                                    break;
                                                                case "JAN-13":
                                                                    selectedtype = BarcodeLib.TYPE.JAN13;
                                                                    break;
                                                                case "EAN-8":
                                                                    selectedtype = BarcodeLib.TYPE.EAN8;
                                                                    break;
                                                                case "ITF-14":
                                                                    selectedtype = BarcodeLib.TYPE.ITF14;
                                                                    break;
                                                                case "Codabar":
                                                                    selectedtype = BarcodeLib.TYPE.Codabar;
                                                                    break;
                                                                case "PostNet":
                                                                    selectedtype = BarcodeLib.TYPE.PostNet;
                                                                    break;
                                                                case "Bookland/ISBN":
                                                                    selectedtype = BarcodeLib.TYPE.BOOKLAND;
                                                                    break;
                                                                case "Code 11":
                                                                    selectedtype = BarcodeLib.TYPE.CODE11;
                                                                    break;
                                                                case "Code 39":
                                                                    selectedtype = BarcodeLib.TYPE.CODE39;
                                                                    break;
                                                                case "Code 39 Extended":
                                                                    selectedtype = BarcodeLib.TYPE.CODE39Extended;
                                                                    break;
                                                                case "Code 93":
                                                                    selectedtype = BarcodeLib.TYPE.CODE93;
                                                                    break;
                                                                case "LOGMARS":
                                                                    selectedtype = BarcodeLib.TYPE.LOGMARS;
                                                                    break;
                                                                case "MSI":
                                                                    selectedtype = BarcodeLib.TYPE.MSI_Mod10;
                                                                    break;
                                                                case "Interleaved 2 of 5":
                                                                    selectedtype = BarcodeLib.TYPE.Interleaved2of5;
                                                                    break;
                                                                case "Standard 2 of 5":
                                                                    selectedtype = BarcodeLib.TYPE.Standard2of5;
                                                                    break;
                                                                case "Code 128":
                                                                    selectedtype = BarcodeLib.TYPE.CODE128;
                                                                    break;
                                                                case "Code 128-A":
                                                                    selectedtype = BarcodeLib.TYPE.CODE128A;
                                                                    break;
                                                                case "Code 128-B":
                                                                    selectedtype = BarcodeLib.TYPE.CODE128B;
                                                                    break;
                                                                case "Code 128-C":
                                                                    selectedtype = BarcodeLib.TYPE.CODE128C;
                                                                    break;
                                                                case "Telepen":
                                                                    selectedtype = BarcodeLib.TYPE.TELEPEN;
                                                                    break;
                                                                case "FIM":
                                                                    selectedtype = BarcodeLib.TYPE.FIM;
                                                                    break;
                                                                default:
                                                                    MessageBox.Show("Please specify the encoding type.");
                                                                    break;
                                                            }

                                                            try
                                                            {
                                                                if (selectedtype != BarcodeLib.TYPE.UNSPECIFIED)
                                                                {

                                                                    b1.IncludeLabel = TestApp.test.chkGenerateLabel.Checked;
                                                                    b1.RotateFlipType = (RotateFlipType)Enum.Parse(typeof(RotateFlipType), ctrl.barrotate, true);

                                                                    switch (ctrl.barlblloc.ToString().Trim().ToUpper())
                                                                    {//get label location
                                                                        case "BOTTOMLEFT":
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.BOTTOMLEFT;
                                                                            break;
                                                                        case "BOTTOMRIGHT":
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.BOTTOMRIGHT;
                                                                            break;
                                                                        case "TOPCENTER":
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.TOPCENTER;
                                                                            break;
                                                                        case "TOPLEFT":
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.TOPLEFT;
                                                                            break;
                                                                        case "TOPRIGHT":
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.TOPRIGHT;
                                                                            break;
                                                                        default:
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.BOTTOMCENTER;
                                                                            break;
                                                                    }

                                                                    if (ctrl.barchk)
                                                                    {
                                                                        Bitmap bitmap1 = (Bitmap)b1.Encode(selectedtype, read.Trim(), ctrl.color1, ctrl.color2, w, h);
                                                                        bitmap1.MakeTransparent(bitmap1.GetPixel(0, 0));
                                                                        ctrl.BackgroundImage = bitmap1;
                                                                    }
                                                                    else
                                                                    {
                                                                        ctrl.BackgroundImage = b1.Encode(selectedtype, read.Trim(), ctrl.color1, ctrl.color2, w, h);
                                                                    }
                                                                }
                                                                ctrl.Width = ctrl.Width;
                                                                ctrl.Height = ctrl.Height;
                                                            }
                                                            catch (Exception ex)
                                                            {

                                                                ctrl.img = null;
                                                                ctrl.Hide();
                                                                MySide3.DrawToBitmap(image3, new Rectangle(0, 0, image3.Width, image3.Height));

                                                                break;
                                                            }
                                                            ctrl.img = ctrl.BackgroundImage;
                                                            ctrl.Invalidate();

                                                        }

                                                        if (name2 == ctrl.bardata.Rows.Count)
                                                        {
                                                            ctrl.img = null;
                                                            ctrl.Hide();
                                                        }

                                                    }
                                                    else
                                                    {

                                                        Graphics g1 = ctrl.CreateGraphics();
                                                        if (name2 < ctrl.bardata.Rows.Count)
                                                        {

                                                            dataset ds = new dataset();
                                                            ds.openfilename(ctrl.bardataset);
                                                            ctrl._bardata = dataset.datasetfrm.dataTable1;
                                                            ds.Dispose();
                                                            Object readdata;


                                                            readdata = ctrl.bardata.Rows[name2]["Data Set Value"];
                                                            string read = Convert.ToString(readdata);

                                                            if (ctrl.txtautochk || ctrl.shadowcheck)
                                                            {
                                                                string strings = Application.StartupPath + "\\dataset\\" + ctrl.bardataset;
                                                                string[] readText = File.ReadAllLines(strings);
                                                                foreach (String txt in readText)
                                                                {
                                                                    if (len < txt.Length)
                                                                    {
                                                                        float strwidth = g1.MeasureString(txt, ctrl.tfont).Width;
                                                                        float strh = g1.MeasureString(txt, ctrl.tfont).Height;
                                                                        len = txt.Length;

                                                                        ctrl.Size = TextLabel.txtlbl.setsize1(strwidth, strh, Convert.ToInt32(strh));
                                                                    }
                                                                }
                                                            }
                                                            ctrl.text = read;
                                                            ctrl.Invalidate();

                                                        }
                                                        else
                                                        {
                                                            ctrl.text = "";
                                                            ctrl.Invalidate();
                                                        }

                                                        if (name2 == ctrl.bardata.Rows.Count)
                                                        {
                                                            ctrl.Hide();
                                                        }

                                                    }

                                                    MySide3.DrawToBitmap(image3, new Rectangle(0, 0, image3.Width, image3.Height));
                                                    break;//break while loop
                                                }
                                            }
                                            else
                                            {
                                                MySide3.DrawToBitmap(image3, new Rectangle(0, 0, image3.Width, image3.Height));
                                            }
                                        }

                                        else
                                        {
                                            MySide3.DrawToBitmap(image3, new Rectangle(0, 0, image3.Width, image3.Height));
                                        }



                                    }

                                }
                                if (datasetcount2.Count == 0)
                                {
                                    MySide3.DrawToBitmap(image3, new Rectangle(0, 0, image3.Width, image3.Height));
                                }
                                name2++;
                            }

                            else
                            {
                                MySide3.DrawToBitmap(image3, new Rectangle(0, 0, image3.Width, image3.Height));
                            }

                            //and panel4
                            identifycontrol.Clear();
                            foreach (UserControl2 ctrl in MySide4.Controls)
                            {
                                identifycontrol.Add(ctrl.Name);
                            }
                            if ((identifycontrol.Contains("barcode") || identifycontrol.Contains("TextLabel")))
                            {
                                foreach (UserControl2 ctrl in MySide4.Controls)
                                {


                                    if (ctrl.Name == "TextLabel" || ctrl.Name == "barcode")
                                    {

                                        if (ctrl.barsource == "DataSet" || ctrl.barsource == "Series")
                                        {

                                            String str = Application.StartupPath + "\\dataset\\" + ctrl.bardataset;
                                            if (File.Exists(str))
                                            {

                                                int len = 1;
                                                datasetcount3.Add(ctrl.barsource);

                                                while (name3 < PrintEngine.Count)
                                                {

                                                    if (ctrl.Name == "barcode")
                                                    {
                                                        if (name3 < ctrl.bardata.Rows.Count)
                                                        {


                                                            dataset ds = new dataset();
                                                            ds.openfilename(ctrl.bardataset);
                                                            ctrl._bardata = dataset.datasetfrm.dataTable1;
                                                            ds.Dispose();


                                                            BarcodeLib.Barcode b1 = new BarcodeLib.Barcode();
                                                            Object readdata;


                                                            readdata = ctrl.bardata.Rows[name3]["Data Set Value"];//populate dataset for that cell
                                                            string read = Convert.ToString(readdata);

                                                            double nPixelPerMilli =    3.779527559055118;
                                                            Size s1 = ctrl.barsize;
                                                            int w = Convert.ToInt32(s1.Width * nPixelPerMilli);
                                                            Size s2 = ctrl.barsize;
                                                            int h = Convert.ToInt32(s2.Height * nPixelPerMilli);
                                                            b1.Alignment = (BarcodeLib.AlignmentPositions)AlignmentPositions.CENTER;
                                                            b1.LabelFont = ctrl.duptxtfont;
                                                            switch (ctrl.baralign.Trim().ToLower())
                                                            { //get alimenet type
                                                                case "left":
                                                                    b1.Alignment = (BarcodeLib.AlignmentPositions)AlignmentPositions.LEFT;
                                                                    break;
                                                                case "right":
                                                                    b1.Alignment = (BarcodeLib.AlignmentPositions)AlignmentPositions.RIGHT;
                                                                    break;
                                                                default:
                                                                    b1.Alignment = (BarcodeLib.AlignmentPositions)AlignmentPositions.CENTER;
                                                                    ;
                                                                    break;
                                                            }
                                                            BarcodeLib.TYPE selectedtype = BarcodeLib.TYPE.UNSPECIFIED;
                                                            switch (ctrl.barencode.ToString().Trim())
                                                            {//set encoding type for barcode
                                                                case "UPC-A":
                                                                    selectedtype = BarcodeLib.TYPE.UPCA;
                                                                    break;
                                                                case "UPC-E":
                                                                    selectedtype = BarcodeLib.TYPE.UPCE;
                                                                    break;
                                                                case "UPC 2 Digit Ext.":
                                                                    selectedtype = BarcodeLib.TYPE.UPC_SUPPLEMENTAL_2DIGIT;
                                                                    break;
                                                                case "UPC 5 Digit Ext.":
                                                                    selectedtype = BarcodeLib.TYPE.UPC_SUPPLEMENTAL_5DIGIT;
                                                                    break;
                                                                case "EAN-13":
                                                                    selectedtype = BarcodeLib.TYPE.EAN13;
                                                                    break;
                                                                case "JAN-13":
                                                                    selectedtype = BarcodeLib.TYPE.JAN13;
                                                                    break;
                                                                case "EAN-8":
                                                                    selectedtype = BarcodeLib.TYPE.EAN8;
                                                                    break;
                                                                case "ITF-14":
                                                                    selectedtype = BarcodeLib.TYPE.ITF14;
                                                                    break;
                                                                case "Codabar":
                                                                    selectedtype = BarcodeLib.TYPE.Codabar;
                                                                    break;
                                                                case "PostNet":
                                                                    selectedtype = BarcodeLib.TYPE.PostNet;
                                                                    break;
                                                                case "Bookland/ISBN":
                                                                    selectedtype = BarcodeLib.TYPE.BOOKLAND;
                                                                    break;
                                                                case "Code 11":
                                                                    selectedtype = BarcodeLib.TYPE.CODE11;
                                                                    break;
                                                                case "Code 39":
                                                                    selectedtype = BarcodeLib.TYPE.CODE39;
                                                                    break;
                                                                case "Code 39 Extended":
                                                                    selectedtype = BarcodeLib.TYPE.CODE39Extended;
                                                                    break;
                                                                case "Code 93":
                                                                    selectedtype = BarcodeLib.TYPE.CODE93;
                                                                    break;
                                                                case "LOGMARS":
                                                                    selectedtype = BarcodeLib.TYPE.LOGMARS;
                                                                    break;
                                                                case "MSI":
                                                                    selectedtype = BarcodeLib.TYPE.MSI_Mod10;
                                                                    break;
                                                                case "Interleaved 2 of 5":
                                                                    selectedtype = BarcodeLib.TYPE.Interleaved2of5;
                                                                    break;
                                                                case "Standard 2 of 5":
                                                                    selectedtype = BarcodeLib.TYPE.Standard2of5;
                                                                    break;
                                                                case "Code 128":
                                                                    selectedtype = BarcodeLib.TYPE.CODE128;
                                                                    break;
                                                                case "Code 128-A":
                                                                    selectedtype = BarcodeLib.TYPE.CODE128A;
                                                                    break;
                                                                case "Code 128-B":
                                                                    selectedtype = BarcodeLib.TYPE.CODE128B;
                                                                    break;
                                                                case "Code 128-C":
                                                                    selectedtype = BarcodeLib.TYPE.CODE128C;
                                                                    break;
                                                                case "Telepen":
                                                                    selectedtype = BarcodeLib.TYPE.TELEPEN;
                                                                    break;
                                                                case "FIM":
                                                                    selectedtype = BarcodeLib.TYPE.FIM;
                                                                    break;
                                                                default:
                                                                    MessageBox.Show("Please specify the encoding type.");
                                                                    break;
                                                            }

                                                            try
                                                            {
                                                                if (selectedtype != BarcodeLib.TYPE.UNSPECIFIED)
                                                                {

                                                                    b1.IncludeLabel = TestApp.test.chkGenerateLabel.Checked;
                                                                    b1.RotateFlipType = (RotateFlipType)Enum.Parse(typeof(RotateFlipType), ctrl.barrotate, true);

                                                                    switch (ctrl.barlblloc.ToString().Trim().ToUpper())
                                                                    {//get label location
                                                                        case "BOTTOMLEFT":
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.BOTTOMLEFT;
                                                                            break;
                                                                        case "BOTTOMRIGHT":
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.BOTTOMRIGHT;
                                                                            break;
                                                                        case "TOPCENTER":
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.TOPCENTER;
                                                                            break;
                                                                        case "TOPLEFT":
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.TOPLEFT;
                                                                            break;
                                                                        case "TOPRIGHT":
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.TOPRIGHT;
                                                                            break;
                                                                        default:
                                                                            b1.LabelPosition = (LabelPositions)LabelPositions.BOTTOMCENTER;
                                                                            break;
                                                                    }

                                                                    if (ctrl.barchk)
                                                                    {
                                                                        Bitmap bitmap1 = (Bitmap)b1.Encode(selectedtype, read.Trim(), ctrl.color1, ctrl.color2, w, h);
                                                                        bitmap1.MakeTransparent(bitmap1.GetPixel(0, 0));
                                                                        ctrl.BackgroundImage = bitmap1;
                                                                    }
                                                                    else
                                                                    {
                                                                        ctrl.BackgroundImage = b1.Encode(selectedtype, read.Trim(), ctrl.color1, ctrl.color2, w, h);
                                                                    }
                                                                }
                                                                ctrl.Width = ctrl.Width;
                                                                ctrl.Height = ctrl.Height;
                                                            }
                                                            catch (Exception ex)
                                                            {

                                                                ctrl.img = null;
                                                                ctrl.Hide();
                                                                MySide4.DrawToBitmap(image4, new Rectangle(0, 0, image4.Width, image4.Height));

                                                                break;
                                                            }
                                                            ctrl.img = ctrl.BackgroundImage;
                                                            ctrl.Invalidate();

                                                        }

                                                        if (name3 == ctrl.bardata.Rows.Count)
                                                        {
                                                            ctrl.img = null;
                                                            ctrl.Hide();
                                                        }


                                                    }
                                                    else
                                                    {

                                                        Graphics g1 = ctrl.CreateGraphics();
                                                        if (name3 < ctrl.bardata.Rows.Count)
                                                        {

                                                            dataset ds = new dataset();
                                                            ds.openfilename(ctrl.bardataset);
                                                            ctrl._bardata = dataset.datasetfrm.dataTable1;
                                                            ds.Dispose();
                                                            Object readdata;



                                                            readdata = ctrl.bardata.Rows[name3]["Data Set Value"];
                                                            string read = Convert.ToString(readdata);

                                                            if (ctrl.txtautochk || ctrl.shadowcheck)
                                                            {
                                                                string strings = Application.StartupPath + "\\dataset\\" + ctrl.bardataset;
                                                                string[] readText = File.ReadAllLines(strings);
                                                                foreach (String txt in readText)
                                                                {
                                                                    if (len < txt.Length)
                                                                    {
                                                                        float strwidth = g1.MeasureString(txt, ctrl.tfont).Width;
                                                                        float strh = g1.MeasureString(txt, ctrl.tfont).Height;
                                                                        len = txt.Length;

                                                                        ctrl.Size = TextLabel.txtlbl.setsize1(strwidth, strh, Convert.ToInt32(strh));
                                                                    }
                                                                }
                                                            }
                                                            ctrl.text = read;
                                                            ctrl.Invalidate();

                                                        }
                                                        else
                                                        {
                                                            ctrl.text = "";
                                                            ctrl.Invalidate();
                                                        }

                                                        if (name3 == ctrl.bardata.Rows.Count)
                                                        {
                                                            ctrl.Hide();
                                                        }


                                                    }

                                                    MySide4.DrawToBitmap(image4, new Rectangle(0, 0, image4.Width, image4.Height));
                                                    break;//break while loop
                                                }
                                            }
                                            else
                                            {
                                                MySide4.DrawToBitmap(image4, new Rectangle(0, 0, image4.Width, image4.Height));
                                            }
                                        }

                                        else
                                        {
                                            MySide4.DrawToBitmap(image4, new Rectangle(0, 0, image4.Width, image4.Height));
                                        }



                                    }

                                }
                                if (datasetcount3.Count == 0)
                                {
                                    MySide4.DrawToBitmap(image4, new Rectangle(0, 0, image4.Width, image4.Height));
                                }
                                name3++;
                            }

                            else
                            {
                                MySide4.DrawToBitmap(image4, new Rectangle(0, 0, image4.Width, image4.Height));
                            }



                            Size t = new Size();
                            t.Height = Convert.ToInt32(s.Height / 2);
                            t.Width = Convert.ToInt32(s.Width / 2);
                            Bitmap image11 = new Bitmap(image1, t);
                            Bitmap image22 = new Bitmap(image2, t);
                            Bitmap image33 = new Bitmap(image3, t);
                            Bitmap image44 = new Bitmap(image4, t);


                            if (image11.Width <= 200)
                            {
                                arialFont3 = new Font("Arial Black", 4, System.Drawing.FontStyle.Bold);

                            }
                            else
                            {
                                arialFont3 = new Font("Arial Black", 11, System.Drawing.FontStyle.Bold);

                            }


                            Rectangle Stringpos = new Rectangle(width / 2, height / 4, MySide1.Width, MySide1.Height);
                            Graphics singlelabel1 = Graphics.FromImage(image11);
                            Graphics singlelabel3 = Graphics.FromImage(image33);
                            singlelabel1.DrawString(text, arialFont3, linGrBrush, Stringpos);
                            singlelabel3.DrawString(text, arialFont3, linGrBrush, Stringpos);

                            Graphics singlelabel2 = Graphics.FromImage(image22);
                            Graphics singlelabel4 = Graphics.FromImage(image44);
                            singlelabel2.DrawString(text, arialFont3, linGrBrush, Stringpos);
                            singlelabel4.DrawString(text, arialFont3, linGrBrush, Stringpos);


                            Bitmap onelabel1 = shape(image11, 1);
                            Bitmap onelabel2 = shape(image33, 3);
                            Bitmap onelabel3 = shape(image22, 2);
                            Bitmap onelabel4 = shape(image44, 4);

                            if (Property.pro.radioButton1.Checked)//left to right printing
                            {
                                e.Graphics.DrawImage(onelabel1, image44.Width + xTranslation, image22.Height + yTranslation, onelabel1.Width, onelabel1.Height);
                                onelabel4.RotateFlip(RotateFlipType.Rotate180FlipNone);
                                e.Graphics.DrawImage(onelabel4, image33.Width + xTranslation, yTranslation, onelabel4.Width, onelabel4.Height);
                                onelabel3.RotateFlip(RotateFlipType.Rotate180FlipNone);
                                e.Graphics.DrawImage(onelabel3, xTranslation, image33.Height + yTranslation, onelabel3.Width, onelabel3.Height);
                                onelabel2.RotateFlip(RotateFlipType.Rotate180FlipNone);
                                e.Graphics.DrawImage(onelabel2, xTranslation, yTranslation, onelabel2.Width, onelabel2.Height);
                            }
                            else
                            {
                                e.Graphics.DrawImage(onelabel1, image44.Width + xTranslation, image22.Height + yTranslation, onelabel1.Width, onelabel1.Height);


                                onelabel3.RotateFlip(RotateFlipType.Rotate180FlipNone);
                                e.Graphics.DrawImage(onelabel4, xTranslation, image33.Height + yTranslation, onelabel4.Width, onelabel4.Height);
                                e.Graphics.DrawImage(onelabel3, xTranslation + image33.Width, yTranslation, onelabel3.Width, onelabel3.Height);
                                onelabel2.RotateFlip(RotateFlipType.Rotate180FlipNone);
                                e.Graphics.DrawImage(onelabel2, xTranslation, yTranslation, onelabel2.Width, onelabel2.Height);

                            }
                            Matrix myMatrix = new Matrix(1, 0, 0, 1, 0, 0);
                            myMatrix.Rotate(180, MatrixOrder.Append);
                            myMatrix.Translate(image11.Width, image11.Height, MatrixOrder.Append);
                            singlelabel2.Transform = myMatrix;
                            singlelabel4.Transform = myMatrix;

                            onelabel1.Dispose();
                            onelabel3.Dispose();
                            onelabel2.Dispose();
                            onelabel4.Dispose();



                            image1.Dispose();
                            image2.Dispose();
                            image3.Dispose();
                            image4.Dispose();
                            image11.Dispose();
                            image22.Dispose();
                            image33.Dispose();
                            image44.Dispose();



                            singlelabel1.Dispose();
                            singlelabel3.Dispose();
                            singlelabel2.Dispose();
                            singlelabel4.Dispose();

                        }


                    }

                    currentPage++;
                    if (currentPage >= PrintEngine.PagesCount)
                    {
                        e.HasMorePages = false;
                        return;
                    }
                    e.HasMorePages = true;
                }
            }


        }
    }
}
