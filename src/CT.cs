/*
 * The texts of the program's forms, in English by default; a CT.json in the working directory
 * overrides them through BaseConfig<CT>.Current.
 */
using System.Diagnostics;
using Sunny.UI;

namespace Obsalin {

	public class CT : BaseConfig<CT> {

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string options;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string filters;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string login;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string username;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string password;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string isSaveOnlyHasPhone;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string interval;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string getList;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string nextPage;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string getDetail;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string seconds;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string filterBlockedUrls;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string resetDefault;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string phoneInitial;

		public string Options {
			get {
				return options;
			}
			set {
				options = value;
			}
		}

		public string Filters {
			get {
				return filters;
			}
			set {
				filters = value;
			}
		}

		public string Login {
			get {
				return login;
			}
			set {
				login = value;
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

		public string IsSaveOnlyHasPhone {
			get {
				return isSaveOnlyHasPhone;
			}
			set {
				isSaveOnlyHasPhone = value;
			}
		}

		public string Interval {
			get {
				return interval;
			}
			set {
				interval = value;
			}
		}

		public string GetList {
			get {
				return getList;
			}
			set {
				getList = value;
			}
		}

		public string NextPage {
			get {
				return nextPage;
			}
			set {
				nextPage = value;
			}
		}

		public string GetDetail {
			get {
				return getDetail;
			}
			set {
				getDetail = value;
			}
		}

		public string Seconds {
			get {
				return seconds;
			}
			set {
				seconds = value;
			}
		}

		public string FilterBlockedUrls {
			get {
				return filterBlockedUrls;
			}
			set {
				filterBlockedUrls = value;
			}
		}

		public string ResetDefault {
			get {
				return resetDefault;
			}
			set {
				resetDefault = value;
			}
		}

		public string PhoneInitial {
			get {
				return phoneInitial;
			}
			set {
				phoneInitial = value;
			}
		}

		public CT()
		{
			Options = "Options";
			Filters = "Filters";
			Login = "Login";
			Username = "Username";
			Password = "Password";
			IsSaveOnlyHasPhone = "Save only leads that have a phone";
			Interval = "Interval";
			GetList = "Get list";
			NextPage = "Next page";
			GetDetail = "Get detail";
			Seconds = "seconds";
			FilterBlockedUrls = "Blocked URLs, one a line";
			ResetDefault = "Reset to defaults";
			PhoneInitial = "phone initials";
		}
	}
}
