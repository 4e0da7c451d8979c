using System.Diagnostics;

namespace Obsalin
{
	/// <summary>
	/// Property names follow the keys in the site's data rather than C# casing. If the data is
	/// bound by name, renaming a property leaves it unfilled. Keys missing from the data leave
	/// bools false, ids zero and references null.
	/// </summary>
	public class GratkaPlUserData
	{

        /// <summary>
        /// Backing fields are hidden from the debugger so each value appears once, under its
        /// property.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string cc;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool cd;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool ce;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int cf;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private GratkaPlUserImages[] cg;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool ch;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool ci;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool cj;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string ck;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private object cl;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string cm;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool cn;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string co;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private GratkaPlShowroomAddress cp;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string cq;

		public string about
		{
			get
			{
				return cc;
			}

			set
			{
				cc = value;
			}
		}

		public bool anonymous
		{
			get
			{
				return cd;
			}

			set
			{
				cd = value;
			}
		}

		public bool has_phone
		{
			get
			{
				return ce;
			}

			set
			{
				ce = value;
			}
		}

		public int id
		{
			get
			{
				return cf;
			}

			set
			{
				cf = value;
			}
		}

		/// <summary>
		/// Null, not empty, when the data has no images, so check it before iterating.
		/// </summary>
		public GratkaPlUserImages[] images
		{
			get
			{
				return cg;
			}

			set
			{
				cg = value;
			}
		}

		public bool is_banned
		{
			get
			{
				return ch;
			}

			set
			{
				ch = value;
			}
		}

		public bool is_business
		{
			get
			{
				return ci;
			}

			set
			{
				ci = value;
			}
		}

		public bool is_phone_visible
		{
			get
			{
				return cj;
			}

			set
			{
				cj = value;
			}
		}

		public string lang
		{
			get
			{
				return ck;
			}

			set
			{
				ck = value;
			}
		}

		/// <summary>
		/// Typed as object because its shape is not fixed here. When read through Newtonsoft.Json
		/// it holds a JToken, so callers must inspect it before casting.
		/// </summary>
		public object locations
		{
			get
			{
				return cl;
			}

			set
			{
				cl = value;
			}
		}

		public string name
		{
			get
			{
				return cm;
			}

			set
			{
				cm = value;
			}
		}

		public bool name_provided
		{
			get
			{
				return cn;
			}

			set
			{
				cn = value;
			}
		}

		public string phone
		{
			get
			{
				return co;
			}

			set
			{
				co = value;
			}
		}

		public GratkaPlShowroomAddress showroom_address
		{
			get
			{
				return cp;
			}

			set
			{
				cp = value;
			}
		}

		public string verification_status
		{
			get
			{
				return cq;
			}

			set
			{
				cq = value;
			}
		}
    }

    public class GratkaPlUserImages
    {

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string cr;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int cs;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long ct;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string cu;

		public string external_id
		{
			get
			{
				return cr;
			}

			set
			{
				cr = value;
			}
		}

		public int height
		{
			get
			{
				return cs;
			}

			set
			{
				cs = value;
			}
		}

        /// <summary>
        /// Image ids are long, wider than the int user id. Narrowing them can overflow.
        /// </summary>
        public long id
        {
            get
            {
                return ct;
            }

            set
            {
                ct = value;
            }
        }

        public string url
        {
            get
            {
                return cu;
            }

            set
            {
                cu = value;
            }
        }
    }

    public class GratkaPlShowroomAddress
    {

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string cv;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string cw;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string cx;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string cy;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string cz;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string da;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string db;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string dc;

		/// <summary>
		/// Capitalised unlike its siblings. Newtonsoft.Json matches names case-insensitively by
		/// default, so it still binds.
		/// </summary>
		public string Pincode
		{
			get
			{
				return cv;
			}

			set
			{
				cv = value;
			}
		}

		public string addressLine1
		{
			get
			{
				return cw;
			}

			set
			{
				cw = value;
			}
		}

		public string addressLine2
		{
			get
			{
				return cx;
			}

			set
			{
				cx = value;
			}
		}

		public string locality
		{
			get
			{
				return cy;
			}

			set
			{
				cy = value;
			}
		}

		public string city
		{
			get
			{
				return cz;
			}

			set
			{
				cz = value;
			}
		}

		public string state
		{
			get
			{
				return da;
			}

			set
			{
				da = value;
			}
		}

		/// <summary>
		/// Coordinates are kept as text. Parse them with the invariant culture before numeric use,
		/// because the decimal separator depends on culture.
		/// </summary>
		public string latitude
		{
			get
			{
				return db;
			}

			set
			{
				db = value;
			}
		}

        public string longitude
        {
            get
            {
                return dc;
            }

            set
            {
                dc = value;
            }
        }
    }
}
