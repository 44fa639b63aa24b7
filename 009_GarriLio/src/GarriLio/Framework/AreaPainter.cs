/*
 * Paints a filled, optionally bordered background inside an integer rectangle on a caller's
 * Graphics, and also places content by ContentAlignment and turns images into bytes and back. The
 * PaintRectangle overloads reduce their input to x, y, width and height and pass it, chosen by
 * shape, to one of four private painters. Each painter picks brushes by fill style, builds
 * GraphicsPath outlines or plain rectangles, fills them, and then strokes a border chosen by
 * border style. The two-part fill styles split the area at height / 2 into an upper and a lower
 * half with mirrored vertical gradients, and VistaFading lays a translucent third gradient over
 * the lower half. Wherever a painter raises SmoothingMode to HighQuality it restores the caller's
 * previous mode before it returns, and the class holds no fields, so calls carry no state from one
 * to the next.
 */
namespace GarriLio.Framework
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// Every member is static and the class declares no fields, so callers never need an instance.
    /// DesignTimeVisible(false) and ToolboxItem(false) keep it off the Windows Forms designer
    /// surface and out of the toolbox.
    /// </summary>
    [DesignTimeVisible(false), ToolboxItem(false), Serializable]
    public class AreaPainter
    {
        /// <summary>
        /// Returns the top-left corner at which an item of srcSize should be drawn inside descrect.
        /// Centred axes add half the spare space, far axes sit flush against the right or bottom
        /// edge, and near axes use a fixed 2-pixel inset that the far edges do not get. Example:
        /// descrect (10, 20, 100, 40) with srcSize 16x16 gives MiddleCenter (52, 32), BottomRight
        /// (94, 44) and TopLeft (12, 22). If srcSize is larger than descrect the spare space is
        /// negative, so centred and far placements land before the rectangle's origin.
        /// </summary>
        public static PointF GetImagePoint(ContentAlignment align, SizeF srcSize, RectangleF descrect)
        {
            // Starts at (0, 0); every named case overwrites both coordinates, so this value is
            // returned unchanged only from the default branch.
            PointF empty = new PointF();

            switch (align)
            {
                case ContentAlignment.BottomCenter:
                    // Half of the horizontal spare space, in floats, so an odd difference keeps
                    // its half pixel: width 101 with a 16-wide item gives an offset of 42.5.
                    empty.X = descrect.X + ((descrect.Width - srcSize.Width) / 2);
                    empty.Y = descrect.Y + descrect.Height - srcSize.Height;
                    break;

                case ContentAlignment.BottomLeft:
                    // Near edges are inset by 2 pixels from descrect, while the matching far-edge
                    // cases below add no inset.
                    empty.X = descrect.X + 2f;
                    empty.Y = descrect.Y + descrect.Height - srcSize.Height;
                    break;

                case ContentAlignment.BottomRight:
                    empty.X = descrect.X + descrect.Width - srcSize.Width;
                    empty.Y = descrect.Y + descrect.Height - srcSize.Height;
                    break;

                case ContentAlignment.MiddleCenter:
                    empty.X = descrect.X + ((descrect.Width - srcSize.Width) / 2);
                    empty.Y = descrect.Y + ((descrect.Height - srcSize.Height) / 2);
                    break;

                case ContentAlignment.MiddleLeft:
                    empty.X = descrect.X + 2f;
                    empty.Y = descrect.Y + ((descrect.Height - srcSize.Height) / 2);
                    break;

                case ContentAlignment.MiddleRight:
                    empty.X = descrect.X + descrect.Width - srcSize.Width;
                    empty.Y = descrect.Y + ((descrect.Height - srcSize.Height) / 2);
                    break;

                case ContentAlignment.TopCenter:
                    empty.X = descrect.X + ((descrect.Width - srcSize.Width) / 2);
                    empty.Y = descrect.Y + 2f;
                    break;

                case ContentAlignment.TopLeft:
                    empty.X = descrect.X + 2f;
                    empty.Y = descrect.Y + 2f;
                    break;

                case ContentAlignment.TopRight:
                    empty.X = descrect.X + descrect.Width - srcSize.Width;
                    empty.Y = descrect.Y + 2f;
                    break;

                // ContentAlignment members are single bit values; a combined or undefined value
                // matches none of the nine cases and the method returns (0, 0) in absolute
                // coordinates, not a point relative to descrect.
                default:
                    break;
            }

            return empty;
        }

        /// <summary>
        /// Turns a ContentAlignment into a new StringFormat for text drawing: Alignment carries the
        /// horizontal part (Near = left, Center, Far = right) and LineAlignment the vertical part
        /// (Near = top, Far = bottom). The returned StringFormat is IDisposable and belongs to the
        /// caller. Unlike GetImagePoint, this adds no 2-pixel inset, because placement is left to
        /// Graphics.DrawString inside its layout rectangle.
        /// </summary>
        public static StringFormat GetImageAlign(ContentAlignment align)
        {
            StringFormat format = new StringFormat();

            switch (align)
            {
                case ContentAlignment.BottomCenter:
                    format.Alignment = StringAlignment.Center;
                    format.LineAlignment = StringAlignment.Far;
                    break;

                case ContentAlignment.BottomLeft:
                    format.Alignment = StringAlignment.Near;
                    format.LineAlignment = StringAlignment.Far;
                    break;

                case ContentAlignment.BottomRight:
                    format.Alignment = StringAlignment.Far;
                    format.LineAlignment = StringAlignment.Far;
                    break;

                case ContentAlignment.MiddleCenter:
                    format.Alignment = StringAlignment.Center;
                    format.LineAlignment = StringAlignment.Center;
                    break;

                case ContentAlignment.MiddleLeft:
                    format.Alignment = StringAlignment.Near;
                    format.LineAlignment = StringAlignment.Center;
                    break;

                case ContentAlignment.MiddleRight:
                    format.Alignment = StringAlignment.Far;
                    format.LineAlignment = StringAlignment.Center;
                    break;

                case ContentAlignment.TopCenter:
                    format.Alignment = StringAlignment.Center;
                    format.LineAlignment = StringAlignment.Near;
                    break;

                case ContentAlignment.TopLeft:
                    format.Alignment = StringAlignment.Near;
                    format.LineAlignment = StringAlignment.Near;
                    break;

                case ContentAlignment.TopRight:
                    format.Alignment = StringAlignment.Far;
                    format.LineAlignment = StringAlignment.Near;
                    break;

                // An unmatched value keeps the StringFormat defaults of Near and Near, which draws
                // the same as TopLeft.
                default:
                    break;
            }

            return format;
        }


        /// <summary>
        /// Paints a shape whose four corners are cut by 45-degree diagonals 4 pixels long. With
        /// width 20 and height 10 at the origin, the full outline runs (0,4) (4,0) (16,0) (20,4)
        /// (20,6) (16,10) (4,10) (0,6). The two-part fill styles build separate upper and lower
        /// paths and then a third path for the border, and the single-brush styles fill and stroke
        /// one path. A zero width or height is raised to 4 first, and negative sizes pass through
        /// unchanged.
        /// </summary>
        private static void OnPaintBackgroundChamfered(int x, int y, int width, int height, DXEnumerate.FillStyle fillStyle, Color backColor, Color fadeColor, DXEnumerate.BorderStyle borderStyle, Color borderColor, Graphics graphics)
        {
            // A zero size would make the 4-pixel corner cuts cross each other; with 4 the two
            // corner points on that side meet, e.g. x + 4 and x + width - 4 coincide.
            if (height == 0)
            {
                height = 4;
            }
            if (width == 0)
            {
                width = 4;
            }
            // VistaFading: an upper gradient from fadeColor into backColor, a lower gradient from
            // backColor back out to fadeColor, and a translucent overlay rectangle over most of
            // the lower half, followed by a border that depends on borderStyle.
            if (fillStyle == DXEnumerate.FillStyle.VistaFading)
            {
                // The two-part paths put their right edge at x + width, so taking one off keeps
                // that edge on the last column of the caller's rectangle: width 20 at x = 0 puts
                // the right edge on column 19. The single-brush branch further down leaves width
                // as it is and subtracts 1 or 5 inside its path coordinates instead.
                width -= 1;

                if (borderStyle == DXEnumerate.BorderStyle.Dot)
                {
                    Brush brushMask = null;
                    Brush brushMask2 = null;
                    Brush brushMask3 = null;

                    // The upper brush rectangle starts one pixel above and to the left and is
                    // (height / 2) + 4 tall, so the filled upper half lies wholly inside one
                    // gradient span. LinearGradientBrush tiles outside its rectangle by default,
                    // and keeping the fill inside it means no repeated band appears. Example:
                    // height 30 gives a brush from y - 1 spanning 19 rows, while the fill ends at
                    // y + 15.
                    brushMask = new LinearGradientBrush(new Rectangle(x - 1, y - 1, width + 2, (height / 2) + 4), fadeColor, backColor, LinearGradientMode.Vertical);
                    // The lower brush starts 2 pixels above the seam at y + height / 2 and runs
                    // backColor to fadeColor, mirroring the upper one, so both halves are close to
                    // backColor where they meet. Example: height 30 gives a brush from y + 13
                    // spanning 19 rows, reaching y + 31, just past the bottom at y + 30.
                    brushMask2 = new LinearGradientBrush(new Rectangle(x, y + (height / 2) - 2, width + 2, (height / 2) + 4), backColor, fadeColor, LinearGradientMode.Vertical);
                    // The overlay ramps from alpha 50 to alpha 10, so whatever lies beneath still
                    // shows through. Its two colours are what DXColorManager.ModifyBrightness
                    // returns for backColor with 0.15 and with 1.4.
                    brushMask3 = new LinearGradientBrush(new Rectangle(x, y + (height / 2) - 2, width + 2, (height / 2) + 4), Color.FromArgb(50, DXColorManager.ModifyBrightness(backColor, 0.15)), Color.FromArgb(10, DXColorManager.ModifyBrightness(backColor, 1.4)), LinearGradientMode.Vertical);

                    // Blend factors give the share of the end colour at each position: 0 at the
                    // start, 0.4 halfway, a step to 0.55 just after at 0.55, then 1 at the far
                    // end. GDI+ requires Positions to begin at 0, end at 1 and have the same
                    // length as Factors, or setting Blend throws.
                    Blend blend = new Blend();
                    blend.Factors = new float[] { 0, .4f, .55f, 1 };
                    blend.Positions = new float[] { 0, .5f, .55f, 1 };
                    ((LinearGradientBrush)brushMask3).Blend = blend;

                    // The upper figure: up the left chamfer, across the top, down the right
                    // chamfer, then straight across at the seam. Within one figure AddLine joins
                    // each new segment to the end of the previous one, so the top edge from (x +
                    // 4, y) to (x + width - 4, y) comes from that join; CloseFigure then adds the
                    // short left side back to the start.
                    GraphicsPath path = new GraphicsPath();
                    path.StartFigure();
                    path.AddLine(x, y + 4, x + 4, y);
                    path.AddLine(x + width - 4, y, x + width, y + 4);
                    // The seam uses height / 2f, so an odd height such as 31 splits at 15.5, while
                    // the brush rectangles and the overlay use integer height / 2, which is 15.
                    path.AddLine(x + width, y + (height / 2f), x, y + (height / 2f));
                    path.CloseFigure();
                    Region rg = new Region(path);
                    graphics.FillRegion(brushMask, rg);

                    // The lower figure mirrors the upper one: it starts on the seam, goes down the
                    // right side, cuts the bottom-right corner, crosses the bottom and cuts the
                    // bottom-left corner; CloseFigure adds the left side back up to the seam.
                    path = new GraphicsPath();
                    path.StartFigure();
                    path.AddLine(x, y + (height / 2f), x + width, y + (height / 2f));
                    path.AddLine(x + width, y + height - 4, x + width - 4, y + height);
                    path.AddLine(x + 4, y + height, x, y + height - 4);
                    path.CloseFigure();
                    rg = new Region(path);
                    graphics.FillRegion(brushMask2, rg);

                    // The overlay is inset one pixel on each side and starts at the integer seam.
                    // Its height (height / 2) - 3 ends it near the bottom chamfer: for height 30
                    // it covers y + 15 to y + 26, and the bottom corner cut begins at y + 26.
                    graphics.FillRectangle(brushMask3, x + 1, y + (height / 2), width - 2, (height / 2) - 3);

                    // The brushes are freed before the border is drawn, because stroking needs
                    // only a pen and the path built next.
                    brushMask.Dispose();
                    brushMask2.Dispose();
                    brushMask3.Dispose();

                    // A single closed outline with all four corners cut, used only for stroking.
                    // Four AddLine calls give eight points; the joins between them form the top,
                    // right and bottom edges, and CloseFigure draws the left edge from (x, y +
                    // height - 4) back to (x, y + 4).
                    path = new GraphicsPath();
                    path.StartFigure();
                    path.AddLine(x, y + 4, x + 4, y);
                    path.AddLine(x + width - 4, y, x + width, y + 4);
                    path.AddLine(x + width, y + height - 4, x + width - 4, y + height);
                    path.AddLine(x + 4, y + height, x, y + height - 4);
                    path.CloseFigure();
                    rg = new Region(path);

                    // A 1-pixel dotted pen, drawn with the caller's current smoothing mode; only
                    // the Solid branch switches to HighQuality for its border.
                    Pen p = new Pen(borderColor);
                    p.DashStyle = DashStyle.Dot;
                    graphics.DrawPath(p, path);
                    p.Dispose();
                }
                else  if (borderStyle == DXEnumerate.BorderStyle.Solid)
                {
                    // The fill steps below match the Dot branch exactly; the branches differ only
                    // in how the border is stroked.
                    Brush brushMask = null;
                    Brush brushMask2 = null;
                    Brush brushMask3 = null;

                    brushMask = new LinearGradientBrush(new Rectangle(x - 1, y - 1, width + 2, (height / 2) + 4), fadeColor, backColor, LinearGradientMode.Vertical);
                    brushMask2 = new LinearGradientBrush(new Rectangle(x, y + (height / 2) - 2, width + 2, (height / 2) + 4), backColor, fadeColor, LinearGradientMode.Vertical);
                    brushMask3 = new LinearGradientBrush(new Rectangle(x, y + (height / 2) - 2, width + 2, (height / 2) + 4), Color.FromArgb(50, DXColorManager.ModifyBrightness(backColor, 0.15)), Color.FromArgb(10, DXColorManager.ModifyBrightness(backColor, 1.4)), LinearGradientMode.Vertical);

                    Blend blend = new Blend();
                    blend.Factors = new float[] { 0, .4f, .55f, 1 };
                    blend.Positions = new float[] { 0, .5f, .55f, 1 };
                    ((LinearGradientBrush)brushMask3).Blend = blend;

                    GraphicsPath path = new GraphicsPath();
                    path.StartFigure();
                    path.AddLine(x, y + 4, x + 4, y);
                    path.AddLine(x + width - 4, y, x + width, y + 4);
                    path.AddLine(x + width, y + (height / 2f), x, y + (height / 2f));
                    path.CloseFigure();
                    Region rg = new Region(path);
                    graphics.FillRegion(brushMask, rg);

                    path = new GraphicsPath();
                    path.StartFigure();
                    path.AddLine(x, y + (height / 2f), x + width, y + (height / 2f));
                    path.AddLine(x + width, y + height - 4, x + width - 4, y + height);
                    path.AddLine(x + 4, y + height, x, y + height - 4);
                    path.CloseFigure();
                    rg = new Region(path);
                    graphics.FillRegion(brushMask2, rg);

                    graphics.FillRectangle(brushMask3, x + 1, y + (height / 2), width - 2, (height / 2) - 3);

                    brushMask.Dispose();
                    brushMask2.Dispose();
                    brushMask3.Dispose();

                    path = new GraphicsPath();
                    path.StartFigure();
                    path.AddLine(x, y + 4, x + 4, y);
                    path.AddLine(x + width - 4, y, x + width, y + 4);
                    path.AddLine(x + width, y + height - 4, x + width - 4, y + height);
                    path.AddLine(x + 4, y + height, x, y + height - 4);
                    path.CloseFigure();
                    rg = new Region(path);
                    Pen p = new Pen(borderColor);

                    // HighQuality anti-aliases the diagonal corner cuts on the solid stroke, and
                    // the saved mode is put back straight after, so the caller's Graphics settings
                    // are the same on return.
                    System.Drawing.Drawing2D.SmoothingMode oldMode = graphics.SmoothingMode;
                    graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

                    graphics.DrawPath(p, path);

                    graphics.SmoothingMode = oldMode;

                    p.Dispose();
                }
                else
                {
                    // Any other border style, None and Double included, gets the same fill and no
                    // border stroke in this shape's VistaFading branch.
                    Brush brushMask = null;
                    Brush brushMask2 = null;
                    Brush brushMask3 = null;

                    brushMask = new LinearGradientBrush(new Rectangle(x - 1, y - 1, width + 2, (height / 2) + 4), fadeColor, backColor, LinearGradientMode.Vertical);
                    brushMask2 = new LinearGradientBrush(new Rectangle(x, y + (height / 2) - 2, width + 2, (height / 2) + 4), backColor, fadeColor, LinearGradientMode.Vertical);
                    brushMask3 = new LinearGradientBrush(new Rectangle(x, y + (height / 2) - 2, width + 2, (height / 2) + 4), Color.FromArgb(50, DXColorManager.ModifyBrightness(backColor, 0.15)), Color.FromArgb(10, DXColorManager.ModifyBrightness(backColor, 1.4)), LinearGradientMode.Vertical);

                    Blend blend = new Blend();
                    blend.Factors = new float[] { 0, .4f, .55f, 1 };
                    blend.Positions = new float[] { 0, .5f, .55f, 1 };
                    ((LinearGradientBrush)brushMask3).Blend = blend;

                    GraphicsPath path = new GraphicsPath();
                    path.StartFigure();
                    path.AddLine(x, y + 4, x + 4, y);
                    path.AddLine(x + width - 4, y, x + width, y + 4);
                    path.AddLine(x + width, y + (height / 2f), x, y + (height / 2f));
                    path.CloseFigure();
                    Region rg = new Region(path);
                    graphics.FillRegion(brushMask, rg);

                    path = new GraphicsPath();
                    path.StartFigure();
                    path.AddLine(x, y + (height / 2f), x + width, y + (height / 2f));
                    path.AddLine(x + width, y + height - 4, x + width - 4, y + height);
                    path.AddLine(x + 4, y + height, x, y + height - 4);
                    path.CloseFigure();
                    rg = new Region(path);
                    graphics.FillRegion(brushMask2, rg);

                    graphics.FillRectangle(brushMask3, x + 1, y + (height / 2), width - 2, (height / 2) - 3);

                    brushMask.Dispose();
                    brushMask2.Dispose();
                    brushMask3.Dispose();
                }
            }
            else if (fillStyle == DXEnumerate.FillStyle.VerticalFading2)
            {
                // VerticalFading2 uses the same two mirrored halves and the same width adjustment
                // as VistaFading, but without the translucent overlay.
                width -= 1;
                if (borderStyle == DXEnumerate.BorderStyle.Dot)
                {
                    Brush brushMask = null;
                    Brush brushMask2 = null;

                    // The same brush rectangles as VistaFading: the upper one starts one pixel
                    // outside the area and each spans (height / 2) + 4 rows, so each half is
                    // filled from within a single gradient span.
                    brushMask = new LinearGradientBrush(new Rectangle(x - 1, y - 1, width + 2, (height / 2) + 4), fadeColor, backColor, LinearGradientMode.Vertical);
                    brushMask2 = new LinearGradientBrush(new Rectangle(x, y + (height / 2) - 2, width + 2, (height / 2) + 4), backColor, fadeColor, LinearGradientMode.Vertical);

                    GraphicsPath path = new GraphicsPath();
                    path.StartFigure();
                    path.AddLine(x, y + 4, x + 4, y);
                    path.AddLine(x + width - 4, y, x + width, y + 4);
                    path.AddLine(x + width, y + (height / 2f), x, y + (height / 2f));
                    path.CloseFigure();
                    Region rg = new Region(path);
                    graphics.FillRegion(brushMask, rg);

                    path = new GraphicsPath();
                    path.StartFigure();
                    path.AddLine(x, y + (height / 2f), x + width, y + (height / 2f));
                    path.AddLine(x + width, y + height - 4, x + width - 4, y + height);
                    path.AddLine(x + 4, y + height, x, y + height - 4);
                    path.CloseFigure();
                    rg = new Region(path);
                    graphics.FillRegion(brushMask2, rg);

                    brushMask.Dispose();
                    brushMask2.Dispose();

                    // The border outline is rebuilt as one closed figure covering both halves; the
                    // two fill paths each end at the seam and could not be stroked as one outline.
                    path = new GraphicsPath();
                    path.StartFigure();
                    path.AddLine(x, y + 4, x + 4, y);
                    path.AddLine(x + width - 4, y, x + width, y + 4);
                    path.AddLine(x + width, y + height - 4, x + width - 4, y + height);
                    path.AddLine(x + 4, y + height, x, y + height - 4);
                    path.CloseFigure();
                    rg = new Region(path);

                    // Dotted 1-pixel border at the caller's current smoothing mode.
                    Pen p = new Pen(borderColor);
                    p.DashStyle = DashStyle.Dot;
                    graphics.DrawPath(p, path);
                    p.Dispose();
                }
                else if (borderStyle == DXEnumerate.BorderStyle.Solid)
                {
                    Brush brushMask = null;
                    Brush brushMask2 = null;

                    brushMask = new LinearGradientBrush(new Rectangle(x - 1, y - 1, width + 2, (height / 2) + 4), fadeColor, backColor, LinearGradientMode.Vertical);
                    brushMask2 = new LinearGradientBrush(new Rectangle(x, y + (height / 2) - 2, width + 2, (height / 2) + 4), backColor, fadeColor, LinearGradientMode.Vertical);

                    GraphicsPath path = new GraphicsPath();
                    path.StartFigure();
                    path.AddLine(x, y + 4, x + 4, y);
                    path.AddLine(x + width - 4, y, x + width, y + 4);
                    path.AddLine(x + width, y + (height / 2f), x, y + (height / 2f));
                    path.CloseFigure();
                    Region rg = new Region(path);
                    graphics.FillRegion(brushMask, rg);

                    path = new GraphicsPath();
                    path.StartFigure();
                    path.AddLine(x, y + (height / 2f), x + width, y + (height / 2f));
                    path.AddLine(x + width, y + height - 4, x + width - 4, y + height);
                    path.AddLine(x + 4, y + height, x, y + height - 4);
                    path.CloseFigure();
                    rg = new Region(path);
                    graphics.FillRegion(brushMask2, rg);

                    brushMask.Dispose();
                    brushMask2.Dispose();

                    path = new GraphicsPath();
                    path.StartFigure();
                    path.AddLine(x, y + 4, x + 4, y);
                    path.AddLine(x + width - 4, y, x + width, y + 4);
                    path.AddLine(x + width, y + height - 4, x + width - 4, y + height);
                    path.AddLine(x + 4, y + height, x, y + height - 4);
                    path.CloseFigure();
                    rg = new Region(path);
                    Pen p = new Pen(borderColor);

                    // Only the solid border is drawn at HighQuality; the two fills above use
                    // whatever mode the caller had set.
                    System.Drawing.Drawing2D.SmoothingMode oldMode = graphics.SmoothingMode;
                    graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    graphics.DrawPath(p, path);
                    graphics.SmoothingMode = oldMode;

                    p.Dispose();
                }
                else
                {

                    // Any other border style, None and Double included, gets the fill alone in
                    // this branch.
                    Brush brushMask = null;
                    Brush brushMask2 = null;

                    brushMask = new LinearGradientBrush(new Rectangle(x - 1, y - 1, width + 2, (height / 2) + 4), fadeColor, backColor, LinearGradientMode.Vertical);
                    brushMask2 = new LinearGradientBrush(new Rectangle(x, y + (height / 2) - 2, width + 2, (height / 2) + 4), backColor, fadeColor, LinearGradientMode.Vertical);

                    GraphicsPath path = new GraphicsPath();
                    path.StartFigure();
                    path.AddLine(x, y + 4, x + 4, y);
                    path.AddLine(x + width - 4, y, x + width, y + 4);
                    path.AddLine(x + width, y + (height / 2f), x, y + (height / 2f));
                    path.CloseFigure();
                    Region rg = new Region(path);
                    graphics.FillRegion(brushMask, rg);

                    path = new GraphicsPath();
                    path.StartFigure();
                    path.AddLine(x, y + (height / 2f), x + width, y + (height / 2f));
                    path.AddLine(x + width, y + height - 4, x + width - 4, y + height);
                    path.AddLine(x + 4, y + height, x, y + height - 4);
                    path.CloseFigure();
                    rg = new Region(path);
                    graphics.FillRegion(brushMask2, rg);

                    brushMask.Dispose();
                    brushMask2.Dispose();
                }
            }
            else
            {
                // Single-brush styles: start from a solid backColor brush, and let the chain below
                // replace it with a gradient for the four gradient styles. FillStyle.None, and any
                // style not listed, keeps the solid brush.
                Brush brushMask = new SolidBrush(backColor);

                if (fillStyle == DXEnumerate.FillStyle.DiagonalBackward)
                {
                    // Every gradient here spans the whole area plus a one-pixel margin on all
                    // sides, so the colour ends fall just outside the visible fill.
                    brushMask = new LinearGradientBrush(new Rectangle(x - 1, y - 1, width + 2, height + 2), backColor, fadeColor, LinearGradientMode.BackwardDiagonal);
                }
                else if (fillStyle == DXEnumerate.FillStyle.DiagonalForward)
                {
                    brushMask = new LinearGradientBrush(new Rectangle(x - 1, y - 1, width + 2, height + 2), backColor, fadeColor, LinearGradientMode.ForwardDiagonal);
                }
                else if (fillStyle == DXEnumerate.FillStyle.HorizontalFading)
                {
                    brushMask = new LinearGradientBrush(new Rectangle(x - 1, y - 1, width + 2, height + 2), backColor, fadeColor, LinearGradientMode.Horizontal);
                }
                else if (fillStyle == DXEnumerate.FillStyle.VerticalFading)
                {
                    brushMask = new LinearGradientBrush(new Rectangle(x - 1, y - 1, width + 2, height + 2), backColor, fadeColor, LinearGradientMode.Vertical);
                }
                // Here width was not reduced, so the path subtracts 1 and 5 itself. Example x = 0,
                // y = 0, width 20, height 10: the outline is (0,4) (4,0) (15,0) (19,4) (19,5)
                // (15,9) (4,9) (0,5), keeping every point inside columns 0 to 19 and rows 0 to 9.
                if (borderStyle == DXEnumerate.BorderStyle.Dot)
                {
                    GraphicsPath path = new GraphicsPath();
                    path.StartFigure();
                    path.AddLine(x, y + 4, x + 4, y);
                    path.AddLine(x + width - 5, y, x + width - 1, y + 4);
                    path.AddLine(x + width - 1, y + height - 5, x + width - 5, y + height - 1);
                    path.AddLine(x + 4, y + height - 1, x, y + height - 5);
                    path.CloseFigure();
                    // Filling and stroking the same path puts the border exactly on the edge of
                    // the fill.
                    Region rg = new Region(path);
                    graphics.FillRegion(brushMask, rg);
                    Pen p = new Pen(borderColor);
                    p.DashStyle = DashStyle.Dot;
                    graphics.DrawPath(p, path);
                    p.Dispose();
                }
                else if (borderStyle == DXEnumerate.BorderStyle.Solid)
                {
                    GraphicsPath path = new GraphicsPath();
                    path.StartFigure();
                    path.AddLine(x, y + 4, x + 4, y);
                    path.AddLine(x + width - 5, y, x + width - 1, y + 4);
                    path.AddLine(x + width - 1, y + height - 5, x + width - 5, y + height - 1);
                    path.AddLine(x + 4, y + height - 1, x, y + height - 5);
                    path.CloseFigure();
                    Region rg = new Region(path);
                    graphics.FillRegion(brushMask, rg);
                    Pen p = new Pen(borderColor);

                    System.Drawing.Drawing2D.SmoothingMode oldMode = graphics.SmoothingMode;
                    graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

                    graphics.DrawPath(p, path);

                    graphics.SmoothingMode = oldMode;

                    p.Dispose();
                }
                else if (borderStyle == DXEnumerate.BorderStyle.Double)
                {
                    GraphicsPath path = new GraphicsPath();
                    path.StartFigure();
                    path.AddLine(x, y + 4, x + 4, y);
                    path.AddLine(x + width - 5, y, x + width - 1, y + 4);
                    path.AddLine(x + width - 1, y + height - 6, x + width - 6, y + height - 1);
                    path.AddLine(x + 4, y + height - 1, x, y + height - 5);
                    path.CloseFigure();
                    Region rg = new Region(path);
                    graphics.FillRegion(brushMask, rg);

                    // A 2-pixel pen is centred on the path, so the stroke reaches about one pixel
                    // to each side of the outline.
                    Pen p = new Pen(borderColor, 2f);
                    System.Drawing.Drawing2D.SmoothingMode oldMode = graphics.SmoothingMode;
                    graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

                    graphics.DrawPath(p, path);

                    graphics.SmoothingMode = oldMode;

                    p.Dispose();
                }
                else if (borderStyle == DXEnumerate.BorderStyle.None)
                {
                    GraphicsPath path = new GraphicsPath();
                    path.StartFigure();
                    path.AddLine(x, y + 4, x + 4, y);
                    path.AddLine(x + width - 5, y, x + width - 1, y + 4);
                    path.AddLine(x + width - 1, y + height - 5, x + width - 5, y + height - 1);
                    path.AddLine(x + 4, y + height - 1, x, y + height - 5);
                    path.CloseFigure();
                    Region rg = new Region(path);
                    graphics.FillRegion(brushMask, rg);
                }
                // Disposes the brush selected by the chain above, after whichever border branch
                // ran.
                brushMask.Dispose();
            }
        }

        /// <summary>
        /// Paints an axis-aligned rectangle with no corner treatment. Unlike the other three
        /// painters, it chooses the fill and the border separately: the fill is selected by fill
        /// style, and afterwards the border is drawn from borderStyle for every fill style. Zero
        /// width or height is raised to 4 first, as in the chamfered painter, but width is not
        /// reduced.
        /// </summary>
        private static void OnPaintBackgroundClassic(int x, int y, int width, int height, DXEnumerate.FillStyle fillStyle, Color backColor, Color fadeColor, DXEnumerate.BorderStyle borderStyle, Color borderColor, Graphics graphics)
        {
            if (height == 0)
            {
                height = 4;
            }
            if (width == 0)
            {
                width = 4;
            }
            if (fillStyle == DXEnumerate.FillStyle.VistaFading)
            {
                Brush brushMask = null;
                Brush brushMask2 = null;
                Brush brushMask3 = null;

                // The overlay rectangle here is (height / 2) + 2 tall, two rows shorter than in
                // the other painters, which gives a steeper ramp over the region it covers.
                brushMask = new LinearGradientBrush(new Rectangle(x - 1, y - 1, width + 2, (height / 2) + 4), fadeColor, backColor, LinearGradientMode.Vertical);
                brushMask2 = new LinearGradientBrush(new Rectangle(x, y + (height / 2) - 2, width + 2, (height / 2) + 4), backColor, fadeColor, LinearGradientMode.Vertical);
                brushMask3 = new LinearGradientBrush(new Rectangle(x, y + (height / 2) - 2, width + 2, (height / 2) + 2), Color.FromArgb(50, DXColorManager.ModifyBrightness(backColor, 0.15)), Color.FromArgb(10, DXColorManager.ModifyBrightness(backColor, 1.4)), LinearGradientMode.Vertical);

                // These factors keep the overlay at its start colour for the first half of its
                // span, reach 5% of the end colour at 0.55, then ramp to the end colour, so the
                // overlay darkens or lightens mainly in its lower part.
                Blend blend = new Blend();
                blend.Factors = new float[] { 0, 0, .05f, 1 };
                blend.Positions = new float[] { 0, .5f, .55f, 1 };
                ((LinearGradientBrush)brushMask3).Blend = blend;

                // The halves overlap: the upper fill covers height / 2 + 1 rows from y, and the
                // lower one starts one row above the seam. For height 30, the upper covers y to y
                // + 15 and the lower y + 14 to y + 29, so rows 14 and 15 are painted twice, the
                // lower fill last, leaving no gap at the seam.
                graphics.FillRectangle(brushMask, x, y, width, (height / 2) + 1);
                graphics.FillRectangle(brushMask2, x, y + (height / 2) - 1, width, (height / 2) + 1);

                // The caller's smoothing mode is saved before the overlay fill and put back right
                // after it.
                System.Drawing.Drawing2D.SmoothingMode _oldSmoothingMode = graphics.SmoothingMode;
                graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

                // The overlay is inset one pixel on the left and spans width - 3 columns, so it
                // stops two pixels short of the right edge. Vertically it starts one row above the
                // seam and covers height / 2 + 1 rows, the same rows as the lower half.
                graphics.FillRectangle(brushMask3, x + 1, y + (height / 2) - 1, width - 3, (height / 2) + 1);

                graphics.SmoothingMode = _oldSmoothingMode;

                brushMask.Dispose();
                brushMask2.Dispose();
                brushMask3.Dispose();
            }
            else if (fillStyle == DXEnumerate.FillStyle.VerticalFading2)
            {
                Brush brushMask = null;
                Brush brushMask2 = null;

                // The same mirrored brushes as the other painters, each spanning (height / 2) + 4
                // rows around its half.
                brushMask = new LinearGradientBrush(new Rectangle(x - 1, y - 1, width + 2, (height / 2) + 4), fadeColor, backColor, LinearGradientMode.Vertical);
                brushMask2 = new LinearGradientBrush(new Rectangle(x, y + (height / 2) - 2, width + 2, (height / 2) + 4), backColor, fadeColor, LinearGradientMode.Vertical);

                System.Drawing.Drawing2D.SmoothingMode _oldSmoothingMode = graphics.SmoothingMode;
                graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

                // The upper half is height / 2 rows and the lower one starts a row above the seam,
                // so they overlap by one row. For height 30, the upper covers y to y + 14 and the
                // lower y + 14 to y + 29.
                graphics.FillRectangle(brushMask, x, y, width, (height / 2));
                graphics.FillRectangle(brushMask2, x, y + (height / 2) - 1, width, (height / 2) + 1); ;

                graphics.SmoothingMode = _oldSmoothingMode;

                brushMask.Dispose();
                brushMask2.Dispose();

            }
            else
            {
                // Only the five styles tested below assign a brush, so fillStyle must be one of
                // them here. For any other value, FillRectangle receives null and throws
                // ArgumentNullException. Unlike the other painters, FillStyle.None is handled
                // explicitly with a solid backColor brush.
                Brush brushMask = null;

                if (fillStyle == DXEnumerate.FillStyle.DiagonalBackward)
                {
                    brushMask = new LinearGradientBrush(new Rectangle(x - 1, y - 1, width + 2, height + 2), backColor, fadeColor, LinearGradientMode.BackwardDiagonal);
                }
                else if (fillStyle == DXEnumerate.FillStyle.DiagonalForward)
                {
                    brushMask = new LinearGradientBrush(new Rectangle(x - 1, y - 1, width + 2, height + 2), backColor, fadeColor, LinearGradientMode.ForwardDiagonal);
                }
                else if (fillStyle == DXEnumerate.FillStyle.None)
                {
                    brushMask = new SolidBrush(backColor);
                }
                else if (fillStyle == DXEnumerate.FillStyle.HorizontalFading)
                {
                    brushMask = new LinearGradientBrush(new Rectangle(x - 1, y - 1, width + 2, height + 2), backColor, fadeColor, LinearGradientMode.Horizontal);
                }
                else if (fillStyle == DXEnumerate.FillStyle.VerticalFading)
                {
                    brushMask = new LinearGradientBrush(new Rectangle(x - 1, y - 1, width + 2, height + 2), backColor, fadeColor, LinearGradientMode.Vertical);
                }

                graphics.FillRectangle(brushMask, x, y, width, height);
                brushMask.Dispose();

            }
            // Borders are drawn after every fill style, so they always sit on top of the fill; a
            // style other than Dot, Solid or Double draws no border.
            if (borderStyle == DXEnumerate.BorderStyle.Dot)
            {
                Pen p = new Pen(borderColor);
                p.DashStyle = DashStyle.Dot;
                // DrawRectangle covers width + 1 by height + 1 pixels, so width - 1 and height - 1
                // keep the stroke on the last column and row. Example x = 0, width 20: the outline
                // runs on columns 0 and 19.
                graphics.DrawRectangle(p, x, y, width - 1, height - 1);
                p.Dispose();
            }
            else if (borderStyle == DXEnumerate.BorderStyle.Solid)
            {
                Pen p = new Pen(borderColor);
                graphics.DrawRectangle(p, x, y, width - 1, height - 1);
                p.Dispose();
            }
            else if (borderStyle == DXEnumerate.BorderStyle.Double)
            {
                Pen p = new Pen(borderColor, 2f);
                // The 2-pixel pen is centred on its line, so the rectangle is moved one pixel in
                // and shrunk by two, keeping the thick stroke near the caller's bounds.
                graphics.DrawRectangle(p, x + 1, y + 1, width - 2, height - 2);
                p.Dispose();
            }
        }

        /// <summary>
        /// Paints a shape whose corners are stepped in single pixels to approximate a small rounded
        /// corner. Each corner takes three short segments, e.g. top-right (x + width - 5, y), then
        /// (x + width - 4, y + 1) to (x + width - 3, y + 1), then (x + width - 2, y + 2) to (x +
        /// width - 2, y + 3), then down from (x + width - 1, y + 4). The right edge is at x + width
        /// - 1 and the bottom at y + height - 1. Unlike the other painters, this one neither raises
        /// a zero size to 4 nor reduces width.
        /// </summary>
        private static void OnPaintBackgroundRounded(int x, int y, int width, int height, DXEnumerate.FillStyle fillStyle, Color backColor, Color fadeColor, DXEnumerate.BorderStyle borderStyle, Color borderColor, Graphics graphics)
        {
            if (fillStyle == DXEnumerate.FillStyle.VistaFading)
            {
                if (borderStyle == DXEnumerate.BorderStyle.Dot)
                {
                    Brush brushMask = null;
                    Brush brushMask2 = null;
                    Brush brushMask3 = null;

                    brushMask = new LinearGradientBrush(new Rectangle(x - 1, y - 1, width + 2, (height / 2) + 4), fadeColor, backColor, LinearGradientMode.Vertical);
                    brushMask2 = new LinearGradientBrush(new Rectangle(x, y + (height / 2) - 2, width + 2, (height / 2) + 4), backColor, fadeColor, LinearGradientMode.Vertical);
                    brushMask3 = new LinearGradientBrush(new Rectangle(x, y + (height / 2) - 2, width + 2, (height / 2) + 4), Color.FromArgb(50, DXColorManager.ModifyBrightness(backColor, 0.15)), Color.FromArgb(10, DXColorManager.ModifyBrightness(backColor, 1.4)), LinearGradientMode.Vertical);

                    Blend blend = new Blend();
                    blend.Factors = new float[] { 0, .4f, .55f, 1 };
                    blend.Positions = new float[] { 0, .5f, .55f, 1 };
                    ((LinearGradientBrush)brushMask3).Blend = blend;

                    // The upper figure follows the stepped top corners down to the seam at y +
                    // height / 2, which uses integer division here, unlike the float seam of the
                    // chamfered shape.
                    GraphicsPath path = new GraphicsPath();
                    path.StartFigure();
                    path.AddLine(x + 4, y, x + width - 5, y);
                    path.AddLine(x + width - 4, y + 1, x + width - 3, y + 1);
                    path.AddLine(x + width - 2, y + 2, x + width - 2, y + 3);
                    path.AddLine(x + width - 1, y + 4, x + width - 1, y + (height / 2));
                    path.AddLine(x + width, y + (height / 2), x, y + (height / 2));
                    path.AddLine(x, y + (height / 2), x, y + 4);
                    path.AddLine(x + 1, y + 3, x + 1, y + 2);
                    path.AddLine(x + 2, y + 1, x + 3, y + 1);
                    path.CloseFigure();
                    Region rg = new Region(path);
                    // In this Dot branch HighQuality is switched on before the fills and stays on
                    // through both halves and the overlay. It is restored only just before the
                    // dotted border, so here the fills are anti-aliased and the border is not.
                    System.Drawing.Drawing2D.SmoothingMode _oldMode = graphics.SmoothingMode;
                    graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    graphics.FillRegion(brushMask, rg);

                    // The lower figure starts on the seam, runs down the right side to the stepped
                    // bottom corners, crosses the bottom at y + height - 1 and climbs the left
                    // side back to the seam.
                    path = new GraphicsPath();
                    path.StartFigure();
                    path.AddLine(x, y + (height / 2), x + width, y + (height / 2));
                    path.AddLine(x + width - 1, y + 4, x + width - 1, y + height - 5);
                    path.AddLine(x + width - 2, y + height - 4, x + width - 2, y + height - 3);
                    path.AddLine(x + width - 3, y + height - 2, x + width - 4, y + height - 2);
                    path.AddLine(x + width - 5, y + height - 1, x + 4, y + height - 1);
                    path.AddLine(x + 3, y + height - 2, x + 2, y + height - 2);
                    path.AddLine(x + 1, y + height - 3, x + 1, y + height - 4);
                    path.AddLine(x + 0, y + height - 5, x, y + (height / 2));
                    path.CloseFigure();
                    rg = new Region(path);
                    graphics.FillRegion(brushMask2, rg);

                    // The overlay height (height / 2) - 5 stops it just above the stepped bottom
                    // corners. For height 30 it covers y + 15 to y + 24, and the corner steps
                    // begin at y + 25.
                    graphics.FillRectangle(brushMask3, x + 1, y + (height / 2), width - 2, (height / 2) - 5);

                    brushMask.Dispose();
                    brushMask2.Dispose();
                    brushMask3.Dispose();

                    // The border outline is the union of both fill figures as one closed figure:
                    // twelve AddLine calls, three per corner and one per side.
                    path = new GraphicsPath();
                    path.StartFigure();
                    path.AddLine(x + 4, y, x + width - 5, y);
                    path.AddLine(x + width - 4, y + 1, x + width - 3, y + 1);
                    path.AddLine(x + width - 2, y + 2, x + width - 2, y + 3);
                    path.AddLine(x + width - 1, y + 4, x + width - 1, y + height - 5);
                    path.AddLine(x + width - 2, y + height - 4, x + width - 2, y + height - 3);
                    path.AddLine(x + width - 3, y + height - 2, x + width - 4, y + height - 2);
                    path.AddLine(x + width - 5, y + height - 1, x + 4, y + height - 1);
                    path.AddLine(x + 3, y + height - 2, x + 2, y + height - 2);
                    path.AddLine(x + 1, y + height - 3, x + 1, y + height - 4);
                    path.AddLine(x, y + height - 5, x, y + 4);
                    path.AddLine(x + 1, y + 3, x + 1, y + 2);
                    path.AddLine(x + 2, y + 1, x + 3, y + 1);
                    path.CloseFigure();
                    rg = new Region(path);

                    Pen p = new Pen(borderColor);
                    p.DashStyle = DashStyle.Dot;
                    graphics.SmoothingMode = _oldMode;
                    graphics.DrawPath(p, path);
                    p.Dispose();
                }
                else if (borderStyle == DXEnumerate.BorderStyle.Solid)
                {
                    // Same fills as the Dot branch but at the caller's smoothing mode; only the
                    // solid border below is drawn at HighQuality.
                    Brush brushMask = null;
                    Brush brushMask2 = null;
                    Brush brushMask3 = null;

                    brushMask = new LinearGradientBrush(new Rectangle(x - 1, y - 1, width + 2, (height / 2) + 4), fadeColor, backColor, LinearGradientMode.Vertical);
                    brushMask2 = new LinearGradientBrush(new Rectangle(x, y + (height / 2) - 2, width + 2, (height / 2) + 4), backColor, fadeColor, LinearGradientMode.Vertical);
                    brushMask3 = new LinearGradientBrush(new Rectangle(x, y + (height / 2) - 2, width + 2, (height / 2) + 4), Color.FromArgb(50, DXColorManager.ModifyBrightness(backColor, 0.15)), Color.FromArgb(10, DXColorManager.ModifyBrightness(backColor, 1.4)), LinearGradientMode.Vertical);

                    Blend blend = new Blend();
                    blend.Factors = new float[] { 0, .4f, .55f, 1 };
                    blend.Positions = new float[] { 0, .5f, .55f, 1 };
                    ((LinearGradientBrush)brushMask3).Blend = blend;

                    GraphicsPath path = new GraphicsPath();
                    path.StartFigure();
                    path.AddLine(x + 4, y, x + width - 5, y);
                    path.AddLine(x + width - 4, y + 1, x + width - 3, y + 1);
                    path.AddLine(x + width - 2, y + 2, x + width - 2, y + 3);
                    path.AddLine(x + width - 1, y + 4, x + width - 1, y + (height / 2));
                    path.AddLine(x + width, y + (height / 2), x, y + (height / 2));
                    path.AddLine(x, y + (height / 2), x, y + 4);
                    path.AddLine(x + 1, y + 3, x + 1, y + 2);
                    path.AddLine(x + 2, y + 1, x + 3, y + 1);
                    path.CloseFigure();
                    Region rg = new Region(path);
                    graphics.FillRegion(brushMask, rg);

                    path = new GraphicsPath();
                    path.StartFigure();
                    path.AddLine(x, y + (height / 2), x + width, y + (height / 2));
                    path.AddLine(x + width - 1, y + 4, x + width - 1, y + height - 5);
                    path.AddLine(x + width - 2, y + height - 4, x + width - 2, y + height - 3);
                    path.AddLine(x + width - 3, y + height - 2, x + width - 4, y + height - 2);
                    path.AddLine(x + width - 5, y + height - 1, x + 4, y + height - 1);
                    path.AddLine(x + 3, y + height - 2, x + 2, y + height - 2);
                    path.AddLine(x + 1, y + height - 3, x + 1, y + height - 4);
                    path.AddLine(x + 0, y + height - 5, x, y + (height / 2));
                    path.CloseFigure();
                    rg = new Region(path);
                    graphics.FillRegion(brushMask2, rg);

                    graphics.FillRectangle(brushMask3, x + 1, y + (height / 2), width - 2, (height / 2) - 5);

                    brushMask.Dispose();
                    brushMask2.Dispose();
                    brushMask3.Dispose();

                    path = new GraphicsPath();
                    path.StartFigure();
                    path.AddLine(x + 4, y, x + width - 5, y);
                    path.AddLine(x + width - 4, y + 1, x + width - 3, y + 1);
                    path.AddLine(x + width - 2, y + 2, x + width - 2, y + 3);
                    path.AddLine(x + width - 1, y + 4, x + width - 1, y + height - 5);
                    path.AddLine(x + width - 2, y + height - 4, x + width - 2, y + height - 3);
                    path.AddLine(x + width - 3, y + height - 2, x + width - 4, y + height - 2);
                    path.AddLine(x + width - 5, y + height - 1, x + 4, y + height - 1);
                    path.AddLine(x + 3, y + height - 2, x + 2, y + height - 2);
                    path.AddLine(x + 1, y + height - 3, x + 1, y + height - 4);
                    path.AddLine(x, y + height - 5, x, y + 4);
                    path.AddLine(x + 1, y + 3, x + 1, y + 2);
                    path.AddLine(x + 2, y + 1, x + 3, y + 1);
                    path.CloseFigure();
                    rg = new Region(path);
                    Pen p = new Pen(borderColor);

                    System.Drawing.Drawing2D.SmoothingMode _oldMode = graphics.SmoothingMode;
                    graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

                    graphics.DrawPath(p, path);

                    graphics.SmoothingMode = _oldMode;

                    p.Dispose();
                }
                else
                {
                    // Other border styles, None and Double included, receive the fill with no
                    // border in this branch.
                    Brush brushMask = null;
                    Brush brushMask2 = null;
                    Brush brushMask3 = null;

                    brushMask = new LinearGradientBrush(new Rectangle(x - 1, y - 1, width + 2, (height / 2) + 4), fadeColor, backColor, LinearGradientMode.Vertical);
                    brushMask2 = new LinearGradientBrush(new Rectangle(x, y + (height / 2) - 2, width + 2, (height / 2) + 4), backColor, fadeColor, LinearGradientMode.Vertical);
                    brushMask3 = new LinearGradientBrush(new Rectangle(x, y + (height / 2) - 2, width + 2, (height / 2) + 4), Color.FromArgb(50, DXColorManager.ModifyBrightness(backColor, 0.15)), Color.FromArgb(10, DXColorManager.ModifyBrightness(backColor, 1.4)), LinearGradientMode.Vertical);

                    Blend blend = new Blend();
                    blend.Factors = new float[] { 0, .4f, .55f, 1 };
                    blend.Positions = new float[] { 0, .5f, .55f, 1 };
                    ((LinearGradientBrush)brushMask3).Blend = blend;

                    GraphicsPath path = new GraphicsPath();
                    path.StartFigure();
                    path.AddLine(x + 4, y, x + width - 5, y);
                    path.AddLine(x + width - 4, y + 1, x + width - 3, y + 1);
                    path.AddLine(x + width - 2, y + 2, x + width - 2, y + 3);
                    path.AddLine(x + width - 1, y + 4, x + width - 1, y + (height / 2));
                    path.AddLine(x + width, y + (height / 2), x, y + (height / 2));
                    path.AddLine(x, y + (height / 2), x, y + 4);
                    path.AddLine(x + 1, y + 3, x + 1, y + 2);
                    path.AddLine(x + 2, y + 1, x + 3, y + 1);
                    path.CloseFigure();
                    Region rg = new Region(path);
                    graphics.FillRegion(brushMask, rg);

                    path = new GraphicsPath();
                    path.StartFigure();
                    path.AddLine(x, y + (height / 2), x + width, y + (height / 2));
                    path.AddLine(x + width - 1, y + 4, x + width - 1, y + height - 5);
                    path.AddLine(x + width - 2, y + height - 4, x + width - 2, y + height - 3);
                    path.AddLine(x + width - 3, y + height - 2, x + width - 4, y + height - 2);
                    path.AddLine(x + width - 5, y + height - 1, x + 4, y + height - 1);
                    path.AddLine(x + 3, y + height - 2, x + 2, y + height - 2);
                    path.AddLine(x + 1, y + height - 3, x + 1, y + height - 4);
                    path.AddLine(x + 0, y + height - 5, x, y + (height / 2));
                    path.CloseFigure();
                    rg = new Region(path);
                    graphics.FillRegion(brushMask2, rg);

                    graphics.FillRectangle(brushMask3, x + 1, y + (height / 2), width - 2, (height / 2) - 5);

                    brushMask.Dispose();
                    brushMask2.Dispose();
                    brushMask3.Dispose();

                }
            }
            else if (fillStyle == DXEnumerate.FillStyle.VerticalFading2)
            {
                // VerticalFading2 draws the same two stepped halves without the overlay, and its
                // border choices follow the VistaFading branch.
                if (borderStyle == DXEnumerate.BorderStyle.Dot)
                {
                    Brush brushMask = null;
                    Brush brushMask2 = null;

                    brushMask = new LinearGradientBrush(new Rectangle(x - 1, y - 1, width + 2, (height / 2) + 4), fadeColor, backColor, LinearGradientMode.Vertical);
                    brushMask2 = new LinearGradientBrush(new Rectangle(x, y + (height / 2) - 2, width + 2, (height / 2) + 4), backColor, fadeColor, LinearGradientMode.Vertical);

                    GraphicsPath path = new GraphicsPath();
                    path.StartFigure();
                    path.AddLine(x + 4, y, x + width - 5, y);
                    path.AddLine(x + width - 4, y + 1, x + width - 3, y + 1);
                    path.AddLine(x + width - 2, y + 2, x + width - 2, y + 3);
                    path.AddLine(x + width - 1, y + 4, x + width - 1, y + (height / 2));
                    path.AddLine(x + width, y + (height / 2), x, y + (height / 2));
                    path.AddLine(x, y + (height / 2), x, y + 4);
                    path.AddLine(x + 1, y + 3, x + 1, y + 2);
                    path.AddLine(x + 2, y + 1, x + 3, y + 1);
                    path.CloseFigure();
                    Region rg = new Region(path);
                    graphics.FillRegion(brushMask, rg);

                    path = new GraphicsPath();
                    path.StartFigure();
                    path.AddLine(x, y + (height / 2), x + width, y + (height / 2));
                    path.AddLine(x + width - 1, y + 4, x + width - 1, y + height - 5);
                    path.AddLine(x + width - 2, y + height - 4, x + width - 2, y + height - 3);
                    path.AddLine(x + width - 3, y + height - 2, x + width - 4, y + height - 2);
                    path.AddLine(x + width - 5, y + height - 1, x + 4, y + height - 1);
                    path.AddLine(x + 3, y + height - 2, x + 2, y + height - 2);
                    path.AddLine(x + 1, y + height - 3, x + 1, y + height - 4);
                    path.AddLine(x, y + height - 5, x, y + (height / 2));
                    path.CloseFigure();
                    rg = new Region(path);
                    graphics.FillRegion(brushMask2, rg);

                    brushMask.Dispose();
                    brushMask2.Dispose();

                    path = new GraphicsPath();
                    path.StartFigure();
                    path.AddLine(x + 4, y, x + width - 5, y);
                    path.AddLine(x + width - 4, y + 1, x + width - 3, y + 1);
                    path.AddLine(x + width - 2, y + 2, x + width - 2, y + 3);
                    path.AddLine(x + width - 1, y + 4, x + width - 1, y + height - 5);
                    path.AddLine(x + width - 2, y + height - 4, x + width - 2, y + height - 3);
                    path.AddLine(x + width - 3, y + height - 2, x + width - 4, y + height - 2);
                    path.AddLine(x + width - 5, y + height - 1, x + 4, y + height - 1);
                    path.AddLine(x + 3, y + height - 2, x + 2, y + height - 2);
                    path.AddLine(x + 1, y + height - 3, x + 1, y + height - 4);
                    path.AddLine(x, y + height - 5, x, y + 4);
                    path.AddLine(x + 1, y + 3, x + 1, y + 2);
                    path.AddLine(x + 2, y + 1, x + 3, y + 1);
                    path.CloseFigure();
                    rg = new Region(path);

                    // The dotted border here is drawn at the caller's smoothing mode; this branch
                    // never changes it.
                    Pen p = new Pen(borderColor);
                    p.DashStyle = DashStyle.Dot;
                    graphics.DrawPath(p, path);
                    p.Dispose();
                }
                else if (borderStyle == DXEnumerate.BorderStyle.Solid)
                {
                    Brush brushMask = null;
                    Brush brushMask2 = null;

                    brushMask = new LinearGradientBrush(new Rectangle(x - 1, y - 1, width + 2, (height / 2) + 4), fadeColor, backColor, LinearGradientMode.Vertical);
                    brushMask2 = new LinearGradientBrush(new Rectangle(x, y + (height / 2) - 2, width + 2, (height / 2) + 4), backColor, fadeColor, LinearGradientMode.Vertical);

                    GraphicsPath path = new GraphicsPath();
                    path.StartFigure();
                    path.AddLine(x + 4, y, x + width - 5, y);
                    path.AddLine(x + width - 4, y + 1, x + width - 3, y + 1);
                    path.AddLine(x + width - 2, y + 2, x + width - 2, y + 3);
                    path.AddLine(x + width - 1, y + 4, x + width - 1, y + (height / 2));
                    path.AddLine(x + width, y + (height / 2), x, y + (height / 2));
                    path.AddLine(x, y + (height / 2), x, y + 4);
                    path.AddLine(x + 1, y + 3, x + 1, y + 2);
                    path.AddLine(x + 2, y + 1, x + 3, y + 1);
                    path.CloseFigure();
                    Region rg = new Region(path);
                    graphics.FillRegion(brushMask, rg);

                    path = new GraphicsPath();
                    path.StartFigure();
                    path.AddLine(x, y + (height / 2), x + width, y + (height / 2));
                    path.AddLine(x + width - 1, y + 4, x + width - 1, y + height - 5);
                    path.AddLine(x + width - 2, y + height - 4, x + width - 2, y + height - 3);
                    path.AddLine(x + width - 3, y + height - 2, x + width - 4, y + height - 2);
                    path.AddLine(x + width - 5, y + height - 1, x + 4, y + height - 1);
                    path.AddLine(x + 3, y + height - 2, x + 2, y + height - 2);
                    path.AddLine(x + 1, y + height - 3, x + 1, y + height - 4);
                    path.AddLine(x + 0, y + height - 5, x, y + (height / 2));
                    path.CloseFigure();
                    rg = new Region(path);
                    graphics.FillRegion(brushMask2, rg);

                    brushMask.Dispose();
                    brushMask2.Dispose();

                    path = new GraphicsPath();
                    path.StartFigure();
                    path.AddLine(x + 4, y, x + width - 5, y);
                    path.AddLine(x + width - 4, y + 1, x + width - 3, y + 1);
                    path.AddLine(x + width - 2, y + 2, x + width - 2, y + 3);
                    path.AddLine(x + width - 1, y + 4, x + width - 1, y + height - 5);
                    path.AddLine(x + width - 2, y + height - 4, x + width - 2, y + height - 3);
                    path.AddLine(x + width - 3, y + height - 2, x + width - 4, y + height - 2);
                    path.AddLine(x + width - 5, y + height - 1, x + 4, y + height - 1);
                    path.AddLine(x + 3, y + height - 2, x + 2, y + height - 2);
                    path.AddLine(x + 1, y + height - 3, x + 1, y + height - 4);
                    path.AddLine(x, y + height - 5, x, y + 4);
                    path.AddLine(x + 1, y + 3, x + 1, y + 2);
                    path.AddLine(x + 2, y + 1, x + 3, y + 1);
                    path.CloseFigure();
                    rg = new Region(path);
                    Pen p = new Pen(borderColor);

                    System.Drawing.Drawing2D.SmoothingMode oldMode = graphics.SmoothingMode;
                    graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    graphics.DrawPath(p, path);
                    graphics.SmoothingMode = oldMode;

                    p.Dispose();
                }
                else
                {
                    // Only Dot and Solid stroke a border in this branch; any other style, Double
                    // included, gets the two fills alone.
                    Brush brushMask = null;
                    Brush brushMask2 = null;

                    brushMask = new LinearGradientBrush(new Rectangle(x - 1, y - 1, width + 2, (height / 2) + 4), fadeColor, backColor, LinearGradientMode.Vertical);
                    brushMask2 = new LinearGradientBrush(new Rectangle(x, y + (height / 2) - 2, width + 2, (height / 2) + 4), backColor, fadeColor, LinearGradientMode.Vertical);

                    GraphicsPath path = new GraphicsPath();
                    path.StartFigure();
                    path.AddLine(x + 4, y, x + width - 5, y);
                    path.AddLine(x + width - 4, y + 1, x + width - 3, y + 1);
                    path.AddLine(x + width - 2, y + 2, x + width - 2, y + 3);
                    path.AddLine(x + width - 1, y + 4, x + width - 1, y + (height / 2));
                    path.AddLine(x + width, y + (height / 2), x, y + (height / 2));
                    path.AddLine(x, y + (height / 2), x, y + 4);
                    path.AddLine(x + 1, y + 3, x + 1, y + 2);
                    path.AddLine(x + 2, y + 1, x + 3, y + 1);
                    path.CloseFigure();
                    Region rg = new Region(path);
                    graphics.FillRegion(brushMask, rg);

                    path = new GraphicsPath();
                    path.StartFigure();
                    path.AddLine(x, y + (height / 2), x + width, y + (height / 2));
                    path.AddLine(x + width - 1, y + 4, x + width - 1, y + height - 5);
                    path.AddLine(x + width - 2, y + height - 4, x + width - 2, y + height - 3);
                    path.AddLine(x + width - 3, y + height - 2, x + width - 4, y + height - 2);
                    path.AddLine(x + width - 5, y + height - 1, x + 4, y + height - 1);
                    path.AddLine(x + 3, y + height - 2, x + 2, y + height - 2);
                    path.AddLine(x + 1, y + height - 3, x + 1, y + height - 4);
                    path.AddLine(x + 0, y + height - 5, x, y + (height / 2));
                    path.CloseFigure();
                    rg = new Region(path);
                    graphics.FillRegion(brushMask2, rg);

                    brushMask.Dispose();
                    brushMask2.Dispose();
                }
            }
            else
            {
                // Single-brush styles start from solid backColor, and the four gradient styles
                // replace it with a gradient spanning the area plus a one-pixel margin.
                Brush brushMask = new SolidBrush(backColor);
                if (fillStyle == DXEnumerate.FillStyle.DiagonalBackward)
                {
                    brushMask = new LinearGradientBrush(new Rectangle(x - 1, y - 1, width + 2, height + 2), backColor, fadeColor, LinearGradientMode.BackwardDiagonal);
                }
                else if (fillStyle == DXEnumerate.FillStyle.DiagonalForward)
                {
                    brushMask = new LinearGradientBrush(new Rectangle(x - 1, y - 1, width + 2, height + 2), backColor, fadeColor, LinearGradientMode.ForwardDiagonal);
                }
                else if (fillStyle == DXEnumerate.FillStyle.HorizontalFading)
                {
                    brushMask = new LinearGradientBrush(new Rectangle(x - 1, y - 1, width + 2, height + 2), backColor, fadeColor, LinearGradientMode.Horizontal);
                }
                else if (fillStyle == DXEnumerate.FillStyle.VerticalFading)
                {
                    brushMask = new LinearGradientBrush(new Rectangle(x - 1, y - 1, width + 2, height + 2), backColor, fadeColor, LinearGradientMode.Vertical);
                }
                // One stepped outline serves both the fill and the border, so here the fill and
                // its border cannot drift apart.
                GraphicsPath path = new GraphicsPath();

                path.StartFigure();
                path.AddLine(x + 4, y, x + width - 5, y);
                path.AddLine(x + width - 4, y + 1, x + width - 3, y + 1);
                path.AddLine(x + width - 2, y + 2, x + width - 2, y + 3);
                path.AddLine(x + width - 1, y + 4, x + width - 1, y + height - 5);
                path.AddLine(x + width - 2, y + height - 4, x + width - 2, y + height - 3);
                path.AddLine(x + width - 3, y + height - 2, x + width - 4, y + height - 2);
                path.AddLine(x + width - 5, y + height - 1, x + 4, y + height - 1);
                path.AddLine(x + 3, y + height - 2, x + 2, y + height - 2);
                path.AddLine(x + 1, y + height - 3, x + 1, y + height - 4);
                path.AddLine(x, y + height - 5, x, y + 4);
                path.AddLine(x + 1, y + 3, x + 1, y + 2);
                path.AddLine(x + 2, y + 1, x + 3, y + 1);
                path.CloseFigure();
                // The brush is freed right after filling; the path stays in use for the border
                // below.
                graphics.FillPath(brushMask, path);
                brushMask.Dispose();

                if (borderStyle == DXEnumerate.BorderStyle.Dot)
                {
                    Pen p = new Pen(borderColor);
                    p.DashStyle = DashStyle.Dot;
                    graphics.DrawPath(p, path);
                    p.Dispose();
                }
                else if (borderStyle == DXEnumerate.BorderStyle.Solid)
                {
                    Pen p = new Pen(borderColor);

                    System.Drawing.Drawing2D.SmoothingMode oldMode = graphics.SmoothingMode;
                    graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    graphics.DrawPath(p, path);
                    graphics.SmoothingMode = oldMode;

                    p.Dispose();
                }
                else if (borderStyle == DXEnumerate.BorderStyle.Double)
                {
                    // Double strokes the same outline with a 2-pixel centred pen, about one pixel
                    // on either side; unlike the chamfered shape, no corner is changed for it.
                    Pen p = new Pen(borderColor, 2f);

                    System.Drawing.Drawing2D.SmoothingMode oldMode = graphics.SmoothingMode;
                    graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    graphics.DrawPath(p, path);
                    graphics.SmoothingMode = oldMode;

                    p.Dispose();
                }
            }
        }
        /// <summary>
        /// Reached from PaintRectangle for Shape.Vista. It paints a shape with corners cut by 1 to
        /// 3 pixels. Zero sizes are raised to 4, and the two-part styles reduce width by one as the
        /// chamfered painter does. Its corner offsets vary between branches: the Dot fill paths
        /// start the top at x + 1 and end it at x + width - 2, while the Solid paths end it at x +
        /// width - 1 and start the border at x + 2.
        /// </summary>
        private static void OnPaintBackgroundRoundedOffice2006(int x, int y, int width, int height, DXEnumerate.FillStyle fillStyle, Color backColor, Color fadeColor, DXEnumerate.BorderStyle borderStyle, Color borderColor, Graphics graphics)
        {
            if (height == 0)
            {
                height = 4;
            }
            if (width == 0)
            {
                width = 4;
            }
            if (fillStyle == DXEnumerate.FillStyle.VistaFading)
            {
                width -= 1;

                if (borderStyle == DXEnumerate.BorderStyle.Dot)
                {
                    Brush brushMask = null;
                    Brush brushMask2 = null;
                    Brush brushMask3 = null;

                    brushMask = new LinearGradientBrush(new Rectangle(x - 1, y - 1, width + 2, (height / 2) + 4), fadeColor, backColor, LinearGradientMode.Vertical);
                    brushMask2 = new LinearGradientBrush(new Rectangle(x, y + (height / 2) - 2, width + 2, (height / 2) + 4), backColor, fadeColor, LinearGradientMode.Vertical);
                    brushMask3 = new LinearGradientBrush(new Rectangle(x, y + (height / 2) - 2, width + 2, (height / 2) + 4), Color.FromArgb(50, DXColorManager.ModifyBrightness(backColor, 0.15)), Color.FromArgb(10, DXColorManager.ModifyBrightness(backColor, 1.4)), LinearGradientMode.Vertical);

                    Blend blend = new Blend();
                    blend.Factors = new float[] { 0, .4f, .55f, 1 };
                    blend.Positions = new float[] { 0, .5f, .55f, 1 };
                    ((LinearGradientBrush)brushMask3).Blend = blend;

                    GraphicsPath path = new GraphicsPath();
                    path.StartFigure();
                    // Only the top-right corner of this upper figure is cut; CloseFigure closes
                    // the left side straight from the seam at (x, y + height / 2) up to (x + 1,
                    // y).
                    path.AddLine(x + 1, y, x + width - 2, y);
                    path.AddLine(x + width, y + 1, x + width, y + (height / 2));
                    path.AddLine(x + width, y + (height / 2), x, y + (height / 2));
                    path.CloseFigure();
                    Region rg = new Region(path);
                    graphics.FillRegion(brushMask, rg);

                    path = new GraphicsPath();
                    path.StartFigure();
                    path.AddLine(x, y + (height / 2), x + width, y + (height / 2));
                    path.AddLine(x + width, y + (height / 2), x + width, y + height - 1);
                    // The bottom edge sits at y + height, not y + height - 1, because only width
                    // was reduced. For height 10 at y = 0, the fill and border reach row 10.
                    path.AddLine(x + width - 2, y + height, x + 1, y + height);
                    path.CloseFigure();
                    rg = new Region(path);
                    graphics.FillRegion(brushMask2, rg);

                    // Overlay inset one pixel on each side, height (height / 2) - 3; for height 30
                    // it covers y + 15 to y + 26.
                    graphics.FillRectangle(brushMask3, x + 1, y + (height / 2), width - 2, (height / 2) - 3);

                    brushMask.Dispose();
                    brushMask2.Dispose();
                    brushMask3.Dispose();

                    path = new GraphicsPath();
                    path.StartFigure();
                    // Border outline with 2-pixel cuts on the right-hand corners and a 1-pixel
                    // offset on the left-hand ones: the top starts at x + 1 but the left side
                    // starts at y + 2.
                    path.AddLine(x + 1, y, x + width - 2, y);
                    path.AddLine(x + width, y + 2, x + width, y + height - 2);
                    path.AddLine(x + width - 2, y + height, x + 1, y + height);
                    path.AddLine(x, y + height - 2, x, y + 2);
                    path.CloseFigure();
                    rg = new Region(path);

                    Pen p = new Pen(borderColor);
                    p.DashStyle = DashStyle.Dot;
                    graphics.DrawPath(p, path);
                    p.Dispose();
                }
                else if (borderStyle == DXEnumerate.BorderStyle.Solid)
                {
                    Brush brushMask = null;
                    Brush brushMask2 = null;
                    Brush brushMask3 = null;

                    brushMask = new LinearGradientBrush(new Rectangle(x - 1, y - 1, width + 2, (height / 2) + 4), fadeColor, backColor, LinearGradientMode.Vertical);
                    brushMask2 = new LinearGradientBrush(new Rectangle(x, y + (height / 2) - 2, width + 2, (height / 2) + 4), backColor, fadeColor, LinearGradientMode.Vertical);
                    brushMask3 = new LinearGradientBrush(new Rectangle(x, y + (height / 2) - 2, width + 2, (height / 2) + 4), Color.FromArgb(50, DXColorManager.ModifyBrightness(backColor, 0.15)), Color.FromArgb(10, DXColorManager.ModifyBrightness(backColor, 1.4)), LinearGradientMode.Vertical);

                    Blend blend = new Blend();
                    blend.Factors = new float[] { 0, .4f, .55f, 1 };
                    blend.Positions = new float[] { 0, .5f, .55f, 1 };
                    ((LinearGradientBrush)brushMask3).Blend = blend;

                    GraphicsPath path = new GraphicsPath();
                    path.StartFigure();
                    path.AddLine(x + 1, y, x + width - 1, y);
                    path.AddLine(x + width, y + 1, x + width, y + (height / 2));
                    path.AddLine(x + width, y + (height / 2), x, y + (height / 2));
                    path.CloseFigure();
                    Region rg = new Region(path);
                    graphics.FillRegion(brushMask, rg);

                    path = new GraphicsPath();
                    path.StartFigure();
                    path.AddLine(x, y + (height / 2), x + width, y + (height / 2));
                    path.AddLine(x + width, y + (height / 2), x + width, y + height - 1);
                    path.AddLine(x + width - 1, y + height, x + 1, y + height);
                    path.CloseFigure();
                    rg = new Region(path);
                    graphics.FillRegion(brushMask2, rg);

                    // In the Solid branch both the overlay fill and the border stroke are drawn at
                    // HighQuality, each inside its own save and restore of the caller's mode.
                    System.Drawing.Drawing2D.SmoothingMode _oldMode = graphics.SmoothingMode;
                    graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    graphics.FillRectangle(brushMask3, x + 1, y + (height / 2), width - 2, (height / 2) - 3);
                    graphics.SmoothingMode = _oldMode;

                    brushMask.Dispose();
                    brushMask2.Dispose();
                    brushMask3.Dispose();

                    path = new GraphicsPath();
                    path.StartFigure();
                    // The solid outline has 2-pixel cuts on all four corners: with width 19 after
                    // the reduction and height 10 at the origin, the points are (2,0) (17,0)
                    // (19,2) (19,8) (17,10) (2,10) (0,8) (0,2).
                    path.AddLine(x + 2, y, x + width - 2, y);
                    path.AddLine(x + width, y + 2, x + width, y + height - 2);
                    path.AddLine(x + width - 2, y + height, x + 2, y + height);
                    path.AddLine(x, y + height - 2, x, y + 2);
                    path.CloseFigure();
                    rg = new Region(path);
                    Pen p = new Pen(borderColor);

                    _oldMode = graphics.SmoothingMode;
                    graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    graphics.DrawPath(p, path);
                    graphics.SmoothingMode = _oldMode;

                    p.Dispose();
                }
                else
                {
                    Brush brushMask = null;
                    Brush brushMask2 = null;
                    Brush brushMask3 = null;

                    brushMask = new LinearGradientBrush(new Rectangle(x - 1, y - 1, width + 2, (height / 2) + 4), fadeColor, backColor, LinearGradientMode.Vertical);
                    brushMask2 = new LinearGradientBrush(new Rectangle(x, y + (height / 2) - 2, width + 2, (height / 2) + 4), backColor, fadeColor, LinearGradientMode.Vertical);
                    brushMask3 = new LinearGradientBrush(new Rectangle(x, y + (height / 2) - 2, width + 2, (height / 2) + 4), Color.FromArgb(50, DXColorManager.ModifyBrightness(backColor, 0.15)), Color.FromArgb(10, DXColorManager.ModifyBrightness(backColor, 1.4)), LinearGradientMode.Vertical);

                    Blend blend = new Blend();
                    blend.Factors = new float[] { 0, .4f, .55f, 1 };
                    blend.Positions = new float[] { 0, .5f, .55f, 1 };
                    ((LinearGradientBrush)brushMask3).Blend = blend;

                    GraphicsPath path = new GraphicsPath();
                    path.StartFigure();
                    path.AddLine(x + 1, y, x + width - 1, y);
                    path.AddLine(x + width, y + 1, x + width, y + (height / 2));
                    path.AddLine(x + width, y + (height / 2), x, y + (height / 2));
                    path.CloseFigure();
                    Region rg = new Region(path);
                    graphics.FillRegion(brushMask, rg);

                    path = new GraphicsPath();
                    path.StartFigure();
                    path.AddLine(x, y + (height / 2), x + width, y + (height / 2));
                    path.AddLine(x + width, y + (height / 2), x + width, y + height - 1);
                    path.AddLine(x + width - 1, y + height, x + 1, y + height);
                    path.CloseFigure();
                    rg = new Region(path);
                    graphics.FillRegion(brushMask2, rg);

                    graphics.FillRectangle(brushMask3, x + 1, y + (height / 2), width - 2, (height / 2) - 3);

                    brushMask.Dispose();
                    brushMask2.Dispose();
                    brushMask3.Dispose();

                    // Of the remaining border styles, only Double draws anything here; None and
                    // any other value keep the fill alone.
                    if (borderStyle == DXEnumerate.BorderStyle.Double)
                    {
                        path = new GraphicsPath();
                        path.StartFigure();
                        // The Double outline starts its left side at x + 1 and its top at x + 3,
                        // moving the left edge one pixel in so that the 2-pixel centred pen stays
                        // inside the area on that side. It is stroked at the caller's smoothing
                        // mode.
                        path.AddLine(x + 3, y, x + width - 2, y);
                        path.AddLine(x + width, y + 2, x + width, y + height - 2);
                        path.AddLine(x + width - 2, y + height, x + 3, y + height);
                        path.AddLine(x + 1, y + height - 2, x + 1, y + 2);
                        path.CloseFigure();
                        rg = new Region(path);
                        Pen p = new Pen(borderColor, 2f);

                        graphics.DrawPath(p, path);

                        p.Dispose();
                    }
                }
            }
            else if (fillStyle == DXEnumerate.FillStyle.VerticalFading2)
            {
                // The same width reduction and half-split as VistaFading, without the overlay;
                // none of the border strokes in this branch change the smoothing mode.
                width -= 1;
                if (borderStyle == DXEnumerate.BorderStyle.Dot)
                {
                    Brush brushMask = null;
                    Brush brushMask2 = null;

                    brushMask = new LinearGradientBrush(new Rectangle(x - 1, y - 1, width + 2, (height / 2) + 4), fadeColor, backColor, LinearGradientMode.Vertical);
                    brushMask2 = new LinearGradientBrush(new Rectangle(x, y + (height / 2) - 2, width + 2, (height / 2) + 4), backColor, fadeColor, LinearGradientMode.Vertical);

                    GraphicsPath path = new GraphicsPath();
                    path.StartFigure();
                    path.AddLine(x + 1, y, x + width - 2, y);
                    path.AddLine(x + width, y + 1, x + width, y + (height / 2));
                    path.AddLine(x + width, y + (height / 2), x, y + (height / 2));
                    path.CloseFigure();
                    Region rg = new Region(path);
                    graphics.FillRegion(brushMask, rg);

                    path = new GraphicsPath();
                    path.StartFigure();
                    path.AddLine(x, y + (height / 2), x + width, y + (height / 2));
                    path.AddLine(x + width, y + (height / 2), x + width, y + height - 1);
                    path.AddLine(x + width - 2, y + height, x + 1, y + height);
                    path.CloseFigure();
                    rg = new Region(path);
                    graphics.FillRegion(brushMask2, rg);

                    brushMask.Dispose();
                    brushMask2.Dispose();

                    path = new GraphicsPath();
                    path.StartFigure();
                    path.AddLine(x + 1, y, x + width - 2, y);
                    path.AddLine(x + width, y + 2, x + width, y + height - 2);
                    path.AddLine(x + width - 2, y + height, x + 1, y + height);
                    path.AddLine(x, y + height - 2, x, y + 2);
                    path.CloseFigure();
                    rg = new Region(path);

                    Pen p = new Pen(borderColor);
                    p.DashStyle = DashStyle.Dot;
                    graphics.DrawPath(p, path);
                    p.Dispose();
                }
                else if (borderStyle == DXEnumerate.BorderStyle.Solid)
                {
                    Brush brushMask = null;
                    Brush brushMask2 = null;

                    brushMask = new LinearGradientBrush(new Rectangle(x - 1, y - 1, width + 2, (height / 2) + 4), fadeColor, backColor, LinearGradientMode.Vertical);
                    brushMask2 = new LinearGradientBrush(new Rectangle(x, y + (height / 2) - 2, width + 2, (height / 2) + 4), backColor, fadeColor, LinearGradientMode.Vertical);

                    GraphicsPath path = new GraphicsPath();
                    path.StartFigure();
                    path.AddLine(x + 1, y, x + width - 1, y);
                    path.AddLine(x + width, y + 1, x + width, y + (height / 2));
                    path.AddLine(x + width, y + (height / 2), x, y + (height / 2));
                    path.CloseFigure();
                    Region rg = new Region(path);
                    graphics.FillRegion(brushMask, rg);

                    path = new GraphicsPath();
                    path.StartFigure();
                    path.AddLine(x, y + (height / 2), x + width, y + (height / 2));
                    path.AddLine(x + width, y + (height / 2), x + width, y + height - 1);
                    path.AddLine(x + width - 1, y + height, x + 1, y + height);
                    path.CloseFigure();
                    rg = new Region(path);
                    graphics.FillRegion(brushMask2, rg);

                    brushMask.Dispose();
                    brushMask2.Dispose();

                    path = new GraphicsPath();
                    path.StartFigure();
                    path.AddLine(x + 2, y, x + width - 2, y);
                    path.AddLine(x + width, y + 2, x + width, y + height - 2);
                    path.AddLine(x + width - 2, y + height, x + 2, y + height);
                    path.AddLine(x, y + height - 2, x, y + 2);
                    path.CloseFigure();
                    rg = new Region(path);
                    Pen p = new Pen(borderColor);

                    graphics.DrawPath(p, path);
                    p.Dispose();
                }
                else
                {
                    Brush brushMask = null;
                    Brush brushMask2 = null;

                    brushMask = new LinearGradientBrush(new Rectangle(x - 1, y - 1, width + 2, (height / 2) + 4), fadeColor, backColor, LinearGradientMode.Vertical);
                    brushMask2 = new LinearGradientBrush(new Rectangle(x, y + (height / 2) - 2, width + 2, (height / 2) + 4), backColor, fadeColor, LinearGradientMode.Vertical);

                    GraphicsPath path = new GraphicsPath();
                    path.StartFigure();
                    path.AddLine(x + 1, y, x + width - 1, y);
                    path.AddLine(x + width, y + 1, x + width, y + (height / 2));
                    path.AddLine(x + width, y + (height / 2), x, y + (height / 2));
                    path.CloseFigure();
                    Region rg = new Region(path);
                    graphics.FillRegion(brushMask, rg);

                    path = new GraphicsPath();
                    path.StartFigure();
                    path.AddLine(x, y + (height / 2), x + width, y + (height / 2));
                    path.AddLine(x + width, y + (height / 2), x + width, y + height - 1);
                    path.AddLine(x + width - 1, y + height, x + 1, y + height);
                    path.CloseFigure();
                    rg = new Region(path);
                    graphics.FillRegion(brushMask2, rg);

                    brushMask.Dispose();
                    brushMask2.Dispose();

                    if (borderStyle == DXEnumerate.BorderStyle.Double)
                    {
                        path = new GraphicsPath();
                        path.StartFigure();
                        path.AddLine(x + 3, y, x + width - 2, y);
                        path.AddLine(x + width, y + 2, x + width, y + height - 2);
                        path.AddLine(x + width - 2, y + height, x + 3, y + height);
                        path.AddLine(x + 1, y + height - 2, x + 1, y + 2);
                        path.CloseFigure();
                        rg = new Region(path);
                        Pen p = new Pen(borderColor, 2f);

                        graphics.DrawPath(p, path);

                        p.Dispose();
                    }
                }
            }
            else
            {
                // Single-brush styles start from solid backColor; the chain swaps in a gradient
                // over the area plus a one-pixel margin. Width is not reduced here, so each
                // outline's right edge sits at x + width, one column past the last column the
                // caller's rectangle covers.
                Brush brushMask = new SolidBrush(backColor);
                if (fillStyle == DXEnumerate.FillStyle.DiagonalBackward)
                {
                    brushMask = new LinearGradientBrush(new Rectangle(x - 1, y - 1, width + 2, height + 2), backColor, fadeColor, LinearGradientMode.BackwardDiagonal);
                }
                else if (fillStyle == DXEnumerate.FillStyle.DiagonalForward)
                {
                    brushMask = new LinearGradientBrush(new Rectangle(x - 1, y - 1, width + 2, height + 2), backColor, fadeColor, LinearGradientMode.ForwardDiagonal);
                }
                else if (fillStyle == DXEnumerate.FillStyle.HorizontalFading)
                {
                    brushMask = new LinearGradientBrush(new Rectangle(x - 1, y - 1, width + 2, height + 2), backColor, fadeColor, LinearGradientMode.Horizontal);
                }
                else if (fillStyle == DXEnumerate.FillStyle.VerticalFading)
                {
                    brushMask = new LinearGradientBrush(new Rectangle(x - 1, y - 1, width + 2, height + 2), backColor, fadeColor, LinearGradientMode.Vertical);
                }

                // Each border style builds its own copy of the outline and fills it before
                // stroking; None fills only, and any other value draws nothing in this branch.
                if (borderStyle == DXEnumerate.BorderStyle.Dot)
                {
                    GraphicsPath path = new GraphicsPath();
                    path.StartFigure();
                    path.AddLine(x + 2, y, x + width - 2, y);
                    path.AddLine(x + width, y + 2, x + width, y + height - 2);
                    path.AddLine(x + width - 2, y + height, x + 2, y + height);
                    path.AddLine(x, y + height - 2, x, y + 2);
                    path.CloseFigure();
                    Region rg = new Region(path);
                    graphics.FillRegion(brushMask, rg);
                    Pen p = new Pen(borderColor);
                    p.DashStyle = DashStyle.Dot;
                    graphics.DrawPath(p, path);
                    p.Dispose();
                }
                else if (borderStyle == DXEnumerate.BorderStyle.Solid)
                {
                    GraphicsPath path = new GraphicsPath();
                    path.StartFigure();
                    path.AddLine(x + 2, y, x + width - 2, y);
                    path.AddLine(x + width, y + 2, x + width, y + height - 2);
                    path.AddLine(x + width - 2, y + height, x + 2, y + height);
                    path.AddLine(x, y + height - 2, x, y + 2);
                    path.CloseFigure();
                    Region rg = new Region(path);
                    graphics.FillRegion(brushMask, rg);
                    Pen p = new Pen(borderColor);
                    graphics.DrawPath(p, path);
                    p.Dispose();
                }
                else if (borderStyle == DXEnumerate.BorderStyle.Double)
                {
                    GraphicsPath path = new GraphicsPath();
                    path.StartFigure();
                    // The Double outline moves its left edge in to x + 1 and its top-left start to
                    // x + 3, and the fill uses this same narrower outline.
                    path.AddLine(x + 3, y, x + width - 2, y);
                    path.AddLine(x + width, y + 2, x + width, y + height - 2);
                    path.AddLine(x + width - 2, y + height, x + 3, y + height);
                    path.AddLine(x + 1, y + height - 2, x + 1, y + 2);
                    path.CloseFigure();
                    Region rg = new Region(path);
                    graphics.FillRegion(brushMask, rg);

                    Pen p = new Pen(borderColor, 2f);
                    graphics.DrawPath(p, path);
                    p.Dispose();
                }
                else if (borderStyle == DXEnumerate.BorderStyle.None)
                {
                    GraphicsPath path = new GraphicsPath();
                    path.StartFigure();
                    path.AddLine(x + 2, y, x + width - 2, y);
                    path.AddLine(x + width, y + 2, x + width, y + height - 2);
                    path.AddLine(x + width - 2, y + height, x + 2, y + height);
                    path.AddLine(x, y + height - 2, x, y + 2);
                    path.CloseFigure();
                    Region rg = new Region(path);
                    graphics.FillRegion(brushMask, rg);
                }

                // Frees the brush chosen above once the border branch has run.
                brushMask.Dispose();
            }
        }
        /// <summary>
        /// Convenience overload that passes the Rectangle's integer fields straight to the int
        /// overload.
        /// </summary>
        public static void PaintRectangle(Graphics graphics, Rectangle rect, DXEnumerate.Shape shape, DXEnumerate.FillStyle fillStyle, Color backColor, Color fadeColor, DXEnumerate.BorderStyle borderStyle, Color borderColor)
        {
            PaintRectangle(graphics, rect.X, rect.Y, rect.Width, rect.Height, shape, fillStyle, backColor, fadeColor, borderStyle, borderColor);
        }

        /// <summary>
        /// Floors each RectangleF component on its own, so size and position are truncated
        /// independently. Example: X 2.7, Width 10.6 become x 2, width 10, moving the right edge
        /// from 13.3 to 12; a negative X such as -0.5 floors to -1.
        /// </summary>
        public static void PaintRectangle(Graphics graphics, RectangleF rect, DXEnumerate.Shape shape, DXEnumerate.FillStyle fillStyle, Color backColor, Color fadeColor, DXEnumerate.BorderStyle borderStyle, Color borderColor)
        {
            PaintRectangle(graphics, (int)Math.Floor((double)rect.X),
                           (int)Math.Floor((double)rect.Y),
                           (int)Math.Floor((double)rect.Width),
                           (int)Math.Floor((double)rect.Height),
                           shape, fillStyle, backColor, fadeColor, borderStyle, borderColor);
        }

        /// <summary>
        /// Dispatches on shape to one of the four painters with the same arguments; the Graphics
        /// moves from first to last place in the argument list. A shape other than Chamfered,
        /// Classic, Rounded or Vista paints nothing.
        /// </summary>
        public static void PaintRectangle(Graphics graphics, int x, int y, int width, int height, DXEnumerate.Shape shape, DXEnumerate.FillStyle fillStyle, Color backColor, Color fadeColor, DXEnumerate.BorderStyle borderStyle, Color borderColor)
        {
            if (shape == DXEnumerate.Shape.Chamfered)
            {
                OnPaintBackgroundChamfered(x, y, width, height, fillStyle, backColor, fadeColor, borderStyle, borderColor, graphics);
            }
            else if (shape == DXEnumerate.Shape.Classic)
            {
                OnPaintBackgroundClassic(x, y, width, height, fillStyle, backColor, fadeColor, borderStyle, borderColor, graphics);
            }

            else if (shape == DXEnumerate.Shape.Rounded)
            {
                OnPaintBackgroundRounded(x, y, width, height, fillStyle, backColor, fadeColor, borderStyle, borderColor, graphics);
            }
            else if (shape == DXEnumerate.Shape.Vista)
            {
                OnPaintBackgroundRoundedOffice2006(x, y, width, height, fillStyle, backColor, fadeColor, borderStyle, borderColor, graphics);
            }
        }

        /// <summary>
        /// Decodes an encoded image held in a byte array and returns it as a new Bitmap.
        /// Image.FromStream needs its stream to stay open for as long as the Image is used, so the
        /// decoded image is copied into a Bitmap and the stream can then be released. A null array
        /// makes the MemoryStream constructor throw ArgumentNullException, and bytes that are not a
        /// known image format make Image.FromStream throw ArgumentException. The returned Bitmap
        /// belongs to the caller.
        /// </summary>
        public static Image ConvertImageToByte(byte[] _bytes)
        {
            MemoryStream ms = new MemoryStream(_bytes);
            ms.Position = 0;
            ms.Flush();
            StreamReader sr = new StreamReader(ms);
            // sr.BaseStream is the same MemoryStream, so decoding reads the byte array directly;
            // the StreamReader itself reads no text.
            Image source = Image.FromStream(sr.BaseStream);
            // The copy is made before the source image and the stream are disposed, so it no
            // longer depends on either.
            Image image = new Bitmap(source);
            source.Dispose();
            sr.Close();
            ms.Close();

            sr.Dispose();
            ms.Dispose();
            return image;
        }

        /// <summary>
        /// Encodes an image as JPEG and returns the encoded bytes. The parameter is first replaced
        /// by a new Bitmap copy, so the caller's Image object is only read, never saved into. JPEG
        /// is lossy and stores no alpha channel, so passing the result back through
        /// ConvertImageToByte gives a close but not identical image, with transparency lost.
        /// </summary>
        public static byte[] ConvertByteToImage(Image _image)
        {
            MemoryStream m = new MemoryStream();

            StreamWriter sw = new StreamWriter(m);
            // The writer's BaseStream is m itself, so Save writes the JPEG bytes straight into the
            // memory buffer.
            System.IO.Stream stream = sw.BaseStream;

            _image = new Bitmap(_image);
            _image.Save(stream, ImageFormat.Jpeg);
            // After Save the position is at the end of the data; rewinding to 0 lets the reader
            // start at the first encoded byte.
            m.Position = 0;
            m.Flush();
            StreamReader sr = new StreamReader(m);

            BinaryReader br = new BinaryReader(sr.BaseStream);
            // Length equals the number of bytes Save wrote, so one ReadBytes call returns the
            // whole encoding; the cast to int bounds the result to int.MaxValue bytes.
            byte[] tt = br.ReadBytes((int)sr.BaseStream.Length);

            // The readers and writer all wrap the same MemoryStream, so the first Close already
            // closes it; the later calls find it closed.
            br.Close();
            sr.Close();
            sw.Close();
            m.Close();

            return tt;
        }

    }

}
