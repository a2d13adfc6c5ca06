/*
 * Runs the version-check conversation: asks permission, resolves two host names through DNS,
 * compares their first addresses to pick the current-version or new-version dialog, and on request
 * opens a download page. State passes through public fields, and all three forms are created at
 * the start and disposed at the end.
 */
using System;
using System.Windows.Forms;
using _WEBNoTrackVersionCheck;
using System.Net;

namespace _WEBNoTrack_Version_Check
{
	public class WEBNoTrack_Version_Check
	{
		public bool WNT_ReturnStatus;
		public string WNT_ThisVersion = "";
		public _WEBNoTrackVersionCheck.WNT_01_frm_OK_to_Check_for_New_Version oForm_1;
		public _WEBNoTrackVersionCheck.WNT_02_frm_Your_Version_is_Current oForm_2;
		public _WEBNoTrackVersionCheck.WNT_03_frm_New_Version_Available oForm_3;
		public System.Net.IPHostEntry WNT_License_DDNS_Server_IP;
		public System.Net.IPHostEntry WNT_Version_DDNS_Server_IP;
		public string License_IP_String = "";
		public string Version_IP_String = "";
		public bool WNT_License_DDNS_Server_Active;
		public bool WNT_Version_DDNS_Server_Active;

		public void WNT_Version_Check()
		{
			oForm_1 = new WNT_01_frm_OK_to_Check_for_New_Version();
			oForm_1.Visible = false;
			oForm_2 = new WNT_02_frm_Your_Version_is_Current();
			oForm_2.Visible = false;
			oForm_3 = new WNT_03_frm_New_Version_Available();
			oForm_3.Visible = false;
			oForm_1.StartPosition = FormStartPosition.CenterParent;
			oForm_1.BringToFront();
			oForm_1.ShowDialog();
			if (oForm_1.WNT_OK_to_Check)
			{
				oForm_1.Visible = false;
				WNT_ThisVersion = "license-lookup.example";
				try
				{
					// A failed lookup or an empty AddressList throws, and the catch marks the
					// license host inactive, which skips every later step.
					WNT_License_DDNS_Server_IP = System.Net.Dns.GetHostEntry(WNT_ThisVersion);
					WNT_License_DDNS_Server_Active = true;
					License_IP_String = WNT_License_DDNS_Server_IP.AddressList[0].ToString();
					if (License_IP_String.Contains("198."))
					{
						WNT_License_DDNS_Server_Active = false;
					}
				}
				catch (Exception)
				{
					WNT_License_DDNS_Server_Active = false;
				}
				//
				// Check Version DDNS Server Availability
				//
				WNT_ThisVersion = "current-release-lookup.example";
				if (WNT_License_DDNS_Server_Active)
				{
					try
					{
						WNT_Version_DDNS_Server_IP = System.Net.Dns.GetHostEntry(WNT_ThisVersion);
						Version_IP_String = WNT_Version_DDNS_Server_IP.AddressList[0].ToString();
						// The version is reported current only when both first addresses are
						// equal; a different address or a failed lookup leads to the new-version
						// dialog.
						if (License_IP_String.Equals(Version_IP_String, StringComparison.OrdinalIgnoreCase))
						{
							WNT_Version_DDNS_Server_Active = true;
						}
						else
						{
							WNT_Version_DDNS_Server_Active = false;
						}
					}
					catch (Exception)
					{
						WNT_Version_DDNS_Server_Active = false;
					}
					//
					// Check Current Status of WEBNoTrack Version
					//
					if (WNT_Version_DDNS_Server_Active)
					{
						//
						// Inform User Running the Newest Version
						//
						oForm_2.StartPosition = FormStartPosition.CenterParent;
						oForm_2.BringToFront();
						oForm_2.ShowDialog();
					}
					if (! WNT_Version_DDNS_Server_Active)
					{
						//
						// Inform User that a Newer Version is available
						//
						oForm_3.StartPosition = FormStartPosition.CenterParent;
						oForm_3.BringToFront();
						oForm_3.ShowDialog();
						if (oForm_3.WNT_OK_to_Download)
						{
							//
							// Get the Newer Version
							//
							this.OpenWEBNoTrackWebPage("webnotrack-download/");

						}
					}
				}
			}
			// Runs after every path that returns normally, including a refusal at the first
			// dialog; closing does not dispose modal forms, so each is disposed here.
			oForm_1.Visible = false;
			oForm_1.Close();
			oForm_1.Dispose();
			oForm_2.Visible = false;
			oForm_2.Close();
			oForm_2.Dispose();
			oForm_3.Visible = false;
			oForm_3.Close();
			oForm_3.Dispose();
		}


		public void OpenWEBNoTrackWebPage(string WEBPage)
		{
			string WBPG = "https://www.product-home.example";
			if (WEBPage != null)
			{
				// With "webnotrack-download/" this yields the base address plus
				// "/webnotrack-download/"; a null page opens the base address alone.
				WBPG += "/" + WEBPage;
			}
			System.Diagnostics.Process.Start(WBPG);
		}
	}
}
