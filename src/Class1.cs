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
				return mp;
			}

			set
			{
				mp = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string mp;

		public string FilterPhoneInitial
		{
			get
			{
				return mq;
			}

			set
			{
				mq = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string mq;

		public string Username
		{
			get
			{
				return mr;
			}

			set
			{
				mr = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string mr;

		public string Password
		{
			get
			{
				return ms;
			}

			set
			{
				ms = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string ms;

		public bool IsSaveOnlyHasPhone
		{
			get
			{
				return mt;
			}

			set
			{
				mt = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool mt;

		public int IntervalListMin
		{
			get
			{
				return mu;
			}

			set
			{
				mu = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int mu;

		public int IntervalListMax
		{
			get
			{
				return mv;
			}

			set
			{
				mv = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int mv;

		public int IntervalNextPageMin
		{
			get
			{
				return mw;
			}

			set
			{
				mw = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int mw;

		public int IntervalNextPageMax
		{
			get
			{
				return mx;
			}

			set
			{
				mx = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int mx;

		public int IntervalDetailMin
		{
			get
			{
				return my;
			}

			set
			{
				my = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int my;

		public int IntervalDetailMax
		{
			get
			{
				return mz;
			}

			set
			{
				mz = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int mz;

		public string FilterUrls
		{
			get
			{
				return na;
			}

			set
			{
				na = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string na;
	}

	public class OlxUser
	{
		public OlxUserData data
		{
			get
			{
				return nb;
			}

			set
			{
				nb = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private OlxUserData nb;
	}

	public class OlxUserData
	{
		public string about
		{
			get
			{
				return nc;
			}

			set
			{
				nc = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string nc;

		public bool anonymous
		{
			get
			{
				return nd;
			}

			set
			{
				nd = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool nd;

		public bool has_phone
		{
			get
			{
				return ne;
			}

			set
			{
				ne = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool ne;

		public int id
		{
			get
			{
				return nf;
			}

			set
			{
				nf = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int nf;

		public OlxUserImages[] images
		{
			get
			{
				return ng;
			}

			set
			{
				ng = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private OlxUserImages[] ng;

		public bool is_banned
		{
			get
			{
				return nh;
			}

			set
			{
				nh = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool nh;

		public bool is_business
		{
			get
			{
				return ni;
			}

			set
			{
				ni = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool ni;

		public bool is_phone_visible
		{
			get
			{
				return nj;
			}

			set
			{
				nj = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool nj;

		public string lang
		{
			get
			{
				return nk;
			}

			set
			{
				nk = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string nk;

		public object locations
		{
			get
			{
				return nl;
			}

			set
			{
				nl = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private object nl;

		public string name
		{
			get
			{
				return nm;
			}

			set
			{
				nm = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string nm;

		public bool name_provided
		{
			get
			{
				return nn;
			}

			set
			{
				nn = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool nn;

		public string phone
		{
			get
			{
				return no;
			}

			set
			{
				no = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string no;

		public OlxShowroomAddress showroom_address
		{
			get
			{
				return np;
			}

			set
			{
				np = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private OlxShowroomAddress np;

		public string verification_status
		{
			get
			{
				return nq;
			}

			set
			{
				nq = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string nq;
	}
}
