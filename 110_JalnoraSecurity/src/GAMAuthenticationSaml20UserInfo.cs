/*
 * Wraps an SdtAuthenticationSaml20UserInfoSDT holding the names under which user data is read from
 * a SAML response, such as email, external id, names, gender, birthday, image, profile, language,
 * time zone and error description. Scalar properties pass straight through to the SDT. The
 * response user properties are the exception: they live in a separate local list of
 * GAMPropertySimple wrappers. That list is pushed into the SDT by CopyCollectionsToSDT and rebuilt
 * from it by CopyCollectionsFromSDT, so list edits reach the SDT only when the push hook runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Security.API;
using GeneXus.Utils;

namespace Jalnora.Security
{
	public class GAMAuthenticationSaml20UserInfo : ExternalObject<SdtAuthenticationSaml20UserInfoSDT>
	{
		/// <summary>
		/// Local list of response user properties, kept apart from
		/// m_Sdt.gxTpr_Responseuserproperties. The two are reconciled only through the copy methods
		/// below. Until then, adds or removes here are not seen by the SDT.
		/// </summary>
		List<GAMPropertySimple> m_ResponseUserProperties = new List<GAMPropertySimple>();

		public GAMAuthenticationSaml20UserInfo(): base()
		{
		}
		public GAMAuthenticationSaml20UserInfo(SdtAuthenticationSaml20UserInfoSDT sdt): base(sdt)
		{
		}
		public GAMAuthenticationSaml20UserInfo(GeneXus.Application.IGxContext context): base(context)
		{
		}
		public GAMAuthenticationSaml20UserInfo(GeneXus.Application.IGxContext context, SdtAuthenticationSaml20UserInfoSDT sdt): base(context, sdt)
		{
		}
		public String ResponseUserEmail_Name
		{
			get
			{
				return m_Sdt.gxTpr_Responseuseremail_name;
			}
			set
			{
				m_Sdt.gxTpr_Responseuseremail_name = value;
			}
		}
		public String ResponseUserExternalId_Name
		{
			get
			{
				return m_Sdt.gxTpr_Responseuserexternalid_name;
			}
			set
			{
				m_Sdt.gxTpr_Responseuserexternalid_name = value;
			}
		}
		public String ResponseUserName_Name
		{
			get
			{
				return m_Sdt.gxTpr_Responseusername_name;
			}
			set
			{
				m_Sdt.gxTpr_Responseusername_name = value;
			}
		}
		public String ResponseUserFirstName_Name
		{
			get
			{
				return m_Sdt.gxTpr_Responseuserfirstname_name;
			}
			set
			{
				m_Sdt.gxTpr_Responseuserfirstname_name = value;
			}
		}
		public bool ResponseUserLastName_GenerateAutomatic
		{
			get
			{
				return m_Sdt.gxTpr_Responseuserlastname_generateautomatic;
			}
			set
			{
				m_Sdt.gxTpr_Responseuserlastname_generateautomatic = value;
			}
		}
		public String ResponseUserLastName_Name
		{
			get
			{
				return m_Sdt.gxTpr_Responseuserlastname_name;
			}
			set
			{
				m_Sdt.gxTpr_Responseuserlastname_name = value;
			}
		}
		public String ResponseUserGender_Name
		{
			get
			{
				return m_Sdt.gxTpr_Responseusergender_name;
			}
			set
			{
				m_Sdt.gxTpr_Responseusergender_name = value;
			}
		}
		public String ResponseUserGender_Values
		{
			get
			{
				return m_Sdt.gxTpr_Responseusergender_values;
			}
			set
			{
				m_Sdt.gxTpr_Responseusergender_values = value;
			}
		}
		public String ResponseUserBirthday_Name
		{
			get
			{
				return m_Sdt.gxTpr_Responseuserbirthday_name;
			}
			set
			{
				m_Sdt.gxTpr_Responseuserbirthday_name = value;
			}
		}
		public String ResponseUserURLImage_Name
		{
			get
			{
				return m_Sdt.gxTpr_Responseuserurlimage_name;
			}
			set
			{
				m_Sdt.gxTpr_Responseuserurlimage_name = value;
			}
		}
		public String ResponseUserURLProfile_Name
		{
			get
			{
				return m_Sdt.gxTpr_Responseuserurlprofile_name;
			}
			set
			{
				m_Sdt.gxTpr_Responseuserurlprofile_name = value;
			}
		}
		public String ResponseUserLanguage_Name
		{
			get
			{
				return m_Sdt.gxTpr_Responseuserlanguage_name;
			}
			set
			{
				m_Sdt.gxTpr_Responseuserlanguage_name = value;
			}
		}
		public String ResponseUserTimeZone_Name
		{
			get
			{
				return m_Sdt.gxTpr_Responseusertimezone_name;
			}
			set
			{
				m_Sdt.gxTpr_Responseusertimezone_name = value;
			}
		}
		/// <summary>
		/// The getter returns the live list, so a caller who changes it changes this object. The
		/// setter clears the list and then copies the items in, and null leaves it empty. Assigning
		/// back the very list the getter returned empties it, because Clear runs on that same
		/// instance before the copy loop reads it.
		/// </summary>
		public List<GAMPropertySimple> ResponseUserProperties
		{
			get
			{
				return m_ResponseUserProperties;
			}
			set
			{
				m_ResponseUserProperties.Clear();
				if(value==null)
				{
					return;
				}
				foreach(GAMPropertySimple item in value)
				{
					m_ResponseUserProperties.Add(item);
				}
			}
		}
		/// <summary>
		/// Clears the SDT collection first, so that after the push it holds exactly the local items
		/// in order. Without the clear, repeated pushes would duplicate entries. The cast to
		/// List&lt;SdtPropertySimpleSDT&gt; is what gives access to Clear.
		/// </summary>
		void CopyResponseUserPropertiesToSdt()
		{
			((List<SdtPropertySimpleSDT>)(m_Sdt.gxTpr_Responseuserproperties)).Clear();
			foreach(GAMPropertySimple item in m_ResponseUserProperties)
			{
				m_Sdt.gxTpr_Responseuserproperties.Add(item.InnerSdt);
			}
		}
		/// <summary>
		/// Discards the local list and rebuilds it from the SDT's 1-based collection. Each entry
		/// gets a fresh GAMPropertySimple bound to this object's Context, so wrappers held before
		/// the call no longer belong to the list.
		/// </summary>
		void CopyResponseUserPropertiesFromSdt()
		{
			m_ResponseUserProperties.Clear();
			for(int i=1; i<=((List<SdtPropertySimpleSDT>)(m_Sdt.gxTpr_Responseuserproperties)).Count; i++)
			{
				SdtPropertySimpleSDT item = (SdtPropertySimpleSDT)m_Sdt.gxTpr_Responseuserproperties.Item(i);
				GAMPropertySimple obj = new GAMPropertySimple(Context, item);
				m_ResponseUserProperties.Add(obj);
			}
		}
		public String ResponseErrorDescription_Name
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
		/// Walks the 1-based GeneXus collection from 1 to Count and wraps each element with
		/// GxContext.Current. A wrong element type throws InvalidCastException.
		/// </summary>
		internal static List<GAMAuthenticationSaml20UserInfo> MapGxCollectionToList(IGxCollection gxCollection)
		{
			List<GAMAuthenticationSaml20UserInfo> lst = new List<GAMAuthenticationSaml20UserInfo>(gxCollection.Count);
			for(int i= 1; i<=gxCollection.Count; i++)
			{
				GAMAuthenticationSaml20UserInfo obj = new GAMAuthenticationSaml20UserInfo(GeneXus.Application.GxContext.Current, (SdtAuthenticationSaml20UserInfoSDT)gxCollection.Item(i));
				lst.Add(obj);
			}
			return lst;
		}
		internal static List<GAMAuthenticationSaml20UserInfo> MapGxCollectionToList(GeneXus.Application.IGxContext context, IGxCollection gxCollection)
		{
			List<GAMAuthenticationSaml20UserInfo> lst = new List<GAMAuthenticationSaml20UserInfo>(gxCollection.Count);
			for(int i= 1; i<=gxCollection.Count; i++)
			{
				GAMAuthenticationSaml20UserInfo obj = new GAMAuthenticationSaml20UserInfo(context, (SdtAuthenticationSaml20UserInfoSDT)gxCollection.Item(i));
				lst.Add(obj);
			}
			return lst;
		}
		/// <summary>
		/// Collects each wrapper's InnerSdt in list order. A null list or a null item throws.
		/// </summary>
		internal static GXBaseCollection<SdtAuthenticationSaml20UserInfoSDT> MapListToGxCollection(List<GAMAuthenticationSaml20UserInfo> lst)
		{
			GXBaseCollection<SdtAuthenticationSaml20UserInfoSDT> coll = new GXBaseCollection<SdtAuthenticationSaml20UserInfoSDT>();
			foreach(GAMAuthenticationSaml20UserInfo item in lst)
			{
				coll.Add(item.InnerSdt);
			}
			return coll;
		}
		/// <summary>
		/// These hooks tie the local property list to the SDT. Pull rebuilds the list from the SDT
		/// and push rewrites the SDT from the list.
		/// </summary>
		override protected void CopyCollectionsFromSDT()
		{
			CopyResponseUserPropertiesFromSdt();
		}
		override protected void CopyCollectionsToSDT()
		{
			CopyResponseUserPropertiesToSdt();
		}
		/// <summary>
		/// Appends without checking for null or duplicates. The SDT sees the item only after the
		/// next push.
		/// </summary>
		public void AddResponseUserProperty(GAMPropertySimple item)
		{
			m_ResponseUserProperties.Add(item);
		}
		/// <summary>
		/// Indexes are 1-based to match the GeneXus collections: i = 1 returns element 0. Zero, a
		/// negative index or one above Count throws ArgumentOutOfRangeException.
		/// RemoveResponseUserProperty uses the same rule.
		/// </summary>
		public GAMPropertySimple GetResponseUserProperty(int i)
		{
			return m_ResponseUserProperties[i-1];
		}
		public void RemoveResponseUserProperty(int i)
		{
			m_ResponseUserProperties.RemoveAt(i-1);
		}
	}
}
