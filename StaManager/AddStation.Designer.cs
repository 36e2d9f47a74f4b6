using System.Diagnostics;
using Microsoft.VisualBasic.CompilerServices;

namespace StaManager
{
	[DesignerGenerated()]
	public partial class AddStation : System.Windows.Forms.Form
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
			this.Label7 = new System.Windows.Forms.Label();
			this.TextBoxName = new System.Windows.Forms.TextBox();
			this.TextBoxLat = new System.Windows.Forms.TextBox();
			this.TextBoxLon = new System.Windows.Forms.TextBox();
			this.TextBoxIP = new System.Windows.Forms.TextBox();
			this.TextBoxPort = new System.Windows.Forms.TextBox();
			this.TextBoxUser = new System.Windows.Forms.TextBox();
			this.TextBoxPassword = new System.Windows.Forms.TextBox();
			this.CheckBoxOld = new System.Windows.Forms.CheckBox();
			this.ButtonOK = new System.Windows.Forms.Button();
			this.ButtonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			//Label1 to Label7
			//
			this.Label1.Location = new System.Drawing.Point(12, 15);
			this.Label1.AutoSize = true;
			this.Label1.Text = "Name";
			this.Label2.Location = new System.Drawing.Point(12, 41);
			this.Label2.AutoSize = true;
			this.Label2.Text = "Latitude (DDMM.mmm)";
			this.Label3.Location = new System.Drawing.Point(12, 67);
			this.Label3.AutoSize = true;
			this.Label3.Text = "Longitude (DDMM.mmm)";
			this.Label4.Location = new System.Drawing.Point(12, 93);
			this.Label4.AutoSize = true;
			this.Label4.Text = "IP address";
			this.Label5.Location = new System.Drawing.Point(12, 119);
			this.Label5.AutoSize = true;
			this.Label5.Text = "Port";
			this.Label6.Location = new System.Drawing.Point(12, 145);
			this.Label6.AutoSize = true;
			this.Label6.Text = "User";
			this.Label7.Location = new System.Drawing.Point(12, 171);
			this.Label7.AutoSize = true;
			this.Label7.Text = "Password";
			//
			//TextBoxName to TextBoxPassword
			//
			this.TextBoxName.Location = new System.Drawing.Point(160, 12);
			this.TextBoxName.Size = new System.Drawing.Size(150, 20);
			this.TextBoxLat.Location = new System.Drawing.Point(160, 38);
			this.TextBoxLat.Size = new System.Drawing.Size(150, 20);
			this.TextBoxLon.Location = new System.Drawing.Point(160, 64);
			this.TextBoxLon.Size = new System.Drawing.Size(150, 20);
			this.TextBoxIP.Location = new System.Drawing.Point(160, 90);
			this.TextBoxIP.Size = new System.Drawing.Size(150, 20);
			this.TextBoxPort.Location = new System.Drawing.Point(160, 116);
			this.TextBoxPort.Size = new System.Drawing.Size(150, 20);
			this.TextBoxUser.Location = new System.Drawing.Point(160, 142);
			this.TextBoxUser.Size = new System.Drawing.Size(150, 20);
			this.TextBoxPassword.Location = new System.Drawing.Point(160, 168);
			this.TextBoxPassword.Size = new System.Drawing.Size(150, 20);
			this.TextBoxPassword.UseSystemPasswordChar = true;
			//
			//CheckBoxOld
			//
			this.CheckBoxOld.Location = new System.Drawing.Point(160, 194);
			this.CheckBoxOld.AutoSize = true;
			this.CheckBoxOld.Text = "Old station";
			//
			//ButtonOK
			//
			this.ButtonOK.Location = new System.Drawing.Point(154, 224);
			this.ButtonOK.Size = new System.Drawing.Size(75, 23);
			this.ButtonOK.Text = "OK";
			this.ButtonOK.Click += new System.EventHandler(this.ButtonOKClick);
			//
			//ButtonCancel
			//
			this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ButtonCancel.Location = new System.Drawing.Point(235, 224);
			this.ButtonCancel.Size = new System.Drawing.Size(75, 23);
			this.ButtonCancel.Text = "Cancel";
			//
			//AddStation
			//
			this.AcceptButton = this.ButtonOK;
			this.CancelButton = this.ButtonCancel;
			this.ClientSize = new System.Drawing.Size(322, 259);
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.Label1, this.Label2, this.Label3, this.Label4, this.Label5, this.Label6, this.Label7, this.TextBoxName, this.TextBoxLat, this.TextBoxLon, this.TextBoxIP, this.TextBoxPort, this.TextBoxUser, this.TextBoxPassword, this.CheckBoxOld, this.ButtonOK, this.ButtonCancel });
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "AddStation";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Add Station";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		internal System.Windows.Forms.Label Label1;
		internal System.Windows.Forms.Label Label2;
		internal System.Windows.Forms.Label Label3;
		internal System.Windows.Forms.Label Label4;
		internal System.Windows.Forms.Label Label5;
		internal System.Windows.Forms.Label Label6;
		internal System.Windows.Forms.Label Label7;
		internal System.Windows.Forms.TextBox TextBoxName;
		internal System.Windows.Forms.TextBox TextBoxLat;
		internal System.Windows.Forms.TextBox TextBoxLon;
		internal System.Windows.Forms.TextBox TextBoxIP;
		internal System.Windows.Forms.TextBox TextBoxPort;
		internal System.Windows.Forms.TextBox TextBoxUser;
		internal System.Windows.Forms.TextBox TextBoxPassword;
		internal System.Windows.Forms.CheckBox CheckBoxOld;
		internal System.Windows.Forms.Button ButtonOK;
		internal System.Windows.Forms.Button ButtonCancel;
	}
}
