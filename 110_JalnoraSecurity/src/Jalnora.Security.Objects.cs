/*
 * Wraps generated authentication-type SDT records (OpenId, simple, trusted, OAuth 2.0, Twitter) in
 * external-object classes whose scalar properties read and write straight through to the held
 * m_Sdt. Classes that carry descriptions keep a separate List<GAMDescription> working copy, which
 * reaches the SDT's Descriptions collection only when CopyDescriptionsToSdt runs and is rebuilt
 * from it by CopyDescriptionsFromSdt. Those copies are wired into the CopyCollectionsToSDT/FromSDT
 * overrides, or, for the two business-component classes, around the ExecuteBCProcedure call.
 * Static helpers convert between the 1-based GeneXus collections and 0-based .NET lists in both
 * directions.
 */
using System;
using System.Collections.Generic;
using Jalnora.Security.API;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;


namespace Jalnora.Security
{
	/// <summary>
	/// GAMAuthenticationTypeOpenId
	/// </summary>
	[GxExternalObject]
	public class GAMAuthenticationTypeOpenId: ExternalObject<SdtAuthenticationTypeOpenIdSDT>
	{
		/// <summary>
		/// Working copy of the descriptions; adding or removing items here leaves
		/// m_Sdt.gxTpr_Descriptions untouched until CopyDescriptionsToSdt replaces its contents.
		/// </summary>
		List<GAMDescription> m_Descriptions = new List<GAMDescription>();
		
		
		public GAMAuthenticationTypeOpenId(): base()
		{
		}
		
		public GAMAuthenticationTypeOpenId( SdtAuthenticationTypeOpenIdSDT sdt):base(sdt)
		{
		}

		public GAMAuthenticationTypeOpenId( IGxContext context):base(context)
		{
		}

		public GAMAuthenticationTypeOpenId( IGxContext context,SdtAuthenticationTypeOpenIdSDT sdt):base(context, sdt)
		{
		}

		[GxUpdate]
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

		[GxUpdate]
		public bool IsEnable
		{
			get
			{
				return m_Sdt.gxTpr_Isenable;
			}
			 set
			{
				m_Sdt.gxTpr_Isenable = value;
			}
		}

		[GxUpdate]
		public string Description
		{
			get
			{
				return m_Sdt.gxTpr_Description;
			}
			 set
			{
				m_Sdt.gxTpr_Description = value;
			}
		}

		/// <summary>
		/// Each read constructs a new GAMAuthenticationOpenId around the SDT's current Openid
		/// value, so two reads never return the same wrapper instance. The setter dereferences
		/// value.InnerSdt, so assigning null throws NullReferenceException.
		/// </summary>
		public GAMAuthenticationOpenId OpenId
		{
			get
			{
				return new GAMAuthenticationOpenId(Context,m_Sdt.gxTpr_Openid);
			}
			set
			{
				m_Sdt.gxTpr_Openid = value.InnerSdt;
			}
		}
		
		[GxUpdate]
		public DateTime DateCreated
		{
			get
			{
				return m_Sdt.gxTpr_Datecreated;
			}
			 set
			{
				m_Sdt.gxTpr_Datecreated = value;
			}
		}

		[GxUpdate]
		public string UserCreated
		{
			get
			{
				return m_Sdt.gxTpr_Usercreated;
			}
			 set
			{
				m_Sdt.gxTpr_Usercreated = value;
			}
		}

		[GxUpdate]
		public DateTime DateUpdated
		{
			get
			{
				return m_Sdt.gxTpr_Dateupdated;
			}
			 set
			{
				m_Sdt.gxTpr_Dateupdated = value;
			}
		}

		[GxUpdate]
		public string UserUpdated
		{
			get
			{
				return m_Sdt.gxTpr_Userupdated;
			}
			 set
			{
				m_Sdt.gxTpr_Userupdated = value;
			}
		}
		/// <summary>
		/// The getter hands out the live list, so callers can edit it directly. The setter refills
		/// the existing list instead of swapping the reference, so a list obtained earlier from the
		/// getter sees the new contents. Assigning null leaves the list empty.
		/// </summary>
		public  List<GAMDescription> Descriptions
		{
			get
			{
				return m_Descriptions;
			}
			set
			{
				// Clearing happens before the null check, so a null assignment still discards the
				// previous items.
				m_Descriptions.Clear();
				
				if (value == null)
					return;

				foreach (GAMDescription item in value)
				{
					m_Descriptions.Add(item);
				}
			}
		}
		/// <summary>
		/// Replaces the SDT collection's contents with each wrapper's InnerSdt, in list order; an
		/// empty list leaves the SDT collection empty.
		/// </summary>
		private void CopyDescriptionsToSdt()
		{
			m_Sdt.gxTpr_Descriptions.Clear();
			
			
			
			foreach (GAMDescription item in m_Descriptions)
			{
				m_Sdt.gxTpr_Descriptions.Add(item.InnerSdt);
			}
			
			
		}
		
