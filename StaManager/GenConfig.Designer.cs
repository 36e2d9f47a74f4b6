using System.Diagnostics;
using Microsoft.VisualBasic.CompilerServices;

namespace StaManager
{
	[DesignerGenerated()]
	public partial class GenConfig : System.Windows.Forms.Form
	{
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.CheckBoxMail = new System.Windows.Forms.CheckBox();
			this.CheckBoxSMS = new System.Windows.Forms.CheckBox();
			this.Label1 = new System.Windows.Forms.Label();
			this.NumericInterval = new System.Windows.Forms.NumericUpDown();
			this.Label2 = new System.Windows.Forms.Label();
			this.ComboBoxMap = new System.Windows.Forms.ComboBox();
			this.ButtonOK = new System.Windows.Forms.Button();
			this.ButtonCancel = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)this.NumericInterval).BeginInit();
			this.SuspendLayout();
			//
			//CheckBoxMail
			//
			this.CheckBoxMail.Location = new System.Drawing.Point(12, 12);
			this.CheckBoxMail.AutoSize = true;
			this.CheckBoxMail.Text = "Use mail";
			//
			//CheckBoxSMS
			//
			this.CheckBoxSMS.Location = new System.Drawing.Point(12, 38);
			this.CheckBoxSMS.AutoSize = true;
			this.CheckBoxSMS.Text = "Use SMS";
			//
			//Label1
			//
			this.Label1.Location = new System.Drawing.Point(12, 67);
			this.Label1.AutoSize = true;
			this.Label1.Text = "Check interval (minutes)";
			//
			//NumericInterval
			//
			this.NumericInterval.Location = new System.Drawing.Point(150, 64);
			this.NumericInterval.Maximum = new decimal(1440);
			this.NumericInterval.Minimum = new decimal(1);
			this.NumericInterval.Size = new System.Drawing.Size(150, 20);
			this.NumericInterval.Value = new decimal(5);
			//
			//Label2
			//
			this.Label2.Location = new System.Drawing.Point(12, 93);
			this.Label2.AutoSize = true;
			this.Label2.Text = "Background map";
			//
			//ComboBoxMap
			//
			this.ComboBoxMap.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboBoxMap.Location = new System.Drawing.Point(150, 90);
			this.ComboBoxMap.Size = new System.Drawing.Size(150, 21);
			//
			//ButtonOK
			//
			this.ButtonOK.Location = new System.Drawing.Point(144, 124);
			this.ButtonOK.Size = new System.Drawing.Size(75, 23);
			this.ButtonOK.Text = "OK";
			this.ButtonOK.Click += new System.EventHandler(this.ButtonOKClick);
			//
			//ButtonCancel
			//
			this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ButtonCancel.Location = new System.Drawing.Point(225, 124);
			this.ButtonCancel.Size = new System.Drawing.Size(75, 23);
			this.ButtonCancel.Text = "Cancel";
			//
			//GenConfig
			//
			this.AcceptButton = this.ButtonOK;
			this.CancelButton = this.ButtonCancel;
			this.ClientSize = new System.Drawing.Size(312, 159);
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.CheckBoxMail, this.CheckBoxSMS, this.Label1, this.NumericInterval, this.Label2, this.ComboBoxMap, this.ButtonOK, this.ButtonCancel });
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "GenConfig";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Generic";
			this.Load += new System.EventHandler(this.GenConfigLoad);
			((System.ComponentModel.ISupportInitialize)this.NumericInterval).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		internal System.Windows.Forms.CheckBox CheckBoxMail;
		internal System.Windows.Forms.CheckBox CheckBoxSMS;
		internal System.Windows.Forms.Label Label1;
		internal System.Windows.Forms.NumericUpDown NumericInterval;
		internal System.Windows.Forms.Label Label2;
		internal System.Windows.Forms.ComboBox ComboBoxMap;
		internal System.Windows.Forms.Button ButtonOK;
		internal System.Windows.Forms.Button ButtonCancel;
	}
}
