/*
 * Typed wrappers around generated data records (m_Sdt): every property reads or writes one record
 * field directly, with no checks or conversion. GAMRepositoryConnection is the only
 * business-component wrapper, and it keeps its address entries in its own .NET list rather than in
 * the record's address collection. ExecuteBCProcedure copies that list into the record, runs
 * repositoryconnectionapi with the requested mode, and then rebuilds the list from the record the
 * API returns. Address edits made through AddressList, Add or Remove reach the record only during
 * that call. Each class also has static helpers that convert between 1-based framework collections
 * and 0-based .NET lists of wrappers.
 */
using System;
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace Jalnora.Security
{
/// <summary>
/// GAMRepositoryConnection
/// </summary>
public class GAMRepositoryConnection : ExternalObjectBC<SdtRepositoryConnectionSDT, string>
{
	/// <summary>
	/// Working copy of the connection's addresses. The record's address collection is changed only
	/// by CopyAddressListToSdt, and CopyAddressListFromSdt replaces every wrapper in this list, so
	/// the two can differ between ExecuteBCProcedure calls.
	/// </summary>
	List<GAMRepositoryConnectionAddressList> m_AddressList = new List<GAMRepositoryConnectionAddressList>();

	/// <summary>
	/// The four constructors forward to the base class; the overloads without a context or record
	/// leave those choices to the base.
	/// </summary>
	public GAMRepositoryConnection() : base() { }
	public GAMRepositoryConnection(SdtRepositoryConnectionSDT sdt) : base(sdt) {}
	public GAMRepositoryConnection(IGxContext context) : base(context) { }
	public GAMRepositoryConnection(IGxContext context, SdtRepositoryConnectionSDT sdt) : base(context, sdt) { }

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

	public string UserName
	{
		get
		{
			return m_Sdt.gxTpr_Username;
		}
		set
		{
			m_Sdt.gxTpr_Username = value;
		}
	}

	public string UserPassword
	{
		get
		{
			return m_Sdt.gxTpr_Userpassword;
		}
		set
		{
			m_Sdt.gxTpr_Userpassword = value;
		}
	}

	public string Language
	{
		get
		{
			return m_Sdt.gxTpr_Language;
		}
		set
		{
			m_Sdt.gxTpr_Language = value;
		}
	}

	public string Key
	{
		get
		{
			return m_Sdt.gxTpr_Key;
		}
		set
		{
			m_Sdt.gxTpr_Key = value;
		}
	}

	public bool SpecifyServer
	{
		get
		{
			return m_Sdt.gxTpr_Specifyserver;
		}
		set
		{
			m_Sdt.gxTpr_Specifyserver = value;
		}
	}

	public int ChallengeExpire
	{
		get
		{
			return m_Sdt.gxTpr_Challengeexpire;
		}
		set
		{
			m_Sdt.gxTpr_Challengeexpire = value;
		}
	}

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
	/// The getter returns the live list, so callers can edit it in place. The setter refills that
	/// same list instead of replacing it, so a reference obtained earlier from the getter sees the
	/// new contents.
	/// </summary>
	public List<GAMRepositoryConnectionAddressList> AddressList
	{
		get
		{
			return m_AddressList;
		}
		set
		{
			m_AddressList.Clear();

			// A null value leaves the address list empty instead of throwing.
			if (value == null)
				return;

			foreach (GAMRepositoryConnectionAddressList item_loc in value)
			{
				m_AddressList.Add(item_loc);
			}
		}
	}

	/// <summary>
	/// Clears the record's address collection, then adds the InnerSdt of each wrapper in list
	/// order. The cast to List exposes Clear. For example, with two wrappers locally and three
	/// addresses in the record, the record ends with exactly those two, in local order.
	/// </summary>
	private void CopyAddressListToSdt()
	{
		((List<SdtRepositoryConnectionSDT_Address>)m_Sdt.gxTpr_Addresslist).Clear();
		foreach (GAMRepositoryConnectionAddressList item in m_AddressList)
		{
			m_Sdt.gxTpr_Addresslist.Add(item.InnerSdt);
		}
	}

	/// <summary>
	/// Rebuilds the wrapper list from the record and gives each wrapper this object's Context. The
	/// loop runs from 1 through Count, matching the 1-based Item accessor. Every wrapper is new, so
	/// any wrapper a caller held before this runs is no longer in the list.
	/// </summary>
	private void CopyAddressListFromSdt()
	{
		m_AddressList.Clear();
		for (int i = 1; i <= ((List<SdtRepositoryConnectionSDT_Address>)m_Sdt.gxTpr_Addresslist).Count; i++)
		{
			SdtRepositoryConnectionSDT_Address sdtItem = (SdtRepositoryConnectionSDT_Address)m_Sdt.gxTpr_Addresslist.Item(i);
			m_AddressList.Add(new GAMRepositoryConnectionAddressList(Context, sdtItem));
		}
	}

	/// <summary>
	/// Wraps each collection item with the ambient GxContext.Current, keeping item order. Capacity
	/// is preset to Count, and an empty collection gives an empty list. An item that is not an
	/// SdtRepositoryConnectionSDT makes the cast throw InvalidCastException.
	/// </summary>
	internal static List<GAMRepositoryConnection> MapGxCollectionToList(IGxCollection gxCollection)
	{
		List<GAMRepositoryConnection> lst = new List<GAMRepositoryConnection>(gxCollection.Count);
		for (int i = 1; i <= gxCollection.Count; i++)
		{
			lst.Add(new GAMRepositoryConnection(GxContext.Current, (SdtRepositoryConnectionSDT)gxCollection.Item(i)));
		}
		return lst;
	}

	/// <summary>
	/// Same mapping as the overload above, except that every wrapper gets the caller's context
	/// instead of GxContext.Current.
	/// </summary>
	internal static List<GAMRepositoryConnection> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
	{
		List<GAMRepositoryConnection> lst = new List<GAMRepositoryConnection>(gxCollection.Count);
		for (int i = 1; i <= gxCollection.Count; i++)
		{
			lst.Add(new GAMRepositoryConnection(context, (SdtRepositoryConnectionSDT)gxCollection.Item(i)));
		}
		return lst;
	}

	/// <summary>
	/// Collects each wrapper's InnerSdt into a new framework collection in list order. A null list
	/// throws NullReferenceException in the foreach.
	/// </summary>
	internal static GXBaseCollection<SdtRepositoryConnectionSDT> MapListToGxCollection(List<GAMRepositoryConnection> lst)
	{
		GXBaseCollection<SdtRepositoryConnectionSDT> gxCollection = new GXBaseCollection<SdtRepositoryConnectionSDT>();
		foreach (GAMRepositoryConnection item in lst)
		{
			gxCollection.Add(item.InnerSdt);
		}
		return gxCollection;
	}

	/// <summary>
	/// Writes the identifier into Name, so the connection name is the key this business component
	/// is identified by.
	/// </summary>
	protected override void SetIdentifier(String id)
	{
		Name = id;
	}

	/// <summary>
	/// The order of the three steps matters. Without the first copy, the API would run on stale
	/// addresses. Without the last, the local wrappers would miss any address changes the API made.
	/// The worker fills errors, and this method does not inspect it.
	/// </summary>
	protected override void ExecuteBCProcedure(String mode, ref SdtRepositoryConnectionSDT sdt, out GXBaseCollection<SdtErrorSDT> errors)
	{
		CopyAddressListToSdt();

		repositoryconnectionapi worker = new repositoryconnectionapi(Context);
		worker.execute(mode, sdt, out errors);

		CopyAddressListFromSdt();
	}

	/// <summary>
	/// Public entry point that forwards the identifier to the base Load.
	/// </summary>
	public void Load(String id)
	{
		base.Load(id);
	}

	/// <summary>
	/// Appends to the local list only; the record gets the new address at the next
	/// ExecuteBCProcedure.
	/// </summary>
	public void Add(GAMRepositoryConnectionAddressList item)
	{
		m_AddressList.Add(item);
	}

	/// <summary>
	/// Index is 1-based: Get(1) returns element 0. Zero, negative values, or values above Count
	/// throw ArgumentOutOfRangeException.
	/// </summary>
	public GAMRepositoryConnectionAddressList Get(int i)
	{
		return m_AddressList[i - 1];
	}

	/// <summary>
	/// Index is 1-based: Remove(2) deletes the second address, and later entries shift down by one.
	/// Indexes outside 1 through Count throw ArgumentOutOfRangeException.
	/// </summary>
	public void Remove(int i)
	{
		m_AddressList.RemoveAt(i - 1);
	}

}
/// <summary>
/// GAMRepositoryConnectionAddressList
/// </summary>
public class GAMRepositoryConnectionAddressList : ExternalObject<SdtRepositoryConnectionSDT_Address>
{
	/// <summary>
	/// Wraps one address record. Instances are created by CopyAddressListFromSdt or by callers
	/// before Add, with constructors mirroring the connection wrapper.
	/// </summary>
	public GAMRepositoryConnectionAddressList() : base() { }
	public GAMRepositoryConnectionAddressList(SdtRepositoryConnectionSDT_Address sdt) : base(sdt) {}
	public GAMRepositoryConnectionAddressList(IGxContext context) : base(context) { }
	public GAMRepositoryConnectionAddressList(IGxContext context, SdtRepositoryConnectionSDT_Address sdt) : base(context, sdt) { }

	public string Address
	{
		get
		{
			return m_Sdt.gxTpr_Address;
		}
		set
		{
			m_Sdt.gxTpr_Address = value;
		}
	}

	/// <summary>
	/// Turns a 1-based framework collection of address records into a 0-based list of wrappers
	/// bound to GxContext.Current. A wrong item type throws InvalidCastException at the cast.
	/// </summary>
	internal static List<GAMRepositoryConnectionAddressList> MapGxCollectionToList(IGxCollection gxCollection)
	{
		List<GAMRepositoryConnectionAddressList> lst = new List<GAMRepositoryConnectionAddressList>(gxCollection.Count);
		for (int i = 1; i <= gxCollection.Count; i++)
		{
			lst.Add(new GAMRepositoryConnectionAddressList(GxContext.Current, (SdtRepositoryConnectionSDT_Address)gxCollection.Item(i)));
		}
		return lst;
	}

	/// <summary>
	/// Same as the overload above, but binds each wrapper to the given context.
	/// </summary>
	internal static List<GAMRepositoryConnectionAddressList> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
	{
		List<GAMRepositoryConnectionAddressList> lst = new List<GAMRepositoryConnectionAddressList>(gxCollection.Count);
		for (int i = 1; i <= gxCollection.Count; i++)
		{
			lst.Add(new GAMRepositoryConnectionAddressList(context, (SdtRepositoryConnectionSDT_Address)gxCollection.Item(i)));
		}
		return lst;
	}

	/// <summary>
	/// Gathers the InnerSdt of each wrapper in order. A null list throws NullReferenceException.
	/// </summary>
	internal static GXBaseCollection<SdtRepositoryConnectionSDT_Address> MapListToGxCollection(List<GAMRepositoryConnectionAddressList> lst)
	{
		GXBaseCollection<SdtRepositoryConnectionSDT_Address> gxCollection = new GXBaseCollection<SdtRepositoryConnectionSDT_Address>();
		foreach (GAMRepositoryConnectionAddressList item in lst)
		{
			gxCollection.Add(item.InnerSdt);
		}
		return gxCollection;
	}
	/// <summary>
	/// This override and the one below have empty bodies, so no collection data moves between this
	/// wrapper and its record.
	/// </summary>
	protected override void CopyCollectionsFromSDT()
	{

	}

	protected override void CopyCollectionsToSDT()
	{

	}
}
/// <summary>
/// GAMRepositoryConnectionFileFilter
/// </summary>
public class GAMRepositoryConnectionFileFilter : ExternalObject<SdtRepositoryConnectionFileFilterSDT>
{
	/// <summary>
	/// Plain wrapper around a file-filter record; its two properties map straight to the record
	/// fields.
	/// </summary>
	public GAMRepositoryConnectionFileFilter() : base() { }
	public GAMRepositoryConnectionFileFilter(SdtRepositoryConnectionFileFilterSDT sdt) : base(sdt) {}
	public GAMRepositoryConnectionFileFilter(IGxContext context) : base(context) { }
	public GAMRepositoryConnectionFileFilter(IGxContext context, SdtRepositoryConnectionFileFilterSDT sdt) : base(context, sdt) { }

	public string GUID
	{
		get
		{
			return m_Sdt.gxTpr_Guid;
		}
		set
		{
			m_Sdt.gxTpr_Guid = value;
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
	/// Maps each item of a 1-based collection to a wrapper using GxContext.Current. The cast throws
	/// if an item is not a file-filter record.
	/// </summary>
	internal static List<GAMRepositoryConnectionFileFilter> MapGxCollectionToList(IGxCollection gxCollection)
	{
		List<GAMRepositoryConnectionFileFilter> lst = new List<GAMRepositoryConnectionFileFilter>(gxCollection.Count);
		for (int i = 1; i <= gxCollection.Count; i++)
		{
			lst.Add(new GAMRepositoryConnectionFileFilter(GxContext.Current, (SdtRepositoryConnectionFileFilterSDT)gxCollection.Item(i)));
		}
		return lst;
	}

	internal static List<GAMRepositoryConnectionFileFilter> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
	{
		List<GAMRepositoryConnectionFileFilter> lst = new List<GAMRepositoryConnectionFileFilter>(gxCollection.Count);
		for (int i = 1; i <= gxCollection.Count; i++)
		{
			lst.Add(new GAMRepositoryConnectionFileFilter(context, (SdtRepositoryConnectionFileFilterSDT)gxCollection.Item(i)));
		}
		return lst;
	}

	/// <summary>
	/// Builds a framework collection from the wrappers' inner records, keeping list order.
	/// </summary>
	internal static GXBaseCollection<SdtRepositoryConnectionFileFilterSDT> MapListToGxCollection(List<GAMRepositoryConnectionFileFilter> lst)
	{
		GXBaseCollection<SdtRepositoryConnectionFileFilterSDT> gxCollection = new GXBaseCollection<SdtRepositoryConnectionFileFilterSDT>();
		foreach (GAMRepositoryConnectionFileFilter item in lst)
		{
			gxCollection.Add(item.InnerSdt);
		}
		return gxCollection;
	}
	/// <summary>
	/// Empty overrides: no collection data is exchanged with the record.
	/// </summary>
	protected override void CopyCollectionsFromSDT()
	{

	}

	protected override void CopyCollectionsToSDT()
	{

	}
}
/// <summary>
/// GAMRepositoryConnectionFilter
/// </summary>
public class GAMRepositoryConnectionFilter : ExternalObject<SdtRepositoryConnectionFilterSDT>
{
	/// <summary>
	/// Plain wrapper around a connection-filter record. Its properties pass values through without
	/// validation.
	/// </summary>
	public GAMRepositoryConnectionFilter() : base() { }
	public GAMRepositoryConnectionFilter(SdtRepositoryConnectionFilterSDT sdt) : base(sdt) {}
	public GAMRepositoryConnectionFilter(IGxContext context) : base(context) { }
	public GAMRepositoryConnectionFilter(IGxContext context, SdtRepositoryConnectionFilterSDT sdt) : base(context, sdt) { }

	public string ConnectionName
	{
		get
		{
			return m_Sdt.gxTpr_Connectionname;
		}
		set
		{
			m_Sdt.gxTpr_Connectionname = value;
		}
	}

	public string ConnectionType
	{
		get
		{
			return m_Sdt.gxTpr_Connectiontype;
		}
		set
		{
			m_Sdt.gxTpr_Connectiontype = value;
		}
	}

	public string UserName
	{
		get
		{
			return m_Sdt.gxTpr_Username;
		}
		set
		{
			m_Sdt.gxTpr_Username = value;
		}
	}

	/// <summary>
	/// Stored as given: zero or negative values are not rejected here.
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

	/// <summary>
	/// Stored as given, with no range check in this wrapper.
	/// </summary>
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
	/// One wrapper per collection item, in order, bound to GxContext.Current.
	/// </summary>
	internal static List<GAMRepositoryConnectionFilter> MapGxCollectionToList(IGxCollection gxCollection)
	{
		List<GAMRepositoryConnectionFilter> lst = new List<GAMRepositoryConnectionFilter>(gxCollection.Count);
		for (int i = 1; i <= gxCollection.Count; i++)
		{
			lst.Add(new GAMRepositoryConnectionFilter(GxContext.Current, (SdtRepositoryConnectionFilterSDT)gxCollection.Item(i)));
		}
		return lst;
	}

	internal static List<GAMRepositoryConnectionFilter> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
	{
		List<GAMRepositoryConnectionFilter> lst = new List<GAMRepositoryConnectionFilter>(gxCollection.Count);
		for (int i = 1; i <= gxCollection.Count; i++)
		{
			lst.Add(new GAMRepositoryConnectionFilter(context, (SdtRepositoryConnectionFilterSDT)gxCollection.Item(i)));
		}
		return lst;
	}

	/// <summary>
	/// Collects each wrapper's InnerSdt into a new framework collection.
	/// </summary>
	internal static GXBaseCollection<SdtRepositoryConnectionFilterSDT> MapListToGxCollection(List<GAMRepositoryConnectionFilter> lst)
	{
		GXBaseCollection<SdtRepositoryConnectionFilterSDT> gxCollection = new GXBaseCollection<SdtRepositoryConnectionFilterSDT>();
		foreach (GAMRepositoryConnectionFilter item in lst)
		{
			gxCollection.Add(item.InnerSdt);
		}
		return gxCollection;
	}
	/// <summary>
	/// Empty overrides: no collection data moves to or from the record.
	/// </summary>
	protected override void CopyCollectionsFromSDT()
	{

	}

	protected override void CopyCollectionsToSDT()
	{

	}
}
/// <summary>
/// GAMRepositoryCreate
/// </summary>
public class GAMRepositoryCreate : ExternalObject<SdtRepositoryCreateSDT>
{
	/// <summary>
	/// Wrapper over a repository-creation record. Every property is a direct pass-through to one
	/// record field.
	/// </summary>
	public GAMRepositoryCreate() : base() { }
	public GAMRepositoryCreate(SdtRepositoryCreateSDT sdt) : base(sdt) {}
	public GAMRepositoryCreate(IGxContext context) : base(context) { }
	public GAMRepositoryCreate(IGxContext context, SdtRepositoryCreateSDT sdt) : base(context, sdt) { }

	public string GUID
	{
		get
		{
			return m_Sdt.gxTpr_Guid;
		}
		set
		{
			m_Sdt.gxTpr_Guid = value;
		}
	}

	public string NameSpace
	{
		get
		{
			return m_Sdt.gxTpr_Namespace;
		}
		set
		{
			m_Sdt.gxTpr_Namespace = value;
		}
	}

	public bool CanRegisterUsers
	{
		get
		{
			return m_Sdt.gxTpr_Canregisterusers;
		}
		set
		{
			m_Sdt.gxTpr_Canregisterusers = value;
		}
	}

	public bool AllowOauthAccess
	{
		get
		{
			return m_Sdt.gxTpr_Allowoauthaccess;
		}
		set
		{
			m_Sdt.gxTpr_Allowoauthaccess = value;
		}
	}

	public bool GiveAnonymousSession
	{
		get
		{
			return m_Sdt.gxTpr_Giveanonymoussession;
		}
		set
		{
			m_Sdt.gxTpr_Giveanonymoussession = value;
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

	public string AdministratorUserName
	{
		get
		{
			return m_Sdt.gxTpr_Administratorusername;
		}
		set
		{
			m_Sdt.gxTpr_Administratorusername = value;
		}
	}

	/// <summary>
	/// The password is stored in the record exactly as supplied; this wrapper applies no
	/// transformation.
	/// </summary>
	public string AdministratorUserPassword
	{
		get
		{
			return m_Sdt.gxTpr_Administratoruserpassword;
		}
		set
		{
			m_Sdt.gxTpr_Administratoruserpassword = value;
		}
	}

	public string ConnectionUserName
	{
		get
		{
			return m_Sdt.gxTpr_Connectionusername;
		}
		set
		{
			m_Sdt.gxTpr_Connectionusername = value;
		}
	}

	public string ConnectionUserPassword
	{
		get
		{
			return m_Sdt.gxTpr_Connectionuserpassword;
		}
		set
		{
			m_Sdt.gxTpr_Connectionuserpassword = value;
		}
	}

	public bool AllowUseExistingNamespace
	{
		get
		{
			return m_Sdt.gxTpr_Allowuseexistingnamespace;
		}
		set
		{
			m_Sdt.gxTpr_Allowuseexistingnamespace = value;
		}
	}

	public string GenerateSessionStatistics
	{
		get
		{
			return m_Sdt.gxTpr_Generatesessionstatistics;
		}
		set
		{
			m_Sdt.gxTpr_Generatesessionstatistics = value;
		}
	}

	public string UserActivationMethod
	{
		get
		{
			return m_Sdt.gxTpr_Useractivationmethod;
		}
		set
		{
			m_Sdt.gxTpr_Useractivationmethod = value;
		}
	}

	public string UserRememberMeType
	{
		get
		{
			return m_Sdt.gxTpr_Userremembermetype;
		}
		set
		{
			m_Sdt.gxTpr_Userremembermetype = value;
		}
	}

	/// <summary>
	/// Int16 property: assigning a value outside the short range needs an explicit cast at the call
	/// site.
	/// </summary>
	public Int16 UserRememberMeTimeout
	{
		get
		{
			return m_Sdt.gxTpr_Userremembermetimeout;
		}
		set
		{
			m_Sdt.gxTpr_Userremembermetimeout = value;
		}
	}

	public string UserIdentification
	{
		get
		{
			return m_Sdt.gxTpr_Useridentification;
		}
		set
		{
			m_Sdt.gxTpr_Useridentification = value;
		}
	}

	public int UserSessionCacheTimeout
	{
		get
		{
			return m_Sdt.gxTpr_Usersessioncachetimeout;
		}
		set
		{
			m_Sdt.gxTpr_Usersessioncachetimeout = value;
		}
	}

	public Int16 MinimumAmountCharactersInLogin
	{
		get
		{
			return m_Sdt.gxTpr_Minimumamountcharactersinlogin;
		}
		set
		{
			m_Sdt.gxTpr_Minimumamountcharactersinlogin = value;
		}
	}

	public Int16 LoginAttemptsToLockUser
	{
		get
		{
			return m_Sdt.gxTpr_Loginattemptstolockuser;
		}
		set
		{
			m_Sdt.gxTpr_Loginattemptstolockuser = value;
		}
	}

	public Int16 LoginAttemptsToLockSession
	{
		get
		{
			return m_Sdt.gxTpr_Loginattemptstolocksession;
		}
		set
		{
			m_Sdt.gxTpr_Loginattemptstolocksession = value;
		}
	}

	public Int16 GAMUnblockUserTimeout
	{
		get
		{
			return m_Sdt.gxTpr_Gamunblockusertimeout;
		}
		set
		{
			m_Sdt.gxTpr_Gamunblockusertimeout = value;
		}
	}

	public Int16 UserAutomaticActivationTimeout
	{
		get
		{
			return m_Sdt.gxTpr_Userautomaticactivationtimeout;
		}
		set
		{
			m_Sdt.gxTpr_Userautomaticactivationtimeout = value;
		}
	}

	public bool CreateGAMApplication
	{
		get
		{
			return m_Sdt.gxTpr_Creategamapplication;
		}
		set
		{
			m_Sdt.gxTpr_Creategamapplication = value;
		}
	}

	/// <summary>
	/// The getter builds a new GAMApplication around the record's application field on every read,
	/// so two reads give two distinct wrapper objects over the same field. The setter stores
	/// value.InnerSdt, so a null value throws NullReferenceException.
	/// </summary>
	public GAMApplication Application
	{
		get
		{
			return new GAMApplication(Context, m_Sdt.gxTpr_Application);
		}

		set
		{
			m_Sdt.gxTpr_Application = value.InnerSdt;
		}
	}

	/// <summary>
	/// Pass-through int; no check against existing repositories happens here.
	/// </summary>
	public int CopyFromRepositoryId
	{
		get
		{
			return m_Sdt.gxTpr_Copyfromrepositoryid;
		}
		set
		{
			m_Sdt.gxTpr_Copyfromrepositoryid = value;
		}
	}

	public bool CopyRoles
	{
		get
		{
			return m_Sdt.gxTpr_Copyroles;
		}
		set
		{
			m_Sdt.gxTpr_Copyroles = value;
		}
	}

	public long AdministratorRoleId
	{
		get
		{
			return m_Sdt.gxTpr_Administratorroleid;
		}
		set
		{
			m_Sdt.gxTpr_Administratorroleid = value;
		}
	}

	public bool CopySecurityPolicies
	{
		get
		{
			return m_Sdt.gxTpr_Copysecuritypolicies;
		}
		set
		{
			m_Sdt.gxTpr_Copysecuritypolicies = value;
		}
	}

	public bool CopyApplication
	{
		get
		{
			return m_Sdt.gxTpr_Copyapplication;
		}
		set
		{
			m_Sdt.gxTpr_Copyapplication = value;
		}
	}

	public long CopyFromApplicationId
	{
		get
		{
			return m_Sdt.gxTpr_Copyfromapplicationid;
		}
		set
		{
			m_Sdt.gxTpr_Copyfromapplicationid = value;
		}
	}

	public bool CopyApplicationRolePermissions
	{
		get
		{
			return m_Sdt.gxTpr_Copyapplicationrolepermissions;
		}
		set
		{
			m_Sdt.gxTpr_Copyapplicationrolepermissions = value;
		}
	}

	/// <summary>
	/// Wraps each collection item with GxContext.Current in collection order. The cast throws
	/// InvalidCastException for a non-matching item type.
	/// </summary>
	internal static List<GAMRepositoryCreate> MapGxCollectionToList(IGxCollection gxCollection)
	{
		List<GAMRepositoryCreate> lst = new List<GAMRepositoryCreate>(gxCollection.Count);
		for (int i = 1; i <= gxCollection.Count; i++)
		{
			lst.Add(new GAMRepositoryCreate(GxContext.Current, (SdtRepositoryCreateSDT)gxCollection.Item(i)));
		}
		return lst;
	}

	/// <summary>
	/// Same as the overload above, using the caller's context for every wrapper.
	/// </summary>
	internal static List<GAMRepositoryCreate> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
	{
		List<GAMRepositoryCreate> lst = new List<GAMRepositoryCreate>(gxCollection.Count);
		for (int i = 1; i <= gxCollection.Count; i++)
		{
			lst.Add(new GAMRepositoryCreate(context, (SdtRepositoryCreateSDT)gxCollection.Item(i)));
		}
		return lst;
	}

	/// <summary>
	/// Gathers inner records from the wrappers into a new collection, preserving order.
	/// </summary>
	internal static GXBaseCollection<SdtRepositoryCreateSDT> MapListToGxCollection(List<GAMRepositoryCreate> lst)
	{
		GXBaseCollection<SdtRepositoryCreateSDT> gxCollection = new GXBaseCollection<SdtRepositoryCreateSDT>();
		foreach (GAMRepositoryCreate item in lst)
		{
			gxCollection.Add(item.InnerSdt);
		}
		return gxCollection;
	}
	/// <summary>
	/// Empty overrides: nothing is copied between collections and the record.
	/// </summary>
	protected override void CopyCollectionsFromSDT()
	{

	}

	protected override void CopyCollectionsToSDT()
	{

	}
}
/// <summary>
/// GAMRepositoryCreateNew
/// </summary>
public class GAMRepositoryCreateNew : ExternalObject<SdtRepositoryCreateNewSDT>
{
	/// <summary>
	/// Wrapper over a repository-creation result record; each property reads or writes one field
	/// directly.
	/// </summary>
	public GAMRepositoryCreateNew() : base() { }
	public GAMRepositoryCreateNew(SdtRepositoryCreateNewSDT sdt) : base(sdt) {}
	public GAMRepositoryCreateNew(IGxContext context) : base(context) { }
	public GAMRepositoryCreateNew(IGxContext context, SdtRepositoryCreateNewSDT sdt) : base(context, sdt) { }

	public int Id
	{
		get
		{
			return m_Sdt.gxTpr_Id;
		}
		set
		{
			m_Sdt.gxTpr_Id = value;
		}
	}

	public string GUID
	{
		get
		{
			return m_Sdt.gxTpr_Guid;
		}
		set
		{
			m_Sdt.gxTpr_Guid = value;
		}
	}

	/// <summary>
	/// The key text is passed through to and from the record unchanged.
	/// </summary>
	public string EncriptionKey
	{
		get
		{
			return m_Sdt.gxTpr_Encriptionkey;
		}
		set
		{
			m_Sdt.gxTpr_Encriptionkey = value;
		}
	}

	public string AnonymousUserGUID
	{
		get
		{
			return m_Sdt.gxTpr_Anonymoususerguid;
		}
		set
		{
			m_Sdt.gxTpr_Anonymoususerguid = value;
		}
	}

	public long DefaultRoleId
	{
		get
		{
			return m_Sdt.gxTpr_Defaultroleid;
		}
		set
		{
			m_Sdt.gxTpr_Defaultroleid = value;
		}
	}

	public int DefaultSecurityPolicyId
	{
		get
		{
			return m_Sdt.gxTpr_Defaultsecuritypolicyid;
		}
		set
		{
			m_Sdt.gxTpr_Defaultsecuritypolicyid = value;
		}
	}

	public string AdminUserGUID
	{
		get
		{
			return m_Sdt.gxTpr_Adminuserguid;
		}
		set
		{
			m_Sdt.gxTpr_Adminuserguid = value;
		}
	}

	public long AdminRoleId
	{
		get
		{
			return m_Sdt.gxTpr_Adminroleid;
		}
		set
		{
			m_Sdt.gxTpr_Adminroleid = value;
		}
	}

	public string ConnectionFile
	{
		get
		{
			return m_Sdt.gxTpr_Connectionfile;
		}
		set
		{
			m_Sdt.gxTpr_Connectionfile = value;
		}
	}

	public string AdministratorUserName
	{
		get
		{
			return m_Sdt.gxTpr_Administratorusername;
		}
		set
		{
			m_Sdt.gxTpr_Administratorusername = value;
		}
	}

	/// <summary>
	/// Stored in the record exactly as supplied.
	/// </summary>
	public string AdministratorUserPassword
	{
		get
		{
			return m_Sdt.gxTpr_Administratoruserpassword;
		}
		set
		{
			m_Sdt.gxTpr_Administratoruserpassword = value;
		}
	}

	public string ConnectionUserName
	{
		get
		{
			return m_Sdt.gxTpr_Connectionusername;
		}
		set
		{
			m_Sdt.gxTpr_Connectionusername = value;
		}
	}

	public string ConnectionUserPassword
	{
		get
		{
			return m_Sdt.gxTpr_Connectionuserpassword;
		}
		set
		{
			m_Sdt.gxTpr_Connectionuserpassword = value;
		}
	}

	/// <summary>
	/// Maps each 1-based collection item to a wrapper bound to GxContext.Current; an empty
	/// collection gives an empty list.
	/// </summary>
	internal static List<GAMRepositoryCreateNew> MapGxCollectionToList(IGxCollection gxCollection)
	{
		List<GAMRepositoryCreateNew> lst = new List<GAMRepositoryCreateNew>(gxCollection.Count);
		for (int i = 1; i <= gxCollection.Count; i++)
		{
			lst.Add(new GAMRepositoryCreateNew(GxContext.Current, (SdtRepositoryCreateNewSDT)gxCollection.Item(i)));
		}
		return lst;
	}

	/// <summary>
	/// Same mapping, with the supplied context on every wrapper.
	/// </summary>
	internal static List<GAMRepositoryCreateNew> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
	{
		List<GAMRepositoryCreateNew> lst = new List<GAMRepositoryCreateNew>(gxCollection.Count);
		for (int i = 1; i <= gxCollection.Count; i++)
		{
			lst.Add(new GAMRepositoryCreateNew(context, (SdtRepositoryCreateNewSDT)gxCollection.Item(i)));
		}
		return lst;
	}

	/// <summary>
	/// Builds a framework collection of the wrappers' inner records in list order; a null list
	/// throws NullReferenceException.
	/// </summary>
	internal static GXBaseCollection<SdtRepositoryCreateNewSDT> MapListToGxCollection(List<GAMRepositoryCreateNew> lst)
	{
		GXBaseCollection<SdtRepositoryCreateNewSDT> gxCollection = new GXBaseCollection<SdtRepositoryCreateNewSDT>();
		foreach (GAMRepositoryCreateNew item in lst)
		{
			gxCollection.Add(item.InnerSdt);
		}
		return gxCollection;
	}
	/// <summary>
	/// Empty overrides: no collection data is synchronized with the record.
	/// </summary>
	protected override void CopyCollectionsFromSDT()
	{

	}

	protected override void CopyCollectionsToSDT()
	{

	}
}
}
