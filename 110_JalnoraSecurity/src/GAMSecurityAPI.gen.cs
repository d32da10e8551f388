/*
 * Wraps generated security SDT records in typed classes whose scalar properties read and write
 * straight through to the SDT held in m_Sdt by the ExternalObject base, so those values need no
 * copy step. Classes with nested collections also keep a separate .NET List. That List is brought
 * in line with the SDT's 1-based GX collection only by the CopyCollectionsToSDT and
 * CopyCollectionsFromSDT overrides, so a change made to the List is not in the SDT until the
 * to-SDT copy runs. Static MapGxCollectionToList and MapListToGxCollection helpers convert between
 * GX collections of SDTs and Lists of wrappers, using either the current context or one passed in.
 * GAMEventSubscription goes further: ExecuteBCProcedure pushes its property list into the SDT,
 * runs the event subscription API with a mode, and then rebuilds the list from the SDT.
 */
using System;
using System.Collections.Generic;
using GeneXus.Utils;
using GeneXus.Application;

namespace Jalnora.Security 
{ 
	/// <summary>
	/// Wraps a user application permission SDT; apart from the SDT itself, its only state is the
	/// Properties list, which the Copy methods below keep in step with the SDT.
	/// </summary>
	public class GAMUserApplicationPermission : ExternalObject<Jalnora.Security.API.SdtUserApplicationPermissionSDT>
	{
		/// <summary>
		/// Local mirror of the SDT's Properties collection; edits here reach the SDT only when
		/// CopyPropertiesToSdt runs, and CopyPropertiesFromSdt throws this content away and
		/// rebuilds it.
		/// </summary>
		private List<GAMProperty> m_Properties = new List<GAMProperty>();

		/// <summary>
		/// None of the constructors adds anything of its own; each forwards its arguments to the
		/// ExternalObject base.
		/// </summary>
		public  GAMUserApplicationPermission() : base () 
		{ 
		}

		public  GAMUserApplicationPermission(Jalnora.Security.API.SdtUserApplicationPermissionSDT sdt): base (sdt) 
		{ 
		}

		public  GAMUserApplicationPermission(GeneXus.Application.IGxContext context): base (context) 
		{ 
		}

		public  GAMUserApplicationPermission(GeneXus.Application.IGxContext context, Jalnora.Security.API.SdtUserApplicationPermissionSDT sdt): base (context, sdt) 
		{ 
		}
		#region Properties 
		/// <summary>
		/// Scalar properties keep no local value: every getter and setter goes straight to m_Sdt,
		/// so a set is visible in the SDT at once, unlike changes to Properties.
		/// </summary>
		public string UserGUID
		{
			get { return m_Sdt.gxTpr_Userguid; }
			set { m_Sdt.gxTpr_Userguid = value; }
		}

		public long ApplicationId
		{
			get { return m_Sdt.gxTpr_Applicationid; }
			set { m_Sdt.gxTpr_Applicationid = value; }
		}

		public string PermissionGUID
		{
			get { return m_Sdt.gxTpr_Permissionguid; }
			set { m_Sdt.gxTpr_Permissionguid = value; }
		}

		public string PermissionName
		{
			get { return m_Sdt.gxTpr_Permissionname; }
			set { m_Sdt.gxTpr_Permissionname = value; }
		}

		public string PermissionToken
		{
			get { return m_Sdt.gxTpr_Permissiontoken; }
			set { m_Sdt.gxTpr_Permissiontoken = value; }
		}

		public string PermissionType
		{
			get { return m_Sdt.gxTpr_Permissiontype; }
			set { m_Sdt.gxTpr_Permissiontype = value; }
		}

		public bool PermissionInherit
		{
			get { return m_Sdt.gxTpr_Permissioninherit; }
			set { m_Sdt.gxTpr_Permissioninherit = value; }
		}

		public DateTime DateCreated
		{
			get { return m_Sdt.gxTpr_Datecreated; }
			set { m_Sdt.gxTpr_Datecreated = value; }
		}

		public string UserCreated
		{
			get { return m_Sdt.gxTpr_Usercreated; }
			set { m_Sdt.gxTpr_Usercreated = value; }
		}

		public DateTime DateUpdated
		{
			get { return m_Sdt.gxTpr_Dateupdated; }
			set { m_Sdt.gxTpr_Dateupdated = value; }
		}

		public string UserUpdated
		{
			get { return m_Sdt.gxTpr_Userupdated; }
			set { m_Sdt.gxTpr_Userupdated = value; }
		}

		/// <summary>
		/// The setter copies the items into the existing list instead of keeping the caller's
		/// reference, so later changes to the caller's list are not seen here; a null value just
		/// leaves the list empty.
		/// </summary>
		public List<GAMProperty> Properties
		{ 
			get{ return m_Properties; }
			set
			{
				m_Properties.Clear();
				if (value == null)
				{
					return;
				}

				foreach (GAMProperty item in value) 
				{
					m_Properties.Add(item);
				}
			}
		}