		/// <summary>
		/// Rebuilds the list from the SDT with fresh GAMDescription wrappers bound to this object's
		/// Context. GAMDescription references that a caller held before the rebuild are no longer
		/// the ones stored in the list.
		/// </summary>
		private void CopyDescriptionsFromSdt()
		{
			m_Descriptions.Clear();
			
			// The GeneXus collection is walked from 1 to Count inclusive; with Count 3 the loop
			// reads Item(1), Item(2) and Item(3). With Count 0 it adds nothing.
			for(int i=1; i<=m_Sdt.gxTpr_Descriptions.Count; i++)
			{
				// The cast throws InvalidCastException if an item is not an SdtDescriptionSDT.
				SdtDescriptionSDT sdtItem = (SdtDescriptionSDT)m_Sdt.gxTpr_Descriptions.Item(i);
				m_Descriptions.Add(new GAMDescription(Context, sdtItem));
			}
		}
		/// <summary>
		/// Wraps every SDT item in a new object bound to GxContext.Current; the overload below
		/// takes an explicit context instead. The capacity is preset to Count, and the 1-based loop
		/// maps Item(1) to index 0. A non-matching item type fails the cast with
		/// InvalidCastException.
		/// </summary>
		internal static List<GAMAuthenticationTypeOpenId> MapGxCollectionToList(GeneXus.Utils.IGxCollection gxCollection)
		{
			List<GAMAuthenticationTypeOpenId> extList = new List<GAMAuthenticationTypeOpenId>(gxCollection.Count);
		
			for(int i=1; i<=gxCollection.Count; i++)
			{
				extList.Add(new GAMAuthenticationTypeOpenId(GxContext.Current, (SdtAuthenticationTypeOpenIdSDT)gxCollection.Item(i)));
			}
			return extList;
		}
		
		/// <summary>
		/// Same mapping as above, but each wrapper is bound to the supplied context rather than the
		/// current one.
		/// </summary>
		internal static List<GAMAuthenticationTypeOpenId> MapGxCollectionToList(IGxContext context, GeneXus.Utils.IGxCollection gxCollection)
		{
			List<GAMAuthenticationTypeOpenId> extList = new List<GAMAuthenticationTypeOpenId>(gxCollection.Count);
		
			for(int i=1; i<=gxCollection.Count; i++)
			{
				extList.Add(new GAMAuthenticationTypeOpenId(context, (SdtAuthenticationTypeOpenIdSDT)gxCollection.Item(i)));
			}
			return extList;
		}
		
		
		/// <summary>
		/// Builds a new GeneXus collection from each wrapper's InnerSdt in list order. A null list
		/// throws when the foreach begins.
		/// </summary>
		internal static GeneXus.Utils.GXBaseCollection<SdtAuthenticationTypeOpenIdSDT> MapListToGxCollection(List<GAMAuthenticationTypeOpenId> lst)
		{
			GeneXus.Utils.GXBaseCollection<SdtAuthenticationTypeOpenIdSDT> gxCollection= new GeneXus.Utils.GXBaseCollection<SdtAuthenticationTypeOpenIdSDT>();
			
			foreach (GAMAuthenticationTypeOpenId extItem in lst)
			{
				gxCollection.Add(extItem.InnerSdt);
			}
			return gxCollection;
		}
		
		/// <summary>
		/// Hook into the base class: refreshes the description list from the SDT.
		/// </summary>
		protected override void CopyCollectionsFromSDT()
		{
			CopyDescriptionsFromSdt();
		}
		
		/// <summary>
		/// Hook into the base class: pushes the description list into the SDT.
		/// </summary>
		protected override void CopyCollectionsToSDT()
		{
			CopyDescriptionsToSdt();
		}
		

		public void AddDescription(GAMDescription item)
		{
			m_Descriptions.Add(item);
		}
		/// <summary>
		/// The index i is 1-based to match GeneXus collections, so i = 1 returns the first item. An
		/// i of 0 or above Count throws ArgumentOutOfRangeException.
		/// </summary>
		public GAMDescription GetDescription(int i)
		{
			return m_Descriptions[i-1];
		}
		
		/// <summary>
		/// Uses the same 1-based index. Later items shift down one place, so after
		/// RemoveDescription(1) the former second item is returned by GetDescription(1).
		/// </summary>
		public void RemoveDescription(int i)
		{
			m_Descriptions.RemoveAt(i-1);
		}
	}
	/// <summary>
	/// GAMAuthenticationTypeSimple
	/// </summary>
	[GxExternalObject]
	public class GAMAuthenticationTypeSimple: ExternalObject<SdtAuthenticationTypeSimpleSDT>
	{
		
		
		public GAMAuthenticationTypeSimple(): base()
		{
		}
		
