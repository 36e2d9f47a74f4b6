/*
 * Checks that ListSta.txt stations appear on start, both in the list and as map points, and that
 * start still works without mail.ini.
 */
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

namespace StaManager.Tests
{
	public class StartTests : MainFormTest
	{
		[Fact]
		public void StartShowsTheStationsOfListStaInTheListAndOnTheMap()
		{
			Write("ListSta.txt", "North,4830.5,0221.0,127.0.0.1,1,u,p,False\r\nSouth,-4830.5,-0221.0,127.0.0.1,2,u,p,True\r\n");
			Start();

			Assert.Equal(new[] { "North", "N/A", "N/A", "N/A" }, Row(0));
			Assert.Equal(new[] { "South", "N/A", "N/A", "N/A" }, Row(1));
			Assert.Equal(2, Points.Count);
			// Coordinates are degrees and minutes run together: 4830.5 is 48 + 30.5/60 = 48.5083,
			// and 0221.0 is 2 + 21/60 = 2.35.
			Assert.Equal(48.5083, Points[0].Y, 4);
			Assert.Equal(2.35, Points[0].X, 4);
			Assert.Equal(-48.5083, Points[1].Y, 4);
			Assert.Equal(-2.35, Points[1].X, 4);
			// Never polled: yellow.
			Assert.All(Points, P => Assert.Equal(Color.Yellow.ToArgb(), P.Colour.ToArgb()));
		}

		[Fact]
		public void StartWithoutMailIniStillShowsTheStations()
		{
			// Removes the mail.ini that the base constructor wrote.
			File.Delete(Path.Combine(Application.StartupPath, "mail.ini"));
			Write("ListSta.txt", "North,4830.5,0221.0,127.0.0.1,1,u,p,False\r\n");
			Start();

			Assert.True(Form.Visible);
			Assert.Equal("North", Row(0)[0]);
		}

		[Fact]
		public void VectorClassLoadsAsTheCoclassOfVector()
		{
			// MapWinGIS.Vector must carry a CoClass attribute naming VectorClass, which implements
			// IVector.
			CoClassAttribute CoClass = (CoClassAttribute)typeof(MapWinGIS.Vector).GetCustomAttributes(typeof(CoClassAttribute), false)[0];
			Assert.Equal(typeof(MapWinGIS.VectorClass), CoClass.CoClass);
			Assert.True(typeof(MapWinGIS.IVector).IsAssignableFrom(CoClass.CoClass));
		}
	}
}
