using System;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;

namespace StaManager.IPmail
{
	public class IPmail
	{
		private string Server;
		private int Port;
		private string Sender;
		private string Recipient;
		private string User;
		private string Password;

		/// <summary>
		/// The first IPv4 address of this machine's interfaces that is not loopback, or loopback
		/// when there is none. The machine's name is not resolved.
		/// </summary>
		public string GetPrivateIP()
		{
			foreach (NetworkInterface Ni in NetworkInterface.GetAllNetworkInterfaces()) {
				foreach (UnicastIPAddressInformation Ad in Ni.GetIPProperties().UnicastAddresses) {
					if (Ad.Address.AddressFamily == AddressFamily.InterNetwork && !IPAddress.IsLoopback(Ad.Address))
						return Ad.Address.ToString();
				}
			}
			return IPAddress.Loopback.ToString();
		}

		/// <summary>
		/// mail.ini with each line break turned into '#': SMTP server, port, sender, recipient,
		/// user and password.
		/// </summary>
		public void SetMailConfig(string Config)
		{
			string[] Tp = Config.Split('#');
			Server = Tp[0];
			int.TryParse(Tp[1], out Port);
			Sender = Tp[2];
			Recipient = Tp[3];
			User = Tp[4];
			Password = Tp[5];
		}

		/// <summary>
		/// Sends one mail and logs the attempt in StaManager.log. True once the server accepted it.
		/// </summary>
		public bool SendMail(string Body)
		{
			string Result = "sent";
			try {
				using (SmtpClient Client = new SmtpClient(Server, Port)) {
					if (User != "")
						Client.Credentials = new NetworkCredential(User, Password);
					Client.Send(Sender, Recipient, "StaManager alert", Body);
				}
			} catch (Exception ex) {
				Result = ex.GetBaseException().Message.Trim();
			}
			File.AppendAllText(Application.StartupPath + @"\StaManager.log", DateTime.Now + " " + Recipient + " " + Result + "\r\n");
			return Result == "sent";
		}
	}
}