		public GAMAuthenticationTypeSimple( SdtAuthenticationTypeSimpleSDT sdt):base(sdt)
		{
		}

		public GAMAuthenticationTypeSimple( IGxContext context):base(context)
		{
		}

		public GAMAuthenticationTypeSimple( IGxContext context,SdtAuthenticationTypeSimpleSDT sdt):base(context, sdt)
		{
		}

		[GxUpdate]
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

		[GxUpdate]
		public string Type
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

		[GxUpdate]
		public string Description
		{
			get
			{
				return m_Sdt.gxTpr_Description;
			}
			 set
			{
				m_Sdt.gxTpr_Description = value;
			}
		}

		[GxUpdate]
		public string SmallImageName
		{
			get
			{
				return m_Sdt.gxTpr_Smallimagename;
			}
			 set
			{
				m_Sdt.gxTpr_Smallimagename = value;
			}
		}

		[GxUpdate]
		public string BigImageName
		{
			get
			{
				return m_Sdt.gxTpr_Bigimagename;
			}
			 set
			{
				m_Sdt.gxTpr_Bigimagename = value;
			}
		}

		[GxUpdate]
		public bool NeedUserName
		{
			get
			{
				return m_Sdt.gxTpr_Needusername;
			}
			 set
			{
				m_Sdt.gxTpr_Needusername = value;
			}
		}

		[GxUpdate]
		public bool RedirToAuthenticate
		{
			get
			{
				return m_Sdt.gxTpr_Redirtoauthenticate;
			}
			 set
			{
				m_Sdt.gxTpr_Redirtoauthenticate = value;
			}
		}
		/// <summary>
		/// Wraps every SDT item in a new object bound to GxContext.Current, reading Item(1) through
		/// Item(Count) into list positions 0 to Count-1.
		/// </summary>
		internal static List<GAMAuthenticationTypeSimple> MapGxCollectionToList(GeneXus.Utils.IGxCollection gxCollection)
		{
			List<GAMAuthenticationTypeSimple> extList = new List<GAMAuthenticationTypeSimple>(gxCollection.Count);
		
			for(int i=1; i<=gxCollection.Count; i++)
			{
				extList.Add(new GAMAuthenticationTypeSimple(GxContext.Current, (SdtAuthenticationTypeSimpleSDT)gxCollection.Item(i)));
			}
			return extList;
		}
		
		/// <summary>
		/// Same as the overload above, but binds each wrapper to the given context.
		/// </summary>
		internal static List<GAMAuthenticationTypeSimple> MapGxCollectionToList(IGxContext context, GeneXus.Utils.IGxCollection gxCollection)
		{
			List<GAMAuthenticationTypeSimple> extList = new List<GAMAuthenticationTypeSimple>(gxCollection.Count);
		
			for(int i=1; i<=gxCollection.Count; i++)
			{
				extList.Add(new GAMAuthenticationTypeSimple(context, (SdtAuthenticationTypeSimpleSDT)gxCollection.Item(i)));
			}
			return extList;
		}
		
		
		/// <summary>
		/// Collects each wrapper's InnerSdt into a new collection in list order; a null list
		/// throws.
		/// </summary>
		internal static GeneXus.Utils.GXBaseCollection<SdtAuthenticationTypeSimpleSDT> MapListToGxCollection(List<GAMAuthenticationTypeSimple> lst)
		{
			GeneXus.Utils.GXBaseCollection<SdtAuthenticationTypeSimpleSDT> gxCollection= new GeneXus.Utils.GXBaseCollection<SdtAuthenticationTypeSimpleSDT>();
			
			foreach (GAMAuthenticationTypeSimple extItem in lst)
			{
				gxCollection.Add(extItem.InnerSdt);
			}
			return gxCollection;
		}
		
		/// <summary>
		/// This type has no collection members, so both collection hooks do nothing.
		/// </summary>
		protected override void CopyCollectionsFromSDT()
		{
		}
		
		protected override void CopyCollectionsToSDT()
		{
		}

	}
	/// <summary>
	/// GAMAuthenticationTypeTrusted
	/// </summary>
	[GxExternalObject]
	public class GAMAuthenticationTypeTrusted: ExternalObject<SdtAuthenticationTypeTrustedSDT>
	{
		/// <summary>
		/// Working copy of the descriptions, synced with m_Sdt.gxTpr_Descriptions only through the
		/// two private copy methods below.
		/// </summary>
		List<GAMDescription> m_Descriptions = new List<GAMDescription>();
		
		
		public GAMAuthenticationTypeTrusted(): base()
		{
		}
		
		public GAMAuthenticationTypeTrusted( SdtAuthenticationTypeTrustedSDT sdt):base(sdt)
		{
		}

		public GAMAuthenticationTypeTrusted( IGxContext context):base(context)
		{
		}

