/*
 * Drives MainForm's polling against loopback servers: a station running in-process through
 * StartStation, a port left closed, or a listener that accepts but never answers. Rounds are
 * started by calling Timer1Tick directly instead of waiting on the real timer. The tests then wait
 * on the station list, read through reflection, before checking ListView rows, map point colours
 * and station fields.
 */
using System;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

namespace StaManager.Tests
{
	public class CheckTests : MainFormTest
	{
		[Fact]
		public void CheckRoundPollsEachStationAndShowsTheOutcome()
		{
			// FreePort stops its listener before returning the port, so polling Down is refused
			// and it ends in Error and red.
			int Closed = FreePort();
			// The last field is the old-station flag; Old is polled to Ok but, like Down, shows
			// N/A in the clients column.
			Write("ListSta.txt", "New,4830.5,0221.0,127.0.0.1," + StartStation("2.1") + ",u,p,False\r\n"
				+ "Old,4000.0,0100.0,127.0.0.1," + StartStation("1.0") + ",u,p,True\r\n"
				+ "Down,-3000.0,0100.0,127.0.0.1," + Closed + ",u,p,False\r\n");
			Start();
			CheckRound();

			// The asker's own connection is not counted as a client.
			Assert.Equal(new[] { "New", "Ok", Stations[0].LastCall.ToShortTimeString(), "0" }, Row(0));
			Assert.Equal("2.1", Stations[0].version);
			Assert.Equal(new[] { "Ok", "N/A" }, new[] { Row(1)[1], Row(1)[3] });
			Assert.Equal(new[] { "Error", "N/A" }, new[] { Row(2)[1], Row(2)[3] });
			Assert.Equal(new[] { Color.Lime.ToArgb(), Color.Lime.ToArgb(), Color.Red.ToArgb() }, Points.ConvertAll(P => P.Colour.ToArgb()));
		}

		[Fact]
		public void StationStillCheckingAtTheNextRoundIsMarkedInError()
		{
			// Accepts the connection but never answers, so the poll waits its three seconds.
			TcpListener Silent = new TcpListener(IPAddress.Loopback, 0);
			Silent.Start();
			Write("StaManager.ini", "False,False,1,0\r\n");
			Write("ListSta.txt", "Mute,4830.5,0221.0,127.0.0.1," + ((IPEndPoint)Silent.LocalEndpoint).Port + ",u,p,False\r\n");
			Start();
			Form.Button1Click(null, EventArgs.Empty);
			// With a one-minute interval, the check fires on the 61st tick, and 0 to 60 inclusive
			// is 61 ticks.
			for (int i = 0; i <= 60; i++)
				Form.Timer1Tick(null, EventArgs.Empty);
			WaitFor(() => Stations[0].IsChecking);
			// Another 61 ticks start the next round while Mute's poll is still waiting, and that
			// is what flags it.
			for (int i = 0; i <= 60; i++)
				Form.Timer1Tick(null, EventArgs.Empty);

			Assert.True(Stations[0].OnError);
			Assert.Equal("No Connection - Reset Server !", Stations[0].ErrorDescrition);
			// Lets the pending poll finish before the listener is stopped.
			WaitFor(() => !Stations[0].IsChecking);
			Silent.Stop();
		}

		[Fact]
		public void RemovingAndEditingStationsDuringTheirChecksKeepsEachResultOnItsOwnStation()
		{
			TcpListener Silent = new TcpListener(IPAddress.Loopback, 0);
			Silent.Start();
			string Port = ((IPEndPoint)Silent.LocalEndpoint).Port.ToString();
			Write("ListSta.txt", "A,4830.5,0221.0,127.0.0.1," + Port + ",u,p,False\r\nB,4000.0,0100.0,127.0.0.1," + Port + ",u,p,False\r\nC,-3000.0,0100.0,127.0.0.1," + Port + ",u,p,False\r\n");
			Start();
			Form.Button1Click(null, EventArgs.Empty);
			// The base constructor's five-minute interval gives 300 s, so the 301st tick starts
			// the round.
			for (int i = 0; i <= 300; i++)
				Form.Timer1Tick(null, EventArgs.Empty);
			WaitFor(() => Stations.TrueForAll(S => S.IsChecking));

			// Removing A shifts B to index 0, so the same index then selects B for the edit.
			Form.ListView1.Items[0].Selected = true;
			Form.RemoveToolStripMenuItemClick(null, EventArgs.Empty);
			Form.ListView1.Items[0].Selected = true;
			Answer<EditSta>(F => {
				F.TextBoxName.Text = "B2";
				F.ButtonOK.PerformClick();
			});
			Form.EditToolStripMenuItemClick(null, EventArgs.Empty);
			// C is now at index 1; its poll ends because the silent listener never replies.
			WaitFor(() => !Stations[1].IsChecking);
			Silent.Stop();

			Assert.Equal(new[] { "B2", "C" }, Stations.ConvertAll(S => S.Nom));
			Assert.False(Stations[0].OnError);
			Assert.Equal("No data received", Stations[1].ErrorDescrition);
		}

		[Fact]
		public void CountdownChecksOnTheTickAfterTheIntervalAndStopStopsTheTimer()
		{
			Write("StaManager.ini", "False,False,1,0\r\n");
			Write("ListSta.txt", "Down,4830.5,0221.0,127.0.0.1," + FreePort() + ",u,p,False\r\n");
			Start();
			ToolStripProgressBar Progress = Field<ToolStripProgressBar>(Form, "toolStripProgressBar1");
			Form.Button1Click(null, EventArgs.Empty);
			Assert.Equal("Next check in 60 s", Form.ToolStripStatusLabel1.Text);
			Assert.True(Field<Timer>(Form, "timer1").Enabled);

			// Each tick counts one second. After 60 ticks the label shows 1 s left and no station
			// has been polled yet, since LastCall is still DateTime's default year 1.
			for (int i = 0; i < 60; i++)
				Form.Timer1Tick(null, EventArgs.Empty);
			Assert.Equal("Next check in 1 s", Form.ToolStripStatusLabel1.Text);
			Assert.Equal(60, Progress.Value);
			Assert.Equal(60, Progress.Maximum);
			Assert.Equal(1, Stations[0].LastCall.Year);

			// The 61st tick runs the check and resets the progress bar to 0.
			Form.Timer1Tick(null, EventArgs.Empty);
			Assert.Equal(0, Progress.Value);
			WaitFor(() => Stations[0].LastCall.Year == DateTime.Now.Year && !Stations[0].IsChecking);

			// A second press while the timer runs stops it and sets the button back to Start.
			Form.Button1Click(null, EventArgs.Empty);
			Assert.False(Field<Timer>(Form, "timer1").Enabled);
			Assert.Equal("Start", Field<Button>(Form, "button1").Text);
		}
	}
}
