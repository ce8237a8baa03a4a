// A small replacement for the BarcodeLib library, written from this program's calls (only the
// members the program uses). The bars are encoded through the ZXing.Net package; this file draws
// them, the label and the alignment with System.Drawing.
using System;
using System.Collections.Generic;
using System.Drawing;
using ZXing;
using ZXing.Common;

namespace BarcodeLib
{
    /// <summary>
    /// Types with no case in the switch in Encode, such as PostNet, CODE11, Standard2of5, TELEPEN
    /// or FIM, throw NotSupportedException in this stub, whereas BarcodeLib itself encodes them.
    /// </summary>
    public enum TYPE
    {
        UNSPECIFIED, UPCA, UPCE, UPC_SUPPLEMENTAL_2DIGIT, UPC_SUPPLEMENTAL_5DIGIT, EAN13, JAN13, EAN8, ITF14, Codabar,
        PostNet, BOOKLAND, CODE11, CODE39, CODE39Extended, CODE93, LOGMARS, MSI_Mod10, Interleaved2of5, Standard2of5,
        CODE128, CODE128A, CODE128B, CODE128C, TELEPEN, FIM
    }

    public enum LabelPositions
    {
        TOPLEFT, TOPCENTER, TOPRIGHT, BOTTOMLEFT, BOTTOMCENTER, BOTTOMRIGHT
    }

    public enum AlignmentPositions
    {
        CENTER, LEFT, RIGHT
    }

    public class Barcode
    {
        public Font LabelFont { get; set; } = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold);
        public LabelPositions LabelPosition { get; set; } = LabelPositions.BOTTOMCENTER;
        public AlignmentPositions Alignment { get; set; } = AlignmentPositions.CENTER;
        public RotateFlipType RotateFlipType { get; set; } = RotateFlipType.RotateNoneFlipNone;
        public bool IncludeLabel { get; set; }

        /// <summary>
        /// Draws data as a barcode of the given type on a width x height bitmap. Throws when the
        /// type has no ZXing writer, when ZXing refuses the data, or when the bars do not fit.
        /// </summary>
        public Image Encode(TYPE type, string data, Color foreColor, Color backColor, int width, int height)
        {
            Dictionary<EncodeHintType, object> hints = new Dictionary<EncodeHintType, object>();
            hints[EncodeHintType.MARGIN] = 0;
            BarcodeFormat format;
            switch (type)
            {
                case TYPE.UPCA: format = BarcodeFormat.UPC_A; break;
                case TYPE.UPCE: format = BarcodeFormat.UPC_E; break;
                case TYPE.EAN13:
                case TYPE.JAN13:
                case TYPE.BOOKLAND: format = BarcodeFormat.EAN_13; break;
                case TYPE.EAN8: format = BarcodeFormat.EAN_8; break;
                case TYPE.ITF14:
                case TYPE.Interleaved2of5: format = BarcodeFormat.ITF; break;
                case TYPE.Codabar: format = BarcodeFormat.CODABAR; break;
                case TYPE.CODE39:
                case TYPE.CODE39Extended:
                case TYPE.LOGMARS: format = BarcodeFormat.CODE_39; break;
                case TYPE.CODE93: format = BarcodeFormat.CODE_93; break;
                case TYPE.CODE128: format = BarcodeFormat.CODE_128; break;
                case TYPE.CODE128A: format = BarcodeFormat.CODE_128; hints[EncodeHintType.FORCE_CODE_SET] = "A"; break;
                case TYPE.CODE128B: format = BarcodeFormat.CODE_128; hints[EncodeHintType.FORCE_CODE_SET] = "B"; break;
                case TYPE.CODE128C: format = BarcodeFormat.CODE_128; hints[EncodeHintType.FORCE_CODE_SET] = "C"; break;
                case TYPE.MSI_Mod10: format = BarcodeFormat.MSI; break;
                // Every type not listed above ends here, so each symbology that BarcodeLib draws
                // but this stub does not map to a ZXing format fails before any data is checked.
                default: throw new NotSupportedException("Encoding " + type + " is not supported.");
            }
            if (string.IsNullOrEmpty(data))
            {
                throw new ArgumentException("No data to encode.");
            }

            // One pixel per module and no margin: the matrix width is the number of modules.
            BitMatrix matrix = new MultiFormatWriter().encode(data, format, 1, 1, hints);
            int modules = matrix.Width;
            int moduleWidth = modules > 0 ? width / modules : 0;
            if (moduleWidth < 1)
            {
                throw new ArgumentException("The image is too narrow for the barcode.");
            }

            Font font = LabelFont ?? new Font("Microsoft Sans Serif", 10f, FontStyle.Bold);
            int labelHeight = IncludeLabel ? font.Height : 0;
            bool labelOnTop = LabelPosition == LabelPositions.TOPLEFT || LabelPosition == LabelPositions.TOPCENTER || LabelPosition == LabelPositions.TOPRIGHT;
            int barsHeight = height - labelHeight;
            if (barsHeight < 1)
            {
                throw new ArgumentException("The image is too low for the barcode.");
            }

            int barsWidth = modules * moduleWidth;
            int left = 0;
            if (Alignment == AlignmentPositions.CENTER)
            {
                left = (width - barsWidth) / 2;
            }
            else if (Alignment == AlignmentPositions.RIGHT)
            {
                left = width - barsWidth;
            }
            int top = labelOnTop ? labelHeight : 0;

            Bitmap bitmap = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(bitmap))
            using (SolidBrush back = new SolidBrush(backColor))
            using (SolidBrush fore = new SolidBrush(foreColor))
            {
                g.FillRectangle(back, 0, 0, width, height);
                for (int x = 0; x < modules; x++)
                {
                    if (matrix[x, 0])
                    {
                        g.FillRectangle(fore, left + x * moduleWidth, top, moduleWidth, barsHeight);
                    }
                }
                if (IncludeLabel)
                {
                    StringFormat sf = new StringFormat(StringFormatFlags.NoWrap);
                    sf.LineAlignment = StringAlignment.Center;
                    if (LabelPosition == LabelPositions.TOPLEFT || LabelPosition == LabelPositions.BOTTOMLEFT)
                    {
                        sf.Alignment = StringAlignment.Near;
                    }
                    else if (LabelPosition == LabelPositions.TOPRIGHT || LabelPosition == LabelPositions.BOTTOMRIGHT)
                    {
                        sf.Alignment = StringAlignment.Far;
                    }
                    else
                    {
                        sf.Alignment = StringAlignment.Center;
                    }
                    RectangleF labelRect = new RectangleF(0, labelOnTop ? 0 : barsHeight, width, labelHeight);
                    g.FillRectangle(back, labelRect);
                    g.DrawString(data, font, fore, labelRect, sf);
                }
            }
            // libgdiplus (Mono) leaves a plain flip undone: a quarter turn back, then the turn with the flip.
            if (RotateFlipType == RotateFlipType.RotateNoneFlipX || RotateFlipType == RotateFlipType.RotateNoneFlipY)
            {
                bitmap.RotateFlip(RotateFlipType.Rotate270FlipNone);
                bitmap.RotateFlip(RotateFlipType == RotateFlipType.RotateNoneFlipX ? RotateFlipType.Rotate90FlipX : RotateFlipType.Rotate90FlipY);
            }
            else
            {
                bitmap.RotateFlip(RotateFlipType);
            }
            return bitmap;
        }
    }
}