		public GAMAuthenticationTypeTrusted( IGxContext context,SdtAuthenticationTypeTrustedSDT sdt):base(context, sdt)
		{
		}

		[GxUpdate]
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

		[GxUpdate]
		public bool IsEnable
		{
			get
			{
				return m_Sdt.gxTpr_Isenable;
			}
			 set
			{
				m_Sdt.gxTpr_Isenable = value;
			}
		}

		[GxUpdate]
		public string Description
		{
			get
			{
				return m_Sdt.gxTpr_Description;
			}
			 set
			{
				m_Sdt.gxTpr_Description = value;
			}
		}

		[GxUpdate]
		public string Impersonate
		{
			get
			{
				return m_Sdt.gxTpr_Impersonate;
			}
			 set
			{
				m_Sdt.gxTpr_Impersonate = value;
			}
		}
		
		[GxUpdate]
		public DateTime DateCreated
		{
			get
			{
				return m_Sdt.gxTpr_Datecreated;
			}
			 set
			{
				m_Sdt.gxTpr_Datecreated = value;
			}
		}

		[GxUpdate]
		public string UserCreated
		{
			get
			{
				return m_Sdt.gxTpr_Usercreated;
			}
			 set
			{
				m_Sdt.gxTpr_Usercreated = value;
			}
		}

		[GxUpdate]
		public DateTime DateUpdated
		{
			get
			{
				return m_Sdt.gxTpr_Dateupdated;
			}
			 set
			{
				m_Sdt.gxTpr_Dateupdated = value;
			}
		}

		[GxUpdate]
		public string UserUpdated
		{
			get
			{
				return m_Sdt.gxTpr_Userupdated;
			}
			 set
			{
				m_Sdt.gxTpr_Userupdated = value;
			}
		}
		/// <summary>
		/// The getter returns the live list. The setter refills that same list, and null just
		/// empties it.
		/// </summary>
		public  List<GAMDescription> Descriptions
		{
			get
			{
				return m_Descriptions;
			}
			set
			{
				m_Descriptions.Clear();
				
				if (value == null)
					return;

				foreach (GAMDescription item in value)
				{
					m_Descriptions.Add(item);
				}
			}
		}
		/// <summary>
		/// Overwrites the SDT's Descriptions collection with each wrapper's InnerSdt in list order.
		/// </summary>
		private void CopyDescriptionsToSdt()
		{
			m_Sdt.gxTpr_Descriptions.Clear();
			
			
			
			foreach (GAMDescription item in m_Descriptions)
			{
				m_Sdt.gxTpr_Descriptions.Add(item.InnerSdt);
			}
			
			
		}
		
		/// <summary>
		/// Rebuilds the working list from the 1-based SDT collection with new wrappers bound to
		/// Context.
		/// </summary>
		private void CopyDescriptionsFromSdt()
		{
			m_Descriptions.Clear();
			
			for(int i=1; i<=m_Sdt.gxTpr_Descriptions.Count; i++)
			{
				SdtDescriptionSDT sdtItem = (SdtDescriptionSDT)m_Sdt.gxTpr_Descriptions.Item(i);
				m_Descriptions.Add(new GAMDescription(Context, sdtItem));
			}
		}
		/// <summary>
		/// Builds one wrapper per SDT item using GxContext.Current. The 1-based Item(i) becomes
		/// 0-based list index i-1.
		/// </summary>
		internal static List<GAMAuthenticationTypeTrusted> MapGxCollectionToList(GeneXus.Utils.IGxCollection gxCollection)
		{
			List<GAMAuthenticationTypeTrusted> extList = new List<GAMAuthenticationTypeTrusted>(gxCollection.Count);
		
			for(int i=1; i<=gxCollection.Count; i++)
			{
				extList.Add(new GAMAuthenticationTypeTrusted(GxContext.Current, (SdtAuthenticationTypeTrustedSDT)gxCollection.Item(i)));
			}
			return extList;
		}
		
		/// <summary>
		/// Same as the overload above, with an explicit context for every wrapper.
		/// </summary>
		internal static List<GAMAuthenticationTypeTrusted> MapGxCollectionToList(IGxContext context, GeneXus.Utils.IGxCollection gxCollection)
		{
			List<GAMAuthenticationTypeTrusted> extList = new List<GAMAuthenticationTypeTrusted>(gxCollection.Count);
		
			for(int i=1; i<=gxCollection.Count; i++)
			{
				extList.Add(new GAMAuthenticationTypeTrusted(context, (SdtAuthenticationTypeTrustedSDT)gxCollection.Item(i)));
			}
			return extList;
		}
		
		
		/// <summary>
		/// Reverse mapping: each wrapper's InnerSdt is added in list order.
		/// </summary>
		internal static GeneXus.Utils.GXBaseCollection<SdtAuthenticationTypeTrustedSDT> MapListToGxCollection(List<GAMAuthenticationTypeTrusted> lst)
		{
			GeneXus.Utils.GXBaseCollection<SdtAuthenticationTypeTrustedSDT> gxCollection= new GeneXus.Utils.GXBaseCollection<SdtAuthenticationTypeTrustedSDT>();
			
			foreach (GAMAuthenticationTypeTrusted extItem in lst)
			{
				gxCollection.Add(extItem.InnerSdt);
			}
			return gxCollection;
		}
		
