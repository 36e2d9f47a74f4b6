using System.Diagnostics;
using Microsoft.VisualBasic.CompilerServices;

namespace StaManager
{
	[DesignerGenerated()]
	public partial class About : System.Windows.Forms.Form
	{
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.Label1 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			//
			//Label1
			//
			this.Label1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//About
			//
			this.ClientSize = new System.Drawing.Size(300, 100);
			this.Controls.Add(this.Label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "About";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "About";
			this.Load += new System.EventHandler(this.AboutLoad);
			this.ResumeLayout(false);
		}
		internal System.Windows.Forms.Label Label1;
	}
}
