/*
 * Dialog whose load handler shows this assembly's version and MapsVersion; an unset MapsVersion
 * adds nothing.
 */
using System;
using System.Windows.Forms;

namespace StaManager
{
	public partial class About : Form
	{
		// The map control's version, set before Show.
		public string MapsVersion;

		public About()
		{
			InitializeComponent();
		}

		public void AboutLoad(object sender, EventArgs e)
		{
			Label1.Text = "StaManager " + typeof(About).Assembly.GetName().Version.ToString() + "\r\n\r\nMap control " + MapsVersion;
		}
	}
}
