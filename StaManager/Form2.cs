using System;
using System.IO;
using System.Windows.Forms;

namespace StaManager
{
	/// <summary>
	/// Mail settings. mail.ini holds one a line, each ended by CRLF: SMTP server, port, sender,
	/// recipient, user and password.
	/// </summary>
	public partial class Form2 : Form
	{
		private string FileName = Application.StartupPath + @"\mail.ini";

		public Form2()
		{
			InitializeComponent();
			if (File.Exists(FileName)) {
				string[] Tp = File.ReadAllText(FileName).Split(new string[] { "\r\n" }, StringSplitOptions.None);
				TextBoxServer.Text = Tp[0];
				TextBoxPort.Text = Tp[1];
				TextBoxSender.Text = Tp[2];
				TextBoxRecipient.Text = Tp[3];
				TextBoxUser.Text = Tp[4];
				TextBoxPassword.Text = Tp[5];
			}
		}

		public void ButtonOKClick(object sender, EventArgs e)
		{
			File.WriteAllText(FileName, TextBoxServer.Text + "\r\n" + TextBoxPort.Text + "\r\n" + TextBoxSender.Text + "\r\n" + TextBoxRecipient.Text + "\r\n" + TextBoxUser.Text + "\r\n" + TextBoxPassword.Text + "\r\n");
			Close();
		}
	}
}
