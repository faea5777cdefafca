/*
 * Holds one mutable set of options: login credentials, two phone-related strings, one boolean
 * flag, three min/max integer pairs and a URL filter string. The constructor gives every property
 * a starting value. The phone format, initial phone filter and URL filter strings are the values
 * returned by Module1.SERT. Each property is a plain get/set over a private backing field and
 * stores whatever it is given.
 */
using System.Diagnostics;

namespace Obsalin
{
	public class AppSettings
	{
		/// <summary>
		/// Credentials start as empty strings, the flag starts false, and each of the three
		/// interval pairs starts at 1 for Min and 5 for Max.
		/// </summary>
		public AppSettings()
		{
			Username = "";
			Password = "";
			// Module1.SERT is called with an empty string and a number, and its return value
			// becomes the default.
			PhoneFormat = Module1.SERT("", 1108185740);
			FilterPhoneInitial = Module1.SERT("", 1820450999);
			IsSaveOnlyHasPhone = false;
			IntervalListMin = 1;
			IntervalListMax = 5;
			IntervalNextPageMin = 1;
			IntervalNextPageMax = 5;
			IntervalDetailMin = 1;
			IntervalDetailMax = 5;
			FilterUrls = Module1.SERT("", 2086683139);
		}

		public string PhoneFormat
		{
			get
			{
				return phoneFormat;
			}

			set
			{
				phoneFormat = value;
			}
		}

		/// <summary>
		/// Never hides this backing field from debugger variable windows, so only the property
		/// shows there. The same attribute is on every field below.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string phoneFormat;

		public string FilterPhoneInitial
		{
			get
			{
				return filterPhoneInitial;
			}

			set
			{
				filterPhoneInitial = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string filterPhoneInitial;

		public string Username
		{
			get
			{
				return username;
			}

			set
			{
				username = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string username;

		public string Password
		{
			get
			{
				return password;
			}

			set
			{
				password = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string password;

		public bool IsSaveOnlyHasPhone
		{
			get
			{
				return isSaveOnlyHasPhone;
			}

			set
			{
				isSaveOnlyHasPhone = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool isSaveOnlyHasPhone;

		/// <summary>
		/// The setter accepts any int, so nothing here keeps a Min at or below its matching Max.
		/// The same holds for the other two pairs.
		/// </summary>
		public int IntervalListMin
		{
			get
			{
				return intervalListMin;
			}

			set
			{
				intervalListMin = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int intervalListMin;

		public int IntervalListMax
		{
			get
			{
				return intervalListMax;
			}

			set
			{
				intervalListMax = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int intervalListMax;

		public int IntervalNextPageMin
		{
			get
			{
				return intervalNextPageMin;
			}

			set
			{
				intervalNextPageMin = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int intervalNextPageMin;

		public int IntervalNextPageMax
		{
			get
			{
				return intervalNextPageMax;
			}

			set
			{
				intervalNextPageMax = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int intervalNextPageMax;

		public int IntervalDetailMin
		{
			get
			{
				return intervalDetailMin;
			}

			set
			{
				intervalDetailMin = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int intervalDetailMin;

		public int IntervalDetailMax
		{
			get
			{
				return intervalDetailMax;
			}

			set
			{
				intervalDetailMax = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int intervalDetailMax;

		/// <summary>
		/// All URL filters are held as one string, and any splitting into parts is left to the code
		/// that reads it.
		/// </summary>
		public string FilterUrls
		{
			get
			{
				return filterUrls;
			}

			set
			{
				filterUrls = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string filterUrls;
	}
}
