/*
 * The user's settings of a lead-collecting run, as the options dialog shows and applies them.
 * The constructor gives the defaults that "Reset to defaults" shows.
 */
using System.Diagnostics;

namespace Obsalin {

	public class AppSettings {

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string phoneFormat;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string filterPhoneInitial;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string username;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string password;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string filterUrls;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool isSaveOnlyHasPhone;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int intervalListMin;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int intervalListMax;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int intervalNextPageMin;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int intervalNextPageMax;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int intervalDetailMin;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int intervalDetailMax;

		public string PhoneFormat {
			get {
				return phoneFormat;
			}
			set {
				phoneFormat = value;
			}
		}

		public string FilterPhoneInitial {
			get {
				return filterPhoneInitial;
			}
			set {
				filterPhoneInitial = value;
			}
		}

		public string Username {
			get {
				return username;
			}
			set {
				username = value;
			}
		}

		public string Password {
			get {
				return password;
			}
			set {
				password = value;
			}
		}

		public string FilterUrls {
			get {
				return filterUrls;
			}
			set {
				filterUrls = value;
			}
		}

		public bool IsSaveOnlyHasPhone {
			get {
				return isSaveOnlyHasPhone;
			}
			set {
				isSaveOnlyHasPhone = value;
			}
		}

		public int IntervalListMin {
			get {
				return intervalListMin;
			}
			set {
				intervalListMin = value;
			}
		}

		public int IntervalListMax {
			get {
				return intervalListMax;
			}
			set {
				intervalListMax = value;
			}
		}

		public int IntervalNextPageMin {
			get {
				return intervalNextPageMin;
			}
			set {
				intervalNextPageMin = value;
			}
		}

		public int IntervalNextPageMax {
			get {
				return intervalNextPageMax;
			}
			set {
				intervalNextPageMax = value;
			}
		}

		public int IntervalDetailMin {
			get {
				return intervalDetailMin;
			}
			set {
				intervalDetailMin = value;
			}
		}

		public int IntervalDetailMax {
			get {
				return intervalDetailMax;
			}
			set {
				intervalDetailMax = value;
			}
		}

		public AppSettings()
		{
			// The first phone format of the options dialog's drop-down.
			PhoneFormat = "+91 XXXXXXXXXX";
			FilterPhoneInitial = "";
			Username = "";
			// Stored encrypted with EncryptRSA; empty means no password.
			Password = "";
			FilterUrls = "";
			IsSaveOnlyHasPhone = false;
			// Seconds to wait before each step, from Min to Max.
			IntervalListMin = 5;
			IntervalListMax = 10;
			IntervalNextPageMin = 3;
			IntervalNextPageMax = 6;
			IntervalDetailMin = 2;
			IntervalDetailMax = 5;
		}
	}
}
