/*
 * Adds, edits and removes stations through the menus and their dialogs, which Answer fills from a
 * timer. Each test then checks ListSta.txt, the list rows and the map points.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace StaManager.Tests
{
	public class StationsTests : MainFormTest
	{
		[Fact]
		public void AddFromTheStationsMenuWritesListStaAndShowsTheStation()
		{
			Start();
			Answer<AddStation>(F => {
				F.TextBoxName.Text = "New";
				F.TextBoxLat.Text = "4500.0";
				F.TextBoxLon.Text = "-0130.0";
				F.TextBoxIP.Text = "127.0.0.1";
				F.TextBoxPort.Text = "5000";
				F.TextBoxUser.Text = "u";
				F.TextBoxPassword.Text = "p";
				F.CheckBoxOld.Checked = true;
				F.ButtonOK.PerformClick();
			});
			Field<ToolStripMenuItem>(Form, "addToolStripMenuItem").PerformClick();

			// The fields are written in dialog order, and the checked old box becomes True.
			Assert.Equal("New,4500.0,-0130.0,127.0.0.1,5000,u,p,True\r\n", Read("ListSta.txt"));
			Assert.Equal(new[] { "New", "N/A", "N/A", "N/A" }, Row(0));
			// -0130.0 is minus 1 degree and 30 minutes, which gives -1.5.
			Assert.Equal(-1.5, Assert.Single(Points).X, 4);
			Assert.Equal(45.0, Points[0].Y, 4);
		}

		[Fact]
		public void AddRefusesALatitudeThatIsNoNumberAndStaysOpen()
		{
			Start();
			bool StayedOpen = false;
			Answer<AddStation>(F => {
				F.TextBoxName.Text = "New";
				F.TextBoxLon.Text = "0130.0";
				// Closes any other form that shows up, such as the message refusing the empty
				// latitude.
				Answer<System.Windows.Forms.Form>(Box => Box.Close(), Box => !(Box is MainForm || Box is AddStation));
				F.ButtonOK.PerformClick();
				StayedOpen = F.Visible && F.ClosOnCancel;
				F.ButtonCancel.PerformClick();
			});
			Form.AddStationToolStripMenuItemClick(null, EventArgs.Empty);

			Assert.True(StayedOpen);
			Assert.Empty(Form.ListView1.Items);
			// A refused add writes no ListSta.txt.
			Assert.False(System.IO.File.Exists(System.IO.Path.Combine(Application.StartupPath, "ListSta.txt")));
		}

		[Fact]
		public void EditFromTheContextMenuKeepsTheEditsAndResetsTheStatus()
		{
			int Closed = FreePort();
			Write("ListSta.txt", "A,4830.5,0221.0,127.0.0.1," + Closed + ",u,p,False\r\n");
			Start();
			CheckRound();
			Assert.Equal("Error", Row(0)[1]);

			string Status = null;
			Form.ListView1.Items[0].Selected = true;
			Answer<EditSta>(F => {
				// Captured before editing, so it shows the error left by the last round.
				Status = F.TextBoxStatus.Text;
				F.TextBoxName.Text = "B";
				F.TextBoxLat.Text = "4000.0";
				F.CheckBoxOld.Checked = true;
				F.ButtonOK.PerformClick();
			});
			Field<ToolStripMenuItem>(Form, "toolStripMenuItem2").PerformClick();

			Assert.Contains("Error : No Connection", Status);
			Assert.Contains("On error : True", Status);
			// Port and longitude are kept unchanged, and the old flag is saved as True.
			Assert.Equal("B,4000.0,0221.0,127.0.0.1," + Closed + ",u,p,True\r\n", Read("ListSta.txt"));
			Assert.Equal(new[] { "B", "N/A", "N/A", "N/A" }, Row(0));
			Assert.Equal(40.0, Assert.Single(Points).Y, 4);
		}

		[Fact]
		public void RemoveFromTheRightClickMenuRemovesOnlyTheSelectedStation()
		{
			string Lines = "A,4830.5,0221.0,127.0.0.1,1,u,p,False\r\nB,4000.0,0100.0,127.0.0.1,2,u,p,False\r\n";
			Write("ListSta.txt", Lines);
			Start();
			// A right click at 5,5 opens the context menu.
			Form.ListView1MouseDown(Form.ListView1, new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
			Assert.True(Form.ContextMenuStrip1.Visible);
			ToolStripMenuItem Remove = Field<ToolStripMenuItem>(Form, "removeSelectedToolStripMenuItem");

			// With nothing selected, Remove changes neither the file nor the list.
			Remove.PerformClick();
			Assert.Equal(Lines, Read("ListSta.txt"));
			Assert.Equal(2, Form.ListView1.Items.Count);

			Form.ListView1.Items[0].Selected = true;
			Remove.PerformClick();
			Assert.Equal("B,4000.0,0100.0,127.0.0.1,2,u,p,False\r\n", Read("ListSta.txt"));
			Assert.Equal("B", Row(0)[0]);
			Assert.Equal(40.0, Assert.Single(Points).Y, 4);
		}
	}
}
