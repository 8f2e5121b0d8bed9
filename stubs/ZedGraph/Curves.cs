// Stand-in for ZedGraph (not served by any package registry here): the data points and curves,
// with only the members FourierVisualisierung uses.
namespace ZedGraph
{
    using System.Collections.Generic;
    using System.Drawing;

    public class PointPair
    {
        public double X;
        public double Y;

        public PointPair(double x, double y)
        {
            X = x;
            Y = y;
        }
    }

    public class PointPairList : List<PointPair>
    {
        public PointPairList()
        {
        }

        public PointPairList(double[] x, double[] y)
        {
            for (int i = 0; i < x.Length; i++)
                Add(new PointPair(x[i], y[i]));
        }

        public PointPairList(PointPairList rhs)
        {
            foreach (var p in rhs)
                Add(new PointPair(p.X, p.Y));
        }

        public void SetY(double[] y)
        {
            for (int i = 0; i < Count; i++)
                this[i].Y = y[i];
        }
    }

    public enum SymbolType
    {
        None
    }

    public abstract class CurveItem
    {
        protected CurveItem(PointPairList points, Color color)
        {
            Points = points ?? new PointPairList();
            Color = color;
            IsVisible = true;
        }

        public PointPairList Points { get; set; }

        public object Tag { get; set; }

        public bool IsVisible { get; set; }

        internal Color Color { get; }
    }

    public class BarItem : CurveItem
    {
        internal BarItem(PointPairList points, Color color) : base(points, color)
        {
        }
    }

    public class LineItem : CurveItem
    {
        internal LineItem(PointPairList points, Color color) : base(points, color)
        {
        }
    }

    public class CurveList : List<CurveItem>
    {
    }
}
