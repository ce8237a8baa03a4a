/*
 * Works over a card made of up to four panels of UserControl2 elements, and Card_Orientation
 * decides which panels take part. When scanning or filling, Child1 is visited for every
 * orientation, Child4 is added for the half and quarter layouts, and Child2 and Child3 are added
 * only for the quarter layouts. Values from a DataTable row flow into bound text labels and
 * barcode images on those panels. The same panels are then drawn into one exported bitmap, scaled
 * by a DPI factor. The dataset-usage check reads the panels through their static instances, while
 * rendering and value filling take the panels as arguments. Errors mostly come back as null, empty
 * text or cleared elements rather than exceptions.
 */
using BarcodeLib;
using JalsaDex.Controls;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace JalsaDex
{
	/// <summary>
	/// Holds only static methods and no fields, so callers use it without creating an instance.
	/// </summary>
	internal class MyGetSet
	{
		/// <summary>
		/// Caps each dimension on its own rather than keeping the aspect ratio: a 1000×300 image
		/// becomes 724×300 and is squeezed horizontally, while a 500×300 image is copied at its own
		/// size. A null input, or any failure while creating the bitmap, returns null, so callers
		/// must check the result.
		/// </summary>
		public static Bitmap SET_IMAGE_DIMENSION(Image IMG)
		{
			try
			{
				if (IMG != null)
				{
					int width = IMG.Width;
					int height = IMG.Height;
					if (width > 724)
					{
						width = 724;
					}
					if (height > 468)
					{
						height = 468;
					}
					// This Bitmap constructor scales the source to the given size, so a capped
					// dimension squashes the picture instead of cropping it.
					Bitmap image = new Bitmap(IMG, width, height);
					return image;
				}
				return null;
			}
			catch (Exception)
			{
				return null;
			}
		}

		/// <summary>
		/// Reads the first line of a file in the dataset folder beside the executable; the argument
		/// is a file name relative to that folder. A missing or unreadable file gives an empty
		/// string. An existing empty file gives null, because ReadLine returns null at the end of
		/// the stream, so callers should treat both results as no value.
		/// </summary>
		public static string Get_First_Value_Of_Dataset(string Dataset)
		{
			try
			{
				// The parameter is reused to hold the full path first and then the line that was
				// read.
				Dataset = Application.StartupPath + "\\dataset\\" + Dataset;
				System.IO.StreamReader streamReader = new System.IO.StreamReader(Dataset);
				Dataset = streamReader.ReadLine();
				streamReader.Dispose();
				return Dataset;
			}
			catch (Exception)
			{
				return string.Empty;
			}
		}

		/// <summary>
		/// Reports whether any barcode or text label element sourced from DataSet or Series names
		/// MyDataSet as its bardataset. It reads the static panel instances rather than arguments,
		/// so those instances must exist for every panel the orientation selects. Names and values
		/// are compared with case-sensitive string equality, and the first match returns true.
		/// </summary>
		public static bool CHECK_DATASET_ISIN_USE(string MyDataSet, Card_Orientation MyCard_Orentation)
		{
			foreach (UserControl2 control in Child1.child.Controls)
			{
				// The element kind is recognised only by the control's Name, so an element with
				// any other Name is never counted, whatever its source.
				if ((control.Name == "barcode" || control.Name == "TextLabel") && (control.barsource == "DataSet" || control.barsource == "Series") && control.bardataset == MyDataSet)
				{
					return true;
				}
			}

			// Child4, which GET_IMAGE draws as the back, is scanned for both half and both quarter
			// orientations; Front checks Child1 alone.
			if (MyCard_Orentation == Card_Orientation.HalfSide || MyCard_Orentation == Card_Orientation.HalfTop || MyCard_Orentation == Card_Orientation.QuaterSide || MyCard_Orentation == Card_Orientation.QuaterTop)
			{
				foreach (UserControl2 control2 in Child4.child4.Controls)
				{
					if ((control2.Name == "barcode" || control2.Name == "TextLabel") && (control2.barsource == "DataSet" || control2.barsource == "Series") && control2.bardataset == MyDataSet)
					{
						return true;
					}
				}
			}

			// The two inner panels are scanned only for the quarter layouts.
			if (MyCard_Orentation == Card_Orientation.QuaterSide || MyCard_Orentation == Card_Orientation.QuaterTop)
			{
				foreach (UserControl2 control3 in Child2.child2.Controls)
				{
					if ((control3.Name == "barcode" || control3.Name == "TextLabel") && (control3.barsource == "DataSet" || control3.barsource == "Series") && control3.bardataset == MyDataSet)
					{
						return true;
					}
				}
				foreach (UserControl2 control4 in Child3.child3.Controls)
				{
					if ((control4.Name == "barcode" || control4.Name == "TextLabel") && (control4.barsource == "DataSet" || control4.barsource == "Series") && control4.bardataset == MyDataSet)
					{
						return true;
					}
				}
			}
			// Reached when no selected panel has a matching element, which includes panels with no
			// controls at all.
			return false;
		}

		/// <summary>
		/// Draws the card panels into one bitmap sized for the orientation and the requested side,
		/// scales it from a 96 DPI base to MyDpi, and tags the result with that resolution. Each
		/// panel is drawn by its Export_Image routine at a position and with an InvertIt flag
		/// chosen by orientation and side. All four panels must be non-null even when only one is
		/// drawn. Otherwise bitmap stays null, SetResolution throws, and the catch returns null, as
		/// it does for any drawing error.
		/// </summary>
		public static Bitmap GET_IMAGE(Card_Orientation Mycard_orentation, Child1 S1, Child2 S2, Child3 S3, Child4 S4, Export_Side MyExportSide, System.Drawing.Imaging.ImageFormat _Image_format, TextRenderingHint MyTextRenderingHint, int MyDpi)
		{
			try
			{
				Bitmap bitmap = null;
				float num = 1f;
				float num2 = 1f;
				// An out-of-range DPI falls back to 96 rather than to the nearer bound, so both 72
				// and 600 give a scale of 1.
				if (MyDpi < 96 || MyDpi > 300)
				{
					MyDpi = 96;
				}
				// Both axes use the same factor; for example, 300 DPI gives 300/96 = 3.125 and 150
				// DPI gives 1.5625.
				num = (float)MyDpi / 96f;
				num2 = (float)MyDpi / 96f;
				if (S1 != null && S2 != null && S3 != null && S4 != null)
				{
					// This first bitmap only records the unscaled canvas size. It is two panels
					// side by side for HalfSide, two stacked for HalfTop, a 2×2 grid for quarter
					// layouts, and one panel otherwise. Every size comes from S1, so the layout
					// relies on all panels sharing S1's size.
					if (Mycard_orentation == Card_Orientation.HalfSide && MyExportSide == Export_Side.Both_Sides)
					{
						bitmap = new Bitmap(S1.Width * 2, S1.Height);
					}
					else if (Mycard_orentation == Card_Orientation.HalfTop && MyExportSide == Export_Side.Both_Sides)
					{
						bitmap = new Bitmap(S1.Width, S1.Height * 2);
					}
					else if (Mycard_orentation == Card_Orientation.QuaterSide || Mycard_orentation == Card_Orientation.QuaterTop)
					{
						if (MyExportSide == Export_Side.Both_Sides)
						{
							bitmap = new Bitmap(S1.Width * 2, S1.Height * 2);
						}
						else
						{
							bitmap = new Bitmap(S1.Width, S1.Height);
						}
					}
					else
					{
						// Front orientation, single-side exports of the half layouts, and
						// Inner_Left or Inner_Right requests on half layouts all get a one-panel
						// canvas here.
						bitmap = new Bitmap(S1.Width, S1.Height);
					}
					// Scales the canvas and truncates toward zero. For example, a 400×250 panel
					// with HalfSide and Both_Sides gives 800×250 before scaling, and 2500×781 at
					// 300 DPI because 250 × 3.125 = 781.25.
					bitmap = new Bitmap((int)((float)bitmap.Width * num), (int)((float)bitmap.Height * num2));
					Graphics graphics = Graphics.FromImage(bitmap);
					// PNG output keeps a transparent background; every other format is filled
					// white first, so any area no panel covers comes out white.
					if (_Image_format == System.Drawing.Imaging.ImageFormat.Png)
					{
						graphics.Clear(Color.Transparent);
					}
					else
					{
						graphics.FillRectangle(new SolidBrush(Color.White), new Rectangle(0, 0, bitmap.Width, bitmap.Height));
					}
					// With Front orientation only S1 is drawn, and only for Both_Sides or Front;
					// any other side leaves the canvas blank.
					if (Mycard_orentation == Card_Orientation.Front)
					{
						if (MyExportSide == Export_Side.Both_Sides || MyExportSide == Export_Side.Front)
						{
							Export_Image.MyPrint_Card_Funtion_Child_1(graphics, S1, new PointF(0f, 0f), InvertIt: false, num, num2);
						}
					}
					// Side by side, the back (S4) goes on the left and the front (S1) on the
					// right, offset by the unscaled S1 width. A single-side request draws just
					// that panel at the origin, upright.
					if (Mycard_orentation == Card_Orientation.HalfSide)
					{
						if (MyExportSide == Export_Side.Both_Sides)
						{
							Export_Image.MyPrint_Card_Funtion_Child_4(graphics, S4, new PointF(0f, 0f), InvertIt: false, num, num2);
							Export_Image.MyPrint_Card_Funtion_Child_1(graphics, S1, new PointF(S1.Width, 0f), InvertIt: false, num, num2);
						}
						if (MyExportSide == Export_Side.Front)
						{
							Export_Image.MyPrint_Card_Funtion_Child_1(graphics, S1, new PointF(0f, 0f), InvertIt: false, num, num2);
						}
						if (MyExportSide == Export_Side.Back)
						{
							Export_Image.MyPrint_Card_Funtion_Child_4(graphics, S4, new PointF(0f, 0f), InvertIt: false, num, num2);
						}
					}
					// Stacked, S4 is drawn on top with InvertIt set and S1 below it, offset by the
					// unscaled S1 height. When S4 is drawn on its own for Back, it is not
					// inverted.
					if (Mycard_orentation == Card_Orientation.HalfTop)
					{
						if (MyExportSide == Export_Side.Both_Sides)
						{
							Export_Image.MyPrint_Card_Funtion_Child_4(graphics, S4, new PointF(0f, 0f), InvertIt: true, num, num2);
							Export_Image.MyPrint_Card_Funtion_Child_1(graphics, S1, new PointF(0f, S1.Height), InvertIt: false, num, num2);
						}
						if (MyExportSide == Export_Side.Front)
						{
							Export_Image.MyPrint_Card_Funtion_Child_1(graphics, S1, new PointF(0f, 0f), InvertIt: false, num, num2);
						}
						if (MyExportSide == Export_Side.Back)
						{
							Export_Image.MyPrint_Card_Funtion_Child_4(graphics, S4, new PointF(0f, 0f), InvertIt: false, num, num2);
						}
					}
					// The QuaterSide grid puts S3 and S2 inverted on the top row, and S4 and S1
					// upright on the bottom row with S1 at the bottom right. Each single side,
					// including the inner ones, is drawn upright at the origin.
					if (Mycard_orentation == Card_Orientation.QuaterSide)
					{
						if (MyExportSide == Export_Side.Both_Sides)
						{
							Export_Image.MyPrint_Card_Funtion_Child_3(graphics, S3, new PointF(0f, 0f), InvertIt: true, num, num2);
							Export_Image.MyPrint_Card_Funtion_Child_2(graphics, S2, new PointF(S1.Width, 0f), InvertIt: true, num, num2);
							Export_Image.MyPrint_Card_Funtion_Child_4(graphics, S4, new PointF(0f, S1.Height), InvertIt: false, num, num2);
							Export_Image.MyPrint_Card_Funtion_Child_1(graphics, S1, new PointF(S1.Width, S1.Height), InvertIt: false, num, num2);
						}
						if (MyExportSide == Export_Side.Front)
						{
							Export_Image.MyPrint_Card_Funtion_Child_1(graphics, S1, new PointF(0f, 0f), InvertIt: false, num, num2);
						}
						if (MyExportSide == Export_Side.Back)
						{
							Export_Image.MyPrint_Card_Funtion_Child_4(graphics, S4, new PointF(0f, 0f), InvertIt: false, num, num2);
						}
						if (MyExportSide == Export_Side.Inner_Left)
						{
							Export_Image.MyPrint_Card_Funtion_Child_2(graphics, S2, new PointF(0f, 0f), InvertIt: false, num, num2);
						}
						if (MyExportSide == Export_Side.Inner_Right)
						{
							Export_Image.MyPrint_Card_Funtion_Child_3(graphics, S3, new PointF(0f, 0f), InvertIt: false, num, num2);
						}
					}
					// QuaterTop uses a different grid: S3 and S4 inverted on top, S2 inverted at
					// the bottom left, and only S1 upright at the bottom right. Single sides are
					// placed as for QuaterSide.
					if (Mycard_orentation == Card_Orientation.QuaterTop)
					{
						if (MyExportSide == Export_Side.Both_Sides)
						{
							Export_Image.MyPrint_Card_Funtion_Child_3(graphics, S3, new PointF(0f, 0f), InvertIt: true, num, num2);
							Export_Image.MyPrint_Card_Funtion_Child_4(graphics, S4, new PointF(S1.Width, 0f), InvertIt: true, num, num2);
							Export_Image.MyPrint_Card_Funtion_Child_2(graphics, S2, new PointF(0f, S1.Height), InvertIt: true, num, num2);
							Export_Image.MyPrint_Card_Funtion_Child_1(graphics, S1, new PointF(S1.Width, S1.Height), InvertIt: false, num, num2);
						}
						if (MyExportSide == Export_Side.Front)
						{
							Export_Image.MyPrint_Card_Funtion_Child_1(graphics, S1, new PointF(0f, 0f), InvertIt: false, num, num2);
						}
						if (MyExportSide == Export_Side.Back)
						{
							Export_Image.MyPrint_Card_Funtion_Child_4(graphics, S4, new PointF(0f, 0f), InvertIt: false, num, num2);
						}
						if (MyExportSide == Export_Side.Inner_Left)
						{
							Export_Image.MyPrint_Card_Funtion_Child_2(graphics, S2, new PointF(0f, 0f), InvertIt: false, num, num2);
						}
						if (MyExportSide == Export_Side.Inner_Right)
						{
							Export_Image.MyPrint_Card_Funtion_Child_3(graphics, S3, new PointF(0f, 0f), InvertIt: false, num, num2);
						}
					}
					graphics.Dispose();
					graphics = null;
				}
				// Only the DPI metadata changes here; the pixel size was already multiplied by
				// MyDpi/96, so the physical size at the stamped resolution equals that of the 96
				// DPI layout.
				bitmap.SetResolution(MyDpi, MyDpi);
				return bitmap;
			}
			catch (Exception ex)
			{
				// The message is read and discarded, so callers see only a null result.
				_ = ex.Message;
				return null;
			}
		}

		/// <summary>
		/// Copies row Index of Binding_Data_Table into the bound elements of the card panels. It
		/// visits Side1, then Side4 for half and quarter orientations, then Side2 and Side3 for
		/// quarter orientations only. Text labels sourced from Series receive the cell text, and
		/// barcodes sourced from DataSet receive a newly encoded image; in both cases bardataset
		/// names the column. Errors are absorbed per element, leaving empty text or a null image,
		/// so one bad cell does not stop the rest.
		/// </summary>
		public static void Value_Changer(int Index, DataTable Binding_Data_Table, Card_Orientation MyCard_Orientation, Child1 Side1, Child2 Side2, Child3 Side3, Child4 Side4)
		{
			// These scratch variables are shared by all four panel loops, and each use overwrites
			// them before reading.
			string value = string.Empty;
			int index = 0;
			int rows = Index;
			foreach (UserControl2 control in Side1.Controls)
			{
				if (control.Name == "TextLabel" && control.barsource == "Series")
				{
					try
					{
						value = control.bardataset;
						// IndexOf returns -1 for an unknown column name, and reading the row at -1
						// throws. A missing column, like a row index past the end, therefore ends
						// in the catch and blanks the label.
						index = Binding_Data_Table.Columns.IndexOf(value);
						control.text = Convert.ToString(Binding_Data_Table.Rows[rows][index]);
					}
					catch (Exception)
					{
						control.text = "";
					}
				}
				// Only barcodes bound to DataSet go on from here; a TextLabel already handled
				// above, or any other element, is skipped.
				if (!(control.Name == "barcode") || !(control.barsource == "DataSet"))
				{
					continue;
				}
				string Barcode_Value = string.Empty;
				// A missing column or a row index out of range clears the barcode image and
				// moves on to the remaining elements.
				try
				{
					value = control.bardataset;
					index = Binding_Data_Table.Columns.IndexOf(value);
					Barcode_Value = Convert.ToString(Binding_Data_Table.Rows[rows][index]);
				}
				catch (Exception)
				{
					control.img = null;
					continue;
				}
				// Cells that are empty or only whitespace clear the image instead of being
				// encoded.
				if (Barcode_Value.Trim().Length <= 0)
				{
					control.img = null;
					continue;
				}
				try
				{
					// Tabs are removed anywhere in the value, while surrounding spaces are trimmed
					// only when the value is passed to Encode.
					Barcode_Value = Barcode_Value.Replace("\t", "");
					Barcode barcode = new Barcode();
					// If duptxtfont does not hold a Font, the cast throws and the outer catch
					// clears the image.
					barcode.LabelFont = (Font)control.duptxtfont;
					// The label position is matched case-insensitively after trimming, and any
					// text not listed gives BOTTOMCENTER.
					switch (control.barlblloc.ToString().Trim().ToUpper())
					{
						case "BOTTOMLEFT":
							barcode.LabelPosition = LabelPositions.BOTTOMLEFT;
							break;
						case "BOTTOMRIGHT":
							barcode.LabelPosition = LabelPositions.BOTTOMRIGHT;
							break;
						case "TOPCENTER":
							barcode.LabelPosition = LabelPositions.TOPCENTER;
							break;
						case "TOPLEFT":
							barcode.LabelPosition = LabelPositions.TOPLEFT;
							break;
						case "TOPRIGHT":
							barcode.LabelPosition = LabelPositions.TOPRIGHT;
							break;
						default:
							barcode.LabelPosition = LabelPositions.BOTTOMCENTER;
							break;
					}
					// Alignment likewise falls back to CENTER for anything other than left or
					// right.
					switch (control.baralign.Trim().ToLower())
					{
						case "left":
							barcode.Alignment = AlignmentPositions.LEFT;
							break;
						case "right":
							barcode.Alignment = AlignmentPositions.RIGHT;
							break;
						default:
							barcode.Alignment = AlignmentPositions.CENTER;
							break;
					}
					// Encoding names are matched exactly and case-sensitively after trimming. A
					// name not in the list leaves TYPE.UNSPECIFIED, which is passed to Encode
					// unchanged.
					TYPE myencode = TYPE.UNSPECIFIED;
					switch (control.barencode.ToString().Trim())
					{
						case "UPC-A":
							myencode = TYPE.UPCA;
							break;
						case "UPC-E":
							myencode = TYPE.UPCE;
							break;
						case "UPC 2 Digit Ext.":
							myencode = TYPE.UPC_SUPPLEMENTAL_2DIGIT;
							break;
						case "UPC 5 Digit Ext.":
							myencode = TYPE.UPC_SUPPLEMENTAL_5DIGIT;
							break;
						case "EAN-13":
							myencode = TYPE.EAN13;
							break;
						case "JAN-13":
							myencode = TYPE.JAN13;
							break;
						case "EAN-8":
							myencode = TYPE.EAN8;
							break;
						case "ITF-14":
							myencode = TYPE.ITF14;
							break;
						case "Codabar":
							myencode = TYPE.Codabar;
							break;
						case "PostNet":
							myencode = TYPE.PostNet;
							break;
						case "Bookland/ISBN":
							myencode = TYPE.BOOKLAND;
							break;
						case "Code 11":
							myencode = TYPE.CODE11;
							break;
						case "Code 39":
							myencode = TYPE.CODE39;
							break;
						case "Code 39 Extended":
							myencode = TYPE.CODE39Extended;
							break;
						case "Code 93":
							myencode = TYPE.CODE93;
							break;
						case "LOGMARS":
							myencode = TYPE.LOGMARS;
							break;
						case "MSI":
							myencode = TYPE.MSI_Mod10;
							break;
						case "Interleaved 2 of 5":
							myencode = TYPE.Interleaved2of5;
							break;
						case "Standard 2 of 5":
							myencode = TYPE.Standard2of5;
							break;
						case "Code 128":
							myencode = TYPE.CODE128;
							break;
						case "Code 128-A":
							myencode = TYPE.CODE128A;
							break;
						case "Code 128-B":
							myencode = TYPE.CODE128B;
							break;
						case "Code 128-C":
							myencode = TYPE.CODE128C;
							break;
						case "Telepen":
							myencode = TYPE.TELEPEN;
							break;
						case "FIM":
							myencode = TYPE.FIM;
							break;
					}
					// Enum.Parse accepts any RotateFlipType member name in any letter case; an
					// unknown name throws, and the outer catch clears the image.
					barcode.RotateFlipType = (RotateFlipType)Enum.Parse(typeof(RotateFlipType), control.barrotate, ignoreCase: true);
					// Whether the text label is drawn under or over the bars follows the control's
					// _bordercheck flag.
					barcode.IncludeLabel = control._bordercheck;
					// This multiplier turns barsize into pixel sizes. For example, a barsize of
					// 50×20 gives Convert.ToInt32(188.98) = 189 and Convert.ToInt32(75.59) = 76.
					double num = 3.779527559055118;
					int num2 = Convert.ToInt32((double)control.barsize.Width * num);
					int num3 = Convert.ToInt32((double)control.barsize.Height * num);
					// Each failed Encode widens the image by 10 pixels and tries again, with the
					// height fixed, until the width reaches twice the parent's width. For example,
					// with a parent 300 wide and a start of 189, widths 189, 199 and so on up to
					// 599 and then 609 are tried, 43 attempts in all, before the image is cleared.
					while (true)
					{
						try
						{
							// When barchk is false, the encoded image is stored as returned.
							if (!control.barchk)
							{
								control.img = barcode.Encode(myencode, Barcode_Value.Trim(), control.color1, control.color2, num2, num3);
								break;
							}
							Bitmap bitmap = (Bitmap)barcode.Encode(myencode, Barcode_Value.Trim(), control.color1, control.color2, num2, num3);
							// Every pixel with the same colour as the top-left pixel becomes
							// transparent, so the colour at that corner, taken as the background,
							// vanishes throughout the image.
							bitmap.MakeTransparent(bitmap.GetPixel(0, 0));
							control.img = bitmap;
							break;
						}
						catch (Exception)
						{
							// This needs control.Parent to be non-null; a null parent throws
							// inside this catch, and the outer catch then clears the image.
							if (num2 < control.Parent.Width * 2)
							{
								num2 += 10;
								continue;
							}
							control.img = null;
							break;
						}
					}
				}
				catch (Exception)
				{
					// Any other failure while configuring the barcode, such as a bad rotate name
					// or font, clears its image.
					control.img = null;
				}
			}
			// Side4 follows the same text and barcode rules as Side1, for both half and both
			// quarter orientations.
			if (MyCard_Orientation == Card_Orientation.HalfSide || MyCard_Orientation == Card_Orientation.HalfTop || MyCard_Orientation == Card_Orientation.QuaterSide || MyCard_Orientation == Card_Orientation.QuaterTop)
			{
				foreach (UserControl2 control2 in Side4.Controls)
				{
					if (control2.Name == "TextLabel" && control2.barsource == "Series")
					{
						try
						{
							value = control2.bardataset;
							index = Binding_Data_Table.Columns.IndexOf(value);
							// As on Side1, a missing column or an out-of-range row leaves this
							// label empty.
							control2.text = Convert.ToString(Binding_Data_Table.Rows[rows][index]);
						}
						catch (Exception)
						{
							control2.text = "";
						}
					}
					if (!(control2.Name == "barcode") || !(control2.barsource == "DataSet"))
					{
						continue;
					}
					string Barcode_Value2 = string.Empty;
					try
					{
						value = control2.bardataset;
						index = Binding_Data_Table.Columns.IndexOf(value);
						Barcode_Value2 = Convert.ToString(Binding_Data_Table.Rows[rows][index]);
					}
					catch (Exception)
					{
						control2.img = null;
						continue;
					}
					// Blank cells clear the image here as well.
					if (Barcode_Value2.Trim().Length <= 0)
					{
						control2.img = null;
						continue;
					}
					try
					{
						Barcode_Value2 = Barcode_Value2.Replace("\t", "");
						Barcode barcode2 = new Barcode();
						barcode2.LabelFont = (Font)control2.duptxtfont;
						switch (control2.barlblloc.ToString().Trim().ToUpper())
						{
							case "BOTTOMLEFT":
								barcode2.LabelPosition = LabelPositions.BOTTOMLEFT;
								break;
							case "BOTTOMRIGHT":
								barcode2.LabelPosition = LabelPositions.BOTTOMRIGHT;
								break;
							case "TOPCENTER":
								barcode2.LabelPosition = LabelPositions.TOPCENTER;
								break;
							case "TOPLEFT":
								barcode2.LabelPosition = LabelPositions.TOPLEFT;
								break;
							case "TOPRIGHT":
								barcode2.LabelPosition = LabelPositions.TOPRIGHT;
								break;
							default:
								barcode2.LabelPosition = LabelPositions.BOTTOMCENTER;
								break;
						}
						switch (control2.baralign.Trim().ToLower())
						{
							case "left":
								barcode2.Alignment = AlignmentPositions.LEFT;
								break;
							case "right":
								barcode2.Alignment = AlignmentPositions.RIGHT;
								break;
							default:
								barcode2.Alignment = AlignmentPositions.CENTER;
								break;
						}
						TYPE myencode2 = TYPE.UNSPECIFIED;
						switch (control2.barencode.ToString().Trim())
						{
							case "UPC-A":
								myencode2 = TYPE.UPCA;
								break;
							case "UPC-E":
								myencode2 = TYPE.UPCE;
								break;
							case "UPC 2 Digit Ext.":
								myencode2 = TYPE.UPC_SUPPLEMENTAL_2DIGIT;
								break;
							case "UPC 5 Digit Ext.":
								myencode2 = TYPE.UPC_SUPPLEMENTAL_5DIGIT;
								break;
							case "EAN-13":
								myencode2 = TYPE.EAN13;
								break;
							case "JAN-13":
								myencode2 = TYPE.JAN13;
								break;
							case "EAN-8":
								myencode2 = TYPE.EAN8;
								break;
							case "ITF-14":
								myencode2 = TYPE.ITF14;
								break;
							case "Codabar":
								myencode2 = TYPE.Codabar;
								break;
							case "PostNet":
								myencode2 = TYPE.PostNet;
								break;
							case "Bookland/ISBN":
								myencode2 = TYPE.BOOKLAND;
								break;
							case "Code 11":
								myencode2 = TYPE.CODE11;
								break;
							case "Code 39":
								myencode2 = TYPE.CODE39;
								break;
							case "Code 39 Extended":
								myencode2 = TYPE.CODE39Extended;
								break;
							case "Code 93":
								myencode2 = TYPE.CODE93;
								break;
							case "LOGMARS":
								myencode2 = TYPE.LOGMARS;
								break;
							case "MSI":
								myencode2 = TYPE.MSI_Mod10;
								break;
							case "Interleaved 2 of 5":
								myencode2 = TYPE.Interleaved2of5;
								break;
							case "Standard 2 of 5":
								myencode2 = TYPE.Standard2of5;
								break;
							case "Code 128":
								myencode2 = TYPE.CODE128;
								break;
							case "Code 128-A":
								myencode2 = TYPE.CODE128A;
								break;
							case "Code 128-B":
								myencode2 = TYPE.CODE128B;
								break;
							case "Code 128-C":
								myencode2 = TYPE.CODE128C;
								break;
							case "Telepen":
								myencode2 = TYPE.TELEPEN;
								break;
							case "FIM":
								myencode2 = TYPE.FIM;
								break;
						}
						// An unknown rotate name throws here and clears this barcode only; the
						// loop moves on to the next control.
						barcode2.RotateFlipType = (RotateFlipType)Enum.Parse(typeof(RotateFlipType), control2.barrotate, ignoreCase: true);
						barcode2.IncludeLabel = control2._bordercheck;
						// This uses the same size multiplier and widening retry as Side1, bounded
						// by this control's own parent width.
						double num4 = 3.779527559055118;
						int num5 = Convert.ToInt32((double)control2.barsize.Width * num4);
						int num6 = Convert.ToInt32((double)control2.barsize.Height * num4);
						while (true)
						{
							try
							{
								if (!control2.barchk)
								{
									control2.img = barcode2.Encode(myencode2, Barcode_Value2.Trim(), control2.color1, control2.color2, num5, num6);
									break;
								}
								Bitmap bitmap2 = (Bitmap)barcode2.Encode(myencode2, Barcode_Value2.Trim(), control2.color1, control2.color2, num5, num6);
								bitmap2.MakeTransparent(bitmap2.GetPixel(0, 0));
								control2.img = bitmap2;
								break;
							}
							catch (Exception)
							{
								if (num5 < control2.Parent.Width * 2)
								{
									num5 += 10;
									continue;
								}
								control2.img = null;
								break;
							}
						}
					}
					catch (Exception)
					{
						control2.img = null;
					}
				}
			}
			// Front, HalfSide and HalfTop stop here, so Side2 and Side3 are never read for them.
			// The quarter layouts go on to fill both inner panels.
			if (MyCard_Orientation != Card_Orientation.QuaterSide && MyCard_Orientation != Card_Orientation.QuaterTop)
			{
				return;
			}
			// Side2 is processed exactly like Side1, reusing the shared scratch variables.
			foreach (UserControl2 control3 in Side2.Controls)
			{
				if (control3.Name == "TextLabel" && control3.barsource == "Series")
				{
					try
					{
						value = control3.bardataset;
						index = Binding_Data_Table.Columns.IndexOf(value);
						control3.text = Convert.ToString(Binding_Data_Table.Rows[rows][index]);
					}
					catch (Exception)
					{
						control3.text = "";
					}
				}
				if (!(control3.Name == "barcode") || !(control3.barsource == "DataSet"))
				{
					continue;
				}
				string Barcode_Value3 = string.Empty;
				try
				{
					value = control3.bardataset;
					index = Binding_Data_Table.Columns.IndexOf(value);
					Barcode_Value3 = Convert.ToString(Binding_Data_Table.Rows[rows][index]);
				}
				catch (Exception)
				{
					control3.img = null;
					continue;
				}
				// Blank or whitespace-only cells clear the image rather than encoding it.
				if (Barcode_Value3.Trim().Length <= 0)
				{
					control3.img = null;
					continue;
				}
				try
				{
					Barcode_Value3 = Barcode_Value3.Replace("\t", "");
					Barcode barcode3 = new Barcode();
					barcode3.LabelFont = (Font)control3.duptxtfont;
					switch (control3.barlblloc.ToString().Trim().ToUpper())
					{
						case "BOTTOMLEFT":
							barcode3.LabelPosition = LabelPositions.BOTTOMLEFT;
							break;
						case "BOTTOMRIGHT":
							barcode3.LabelPosition = LabelPositions.BOTTOMRIGHT;
							break;
						case "TOPCENTER":
							barcode3.LabelPosition = LabelPositions.TOPCENTER;
							break;
						case "TOPLEFT":
							barcode3.LabelPosition = LabelPositions.TOPLEFT;
							break;
						case "TOPRIGHT":
							barcode3.LabelPosition = LabelPositions.TOPRIGHT;
							break;
						default:
							barcode3.LabelPosition = LabelPositions.BOTTOMCENTER;
							break;
					}
					switch (control3.baralign.Trim().ToLower())
					{
						case "left":
							barcode3.Alignment = AlignmentPositions.LEFT;
							break;
						case "right":
							barcode3.Alignment = AlignmentPositions.RIGHT;
							break;
						default:
							barcode3.Alignment = AlignmentPositions.CENTER;
							break;
					}
					TYPE myencode3 = TYPE.UNSPECIFIED;
					switch (control3.barencode.ToString().Trim())
					{
						case "UPC-A":
							myencode3 = TYPE.UPCA;
							break;
						case "UPC-E":
							myencode3 = TYPE.UPCE;
							break;
						case "UPC 2 Digit Ext.":
							myencode3 = TYPE.UPC_SUPPLEMENTAL_2DIGIT;
							break;
						case "UPC 5 Digit Ext.":
							myencode3 = TYPE.UPC_SUPPLEMENTAL_5DIGIT;
							break;
						case "EAN-13":
							myencode3 = TYPE.EAN13;
							break;
						case "JAN-13":
							myencode3 = TYPE.JAN13;
							break;
						case "EAN-8":
							myencode3 = TYPE.EAN8;
							break;
						case "ITF-14":
							myencode3 = TYPE.ITF14;
							break;
						case "Codabar":
							myencode3 = TYPE.Codabar;
							break;
						case "PostNet":
							myencode3 = TYPE.PostNet;
							break;
						case "Bookland/ISBN":
							myencode3 = TYPE.BOOKLAND;
							break;
						case "Code 11":
							myencode3 = TYPE.CODE11;
							break;
						case "Code 39":
							myencode3 = TYPE.CODE39;
							break;
						case "Code 39 Extended":
							myencode3 = TYPE.CODE39Extended;
							break;
						case "Code 93":
							myencode3 = TYPE.CODE93;
							break;
						case "LOGMARS":
							myencode3 = TYPE.LOGMARS;
							break;
						case "MSI":
							myencode3 = TYPE.MSI_Mod10;
							break;
						case "Interleaved 2 of 5":
							myencode3 = TYPE.Interleaved2of5;
							break;
						case "Standard 2 of 5":
							myencode3 = TYPE.Standard2of5;
							break;
						case "Code 128":
							myencode3 = TYPE.CODE128;
							break;
						case "Code 128-A":
							myencode3 = TYPE.CODE128A;
							break;
						case "Code 128-B":
							myencode3 = TYPE.CODE128B;
							break;
						case "Code 128-C":
							myencode3 = TYPE.CODE128C;
							break;
						case "Telepen":
							myencode3 = TYPE.TELEPEN;
							break;
						case "FIM":
							myencode3 = TYPE.FIM;
							break;
					}
					// A rotate name that fails to parse sends control flow to the outer catch,
					// which clears the image.
					barcode3.RotateFlipType = (RotateFlipType)Enum.Parse(typeof(RotateFlipType), control3.barrotate, ignoreCase: true);
					barcode3.IncludeLabel = control3._bordercheck;
					double num7 = 3.779527559055118;
					int num8 = Convert.ToInt32((double)control3.barsize.Width * num7);
					int num9 = Convert.ToInt32((double)control3.barsize.Height * num7);
					while (true)
					{
						try
						{
							if (!control3.barchk)
							{
								control3.img = barcode3.Encode(myencode3, Barcode_Value3.Trim(), control3.color1, control3.color2, num8, num9);
								break;
							}
							Bitmap bitmap3 = (Bitmap)barcode3.Encode(myencode3, Barcode_Value3.Trim(), control3.color1, control3.color2, num8, num9);
							bitmap3.MakeTransparent(bitmap3.GetPixel(0, 0));
							control3.img = bitmap3;
							break;
						}
						catch (Exception)
						{
							// The retry limit follows this control's parent, so panels of another
							// width allow a different number of attempts.
							if (num8 < control3.Parent.Width * 2)
							{
								num8 += 10;
								continue;
							}
							control3.img = null;
							break;
						}
					}
				}
				catch (Exception)
				{
					control3.img = null;
				}
			}
			// Side3 is the last panel visited; the method returns once its controls have been
			// processed.
			foreach (UserControl2 control4 in Side3.Controls)
			{
				if (control4.Name == "TextLabel" && control4.barsource == "Series")
				{
					try
					{
						value = control4.bardataset;
						index = Binding_Data_Table.Columns.IndexOf(value);
						// A missing column or out-of-range row blanks the label, as on the other
						// panels.
						control4.text = Convert.ToString(Binding_Data_Table.Rows[rows][index]);
					}
					catch (Exception)
					{
						control4.text = "";
					}
				}
				if (!(control4.Name == "barcode") || !(control4.barsource == "DataSet"))
				{
					continue;
				}
				string Barcode_Value4 = string.Empty;
				try
				{
					value = control4.bardataset;
					index = Binding_Data_Table.Columns.IndexOf(value);
					Barcode_Value4 = Convert.ToString(Binding_Data_Table.Rows[rows][index]);
				}
				catch (Exception)
				{
					control4.img = null;
					continue;
				}
				// Whitespace-only values clear the image, as on the other panels.
				if (Barcode_Value4.Trim().Length <= 0)
				{
					control4.img = null;
					continue;
				}
				try
				{
					Barcode_Value4 = Barcode_Value4.Replace("\t", "");
					Barcode barcode4 = new Barcode();
					barcode4.LabelFont = (Font)control4.duptxtfont;
					switch (control4.barlblloc.ToString().Trim().ToUpper())
					{
						case "BOTTOMLEFT":
							barcode4.LabelPosition = LabelPositions.BOTTOMLEFT;
							break;
						case "BOTTOMRIGHT":
							barcode4.LabelPosition = LabelPositions.BOTTOMRIGHT;
							break;
						case "TOPCENTER":
							barcode4.LabelPosition = LabelPositions.TOPCENTER;
							break;
						case "TOPLEFT":
							barcode4.LabelPosition = LabelPositions.TOPLEFT;
							break;
						case "TOPRIGHT":
							barcode4.LabelPosition = LabelPositions.TOPRIGHT;
							break;
						default:
							barcode4.LabelPosition = LabelPositions.BOTTOMCENTER;
							break;
					}
					switch (control4.baralign.Trim().ToLower())
					{
						case "left":
							barcode4.Alignment = AlignmentPositions.LEFT;
							break;
						case "right":
							barcode4.Alignment = AlignmentPositions.RIGHT;
							break;
						default:
							barcode4.Alignment = AlignmentPositions.CENTER;
							break;
					}
					TYPE myencode4 = TYPE.UNSPECIFIED;
					switch (control4.barencode.ToString().Trim())
					{
						case "UPC-A":
							myencode4 = TYPE.UPCA;
							break;
						case "UPC-E":
							myencode4 = TYPE.UPCE;
							break;
						case "UPC 2 Digit Ext.":
							myencode4 = TYPE.UPC_SUPPLEMENTAL_2DIGIT;
							break;
						case "UPC 5 Digit Ext.":
							myencode4 = TYPE.UPC_SUPPLEMENTAL_5DIGIT;
							break;
						case "EAN-13":
							myencode4 = TYPE.EAN13;
							break;
						case "JAN-13":
							myencode4 = TYPE.JAN13;
							break;
						case "EAN-8":
							myencode4 = TYPE.EAN8;
							break;
						case "ITF-14":
							myencode4 = TYPE.ITF14;
							break;
						case "Codabar":
							myencode4 = TYPE.Codabar;
							break;
						case "PostNet":
							myencode4 = TYPE.PostNet;
							break;
						case "Bookland/ISBN":
							myencode4 = TYPE.BOOKLAND;
							break;
						case "Code 11":
							myencode4 = TYPE.CODE11;
							break;
						case "Code 39":
							myencode4 = TYPE.CODE39;
							break;
						case "Code 39 Extended":
							myencode4 = TYPE.CODE39Extended;
							break;
						case "Code 93":
							myencode4 = TYPE.CODE93;
							break;
						case "LOGMARS":
							myencode4 = TYPE.LOGMARS;
							break;
						case "MSI":
							myencode4 = TYPE.MSI_Mod10;
							break;
						case "Interleaved 2 of 5":
							myencode4 = TYPE.Interleaved2of5;
							break;
						case "Standard 2 of 5":
							myencode4 = TYPE.Standard2of5;
							break;
						case "Code 128":
							myencode4 = TYPE.CODE128;
							break;
						case "Code 128-A":
							myencode4 = TYPE.CODE128A;
							break;
						case "Code 128-B":
							myencode4 = TYPE.CODE128B;
							break;
						case "Code 128-C":
							myencode4 = TYPE.CODE128C;
							break;
						case "Telepen":
							myencode4 = TYPE.TELEPEN;
							break;
						case "FIM":
							myencode4 = TYPE.FIM;
							break;
					}
					// An unparsable rotate name clears this image through the outer catch.
					barcode4.RotateFlipType = (RotateFlipType)Enum.Parse(typeof(RotateFlipType), control4.barrotate, ignoreCase: true);
					barcode4.IncludeLabel = control4._bordercheck;
					double num10 = 3.779527559055118;
					int num11 = Convert.ToInt32((double)control4.barsize.Width * num10);
					int num12 = Convert.ToInt32((double)control4.barsize.Height * num10);
					while (true)
					{
						try
						{
							if (!control4.barchk)
							{
								control4.img = barcode4.Encode(myencode4, Barcode_Value4.Trim(), control4.color1, control4.color2, num11, num12);
								break;
							}
							Bitmap bitmap4 = (Bitmap)barcode4.Encode(myencode4, Barcode_Value4.Trim(), control4.color1, control4.color2, num11, num12);
							bitmap4.MakeTransparent(bitmap4.GetPixel(0, 0));
							control4.img = bitmap4;
							break;
						}
						catch (Exception)
						{
							// Widening stops once the width reaches twice this control's parent
							// width, and the image is then cleared.
							if (num11 < control4.Parent.Width * 2)
							{
								num11 += 10;
								continue;
							}
							control4.img = null;
							break;
						}
					}
				}
				catch (Exception)
				{
					control4.img = null;
				}
			}
		}
	}
}
