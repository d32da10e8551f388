/*
 * Carries the criteria for a session log query as a wrapper over SdtSessionLogFilterSDT, with each
 * property reading or writing one field of m_Sdt. The fields fall into groups: session identity
 * (Token, UserGUID, Name, Status, Type), where the session started (InitialURL, InitialIPAddress,
 * InitialDeviceId, BrowserId), From/To pairs of DateTime bounds, login retry and full log options,
 * and the Start and Limit integers. No value is checked or normalised in this class, so whatever
 * the caller sets is exactly what the SDT holds. The static helpers convert collections of filters
 * to and from lists of wrappers.
 */
using System;
using System.Collections.Generic;
using Jalnora.Security.API;
using GeneXus.Application;
using GeneXus.Utils;
using System.Xml.Serialization;

namespace Jalnora.Security
{
	public class GAMSessionLogFilter : ExternalObject<SdtSessionLogFilterSDT>
	{
		public GAMSessionLogFilter() : base() {}

		public GAMSessionLogFilter(SdtSessionLogFilterSDT sdt) : base(sdt) { }

		public GAMSessionLogFilter(IGxContext context) : base(context) { }

		public GAMSessionLogFilter(IGxContext context, SdtSessionLogFilterSDT sdt) : base(context, sdt) { }

		public string Token
		{
			get
			{
				return m_Sdt.gxTpr_Token;
			}
			set
			{
				m_Sdt.gxTpr_Token = value;
			}
		}

		public string UserGUID
		{
			get
			{
				return m_Sdt.gxTpr_Userguid;
			}
			set
			{
				m_Sdt.gxTpr_Userguid = value;
			}
		}

		public string Name
		{
			get
			{
				return m_Sdt.gxTpr_Name;
			}
			set
			{
				m_Sdt.gxTpr_Name = value;
			}
		}

		/// <summary>
		/// DateFrom and DateTo are kept as two independent fields. Nothing here requires DateFrom
		/// to be earlier than DateTo, so an inverted pair is stored unchanged; the same holds for
		/// every other From/To pair below.
		/// </summary>
		public DateTime DateFrom
		{
			get
			{
				return m_Sdt.gxTpr_Datefrom;
			}
			set
			{
				m_Sdt.gxTpr_Datefrom = value;
			}
		}

		public DateTime DateTo
		{
			get
			{
				return m_Sdt.gxTpr_Dateto;
			}
			set
			{
				m_Sdt.gxTpr_Dateto = value;
			}
		}

		public string Status
		{
			get
			{
				return m_Sdt.gxTpr_Status;
			}
			set
			{
				m_Sdt.gxTpr_Status = value;
			}
		}

		/// <summary>
		/// Type and BrowserId are stored as short values, and the setters pass them on without any
		/// range check.
		/// </summary>
		public short Type
		{
			get
			{
				return m_Sdt.gxTpr_Type;
			}
			set
			{
				m_Sdt.gxTpr_Type = value;
			}
		}

		public string InitialURL
		{
			get
			{
				return m_Sdt.gxTpr_Initialurl;
			}
			set
			{
				m_Sdt.gxTpr_Initialurl = value;
			}
		}

		public string InitialIPAddress
		{
			get
			{
				return m_Sdt.gxTpr_Initialipaddress;
			}
			set
			{
				m_Sdt.gxTpr_Initialipaddress = value;
			}
		}

		public string InitialDeviceId
		{
			get
			{
				return m_Sdt.gxTpr_Initialdeviceid;
			}
			set
			{
				m_Sdt.gxTpr_Initialdeviceid = value;
			}
		}

		public short BrowserId
		{
			get
			{
				return m_Sdt.gxTpr_Browserid;
			}
			set
			{
				m_Sdt.gxTpr_Browserid = value;
			}
		}

		public DateTime LastAccessFrom
		{
			get
			{
				return m_Sdt.gxTpr_Lastaccessfrom;
			}
			set
			{
				m_Sdt.gxTpr_Lastaccessfrom = value;
			}
		}

		public DateTime LastAccessTo
		{
			get
			{
				return m_Sdt.gxTpr_Lastaccessto;
			}
			set
			{
				m_Sdt.gxTpr_Lastaccessto = value;
			}
		}

		public string LastURL
		{
			get
			{
				return m_Sdt.gxTpr_Lasturl;
			}
			set
			{
				m_Sdt.gxTpr_Lasturl = value;
			}
		}

		public DateTime LoginDateFrom
		{
			get
			{
				return m_Sdt.gxTpr_Logindatefrom;
			}
			set
			{
				m_Sdt.gxTpr_Logindatefrom = value;
			}
		}

		public DateTime LoginDateTo
		{
			get
			{
				return m_Sdt.gxTpr_Logindateto;
			}
			set
			{
				m_Sdt.gxTpr_Logindateto = value;
			}
		}

		/// <summary>
		/// Stored as an int exactly as given; a negative value is not rejected here.
		/// </summary>
		public int LoginRetryCount
		{
			get
			{
				return m_Sdt.gxTpr_Loginretrycount;
			}
			set
			{
				m_Sdt.gxTpr_Loginretrycount = value;
			}
		}

		public string Anonymous
		{
			get
			{
				return m_Sdt.gxTpr_Anonymous;
			}
			set
			{
				m_Sdt.gxTpr_Anonymous = value;
			}
		}

