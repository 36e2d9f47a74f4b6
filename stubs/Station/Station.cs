// Stand-in for a remote station that StaManager polls over TCP. Run as: mono Station.exe PORT VERSION
// It listens on 127.0.0.1:PORT, keeps each connection open until the client closes it, answers
// "$UTLS,CMD,GETID" with "$UTLS,ID,<connections open now>,<VERSION>\r\n" and an HTTP GET (sent to
// old stations) with an HTTP/1.0 status line, and prints a line for each request it answers.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

public static class Station
{
	public static void Main(string[] Args)
	{
		string Version = Args[1];
		int Open = 0;
		TcpListener Listener = new TcpListener(IPAddress.Loopback, int.Parse(Args[0]));
		Listener.Start();
		Console.WriteLine("Station " + Version + " listening on " + Listener.LocalEndpoint);
		while (true) {
			TcpClient Client = Listener.AcceptTcpClient();
			new Thread(() => {
				Interlocked.Increment(ref Open);
				try {
					using (Client) {
						NetworkStream NS = Client.GetStream();
						byte[] Buffer = new byte[1024];
						int Count;
						while ((Count = NS.Read(Buffer, 0, Buffer.Length)) > 0) {
							string Request = Encoding.ASCII.GetString(Buffer, 0, Count);
							string Reply;
							if (Request.StartsWith("$UTLS,CMD,GETID"))
								Reply = "$UTLS,ID," + Open + "," + Version + "\r\n";
							else if (Request.StartsWith("GET "))
								Reply = "HTTP/1.0 200 OK\r\n\r\n";
							else
								continue;
							Console.WriteLine(DateTime.Now + " " + Client.Client.RemoteEndPoint + " " + Request.Split('\r')[0] + " -> " + Reply.TrimEnd());
							byte[] Data = Encoding.ASCII.GetBytes(Reply);
							NS.Write(Data, 0, Data.Length);
						}
					}
				} catch (IOException) {
				}
				Interlocked.Decrement(ref Open);
			}) { IsBackground = true }.Start();
		}
	}
}
