using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace StaManager
{
	/// <summary>
	/// Generic settings. StaManager.ini holds one line: UseMail,UseSMS,IntervalMinutes,TileProviderId.
	/// </summary>
	public partial class GenConfig : Form
	{
		// Stays true unless the dialog is closed with OK.
		public bool ClosOnCancel = true;
		// The map's tile provider names; the index is the provider id.
		public string[] TilProv;

		private string FileName = Application.StartupPath + @"\StaManager.ini";

		public GenConfig()
		{
			InitializeComponent();
		}

		public void GenConfigLoad(object sender, EventArgs e)
		{
			ComboBoxMap.Items.AddRange(TilProv);
			ComboBoxMap.SelectedIndex = 0;
			if (!File.Exists(FileName))
				return;
			string[] Tp = File.ReadAllLines(FileName)[0].Split(',');
			CheckBoxMail.Checked = Conversions.ToBoolean(Tp[0]);
			CheckBoxSMS.Checked = Conversions.ToBoolean(Tp[1]);
			NumericInterval.Value = Conversions.ToInteger(Tp[2]);
			ComboBoxMap.SelectedIndex = Conversions.ToInteger(Tp[3]);
		}

		public void ButtonOKClick(object sender, EventArgs e)
		{
			File.WriteAllText(FileName, CheckBoxMail.Checked.ToString() + "," + CheckBoxSMS.Checked.ToString() + "," + NumericInterval.Value.ToString() + "," + ComboBoxMap.SelectedIndex.ToString() + "\r\n");
			ClosOnCancel = false;
			Close();
		}
	}
}