		public string ExternalToken
		{
			get
			{
				return m_Sdt.gxTpr_Externaltoken;
			}
			set
			{
				m_Sdt.gxTpr_Externaltoken = value;
			}
		}

		public DateTime EndedFrom
		{
			get
			{
				return m_Sdt.gxTpr_Endedfrom;
			}
			set
			{
				m_Sdt.gxTpr_Endedfrom = value;
			}
		}

		public DateTime EndedTo
		{
			get
			{
				return m_Sdt.gxTpr_Endedto;
			}
			set
			{
				m_Sdt.gxTpr_Endedto = value;
			}
		}

		public long ApplicationId
		{
			get
			{
				return m_Sdt.gxTpr_Applicationid;
			}
			set
			{
				m_Sdt.gxTpr_Applicationid = value;
			}
		}

		public string ApplicationData
		{
			get
			{
				return m_Sdt.gxTpr_Applicationdata;
			}
			set
			{
				m_Sdt.gxTpr_Applicationdata = value;
			}
		}

		public DateTime TokenExpiresFrom
		{
			get
			{
				return m_Sdt.gxTpr_Tokenexpiresfrom;
			}
			set
			{
				m_Sdt.gxTpr_Tokenexpiresfrom = value;
			}
		}

		public DateTime TokenExpiresTo
		{
			get
			{
				return m_Sdt.gxTpr_Tokenexpiresto;
			}
			set
			{
				m_Sdt.gxTpr_Tokenexpiresto = value;
			}
		}

		public string RefreshToken
		{
			get
			{
				return m_Sdt.gxTpr_Refreshtoken;
			}
			set
			{
				m_Sdt.gxTpr_Refreshtoken = value;
			}
		}

		/// <summary>
		/// The retry and full log options each pair a bool Load flag with a string Include field.
		/// These are separate SDT fields, so setting one leaves the other untouched.
		/// </summary>
		public bool LoadLoginRetries
		{
			get
			{
				return m_Sdt.gxTpr_Loadloginretries;
			}
			set
			{
				m_Sdt.gxTpr_Loadloginretries = value;
			}
		}

		public string IncludeLoginRetriesLog
		{
			get
			{
				return m_Sdt.gxTpr_Includeloginretrieslog;
			}
			set
			{
				m_Sdt.gxTpr_Includeloginretrieslog = value;
			}
		}

		public bool LoadFullLog
		{
			get
			{
				return m_Sdt.gxTpr_Loadfulllog;
			}
			set
			{
				m_Sdt.gxTpr_Loadfulllog = value;
			}
		}

		public string IncludeFullLog
		{
			get
			{
				return m_Sdt.gxTpr_Includefulllog;
			}
			set
			{
				m_Sdt.gxTpr_Includefulllog = value;
			}
		}

		public string FullLogType
		{
			get
			{
				return m_Sdt.gxTpr_Fulllogtype;
			}
			set
			{
				m_Sdt.gxTpr_Fulllogtype = value;
			}
		}

		/// <summary>
		/// Start and Limit are plain ints passed through to the SDT. No default, lower bound or
		/// relation between the two is enforced in this class.
		/// </summary>
		public int Start
		{
			get
			{
				return m_Sdt.gxTpr_Start;
			}
			set
			{
				m_Sdt.gxTpr_Start = value;
			}
		}

		public int Limit
		{
			get
			{
				return m_Sdt.gxTpr_Limit;
			}
			set
			{
				m_Sdt.gxTpr_Limit = value;
			}
		}

		/// <summary>
		/// Walks the collection with 1-based indexes, as GeneXus collections use, building one
		/// wrapper per element bound to GxContext.Current. The list is pre-sized to Count, so it
		/// does not grow during the loop.
		/// </summary>
		internal static List<GAMSessionLogFilter> MapGxCollectionToList(IGxCollection gxCollection)
		{
			List<GAMSessionLogFilter> lst = new List<GAMSessionLogFilter>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				lst.Add(new GAMSessionLogFilter(GxContext.Current, (SdtSessionLogFilterSDT)gxCollection.Item(i)));
			}
			return lst;
		}

		/// <summary>
		/// Binds each wrapper to the given context rather than GxContext.Current. It uses the same
		/// 1-based walk, so an empty collection gives an empty list.
		/// </summary>
		internal static List<GAMSessionLogFilter> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
		{
			List<GAMSessionLogFilter> lst = new List<GAMSessionLogFilter>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				lst.Add(new GAMSessionLogFilter(context, (SdtSessionLogFilterSDT)gxCollection.Item(i)));
			}
			return lst;
		}

		/// <summary>
		/// Adds each wrapper's InnerSdt in list order, so Item(1) of the result is lst[0]. A null
		/// list or a null item throws NullReferenceException.
		/// </summary>
		internal static GXBaseCollection<SdtSessionLogFilterSDT> MapListToGxCollection(List<GAMSessionLogFilter> lst)
		{
			GXBaseCollection<SdtSessionLogFilterSDT> gxCollection = new GXBaseCollection<SdtSessionLogFilterSDT>();
			foreach (GAMSessionLogFilter item in lst)
			{
				gxCollection.Add(item.InnerSdt);
			}
			return gxCollection;
		}

		/// <summary>
		/// Empty because the filter holds only scalar fields, all stored in m_Sdt.
		/// </summary>
		protected override void CopyCollectionsFromSDT()
		{

		}

		protected override void CopyCollectionsToSDT()
		{

		}
	}
}
