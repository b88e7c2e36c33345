/*
 * The item types of AppSession's lists: a lead found, a target to collect from, and a log entry.
 * Nothing here reads their members yet, so they have none.
 */
namespace Obsalin {

	public class Lead {
	}

	public class LeadTarget {
	}

	public class Log {
	}
}
