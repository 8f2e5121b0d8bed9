// Stand-in for ZedGraph (not served by any package registry here): the pane with its axes and
// curves, their scaling and their painting with System.Drawing, with only the members
// FourierVisualisierung uses.
namespace ZedGraph
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;

    public class Label
    {
        public string Text { get; set; }

        public bool IsVisible { get; set; } = true;
    }

    public class Legend
    {
        public bool IsVisible { get; set; } = true;
    }

    public class Scale
    {
        public static class Default
        {
            // a range that starts above zero (or ends below it) by less than this fraction of
            // its far end is pulled to include zero
            public static double ZeroLever = 0.25;
        }

        private double min, max;

        // a Min or Max that has been set stays as set; otherwise AxisChange picks it
        private bool minAuto = true, maxAuto = true;

        public double Min
        {
            get { return min; }
            set { min = value; minAuto = false; }
        }

        public double Max
        {
            get { return max; }
            set { max = value; maxAuto = false; }
        }

        public double MinGrace { get; set; } = 0.1;

        public double MaxGrace { get; set; } = 0.1;

        internal double Step => NiceStep((max - min) / 6);

        internal void Pick(List<double> values)
        {
            double dataMin = values.Count > 0 ? values.Min() : 0, dataMax = values.Count > 0 ? values.Max() : 1;
            if (dataMin > 0 && dataMin / dataMax < Default.ZeroLever) dataMin = 0;
            if (dataMax < 0 && dataMax / dataMin < Default.ZeroLever) dataMax = 0;
            if (dataMax - dataMin < 1e-100)
            {
                var spread = dataMax == 0 ? 1 : Math.Abs(dataMax) / 5;
                dataMin -= spread;
                dataMax += spread;
            }
            var range = dataMax - dataMin;
            var step = NiceStep((range * (1 + MinGrace + MaxGrace)) / 6);
            if (minAuto) min = Math.Floor((dataMin - MinGrace * range) / step) * step;
            if (maxAuto) max = Math.Ceiling((dataMax + MaxGrace * range) / step) * step;
        }

        // value to pixel and back, for a pixel extent that runs from p0 (at Min) to p1 (at Max)
        internal float ToPixel(double value, float p0, float p1)
        {
            var p = p0 + (value - min) / (max - min) * (p1 - p0);
            return (float)Math.Max(-1e5, Math.Min(1e5, p));
        }

        internal double FromPixel(float pixel, float p0, float p1)
        {
            return min + (pixel - p0) / (p1 - p0) * (max - min);
        }

        internal void Zoom(double center, double factor)
        {
            Min = center - (center - min) * factor;
            Max = center + (max - center) * factor;
        }

        private static double NiceStep(double raw)
        {
            if (!(raw > 0) || double.IsInfinity(raw)) return 1;
            var magnitude = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            var norm = raw / magnitude;
            return (norm < 1.5 ? 1 : norm < 3 ? 2 : norm < 7 ? 5 : 10) * magnitude;
        }
    }

    public class Axis
    {
        public Label Title { get; } = new Label();

        public Scale Scale { get; } = new Scale();
    }

    public class GraphPane
    {
        private const int LeftMargin = 50, TopMargin = 30, RightMargin = 15, BottomMargin = 25;

        public Label Title { get; } = new Label();

        public Axis XAxis { get; } = new Axis();

        public Axis YAxis { get; } = new Axis();

        public Legend Legend { get; } = new Legend();

        public CurveList CurveList { get; } = new CurveList();

        public GraphObjList GraphObjList { get; } = new GraphObjList();

        internal RectangleF ChartRect { get; private set; }

        /// <summary>
        /// The label goes unused because this stub draws no legend, unlike ZedGraph, which lists
        /// each curve's label in the legend.
        /// </summary>
        public BarItem AddBar(string label, PointPairList points, Color color)
        {
            var bar = new BarItem(points, color);
            CurveList.Add(bar);
            return bar;
        }

        /// <summary>
        /// The label and symbolType are ignored and only the line is drawn, while ZedGraph also
        /// draws a symbol of that type at each point.
        /// </summary>
        public LineItem AddCurve(string label, PointPairList points, Color color, SymbolType symbolType)
        {
            var line = new LineItem(points, color);
            CurveList.Add(line);
            return line;
        }

        internal static bool IsFinite(double x, double y)
        {
            return !double.IsNaN(x) && !double.IsInfinity(x) && !double.IsNaN(y) && !double.IsInfinity(y);
        }

        internal void SetSize(Size size)
        {
            ChartRect = RectangleF.FromLTRB(LeftMargin, TopMargin,
                Math.Max(LeftMargin + 1, size.Width - RightMargin), Math.Max(TopMargin + 1, size.Height - BottomMargin));
        }

        internal PointF ToPixel(double x, double y)
        {
            return new PointF(XAxis.Scale.ToPixel(x, ChartRect.Left, ChartRect.Right),
                YAxis.Scale.ToPixel(y, ChartRect.Bottom, ChartRect.Top));
        }

        internal double XValue(float pixel) => XAxis.Scale.FromPixel(pixel, ChartRect.Left, ChartRect.Right);

        internal double YValue(float pixel) => YAxis.Scale.FromPixel(pixel, ChartRect.Bottom, ChartRect.Top);

        internal void AxisChange()
        {
            var visible = CurveList.Where(c => c.IsVisible).ToList();
            var points = visible.SelectMany(c => c.Points).Where(p => IsFinite(p.X, p.Y)).ToList();
            XAxis.Scale.Pick(points.Select(p => p.X).ToList());
            // bars stand on zero
            YAxis.Scale.Pick(points.Select(p => p.Y).Concat(visible.OfType<BarItem>().Take(1).Select(b => 0d)).ToList());
        }

        // the drawn bars of the visible BarItems: side by side around each X value in the view
        internal IEnumerable<(BarItem bar, int index, RectangleF rect)> Bars()
        {
            var bars = CurveList.OfType<BarItem>().Where(b => b.IsVisible).ToList();
            var width = 0.75 / Math.Max(1, bars.Count);
            for (int k = 0; k < bars.Count; k++)
            {
                for (int i = 0; i < bars[k].Points.Count; i++)
                {
                    var p = bars[k].Points[i];
                    if (!IsFinite(p.X, p.Y) || p.X < XAxis.Scale.Min - 1 || p.X > XAxis.Scale.Max + 1) continue;
                    var left = p.X - 0.375 + k * width;
                    PointF a = ToPixel(left, Math.Max(p.Y, 0)), b = ToPixel(left + width, Math.Min(p.Y, 0));
                    yield return (bars[k], i, RectangleF.FromLTRB(a.X, a.Y, b.X, b.Y));
                }
            }
        }

        /// <summary>
        /// Axis titles and the legend are never drawn here, whatever their IsVisible, whereas
        /// ZedGraph draws both when they are visible.
        /// </summary>
        internal void Draw(Graphics g)
        {
            g.Clear(Color.White);
            using (var font = new Font(FontFamily.GenericSansSerif, 8))
            {
                if (Title.IsVisible && Title.Text != null)
                {
                    using (var titleFont = new Font(FontFamily.GenericSansSerif, 11, FontStyle.Bold))
                    {
                        var extent = g.MeasureString(Title.Text, titleFont);
                        g.DrawString(Title.Text, titleFont, Brushes.Black, ChartRect.Left + (ChartRect.Width - extent.Width) / 2, (TopMargin - extent.Height) / 2);
                    }
                }
                DrawTicks(g, font, XAxis.Scale, true);
                DrawTicks(g, font, YAxis.Scale, false);
            }
            g.DrawRectangle(Pens.Black, ChartRect.X, ChartRect.Y, ChartRect.Width, ChartRect.Height);

            g.SetClip(ChartRect);
            foreach (var line in CurveList.OfType<LineItem>().Where(l => l.IsVisible))
            {
                using (var pen = new Pen(line.Color))
                {
                    // lines break where a value is not finite
                    var run = new List<PointF>();
                    foreach (var p in line.Points.Concat(new[] { new PointPair(double.NaN, double.NaN) }))
                    {
                        if (IsFinite(p.X, p.Y)) run.Add(ToPixel(p.X, p.Y));
                        else
                        {
                            if (run.Count > 1) g.DrawLines(pen, run.ToArray());
                            run.Clear();
                        }
                    }
                }
            }
            foreach (var bars in Bars().GroupBy(b => b.bar, b => b.rect))
            {
                using (var brush = new SolidBrush(bars.Key.Color))
                    g.FillRectangles(brush, bars.ToArray());
            }
            foreach (var obj in GraphObjList)
                obj.Draw(g, this);
            g.ResetClip();
        }

        private void DrawTicks(Graphics g, Font font, Scale scale, bool isX)
        {
            var step = scale.Step;
            if (!IsFinite(scale.Min, scale.Max) || !(scale.Max > scale.Min)) return;
            var first = Math.Ceiling(scale.Min / step) * step;
            for (int n = 0; n <= 12 && first + n * step <= scale.Max + step / 1e6; n++)
            {
                var v = first + n * step;
                var label = (Math.Round(v / step) * step).ToString("G5");
                var extent = g.MeasureString(label, font);
                if (isX)
                {
                    var x = ToPixel(v, 0).X;
                    g.DrawLine(Pens.Black, x, ChartRect.Bottom, x, ChartRect.Bottom + 3);
                    g.DrawString(label, font, Brushes.Black, x - extent.Width / 2, ChartRect.Bottom + 4);
                }
                else
                {
                    var y = ToPixel(0, v).Y;
                    g.DrawLine(Pens.Black, ChartRect.Left - 3, y, ChartRect.Left, y);
                    g.DrawString(label, font, Brushes.Black, ChartRect.Left - 4 - extent.Width, y - extent.Height / 2);
                }
            }
        }
    }
}