		/// <summary>
		/// Ties the description sync to the base class's collection hooks.
		/// </summary>
		protected override void CopyCollectionsFromSDT()
		{
			CopyDescriptionsFromSdt();
		}
		
		protected override void CopyCollectionsToSDT()
		{
			CopyDescriptionsToSdt();
		}
		

		public void AddDescription(GAMDescription item)
		{
			m_Descriptions.Add(item);
		}
		/// <summary>
		/// The index is 1-based, so the valid range is 1 to Count. Values outside it throw
		/// ArgumentOutOfRangeException.
		/// </summary>
		public GAMDescription GetDescription(int i)
		{
			return m_Descriptions[i-1];
		}
		
		/// <summary>
		/// Removes at 1-based position i; the items after it move down by one.
		/// </summary>
		public void RemoveDescription(int i)
		{
			m_Descriptions.RemoveAt(i-1);
		}
	}
	/// <summary>
	/// GAMAuthenticationTypeOauth20
	/// </summary>
	[GxExternalObject]
	public class GAMAuthenticationTypeOauth20: ExternalObjectBC<SdtAuthenticationTypeOauth20SDT, string>
	{
		/// <summary>
		/// Working copy of the descriptions. ExecuteBCProcedure pushes it into the SDT before
		/// running the procedure and rebuilds it afterwards.
		/// </summary>
		List<GAMDescription> m_Descriptions = new List<GAMDescription>();
		
		
		public GAMAuthenticationTypeOauth20(): base()
		{
		}
		
		public GAMAuthenticationTypeOauth20( SdtAuthenticationTypeOauth20SDT sdt):base(sdt)
		{
		}

		public GAMAuthenticationTypeOauth20( IGxContext context):base(context)
		{
		}

		public GAMAuthenticationTypeOauth20( IGxContext context,SdtAuthenticationTypeOauth20SDT sdt):base(context, sdt)
		{
		}

		[GxUpdate]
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

		[GxUpdate]
		public bool IsEnable
		{
			get
			{
				return m_Sdt.gxTpr_Isenable;
			}
			 set
			{
				m_Sdt.gxTpr_Isenable = value;
			}
		}

		[GxUpdate]
		public string Description
		{
			get
			{
				return m_Sdt.gxTpr_Description;
			}
			 set
			{
				m_Sdt.gxTpr_Description = value;
			}
		}

		[GxUpdate]
		public string SmallImageName
		{
			get
			{
				return m_Sdt.gxTpr_Smallimagename;
			}
			 set
			{
				m_Sdt.gxTpr_Smallimagename = value;
			}
		}

		[GxUpdate]
		public string BigImageName
		{
			get
			{
				return m_Sdt.gxTpr_Bigimagename;
			}
			 set
			{
				m_Sdt.gxTpr_Bigimagename = value;
			}
		}

		[GxUpdate]
		public string Impersonate
		{
			get
			{
				return m_Sdt.gxTpr_Impersonate;
			}
			 set
			{
				m_Sdt.gxTpr_Impersonate = value;
			}
		}

		/// <summary>
		/// Each read wraps the current Oauth20 value of the SDT in a new GAMAuthenticationOAuth20.
		/// The setter dereferences value.InnerSdt, so null throws NullReferenceException.
		/// </summary>
		public GAMAuthenticationOAuth20 Oauth20
		{
			get
			{
				return new GAMAuthenticationOAuth20(Context,m_Sdt.gxTpr_Oauth20);
			}
			set
			{
				m_Sdt.gxTpr_Oauth20 = value.InnerSdt;
			}
		}
		
		[GxUpdate]
		public DateTime DateCreated
		{
			get
			{
				return m_Sdt.gxTpr_Datecreated;
			}
			 set
			{
				m_Sdt.gxTpr_Datecreated = value;
			}
		}

		[GxUpdate]
		public string UserCreated
		{
			get
			{
				return m_Sdt.gxTpr_Usercreated;
			}
			 set
			{
				m_Sdt.gxTpr_Usercreated = value;
			}
		}

		[GxUpdate]
		public DateTime DateUpdated
		{
			get
			{
				return m_Sdt.gxTpr_Dateupdated;
			}
			 set
			{
				m_Sdt.gxTpr_Dateupdated = value;
			}
		}

