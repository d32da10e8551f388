/*
 * Wraps an SDT describing an authorize request: a URL, include flags for response type, scope,
 * state, client id, client secret and redirect URL, names and values for some of these, two
 * additional-parameter strings, and two response field names. Every property reads or writes one
 * SDT field directly, with no conversion or validation. The static mappers turn 1-based GeneXus
 * collections into lists of wrappers and back. The collection-copy hooks are empty because the
 * class has no collection members.
 */
using GeneXus.Application;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalnora.Security
{
	public class GAMAuthenticationOAuth20Authorize : ExternalObject<API.SdtAuthenticationOAuth20AuthorizeSDT>
	{
		public GAMAuthenticationOAuth20Authorize() : base()
		{
		}
		public GAMAuthenticationOAuth20Authorize(API.SdtAuthenticationOAuth20AuthorizeSDT sdt) : base(sdt)
		{
		}

		public GAMAuthenticationOAuth20Authorize(IGxContext context) : base(context){}

		public GAMAuthenticationOAuth20Authorize(IGxContext context, API.SdtAuthenticationOAuth20AuthorizeSDT sdt) : base(context, sdt){}

		public string URL
		{
			get
			{
				return m_Sdt.gxTpr_Url;
			}
			set
			{
				m_Sdt.gxTpr_Url = value;
			}
		}

		/// <summary>
		/// The _Include flags are plain booleans kept beside their name and value. No getter or
		/// setter here consults them, so a name or value stays set even while its flag is false.
		/// </summary>
		public bool ResponseType_Include
		{
			get
			{
				return m_Sdt.gxTpr_Responsetype_include;
			}
			set
			{
				m_Sdt.gxTpr_Responsetype_include = value;
			}
		}

		public string ResponseType_Name
		{
			get
			{
				return m_Sdt.gxTpr_Responsetype_name;
			}
			set
			{
				m_Sdt.gxTpr_Responsetype_name = value;
			}
		}

		public string ResponseType_Value
		{
			get
			{
				return m_Sdt.gxTpr_Responsetype_value;
			}
			set
			{
				m_Sdt.gxTpr_Responsetype_value = value;
			}
		}

		public bool Scope_Include
		{
			get
			{
				return m_Sdt.gxTpr_Scope_include;
			}
			set
			{
				m_Sdt.gxTpr_Scope_include = value;
			}
		}

		public string Scope_Name
		{
			get
			{
				return m_Sdt.gxTpr_Scope_name;
			}
			set
			{
				m_Sdt.gxTpr_Scope_name = value;
			}
		}

		public string Scope_Value
		{
			get
			{
				return m_Sdt.gxTpr_Scope_value;
			}
			set
			{
				m_Sdt.gxTpr_Scope_value = value;
			}
		}

		/// <summary>
		/// State has an include flag and a name, but this wrapper has no value property for it.
		/// </summary>
		public bool State_Include
		{
			get
			{
				return m_Sdt.gxTpr_State_include;
			}
			set
			{
				m_Sdt.gxTpr_State_include = value;
			}
		}

		public string State_Name
		{
			get
			{
				return m_Sdt.gxTpr_State_name;
			}
			set
			{
				m_Sdt.gxTpr_State_name = value;
			}
		}

		/// <summary>
		/// ClientId, ClientSecret and RedirectURL have only include flags here; their names and
		/// values are properties of GAMAuthenticationOAuth20.
		/// </summary>
		public bool ClientId_Include
		{
			get
			{
				return m_Sdt.gxTpr_Clientid_include;
			}
			set
			{
				m_Sdt.gxTpr_Clientid_include = value;
			}
		}

		public bool ClientSecret_Include
		{
			get
			{
				return m_Sdt.gxTpr_Clientsecret_include;
			}
			set
			{
				m_Sdt.gxTpr_Clientsecret_include = value;
			}
		}

		public bool RedirectURL_Include
		{
			get
			{
				return m_Sdt.gxTpr_Redirecturl_include;
			}
			set
			{
				m_Sdt.gxTpr_Redirecturl_include = value;
			}
		}

		/// <summary>
		/// Both additional-parameter fields are opaque strings; nothing in this class parses, joins
		/// or checks them.
		/// </summary>
		public string AdditionalParameters
		{
			get
			{
				return m_Sdt.gxTpr_Additionalparameters;
			}
			set
			{
				m_Sdt.gxTpr_Additionalparameters = value;
			}
		}

		public string AdditionalParametersNativeSD
		{
			get
			{
				return m_Sdt.gxTpr_Additionalparametersnativesd;
			}
			set
			{
				m_Sdt.gxTpr_Additionalparametersnativesd = value;
			}
		}

		/// <summary>
		/// These two properties hold names only; no matching value is stored in this wrapper.
		/// </summary>
		public string ResponseAccessCode_Name
		{
			get
			{
				return m_Sdt.gxTpr_Responseaccesscode_name;
			}
			set
			{
				m_Sdt.gxTpr_Responseaccesscode_name = value;
			}
		}

		public string ResponseErrorDescription_Name
		{
			get
			{
				return m_Sdt.gxTpr_Responseerrordescription_name;
			}
			set
			{
				m_Sdt.gxTpr_Responseerrordescription_name = value;
			}
		}

		/// <summary>
		/// Reads items 1 through Count of the 1-based GeneXus collection and wraps each with
		/// GxContext.Current. An element that is not an SdtAuthenticationOAuth20AuthorizeSDT throws
		/// InvalidCastException at the cast. An empty collection yields an empty list.
		/// </summary>
		internal static List<GAMAuthenticationOAuth20Authorize> MapGxCollectionToList(GeneXus.Utils.IGxCollection gxCollection)
		{
			List<GAMAuthenticationOAuth20Authorize> coll = new List<GAMAuthenticationOAuth20Authorize>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				coll.Add(new GAMAuthenticationOAuth20Authorize(GeneXus.Application.GxContext.Current, (API.SdtAuthenticationOAuth20AuthorizeSDT)gxCollection.Item(i)));
			}
			return coll;
		}

		/// <summary>
		/// Same as above, but every wrapper is built with the supplied context.
		/// </summary>
		internal static List<GAMAuthenticationOAuth20Authorize> MapGxCollectionToList(GeneXus.Application.IGxContext context, GeneXus.Utils.IGxCollection gxCollection)
		{
			List<GAMAuthenticationOAuth20Authorize> coll = new List<GAMAuthenticationOAuth20Authorize>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				coll.Add(new GAMAuthenticationOAuth20Authorize(context, (API.SdtAuthenticationOAuth20AuthorizeSDT)gxCollection.Item(i)));
			}
			return coll;
		}
		/// <summary>
		/// Collects each wrapper's InnerSdt in list order; a null entry in lst throws
		/// NullReferenceException.
		/// </summary>
		internal static GeneXus.Utils.GXBaseCollection<API.SdtAuthenticationOAuth20AuthorizeSDT> MapListToGxCollection(List<GAMAuthenticationOAuth20Authorize> lst)
		{
			GeneXus.Utils.GXBaseCollection<API.SdtAuthenticationOAuth20AuthorizeSDT> gxCollection = new GeneXus.Utils.GXBaseCollection<API.SdtAuthenticationOAuth20AuthorizeSDT>();
			foreach (var item in lst)
				gxCollection.Add(item.InnerSdt);
			return gxCollection;
		}

		/// <summary>
		/// No collection members exist here, so neither direction has anything to copy.
		/// </summary>
		protected override void CopyCollectionsFromSDT()
		{
		}

		protected override void CopyCollectionsToSDT()
		{
		}
	}
}
