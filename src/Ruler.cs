/*
 * Draws a ruler whose marks are spaced by the unit's inches times the zoom factor and the screen
 * DPI. OnPaint picks PaintH or PaintV by Direction; each labels whole units from 1 and adds
 * quarter ticks inside a white strip that OnPaintBackground lays between light blue margin bands.
 * The Unit, MaxLength and ExtraLeftMargin setters do not repaint, so their change shows at the
 * next paint.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace JalsaDex
{
	[ComVisible(true)]
	[DesignTimeVisible(false)]
	public class Ruler : UserControl
	{
		public enum RulerDirection
		{
			Horizontal,
			Vertical
		}

		private IContainer components;

		private int _ExtraLeftMargin = 20;

		private MeasureUnit _unit = MeasureUnit.cm;

		private double _ZoomFactor = 1.0;

		private int _RulerMargin = 20;

		private RulerDirection _Direction;

		private int _MaxLength = 30;

		private double dpiX;

		private double dpiY;

		public int ExtraLeftMargin
		{
			get
			{
				return _ExtraLeftMargin;
			}
			set
			{
				_ExtraLeftMargin = value;
			}
		}

		public int RulerMargin
		{
			get
			{
				return _RulerMargin;
			}
			set
			{
				_RulerMargin = value;
				// Unlike the other setters, Refresh then repaints before returning.
				Invalidate();
				Refresh();
			}
		}

		public RulerDirection Direction
		{
			get
			{
				return _Direction;
			}
			set
			{
				_Direction = value;
				Invalidate();
			}
		}

		public double ZoomFactor
		{
			get
			{
				// A zero zoom, including one set through the property, is stored back as 1.0, so
				// the zoom never multiplies the spacing down to zero.
				if (_ZoomFactor == 0.0)
				{
					_ZoomFactor = 1.0;
				}
				return _ZoomFactor;
			}
			set
			{
				_ZoomFactor = value;
				Invalidate();
			}
		}

		public MeasureUnit Unit
		{
			get
			{
				return _unit;
			}
			set
			{
				_unit = value;
			}
		}

		public int MaxLength
		{
			get
			{
				return _MaxLength;
			}
			set
			{
				_MaxLength = value;
			}
		}

		public Ruler()
		{
			InitializeComponent();
			// Reads the screen DPI once through a temporary Graphics, creating the window handle
			// early; later DPI changes do not move the marks.
			Graphics graphics = CreateGraphics();
			dpiX = graphics.DpiX;
			dpiY = graphics.DpiY;
			graphics.Dispose();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			SuspendLayout();
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			Name = "Ruler";
			base.Size = new Size(198, 26);
			base.Load += Ruler_Load;
			ResumeLayout(performLayout: false);
		}

		protected override void OnPaintBackground(PaintEventArgs e)
		{
			base.OnPaintBackground(e);
			e.Graphics.FillRectangle(Brushes.AliceBlue, 0, 0, base.Width, base.Height);
			if (Direction == RulerDirection.Horizontal)
			{
				// With Width 400, Height 20 and RulerMargin 20, the white strip spans x 20 to 398
				// and y 5 to 14; the right band then starts at x 399 and runs past the edge.
				e.Graphics.FillRectangle(Brushes.White, RulerMargin, base.Height / 4, base.Width - RulerMargin * 2 + 19, base.Height / 2);
				// Its width is RulerMargin minus ExtraLeftMargin, so with both at their default of
				// 20 this band is empty.
				e.Graphics.FillRectangle(Brushes.LightBlue, ExtraLeftMargin, base.Height / 4, RulerMargin - ExtraLeftMargin, base.Height / 2);
				e.Graphics.FillRectangle(Brushes.LightBlue, base.Width - RulerMargin + 19, base.Height / 4, RulerMargin, base.Height / 2);
				e.Graphics.FillRectangle(Brushes.LightBlue, base.Height / 4, base.Height / 4, base.Height / 2, base.Height / 2);
			}
			else
			{
				e.Graphics.FillRectangle(Brushes.White, base.Width / 4, RulerMargin, base.Width / 2, base.Height - RulerMargin * 2);
				e.Graphics.FillRectangle(Brushes.LightBlue, base.Width / 4, 0, base.Width / 2, RulerMargin);
				e.Graphics.FillRectangle(Brushes.LightBlue, base.Width / 4, base.Height - RulerMargin, base.Width / 2, RulerMargin);
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (Direction == RulerDirection.Horizontal)
			{
				PaintH(e);
			}
			else
			{
				PaintV(e);
			}
		}

		private void PaintH(PaintEventArgs e)
		{
			base.OnPaint(e);
			MeasureUnit unit = Unit;
			int num = Convert.ToInt32(unit.Scale * ZoomFactor * dpiX);
			for (int i = 0; i < MaxLength; i++)
			{
				// Major positions are computed from the unrounded product, so rounding does not
				// accumulate. The quarter ticks below use the same unrounded product, so they stay
				// aligned with these positions. Example: with 37.8 px per unit, num is 38. At i=10
				// the major tick and the sub-ticks are both based on 378.
				int num2 = Convert.ToInt32((double)i * (double)Unit.Scale * ZoomFactor * dpiX) + RulerMargin;
				// Stops at the white strip's right end, Width - RulerMargin + 19, so no major
				// position lies past the strip.
				if (num2 >= base.Width - RulerMargin + 19)
				{
					break;
				}
				// The final index, MaxLength - 1, gets its label but no quarter ticks after it.
				if (i != MaxLength - 1)
				{
					int num3 = i;
					float num4 = (float)(((double)num3 + 0.25) * (double)Unit.Scale * ZoomFactor * dpiX) + (float)RulerMargin;
					float num5 = (float)(((double)num3 + 0.5) * (double)Unit.Scale * ZoomFactor * dpiX) + (float)RulerMargin;
					float num6 = (float)(((double)num3 + 0.75) * (double)Unit.Scale * ZoomFactor * dpiX) + (float)RulerMargin;
					// Quarter and three-quarter ticks are 2 pixels tall and the half tick 4,
					// centred on the middle of the ruler; whole units carry only a number, no
					// line.
					e.Graphics.DrawLine(new Pen(Color.Black), num4, (float)(base.Height / 2) - 1f, num4, (float)(base.Height / 2) + 1f);
					e.Graphics.DrawLine(new Pen(Color.Black), num5, (float)(base.Height / 2) - 2f, num5, (float)(base.Height / 2) + 2f);
					e.Graphics.DrawLine(new Pen(Color.Black), num6, (float)(base.Height / 2) - 1f, num6, (float)(base.Height / 2) + 1f);
				}
				if (i != 0)
				{
					// Labels are centred on the major position; at 96 dpi in centimetres, label 3
					// centres on 3 * 37.8, about 113, plus the 20-pixel margin, x 133.
					SizeF sizeF = e.Graphics.MeasureString(i.ToString(), new Font("Arial", 7f));
					float x = num2 - sizeF.ToSize().Width / 2;
					float y = base.Height / 2 - sizeF.ToSize().Height / 2;
					e.Graphics.DrawString(i.ToString(), new Font("Arial", 7f), Brushes.Black, x, y);
				}
			}
		}

		private void PaintV(PaintEventArgs e)
		{
			MeasureUnit unit = Unit;
			// Here the rounded pixels per unit is used, both to stop a full unit before the bottom
			// margin and to space the sub-ticks.
			int num = Convert.ToInt32(unit.Scale * ZoomFactor * dpiY);
			for (int i = 0; i < MaxLength; i++)
			{
				int num2 = Convert.ToInt32((double)i * (double)Unit.Scale * ZoomFactor * dpiY) + RulerMargin;
				// With 37.8 pixels per unit (num 38), Height 300 and margin 20, the limit is 242:
				// i = 5 lands at 209 and i = 6 at 247 ends the loop.
				if (num2 > base.Height - RulerMargin - num)
				{
					break;
				}
				if (i != MaxLength - 1)
				{
					int num3 = i;
					// Sub-ticks are multiples of the rounded num: with num 38, the quarter after i
					// = 10 is at 10.25 * 38 = 389.5 plus the margin.
					float num4 = (float)((double)num3 + 0.25) * (float)num + (float)RulerMargin;
					float num5 = (float)((double)num3 + 0.5) * (float)num + (float)RulerMargin;
					float num6 = (float)((double)num3 + 0.75) * (float)num + (float)RulerMargin;
					e.Graphics.DrawLine(new Pen(Color.Black), (float)(base.Width / 2) - 1f, num4, (float)(base.Width / 2) + 1f, num4);
					e.Graphics.DrawLine(new Pen(Color.Black), (float)(base.Width / 2) - 2f, num5, (float)(base.Width / 2) + 2f, num5);
					e.Graphics.DrawLine(new Pen(Color.Black), (float)(base.Width / 2) - 1f, num6, (float)(base.Width / 2) + 1f, num6);
				}
				if (i != 0)
				{
					SizeF sizeF = e.Graphics.MeasureString(i.ToString(), new Font("Arial", 7f));
					float y = num2 - sizeF.ToSize().Height / 2;
					float x = base.Width / 2 - sizeF.ToSize().Width / 2;
					e.Graphics.DrawString(i.ToString(), new Font("Arial", 7f), Brushes.Black, x, y);
				}
			}
		}

		private void Ruler_Load(object sender, System.EventArgs e)
		{
		}
	}

	/// <summary>
	/// A ruler unit. Scale is the number of inches in one unit, so one unit spans
	/// Scale * ZoomFactor * dpi pixels.
	/// </summary>
	public class MeasureUnit
	{
		/// <summary>
		/// 1f / 2.54f inches per centimetre, so at 96 dpi and zoom 1 one unit spans about 37.8
		/// pixels.
		/// </summary>
		public static MeasureUnit cm = new MeasureUnit(1f / 2.54f);

		private float _scale;

		public float Scale
		{
			get
			{
				return _scale;
			}
		}

		public MeasureUnit(float scale)
		{
			_scale = scale;
		}
	}
}
