using System.Diagnostics;

namespace Obsalin
{
	public class AppSettings
	{
		public AppSettings()
		{
			Username = "";
			Password = "";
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

	public class OlxUser
	{
		public OlxUserData data
		{
			get
			{
				return userData;
			}

			set
			{
				userData = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private OlxUserData userData;
	}

	public class OlxUserData
	{
		public string about
		{
			get
			{
				return userAbout;
			}

			set
			{
				userAbout = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string userAbout;

		public bool anonymous
		{
			get
			{
				return isAnonymous;
			}

			set
			{
				isAnonymous = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool isAnonymous;

		public bool has_phone
		{
			get
			{
				return hasPhone;
			}

			set
			{
				hasPhone = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool hasPhone;

		public int id
		{
			get
			{
				return userId;
			}

			set
			{
				userId = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int userId;

		public OlxUserImages[] images
		{
			get
			{
				return userImages;
			}

			set
			{
				userImages = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private OlxUserImages[] userImages;

		public bool is_banned
		{
			get
			{
				return isBanned;
			}

			set
			{
				isBanned = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool isBanned;

		public bool is_business
		{
			get
			{
				return isBusiness;
			}

			set
			{
				isBusiness = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool isBusiness;

		public bool is_phone_visible
		{
			get
			{
				return isPhoneVisible;
			}

			set
			{
				isPhoneVisible = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool isPhoneVisible;

		public string lang
		{
			get
			{
				return userLang;
			}

			set
			{
				userLang = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string userLang;

		public object locations
		{
			get
			{
				return userLocations;
			}

			set
			{
				userLocations = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private object userLocations;

		public string name
		{
			get
			{
				return userName;
			}

			set
			{
				userName = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string userName;

		public bool name_provided
		{
			get
			{
				return nameProvided;
			}

			set
			{
				nameProvided = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool nameProvided;

		public string phone
		{
			get
			{
				return userPhone;
			}

			set
			{
				userPhone = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string userPhone;

		public OlxShowroomAddress showroom_address
		{
			get
			{
				return showroomAddress;
			}

			set
			{
				showroomAddress = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private OlxShowroomAddress showroomAddress;

		public string verification_status
		{
			get
			{
				return verificationStatus;
			}

			set
			{
				verificationStatus = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string verificationStatus;
	}
}