		[GxUpdate]
		public string UserUpdated
		{
			get
			{
				return m_Sdt.gxTpr_Userupdated;
			}
			 set
			{
				m_Sdt.gxTpr_Userupdated = value;
			}
		}
		/// <summary>
		/// The getter exposes the live list. The setter refills it in place, so earlier references
		/// stay valid, and null empties it.
		/// </summary>
		public  List<GAMDescription> Descriptions
		{
			get
			{
				return m_Descriptions;
			}
			set
			{
				m_Descriptions.Clear();
				
				if (value == null)
					return;

				foreach (GAMDescription item in value)
				{
					m_Descriptions.Add(item);
				}
			}
		}
		/// <summary>
		/// Copies the wrappers' InnerSdt objects into m_Sdt.gxTpr_Descriptions after clearing it.
		/// This must run before the procedure executes, or list edits never reach it.
		/// </summary>
		private void CopyDescriptionsToSdt()
		{
			m_Sdt.gxTpr_Descriptions.Clear();
			
			
			
			foreach (GAMDescription item in m_Descriptions)
			{
				m_Sdt.gxTpr_Descriptions.Add(item.InnerSdt);
			}
			
			
		}
		
		/// <summary>
		/// Replaces the list with new wrappers over whatever the SDT collection holds after the
		/// procedure ran.
		/// </summary>
		private void CopyDescriptionsFromSdt()
		{
			m_Descriptions.Clear();
			
			for(int i=1; i<=m_Sdt.gxTpr_Descriptions.Count; i++)
			{
				SdtDescriptionSDT sdtItem = (SdtDescriptionSDT)m_Sdt.gxTpr_Descriptions.Item(i);
				m_Descriptions.Add(new GAMDescription(Context, sdtItem));
			}
		}
		/// <summary>
		/// Wraps every SDT item in a new object bound to GxContext.Current, converting 1-based
		/// Item(i) to list index i-1.
		/// </summary>
		internal static List<GAMAuthenticationTypeOauth20> MapGxCollectionToList(GeneXus.Utils.IGxCollection gxCollection)
		{
			List<GAMAuthenticationTypeOauth20> extList = new List<GAMAuthenticationTypeOauth20>(gxCollection.Count);
		
			for(int i=1; i<=gxCollection.Count; i++)
			{
				extList.Add(new GAMAuthenticationTypeOauth20(GxContext.Current, (SdtAuthenticationTypeOauth20SDT)gxCollection.Item(i)));
			}
			return extList;
		}
		
		/// <summary>
		/// Same conversion as above, with the caller-supplied context.
		/// </summary>
		internal static List<GAMAuthenticationTypeOauth20> MapGxCollectionToList(IGxContext context, GeneXus.Utils.IGxCollection gxCollection)
		{
			List<GAMAuthenticationTypeOauth20> extList = new List<GAMAuthenticationTypeOauth20>(gxCollection.Count);
		
			for(int i=1; i<=gxCollection.Count; i++)
			{
				extList.Add(new GAMAuthenticationTypeOauth20(context, (SdtAuthenticationTypeOauth20SDT)gxCollection.Item(i)));
			}
			return extList;
		}
		
		
		/// <summary>
		/// Builds a GeneXus collection of the wrappers' InnerSdt objects in list order.
		/// </summary>
		internal static GeneXus.Utils.GXBaseCollection<SdtAuthenticationTypeOauth20SDT> MapListToGxCollection(List<GAMAuthenticationTypeOauth20> lst)
		{
			GeneXus.Utils.GXBaseCollection<SdtAuthenticationTypeOauth20SDT> gxCollection= new GeneXus.Utils.GXBaseCollection<SdtAuthenticationTypeOauth20SDT>();
			
			foreach (GAMAuthenticationTypeOauth20 extItem in lst)
			{
				gxCollection.Add(extItem.InnerSdt);
			}
			return gxCollection;
		}
		
		/// <summary>
		/// Name serves as this business component's identifier, so an id such as "google" is
		/// written straight into Name. The cast to String has no effect on a string argument.
		/// </summary>
		protected override void SetIdentifier(string id)
		{
			this.Name = (String)(id);
		}
		
		/// <summary>
		/// The order is push, execute, pull: the list goes into m_Sdt, the procedure runs with the
		/// mode, and the list is rebuilt. The copies act on m_Sdt, not on the sdt argument, so they
		/// reach the procedure only when the two are the same object. If execute throws, the
		/// rebuild is skipped and the list keeps its previous wrappers.
		/// </summary>
		protected override void ExecuteBCProcedure(string mode, ref SdtAuthenticationTypeOauth20SDT sdt, out GeneXus.Utils.GXBaseCollection<SdtErrorSDT> errors)
		{
			CopyDescriptionsToSdt();
			
			// Every call creates a new procedure instance on this Context. The errors
			// out-parameter is filled by this call.
			new authenticationtypeoauth20api(Context).execute(mode, sdt, out errors);
			// The rebuild runs whether or not errors came back.
			CopyDescriptionsFromSdt();
		}
		
