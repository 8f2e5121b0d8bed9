// Stand-in for ZedGraph (not served by any package registry here): arrows and texts drawn over
// the chart at scale coordinates, with only the members FourierVisualisierung uses.
namespace ZedGraph
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;

    public enum CoordType
    {
        // X on the X axis scale; the stand-in has no Y2 axis, so Y is on the Y axis scale
        AxisXY2Scale
    }

    public enum AlignH
    {
        Center
    }

    public enum AlignV
    {
        Center
    }

    public class Location
    {
        public CoordType CoordinateFrame { get; set; }

        public AlignH AlignH { get; set; }

        public AlignV AlignV { get; set; }
    }

    public class Border
    {
        public bool IsVisible { get; set; }
    }

    public class FontSpec
    {
        public Color FontColor { get; set; } = Color.Black;

        public Border Border { get; } = new Border();

        public bool IsBold { get; set; }

        public float Size { get; set; } = 12;
    }

    public abstract class GraphObj
    {
        internal abstract void Draw(Graphics g, GraphPane pane);
    }

    public class ArrowObj : GraphObj
    {
        private readonly Color color;
        private readonly float size;
        private readonly double x1, y1, x2, y2;

        public ArrowObj(Color color, float size, double x1, double y1, double x2, double y2)
        {
            this.color = color;
            this.size = size;
            this.x1 = x1;
            this.y1 = y1;
            this.x2 = x2;
            this.y2 = y2;
        }

        internal override void Draw(Graphics g, GraphPane pane)
        {
            if (!GraphPane.IsFinite(x1, y1) || !GraphPane.IsFinite(x2, y2)) return;
            PointF from = pane.ToPixel(x1, y1), to = pane.ToPixel(x2, y2);
            float dx = from.X - to.X, dy = from.Y - to.Y, length = (float)Math.Sqrt(dx * dx + dy * dy);
            if (length == 0) return;
            // unit vector from the head back to the tail, and its normal
            dx /= length;
            dy /= length;
            var head = new PointF(to.X + dx * size, to.Y + dy * size);
            using (var pen = new Pen(color))
            using (var brush = new SolidBrush(color))
            {
                g.DrawLine(pen, from, head);
                g.FillPolygon(brush, new[] {
                    to,
                    new PointF(head.X - dy * size / 2, head.Y + dx * size / 2),
                    new PointF(head.X + dy * size / 2, head.Y - dx * size / 2) });
            }
        }
    }

    /// <summary>
    /// Location and FontSpec.Border are never read here, so the text is always centred on its point
    /// with no border. ZedGraph aligns the text by Location and draws the FontSpec border, which is
    /// visible by default.
    /// </summary>
    public class TextObj : GraphObj
    {
        private readonly double x, y;

        public TextObj(string text, double x, double y)
        {
            Text = text;
            this.x = x;
            this.y = y;
        }

        internal string Text { get; }

        public FontSpec FontSpec { get; } = new FontSpec();

        public Location Location { get; } = new Location();

        internal override void Draw(Graphics g, GraphPane pane)
        {
            if (!GraphPane.IsFinite(x, y)) return;
            var at = pane.ToPixel(x, y);
            // FontSpec.Size is used as is, unlike ZedGraph, which scales font sizes to the pane.
            using (var font = new Font(FontFamily.GenericSansSerif, FontSpec.Size, FontSpec.IsBold ? FontStyle.Bold : FontStyle.Regular))
            using (var brush = new SolidBrush(FontSpec.FontColor))
            {
                var extent = g.MeasureString(Text, font);
                g.DrawString(Text, font, brush, at.X - extent.Width / 2, at.Y - extent.Height / 2);
            }
        }
    }

    public class GraphObjList : List<GraphObj>
    {
    }
}
