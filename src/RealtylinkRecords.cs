/*
 * Two plain property-bag records, one for a listing image and one for a showroom's address, each
 * storing every value exactly as given with no validation, parsing or defaults beyond the type's
 * zero or null.
 */
#pragma warning disable
using System.Diagnostics;

namespace Obsalin
{
	/// <summary>
	/// Holds one image entry; height and id start at 0, and the two text values start as null.
	/// </summary>
	public class RealtylinkUserImages
	{
		/// <summary>
		/// Backing fields are hidden from the debugger, so watch windows show only the public
		/// properties.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string externalIdField;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int heightField;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private long idField;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string urlField;

		/// <summary>
		/// Property names, underscore included, are the member names Newtonsoft.Json uses by
		/// default, so renaming one changes the key it reads and writes.
		/// </summary>
		public string external_id
		{
			get
			{
				return externalIdField;
			}
			set
			{
				externalIdField = value;
			}
		}

		public int height
		{
			get
			{
				return heightField;
			}
			set
			{
				heightField = value;
			}
		}

		public long id
		{
			get
			{
				return idField;
			}
			set
			{
				idField = value;
			}
		}

		public string url
		{
			get
			{
				return urlField;
			}
			set
			{
				urlField = value;
			}
		}
	}
	/// <summary>
	/// Every part of the address, coordinates included, is kept as text, so nothing here checks
	/// that latitude or longitude is a number.
	/// </summary>
	public class RealtylinkShowroomAddress
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string pincodeField;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string addressLine1Field;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string addressLine2Field;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string localityField;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string cityField;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string stateField;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string latitudeField;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string longitudeField;

		/// <summary>
		/// Pincode alone starts with a capital; Newtonsoft.Json matches names case-insensitively
		/// when reading, but writes this key capitalized.
		/// </summary>
		public string Pincode
		{
			get
			{
				return pincodeField;
			}
			set
			{
				pincodeField = value;
			}
		}

		public string addressLine1
		{
			get
			{
				return addressLine1Field;
			}
			set
			{
				addressLine1Field = value;
			}
		}

		public string addressLine2
		{
			get
			{
				return addressLine2Field;
			}
			set
			{
				addressLine2Field = value;
			}
		}

		public string locality
		{
			get
			{
				return localityField;
			}
			set
			{
				localityField = value;
			}
		}

		public string city
		{
			get
			{
				return cityField;
			}
			set
			{
				cityField = value;
			}
		}

		public string state
		{
			get
			{
				return stateField;
			}
			set
			{
				stateField = value;
			}
		}

		/// <summary>
		/// An empty or non-numeric coordinate is stored unchanged, so any conversion to a number
		/// has to happen where the value is used.
		/// </summary>
		public string latitude
		{
			get
			{
				return latitudeField;
			}
			set
			{
				latitudeField = value;
			}
		}

		public string longitude
		{
			get
			{
				return longitudeField;
			}
			set
			{
				longitudeField = value;
			}
		}
	}
}
