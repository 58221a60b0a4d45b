// Stand-in for ScottPlot 4's Windows Forms control (ScottPlot.FormsPlot and the plot types that
// src/ calls). NuGet serves only ScottPlot 5 here, whose API is another one, with no WinForms control;
// a renderer is not rebuilt: this is a plain Control that draws with System.Drawing what it holds
// (the visible signals up to MaxRenderIndex, the visible lines, the axis limits it was given, the X
// ticks at the manual spacing with their labels, the axis labels), pans X on a left drag and raises
// AxesChanged, raises RightClicked on a right click, and gives the data coordinates of the mouse.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using ScottPlot.Plottable;

namespace ScottPlot
{
    public enum LineStyle { Solid, Dash, Dot }

    public struct AxisLimits
    {
        public double XMin, XMax, YMin, YMax;
        public double XSpan => XMax - XMin;
        public double XCenter => (XMin + XMax) / 2;

        public AxisLimits(double xMin, double xMax, double yMin, double yMax)
        {
            XMin = xMin; XMax = xMax; YMin = yMin; YMax = yMax;
        }
    }

    public static class DataGen
    {
        public static double[] Consecutive(int pointCount)
        {
            return Enumerable.Range(0, pointCount).Select(i => (double)i).ToArray();
        }
    }

    public class Configuration
    {
        /// <summary>
        /// Only LeftClickDragPan is read in this stub; the other flags have no effect, whereas
        /// ScottPlot 4 applies them to zoom and the other mouse actions.
        /// </summary>
        public bool Pan = true, Zoom = true, MiddleClickAutoAxis = true, DoubleClickBenchmark = true, LockVerticalAxis = false;
        public bool LeftClickDragPan = true, RightClickDragZoom = true, MiddleClickDragZoom = true, ScrollWheelZoom = true;
    }

    public class Axis
    {
        internal bool MajorTicks = true, MinorTicks = true, TickLabels = true;
        internal double? Spacing;
        internal Func<double, string> Format = x => x.ToString("0.##");

        /// <summary>
        /// The minor flag is stored but never drawn in this stub, unlike ScottPlot 4, which renders
        /// minor ticks.
        /// </summary>
        public void Ticks(bool major, bool minor = true, bool labels = true) { MajorTicks = major; MinorTicks = minor; TickLabels = labels; }
        public void ManualTickSpacing(double spacing) { Spacing = spacing; }
        public void TickLabelFormat(Func<double, string> format) { Format = format; }
    }

    public class Plot
    {
        internal readonly List<SignalPlotXY> Signals = new List<SignalPlotXY>();
        internal readonly List<AxisLine> Lines = new List<AxisLine>();
        internal AxisLimits Limits = new AxisLimits(-10, 10, -10, 10);
        internal string XTitle = "", YTitle = "";

        public Axis XAxis { get; } = new Axis();

        public SignalPlotXY AddSignalXY(double[] xs, double[] ys, Color? color = null)
        {
            var signal = new SignalPlotXY(xs, ys, color ?? Color.Blue);
            Signals.Add(signal);
            return signal;
        }

        public HLine AddHorizontalLine(double y, Color? color = null, float width = 1, LineStyle style = LineStyle.Solid)
        {
            var line = new HLine { Y = y, Color = color ?? Color.Black, LineWidth = width, LineStyle = style };
            Lines.Add(line);
            return line;
        }

        public VLine AddVerticalLine(double x, Color? color = null, float width = 1, LineStyle style = LineStyle.Solid)
        {
            var line = new VLine { X = x, Color = color ?? Color.Black, LineWidth = width, LineStyle = style };
            Lines.Add(line);
            return line;
        }

        public void SetAxisLimitsX(double xMin, double xMax) { Limits.XMin = xMin; Limits.XMax = xMax; }
        public void SetAxisLimitsY(double yMin, double yMax) { Limits.YMin = yMin; Limits.YMax = yMax; }
        /// <summary>
        /// Both axis indices are ignored here and the single limit set is returned, while ScottPlot
        /// 4 returns the limits of the requested axis pair.
        /// </summary>
        public AxisLimits GetAxisLimits(int xAxisIndex = 0, int yAxisIndex = 0) { return Limits; }
        public void XLabel(string label) { XTitle = label; }
        public void YLabel(string label) { YTitle = label; }

