/*
 * Holds the changing state of one lead-collecting run in a single object: text settings, paging
 * and scroll counters, flags, the shared AppSettings, five lists and three counters. Each private
 * field is read and written through a plain get/set property with no checks, so callers can
 * replace a list or set a counter to any value, including null or a negative number. The
 * constructor gives every member a known starting value. SetData swaps in the result and log lists
 * together and stamps LastUpdate with the current UTC time.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Obsalin {




	public class AppSession {



		/// <summary>
		/// The Never state hides each backing field from the debugger's variable windows, so a
		/// value shows once, under its property, and not twice.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string code;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string name;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string lastProcess;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string searchKeyword;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string category;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int targetLimit;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool isDebug;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool isLoadImage;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int page;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int scrollKe;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool isProcessing;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool isStopScroll;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private AppSettings cfg;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private List<LeadTarget> targets;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private List<Lead> results;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private List<Log> logs;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private List<string> listIds;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private List<string> listIdsStr;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int jmlInsert;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int jmlUpdate;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int jmlIgnored;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime lastUpdate;

		public string Code {
			get {
				return code;
			}
			set {
				code = value;
			}
		}

		public string Name {
			get {
				return name;
			}
			set {
				name = value;
			}
		}

		public string LastProcess {
			get {
				return lastProcess;
			}
			set {
				lastProcess = value;
			}
		}

		public string SearchKeyword {
			get {
				return searchKeyword;
			}
			set {
				searchKeyword = value;
			}
		}

		public string Category {
			get {
				return category;
			}
			set {
				category = value;
			}
		}

		public int TargetLimit {
			get {
				return targetLimit;
			}
			set {
				targetLimit = value;
			}
		}

		public bool IsDebug {
			get {
				return isDebug;
			}
			set {
				isDebug = value;
			}
		}

		public bool IsLoadImage {
			get {
				return isLoadImage;
			}
			set {
				isLoadImage = value;
			}
		}

		public int Page {
			get {
				return page;
			}
			set {
				page = value;
			}
		}

		public int ScrollKe {
			get {
				return scrollKe;
			}
			set {
				scrollKe = value;
			}
		}

		public bool IsProcessing {
			get {
				return isProcessing;
			}
			set {
				isProcessing = value;
			}
		}

		public bool IsStopScroll {
			get {
				return isStopScroll;
			}
			set {
				isStopScroll = value;
			}
		}

		public AppSettings Cfg {
			get {
				return cfg;
			}
			set {
				cfg = value;
			}
		}

		public List<LeadTarget> Targets {
			get {
				return targets;
			}
			set {
				targets = value;
			}
		}

		public List<Lead> Results {
			get {
				return results;
			}
			set {
				results = value;
			}
		}

		public List<Log> Logs {
			get {
				return logs;
			}
			set {
				logs = value;
			}
		}

		public List<string> ListIds {
			get {
				return listIds;
			}
			set {
				listIds = value;
			}
		}

		public List<string> ListIdsStr {
			get {
				return listIdsStr;
			}
			set {
				listIdsStr = value;
			}
		}

		public int JmlInsert {
			get {
				return jmlInsert;
			}
			set {
				jmlInsert = value;
			}
		}

		public int JmlUpdate {
			get {
				return jmlUpdate;
			}
			set {
				jmlUpdate = value;
			}
		}

		public int JmlIgnored {
			get {
				return jmlIgnored;
			}
			set {
				jmlIgnored = value;
			}
		}

		public DateTime LastUpdate {
			get {
				return lastUpdate;
			}
			set {
				lastUpdate = value;
			}
		}






		/// <summary>
		/// Sets every member in full, so a new session never has a null string or null list unless
		/// the caller passes one through code, name or cfg.
		/// </summary>
		public AppSession(string code, string name, AppSettings cfg)
		{
			Code = code;
			Name = name;
			// Empty strings rather than null, so callers can concatenate or compare these values
			// without a null check.
			LastProcess = "";
			SearchKeyword = "";
			Category = "";
			// A fresh session starts with a limit of 10 until a caller sets another value.
			TargetLimit = 10;
			IsDebug = false;
			IsLoadImage = false;
			// Page and ScrollKe both start at 1, so a caller's first page or scroll step is
			// numbered 1, not 0.
			Page = 1;
			ScrollKe = 1;
			IsProcessing = false;
			IsStopScroll = false;
			Cfg = cfg;
			// All five lists start empty rather than null, so callers can Add to them or count
			// them at once.
			Targets = new List<LeadTarget>();
			Results = new List<Lead>();
			Logs = new List<Log>();
			ListIds = new List<string>();
			ListIdsStr = new List<string>();
			// The three counters start at zero; nothing in this class raises them, so callers must
			// add to them.
			JmlInsert = 0;
			JmlUpdate = 0;
			JmlIgnored = 0;
			// UtcNow gives a time that does not depend on the machine's time zone.
			LastUpdate = DateTime.UtcNow;
		}


		/// <summary>
		/// Stores the two lists the caller passes by reference, not as copies, so later changes the
		/// caller makes to them show up in the session. Null is stored as given. Targets, ListIds,
		/// ListIdsStr and the counters are left as they were.
		/// </summary>
		public void SetData(List<Lead> results, List<Log> logs)
		{
			Results = results;
			Logs = logs;
			LastUpdate = DateTime.UtcNow;
		}
	}
}
