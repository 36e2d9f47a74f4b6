using System;
using Microsoft.VisualBasic.CompilerServices;

namespace StaManager
{
	/// <summary>
	/// The station dialog with the station's status beside it. Its fields, in and out: name, IP,
	/// port, user, password, lat, lon, last call, last error, error description, clients, version,
	/// error flag and old-station flag.
	/// </summary>
	public partial class EditSta : AddStation
	{
		// Last call, last error, error description, clients, version and error flag.
		private string[] Status;

		public EditSta()
		{
			InitializeComponent();
		}

		public string Station {
			set {
				string[] St = value.Split(',');
				int N = St.Length;
				// The dates and the description can hold commas: a date takes as many fields as
				// a long date and time of this culture, and the description what is left between.
				int D = (DateTime.Now.ToLongDateString() + " " + DateTime.Now.ToLongTimeString()).Split(',').Length;
				Status = new string[] {
					string.Join(",", St, 7, D),
					string.Join(",", St, 7 + D, D),
					string.Join(",", St, 7 + 2 * D, N - 11 - 2 * D),
					St[N - 4],
					St[N - 3],
					St[N - 2]
				};
				TextBoxName.Text = St[0];
				TextBoxIP.Text = St[1];
				TextBoxPort.Text = St[2];
				TextBoxUser.Text = St[3];
				TextBoxPassword.Text = St[4];
				TextBoxLat.Text = St[5];
				TextBoxLon.Text = St[6];
				CheckBoxOld.Checked = Conversions.ToBoolean(St[N - 1]);
				TextBoxStatus.Text = "Last call : " + Status[0] + "\r\nLast error : " + Status[1] + "\r\nError : " + Status[2] + "\r\nClients : " + Status[3] + "\r\nVersion : " + Status[4] + "\r\nOn error : " + Status[5];
			}
		}

		public string[] ModifiedStation {
			get {
				return new string[] { TextBoxName.Text, TextBoxIP.Text, TextBoxPort.Text, TextBoxUser.Text, TextBoxPassword.Text, TextBoxLat.Text, TextBoxLon.Text, Status[0], Status[1], Status[2], Status[3], Status[4], Status[5], CheckBoxOld.Checked.ToString() };
			}
		}
	}
}