        // 表示中のデータ(と自動調整対象の線)にY軸を合わせる
        public void AxisAutoY()
        {
            var ys = Signals.Where(s => s.IsVisible).SelectMany(s => s.Ys.Take(Math.Min(s.MaxRenderIndex + 1, s.Ys.Length)))
                .Concat(Lines.OfType<HLine>().Where(l => l.IsVisible && !l.IgnoreAxisAuto).Select(l => l.Y)).ToList();
            if (ys.Count == 0)
            {
                return;
            }
            double min = ys.Min(), max = ys.Max();
            double margin = (max > min) ? (max - min) * 0.1 : Math.Max(Math.Abs(max) * 0.1, 1);
            SetAxisLimitsY(min - margin, max + margin);
        }
    }

    public class FormsPlot : UserControl
    {
        private const int LEFT = 60, RIGHT = 10, TOP = 10, BOTTOM = 40;
        private Point m_Mouse;
        private Point? m_DragStart;
        private AxisLimits m_DragLimits;
        private bool m_Dragged;

        public Plot Plot { get; } = new Plot();
        public Configuration Configuration { get; } = new Configuration();

        public event EventHandler AxesChanged;
        public event EventHandler RightClicked;

        public FormsPlot()
        {
            DoubleBuffered = true;
            RightClicked += DefaultRightClickEvent;
        }

        // 既定の右クリック動作: Y軸を表示データに合わせる
        public void DefaultRightClickEvent(object sender, EventArgs e)
        {
            // In this stub the default right click fits Y to the shown data, whereas the default
            // handler in ScottPlot 4 opens a context menu.
            Plot.AxisAutoY();
            Render();
        }

        public void Render(bool lowQuality = false, bool skipIfCurrentlyRendering = false)
        {
            // Both arguments are ignored and the stub only invalidates the control, whereas
            // ScottPlot 4 renders right away.
            Invalidate();
        }

        public (double x, double y) GetMouseCoordinates()
        {
            return (ToX(m_Mouse.X), ToY(m_Mouse.Y));
        }

        private Rectangle DataArea => new Rectangle(LEFT, TOP, Math.Max(1, Width - LEFT - RIGHT), Math.Max(1, Height - TOP - BOTTOM));