		/// <summary>
		/// A public overload that forwards the id to the base Load. The id is the same value
		/// SetIdentifier writes into Name.
		/// </summary>
		public void Load(string id)
		{
			base.Load(id);
		}

		public void AddDescription(GAMDescription item)
		{
			m_Descriptions.Add(item);
		}
		/// <summary>
		/// Uses a 1-based index; i = 1 returns the first description, and 0 or above Count throws.
		/// </summary>
		public GAMDescription GetDescription(int i)
		{
			return m_Descriptions[i-1];
		}
		
		/// <summary>
		/// Removes at 1-based position i, shifting later descriptions down by one.
		/// </summary>
		public void RemoveDescription(int i)
		{
			m_Descriptions.RemoveAt(i-1);
		}
	}
	/// <summary>
	/// GAMAuthenticationTypeTwitter
	/// </summary>
	[GxExternalObject]
	public class GAMAuthenticationTypeTwitter: ExternalObjectBC<SdtAuthenticationTypeTwitterSDT, string>
	{
		/// <summary>
		/// Working copy of the descriptions, pushed into the SDT before the BC procedure runs and
		/// rebuilt after it.
		/// </summary>
		List<GAMDescription> m_Descriptions = new List<GAMDescription>();
		
		
		public GAMAuthenticationTypeTwitter(): base()
		{
		}
		
		public GAMAuthenticationTypeTwitter( SdtAuthenticationTypeTwitterSDT sdt):base(sdt)
		{
		}

		public GAMAuthenticationTypeTwitter( IGxContext context):base(context)
		{
		}

		public GAMAuthenticationTypeTwitter( IGxContext context,SdtAuthenticationTypeTwitterSDT sdt):base(context, sdt)
		{
		}

		[GxUpdate]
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

		[GxUpdate]
		public bool IsEnable
		{
			get
			{
				return m_Sdt.gxTpr_Isenable;
			}
			 set
			{
				m_Sdt.gxTpr_Isenable = value;
			}
		}

		[GxUpdate]
		public string Description
		{
			get
			{
				return m_Sdt.gxTpr_Description;
			}
			 set
			{
				m_Sdt.gxTpr_Description = value;
			}
		}

		[GxUpdate]
		public string SmallImageName
		{
			get
			{
				return m_Sdt.gxTpr_Smallimagename;
			}
			 set
			{
				m_Sdt.gxTpr_Smallimagename = value;
			}
		}

		[GxUpdate]
		public string BigImageName
		{
			get
			{
				return m_Sdt.gxTpr_Bigimagename;
			}
			 set
			{
				m_Sdt.gxTpr_Bigimagename = value;
			}
		}

		[GxUpdate]
		public string Impersonate
		{
			get
			{
				return m_Sdt.gxTpr_Impersonate;
			}
			 set
			{
				m_Sdt.gxTpr_Impersonate = value;
			}
		}

		/// <summary>
		/// Each read builds a new GAMAuthenticationTwitter over the SDT's current Twitter value.
		/// The setter reads value.InnerSdt, so null throws NullReferenceException.
		/// </summary>
		public GAMAuthenticationTwitter Twitter
		{
			get
			{
				return new GAMAuthenticationTwitter(Context,m_Sdt.gxTpr_Twitter);
			}
			set
			{
				m_Sdt.gxTpr_Twitter = value.InnerSdt;
			}
		}
		
		[GxUpdate]
		public DateTime DateCreated
		{
			get
			{
				return m_Sdt.gxTpr_Datecreated;
			}
			 set
			{
				m_Sdt.gxTpr_Datecreated = value;
			}
		}

		[GxUpdate]
		public string UserCreated
		{
			get
			{
				return m_Sdt.gxTpr_Usercreated;
			}
			 set
			{
				m_Sdt.gxTpr_Usercreated = value;
			}
		}

		[GxUpdate]
		public DateTime DateUpdated
		{
			get
			{
				return m_Sdt.gxTpr_Dateupdated;
			}
			 set
			{
				m_Sdt.gxTpr_Dateupdated = value;
			}
		}

