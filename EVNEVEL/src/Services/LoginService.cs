/*
 * Checks the licence through a TrialMaker instance and records the outcome in its own properties
 * and in GlobalAppData. The parameterless Login is the only place that creates the t field, so it
 * must run before Login(string), CheclLicNo and makeHideFile. The settings methods create a fresh
 * Settings instance on each call.
 */
using welneNia.Const;
using welneNia.Interfaces;
using welneNia.Wpf.Code;
using System;
using System.Linq;

namespace EVNEVEL.Services
{
	public class LoginService : ILoginService
	{
		TrialMaker t;

		public LoginService()
		{
		}

		public bool IsAuthenticated { get; private set; }
		public string ErrorMessage { get; private set; }
		public int DaysLeft { get; private set; }


		public int getDaysLeft()
		{
			return DaysLeft;
		}

		public bool Login()
		{
			// An empty licence number is replaced by a fixed default before the check.
			if( String.IsNullOrEmpty( GlobalAppData.LicenceNumber ) )
			{
				GlobalAppData.LicenceNumber = "WHGKH-12345-1234";
			}
			t = new TrialMaker( "TMSETWHG2", @"\NORDEVEL\EVNEVELKnowHow\", 30, 50, "262", GlobalAppData.LicenceNumber, 1, "Nachname", "Firma", "EMail", "Land.ToLower()" );
			byte[] bytes_tdk = new byte[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24 };
			t.TripleDESKey = bytes_tdk;
			TrialMaker.RunTypes rt = t.checkRegistration();
			DaysLeft = t.DaysToEndProp;
			// Expired changes neither IsAuthenticated nor isTrial, so both keep their earlier
			// values. Full marks a full licence, and every other result sets trial mode and clears
			// authentication.
			switch( rt )
			{
				case TrialMaker.RunTypes.Expired:
					break;
				case TrialMaker.RunTypes.Full:
					GlobalAppData.isTrial = false;
					IsAuthenticated = true;
					break;
				default:
					GlobalAppData.isTrial = true;
					IsAuthenticated = false;
					break;
			}
			return IsAuthenticated;
		}

		public bool checkLogin( string LicNo )
		{
			if( String.IsNullOrEmpty( LicNo ) )
			{
				LicNo = "WHGKH-12345-1234";
			}
			GlobalAppData.LicenceNumber = LicNo;
			IsAuthenticated = Login();
			return IsAuthenticated;
		}

		/// <summary>
		/// Sets the number and runs activation, then returns true whatever the outcome.
		/// </summary>
		public bool Login( string LicNo )
		{
			t.LicenceNumber = LicNo;
			t.doActivation();
			return true;
		}

		public bool CheclLicNo( string LicNo )
		{
			int pwInt = 12345678;
			t.LicenceNumber = LicNo;
			GlobalAppData.LicenceNumber = LicNo;
			// Returns true only when EVNEVELRes.key contains the value that
			// ColorManagement.getColor derives from the number; GlobalAppData.LicenceNumber is
			// updated even when the check fails.
			if( EVNEVELRes.key.Contains( ColorManagement.getColor( LicNo, pwInt.ToString() ) ) )
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		public string makePassword( string LicNo )
		{
			return Encryption.MakePassword( LicNo, "262" );
		}

		public void makeHideFile()
		{
			t.MakeHideFile();
		}

		public void saveLicNo( string LicNo )
		{
			var settings = new EVNEVEL.Properties.Settings();
			settings.LicenceNumber = LicNo;
			settings.Save();
		}

		public void saveShowUpdateInfo( bool show )
		{
			var settings = new EVNEVEL.Properties.Settings();
			settings.ShowUpdateMessage = show;
			settings.Save();
		}

		public bool getShowUpdateInfo()
		{
			var settings = new EVNEVEL.Properties.Settings();
			return settings.ShowUpdateMessage;
		}
	}
}
