/*
 * Sets GenConfig's fields and checks StaManager.ini, written as mail flag, a second flag, interval
 * in minutes and map provider index. The tests also check the About box.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MapWinGIS;
using Xunit;

namespace StaManager.Tests
{
	public class SettingsTests : MainFormTest
	{
		[Fact]
		public void GenericSettingsAreWrittenToStaManagerIniAndTakeEffect()
		{
			Start();
			TileProviders Providers = Form.AxMap1.Tiles.Providers;
			object[] Listed = null;
			Answer<GenConfig>(F => {
				Listed = F.ComboBoxMap.Items.Cast<object>().ToArray();
				F.CheckBoxMail.Checked = true;
				F.NumericInterval.Value = 2;
				F.ComboBoxMap.SelectedIndex = 1;
				F.ButtonOK.PerformClick();
			});
			Form.ToolStripMenuItem3Click(null, EventArgs.Empty);

			// The map combo lists the provider names in provider-id order.
			Assert.Equal(Enumerable.Range(0, Providers.Count).Select(Providers.get_Name).ToArray(), Listed);
			Assert.Equal("True,False,2,1\r\n", Read("StaManager.ini"));
			Assert.Equal(1, Form.AxMap1.Tiles.ProviderId);

			// Cancel leaves StaManager.ini untouched, even after the interval was changed to 9.
			Answer<GenConfig>(F => {
				F.NumericInterval.Value = 9;
				F.ButtonCancel.PerformClick();
			});
			Form.ToolStripMenuItem3Click(null, EventArgs.Empty);
			Assert.Equal("True,False,2,1\r\n", Read("StaManager.ini"));

			// An interval of 2 minutes gives a 120 s countdown.
			Form.Button1Click(null, EventArgs.Empty);
			Assert.Equal("Next check in 120 s", Form.ToolStripStatusLabel1.Text);
		}

		[Fact]
		public void AboutShowsTheMapControlVersion()
		{
			Start();
			Form.AboutToolStripMenuItemClick(null, EventArgs.Empty);
			Assert.Contains("Map control " + Form.AxMap1.VersionNumber, Application.OpenForms.OfType<About>().Single().Label1.Text);
		}
	}
}
