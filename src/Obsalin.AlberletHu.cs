using System.Diagnostics;

namespace Obsalin
{
	public class OlxUserImages
	{
		/// <summary>
		/// Backing fields are hidden from the debugger so each value shows once, under its
		/// property.
		/// </summary>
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
	/// Every field is a plain string, coordinates included, so nothing is parsed or range-checked
	/// here and null is accepted.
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