        private double ToX(int px) { var a = DataArea; var l = Plot.Limits; return l.XMin + (px - a.Left) * l.XSpan / a.Width; }
        private double ToY(int py) { var a = DataArea; var l = Plot.Limits; return l.YMax - (py - a.Top) * (l.YMax - l.YMin) / a.Height; }
        private float ToPx(double x) { var a = DataArea; var l = Plot.Limits; return (float)(a.Left + (x - l.XMin) * a.Width / (l.XSpan == 0 ? 1 : l.XSpan)); }
        private float ToPy(double y) { var a = DataArea; var l = Plot.Limits; double span = l.YMax - l.YMin; return (float)(a.Top + (l.YMax - y) * a.Height / (span == 0 ? 1 : span)); }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            m_Mouse = e.Location;
            m_DragStart = e.Location;
            m_DragLimits = Plot.Limits;
            m_Dragged = false;
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            m_Mouse = e.Location;
            if (m_DragStart.HasValue && e.Button == MouseButtons.Left && Configuration.LeftClickDragPan && e.Location != m_DragStart.Value)
            {
                double dx = (e.X - m_DragStart.Value.X) * m_DragLimits.XSpan / DataArea.Width;
                Plot.SetAxisLimitsX(m_DragLimits.XMin - dx, m_DragLimits.XMax - dx);
                m_Dragged = true;
                AxesChanged?.Invoke(this, EventArgs.Empty);
                Render();
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            m_Mouse = e.Location;
            m_DragStart = null;
            if (e.Button == MouseButtons.Right && !m_Dragged)
            {
                RightClicked?.Invoke(this, e);
            }
            base.OnMouseUp(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle area = DataArea;
            AxisLimits l = Plot.Limits;
            g.FillRectangle(Brushes.White, area);
            using (var font = new Font(FontFamily.GenericSansSerif, 8))
            {
                // X軸の目盛り(手動間隔)
                double spacing = Plot.XAxis.Spacing ?? Math.Max(l.XSpan / 10, double.Epsilon);
                if (Plot.XAxis.MajorTicks && spacing > 0 && l.XSpan / spacing < 1000)
                {
                    for (double x = Math.Ceiling(l.XMin / spacing) * spacing; x <= l.XMax; x += spacing)
                    {
                        float px = ToPx(x);
                        g.DrawLine(Pens.LightGray, px, area.Top, px, area.Bottom);
                        if (Plot.XAxis.TickLabels)
                        {
                            g.DrawString(Plot.XAxis.Format(x), font, Brushes.Black, px - 10, area.Bottom + 2);
                        }
                    }
                }
                for (int i = 0; i <= 4; i++)
                {
                    double y = l.YMin + (l.YMax - l.YMin) * i / 4;
                    float py = ToPy(y);
                    g.DrawLine(Pens.LightGray, area.Left, py, area.Right, py);
                    g.DrawString(y.ToString("G4"), font, Brushes.Black, 2, py - 6);
                }
                g.DrawString(Plot.XTitle, font, Brushes.Black, area.Left + area.Width / 2, area.Bottom + 20);
                g.DrawString(Plot.YTitle, font, Brushes.Black, 2, 0);
            }
            g.DrawRectangle(Pens.Black, area);
            g.SetClip(area);
            foreach (SignalPlotXY signal in Plot.Signals.Where(s => s.IsVisible))
            {
                DrawSignal(g, signal, l, area.Width);
            }
            foreach (AxisLine line in Plot.Lines.Where(x => x.IsVisible))
            {
                using (var pen = new Pen(line.Color, line.LineWidth) { DashStyle = line.LineStyle == LineStyle.Dot ? DashStyle.Dot : line.LineStyle == LineStyle.Dash ? DashStyle.Dash : DashStyle.Solid })
                {
                    if (line is HLine h) g.DrawLine(pen, area.Left, ToPy(h.Y), area.Right, ToPy(h.Y));
                    if (line is VLine v) g.DrawLine(pen, ToPx(v.X), area.Top, ToPx(v.X), area.Bottom);
                }
            }
            g.ResetClip();
        }

        private void DrawSignal(Graphics g, SignalPlotXY signal, AxisLimits l, int width)
        {
            int last = Math.Min(signal.MaxRenderIndex, Math.Min(signal.Xs.Length, signal.Ys.Length) - 1);
            if (last < 0)
            {
                return;
            }
            int first = Math.Max(0, Array.BinarySearch(signal.Xs, 0, last + 1, l.XMin) is int i && i < 0 ? ~i - 1 : i);
            int end = Array.BinarySearch(signal.Xs, 0, last + 1, l.XMax) is int j && j < 0 ? Math.Min(~j, last) : j;
            int step = Math.Max(1, (end - first) / (2 * width));
            var points = new List<PointF>();
            for (int k = first; k <= end; k += step)
            {
                points.Add(new PointF(ToPx(signal.Xs[k]), ToPy(signal.Ys[k])));
            }
            using (var pen = new Pen(signal.Color))
            {
                if (points.Count > 1) g.DrawLines(pen, points.ToArray());
                else if (points.Count == 1) g.FillRectangle(new SolidBrush(signal.Color), points[0].X - 1, points[0].Y - 1, 3, 3);
            }
        }
    }
}

namespace ScottPlot.Statistics
{
}

namespace ScottPlot.Plottable
{
    public class SignalPlotXY
    {
        internal readonly double[] Xs, Ys;
        internal readonly Color Color;
        public int MaxRenderIndex { get; set; }
        public bool IsVisible { get; set; } = true;

        internal SignalPlotXY(double[] xs, double[] ys, Color color)
        {
            Xs = xs; Ys = ys; Color = color;
            MaxRenderIndex = ys.Length - 1;
        }

        // Xが最も近い点(MaxRenderIndexまで)
        public (double x, double y, int index) GetPointNearestX(double x)
        {
            int last = Math.Min(MaxRenderIndex, Xs.Length - 1);
            int i = Array.BinarySearch(Xs, 0, last + 1, x);
            if (i < 0)
            {
                i = ~i;
                if (i > last || (i > 0 && x - Xs[i - 1] <= Xs[i] - x)) i--;
            }
            return (Xs[i], Ys[i], i);
        }
    }

    public abstract class AxisLine
    {
        public bool IsVisible { get; set; } = true;
        /// <summary>
        /// The stub never reads DragEnabled or the drag limits, so lines cannot be moved with the
        /// mouse, unlike ScottPlot 4, where an enabled line can be dragged.
        /// </summary>
        public bool DragEnabled { get; set; }
        public double DragLimitMin { get; set; } = double.NegativeInfinity;
        public double DragLimitMax { get; set; } = double.PositiveInfinity;
        public bool IgnoreAxisAuto { get; set; }
        internal Color Color;
        internal float LineWidth;
        internal LineStyle LineStyle;
    }

    public class HLine : AxisLine
    {
        public double Y { get; set; }
    }

    public class VLine : AxisLine
    {
        public double X { get; set; }
    }
}
