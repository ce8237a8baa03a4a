using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace JalsaDex
{
    /// <summary>
    /// A 5x5 colour matrix built up from simple steps (scale, translate, hue rotation, contrast,
    /// saturation, brightness). It follows System.Drawing's convention: a colour is the row
    /// vector [r g b a 1] (each 0..1) multiplied by the matrix, so row 4 holds the translation.
    /// </summary>
    public class QColorMatrix
    {
        /// <summary>
        /// Where a new step goes: Prepend runs it before the steps already in the matrix, Append
        /// after them.
        /// </summary>
        public enum MatrixOrder
        {
            MatrixOrderPrepend,
            MatrixOrderAppend
        }

        // Rec. 601 luminance weights, used for saturation.
        private const float LumR = 0.299f;
        private const float LumG = 0.587f;
        private const float LumB = 0.114f;

        protected float[,] m = Identity();

        private static float[,] Identity()
        {
            float[,] a = new float[5, 5];
            for (int i = 0; i < 5; i++)
            {
                a[i, i] = 1f;
            }
            return a;
        }

        private static float[,] Multiply(float[,] a, float[,] b)
        {
            float[,] r = new float[5, 5];
            for (int i = 0; i < 5; i++)
            {
                for (int j = 0; j < 5; j++)
                {
                    float s = 0f;
                    for (int k = 0; k < 5; k++)
                    {
                        s += a[i, k] * b[k, j];
                    }
                    r[i, j] = s;
                }
            }
            return r;
        }

        /// <summary>Combines the step matrix <paramref name="step"/> with this matrix.</summary>
        protected void Multiply(float[,] step, MatrixOrder order)
        {
            // With row vectors, v * (A * B) applies A first.
            m = order == MatrixOrder.MatrixOrderPrepend ? Multiply(step, m) : Multiply(m, step);
        }

        /// <summary>Multiplies red, green and blue by <paramref name="scale"/> (1 = unchanged).</summary>
        public void ScaleColors(float scale, MatrixOrder order)
        {
            float[,] s = Identity();
            s[0, 0] = s[1, 1] = s[2, 2] = scale;
            Multiply(s, order);
        }

        /// <summary>Adds <paramref name="offset"/> to red, green and blue (0 = unchanged, 1 = full scale).</summary>
        public void TranslateColors(float offset, MatrixOrder order)
        {
            float[,] t = Identity();
            t[4, 0] = t[4, 1] = t[4, 2] = offset;
            Multiply(t, order);
        }

        /// <summary>
        /// Turns the hue by <paramref name="degrees"/>: a rotation of the colour cube about its
        /// grey diagonal, so greys stay grey. Applied after the steps already in the matrix.
        /// </summary>
        public void RotateHue(float degrees)
        {
            RotateHue(degrees, MatrixOrder.MatrixOrderAppend);
        }

        public void RotateHue(float degrees, MatrixOrder order)
        {
            double a = degrees * Math.PI / 180.0;
            float c = (float)Math.Cos(a);
            float s = (float)(Math.Sin(a) / Math.Sqrt(3.0));
            float k = (1f - c) / 3f;
            // Rodrigues' rotation about the axis (1,1,1)/sqrt(3), written for row vectors.
            float[,] r = Identity();
            r[0, 0] = c + k; r[0, 1] = k + s; r[0, 2] = k - s;
            r[1, 0] = k - s; r[1, 1] = c + k; r[1, 2] = k + s;
            r[2, 0] = k + s; r[2, 1] = k - s; r[2, 2] = c + k;
            Multiply(r, order);
        }

        /// <summary>Contrast about mid-grey: 1 = unchanged, 0 = flat grey, above 1 = stronger.</summary>
        public void SetContrast(float contrast)
        {
            ScaleColors(contrast, MatrixOrder.MatrixOrderAppend);
            TranslateColors(0.5f * (1f - contrast), MatrixOrder.MatrixOrderAppend);
        }

        /// <summary>Saturation: 1 = unchanged, 0 = grey (by luminance), above 1 = more colourful.</summary>
        public void SetSaturation2(float saturation)
        {
            float[] lum = { LumR, LumG, LumB };
            float[,] s = Identity();
            for (int i = 0; i < 3; i++)
            {
                for (int j = 0; j < 3; j++)
                {
                    s[i, j] = (1f - saturation) * lum[i] + (i == j ? saturation : 0f);
                }
            }
            Multiply(s, MatrixOrder.MatrixOrderAppend);
        }

        /// <summary>Brightness as a factor on red, green and blue: 1 = unchanged, 0.7 = dimmer.</summary>
        public void SetBrightness(float brightness)
        {
            ScaleColors(brightness, MatrixOrder.MatrixOrderAppend);
        }

        /// <summary>The matrix for ImageAttributes.SetColorMatrix.</summary>
        public ColorMatrix ToColorMatrix()
        {
            float[][] rows = new float[5][];
            for (int i = 0; i < 5; i++)
            {
                rows[i] = new float[5];
                for (int j = 0; j < 5; j++)
                {
                    rows[i][j] = m[i, j];
                }
            }
            return new ColorMatrix(rows);
        }
    }

    /// <summary>
    /// The colour matrix used by the background effects (sliders and the four presets), with
    /// Adjust to apply it and a gamma to a picture.
    /// </summary>
    public class QColorMatrix11 : QColorMatrix
    {
        /// <summary>
        /// Returns a new bitmap: <paramref name="bitmap"/> drawn through this matrix and the given
        /// gamma (1 = unchanged). The input bitmap is not changed.
        /// </summary>
        public Bitmap Adjust(Bitmap bitmap, float gamma)
        {
            Bitmap result = new Bitmap(bitmap.Width, bitmap.Height);
            using (ImageAttributes attributes = new ImageAttributes())
            using (Graphics graphics = Graphics.FromImage(result))
            {
                attributes.SetColorMatrix(ToColorMatrix());
                if (gamma > 0f)
                {
                    attributes.SetGamma(gamma);
                }
                graphics.DrawImage(bitmap, new Rectangle(0, 0, bitmap.Width, bitmap.Height),
                    0, 0, bitmap.Width, bitmap.Height, GraphicsUnit.Pixel, attributes);
            }
            return result;
        }
    }
}
