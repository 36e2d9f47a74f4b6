using System.Diagnostics;
using Microsoft.VisualBasic.CompilerServices;

namespace StaManager
{
	[DesignerGenerated()]
	public partial class EditSta : AddStation
	{
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.TextBoxStatus = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			//
			//TextBoxStatus
			//
			this.TextBoxStatus.Location = new System.Drawing.Point(322, 12);
			this.TextBoxStatus.Multiline = true;
			this.TextBoxStatus.ReadOnly = true;
			this.TextBoxStatus.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.TextBoxStatus.Size = new System.Drawing.Size(300, 235);
			//
			//EditSta
			//
			this.ClientSize = new System.Drawing.Size(634, 259);
			this.Controls.Add(this.TextBoxStatus);
			this.Name = "EditSta";
			this.Text = "Edit Station";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		internal System.Windows.Forms.TextBox TextBoxStatus;
	}
}
