/*
 * Keeps a list of monitored stations, shows it in the list view and as colored points on the map,
 * and polls each station over TCP on a timer. The list is loaded from and saved to ListSta.txt
 * beside the executable. StaManager.ini supplies the mail flag, the check interval in minutes and
 * the map tile provider, and mail.ini supplies the mail settings. Once started, each one-second
 * timer tick counts toward the interval; when it passes, CheckStation starts one thread per
 * station. Each thread stores its result in Slist under lock and raises a flag, and the next tick
 * redraws the list and map on the UI thread.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using AxMapWinGIS;
using MapWinGIS;
using StaManager.IPmail;
using System.Collections.Generic;
using Microsoft.VisualBasic.CompilerServices;

using Microsoft.VisualBasic;

namespace StaManager
{
	public partial class MainForm : Form
	{

		// Shared with the check threads: read and written under lock (Slist).
		private List<ListOfSta> Slist = new List<ListOfSta>();

		/// <summary>
		/// Handle of the map drawing layer for the station points, replaced on every PlotStation
		/// call.
		/// </summary>
		private int StaLayer;
		private int LabelLayer;
		private bool UseMail;
		private bool UseSMS;
		/// <summary>
		/// Check interval in seconds, read from StaManager.ini in minutes and multiplied by 60.
		/// </summary>
		private int CheckInter;
		private int ThAdr;
		/// <summary>
		/// Local address from MailSender, sent as the Host header to old-style stations.
		/// </summary>
		private string _IPadr;
		/// <summary>
		/// Set by check threads and cleared by the timer tick that redraws the view.
		/// </summary>
		private bool Listviewrefresh = false;

		private IPmail.IPmail MailSender;

		/// <summary>
		/// A value type, so every change made to an element read from Slist must be written back
		/// with Slist[i] = copy, or it is lost.
		/// </summary>
		public struct ListOfSta
		{
			public string Nom;
			/// <summary>
			/// Lat and Lon are kept as text in degrees and decimal minutes, the form ConvDmm reads.
			/// </summary>
			public string Lat;
			public string Lon;
			public string IpAdr;
			public string Port;
			public string Usr;
			public string Pwd;
			public DateTime LastCall;
			public bool OnError;
			public DateTime LastError;
			public string ErrorDescrition;
			/// <summary>
			/// -1 means no client count is known, and the list view then shows N/A.
			/// </summary>
			public int connectedCli;
			public string version;
			/// <summary>
			/// True while a check thread works on this station. CheckStation treats a station still
			/// true at the next round as hung.
			/// </summary>
			public bool IsChecking;
			/// <summary>
			/// Stops RefreshListView1 from mailing the same error again; cleared by a successful
			/// check or an edit.
			/// </summary>
			public bool MailSend;
			public bool OldStation;
		}

		private event EndThread ChkEnd;
		public delegate void EndThread(int x, ListOfSta Stc);

		public MainForm()
		{
			this.Load += MainFormLoad;

			InitializeComponent();
			ListView1.View = View.Details;

			MailSender = new StaManager.IPmail.IPmail();
			_IPadr = MailSender.GetPrivateIP();
		}


		public void MainFormLoad(object sender, EventArgs e)
		{

			// Refresh and plot run only when the station file exists.
			if (ReadBases()) {
				RefreshListView1();
				PlotStation();
			}
			ReadCfg();
			ReadMailCfg();
		}
		public void ExitToolStripMenuItemClick(object sender, EventArgs e)
		{
			Application.Exit();
		}
		public void ListView1MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
				this.ContextMenuStrip1.Show(Control.MousePosition);
		}
		public void ShowLogFileToolStripMenuItemClick(object sender, EventArgs e)
		{
			Form1 fForm = new Form1();
			fForm.Show();
		}
		public void AddStationToolStripMenuItemClick(object sender, EventArgs e)
		{
			AddSta();
		}
		public void AddToolStripMenuItemClick(object sender, EventArgs e)
		{
			AddSta();
		}
		public void RemoveSelectedToolStripMenuItemClick(object sender, EventArgs e)
		{
			RemoveStation();
		}
		public void RemoveToolStripMenuItemClick(object sender, EventArgs e)
		{
			RemoveStation();
		}
		public void EditToolStripMenuItemClick(object sender, EventArgs e)
		{
			EditStation();
		}
		public void ToolStripMenuItem2Click(object sender, EventArgs e)
		{
			EditStation();
		}

		/// <summary>
		/// Rewrites the whole file. Each line holds Nom, Lat, Lon, IpAdr, Port, Usr, Pwd,
		/// OldStation, the order ReadBases reads back. Runtime state such as LastCall and OnError
		/// is not saved.
		/// </summary>
		private bool SaveBases()
		{

			string FileName = Application.StartupPath + @"\ListSta.txt";

			if (System.IO.File.Exists(FileName))
				System.IO.File.Delete(FileName);

			StreamWriter SW = new StreamWriter(FileName);

			lock (Slist) {
				foreach (ListOfSta FStc in Slist) {
					string Ligne = FStc.Nom + "," + FStc.Lat + "," + FStc.Lon + "," + FStc.IpAdr + "," + FStc.Port + "," + FStc.Usr + "," + FStc.Pwd + "," + FStc.OldStation.ToString() + "\r\n";
					try {
						SW.Write(Ligne);
					} catch {
						return false;
					}
				}
			}
			SW.Close();
			return true;
		}
		/// <summary>
		/// Returns false without touching Slist when the file is missing. Each line must hold at
		/// least eight comma-separated fields, with a boolean last. Loaded stations start with
		/// default runtime fields, so their rows show N/A until checked.
		/// </summary>
		private bool ReadBases()
		{

			string FileName = Application.StartupPath + @"\ListSta.txt";

			if (!System.IO.File.Exists(FileName))
				return false;

			StreamReader SR = new StreamReader(FileName);
			Slist.Clear();

			// A struct, so Slist.Add stores a copy, and reusing one variable for every line is
			// harmless.
			ListOfSta FBStc = new ListOfSta();

			try {
				while (!SR.EndOfStream) {

					string Ligne = SR.ReadLine();
					string[] Tp = Ligne.Split(',');
					FBStc.Nom = Tp[0];
					FBStc.Lat = Tp[1];
					FBStc.Lon = Tp[2];
					FBStc.IpAdr = Tp[3];
					FBStc.Port = Tp[4];
					FBStc.Usr = Tp[5];
					FBStc.Pwd = Tp[6];
					FBStc.OldStation = Conversions.ToBoolean(Tp[7]);
					Slist.Add(FBStc);
				}
			} finally {
				SR.Close();
			}
			return true;
		}
		private bool AddSta()
		{
			AddStation fAdd = new AddStation();

			fAdd.ShowDialog();

			if (fAdd.ClosOnCancel == true)
				return false;

			// StaInfo uses the same field order as a ListSta.txt line.
			string SLine = fAdd.StaInfo;
			string[] ST = SLine.Split(',');
			ListOfSta FAdStc = new ListOfSta();
			FAdStc.Nom = ST[0];
			FAdStc.Lat = ST[1];
			FAdStc.Lon = ST[2];
			FAdStc.IpAdr = ST[3];
			FAdStc.Port = ST[4];
			FAdStc.Usr = ST[5];
			FAdStc.Pwd = ST[6];
			FAdStc.OldStation = Conversions.ToBoolean(ST[7]);
			lock (Slist)
				Slist.Add(FAdStc);
			SaveBases();
			RefreshListView1();
			PlotStation();
			return false;
		}

		/// <summary>
		/// Rebuilds every row from Slist in list order, so a row index in ListView1 equals the
		/// station's index in Slist. RemoveStation and EditStation rely on this.
		/// </summary>
		private bool RefreshListView1()
		{

			string Time;
			string Co;
			string Sta;
			Color Errcol;

			ListView1.Items.Clear();

			lock (Slist) {
				for (int i = 0; i <= Slist.Count - 1; i++) {
					ListOfSta FStc = Slist[i];
					if (FStc.OnError == true) {
						Errcol = Color.Red;
					} else {
						Errcol = Color.Black;
					}

					// A LastCall outside the current year marks a station never checked, such as
					// the default date or the date EditStation resets. Its row then shows N/A in
					// three columns.
					if (FStc.LastCall.Year != DateAndTime.Now.Year) {
						Time = "N/A";
						Sta = "N/A";
						Co = "N/A";
					} else {
						Time = FStc.LastCall.ToShortTimeString();
						Co = FStc.connectedCli.ToString();
						if (FStc.OnError == true) {
							Sta = "Error";
						} else {
							Sta = "Ok";
						}
					}
					if (FStc.connectedCli == -1) {
						Co = "N/A";
					}
					string[] Lstit = new string[] {
						FStc.Nom,
						Sta,
						Time,
						Co
					};
					ListViewItem lstii = new ListViewItem(Lstit, 1, Errcol, Color.White, this.Font);

					ListView1.Items.Add(lstii);

					// Mails an error only once: the SendMail result goes into MailSend, and the
					// copy is written back into Slist.
					if ((UseMail == true) & (FStc.OnError == true) & (FStc.MailSend == false)) {
						FStc.MailSend = MailSender.SendMail("Station : " + FStc.Nom + "\r\n" + FStc.ErrorDescrition + "\r\nSince : " + Conversions.ToString(FStc.LastError));
						Slist[i] = FStc;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Point color is red for an error, yellow when LastCall lies more than one hour boundary
		/// back, and green otherwise. Every station also gets a red circle of radius 45000 drawn on
		/// the same layer.
		/// </summary>
		private void PlotStation()
		{
			double X = 0;
			double Y = 0;
			uint Col = 0;
			uint Err = System.Convert.ToUInt32(Information.RGB(255, 0, 0));
			uint Pas = System.Convert.ToUInt32(Information.RGB(255, 255, 0));
			uint Fin = System.Convert.ToUInt32(Information.RGB(0, 255, 0));

			AxMap1.ClearDrawing(StaLayer);
			StaLayer = AxMap1.NewDrawing(MapWinGIS.tkDrawReferenceList.dlSpatiallyReferencedList);

			lock (Slist) {
				foreach (ListOfSta FStc in Slist) {
					if (FStc.OnError == true) {
						Col = Err;
					} else if (DateAndTime.DateDiff("H", FStc.LastCall, DateAndTime.Now) > 1L) {
						Col = Pas;
					} else if (FStc.OnError == false) {
						Col = Fin;
					}

					AxMap1.Projection = MapWinGIS.tkMapProjection.PROJECTION_WGS84;
					// DegreesToProj takes longitude first, then latitude, converting each from
					// degrees and minutes.
					AxMap1.DegreesToProj(ConvDmm(FStc.Lon), ConvDmm(FStc.Lat), ref X, ref Y);
					AxMap1.DrawPointEx(StaLayer, X, Y, 5, Col);
					AxMap1.DrawCircleEx(StaLayer, X, Y, 45000.0, Err, false);
				}
			}
		}
		/// <summary>
		/// Reads degrees and minutes packed as DDMM.mmm. For example, "4830.5" gives 48.305, so 48
		/// degrees plus about 30.5 minutes is about 48.508. "-4830.5" gives the same value negated.
		/// </summary>
		private double ConvDmm(string Val)
		{
			double Result = Math.Abs(Conversions.ToDouble(Val) / 100);
			double Deg = Math.Truncate(Result);
			Result = (Result - Deg) * 100;
			Result = Deg + Result / 60;
			Deg = Conversions.ToDouble(Val);
			if (Deg < 0)
				Result = -Result;
			return Result;
		}
		/// <summary>
		/// With no row selected, SelectedIndices[0] throws and the method returns without changes.
		/// </summary>
		private void RemoveStation()
		{
			int Ligne;
			try {
				Ligne = ListView1.SelectedIndices[0];
			} catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
				return;
			}

			lock (Slist)
				Slist.RemoveAt(Ligne);
			RefreshListView1();
			PlotStation();
			SaveBases();
		}

		private void EditStation()
		{
			EditSta fEdStc = new EditSta();
			string EdSta;

			ListOfSta FEdStc;

			int Ligne;
			try {
				Ligne = ListView1.SelectedIndices[0];
			} catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
				return;
			}

			lock (Slist)
				FEdStc = Slist[Ligne];

			// The dialog receives 14 comma-separated fields: Nom, IpAdr, Port, Usr, Pwd, Lat, Lon,
			// LastCall, LastError, ErrorDescrition, connectedCli, version, OnError and OldStation.
			// ModifiedStation is read by the same positions, so index 13 is OldStation.
			EdSta = FEdStc.Nom + "," + FEdStc.IpAdr + "," + FEdStc.Port + "," + FEdStc.Usr + "," + FEdStc.Pwd + "," + FEdStc.Lat + "," + FEdStc.Lon;

			EdSta = EdSta + "," + FEdStc.LastCall.ToLongDateString() + " " + FEdStc.LastCall.ToLongTimeString() + "," + FEdStc.LastError.ToLongDateString() + " " + FEdStc.LastError.ToLongTimeString() + "," + FEdStc.ErrorDescrition;

			EdSta = EdSta + "," + FEdStc.connectedCli.ToString() + "," + FEdStc.version + "," + FEdStc.OnError.ToString() + "," + FEdStc.OldStation.ToString();
			fEdStc.Station = EdSta;
			fEdStc.ShowDialog();

			if (fEdStc.ClosOnCancel == true) {
				fEdStc.Dispose();
				return;
			}

			string[] ST = fEdStc.ModifiedStation;

			FEdStc.Nom = ST[0];
			FEdStc.IpAdr = ST[1];
			FEdStc.Port = ST[2];
			FEdStc.Usr = ST[3];
			FEdStc.Pwd = ST[4];
			FEdStc.Lat = ST[5];
			FEdStc.Lon = ST[6];
			FEdStc.OldStation = Conversions.ToBoolean(ST[13]);
			// Runtime state is reset after an edit. LastCall becomes an early date, so the row
			// shows N/A until the next check.
			FEdStc.LastCall = Conversions.ToDate("01/01/01");
			FEdStc.LastError = Conversions.ToDate("01/01/01");
			FEdStc.ErrorDescrition = "";
			FEdStc.connectedCli = -1;
			FEdStc.version = "";
			FEdStc.OnError = false;
			FEdStc.MailSend = false;
			FEdStc.IsChecking = false;

			lock (Slist)
				Slist[Ligne] = FEdStc;

			SaveBases();
			RefreshListView1();
			PlotStation();

			fEdStc.Dispose();
		}
		/// <summary>
		/// Reads only the first line, "mail,sms,minutes,provider". For example, "True,False,5,2"
		/// gives CheckInter 300 seconds and tile provider 2. The checked multiply throws on
		/// overflow.
		/// </summary>
		private bool ReadCfg()
		{
			FileStream FS;
			string FileName = Application.StartupPath + @"\StaManager.ini";

			if (!System.IO.File.Exists(FileName))
				return false;

			FS = new FileStream(FileName, FileMode.Open, FileAccess.Read);
			StreamReader Fr = new StreamReader(FS);

			string Li = Fr.ReadLine();
			string[] Tp = Li.Split(',');
			UseMail = Conversions.ToBoolean(Tp[0]);
			UseSMS = Conversions.ToBoolean(Tp[1]);
			CheckInter = checked(Conversions.ToInteger(Tp[2]) * 60);
			SetBackground(Conversions.ToInteger(Tp[3]));

			Fr.Close();
			FS.Close();
			Fr.Dispose();
			FS.Dispose();
			return true;
		}
		private void SetBackground(int BckId)
		{
			AxMap1.Projection = MapWinGIS.tkMapProjection.PROJECTION_WGS84;
			AxMap1.Tiles.ProviderId = BckId;
			AxMap1.Tiles.set_UseCache(MapWinGIS.tkCacheType.Both, true);
			AxMap1.KnownExtents = (MapWinGIS.tkKnownExtents)70;
		}
		/// <summary>
		/// mail.ini is reread after the dialog closes, whether or not it was cancelled.
		/// </summary>
		public void MailToolStripMenuItemClick(object sender, EventArgs e)
		{
			Form2 fc2 = new Form2();
			fc2.ShowDialog();
			fc2.Dispose();
			ReadMailCfg();
		}
		/// <summary>
		/// Gives the dialog the tile provider names in provider order. Only a confirmed close
		/// rereads StaManager.ini.
		/// </summary>
		public void ToolStripMenuItem3Click(object sender, EventArgs e)
		{
			GenConfig fcf = new GenConfig();
			TileProviders Pro = AxMap1.Tiles.Providers;
			string[] ProEl = new string[Pro.Count];
			int i = 0;

			for (i = 0; i <= checked(Pro.Count - 1); i++) {
				ProEl[i] = Pro.get_Name(i);
			}
			fcf.TilProv = ProEl;

			fcf.ShowDialog();

			if (fcf.ClosOnCancel == true) {
				fcf.Dispose();
				return;
			}
			ReadCfg();
			fcf.Dispose();
		}

		/// <summary>
		/// The button caption holds the running state: "Start" means stopped.
		/// </summary>
		public void Button1Click(object sender, EventArgs e)
		{
			if (Operators.CompareString(this.button1.Text, "Start", false) == 0) {
				this.button1.Text = "Stop";
				this.ToolStripStatusLabel1.Text = "Next check in " + CheckInter.ToString() + " s";
				this.toolStripProgressBar1.Maximum = CheckInter;
				this.toolStripProgressBar1.Value = 0;
				timer1.Enabled = true;
			} else {
				this.button1.Text = "Start";
				this.toolStripProgressBar1.Value = 0;
				this.ToolStripStatusLabel1.Text = "Next check in ";
				timer1.Enabled = false;
			}

		}
		private int ElapsedSeconds;
		/// <summary>
		/// Runs once a second. With CheckInter 300, the tick that takes ElapsedSeconds to 301
		/// resets it to 0 and starts a check round. That tick shows 0 s remaining, because Rem is
		/// taken before the increment.
		/// </summary>
		public void Timer1Tick(object sender, EventArgs e)
		{
			int Rem = CheckInter - ElapsedSeconds;
			ElapsedSeconds++;
			if (ElapsedSeconds > CheckInter) {
				ElapsedSeconds = 0;
				CheckStation();
			}

			this.toolStripProgressBar1.Value = ElapsedSeconds;
			this.ToolStripStatusLabel1.Text = "Next check in " + Rem.ToString() + " s";

			// Redrawing here keeps ListView1 and AxMap1 access on the UI thread; the check threads
			// only set the flag.
			if (Listviewrefresh == true) {
				try {
					Listviewrefresh = false;
					RefreshListView1();
					PlotStation();
				} catch (Exception ex) {
					ProjectData.SetProjectError(ex);
					ProjectData.ClearProjectError();
				}
			}
		}

		/// <summary>
		/// The lock is held while every thread starts. Each Checking thread first locks Slist, so
		/// none reads its station until this loop ends.
		/// </summary>
		private void CheckStation()
		{
			ListOfSta FChk;
			int i = 0;
			lock (Slist) {
				for (i = 0; i <= (checked(Slist.Count - 1)); i++) {
					FChk = Slist[i];

					// The previous round's thread has not finished, so no new one is started, and
					// the station is marked as an error instead.
					if ((FChk.IsChecking == true)) {
						FChk.OnError = true;
						FChk.LastError = DateAndTime.Now;
						FChk.ErrorDescrition = "No Connection - Reset Server !";
						FChk.connectedCli = -1;
						Slist[i] = FChk;
					} else {
						try {
							// The thread gets the station's index, and its result is later matched
							// by name and LastCall in FinDeThread.
							Thread Th = new Thread(Checking);
							Th.Priority = ThreadPriority.Lowest;
							Th.Start(i);
						} catch (Exception ex) {
							ProjectData.SetProjectError(ex);
							ProjectData.ClearProjectError();
						}
					}
				}
			}
		}

		/// <summary>
		/// Runs on a worker thread for one station and works on a local copy of the station.
		/// Stations with OldStation set get an HTTP GET, and the others get the GETID command.
		/// </summary>
		private void Checking(object Tobj)
		{
			NetworkStream NS;
			int iRx = 0;
			byte[] Aff;
			ListOfSta Stc;

			TcpClient Tcl = null;

			int I = Conversions.ToInteger(Tobj);

			//Standard mode
			Byte[] Data = System.Text.Encoding.ASCII.GetBytes("$UTLS,CMD,GETID");
			string Syn = "GET / HTTP/1.0\r\nUser-Agent: UTLS StaManag./V-1.0\r\nHost: " + _IPadr + "\r\n\r\n";

			lock (Slist) {
				Stc = Slist[I];
				Stc.LastCall = DateAndTime.Now;
				Stc.IsChecking = true;
				// Stored back at once, so that the next round finds it still checking if it hangs.
				Slist[I] = Stc;
			}

			if (Stc.OldStation == true)
				Data = System.Text.Encoding.ASCII.GetBytes(Syn);

			// If the connection fails, Tcl stays null, so the reading step is skipped and the
			// error fields go to FinDeThread.
			try {
				Tcl = new TcpClient(Stc.IpAdr, Conversions.ToInteger(Stc.Port));
				Tcl.Client.Send(Data, Data.Length, SocketFlags.None);
			} catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				Stc.LastError = DateAndTime.Now;
				Stc.OnError = true;
				Stc.connectedCli = -1;
				Stc.ErrorDescrition = "No Connection " + "\r\n" + ex.Message;
				ProjectData.ClearProjectError();
			}


			if ((Tcl != null)) {

				// Waits up to 30 times 100 ms, about 3 seconds, for the first reply bytes.
				while (!((iRx == 30) | (Tcl.Available > 0))) {
					iRx = checked(iRx + 1);
					Thread.Sleep(100);
				}

				if ((Tcl.Available < 3)) {
					Stc.OnError = true;
					Stc.ErrorDescrition = "No data received";
					Stc.LastError = DateAndTime.Now;
				} else {

					NS = Tcl.GetStream();
					// Reads all bytes available at that moment except the last two.
					Aff = new Byte[checked(Tcl.Available - 2)];

					NS.Read(Aff, 0, Aff.Length);
					string Ret = System.Text.Encoding.ASCII.GetString(Aff);

					// For a reply such as "$UTLS,ID,4,2.1", field 2 minus one gives connectedCli
					// 3, and field 3 gives version "2.1". Any other reply still counts as success,
					// with the client count and version unknown.
					if (Ret.Contains("$UTLS,ID")) {
						string[] St = Ret.Split(',');
						Stc.connectedCli = checked(Conversions.ToInteger(St[2]) - 1);
						Stc.version = St[3];
						Stc.ErrorDescrition = "None";
						Stc.OnError = false;
						Stc.MailSend = false;
					} else {
						Stc.connectedCli = -1;
						Stc.version = "N/A";
						Stc.ErrorDescrition = "None";
						Stc.OnError = false;
						Stc.MailSend = false;
					}
				}
			}
			if (Tcl != null)
				Tcl.Close();
			Stc.IsChecking = false;

			FinDeThread(I, Stc);
		}

		private void FinDeThread(int Tid, ListOfSta Stc)
		{
			// Only sets a flag here. The list view and map are redrawn on the UI thread by the
			// next timer tick. The result goes to the station that still holds this check's name
			// and LastCall: a removal may have moved it up, and a station removed or edited
			// meanwhile holds it no more, so its result is dropped.
			lock (Slist) {
				Tid = Slist.FindIndex(S => S.LastCall == Stc.LastCall && S.Nom == Stc.Nom);
				if (Tid >= 0)
					Slist[Tid] = Stc;
			}
			Listviewrefresh = true;
		}

		/// <summary>
		/// Line breaks in mail.ini are replaced by '#' before the whole text goes to SetMailConfig.
		/// A missing file leaves the mail settings unchanged.
		/// </summary>
		private void ReadMailCfg()
		{

			FileStream FS;
			string FileName = Application.StartupPath + @"\mail.ini";

			if (!System.IO.File.Exists(FileName))
				return;

			FS = new FileStream(FileName, FileMode.Open, FileAccess.Read);
			StreamReader Fr = new StreamReader(FS);
			string Stt = Fr.ReadToEnd();

			Fr.Close();
			FS.Close();
			Fr.Dispose();
			FS.Dispose();
			Stt = Stt.Replace("\r\n", "#");
			MailSender.SetMailConfig(Stt);
		}

		public void AboutToolStripMenuItemClick(object sender, EventArgs e)
		{
			// Passes the map control's version number to the About form.
			About fnew = new About();
			fnew.MapsVersion = AxMap1.VersionNumber;
			fnew.Show();
		}
	}
}