		/// <summary>
		/// Clears the SDT collection first and then appends each wrapper's InnerSdt in list order,
		/// so the SDT ends up matching the list exactly; an entry removed from the list drops out
		/// of the SDT, and an item added twice appears twice.
		/// </summary>
		private void CopyPropertiesToSdt() 
		{
			m_Sdt.gxTpr_Properties.Clear();
			foreach (GAMProperty item in m_Properties)
			{
				m_Sdt.gxTpr_Properties.Add(item.InnerSdt);
			}
		}

		/// <summary>
		/// Rebuilds the list from the SDT with fresh GAMProperty wrappers bound to this object's
		/// Context, so any wrapper a caller held from before is no longer a member of the list.
		/// </summary>
		private void CopyPropertiesFromSdt()
		{
			m_Properties.Clear(); 
			// GX collections are 1-based: the loop reads Item(1) through Item(Count), and a count
			// of zero skips it and leaves the list empty.
			for (int i = 1; i <= m_Sdt.gxTpr_Properties.Count; i++)
			{
				// The cast throws InvalidCastException if an element is not an SdtPropertySDT.
				Jalnora.Security.API.SdtPropertySDT element = (Jalnora.Security.API.SdtPropertySDT)m_Sdt.gxTpr_Properties.Item(i);
				m_Properties.Add(new GAMProperty(Context, element));
			}
		}

		/// <summary>
		/// Wraps each SDT of the GX collection in a new wrapper bound to GxContext.Current and
		/// keeps the order; for three items, Item(1), Item(2) and Item(3) become lst[0], lst[1] and
		/// lst[2]. The list is pre-sized to Count.
		/// </summary>
		internal static List<GAMUserApplicationPermission> MapGxCollectionToList(IGxCollection gxCollection)
		{
			List<GAMUserApplicationPermission> lst = new List<GAMUserApplicationPermission>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				lst.Add(new GAMUserApplicationPermission(GxContext.Current, (Jalnora.Security.API.SdtUserApplicationPermissionSDT)gxCollection.Item(i)));
			}
			return lst;
		}

