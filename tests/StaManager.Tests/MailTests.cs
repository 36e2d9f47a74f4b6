/*
 * Sends station alerts to a local aiosmtpd mailbox, whose mails land as files under Mailbox/new.
 * The tests also check that a refused SMTP connection is logged to StaManager.log and shown in the
 * log viewer.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace StaManager.Tests
{
	public class MailTests : MainFormTest
	{
		[Fact]
		public void MailSettingsFromForm2CarryOneAlertPerStationError()
		{
			string Mailbox = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
			int Smtp = StartSmtp(Mailbox);
			Write("StaManager.ini", "True,False,5,0\r\n");
			Write("ListSta.txt", "Down,4830.5,0221.0,127.0.0.1," + FreePort() + ",u,p,False\r\n");
			Start();
			// Form2 stores host, port, sender and recipient in mail.ini, one per line, followed by
			// two empty lines.
			Answer<Form2>(F => {
				F.TextBoxPort.Text = Smtp.ToString();
				F.TextBoxRecipient.Text = "watch@localhost";
				F.ButtonOK.PerformClick();
			});
			Form.MailToolStripMenuItemClick(null, EventArgs.Empty);
			Assert.Equal("127.0.0.1\r\n" + Smtp + "\r\nstamanager@localhost\r\nwatch@localhost\r\n\r\n\r\n", Read("mail.ini"));

			CheckRound();
			string Mail = File.ReadAllText(Assert.Single(Directory.GetFiles(Path.Combine(Mailbox, "new"))));
			Assert.Contains("To: watch@localhost", Mail);
			Assert.Contains("Station : Down", Mail);
			Assert.Contains("No Connection", Mail);

			// Down is still in error on the second round, so no second mail arrives.
			CheckRound();
			Assert.Single(Directory.GetFiles(Path.Combine(Mailbox, "new")));
			Directory.Delete(Mailbox, true);
		}

		[Fact]
		public void FailedMailIsLoggedAndShownByShowLogFile()
		{
			Start();
			// The base constructor's mail.ini points at a closed port for operator@localhost, so
			// sending fails and the failure is logged.
			Assert.False(Field<IPmail.IPmail>(Form, "MailSender").SendMail("Station : Down"));
			string Log = Read("StaManager.log");
			Assert.Contains("operator@localhost Connection refused", Log);

			Form.ShowLogFileToolStripMenuItemClick(null, EventArgs.Empty);
			Assert.Equal(Log, Application.OpenForms.OfType<Form1>().Single().TextBoxLog.Text);
		}
	}
}
