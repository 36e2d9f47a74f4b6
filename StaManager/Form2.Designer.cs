using System.Diagnostics;
using Microsoft.VisualBasic.CompilerServices;

namespace StaManager
{
	[DesignerGenerated()]
	public partial class Form2 : System.Windows.Forms.Form
	{
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.Label1 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.Label3 = new System.Windows.Forms.Label();
			this.Label4 = new System.Windows.Forms.Label();
			this.Label5 = new System.Windows.Forms.Label();
			this.Label6 = new System.Windows.Forms.Label();
			this.TextBoxServer = new System.Windows.Forms.TextBox();
			this.TextBoxPort = new System.Windows.Forms.TextBox();
			this.TextBoxSender = new System.Windows.Forms.TextBox();
			this.TextBoxRecipient = new System.Windows.Forms.TextBox();
			this.TextBoxUser = new System.Windows.Forms.TextBox();
			this.TextBoxPassword = new System.Windows.Forms.TextBox();
			this.ButtonOK = new System.Windows.Forms.Button();
			this.ButtonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			//Label1 to Label6
			//
			this.Label1.Location = new System.Drawing.Point(12, 15);
			this.Label1.AutoSize = true;
			this.Label1.Text = "SMTP server";
			this.Label2.Location = new System.Drawing.Point(12, 41);
			this.Label2.AutoSize = true;
			this.Label2.Text = "Port";
			this.Label3.Location = new System.Drawing.Point(12, 67);
			this.Label3.AutoSize = true;
			this.Label3.Text = "Sender";
			this.Label4.Location = new System.Drawing.Point(12, 93);
			this.Label4.AutoSize = true;
			this.Label4.Text = "Recipient";
			this.Label5.Location = new System.Drawing.Point(12, 119);
			this.Label5.AutoSize = true;
			this.Label5.Text = "User";
			this.Label6.Location = new System.Drawing.Point(12, 145);
			this.Label6.AutoSize = true;
			this.Label6.Text = "Password";
			//
			//TextBoxServer to TextBoxPassword
			//
			this.TextBoxServer.Location = new System.Drawing.Point(100, 12);
			this.TextBoxServer.Size = new System.Drawing.Size(200, 20);
			this.TextBoxPort.Location = new System.Drawing.Point(100, 38);
			this.TextBoxPort.Size = new System.Drawing.Size(200, 20);
			this.TextBoxSender.Location = new System.Drawing.Point(100, 64);
			this.TextBoxSender.Size = new System.Drawing.Size(200, 20);
			this.TextBoxRecipient.Location = new System.Drawing.Point(100, 90);
			this.TextBoxRecipient.Size = new System.Drawing.Size(200, 20);
			this.TextBoxUser.Location = new System.Drawing.Point(100, 116);
			this.TextBoxUser.Size = new System.Drawing.Size(200, 20);
			this.TextBoxPassword.Location = new System.Drawing.Point(100, 142);
			this.TextBoxPassword.Size = new System.Drawing.Size(200, 20);
			this.TextBoxPassword.UseSystemPasswordChar = true;
			//
			//ButtonOK
			//
			this.ButtonOK.Location = new System.Drawing.Point(144, 172);
			this.ButtonOK.Size = new System.Drawing.Size(75, 23);
			this.ButtonOK.Text = "OK";
			this.ButtonOK.Click += new System.EventHandler(this.ButtonOKClick);
			//
			//ButtonCancel
			//
			this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ButtonCancel.Location = new System.Drawing.Point(225, 172);
			this.ButtonCancel.Size = new System.Drawing.Size(75, 23);
			this.ButtonCancel.Text = "Cancel";
			//
			//Form2
			//
			this.AcceptButton = this.ButtonOK;
			this.CancelButton = this.ButtonCancel;
			this.ClientSize = new System.Drawing.Size(312, 207);
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.Label1, this.Label2, this.Label3, this.Label4, this.Label5, this.Label6, this.TextBoxServer, this.TextBoxPort, this.TextBoxSender, this.TextBoxRecipient, this.TextBoxUser, this.TextBoxPassword, this.ButtonOK, this.ButtonCancel });
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "Form2";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Mail";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		internal System.Windows.Forms.Label Label1;
		internal System.Windows.Forms.Label Label2;
		internal System.Windows.Forms.Label Label3;
		internal System.Windows.Forms.Label Label4;
		internal System.Windows.Forms.Label Label5;
		internal System.Windows.Forms.Label Label6;
		internal System.Windows.Forms.TextBox TextBoxServer;
		internal System.Windows.Forms.TextBox TextBoxPort;
		internal System.Windows.Forms.TextBox TextBoxSender;
		internal System.Windows.Forms.TextBox TextBoxRecipient;
		internal System.Windows.Forms.TextBox TextBoxUser;
		internal System.Windows.Forms.TextBox TextBoxPassword;
		internal System.Windows.Forms.Button ButtonOK;
		internal System.Windows.Forms.Button ButtonCancel;
	}
}