		/// <summary>
		/// Same mapping as the overload above, but each wrapper gets the caller's context instead
		/// of GxContext.Current.
		/// </summary>
		internal static List<GAMUserApplicationPermission> MapGxCollectionToList(GeneXus.Application.IGxContext context, IGxCollection gxCollection)
		{
			List<GAMUserApplicationPermission> lst = new List<GAMUserApplicationPermission>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				lst.Add(new GAMUserApplicationPermission(context, (Jalnora.Security.API.SdtUserApplicationPermissionSDT)gxCollection.Item(i)));
			}
			return lst;
		}

		/// <summary>
		/// Builds a new GX collection from each wrapper's InnerSdt in list order; an empty list
		/// gives an empty collection, and a null list throws NullReferenceException at the foreach.
		/// </summary>
		internal static GXBaseCollection<Jalnora.Security.API.SdtUserApplicationPermissionSDT> MapListToGxCollection(List<GAMUserApplicationPermission> lst)
		{
			GXBaseCollection<Jalnora.Security.API.SdtUserApplicationPermissionSDT> sdts = new GXBaseCollection<Jalnora.Security.API.SdtUserApplicationPermissionSDT>();
			foreach (GAMUserApplicationPermission item in lst)
			{
				sdts.Add(item.InnerSdt);
			}

			return sdts;
		}
		#endregion

		/// <summary>
		/// Base-class hook for reading nested collections out of the SDT; Properties is the only
		/// one this class has.
		/// </summary>
		protected override void CopyCollectionsFromSDT()
		{
			CopyPropertiesFromSdt();
		}

		/// <summary>
		/// Base-class hook for writing nested collections into the SDT; here it only delegates to
		/// CopyPropertiesToSdt.
		/// </summary>
		protected override void CopyCollectionsToSDT()
		{
			CopyPropertiesToSdt();
		}

		#region Collection methods
		/// <summary>
		/// Appends with no null or duplicate check; the item reaches the SDT only at the next
		/// to-SDT copy.
		/// </summary>
		public void AddProperty(GAMProperty item) 
		{
			m_Properties.Add(item);
		}

		/// <summary>
		/// Takes a 1-based index to match the GX convention: GetProperty(1) returns
		/// m_Properties[0], and 0 or any value above the count throws ArgumentOutOfRangeException.
		/// </summary>
		public GAMProperty GetProperty(int i)
		{
			return m_Properties[i - 1];
		}

		/// <summary>
		/// 1-based like GetProperty; later items shift down one place, so calling RemoveProperty(1)
		/// twice removes the first two original entries.
		/// </summary>
		public void RemoveProperty(int i)
		{
			m_Properties.RemoveAt(i - 1);
		}
		#endregion

	}

	/// <summary>
	/// Wraps a user attribute SDT; its MultiValues list is kept apart from the SDT and synced by
	/// the two Copy methods, in the same way as Properties in GAMUserApplicationPermission.
	/// </summary>
	public class GAMUserAttribute : ExternalObject<Jalnora.Security.API.SdtUserAttributeSDT>
	{
		/// <summary>
		/// Local mirror of the SDT's Multivalues collection; it is replaced wholesale whenever
		/// CopyMultiValuesFromSdt runs.
		/// </summary>
		private List<GAMUserAttributeMultiValues> m_MultiValues = new List<GAMUserAttributeMultiValues>();

		public  GAMUserAttribute() : base () 
		{ 
		}

		public  GAMUserAttribute(Jalnora.Security.API.SdtUserAttributeSDT sdt): base (sdt) 
		{ 
		}

		public  GAMUserAttribute(GeneXus.Application.IGxContext context): base (context) 
		{ 
		}

		public  GAMUserAttribute(GeneXus.Application.IGxContext context, Jalnora.Security.API.SdtUserAttributeSDT sdt): base (context, sdt) 
		{ 
		}
		#region Properties 
		public string Id
		{
			get { return m_Sdt.gxTpr_Id; }
			set { m_Sdt.gxTpr_Id = value; }
		}

		/// <summary>
		/// Stored only in the SDT; nothing in this class ties it to Value or to whether MultiValues
		/// has any entries.
		/// </summary>
		public bool IsMultiValue
		{
			get { return m_Sdt.gxTpr_Ismultivalue; }
			set { m_Sdt.gxTpr_Ismultivalue = value; }
		}

		public string Value
		{
			get { return m_Sdt.gxTpr_Value; }
			set { m_Sdt.gxTpr_Value = value; }
		}

		/// <summary>
		/// The setter copies the items into the existing list rather than taking the reference;
		/// null clears it.
		/// </summary>
		public List<GAMUserAttributeMultiValues> MultiValues
		{ 
			get{ return m_MultiValues; }
			set
			{
				m_MultiValues.Clear();
				if (value == null)
				{
					return;
				}

				foreach (GAMUserAttributeMultiValues item in value) 
				{
					m_MultiValues.Add(item);
				}
			}
		}

		/// <summary>
		/// Clears the SDT collection and then appends each wrapper's InnerSdt, so the order and
		/// count match the local list after the call.
		/// </summary>
		private void CopyMultiValuesToSdt() 
		{
			m_Sdt.gxTpr_Multivalues.Clear();
			foreach (GAMUserAttributeMultiValues item in m_MultiValues)
			{
				m_Sdt.gxTpr_Multivalues.Add(item.InnerSdt);
			}
		}

		/// <summary>
		/// Discards the current wrappers and creates new ones over the SDT elements, reading
		/// Item(1) through Item(Count); a non-matching element type makes the cast throw
		/// InvalidCastException.
		/// </summary>
		private void CopyMultiValuesFromSdt()
		{
			m_MultiValues.Clear(); 
			for (int i = 1; i <= m_Sdt.gxTpr_Multivalues.Count; i++)
			{
				Jalnora.Security.API.SdtUserAttributeSDT_MultiValue element = (Jalnora.Security.API.SdtUserAttributeSDT_MultiValue)m_Sdt.gxTpr_Multivalues.Item(i);
				m_MultiValues.Add(new GAMUserAttributeMultiValues(Context, element));
			}
		}

		/// <summary>
		/// Wraps each element under GxContext.Current in collection order; an empty collection
		/// gives an empty list.
		/// </summary>
		internal static List<GAMUserAttribute> MapGxCollectionToList(IGxCollection gxCollection)
		{
			List<GAMUserAttribute> lst = new List<GAMUserAttribute>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				lst.Add(new GAMUserAttribute(GxContext.Current, (Jalnora.Security.API.SdtUserAttributeSDT)gxCollection.Item(i)));
			}
			return lst;
		}

		/// <summary>
		/// Like the overload above, but each wrapper is bound to the given context.
		/// </summary>
		internal static List<GAMUserAttribute> MapGxCollectionToList(GeneXus.Application.IGxContext context, IGxCollection gxCollection)
		{
			List<GAMUserAttribute> lst = new List<GAMUserAttribute>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				lst.Add(new GAMUserAttribute(context, (Jalnora.Security.API.SdtUserAttributeSDT)gxCollection.Item(i)));
			}
			return lst;
		}

		/// <summary>
		/// Collects each wrapper's InnerSdt in list order into a new collection; a null list throws
		/// NullReferenceException.
		/// </summary>
		internal static GXBaseCollection<Jalnora.Security.API.SdtUserAttributeSDT> MapListToGxCollection(List<GAMUserAttribute> lst)
		{
			GXBaseCollection<Jalnora.Security.API.SdtUserAttributeSDT> sdts = new GXBaseCollection<Jalnora.Security.API.SdtUserAttributeSDT>();
			foreach (GAMUserAttribute item in lst)
			{
				sdts.Add(item.InnerSdt);
			}

			return sdts;
		}
		#endregion

		/// <summary>
		/// Brings MultiValues back in line with the SDT; this is the only nested collection in this
		/// class.
		/// </summary>
		protected override void CopyCollectionsFromSDT()
		{
			CopyMultiValuesFromSdt();
		}

		protected override void CopyCollectionsToSDT()
		{
			CopyMultiValuesToSdt();
		}

		#region Collection methods
		/// <summary>
		/// Appends without a null or duplicate check; the SDT sees the item only after the next
		/// to-SDT copy.
		/// </summary>
		public void AddMultiValue(GAMUserAttributeMultiValues item) 
		{
			m_MultiValues.Add(item);
		}

		/// <summary>
		/// 1-based: GetMultiValue(1) is the first entry, and 0 throws ArgumentOutOfRangeException.
		/// </summary>
		public GAMUserAttributeMultiValues GetMultiValue(int i)
		{
			return m_MultiValues[i - 1];
		}

		/// <summary>
		/// 1-based; later entries shift down one place after the removal.
		/// </summary>
		public void RemoveMultiValue(int i)
		{
			m_MultiValues.RemoveAt(i - 1);
		}
		#endregion

	}

	/// <summary>
	/// Plain Id and Value pair with no nested collection, so all state lives in the SDT and both
	/// collection hooks below are empty.
	/// </summary>
	public class GAMUserAttributeMultiValues : ExternalObject<Jalnora.Security.API.SdtUserAttributeSDT_MultiValue>
	{
		public  GAMUserAttributeMultiValues() : base () 
		{ 
		}

		public  GAMUserAttributeMultiValues(Jalnora.Security.API.SdtUserAttributeSDT_MultiValue sdt): base (sdt) 
		{ 
		}

		public  GAMUserAttributeMultiValues(GeneXus.Application.IGxContext context): base (context) 
		{ 
		}

		public  GAMUserAttributeMultiValues(GeneXus.Application.IGxContext context, Jalnora.Security.API.SdtUserAttributeSDT_MultiValue sdt): base (context, sdt) 
		{ 
		}
		#region Properties 
		public string Id
		{
			get { return m_Sdt.gxTpr_Id; }
			set { m_Sdt.gxTpr_Id = value; }
		}

		public string Value
		{
			get { return m_Sdt.gxTpr_Value; }
			set { m_Sdt.gxTpr_Value = value; }
		}

		/// <summary>
		/// Same 1-based mapping as in the classes above, with wrappers bound to GxContext.Current.
		/// </summary>
		internal static List<GAMUserAttributeMultiValues> MapGxCollectionToList(IGxCollection gxCollection)
		{
			List<GAMUserAttributeMultiValues> lst = new List<GAMUserAttributeMultiValues>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				lst.Add(new GAMUserAttributeMultiValues(GxContext.Current, (Jalnora.Security.API.SdtUserAttributeSDT_MultiValue)gxCollection.Item(i)));
			}
			return lst;
		}

		internal static List<GAMUserAttributeMultiValues> MapGxCollectionToList(GeneXus.Application.IGxContext context, IGxCollection gxCollection)
		{
			List<GAMUserAttributeMultiValues> lst = new List<GAMUserAttributeMultiValues>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				lst.Add(new GAMUserAttributeMultiValues(context, (Jalnora.Security.API.SdtUserAttributeSDT_MultiValue)gxCollection.Item(i)));
			}
			return lst;
		}

		internal static GXBaseCollection<Jalnora.Security.API.SdtUserAttributeSDT_MultiValue> MapListToGxCollection(List<GAMUserAttributeMultiValues> lst)
		{
			GXBaseCollection<Jalnora.Security.API.SdtUserAttributeSDT_MultiValue> sdts = new GXBaseCollection<Jalnora.Security.API.SdtUserAttributeSDT_MultiValue>();
			foreach (GAMUserAttributeMultiValues item in lst)
			{
				sdts.Add(item.InnerSdt);
			}

			return sdts;
		}
		#endregion

		/// <summary>
		/// Empty because this class has no local list to sync.
		/// </summary>
		protected override void CopyCollectionsFromSDT()
		{
		}

		protected override void CopyCollectionsToSDT()
		{
		}

	}

	/// <summary>
	/// Wraps a user search filter SDT; every criterion is an SDT field except Roles, which is held
	/// as a local list of long values and synced by the Copy methods.
	/// </summary>
	public class GAMUserFilter : ExternalObject<Jalnora.Security.API.SdtUserFilterSDT>
	{
		private List<long> m_Roles = new List<long>();

		public  GAMUserFilter() : base () 
		{ 
		}

		public  GAMUserFilter(Jalnora.Security.API.SdtUserFilterSDT sdt): base (sdt) 
		{ 
		}

		public  GAMUserFilter(GeneXus.Application.IGxContext context): base (context) 
		{ 
		}

		public  GAMUserFilter(GeneXus.Application.IGxContext context, Jalnora.Security.API.SdtUserFilterSDT sdt): base (context, sdt) 
		{ 
		}
		#region Properties 
		public string GUID
		{
			get { return m_Sdt.gxTpr_Guid; }
			set { m_Sdt.gxTpr_Guid = value; }
		}

		public string NameSpace
		{
			get { return m_Sdt.gxTpr_Namespace; }
			set { m_Sdt.gxTpr_Namespace = value; }
		}

		public string AuthenticationTypeName
		{
			get { return m_Sdt.gxTpr_Authenticationtypename; }
			set { m_Sdt.gxTpr_Authenticationtypename = value; }
		}

		public string Name
		{
			get { return m_Sdt.gxTpr_Name; }
			set { m_Sdt.gxTpr_Name = value; }
		}

		public string EMail
		{
			get { return m_Sdt.gxTpr_Email; }
			set { m_Sdt.gxTpr_Email = value; }
		}

		public string Names
		{
			get { return m_Sdt.gxTpr_Names; }
			set { m_Sdt.gxTpr_Names = value; }
		}

		public string ExternalId
		{
			get { return m_Sdt.gxTpr_Externalid; }
			set { m_Sdt.gxTpr_Externalid = value; }
		}

		public int SecurityPolicyId
		{
			get { return m_Sdt.gxTpr_Securitypolicyid; }
			set { m_Sdt.gxTpr_Securitypolicyid = value; }
		}

		public string Gender
		{
			get { return m_Sdt.gxTpr_Gender; }
			set { m_Sdt.gxTpr_Gender = value; }
		}

		/// <summary>
		/// IsBlocked, IsActive, IsDeleted, IsEnabledInRepository and Searchable are strings rather
		/// than bools and pass through unconverted.
		/// </summary>
		public string IsBlocked
		{
			get { return m_Sdt.gxTpr_Isblocked; }
			set { m_Sdt.gxTpr_Isblocked = value; }
		}

		public string IsActive
		{
			get { return m_Sdt.gxTpr_Isactive; }
			set { m_Sdt.gxTpr_Isactive = value; }
		}

		public string IsDeleted
		{
			get { return m_Sdt.gxTpr_Isdeleted; }
			set { m_Sdt.gxTpr_Isdeleted = value; }
		}

		public string IsEnabledInRepository
		{
			get { return m_Sdt.gxTpr_Isenabledinrepository; }
			set { m_Sdt.gxTpr_Isenabledinrepository = value; }
		}

		public bool LoadCustomAttributes
		{
			get { return m_Sdt.gxTpr_Loadcustomattributes; }
			set { m_Sdt.gxTpr_Loadcustomattributes = value; }
		}

		public long RoleId
		{
			get { return m_Sdt.gxTpr_Roleid; }
			set { m_Sdt.gxTpr_Roleid = value; }
		}

		public bool SearchRolesInherited
		{
			get { return m_Sdt.gxTpr_Searchrolesinherited; }
			set { m_Sdt.gxTpr_Searchrolesinherited = value; }
		}

		public string Searchable
		{
			get { return m_Sdt.gxTpr_Searchable; }
			set { m_Sdt.gxTpr_Searchable = value; }
		}

		public bool ReturnAnonymousUser
		{
			get { return m_Sdt.gxTpr_Returnanonymoususer; }
			set { m_Sdt.gxTpr_Returnanonymoususer = value; }
		}

		/// <summary>
		/// Start and Limit are passed through as ints with no range check in this class.
		/// </summary>
		public int Start
		{
			get { return m_Sdt.gxTpr_Start; }
			set { m_Sdt.gxTpr_Start = value; }
		}

		public int Limit
		{
			get { return m_Sdt.gxTpr_Limit; }
			set { m_Sdt.gxTpr_Limit = value; }
		}

		/// <summary>
		/// The setter copies the values into the existing list; because they are longs, no
		/// reference is shared with the caller's list afterwards, and null leaves the list empty.
		/// </summary>
		public List<long> Roles
		{ 
			get{ return m_Roles; }
			set
			{
				m_Roles.Clear();
				if (value == null)
				{
					return;
				}

				foreach (long item in value) 
				{
					m_Roles.Add(item);
				}
			}
		}

		/// <summary>
		/// Clears the SDT's Roles collection first, so each role id appears there exactly as many
		/// times and in the same order as in m_Roles.
		/// </summary>
		private void CopyRolesToSdt() 
		{
			m_Sdt.gxTpr_Roles.Clear();
			foreach (long item in m_Roles)
			{
				m_Sdt.gxTpr_Roles.Add(item);
			}
		}

		private void CopyRolesFromSdt()
		{
			m_Roles.Clear(); 
			// Reads the 1-based GX collection from 1 through Count into a freshly cleared list.
			for (int i = 1; i <= m_Sdt.gxTpr_Roles.Count; i++)
			{
				long element = (Int64)m_Sdt.gxTpr_Roles.Item(i);
				m_Roles.Add(element);
			}
		}

		/// <summary>
		/// Stored only in the SDT; nothing in this class checks it against Roles or RoleId.
		/// </summary>
		public bool WithoutRoles
		{
			get { return m_Sdt.gxTpr_Withoutroles; }
			set { m_Sdt.gxTpr_Withoutroles = value; }
		}

		internal static List<GAMUserFilter> MapGxCollectionToList(IGxCollection gxCollection)
		{
			List<GAMUserFilter> lst = new List<GAMUserFilter>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				lst.Add(new GAMUserFilter(GxContext.Current, (Jalnora.Security.API.SdtUserFilterSDT)gxCollection.Item(i)));
			}
			return lst;
		}

		internal static List<GAMUserFilter> MapGxCollectionToList(GeneXus.Application.IGxContext context, IGxCollection gxCollection)
		{
			List<GAMUserFilter> lst = new List<GAMUserFilter>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				lst.Add(new GAMUserFilter(context, (Jalnora.Security.API.SdtUserFilterSDT)gxCollection.Item(i)));
			}
			return lst;
		}

		internal static GXBaseCollection<Jalnora.Security.API.SdtUserFilterSDT> MapListToGxCollection(List<GAMUserFilter> lst)
		{
			GXBaseCollection<Jalnora.Security.API.SdtUserFilterSDT> sdts = new GXBaseCollection<Jalnora.Security.API.SdtUserFilterSDT>();
			foreach (GAMUserFilter item in lst)
			{
				sdts.Add(item.InnerSdt);
			}

			return sdts;
		}
		#endregion

		/// <summary>
		/// Roles is the only collection to rebuild from the SDT.
		/// </summary>
		protected override void CopyCollectionsFromSDT()
		{
			CopyRolesFromSdt();
		}

		/// <summary>
		/// Pushes Roles into the SDT; until this runs, the SDT still holds whatever role ids it had
		/// before.
		/// </summary>
		protected override void CopyCollectionsToSDT()
		{
			CopyRolesToSdt();
		}
	}

	/// <summary>
	/// Wraps an event subscription filter SDT made of scalar string fields only, so it keeps no
	/// local list and both collection hooks are empty.
	/// </summary>
	public class GAMEventSubscriptionFilter : ExternalObject<Jalnora.Security.API.SdtEventSubscriptionFilterSDT>
	{
		public  GAMEventSubscriptionFilter() : base () 
		{ 
		}

		public  GAMEventSubscriptionFilter(Jalnora.Security.API.SdtEventSubscriptionFilterSDT sdt): base (sdt) 
		{ 
		}

		public  GAMEventSubscriptionFilter(GeneXus.Application.IGxContext context): base (context) 
		{ 
		}

		public  GAMEventSubscriptionFilter(GeneXus.Application.IGxContext context, Jalnora.Security.API.SdtEventSubscriptionFilterSDT sdt): base (context, sdt) 
		{ 
		}
		#region Properties 
		public string Id
		{
			get { return m_Sdt.gxTpr_Id; }
			set { m_Sdt.gxTpr_Id = value; }
		}

		public string Descripction
		{
			get { return m_Sdt.gxTpr_Descripction; }
			set { m_Sdt.gxTpr_Descripction = value; }
		}

		public string Status
		{
			get { return m_Sdt.gxTpr_Status; }
			set { m_Sdt.gxTpr_Status = value; }
		}

		public string Event
		{
			get { return m_Sdt.gxTpr_Event; }
			set { m_Sdt.gxTpr_Event = value; }
		}

		public string FileName
		{
			get { return m_Sdt.gxTpr_Filename; }
			set { m_Sdt.gxTpr_Filename = value; }
		}

		public string ClassName
		{
			get { return m_Sdt.gxTpr_Classname; }
			set { m_Sdt.gxTpr_Classname = value; }
		}

		public string MethodName
		{
			get { return m_Sdt.gxTpr_Methodname; }
			set { m_Sdt.gxTpr_Methodname = value; }
		}

		/// <summary>
		/// Same 1-based GX-to-List mapping as the other wrappers, bound to GxContext.Current.
		/// </summary>
		internal static List<GAMEventSubscriptionFilter> MapGxCollectionToList(IGxCollection gxCollection)
		{
			List<GAMEventSubscriptionFilter> lst = new List<GAMEventSubscriptionFilter>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				lst.Add(new GAMEventSubscriptionFilter(GxContext.Current, (Jalnora.Security.API.SdtEventSubscriptionFilterSDT)gxCollection.Item(i)));
			}
			return lst;
		}

		internal static List<GAMEventSubscriptionFilter> MapGxCollectionToList(GeneXus.Application.IGxContext context, IGxCollection gxCollection)
		{
			List<GAMEventSubscriptionFilter> lst = new List<GAMEventSubscriptionFilter>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				lst.Add(new GAMEventSubscriptionFilter(context, (Jalnora.Security.API.SdtEventSubscriptionFilterSDT)gxCollection.Item(i)));
			}
			return lst;
		}

		/// <summary>
		/// New collection of InnerSdt values in list order; a null list throws
		/// NullReferenceException.
		/// </summary>
		internal static GXBaseCollection<Jalnora.Security.API.SdtEventSubscriptionFilterSDT> MapListToGxCollection(List<GAMEventSubscriptionFilter> lst)
		{
			GXBaseCollection<Jalnora.Security.API.SdtEventSubscriptionFilterSDT> sdts = new GXBaseCollection<Jalnora.Security.API.SdtEventSubscriptionFilterSDT>();
			foreach (GAMEventSubscriptionFilter item in lst)
			{
				sdts.Add(item.InnerSdt);
			}

			return sdts;
		}
		#endregion

		protected override void CopyCollectionsFromSDT()
		{
		}

		protected override void CopyCollectionsToSDT()
		{
		}

	}

	/// <summary>
	/// Unlike the other wrappers, this one derives from ExternalObjectBC with a string key;
	/// SetIdentifier writes that key into Id, and ExecuteBCProcedure passes the SDT to the event
	/// subscription API.
	/// </summary>
	public class GAMEventSubscription : ExternalObjectBC<Jalnora.Security.API.SdtEventSubscriptionSDT, string>
	{
		/// <summary>
		/// Local mirror of the SDT's Properties; ExecuteBCProcedure syncs it on both sides of each
		/// API call.
		/// </summary>
		private List<GAMProperty> m_Properties = new List<GAMProperty>();

		public  GAMEventSubscription() : base () 
		{ 
		}

		public  GAMEventSubscription(Jalnora.Security.API.SdtEventSubscriptionSDT sdt): base (sdt) 
		{ 
		}

		public  GAMEventSubscription(GeneXus.Application.IGxContext context): base (context) 
		{ 
		}

		public  GAMEventSubscription(GeneXus.Application.IGxContext context, Jalnora.Security.API.SdtEventSubscriptionSDT sdt): base (context, sdt) 
		{ 
		}
		#region Properties 
		public string Id
		{
			get { return m_Sdt.gxTpr_Id; }
			set { m_Sdt.gxTpr_Id = value; }
		}

		public string Description
		{
			get { return m_Sdt.gxTpr_Description; }
			set { m_Sdt.gxTpr_Description = value; }
		}

		public string Status
		{
			get { return m_Sdt.gxTpr_Status; }
			set { m_Sdt.gxTpr_Status = value; }
		}

		public string Event
		{
			get { return m_Sdt.gxTpr_Event; }
			set { m_Sdt.gxTpr_Event = value; }
		}

		public string FileName
		{
			get { return m_Sdt.gxTpr_Filename; }
			set { m_Sdt.gxTpr_Filename = value; }
		}

		public string ClassName
		{
			get { return m_Sdt.gxTpr_Classname; }
			set { m_Sdt.gxTpr_Classname = value; }
		}

		public string MethodName
		{
			get { return m_Sdt.gxTpr_Methodname; }
			set { m_Sdt.gxTpr_Methodname = value; }
		}

		public DateTime DateCreated
		{
			get { return m_Sdt.gxTpr_Datecreated; }
			set { m_Sdt.gxTpr_Datecreated = value; }
		}

		public string UserCreated
		{
			get { return m_Sdt.gxTpr_Usercreated; }
			set { m_Sdt.gxTpr_Usercreated = value; }
		}

		public DateTime DateUpdated
		{
			get { return m_Sdt.gxTpr_Dateupdated; }
			set { m_Sdt.gxTpr_Dateupdated = value; }
		}

		public string UserUpdated
		{
			get { return m_Sdt.gxTpr_Userupdated; }
			set { m_Sdt.gxTpr_Userupdated = value; }
		}

		/// <summary>
		/// The setter copies the items into the existing list, and null leaves it empty; either way
		/// the API sees the change only when ExecuteBCProcedure copies it into the SDT.
		/// </summary>
		public List<GAMProperty> Properties
		{ 
			get{ return m_Properties; }
			set
			{
				m_Properties.Clear();
				if (value == null)
				{
					return;
				}

				foreach (GAMProperty item in value) 
				{
					m_Properties.Add(item);
				}
			}
		}

		/// <summary>
		/// Clears the SDT's Properties and then appends every wrapper's InnerSdt in list order, so
		/// the SDT matches the local list.
		/// </summary>
		private void CopyPropertiesToSdt() 
		{
			m_Sdt.gxTpr_Properties.Clear();
			foreach (GAMProperty item in m_Properties)
			{
				m_Sdt.gxTpr_Properties.Add(item.InnerSdt);
			}
		}

		/// <summary>
		/// Replaces the list with new GAMProperty wrappers over the SDT's 1-based collection, so
		/// wrappers held from before the call drop out of it.
		/// </summary>
		private void CopyPropertiesFromSdt()
		{
			m_Properties.Clear(); 
			for (int i = 1; i <= m_Sdt.gxTpr_Properties.Count; i++)
			{
				Jalnora.Security.API.SdtPropertySDT element = (Jalnora.Security.API.SdtPropertySDT)m_Sdt.gxTpr_Properties.Item(i);
				m_Properties.Add(new GAMProperty(Context, element));
			}
		}

		internal static List<GAMEventSubscription> MapGxCollectionToList(IGxCollection gxCollection)
		{
			List<GAMEventSubscription> lst = new List<GAMEventSubscription>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				lst.Add(new GAMEventSubscription(GxContext.Current, (Jalnora.Security.API.SdtEventSubscriptionSDT)gxCollection.Item(i)));
			}
			return lst;
		}

		internal static List<GAMEventSubscription> MapGxCollectionToList(GeneXus.Application.IGxContext context, IGxCollection gxCollection)
		{
			List<GAMEventSubscription> lst = new List<GAMEventSubscription>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				lst.Add(new GAMEventSubscription(context, (Jalnora.Security.API.SdtEventSubscriptionSDT)gxCollection.Item(i)));
			}
			return lst;
		}

		internal static GXBaseCollection<Jalnora.Security.API.SdtEventSubscriptionSDT> MapListToGxCollection(List<GAMEventSubscription> lst)
		{
			GXBaseCollection<Jalnora.Security.API.SdtEventSubscriptionSDT> sdts = new GXBaseCollection<Jalnora.Security.API.SdtEventSubscriptionSDT>();
			foreach (GAMEventSubscription item in lst)
			{
				sdts.Add(item.InnerSdt);
			}

			return sdts;
		}
		#endregion

		/// <summary>
		/// Maps the base class's string key onto Id, and so onto the SDT's Id field.
		/// </summary>
		protected override void SetIdentifier(string id)
		{
			Id = id;
		}

		/// <summary>
		/// The order matters: the local list is copied into m_Sdt before the API call so the call
		/// sees the current properties, and it is rebuilt afterwards so it reflects whatever the
		/// call left in m_Sdt. The copies act on m_Sdt, while the API receives the sdt argument. If
		/// execute throws, the rebuild is skipped and the list keeps its pre-call content.
		/// </summary>
		protected override void ExecuteBCProcedure(string mode, ref Jalnora.Security.API.SdtEventSubscriptionSDT sdt, out GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> errors)
		{
			CopyPropertiesToSdt();
			new Jalnora.Security.API.eventsubscriptionapi(Context).execute(mode, sdt, out errors);
			CopyPropertiesFromSdt();
		}

		/// <summary>
		/// Forwards the string key to the base Load.
		/// </summary>
		public void Load(string id)
		{
			base.Load(id);
		}

		#region Collection methods
		/// <summary>
		/// Appends with no null or duplicate check; the item reaches the API only when
		/// ExecuteBCProcedure next copies the list into the SDT.
		/// </summary>
		public void AddProperty(GAMProperty item) 
		{
			m_Properties.Add(item);
		}

		/// <summary>
		/// 1-based: GetProperty(1) returns m_Properties[0], and 0 throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		public GAMProperty GetProperty(int i)
		{
			return m_Properties[i - 1];
		}

		/// <summary>
		/// 1-based removal; the entries after it shift down one index.
		/// </summary>
		public void RemoveProperty(int i)
		{
			m_Properties.RemoveAt(i - 1);
		}
		#endregion

	}

}
