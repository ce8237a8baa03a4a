namespace JalsaDex
{
    public partial class MainForm
    {
        private void panel26_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            System.Drawing.Graphics graphics = e.Graphics;
            System.Drawing.Pen pen = new System.Drawing.Pen(Child1.child.chldbrdrclr, Child1.child.chldbrdrwd);
            discsize11 = System.Convert.ToInt32(4000.0 / Child1.child.ft);
            discsize22 = System.Convert.ToInt32(8000.0 / Child1.child.ft);
            minidiscsize1 = System.Convert.ToInt32(6000.0 / Child1.child.ft);
            minidiscsize2 = System.Convert.ToInt32(12000.0 / Child1.child.ft);
            pen.DashStyle = Child1.child.chlddash;
            System.Drawing.StringFormat stringFormat = new System.Drawing.StringFormat();
            stringFormat.Alignment = System.Drawing.StringAlignment.Center;
            stringFormat.Trimming = System.Drawing.StringTrimming.None;
            stringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
            System.Drawing.Brush brush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(Child1.child.watermarkopacity, Child1.child.watermrkclr));
            System.Drawing.Drawing2D.GraphicsPath graphicsPath = new System.Drawing.Drawing2D.GraphicsPath();
            if (Child1.child.gtshpe == "Rectangle")
            {
                graphicsPath.AddRectangle(new System.Drawing.Rectangle(0, 0, this.panel26.Width, this.panel26.Height));
            }
            else if (Child1.child.gtshpe == "Rounded Rectangle")
            {
                graphicsPath = RoundedRectangle.Create(0, 0, this.panel26.Width, this.panel26.Height, 15);
            }
            else if (Child1.child.gtshpe == "Ellipse")
            {
                graphicsPath.AddEllipse(0, 0, this.panel26.Width, this.panel26.Height);
            }
            else if (Child1.child.gtshpe == "Standard Size (120 * 120)")
            {
                int x = this.panel26.Width / 2 - discsize11;
                int y = this.panel26.Height / 2 - discsize11;
                graphicsPath.AddEllipse(x, y, discsize22, discsize22);
                graphicsPath.AddEllipse(0, 0, this.panel26.Width, this.panel26.Height);
            }
            else if (Child1.child.gtshpe == "Mini Size (80 * 80)")
            {
                int x2 = this.panel26.Width / 2 - minidiscsize1;
                int y2 = this.panel26.Height / 2 - minidiscsize1;
                graphicsPath.AddEllipse(x2, y2, minidiscsize2, minidiscsize2);
                graphicsPath.AddEllipse(0, 0, this.panel26.Width, this.panel26.Height);
            }
            if (Child1.child.ctype == "Solid Color")
            {
                System.Drawing.SolidBrush brush2 = new System.Drawing.SolidBrush(Child1.child.clr);
                e.Graphics.FillPath(brush2, graphicsPath);
                brush2.Dispose();
            }
            else if (Child1.child.ctype == "Gradient")
            {
                System.Drawing.Drawing2D.LinearGradientBrush linearGradientBrush = new System.Drawing.Drawing2D.LinearGradientBrush(new System.Drawing.Rectangle(0, 0, this.panel26.Width, this.panel26.Height), Child1.child.clr, Child1.child.clrg, (float)Child1.child.anstyle);
                e.Graphics.FillPath(linearGradientBrush, graphicsPath);
                linearGradientBrush.Dispose();
            }
            else if (Child1.child.ctype == "Image")
            {
                System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(Child1.child.dskimg);
                if (Child1.child.imgfiller == "Stretch" || Child1.child.imgfiller == "")
                {
                    this.tBrush = new System.Drawing.TextureBrush(bitmap, new System.Drawing.Rectangle(0, 0, bitmap.Width, bitmap.Height));
                    this.tBrush.ScaleTransform((float)this.panel26.Width / bitmap.Width, (float)this.panel26.Height / bitmap.Height);
                }
                if (Child1.child.imgfiller == "Tile")
                {
                    this.tBrush = new System.Drawing.TextureBrush(bitmap, System.Drawing.Drawing2D.WrapMode.Tile, new System.Drawing.Rectangle(0, 0, bitmap.Width, bitmap.Height));
                }
                if (Child1.child.imgfiller == "TileFlipX")
                {
                    this.tBrush = new System.Drawing.TextureBrush(bitmap, System.Drawing.Drawing2D.WrapMode.TileFlipX, new System.Drawing.Rectangle(0, 0, bitmap.Width, bitmap.Height));
                }
                if (Child1.child.imgfiller == "TileFlipXY")
                {
                    this.tBrush = new System.Drawing.TextureBrush(bitmap, System.Drawing.Drawing2D.WrapMode.TileFlipXY, new System.Drawing.Rectangle(0, 0, bitmap.Width, bitmap.Height));
                }
                if (Child1.child.imgfiller == "TileFlipY")
                {
                    this.tBrush = new System.Drawing.TextureBrush(bitmap, System.Drawing.Drawing2D.WrapMode.TileFlipY, new System.Drawing.Rectangle(0, 0, bitmap.Width, bitmap.Height));
                }
                if (Child1.child.imgfiller == "Clamp")
                {
                    this.tBrush = new System.Drawing.TextureBrush(bitmap, System.Drawing.Drawing2D.WrapMode.Clamp, new System.Drawing.Rectangle(0, 0, bitmap.Width, bitmap.Height));
                }
                e.Graphics.FillPath(this.tBrush, graphicsPath);
                this.tBrush.Dispose();
                bitmap.Dispose();
            }
            else if (Child1.child.ctype == "Style")
            {
                Child1.child.stylefiller(Child1.child.imgfiller);
                System.Drawing.Drawing2D.HatchBrush hatchBrush = new System.Drawing.Drawing2D.HatchBrush(Child1.child.style, Child1.child.clr, Child1.child.clrg);
                e.Graphics.FillPath(hatchBrush, graphicsPath);
                hatchBrush.Dispose();
            }
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            System.Drawing.Pen pen2 = new System.Drawing.Pen(Child1.child.gridcolor);

            if (mainfrm.gridview)
            {
                Child1.child.grid = true;
                if (mainfrm.gridtype == "Checked Grid")
                {
                    for (int num = Child1.child.gridsize; num < this.panel26.Width; num += Child1.child.gridsize)
                    {
                        graphics.DrawLine(pen2, num, 0, num, this.panel26.Height);
                    }
                    for (int num2 = Child1.child.gridsize; num2 < this.panel26.Height; num2 += Child1.child.gridsize)
                    {
                        graphics.DrawLine(pen2, 0, num2, this.panel26.Width, num2);
                    }
                }
            }
            pen2.Dispose();

            if (!mainfrm.gridview)
            {
                Child1.child.grid = false;
            }
            System.Drawing.SizeF sizeF = e.Graphics.MeasureString(Child1.child.watermarktext, Child1.child.watermarkfont);
            System.Drawing.SizeF sizeF2 = e.Graphics.MeasureString(Child1.child.watermarktext, Child1.child.watermarkfont);

            if (Child1.child.watermarkcheck)
            {
                Child1.child.watermarkcheck = true;
                if (sizeF.Width > (float)this.panel26.Width)
                {
                    sizeF.Width = this.panel26.Width;
                }
                if (sizeF.Width > 380f && sizeF.Width < 760f)
                {
                    sizeF = new System.Drawing.Size(System.Convert.ToInt32(sizeF.Width - Child1.child.chldbrdrwd), System.Convert.ToInt32(sizeF.Height * 6f));
                }
                else if (sizeF.Width > 120f && sizeF.Width < 380f)
                {
                    sizeF = new System.Drawing.Size(System.Convert.ToInt32(sizeF.Width - Child1.child.chldbrdrwd), System.Convert.ToInt32(sizeF.Height * 4f));
                }
                else if (sizeF.Width < 120f)
                {
                    sizeF = new System.Drawing.Size(System.Convert.ToInt32(sizeF.Width + 10f), System.Convert.ToInt32(sizeF.Height * 2f));
                }
                else if (sizeF.Width > 760f && sizeF.Width < 1140f)
                {
                    sizeF = new System.Drawing.Size(System.Convert.ToInt32(sizeF.Width - Child1.child.chldbrdrwd), System.Convert.ToInt32(sizeF.Height * 8f));
                }
                else if (sizeF.Width > 1140f && sizeF.Width < 1520f)
                {
                    sizeF = new System.Drawing.Size(System.Convert.ToInt32(sizeF.Width - Child1.child.chldbrdrwd), System.Convert.ToInt32(sizeF.Height * 10f));
                }
                else if (sizeF.Width > 1520f)
                {
                    sizeF = new System.Drawing.Size(System.Convert.ToInt32(sizeF.Width - Child1.child.chldbrdrwd), System.Convert.ToInt32(sizeF.Height * 12f));
                }
                if (Child1.child.watermarkposition == "Top")
                {
                    int x3 = (int)System.Math.Abs(this.panel26.Width / 2 - sizeF.Width / 2f);
                    System.Drawing.Rectangle rectangle = new System.Drawing.Rectangle(x3 + Child1.child.chldbrdrwd, 20, System.Convert.ToInt32(sizeF.Width - Child1.child.chldbrdrwd), System.Convert.ToInt32(sizeF.Height) + 15);
                    e.Graphics.DrawString(Child1.child.watermarktext, Child1.child.watermarkfont, brush, rectangle);
                }
                if (Child1.child.watermarkposition == "Center")
                {
                    int x4 = (int)System.Math.Abs(this.panel26.Width / 2 - sizeF.Width / 2f);
                    int y3 = (int)System.Math.Abs(this.panel26.Height / 2 - sizeF2.Height / 2f);
                    System.Drawing.Rectangle rectangle2 = new System.Drawing.Rectangle(x4 + Child1.child.chldbrdrwd, y3, System.Convert.ToInt32(sizeF.Width - Child1.child.chldbrdrwd), System.Convert.ToInt32(sizeF.Height) + 15);
                    e.Graphics.DrawString(Child1.child.watermarktext, Child1.child.watermarkfont, brush, rectangle2);
                }
                if (Child1.child.watermarkposition == "Bottom")
                {
                    int x5 = (int)System.Math.Abs(this.panel26.Width / 2 - sizeF.Width / 2f);
                    int y4 = (int)System.Math.Abs(this.panel26.Height - sizeF2.Height);
                    System.Drawing.Rectangle rectangle3 = new System.Drawing.Rectangle(x5 + Child1.child.chldbrdrwd, y4, System.Convert.ToInt32(sizeF.Width - Child1.child.chldbrdrwd), System.Convert.ToInt32(sizeF.Height) + 15);
                    e.Graphics.DrawString(Child1.child.watermarktext, Child1.child.watermarkfont, brush, rectangle3);
                }
                if (Child1.child.watermarkposition == "Diagonal X")
                {
                    e.Graphics.TranslateTransform(this.panel26.Width / 2, this.panel26.Height / 2);
                    e.Graphics.RotateTransform(50f);
                    e.Graphics.TranslateTransform(-(this.panel26.Width / 2), -(this.panel26.Height / 2));
                    System.Drawing.Rectangle rectangle4 = new System.Drawing.Rectangle(0, 0, this.panel26.Width, this.panel26.Height);
                    e.Graphics.DrawString(Child1.child.watermarktext, Child1.child.watermarkfont, brush, rectangle4, stringFormat);
                }
                if (Child1.child.watermarkposition == "Diagonal Y")
                {
                    e.Graphics.TranslateTransform((float)(this.panel26.Width / 2), (float)(this.panel26.Height / 2));
                    e.Graphics.RotateTransform(310f);
                    e.Graphics.TranslateTransform(-(this.panel26.Width / 2), -(this.panel26.Height / 2));
                    System.Drawing.Rectangle rectangle5 = new System.Drawing.Rectangle(0, 0, this.panel26.Width, this.panel26.Height);
                    e.Graphics.DrawString(Child1.child.watermarktext, Child1.child.watermarkfont, brush, rectangle5, stringFormat);
                }
            }
            else
            {
                Child1.child.watermarkcheck = false;
            }
            e.Graphics.ResetTransform();
            
            try
            {
                graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
                graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
                System.Drawing.Drawing2D.GraphicsPath graphicsPath2 = new System.Drawing.Drawing2D.GraphicsPath();
                this.mainlist.Clear();
                foreach (JalsaDex.Controls.UserControl2 userControl in this.panel26.Controls)
                {
                    this.mainlist.Add(userControl);
                }
                this.mainlist.Sort(sortMyInputs);
                foreach (JalsaDex.Controls.UserControl2 userControl in this.mainlist)
                {
                    System.Drawing.StringFormat stringFormat2 = new System.Drawing.StringFormat();
                    if (userControl.stringalign == "Left")
                    {
                        stringFormat2.Alignment = System.Drawing.StringAlignment.Near;
                    }
                    if (userControl.stringalign == "Center")
                    {
                        stringFormat2.Alignment = System.Drawing.StringAlignment.Center;
                    }
                    if (userControl.stringalign == "Right")
                    {
                        stringFormat2.Alignment = System.Drawing.StringAlignment.Far;
                    }
                    stringFormat2.Trimming = System.Drawing.StringTrimming.None;
                    System.Drawing.Font font = new System.Drawing.Font(userControl.tfont.FontFamily, userControl.tfont.Size, userControl.tfont.Style);
                    if (userControl.Name == "UserControlrec" || userControl.Name == "UserControl_traingle" || userControl.Name == "UserControl1" || userControl.Name == "CustomPolygon" || userControl.Name == "Diamond" || userControl.Name == "Pieshape" || userControl.Name == "UserControl_star" || userControl.Name == "RoundedRec" || userControl.Name == "wordart" || userControl.Name == "balloon1rotate" || userControl.Name == "Arc")
                    {
                        graphicsPath2.Reset();
                        if (userControl.Region != null)
                        {
                            userControl.Region.Dispose();
                            userControl.Region = null;
                        }
                        if (userControl.Name == "UserControlrec")
                        {
                            this.nwrec = userControl.Bounds;
                            graphicsPath2.AddRectangle(this.nwrec);
                        }
                        if (userControl.Name == "UserControl_traingle")
                        {
                            this.nwrec = userControl.Bounds;
                            graphicsPath2.AddPolygon(new System.Drawing.Point[]
                            {
                                new System.Drawing.Point(this.nwrec.Location.X, this.nwrec.Location.Y + this.nwrec.Height),
                                new System.Drawing.Point(this.nwrec.Location.X + this.nwrec.Width, this.nwrec.Location.Y + this.nwrec.Height),
                                new System.Drawing.Point(this.nwrec.Location.X + this.nwrec.Width / 2, this.nwrec.Location.Y)
                            });
                        }
                        if (userControl.Name == "UserControl1")
                        {
                            this.nwrec = userControl.Bounds;
                            graphicsPath2.AddEllipse(this.nwrec);
                        }
                        if (userControl.Name == "CustomPolygon")
                        {
                            this.nwrec = userControl.Bounds;
                            graphicsPath2.AddPolygon(new System.Drawing.Point[]
                            {
                                new System.Drawing.Point(this.nwrec.Location.X, this.nwrec.Location.Y),
                                new System.Drawing.Point(this.nwrec.Location.X + this.nwrec.Width / 2, this.nwrec.Location.Y + this.nwrec.Height / 4),
                                new System.Drawing.Point(this.nwrec.Location.X + this.nwrec.Width, this.nwrec.Location.Y),
                                new System.Drawing.Point(this.nwrec.Location.X + this.nwrec.Width * 3 / 4, this.nwrec.Location.Y + this.nwrec.Height / 2),
                                new System.Drawing.Point(this.nwrec.Location.X + this.nwrec.Width, this.nwrec.Location.Y + this.nwrec.Height),
                                new System.Drawing.Point(this.nwrec.Location.X + this.nwrec.Width / 2, this.nwrec.Location.Y + this.nwrec.Height * 3 / 4),
                                new System.Drawing.Point(this.nwrec.Location.X, this.nwrec.Location.Y + this.nwrec.Height),
                                new System.Drawing.Point(this.nwrec.Location.X + this.nwrec.Width / 4, this.nwrec.Location.Y + this.nwrec.Height / 2)
                            });
                        }
                        if (userControl.Name == "Diamond")
                        {
                            this.nwrec = userControl.Bounds;
                            graphicsPath2.AddPolygon(new System.Drawing.Point[]
                            {
                                new System.Drawing.Point(this.nwrec.Location.X, this.nwrec.Location.Y + this.nwrec.Height / 2),
                                new System.Drawing.Point(this.nwrec.Location.X + this.nwrec.Width / 2, this.nwrec.Location.Y),
                                new System.Drawing.Point(this.nwrec.Location.X + this.nwrec.Width, this.nwrec.Location.Y + this.nwrec.Height / 2),
                                new System.Drawing.Point(this.nwrec.Location.X + this.nwrec.Width / 2, this.nwrec.Location.Y + this.nwrec.Height)
                            });
                        }
                        if (userControl.Name == "Pieshape")
                        {
                            this.nwrec = userControl.Bounds;
                            graphicsPath2.AddPie(this.nwrec.Location.X, this.nwrec.Location.Y, (float)this.nwrec.Width, (float)this.nwrec.Height, 180f, 270f);
                        }
                        if (userControl.Name == "RoundedRec")
                        {
                            this.nwrec = userControl.Bounds;
                            graphicsPath2 = RoundedRectangle.Create(this.nwrec.Location.X, this.nwrec.Location.Y, this.nwrec.Width, this.nwrec.Height, 15);
                        }
                        if (userControl.Name == "wordart")
                        {
                            this.nwrec = userControl.Bounds;
                            graphicsPath2.AddString(userControl.Wordtext, font.FontFamily, (int)font.Style, (float)((int)font.Size), this.nwrec, stringFormat2);
                        }
                        if (userControl.Name == "Arc")
                        {
                            this.nwrec = userControl.Bounds;
                            graphicsPath2.AddArc(this.nwrec, (float)userControl.arcstartangle, (float)userControl.arcsweepangle);
                        }
                        if (userControl.Name == "UserControl_star")
                        {
                            this.nwrec = userControl.Bounds;
                            System.Drawing.PointF[] array = new System.Drawing.PointF[10];
                            array[0].X = (float)(this.nwrec.X + this.nwrec.Width / 2);
                            array[0].Y = (float)this.nwrec.Y;
                            array[1].X = (float)(this.nwrec.X + 42 * this.nwrec.Width / 64);
                            array[1].Y = (float)(this.nwrec.Y + 19 * this.nwrec.Height / 64);
                            array[2].X = (float)(this.nwrec.X + this.nwrec.Width);
                            array[2].Y = (float)(this.nwrec.Y + 22 * this.nwrec.Height / 64);
                            array[3].X = (float)(this.nwrec.X + 48 * this.nwrec.Width / 64);
                            array[3].Y = (float)(this.nwrec.Y + 38 * this.nwrec.Height / 64);
                            array[4].X = (float)(this.nwrec.X + 52 * this.nwrec.Width / 64);
                            array[4].Y = (float)(this.nwrec.Y + this.nwrec.Height);
                            array[5].X = (float)(this.nwrec.X + this.nwrec.Width / 2);
                            array[5].Y = (float)(this.nwrec.Y + 52 * this.nwrec.Height / 64);
                            array[6].X = (float)(this.nwrec.X + 12 * this.nwrec.Width / 64);
                            array[6].Y = (float)(this.nwrec.Y + this.nwrec.Height);
                            array[7].X = (float)(this.nwrec.X + this.nwrec.Width / 4);
                            array[7].Y = (float)(this.nwrec.Y + 38 * this.nwrec.Height / 64);
                            array[8].X = (float)this.nwrec.X;
                            array[8].Y = (float)(this.nwrec.Y + 22 * this.nwrec.Height / 64);
                            array[9].X = (float)(this.nwrec.X + 22 * this.nwrec.Width / 64);
                            array[9].Y = (float)(this.nwrec.Y + 19 * this.nwrec.Height / 64);
                            graphicsPath2.AddPolygon(array);
                        }
                        e.Graphics.ResetTransform();
                        e.Graphics.TranslateTransform(this.nwrec.Location.X + this.nwrec.Width / 2, this.nwrec.Location.Y + this.nwrec.Height / 2);
                        e.Graphics.RotateTransform((float)userControl.rotate);
                        e.Graphics.TranslateTransform(-(this.nwrec.Location.X + this.nwrec.Width / 2), -(this.nwrec.Location.Y + this.nwrec.Height / 2));
                        System.Drawing.Color color = System.Drawing.Color.FromArgb(userControl.transparency, userControl.color1);
                        System.Drawing.Color color2 = System.Drawing.Color.FromArgb(userControl.transparency, userControl.color2);
                        System.Drawing.Pen shapePen = new System.Drawing.Pen(userControl._color, userControl._borderwidth);
                        shapePen.DashStyle = userControl._dashstyle;
                        if (userControl.hatchstyle == "Fill Gradient :" || userControl.hatchstyle == "Fill Color :")
                        {
                            System.Drawing.Drawing2D.LinearGradientBrush linearGradientBrush = new System.Drawing.Drawing2D.LinearGradientBrush(this.nwrec, color, color2, (float)userControl._gradientangle);
                            graphics.FillPath(linearGradientBrush, graphicsPath2);
                            if (userControl.toolbordercheck)
                            {
                                graphics.DrawPath(shapePen, graphicsPath2);
                            }
                            linearGradientBrush.Dispose();
                        }
                        if (userControl.hatchstyle == "Fill Style :")
                        {
                            System.Drawing.Drawing2D.HatchBrush hatchBrush = new System.Drawing.Drawing2D.HatchBrush(userControl.Hatch, color, color2);
                            graphics.FillPath(hatchBrush, graphicsPath2);
                            if (userControl.toolbordercheck)
                            {
                                graphics.DrawPath(shapePen, graphicsPath2);
                            }
                            hatchBrush.Dispose();
                        }
                        if (userControl.hatchstyle == "None" || userControl.hatchstyle == "")
                        {
                            System.Drawing.Drawing2D.LinearGradientBrush linearGradientBrush2 = new System.Drawing.Drawing2D.LinearGradientBrush(this.nwrec, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
                            graphics.FillPath(linearGradientBrush2, graphicsPath2);
                            if (userControl.toolbordercheck)
                            {
                                graphics.DrawPath(shapePen, graphicsPath2);
                            }
                            linearGradientBrush2.Dispose();
                        }
                        if (userControl.hatchstyle == "Image :")
                        {
                            System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(userControl.img);
                            System.Drawing.TextureBrush textureBrush = new System.Drawing.TextureBrush(bitmap, new System.Drawing.Rectangle(0, 0, bitmap.Width, bitmap.Height));
                            graphics.FillPath(textureBrush, graphicsPath2);
                            if (userControl.toolbordercheck)
                            {
                                graphics.DrawPath(shapePen, graphicsPath2);
                            }
                            bitmap.Dispose();
                        }
                        e.Graphics.ResetTransform();
                        shapePen.Dispose();
                        stringFormat2.Dispose();
                    }
                    if (userControl.Name == "Wingdingsfont")
                    {
                        this.nwrec = userControl.Bounds;
                        System.Drawing.Rectangle rectangle = new System.Drawing.Rectangle(this.nwrec.Location.X + System.Convert.ToInt32(userControl.dupshdw1), this.nwrec.Location.Y + System.Convert.ToInt32(userControl.dupshdw2), this.nwrec.Width, this.nwrec.Height);
                        int num = System.Math.Min(this.nwrec.Width, this.nwrec.Height);
                        if (num != 0)
                        {
                            font = new System.Drawing.Font(userControl.Wingfontname, (float)num);
                        }
                        graphicsPath2.AddString(userControl.Wingfonttext, font.FontFamily, (int)font.Style, (float)((int)font.Size), this.nwrec, stringFormat2);
                        System.Drawing.Color color3 = System.Drawing.Color.FromArgb(userControl.transparency, userControl.color1);
                        System.Drawing.Color color4 = System.Drawing.Color.FromArgb(userControl.transparency, userControl.color2);
                        System.Drawing.Pen fontPen = new System.Drawing.Pen(userControl._color, userControl._borderwidth);
                        fontPen.DashStyle = userControl._dashstyle;
                        graphics.ResetTransform();
                        graphics.TranslateTransform(this.nwrec.Location.X + this.nwrec.Width / 2, this.nwrec.Location.Y + this.nwrec.Height / 2);
                        graphics.RotateTransform((float)userControl.rotate);
                        graphics.TranslateTransform(-(this.nwrec.Location.X + this.nwrec.Width / 2), -(this.nwrec.Location.Y + this.nwrec.Height / 2));
                        if (userControl.hatchstyle == "Fill Gradient :" || userControl.hatchstyle == "Fill Color :")
                        {
                            System.Drawing.Drawing2D.LinearGradientBrush linearGradientBrush3 = new System.Drawing.Drawing2D.LinearGradientBrush(this.nwrec, color3, color4, (float)userControl._gradientangle);
                            System.Drawing.Drawing2D.LinearGradientBrush linearGradientBrush4 = new System.Drawing.Drawing2D.LinearGradientBrush(this.nwrec, userControl.shdwcolr, userControl.shdwcolr, (float)userControl._gradientangle);
                            if (userControl.shadowcheck)
                            {
                                graphicsPath2.Reset();
                                if (userControl.Region != null)
                                {
                                    userControl.Region.Dispose();
                                    userControl.Region = null;
                                }
                                graphicsPath2.AddString(userControl.Wingfonttext, font.FontFamily, (int)font.Style, (float)((int)font.Size), this.nwrec, stringFormat2);
                                graphics.FillPath(linearGradientBrush3, graphicsPath2);
                                graphicsPath2.AddString(userControl.Wingfonttext, font.FontFamily, (int)font.Style, (float)((int)font.Size), rectangle, stringFormat2);
                                if (userControl.toolbordercheck)
                                {
                                    graphics.DrawPath(fontPen, graphicsPath2);
                                }
                                graphics.FillPath(linearGradientBrush4, graphicsPath2);
                                graphicsPath2.Reset();
                                graphicsPath2.AddString(userControl.Wingfonttext, font.FontFamily, (int)font.Style, (float)((int)font.Size), this.nwrec, stringFormat2);
                                graphics.FillPath(linearGradientBrush3, graphicsPath2);
                            }
                            if (!userControl.shadowcheck)
                            {
                                graphicsPath2.Reset();
                                if (userControl.Region != null)
                                {
                                    userControl.Region.Dispose();
                                    userControl.Region = null;
                                }
                                if (userControl.toolbordercheck)
                                {
                                    graphics.DrawPath(fontPen, graphicsPath2);
                                }
                                graphicsPath2.AddString(userControl.Wingfonttext, font.FontFamily, (int)font.Style, (float)((int)font.Size), this.nwrec, stringFormat2);
                                if (userControl.toolbordercheck)
                                {
                                    graphics.DrawPath(fontPen, graphicsPath2);
                                }
                                graphics.FillPath(linearGradientBrush3, graphicsPath2);
                            }
                            linearGradientBrush3.Dispose();
                        }
                        if (userControl.hatchstyle == "Fill Style :")
                        {
                            System.Drawing.Drawing2D.HatchBrush hatchBrush2 = new System.Drawing.Drawing2D.HatchBrush(userControl.Hatch, color3, color4);
                            System.Drawing.Drawing2D.HatchBrush hatchBrush3 = new System.Drawing.Drawing2D.HatchBrush(userControl.Hatch, userControl.shdwcolr, userControl.shdwcolr);
                            if (userControl.shadowcheck)
                            {
                                graphicsPath2.Reset();
                                if (userControl.Region != null)
                                {
                                    userControl.Region.Dispose();
                                    userControl.Region = null;
                                }
                                graphicsPath2.AddString(userControl.Wingfonttext, font.FontFamily, (int)font.Style, (float)((int)font.Size), this.nwrec, stringFormat2);
                                graphics.FillPath(hatchBrush2, graphicsPath2);
                                graphicsPath2.AddString(userControl.Wingfonttext, font.FontFamily, (int)font.Style, (float)((int)font.Size), rectangle, stringFormat2);
                                if (userControl.toolbordercheck)
                                {
                                    graphics.DrawPath(fontPen, graphicsPath2);
                                }
                                graphics.FillPath(hatchBrush3, graphicsPath2);
                                graphicsPath2.Reset();
                                graphicsPath2.AddString(userControl.Wingfonttext, font.FontFamily, (int)font.Style, (float)((int)font.Size), this.nwrec, stringFormat2);
                                graphics.FillPath(hatchBrush2, graphicsPath2);
                            }
                            if (!userControl.shadowcheck)
                            {
                                graphicsPath2.Reset();
                                if (userControl.Region != null)
                                {
                                    userControl.Region.Dispose();
                                    userControl.Region = null;
                                }
                                if (userControl.toolbordercheck)
                                {
                                    graphics.DrawPath(fontPen, graphicsPath2);
                                }
                                graphicsPath2.AddString(userControl.Wingfonttext, font.FontFamily, (int)font.Style, (float)((int)font.Size), this.nwrec, stringFormat2);
                                if (userControl.toolbordercheck)
                                {
                                    graphics.DrawPath(fontPen, graphicsPath2);
                                }
                                graphics.FillPath(hatchBrush2, graphicsPath2);
                            }
                            hatchBrush2.Dispose();
                        }
                        if (userControl.hatchstyle == "None" || userControl.hatchstyle == "")
                        {
                            System.Drawing.Drawing2D.LinearGradientBrush linearGradientBrush5 = new System.Drawing.Drawing2D.LinearGradientBrush(this.nwrec, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
                            System.Drawing.Drawing2D.LinearGradientBrush linearGradientBrush6 = new System.Drawing.Drawing2D.LinearGradientBrush(this.nwrec, userControl.shdwcolr, userControl.shdwcolr, System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
                            if (userControl.shadowcheck)
                            {
                                graphicsPath2.Reset();
                                if (userControl.Region != null)
                                {
                                    userControl.Region.Dispose();
                                    userControl.Region = null;
                                }
                                graphicsPath2.AddString(userControl.Wingfonttext, font.FontFamily, (int)font.Style, (float)((int)font.Size), this.nwrec, stringFormat2);
                                graphics.FillPath(linearGradientBrush5, graphicsPath2);
                                graphicsPath2.AddString(userControl.Wingfonttext, font.FontFamily, (int)font.Style, (float)((int)font.Size), rectangle, stringFormat2);
                                if (userControl.toolbordercheck)
                                {
                                    graphics.DrawPath(fontPen, graphicsPath2);
                                }
                                graphics.FillPath(linearGradientBrush6, graphicsPath2);
                                graphicsPath2.Reset();
                                graphicsPath2.AddString(userControl.Wingfonttext, font.FontFamily, (int)font.Style, (float)((int)font.Size), this.nwrec, stringFormat2);
                                graphics.FillPath(linearGradientBrush5, graphicsPath2);
                            }
                            if (!userControl.shadowcheck)
                            {
                                graphicsPath2.Reset();
                                if (userControl.Region != null)
                                {
                                    userControl.Region.Dispose();
                                    userControl.Region = null;
                                }
                                if (userControl.toolbordercheck)
                                {
                                    graphics.DrawPath(fontPen, graphicsPath2);
                                }
                                graphicsPath2.AddString(userControl.Wingfonttext, font.FontFamily, (int)font.Style, (float)((int)font.Size), this.nwrec, stringFormat2);
                                if (userControl.toolbordercheck)
                                {
                                    graphics.DrawPath(fontPen, graphicsPath2);
                                }
                                graphics.FillPath(linearGradientBrush5, graphicsPath2);
                            }
                            linearGradientBrush5.Dispose();
                        }
                        if (userControl.hatchstyle == "Image :")
                        {
                            System.Drawing.Bitmap bitmap2 = new System.Drawing.Bitmap(userControl.img);
                            System.Drawing.TextureBrush textureBrush2 = new System.Drawing.TextureBrush(bitmap2);
                            System.Drawing.Drawing2D.LinearGradientBrush linearGradientBrush7 = new System.Drawing.Drawing2D.LinearGradientBrush(this.nwrec, userControl.shdwcolr, userControl.shdwcolr, System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
                            if (userControl.shadowcheck)
                            {
                                graphicsPath2.Reset();
                                if (userControl.Region != null)
                                {
                                    userControl.Region.Dispose();
                                    userControl.Region = null;
                                }
                                graphicsPath2.AddString(userControl.Wingfonttext, font.FontFamily, (int)font.Style, (float)((int)font.Size), this.nwrec, stringFormat2);
                                graphics.FillPath(textureBrush2, graphicsPath2);
                                graphicsPath2.AddString(userControl.Wingfonttext, font.FontFamily, (int)font.Style, (float)((int)font.Size), rectangle, stringFormat2);
                                if (userControl.toolbordercheck)
                                {
                                    graphics.DrawPath(fontPen, graphicsPath2);
                                }
                                graphics.FillPath(linearGradientBrush7, graphicsPath2);
                                graphicsPath2.Reset();
                                graphicsPath2.AddString(userControl.Wingfonttext, font.FontFamily, (int)font.Style, (float)((int)font.Size), this.nwrec, stringFormat2);
                                graphics.FillPath(textureBrush2, graphicsPath2);
                            }
                            if (!userControl.shadowcheck)
                            {
                                graphicsPath2.Reset();
                                if (userControl.Region != null)
                                {
                                    userControl.Region.Dispose();
                                    userControl.Region = null;
                                }
                                graphicsPath2.AddString(userControl.Wingfonttext, font.FontFamily, (int)font.Style, (float)((int)font.Size), this.nwrec, stringFormat2);
                                if (userControl.toolbordercheck)
                                {
                                    graphics.DrawPath(fontPen, graphicsPath2);
                                }
                                graphics.FillPath(textureBrush2, graphicsPath2);
                            }
                            graphics.FillPath(textureBrush2, graphicsPath2);
                            if (userControl.toolbordercheck)
                            {
                                graphics.DrawPath(fontPen, graphicsPath2);
                            }
                            textureBrush2.Dispose();
                            bitmap2.Dispose();
                        }
                        e.Graphics.ResetTransform();
                        fontPen.Dispose();
                    }
                    if (userControl.Name == "barcode" || userControl.Name == "sign")
                    {
                        this.nwrec = userControl.Bounds;
                        if (userControl.img != null)
                        {
                            graphics.DrawImage(userControl.img, this.nwrec);
                        }
                    }
                    if (userControl.Name == "UserControl_picbox")
                    {
                        this.nwrec = userControl.Bounds;
                        if (userControl.Picturebordercheck)
                        {
                            System.Drawing.Color color5 = System.Drawing.Color.FromArgb(userControl.transparency, userControl.color1);
                            System.Drawing.Color color6 = System.Drawing.Color.FromArgb(userControl.transparency, userControl.color2);
                            System.Drawing.Pen pen3 = new System.Drawing.Pen(userControl.Bordercolor1, userControl.Borderwidth1);
                            pen3.DashStyle = userControl.Borderstyle1;
                            graphics.DrawImage(userControl.img, this.nwrec);
                            graphics.DrawRectangle(pen3, this.nwrec);
                            pen3.Dispose();
                        }
                        else
                        {
                            System.Drawing.Color color7 = System.Drawing.Color.FromArgb(userControl.transparency, userControl.color1);
                            System.Drawing.Color color8 = System.Drawing.Color.FromArgb(userControl.transparency, userControl.color2);
                            System.Drawing.Pen pen4 = new System.Drawing.Pen(userControl.Bordercolor1, userControl.Borderwidth1);
                            pen4.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                            graphics.DrawImage(userControl.img, this.nwrec);
                            pen4.Dispose();
                        }
                    }
                    if (userControl.Name == "line")
                    {
                        this.nwrec = userControl.Bounds;
                        System.Drawing.Color color9 = System.Drawing.Color.FromArgb(255, userControl.linecolor);
                        System.Drawing.Drawing2D.LinearGradientBrush linearGradientBrush8 = new System.Drawing.Drawing2D.LinearGradientBrush(this.nwrec, color9, color9, System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
                        System.Drawing.Pen pen5 = new System.Drawing.Pen(linearGradientBrush8, userControl.Borderwidth);
                        pen5.DashStyle = userControl.Dashstyle;
                        pen5.StartCap = userControl.startcap;
                        pen5.EndCap = userControl.endcap;
                        if (userControl.linedirection == "Horizontal")
                        {
                            userControl.linepoint1 = new System.Drawing.Point(this.nwrec.X + 15, this.nwrec.Y + 15);
                            userControl.linepoint2 = new System.Drawing.Point(this.nwrec.X + this.nwrec.Width - 15, this.nwrec.Y + 15);
                            userControl.Size = new System.Drawing.Size(this.nwrec.Width, 30);
                        }
                        if (userControl.linedirection == "Vertical")
                        {
                            userControl.linepoint1 = new System.Drawing.Point(this.nwrec.X + 15, this.nwrec.Y + 15);
                            userControl.linepoint2 = new System.Drawing.Point(this.nwrec.X + 15, this.nwrec.Y + this.nwrec.Height - 15);
                            userControl.Size = new System.Drawing.Size(30, this.nwrec.Height);
                        }
                        if (userControl.linedirection == "DownX")
                        {
                            userControl.linepoint1 = new System.Drawing.Point(this.nwrec.X + 15, this.nwrec.Y + 15);
                            userControl.linepoint2 = new System.Drawing.Point(this.nwrec.X + this.nwrec.Width - 15, this.nwrec.Y + this.nwrec.Height - 15);
                        }
                        if (userControl.linedirection == "DownY")
                        {
                            userControl.linepoint1 = new System.Drawing.Point(this.nwrec.X + this.nwrec.Width - 15, this.nwrec.Y + 15);
                            userControl.linepoint2 = new System.Drawing.Point(this.nwrec.X + 15, this.nwrec.Y + this.nwrec.Height - 15);
                        }
                        graphics.DrawLine(pen5, userControl.linepoint1, userControl.linepoint2);
                        pen5.Dispose();
                    }
                    if (userControl.Name == "TextLabel")
                    {
                        this.nwrec = userControl.Bounds;
                        if (this.nwrec.Width != 0 && this.nwrec.Height != 0)
                        {
                            graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
                            System.Drawing.StringFormat stringFormat3 = new System.Drawing.StringFormat();
                            if (userControl.stringalign == "Left")
                            {
                                stringFormat3.Alignment = System.Drawing.StringAlignment.Near;
                            }
                            if (userControl.stringalign == "Center")
                            {
                                stringFormat3.Alignment = System.Drawing.StringAlignment.Center;
                            }
                            if (userControl.stringalign == "Right")
                            {
                                stringFormat3.Alignment = System.Drawing.StringAlignment.Far;
                            }
                            stringFormat3.Trimming = System.Drawing.StringTrimming.None;
                            System.Drawing.Drawing2D.LinearGradientBrush linearGradientBrush9 = new System.Drawing.Drawing2D.LinearGradientBrush(this.nwrec, userControl.backcolor1, userControl.backcolor2, (float)userControl.backangle);
                            System.Drawing.Drawing2D.LinearGradientBrush linearGradientBrush10 = new System.Drawing.Drawing2D.LinearGradientBrush(this.nwrec, userControl.forcolor1, userControl.forcolor2, (float)userControl.forangle);
                            if (userControl.textOrientation == "Rotate")
                            {
                                e.Graphics.ResetTransform();
                                e.Graphics.TranslateTransform(this.nwrec.Location.X + this.nwrec.Width / 2, this.nwrec.Location.Y + this.nwrec.Height / 2);
                                e.Graphics.RotateTransform((float)userControl.RotationAngle1);
                                e.Graphics.TranslateTransform(-(this.nwrec.Location.X + this.nwrec.Width / 2), -(this.nwrec.Location.Y + this.nwrec.Height / 2));
                                System.Drawing.Rectangle rectangle2 = new System.Drawing.Rectangle(this.nwrec.Location.X, this.nwrec.Location.Y, this.nwrec.Width, this.nwrec.Height);
                                graphics.FillRectangle(linearGradientBrush9, rectangle2);
                                graphics.DrawString(userControl.Text1, userControl.tfont, linearGradientBrush10, rectangle2, stringFormat3);
                                if (userControl.Bordercheck)
                                {
                                    System.Drawing.Pen pen6 = new System.Drawing.Pen(userControl.Bordercolor1, userControl.Borderwidth1);
                                    pen6.DashStyle = userControl.Borderstyle1;
                                    graphics.DrawRectangle(pen6, rectangle2);
                                }
                                e.Graphics.ResetTransform();
                            }
                            linearGradientBrush9.Dispose();
                            linearGradientBrush10.Dispose();
                            stringFormat3.Dispose();
                        }
                    }
                    e.Graphics.ResetTransform();
                }
                this.mainlist.Clear();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            if (Child1.child.borderflag)
            {
                e.Graphics.DrawPath(pen, graphicsPath);
            }
            graphicsPath.Dispose();
            pen.Dispose();
        }
    }
}
