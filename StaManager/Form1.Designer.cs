using System.Diagnostics;
using Microsoft.VisualBasic.CompilerServices;

namespace StaManager
{
	[DesignerGenerated()]
	public partial class Form1 : System.Windows.Forms.Form
	{
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.TextBoxLog = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			//
			//TextBoxLog
			//
			this.TextBoxLog.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TextBoxLog.Multiline = true;
			this.TextBoxLog.ReadOnly = true;
			this.TextBoxLog.TabStop = false;
			this.TextBoxLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.TextBoxLog.WordWrap = false;
			//
			//Form1
			//
			this.ClientSize = new System.Drawing.Size(600, 300);
			this.Controls.Add(this.TextBoxLog);
			this.Name = "Form1";
			this.Text = "StaManager.log";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		internal System.Windows.Forms.TextBox TextBoxLog;
	}
}
