using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace StaManager
{
	public partial class AddStation : Form
	{
		// Stays true unless the dialog is closed with OK.
		public bool ClosOnCancel = true;
		// After OK: name,lat,lon,ip,port,user,password,old-station flag, as in ListSta.txt.
		public string StaInfo;

		public AddStation()
		{
			InitializeComponent();
		}

		public void ButtonOKClick(object sender, EventArgs e)
		{
			// PlotStation converts the latitude and longitude, so a station without them as numbers
			// is refused.
			if (TextBoxName.Text == "" || !Information.IsNumeric(TextBoxLat.Text) || !Information.IsNumeric(TextBoxLon.Text)) {
				MessageBox.Show("A station needs a name, and a latitude and longitude as DDMM.mmm numbers.", Text);
				return;
			}
			StaInfo = TextBoxName.Text + "," + TextBoxLat.Text + "," + TextBoxLon.Text + "," + TextBoxIP.Text + "," + TextBoxPort.Text + "," + TextBoxUser.Text + "," + TextBoxPassword.Text + "," + CheckBoxOld.Checked.ToString();
			ClosOnCancel = false;
			Close();
		}
	}
}
