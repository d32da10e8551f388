/*
 * Wraps a SdtAuthenticationOAuth20TokenSDT record so callers can read and set the settings of an
 * OAuth 2.0 token request through plain properties. These settings cover the URL, the HTTP method
 * and header, which grant-type, access-code, client and redirect fields to include, extra
 * parameters, the names of the response fields, and a refresh URL. Every property reads or writes
 * the matching gxTpr_ member of the inherited m_Sdt directly, so this class keeps no data of its
 * own. Two static helpers convert between GeneXus collections of the SDT and lists of wrappers.
 * The collection-copy overrides are empty because no property here is a collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalnora.Security
{
	public class GAMAuthenticationOAuth20Token : ExternalObject<Jalnora.Security.API.SdtAuthenticationOAuth20TokenSDT>
	{

		/// <summary>
		/// The constructors forward to the base, with or without an IGxContext and with or without
		/// an existing SDT to wrap.
		/// </summary>
		public GAMAuthenticationOAuth20Token() : base() { }
		public GAMAuthenticationOAuth20Token(Jalnora.Security.API.SdtAuthenticationOAuth20TokenSDT sdt) : base(sdt) { }
		public GAMAuthenticationOAuth20Token(GeneXus.Application.IGxContext context) : base(context) { }
		public GAMAuthenticationOAuth20Token(GeneXus.Application.IGxContext context, Jalnora.Security.API.SdtAuthenticationOAuth20TokenSDT sdt) : base(context, sdt) { }

		/// <summary>
		/// Each property below passes straight through to m_Sdt with no check, trimming or default,
		/// so whatever the SDT holds, null strings included, comes back as it is.
		/// </summary>
		public String URL
		{
			get {
				return m_Sdt.gxTpr_Url;
				}
			set {
				m_Sdt.gxTpr_Url = value; 
				}
		}

		public String Method
		{
			get {
				return m_Sdt.gxTpr_Method;
				}
			set {
				m_Sdt.gxTpr_Method = value; 
				}
		}

		public String Header_Key
		{
			get {
				return m_Sdt.gxTpr_Header_key;
				}
			set {
				m_Sdt.gxTpr_Header_key = value; 
				}
		}

		public String Header_Value
		{
			get {
				return m_Sdt.gxTpr_Header_value;
				}
			set {
				m_Sdt.gxTpr_Header_value = value; 
				}
		}

		public bool GrantType_Include
		{
			get {
				return m_Sdt.gxTpr_Granttype_include;
				}
			set {
				m_Sdt.gxTpr_Granttype_include = value; 
				}
		}

		public String GrantType_Name
		{
			get {
				return m_Sdt.gxTpr_Granttype_name;
				}
			set {
				m_Sdt.gxTpr_Granttype_name = value; 
				}
		}

		public String GrantType_Value
		{
			get {
				return m_Sdt.gxTpr_Granttype_value;
				}
			set {
				m_Sdt.gxTpr_Granttype_value = value; 
				}
		}

		public bool AccessCode_Include
		{
			get {
				return m_Sdt.gxTpr_Accesscode_include;
				}
			set {
				m_Sdt.gxTpr_Accesscode_include = value; 
				}
		}

		public bool ClientId_Include
		{
			get {
				return m_Sdt.gxTpr_Clientid_include;
				}
			set {
				m_Sdt.gxTpr_Clientid_include = value; 
				}
		}

		public bool ClientSecret_Include
		{
			get {
				return m_Sdt.gxTpr_Clientsecret_include;
				}
			set {
				m_Sdt.gxTpr_Clientsecret_include = value; 
				}
		}

		public bool RedirectURL_Include
		{
			get {
				return m_Sdt.gxTpr_Redirecturl_include;
				}
			set {
				m_Sdt.gxTpr_Redirecturl_include = value; 
				}
		}

		public String AdditionalParameters
		{
			get {
				return m_Sdt.gxTpr_Additionalparameters;
				}
			set {
				m_Sdt.gxTpr_Additionalparameters = value; 
				}
		}

		public String ResponseAccessToken_Name
		{
			get {
				return m_Sdt.gxTpr_Responseaccesstoken_name;
				}
			set {
				m_Sdt.gxTpr_Responseaccesstoken_name = value; 
				}
		}

		public String ResponseTokenType_Name
		{
			get {
				return m_Sdt.gxTpr_Responsetokentype_name;
				}
			set {
				m_Sdt.gxTpr_Responsetokentype_name = value; 
				}
		}

		public String ResponseExpiresIn_Name
		{
			get {
				return m_Sdt.gxTpr_Responseexpiresin_name;
				}
			set {
				m_Sdt.gxTpr_Responseexpiresin_name = value; 
				}
		}

		public String ResponseScope_Name
		{
			get {
				return m_Sdt.gxTpr_Responsescope_name;
				}
			set {
				m_Sdt.gxTpr_Responsescope_name = value; 
				}
		}

		public String ResponseUserId_Name
		{
			get {
				return m_Sdt.gxTpr_Responseuserid_name;
				}
			set {
				m_Sdt.gxTpr_Responseuserid_name = value; 
				}
		}

		public String ResponseRefreshToken_Name
		{
			get {
				return m_Sdt.gxTpr_Responserefreshtoken_name;
				}
			set {
				m_Sdt.gxTpr_Responserefreshtoken_name = value; 
				}
		}

		public String ResponseErrorDescription_Name
		{
			get {
				return m_Sdt.gxTpr_Responseerrordescription_name;
				}
			set {
				m_Sdt.gxTpr_Responseerrordescription_name = value; 
				}
		}

		public bool AutovalidateExternalTokenAndRefresh
		{
			get {
				return m_Sdt.gxTpr_Autovalidateexternaltokenandrefresh;
				}
			set {
				m_Sdt.gxTpr_Autovalidateexternaltokenandrefresh = value; 
				}
		}

		public String RefreshToken_URL
		{
			get {
				return m_Sdt.gxTpr_Refreshtoken_url;
				}
			set {
				m_Sdt.gxTpr_Refreshtoken_url = value; 
				}
		}

		#region Collections
		#region GxCollections
		/// <summary>
		/// Builds one wrapper per collection item and gives each new wrapper GxContext.Current as
		/// its context; the overload below takes the context explicitly instead.
		/// </summary>
		internal static List<GAMAuthenticationOAuth20Token> MapGxCollectionToList(GeneXus.Utils.IGxCollection gxCollection)
		{
			List<GAMAuthenticationOAuth20Token> lst = new List<GAMAuthenticationOAuth20Token>(gxCollection.Count);

			// GeneXus collections are 1-based, so the loop runs from 1 to Count inclusive: for
			// Count 3 it reads Item(1), Item(2) and Item(3) into list slots 0 to 2, and an empty
			// collection yields an empty list.
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				// The cast throws InvalidCastException if an item is not a
				// SdtAuthenticationOAuth20TokenSDT.
				lst.Add(new GAMAuthenticationOAuth20Token(GeneXus.Application.GxContext.Current, (Jalnora.Security.API.SdtAuthenticationOAuth20TokenSDT)(gxCollection.Item(i))));
			}
			return lst;
		}
		/// <summary>
		/// Same mapping as the overload above, except that every wrapper gets the given context.
		/// </summary>
		internal static List<GAMAuthenticationOAuth20Token> MapGxCollectionToList(GeneXus.Application.IGxContext context, GeneXus.Utils.IGxCollection gxCollection)
		{
			List<GAMAuthenticationOAuth20Token> lst = new List<GAMAuthenticationOAuth20Token>(gxCollection.Count);

			for (int i = 1; i <= gxCollection.Count; i++)
			{
				lst.Add(new GAMAuthenticationOAuth20Token(context, (Jalnora.Security.API.SdtAuthenticationOAuth20TokenSDT)(gxCollection.Item(i))));
			}
			return lst;
		}
		#endregion


		#region ListCollections
		/// <summary>
		/// Reverse mapping: puts each wrapper's InnerSdt into a new GXBaseCollection in list order,
		/// so position 0 of the list becomes the first collection item; a null list throws as soon
		/// as the foreach starts.
		/// </summary>
		internal static GeneXus.Utils.GXBaseCollection<Jalnora.Security.API.SdtAuthenticationOAuth20TokenSDT> MapListToGxCollection(List<GAMAuthenticationOAuth20Token> lst)
		{
			GeneXus.Utils.GXBaseCollection<Jalnora.Security.API.SdtAuthenticationOAuth20TokenSDT> gxColl = new GeneXus.Utils.GXBaseCollection<Jalnora.Security.API.SdtAuthenticationOAuth20TokenSDT>();
			foreach (GAMAuthenticationOAuth20Token item in lst)
			{
				gxColl.Add(item.InnerSdt);
			}
			return gxColl;
		}
		#endregion
		/// <summary>
		/// Empty on purpose: this type has no collection-valued properties, so there is nothing to
		/// move between the wrapper and the SDT in either direction.
		/// </summary>
		protected override void CopyCollectionsFromSDT()
		{
		}
		protected override void CopyCollectionsToSDT()
		{
		}
		#endregion

	}
}
