/*
 * Holds a user record whose property names are the snake_case keys of a JSON user payload. Every
 * property of OlxUser and OlxUserData reads and writes one private field, and each such field is
 * hidden from the debugger so only the properties show. Nothing here checks or converts values.
 */
using System.Diagnostics;

namespace Obsalin
{
	/// <summary>
	/// The record itself sits under data, so a missing data key leaves it null.
	/// </summary>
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

		/// <summary>
		/// Hiding the field stops the debugger from showing each value twice, once as field and
		/// once as property.
		/// </summary>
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

		/// <summary>
		/// The setter keeps the given array itself, so later changes to that array show here.
		/// </summary>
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

		/// <summary>
		/// Typed as object, so whatever shape the deserializer produces is kept as is and must be
		/// inspected by the caller.
		/// </summary>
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

		/// <summary>
		/// Phone is a plain string; no format is enforced here, so formatting falls to whoever
		/// reads it.
		/// </summary>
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

	/// <summary>
	/// Image id is a long while the user id is an int, so the two ids are not interchangeable.
	/// </summary>
	public class OlxUserImages
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string externalId;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int imageHeight;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private long imageId;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string imageUrl;

		public string external_id
		{
			get
			{
				return externalId;
			}
			set
			{
				externalId = value;
			}
		}

		public int height
		{
			get
			{
				return imageHeight;
			}
			set
			{
				imageHeight = value;
			}
		}

		public long id
		{
			get
			{
				return imageId;
			}
			set
			{
				imageId = value;
			}
		}

		public string url
		{
			get
			{
				return imageUrl;
			}
			set
			{
				imageUrl = value;
			}
		}
	}

	/// <summary>
	/// Auto-properties unlike the classes above; latitude and longitude are strings, so any number
	/// parsing is left to the caller.
	/// </summary>
	public class OlxShowroomAddress
	{
		public string Pincode { set; get; }

		public string addressLine1 { set; get; }

		public string addressLine2 { set; get; }

		public string locality { set; get; }

		public string city { set; get; }

		public string state { set; get; }

		public string latitude { set; get; }

		public string longitude { set; get; }
	}
}
