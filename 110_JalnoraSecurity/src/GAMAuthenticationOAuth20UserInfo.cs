/*
 * Wraps a SdtAuthenticationOAuth20UserInfoSDT so callers can configure an OAuth 2.0 user-info
 * request and the response field names mapped to user data. The request settings cover the URL,
 * the method and header, which token and client fields to send, and extra parameters. The mapped
 * response fields cover email, names, gender, birthday, image, profile, language, time zone and
 * error text. Scalar properties pass straight through to the inherited m_Sdt, but the one
 * collection, ResponseUserProperties, lives in a separate list of GAMPropertySimple wrappers.
 * CopyCollectionsToSDT and CopyCollectionsFromSDT rebuild one side from the other, so a change on
 * either side stays invisible to the other until the matching copy runs. Static helpers map
 * GeneXus collections of the SDT to and from lists of wrappers.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalnora.Security
{
	public class GAMAuthenticationOAuth20UserInfo : ExternalObject<Jalnora.Security.API.SdtAuthenticationOAuth20UserInfoSDT>
	{
		/// <summary>
		/// Holds the wrappers for the response user properties apart from m_Sdt; it starts empty,
		/// and the setter refills this same list rather than replacing it, so a reference taken
		/// from the getter keeps showing later changes.
		/// </summary>
		private List<GAMPropertySimple> m_ResponseUserProperties = new List<GAMPropertySimple>();

		/// <summary>
		/// The constructors forward to the base, with or without an IGxContext and with or without
		/// an existing SDT to wrap.
		/// </summary>
		public GAMAuthenticationOAuth20UserInfo() : base() { }
		public GAMAuthenticationOAuth20UserInfo(Jalnora.Security.API.SdtAuthenticationOAuth20UserInfoSDT sdt) : base(sdt) { }
		public GAMAuthenticationOAuth20UserInfo(GeneXus.Application.IGxContext context) : base(context) { }
		public GAMAuthenticationOAuth20UserInfo(GeneXus.Application.IGxContext context, Jalnora.Security.API.SdtAuthenticationOAuth20UserInfoSDT sdt) : base(context, sdt) { }

		/// <summary>
		/// The scalar properties below read and write m_Sdt directly, with no validation or default
		/// values.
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

		public bool AccessToken_Include
		{
			get {
				return m_Sdt.gxTpr_Accesstoken_include;
				}
			set {
				m_Sdt.gxTpr_Accesstoken_include = value; 
				}
		}

		public String AccessToken_Name
		{
			get {
				return m_Sdt.gxTpr_Accesstoken_name;
				}
			set {
				m_Sdt.gxTpr_Accesstoken_name = value; 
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

		public String ClientId_Name
		{
			get {
				return m_Sdt.gxTpr_Clientid_name;
				}
			set {
				m_Sdt.gxTpr_Clientid_name = value; 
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

		public String ClientSecret_Name
		{
			get {
				return m_Sdt.gxTpr_Clientsecret_name;
				}
			set {
				m_Sdt.gxTpr_Clientsecret_name = value; 
				}
		}

		public bool UserId_Include
		{
			get {
				return m_Sdt.gxTpr_Userid_include;
				}
			set {
				m_Sdt.gxTpr_Userid_include = value; 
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

		public String ResponseUserEmail_Name
		{
			get {
				return m_Sdt.gxTpr_Responseuseremail_name;
				}
			set {
				m_Sdt.gxTpr_Responseuseremail_name = value; 
				}
		}

		public String ResponseUserVerifiedEmail_Name
		{
			get {
				return m_Sdt.gxTpr_Responseuserverifiedemail_name;
				}
			set {
				m_Sdt.gxTpr_Responseuserverifiedemail_name = value; 
				}
		}

		public String ResponseUserExternalId_Name
		{
			get {
				return m_Sdt.gxTpr_Responseuserexternalid_name;
				}
			set {
				m_Sdt.gxTpr_Responseuserexternalid_name = value; 
				}
		}

		public String ResponseUserName_Name
		{
			get {
				return m_Sdt.gxTpr_Responseusername_name;
				}
			set {
				m_Sdt.gxTpr_Responseusername_name = value; 
				}
		}

		public String ResponseUserFirstName_Name
		{
			get {
				return m_Sdt.gxTpr_Responseuserfirstname_name;
				}
			set {
				m_Sdt.gxTpr_Responseuserfirstname_name = value; 
				}
		}

		public bool ResponseUserLastName_GenerateAutomatic
		{
			get {
				return m_Sdt.gxTpr_Responseuserlastname_generateautomatic;
				}
			set {
				m_Sdt.gxTpr_Responseuserlastname_generateautomatic = value; 
				}
		}

		public String ResponseUserLastName_Name
		{
			get {
				return m_Sdt.gxTpr_Responseuserlastname_name;
				}
			set {
				m_Sdt.gxTpr_Responseuserlastname_name = value; 
				}
		}

		public String ResponseUserGender_Name
		{
			get {
				return m_Sdt.gxTpr_Responseusergender_name;
				}
			set {
				m_Sdt.gxTpr_Responseusergender_name = value; 
				}
		}

		public String ResponseUserGender_Values
		{
			get {
				return m_Sdt.gxTpr_Responseusergender_values;
				}
			set {
				m_Sdt.gxTpr_Responseusergender_values = value; 
				}
		}

		public String ResponseUserBirthday_Name
		{
			get {
				return m_Sdt.gxTpr_Responseuserbirthday_name;
				}
			set {
				m_Sdt.gxTpr_Responseuserbirthday_name = value; 
				}
		}

		public String ResponseUserURLImage_Name
		{
			get {
				return m_Sdt.gxTpr_Responseuserurlimage_name;
				}
			set {
				m_Sdt.gxTpr_Responseuserurlimage_name = value; 
				}
		}

		public String ResponseUserURLProfile_Name
		{
			get {
				return m_Sdt.gxTpr_Responseuserurlprofile_name;
				}
			set {
				m_Sdt.gxTpr_Responseuserurlprofile_name = value; 
				}
		}

		public String ResponseUserLanguage_Name
		{
			get {
				return m_Sdt.gxTpr_Responseuserlanguage_name;
				}
			set {
				m_Sdt.gxTpr_Responseuserlanguage_name = value; 
				}
		}

		public String ResponseUserTimeZone_Name
		{
			get {
				return m_Sdt.gxTpr_Responseusertimezone_name;
				}
			set {
				m_Sdt.gxTpr_Responseusertimezone_name = value; 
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

		/// <summary>
		/// Returns the live list, so a caller can edit it in place; such edits reach the SDT only
		/// when CopyCollectionsToSDT runs.
		/// </summary>
		public List<GAMPropertySimple> ResponseUserProperties
		{
			get {
				return m_ResponseUserProperties;
				}
			// Copies the items of value into the existing list after clearing it, so the caller's
			// list object is not kept; setting a 2-item list over a 5-item one leaves 2 items, and
			// null leaves the list empty.
			set {
				m_ResponseUserProperties.Clear();
				if (value == null)
					return;

				foreach (GAMPropertySimple item in value)
				{
					m_ResponseUserProperties.Add(item);
				}
			}
		}

		/// <summary>
		/// Rewrites the SDT collection from the wrapper list, in list order, using each wrapper's
		/// InnerSdt; clearing first keeps repeated copies from adding the same entries twice, and
		/// the cast requires gxTpr_Responseuserproperties to be a List of SdtPropertySimpleSDT.
		/// </summary>
		private void CopyResponseUserPropertiesToSdt()
		{
			 ((List<Jalnora.Security.API.SdtPropertySimpleSDT>)(m_Sdt.gxTpr_Responseuserproperties)).Clear();
			foreach (GAMPropertySimple item in m_ResponseUserProperties)
			{
				m_Sdt.gxTpr_Responseuserproperties.Add(item.InnerSdt);
			}
		}

		private void CopyResponseUserPropertiesFromSdt()
		{
			m_ResponseUserProperties.Clear();
			// Reads the SDT collection 1-based: with Count 2 it wraps Item(1) and Item(2), each
			// with this object's Context; because the list was cleared first, wrappers that
			// callers held from before are no longer in it.
			for (int i = 1; i <= ((List<Jalnora.Security.API.SdtPropertySimpleSDT>)(m_Sdt.gxTpr_Responseuserproperties)).Count; i++)
			{
				Jalnora.Security.API.SdtPropertySimpleSDT  sdtItem = (Jalnora.Security.API.SdtPropertySimpleSDT)(m_Sdt.gxTpr_Responseuserproperties.Item(i));
				m_ResponseUserProperties.Add(new GAMPropertySimple(this.Context, sdtItem));
			}
		}

		#region Collections
		#region GxCollections
		/// <summary>
		/// Builds one wrapper per collection item, and every new wrapper takes GxContext.Current as
		/// its context.
		/// </summary>
		internal static List<GAMAuthenticationOAuth20UserInfo> MapGxCollectionToList(GeneXus.Utils.IGxCollection gxCollection)
		{
			List<GAMAuthenticationOAuth20UserInfo> lst = new List<GAMAuthenticationOAuth20UserInfo>(gxCollection.Count);

			// Runs from 1 to Count inclusive because GeneXus collections are 1-based, so an empty
			// collection yields an empty list.
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				// The cast throws InvalidCastException if an item is not a
				// SdtAuthenticationOAuth20UserInfoSDT.
				lst.Add(new GAMAuthenticationOAuth20UserInfo(GeneXus.Application.GxContext.Current, (Jalnora.Security.API.SdtAuthenticationOAuth20UserInfoSDT)(gxCollection.Item(i))));
			}
			return lst;
		}
		/// <summary>
		/// Same mapping as the overload above, except that every wrapper gets the given context.
		/// </summary>
		internal static List<GAMAuthenticationOAuth20UserInfo> MapGxCollectionToList(GeneXus.Application.IGxContext context, GeneXus.Utils.IGxCollection gxCollection)
		{
			List<GAMAuthenticationOAuth20UserInfo> lst = new List<GAMAuthenticationOAuth20UserInfo>(gxCollection.Count);

			for (int i = 1; i <= gxCollection.Count; i++)
			{
				lst.Add(new GAMAuthenticationOAuth20UserInfo(context, (Jalnora.Security.API.SdtAuthenticationOAuth20UserInfoSDT)(gxCollection.Item(i))));
			}
			return lst;
		}
		#endregion


		#region ListCollections
		/// <summary>
		/// Puts each wrapper's InnerSdt into a new GXBaseCollection in list order; a null list
		/// throws once the foreach starts.
		/// </summary>
		internal static GeneXus.Utils.GXBaseCollection<Jalnora.Security.API.SdtAuthenticationOAuth20UserInfoSDT> MapListToGxCollection(List<GAMAuthenticationOAuth20UserInfo> lst)
		{
			GeneXus.Utils.GXBaseCollection<Jalnora.Security.API.SdtAuthenticationOAuth20UserInfoSDT> gxColl = new GeneXus.Utils.GXBaseCollection<Jalnora.Security.API.SdtAuthenticationOAuth20UserInfoSDT>();
			foreach (GAMAuthenticationOAuth20UserInfo item in lst)
			{
				gxColl.Add(item.InnerSdt);
			}
			return gxColl;
		}
		#endregion
		/// <summary>
		/// Replaces the wrapper list with fresh wrappers built from the SDT's property collection.
		/// </summary>
		protected override void CopyCollectionsFromSDT()
		{
			CopyResponseUserPropertiesFromSdt();
		}
		/// <summary>
		/// Writes the current wrapper list back into the SDT's property collection.
		/// </summary>
		protected override void CopyCollectionsToSDT()
		{
			CopyResponseUserPropertiesToSdt();
		}
		#endregion

		/// <summary>
		/// Appends with no null or duplicate check; the SDT sees the new item only after
		/// CopyCollectionsToSDT.
		/// </summary>
		public void AddResponseUserProperty(GAMPropertySimple item)
		{
			m_ResponseUserProperties.Add(item);
		}

		/// <summary>
		/// The index is 1-based to match GeneXus collections: i = 1 returns list element 0, while 0
		/// or a value above Count throws ArgumentOutOfRangeException.
		/// </summary>
		public GAMPropertySimple GetResponseUserProperty(int i)
		{
			return m_ResponseUserProperties[i-1];
		}

		/// <summary>
		/// Uses the same 1-based index: with 3 items, RemoveResponseUserProperty(3) removes list
		/// index 2, and with 5 items removing 2 shifts items 3 to 5 down by one.
		/// </summary>
		public void RemoveResponseUserProperty(int i)
		{
			m_ResponseUserProperties.RemoveAt(i-1);
		}

	}
}
