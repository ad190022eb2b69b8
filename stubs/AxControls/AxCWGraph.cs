/*
 * Stand-in for the ActiveX graph AxCWUIControlsLib.AxCWGraph (its ActiveX host cannot run under
 * Mono), with only the members frmMeas uses: Axes.Item(n) (1 = X, 2 = Y) with Minimum, Maximum
 * and Caption; Annotations.Item(n) (1..4) with Shape.XCoordinates/YCoordinates/LineStyle;
 * ChartXvsY, ChartLength, ClearData; OcxState and ISupportInitialize for the designer code.
 * It keeps the charted (x, y) points, at most ChartLength of them (oldest dropped first), and
 * paints them with the axes and the annotation lines. Coordinate arrays are copied when set,
 * as the ActiveX control copies the array it is given.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using CWUIControlsLib;

namespace AxCWUIControlsLib
{
	public class AxCWGraph : Control, ISupportInitialize
	{
		private readonly List<double[]> points = new List<double[]>();
		private readonly List<Axis> axes = new List<Axis>();
		private readonly List<Annotation> annotations = new List<Annotation>();
		private int chartLength = 10000;

		public AxCWGraph()
		{
			SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
			axes.Add(new Axis(this));
			axes.Add(new Axis(this));
			for (int i = 0; i < 4; i++) annotations.Add(new Annotation(this));
		}

		/// <summary>
		/// This stub only stores OcxState; on AxHost, setting OcxState also loads that saved state
		/// into the running ActiveX control.
		/// </summary>
		public AxHost.State OcxState { get; set; }

		public void BeginInit() { }

		public void EndInit() { }

		public CWAxes_CI Axes { get { return new AxesList(axes); } }

		public CWAnnotations_CI Annotations { get { return new AnnotationList(annotations); } }

		public int ChartLength
		{
			get { return chartLength; }
			set { chartLength = value; Trim(); Invalidate(); }
		}

		/// <summary>Appends one point (x, y) to the chart; bChartPerRow has no effect for one point.</summary>
		public void ChartXvsY(object xData, object yData, object bChartPerRow)
		{
			points.Add(new[] { Convert.ToDouble(xData), Convert.ToDouble(yData) });
			Trim();
			Invalidate();
		}

		public void ClearData()
		{
			points.Clear();
			Invalidate();
		}

		private void Trim()
		{
			if (points.Count > chartLength) points.RemoveRange(0, points.Count - Math.Max(chartLength, 0));
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics g = e.Graphics;
			Rectangle area = new Rectangle(60, 18, Width - 75, Height - 50);
			if (area.Width <= 0 || area.Height <= 0) return;
			g.FillRectangle(Brushes.Black, area);
			g.DrawRectangle(Pens.Gray, area);
			Axis ax = axes[0], ay = axes[1];
			using (Brush text = new SolidBrush(ForeColor))
			{
				g.DrawString(Format(ax.Minimum), Font, text, area.Left, area.Bottom + 2);
				string s = Format(ax.Maximum);
				g.DrawString(s, Font, text, area.Right - g.MeasureString(s, Font).Width, area.Bottom + 2);
				s = Format(ay.Maximum);
				g.DrawString(s, Font, text, area.Left - g.MeasureString(s, Font).Width - 2, area.Top);
				s = Format(ay.Minimum);
				g.DrawString(s, Font, text, area.Left - g.MeasureString(s, Font).Width - 2, area.Bottom - Font.Height);
				s = ax.Caption ?? "";
				g.DrawString(s, Font, text, area.Left + (area.Width - g.MeasureString(s, Font).Width) / 2, area.Bottom + 2);
				g.DrawString(ay.Caption ?? "", Font, text, 2, 2);
			}
			double x0 = ToDouble(ax.Minimum), x1 = ToDouble(ax.Maximum), y0 = ToDouble(ay.Minimum), y1 = ToDouble(ay.Maximum);
			if (!(x1 > x0) || !(y1 > y0)) return;
			Func<double, double, PointF> map = (x, y) => new PointF(
				(float)Clamp(area.Left + (x - x0) / (x1 - x0) * area.Width),
				(float)Clamp(area.Bottom - (y - y0) / (y1 - y0) * area.Height));
			g.SetClip(area);
			if (points.Count > 0)
			{
				PointF[] line = new PointF[points.Count];
				for (int i = 0; i < line.Length; i++) line[i] = map(points[i][0], points[i][1]);
				if (line.Length > 1) g.DrawLines(Pens.Lime, line);
				foreach (PointF p in line) g.FillRectangle(Brushes.Lime, p.X - 1, p.Y - 1, 3, 3);
			}
			foreach (Annotation a in annotations)
			{
				Shape sh = a.shape;
				if (sh.lineStyle == CWLineStyles.cwLineNone) continue;
				int n = Math.Min(sh.xs.Length, sh.ys.Length);
				if (n < 2) continue;
				PointF[] line = new PointF[n];
				for (int i = 0; i < n; i++) line[i] = map(sh.xs[i], sh.ys[i]);
				using (Pen pen = new Pen(Color.Red))
				{
					pen.DashStyle = sh.lineStyle == CWLineStyles.cwLineStyle6 ? DashStyle.Dash : sh.lineStyle == CWLineStyles.cwLineStyle7 ? DashStyle.Dot : DashStyle.Solid;
					g.DrawLines(pen, line);
				}
			}
		}

		private static double ToDouble(object v) { return v == null ? double.NaN : Convert.ToDouble(v); }

		private static string Format(object v) { return v == null ? "" : ToDouble(v).ToString("G6"); }

		private static double Clamp(double v) { return Math.Max(-1e6, Math.Min(1e6, v)); }

		private static double[] ToArray(object v)
		{
			if (v == null) return new double[0];
			if (!(v is Array)) return new[] { Convert.ToDouble(v) };
			Array arr = (Array)v;
			double[] r = new double[arr.Length];
			int i = 0;
			foreach (object o in arr) r[i++] = Convert.ToDouble(o);
			return r;
		}

		/// <summary>Items are numbered from 1, as in the ActiveX collections.</summary>
		private sealed class AxesList : CWAxes_CI
		{
			private readonly List<Axis> items;
			public AxesList(List<Axis> items) { this.items = items; }
			public CWAxis_CI Item(object Item) { return items[Convert.ToInt32(Item) - 1]; }
		}

		private sealed class AnnotationList : CWAnnotations_CI
		{
			private readonly List<Annotation> items;
			public AnnotationList(List<Annotation> items) { this.items = items; }
			public CWAnnotation_CI Item(object Item) { return items[Convert.ToInt32(Item) - 1]; }
		}

		private sealed class Axis : CWAxis_CI
		{
			private readonly Control owner;
			private object minimum = 0.0, maximum = 10.0;
			private string caption = "";
			public Axis(Control owner) { this.owner = owner; }
			public object Minimum { get { return minimum; } set { minimum = value; owner.Invalidate(); } }
			public object Maximum { get { return maximum; } set { maximum = value; owner.Invalidate(); } }
			public string Caption { get { return caption; } set { caption = value; owner.Invalidate(); } }
		}

		private sealed class Annotation : CWAnnotation_CI
		{
			public readonly Shape shape;
			public Annotation(Control owner) { shape = new Shape(owner); }
			public CWShape_CI Shape { get { return shape; } }
		}

		private sealed class Shape : CWShape_CI
		{
			private readonly Control owner;
			public double[] xs = new double[0], ys = new double[0];
			public CWLineStyles lineStyle = CWLineStyles.cwLineNone;
			public Shape(Control owner) { this.owner = owner; }
			public object XCoordinates { get { return xs.Clone(); } set { xs = ToArray(value); owner.Invalidate(); } }
			public object YCoordinates { get { return ys.Clone(); } set { ys = ToArray(value); owner.Invalidate(); } }
			public CWLineStyles LineStyle { get { return lineStyle; } set { lineStyle = value; owner.Invalidate(); } }
		}
	}
}
