using System.IO;
using System.Windows.Forms;

namespace StaManager
{
	/// <summary>
	/// Shows StaManager.log, the line written for each mail attempt.
	/// </summary>
	public partial class Form1 : Form
	{
		public Form1()
		{
			InitializeComponent();
			string FileName = Application.StartupPath + @"\StaManager.log";
			if (File.Exists(FileName))
				TextBoxLog.Text = File.ReadAllText(FileName);
			else
				TextBoxLog.Text = "No log yet.";
		}
	}
}
