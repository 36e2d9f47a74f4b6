// Stand-in for the MapWinGIS ActiveX map control (AxMapWinGIS.AxMap). Mono has no ActiveX, so this
// is a plain Control that keeps the points and circles drawn on it and paints them on a blank
// background: x from -180 to 180 across, y from 90 to -90 down. It renders no map tiles.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MapWinGIS;

namespace AxMapWinGIS
{
	public class AxMap : Control, ISupportInitialize
	{
		internal class Shape
		{
			public double X;
			public double Y;
			public double Size;
			public Color Colour;
			public bool Circle;
		}

		// The kept shapes, by drawing layer handle.
		internal readonly Dictionary<int, List<Shape>> Layers = new Dictionary<int, List<Shape>>();
		private int LastHandle;

		public AxHost.State OcxState { get; set; }
		public tkMapProjection Projection { get; set; }
		// Setting the extents is the last step of choosing a background: the map repaints.
		private tkKnownExtents Extents;
		public tkKnownExtents KnownExtents {
			get { return Extents; }
			set { Extents = value; Invalidate(); }
		}
		public string VersionNumber { get { return typeof(AxMap).Assembly.GetName().Version.ToString(); } }
		public Tiles Tiles { get; } = new Tiles();

		public void BeginInit() { }
		public void EndInit() { }

		public int NewDrawing(tkDrawReferenceList Reference)
		{
			Layers[++LastHandle] = new List<Shape>();
			return LastHandle;
		}

		public void ClearDrawing(int Handle)
		{
			Layers.Remove(Handle);
			Invalidate();
		}

		public bool DegreesToProj(double Lon, double Lat, ref double X, ref double Y)
		{
			if (Projection != tkMapProjection.PROJECTION_WGS84)
				return false;
			X = Lon;
			Y = Lat;
			return true;
		}

		public void DrawPointEx(int Layer, double X, double Y, int Size, uint Colour)
		{
			Layers[Layer].Add(new Shape { X = X, Y = Y, Size = Size, Colour = ColorTranslator.FromOle((int)Colour) });
			Invalidate();
		}

		public void DrawCircleEx(int Layer, double X, double Y, double Radius, uint Colour, bool Fill)
		{
			Layers[Layer].Add(new Shape { X = X, Y = Y, Size = Radius, Colour = ColorTranslator.FromOle((int)Colour), Circle = true });
			Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			float Scale = Width / 360f;
			e.Graphics.Clear(Color.AliceBlue);
			e.Graphics.DrawString(Tiles.Providers.get_Name(Tiles.ProviderId), Font, Brushes.Gray, 2, 2);
			foreach (List<Shape> Layer in Layers.Values) {
				foreach (Shape S in Layer) {
					float X = (float)(S.X + 180) * Scale;
					float Y = (float)(90 - S.Y) * Height / 180f;
					if (S.Circle) {
						float R = (float)Math.Min(S.Size * Scale, 10000);
						using (Pen P = new Pen(S.Colour))
							e.Graphics.DrawEllipse(P, X - R, Y - R, 2 * R, 2 * R);
					} else {
						using (Brush B = new SolidBrush(S.Colour))
							e.Graphics.FillEllipse(B, X - (float)S.Size / 2, Y - (float)S.Size / 2, (float)S.Size, (float)S.Size);
					}
				}
			}
		}
	}
}
