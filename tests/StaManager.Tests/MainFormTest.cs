using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AxMapWinGIS;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace StaManager.Tests
{
	/// <summary>
	/// MainForm reads and writes its files at Application.StartupPath, the test host's folder: each
	/// test writes its files there and removes them afterwards.
	/// </summary>
	public abstract class MainFormTest : IDisposable
	{
		protected MainForm Form;
		private readonly List<Process> Servers = new List<Process>();

		protected MainFormTest()
		{
			Write("StaManager.ini", "False,False,5,0\r\n");
			Write("mail.ini", "127.0.0.1\r\n" + FreePort() + "\r\nstamanager@localhost\r\noperator@localhost\r\n\r\n\r\n");
		}

		public void Dispose()
		{
			foreach (Form Open in Application.OpenForms.Cast<Form>().ToList())
				Open.Dispose();
			foreach (Process Server in Servers)
				Server.Kill();
			foreach (string Name in new[] { "ListSta.txt", "StaManager.ini", "mail.ini", "StaManager.log" })
				File.Delete(Path.Combine(Application.StartupPath, Name));
		}

		protected static void Write(string Name, string Text) => File.WriteAllText(Path.Combine(Application.StartupPath, Name), Text);
		protected static string Read(string Name) => File.ReadAllText(Path.Combine(Application.StartupPath, Name));

		protected void Start()
		{
			Form = new MainForm();
			Form.Show();
		}

		protected static T Field<T>(object Owner, string Name) => (T)Owner.GetType().GetField(Name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Owner);
		protected List<MainForm.ListOfSta> Stations => Field<List<MainForm.ListOfSta>>(Form, "Slist");
		protected string[] Row(int Index) => Form.ListView1.Items[Index].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(S => S.Text).ToArray();
		internal List<AxMap.Shape> Points => Form.AxMap1.Layers.Values.SelectMany(L => L).Where(S => !S.Circle).ToList();

		/// <summary>Answers the next modal dialog of type T, once it shows, from a timer of this thread.</summary>
		protected static void Answer<T>(Action<T> Answer, Func<T, bool> Match = null) where T : System.Windows.Forms.Form
		{
			System.Windows.Forms.Timer Timer = new System.Windows.Forms.Timer { Interval = 50 };
			Timer.Tick += (s, e) => {
				T Dialog = Application.OpenForms.OfType<T>().FirstOrDefault(F => F.Visible && (Match == null || Match(F)));
				if (Dialog == null)
					return;
				Timer.Dispose();
				Answer(Dialog);
			};
			Timer.Start();
		}

		/// <summary>Start if stopped, tick until the check runs, wait for every poll, then the refreshing tick.</summary>
		protected void CheckRound()
		{
			DateTime Before = DateTime.Now;
			if (Field<Button>(Form, "button1").Text == "Start")
				Form.Button1Click(null, EventArgs.Empty);
			do
				Form.Timer1Tick(null, EventArgs.Empty);
			while (Field<int>(Form, "ElapsedSeconds") != 0);
			WaitFor(() => Stations.TrueForAll(S => S.LastCall >= Before && !S.IsChecking));
			Form.Timer1Tick(null, EventArgs.Empty);
		}

		protected static void WaitFor(Func<bool> Condition)
		{
			for (int i = 0; i < 100 && !Condition(); i++)
				Thread.Sleep(100);
			Assert.True(Condition());
		}

		protected static int FreePort()
		{
			TcpListener Listener = new TcpListener(IPAddress.Loopback, 0);
			Listener.Start();
			int Port = ((IPEndPoint)Listener.LocalEndpoint).Port;
			Listener.Stop();
			return Port;
		}

		protected static void WaitListening(int Port) => WaitFor(() => IPGlobalProperties.GetIPGlobalProperties().GetActiveTcpListeners().Any(E => E.Port == Port));

		/// <summary>A station stand-in on a free loopback port, in this process.</summary>
		protected static int StartStation(string Version)
		{
			int Port = FreePort();
			new Thread(() => Station.Main(new[] { Port.ToString(), Version })) { IsBackground = true }.Start();
			WaitListening(Port);
			return Port;
		}

		/// <summary>Debian's aiosmtpd on a free loopback port, each mail a file in Mailbox/new.</summary>
		protected int StartSmtp(string Mailbox)
		{
			int Port = FreePort();
			Servers.Add(Process.Start(new ProcessStartInfo("/usr/bin/python3", "-m aiosmtpd -n -l 127.0.0.1:" + Port + " -c aiosmtpd.handlers.Mailbox " + Mailbox) { UseShellExecute = false }));
			WaitListening(Port);
			return Port;
		}
	}
}