		[GxUpdate]
		public string UserUpdated
		{
			get
			{
				return m_Sdt.gxTpr_Userupdated;
			}
			 set
			{
				m_Sdt.gxTpr_Userupdated = value;
			}
		}
		/// <summary>
		/// The getter hands out the live list. The setter clears it and refills it from value, so
		/// assigning null leaves it empty.
		/// </summary>
		public  List<GAMDescription> Descriptions
		{
			get
			{
				return m_Descriptions;
			}
			set
			{
				m_Descriptions.Clear();
				
				if (value == null)
					return;

				foreach (GAMDescription item in value)
				{
					m_Descriptions.Add(item);
				}
			}
		}
		/// <summary>
		/// Clears the SDT collection and then adds each wrapper's InnerSdt, so the SDT ends up
		/// matching the list's order and length.
		/// </summary>
		private void CopyDescriptionsToSdt()
		{
			m_Sdt.gxTpr_Descriptions.Clear();
			
			
			
			foreach (GAMDescription item in m_Descriptions)
			{
				m_Sdt.gxTpr_Descriptions.Add(item.InnerSdt);
			}
			
			
		}
		
		/// <summary>
		/// Discards the current wrappers and rebuilds the list from SDT items 1 to Count.
		/// </summary>
		private void CopyDescriptionsFromSdt()
		{
			m_Descriptions.Clear();
			
			for(int i=1; i<=m_Sdt.gxTpr_Descriptions.Count; i++)
			{
				SdtDescriptionSDT sdtItem = (SdtDescriptionSDT)m_Sdt.gxTpr_Descriptions.Item(i);
				m_Descriptions.Add(new GAMDescription(Context, sdtItem));
			}
		}
		/// <summary>
		/// Builds one wrapper per item with GxContext.Current; a wrong item type fails the cast.
		/// </summary>
		internal static List<GAMAuthenticationTypeTwitter> MapGxCollectionToList(GeneXus.Utils.IGxCollection gxCollection)
		{
			List<GAMAuthenticationTypeTwitter> extList = new List<GAMAuthenticationTypeTwitter>(gxCollection.Count);
		
			for(int i=1; i<=gxCollection.Count; i++)
			{
				extList.Add(new GAMAuthenticationTypeTwitter(GxContext.Current, (SdtAuthenticationTypeTwitterSDT)gxCollection.Item(i)));
			}
			return extList;
		}
		
		/// <summary>
		/// Same as the overload above, but uses the given context.
		/// </summary>
		internal static List<GAMAuthenticationTypeTwitter> MapGxCollectionToList(IGxContext context, GeneXus.Utils.IGxCollection gxCollection)
		{
			List<GAMAuthenticationTypeTwitter> extList = new List<GAMAuthenticationTypeTwitter>(gxCollection.Count);
		
			for(int i=1; i<=gxCollection.Count; i++)
			{
				extList.Add(new GAMAuthenticationTypeTwitter(context, (SdtAuthenticationTypeTwitterSDT)gxCollection.Item(i)));
			}
			return extList;
		}
		
		
		/// <summary>
		/// Maps the list back to a GeneXus collection of the wrappers' InnerSdt objects.
		/// </summary>
		internal static GeneXus.Utils.GXBaseCollection<SdtAuthenticationTypeTwitterSDT> MapListToGxCollection(List<GAMAuthenticationTypeTwitter> lst)
		{
			GeneXus.Utils.GXBaseCollection<SdtAuthenticationTypeTwitterSDT> gxCollection= new GeneXus.Utils.GXBaseCollection<SdtAuthenticationTypeTwitterSDT>();
			
			foreach (GAMAuthenticationTypeTwitter extItem in lst)
			{
				gxCollection.Add(extItem.InnerSdt);
			}
			return gxCollection;
		}
		
		/// <summary>
		/// Name is the key, so loading by id sets Name to that id unchanged.
		/// </summary>
		protected override void SetIdentifier(string id)
		{
			this.Name = (String)(id);
		}
		
		/// <summary>
		/// Descriptions go into m_Sdt before authenticationtypetwitterapi runs with the mode, and
		/// the list is rebuilt afterwards even when errors are returned. The sync touches m_Sdt
		/// rather than the sdt argument.
		/// </summary>
		protected override void ExecuteBCProcedure(string mode, ref SdtAuthenticationTypeTwitterSDT sdt, out GeneXus.Utils.GXBaseCollection<SdtErrorSDT> errors)
		{
			CopyDescriptionsToSdt();
			
			new authenticationtypetwitterapi(Context).execute(mode, sdt, out errors);
			CopyDescriptionsFromSdt();
		}
		
		/// <summary>
		/// Forwards the id to the base Load; the id ends up in Name through SetIdentifier.
		/// </summary>
		public void Load(string id)
		{
			base.Load(id);
		}

		public void AddDescription(GAMDescription item)
		{
			m_Descriptions.Add(item);
		}
		/// <summary>
		/// The index is 1-based; positions outside 1 to Count throw ArgumentOutOfRangeException.
		/// </summary>
		public GAMDescription GetDescription(int i)
		{
			return m_Descriptions[i-1];
		}
		
		/// <summary>
		/// Removes at 1-based position i, so the later items each move down one position.
		/// </summary>
		public void RemoveDescription(int i)
		{
			m_Descriptions.RemoveAt(i-1);
		}
	}
}
