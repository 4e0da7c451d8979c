/*
 * Three mutable data-holder classes describe a user record, the images attached to it and a
 * showroom address, with the user record holding an array of image objects and one address object.
 * Each public property is a plain getter and setter over a private backing field, with no
 * validation, conversion or change notification, so whatever is assigned is returned unchanged.
 * DebuggerBrowsable(Never) hides the backing fields from debugger variable windows, so only the
 * properties show when an instance is inspected. No constructors are declared, so a new instance
 * starts with every string, array and object reference null, every bool false and every number
 * zero.
 */
using System.Diagnostics;

namespace Obsalin
{
	/// <summary>
	/// Top-level record whose nested data hangs off images and showroom_address, both null until
	/// assigned, so readers must check them before dereferencing.
	/// </summary>
	public class GratkaPlUserData
	{

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _about;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _anonymous;

        /// <summary>
        /// The three phone members are independent: setting phone changes neither has_phone nor
        /// is_phone_visible, so callers must keep them consistent themselves.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _hasPhone;

        /// <summary>
        /// An int id stops at 2,147,483,647, while GratkaPlUserImages.id is a long, so an image id
        /// such as 3,000,000,000 would not fit here without an explicit cast.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id;

        /// <summary>
        /// Holds whatever array reference the setter receives; the array is not copied, so later
        /// changes made through another reference to the same array show up here too.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private GratkaPlUserImages[] _images;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isBanned;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isBusiness;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isPhoneVisible;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _lang;

        /// <summary>
        /// Typed as object, so any value can be stored; code reading it has to test the runtime
        /// type before use, since nothing here narrows it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private object _locations;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _name;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _nameProvided;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _phone;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private GratkaPlShowroomAddress _showroomAddress;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _verificationStatus;

		public string about
		{
			get
			{
				return _about;
			}

			set
			{
				_about = value;
			}
		}

		public bool anonymous
		{
			get
			{
				return _anonymous;
			}

			set
			{
				_anonymous = value;
			}
		}

		public bool has_phone
		{
			get
			{
				return _hasPhone;
			}

			set
			{
				_hasPhone = value;
			}
		}

		public int id
		{
			get
			{
				return _id;
			}

			set
			{
				_id = value;
			}
		}

		public GratkaPlUserImages[] images
		{
			get
			{
				return _images;
			}

			set
			{
				_images = value;
			}
		}

		public bool is_banned
		{
			get
			{
				return _isBanned;
			}

			set
			{
				_isBanned = value;
			}
		}

		public bool is_business
		{
			get
			{
				return _isBusiness;
			}

			set
			{
				_isBusiness = value;
			}
		}

		public bool is_phone_visible
		{
			get
			{
				return _isPhoneVisible;
			}

			set
			{
				_isPhoneVisible = value;
			}
		}

		public string lang
		{
			get
			{
				return _lang;
			}

			set
			{
				_lang = value;
			}
		}

		public object locations
		{
			get
			{
				return _locations;
			}

			set
			{
				_locations = value;
			}
		}

		public string name
		{
			get
			{
				return _name;
			}

			set
			{
				_name = value;
			}
		}

		public bool name_provided
		{
			get
			{
				return _nameProvided;
			}

			set
			{
				_nameProvided = value;
			}
		}

		public string phone
		{
			get
			{
				return _phone;
			}

			set
			{
				_phone = value;
			}
		}

		public GratkaPlShowroomAddress showroom_address
		{
			get
			{
				return _showroomAddress;
			}

			set
			{
				_showroomAddress = value;
			}
		}

		public string verification_status
		{
			get
			{
				return _verificationStatus;
			}

			set
			{
				_verificationStatus = value;
			}
		}
    }

    /// <summary>
    /// One entry of GratkaPlUserData.images; its id is a long, wider than the int id on the user
    /// record.
    /// </summary>
    public class GratkaPlUserImages
    {

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _externalId;

        /// <summary>
        /// Plain int with no range check, so zero or negative heights are stored exactly as given.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _height;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long _id;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _url;

		public string external_id
		{
			get
			{
				return _externalId;
			}

			set
			{
				_externalId = value;
			}
		}

		public int height
		{
			get
			{
				return _height;
			}

			set
			{
				_height = value;
			}
		}

        public long id
        {
            get
            {
                return _id;
            }

            set
            {
                _id = value;
            }
        }

        public string url
        {
            get
            {
                return _url;
            }

            set
            {
                _url = value;
            }
        }
    }

    /// <summary>
    /// Address reached through GratkaPlUserData.showroom_address; every member, coordinates
    /// included, is a string, so nothing here parses, trims or validates the values.
    /// </summary>
    public class GratkaPlShowroomAddress
    {

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _pincode;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _addressLine1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _addressLine2;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _locality;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _city;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _state;

        /// <summary>
        /// Latitude and longitude are kept as text, so converting them to numbers and handling
        /// empty or malformed values is left to the code that reads them.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _latitude;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _longitude;

		public string Pincode
		{
			get
			{
				return _pincode;
			}

			set
			{
				_pincode = value;
			}
		}

		public string addressLine1
		{
			get
			{
				return _addressLine1;
			}

			set
			{
				_addressLine1 = value;
			}
		}

		public string addressLine2
		{
			get
			{
				return _addressLine2;
			}

			set
			{
				_addressLine2 = value;
			}
		}

		public string locality
		{
			get
			{
				return _locality;
			}

			set
			{
				_locality = value;
			}
		}

		public string city
		{
			get
			{
				return _city;
			}

			set
			{
				_city = value;
			}
		}

		public string state
		{
			get
			{
				return _state;
			}

			set
			{
				_state = value;
			}
		}

		public string latitude
		{
			get
			{
				return _latitude;
			}

			set
			{
				_latitude = value;
			}
		}

        public string longitude
        {
            get
            {
                return _longitude;
            }

            set
            {
                _longitude = value;
            }
        }
    }
}
