/*
 * Wraps one application record, an SdtApplicationSDT held by the ExternalObjectBC base in m_Sdt,
 * and exposes it through typed accessors and operations. Scalar properties read and write m_Sdt
 * directly. Descriptions and properties are kept in two separate wrapper lists that are copied
 * into m_Sdt only inside ExecuteBCProcedure and rebuilt from it right after the call. Every other
 * operation creates a procedure object with this instance's Context, passes it either this.Id or
 * the whole InnerSdt, and wraps the outputs. When the procedure reports errors, they are mapped to
 * GAMError and also handed to gamsaverepositoryerror.
 */
using System;
using Jalnora.Security.API;
using GeneXus.Utils;
using System.Collections.Generic;
using GeneXus.Application;

namespace Jalnora.Security
{
	/// <summary>
	/// Typed by SdtApplicationSDT with a long key. Reads of scalar properties see every earlier
	/// write at once, because they share m_Sdt. Edits to the two list fields stay local until
	/// ExecuteBCProcedure runs.
	/// </summary>
	public class GAMApplication : ExternalObjectBC<SdtApplicationSDT, long>
	{
		/// <summary>
		/// Description wrappers kept apart from m_Sdt.gxTpr_Descriptions. Changes made through
		/// Descriptions, AddDescription or RemoveDescription reach the SDT only when
		/// CopyDescriptionsToSdt runs inside ExecuteBCProcedure.
		/// </summary>
		List<GAMDescription> m_Descriptions = new List<GAMDescription>();
		/// <summary>
		/// Property wrappers kept apart from m_Sdt.gxTpr_Properties in the same way, and
		/// synchronised only by CopyPropertiesToSdt and CopyPropertiesFromSdt during
		/// ExecuteBCProcedure.
		/// </summary>
		List<GAMProperty> m_Properties = new List<GAMProperty>();
		/// <summary>
		/// Leaves both context and SDT setup to the base class. Both lists start empty.
		/// </summary>
		public GAMApplication()
		{
		}
		/// <summary>
		/// Supplies the context that every procedure call and nested wrapper in this class receives
		/// through this.Context.
		/// </summary>
		public GAMApplication(IGxContext context) : base(context)
		{
		}
		/// <summary>
		/// Wraps an existing SDT without a context. The description and property lists are not
		/// filled from the SDT here; they stay empty until ExecuteBCProcedure rebuilds them.
		/// </summary>
		public GAMApplication(SdtApplicationSDT sdt) : base(sdt)
		{
		}
		/// <summary>
		/// Used by the static mapping helpers and by the lookup methods, which wrap each SDT
		/// returned by a procedure together with the caller's context.
		/// </summary>
		public GAMApplication(IGxContext context, SdtApplicationSDT sdt) : base(context, sdt)
		{
		}
		public long Id
		{
			// Also written by SetIdentifier. The permission and role methods below send this
			// value, rather than the whole SDT, to their procedures.
			get { return m_Sdt.gxTpr_Id; }
			set { m_Sdt.gxTpr_Id = value; }
		}

		public string GUID
		{
			get { return m_Sdt.gxTpr_Guid; }
			set { m_Sdt.gxTpr_Guid = value; }
		}

		public string Version
		{
			get { return m_Sdt.gxTpr_Version; }
			set { m_Sdt.gxTpr_Version = value; }
		}

		public string Name
		{
			get { return m_Sdt.gxTpr_Name; }
			set { m_Sdt.gxTpr_Name = value; }
		}

		public string Description
		{
			get { return m_Sdt.gxTpr_Description; }
			set { m_Sdt.gxTpr_Description = value; }
		}

		public GAMApplicationEnvironment Environment
		{
			// Builds a new wrapper around the SDT's environment member on every read, so two reads
			// give two different wrapper objects. The setter stores value.InnerSdt, so assigning
			// null throws NullReferenceException.
			get { return new GAMApplicationEnvironment(this.Context, m_Sdt.gxTpr_Environment);}
			set { m_Sdt.gxTpr_Environment = value.InnerSdt; }
		}

		public string CompanyName
		{
			get { return m_Sdt.gxTpr_Companyname; }
			set { m_Sdt.gxTpr_Companyname = value; }
		}

		public string Copyright
		{
			get { return m_Sdt.gxTpr_Copyright; }
			set { m_Sdt.gxTpr_Copyright = value; }
		}

		public bool UseAbsoluteUrlByEnvironment
		{
			get { return m_Sdt.gxTpr_Useabsoluteurlbyenvironment; }
			set { m_Sdt.gxTpr_Useabsoluteurlbyenvironment = value; }
		}

		public string HomeObject
		{
			get { return m_Sdt.gxTpr_Homeobject; }
			set { m_Sdt.gxTpr_Homeobject = value; }
		}

		public string LogoutObject
		{
			get { return m_Sdt.gxTpr_Logoutobject; }
			set { m_Sdt.gxTpr_Logoutobject = value; }
		}

		public long MainMenuId
		{
			get { return m_Sdt.gxTpr_Mainmenuid; }
			set { m_Sdt.gxTpr_Mainmenuid = value; }
		}

		public bool IsBaseApplication
		{
			get { return m_Sdt.gxTpr_Isbaseapplication; }
			set { m_Sdt.gxTpr_Isbaseapplication = value; }
		}

		public long ApplicationBase
		{
			get { return m_Sdt.gxTpr_Applicationbase; }
			set { m_Sdt.gxTpr_Applicationbase = value; }
		}

		public long ApplicationParent
		{
			get { return m_Sdt.gxTpr_Applicationparent; }
			set { m_Sdt.gxTpr_Applicationparent = value; }
		}

		public bool ReturnMenuOptionsWithoutPermission
		{
			get { return m_Sdt.gxTpr_Returnmenuoptionswithoutpermission; }
			set { m_Sdt.gxTpr_Returnmenuoptionswithoutpermission = value; }
		}

		public bool AccessRequiresPermission
		{
			get { return m_Sdt.gxTpr_Accessrequirespermission; }
			set { m_Sdt.gxTpr_Accessrequirespermission = value; }
		}

		public int Order
		{
			get { return m_Sdt.gxTpr_Order; }
			set { m_Sdt.gxTpr_Order = value; }
		}

		public short Type
		{
			get { return m_Sdt.gxTpr_Type; }
			set { m_Sdt.gxTpr_Type = value; }
		}

		public bool IsAuthorizationDelegated
		{
			get { return m_Sdt.gxTpr_Isauthorizationdelegated; }
			set { m_Sdt.gxTpr_Isauthorizationdelegated = value; }
		}

		public GAMApplicationDelegateAuthorization DelegateAuthorization
		{
			// Like Environment, each read creates a new wrapper over the SDT member, and the
			// setter dereferences value, so null throws.
			get { return new GAMApplicationDelegateAuthorization(this.Context, m_Sdt.gxTpr_Delegateauthorization);}
			set { m_Sdt.gxTpr_Delegateauthorization = value.InnerSdt; }
		}

		public bool ClientAutoRegisterAnomymousUser
		{
			get { return m_Sdt.gxTpr_Clientautoregisteranomymoususer; }
			set { m_Sdt.gxTpr_Clientautoregisteranomymoususer = value; }
		}

		public string ClientId
		{
			get { return m_Sdt.gxTpr_Clientid; }
			set { m_Sdt.gxTpr_Clientid = value; }
		}

		public string ClientSecret
		{
			get { return m_Sdt.gxTpr_Clientsecret; }
			set { m_Sdt.gxTpr_Clientsecret = value; }
		}

		public bool ClientAccessUniqueByUser
		{
			get { return m_Sdt.gxTpr_Clientaccessuniquebyuser; }
			set { m_Sdt.gxTpr_Clientaccessuniquebyuser = value; }
		}

		public DateTime ClientRevoked
		{
			get { return m_Sdt.gxTpr_Clientrevoked; }
			set { m_Sdt.gxTpr_Clientrevoked = value; }
		}

		public bool ClientAllowRemoteAuthentication
		{
			get { return m_Sdt.gxTpr_Clientallowremoteauthentication; }
			set { m_Sdt.gxTpr_Clientallowremoteauthentication = value; }
		}

		public bool ClientAllowGetUserAdditionalData
		{
			get { return m_Sdt.gxTpr_Clientallowgetuseradditionaldata; }
			set { m_Sdt.gxTpr_Clientallowgetuseradditionaldata = value; }
		}

		public bool ClientAllowGetUserRoles
		{
			get { return m_Sdt.gxTpr_Clientallowgetuserroles; }
			set { m_Sdt.gxTpr_Clientallowgetuserroles = value; }
		}

		public string ClientLocalLoginURL
		{
			get { return m_Sdt.gxTpr_Clientlocalloginurl; }
			set { m_Sdt.gxTpr_Clientlocalloginurl = value; }
		}

		public string ClientCallbackURL
		{
			get { return m_Sdt.gxTpr_Clientcallbackurl; }
			set { m_Sdt.gxTpr_Clientcallbackurl = value; }
		}

		public string ClientImageURL
		{
			get { return m_Sdt.gxTpr_Clientimageurl; }
			set { m_Sdt.gxTpr_Clientimageurl = value; }
		}

		public string ClientEncryptionKey
		{
			get { return m_Sdt.gxTpr_Clientencryptionkey; }
			set { m_Sdt.gxTpr_Clientencryptionkey = value; }
		}

		public string ClientRepositoryGUID
		{
			get { return m_Sdt.gxTpr_Clientrepositoryguid; }
			set { m_Sdt.gxTpr_Clientrepositoryguid = value; }
		}

		public List<GAMDescription> Descriptions
		{
			// Returns the live internal list, so a caller's Add or Remove on it changes what the
			// next ExecuteBCProcedure writes into the SDT.
			get { return m_Descriptions; }
			set
			{
				// The setter copies the elements rather than keeping the caller's list. Later
				// changes to the caller's list therefore do not reach this object.
				m_Descriptions.Clear();
				// A null value leaves the description list empty instead of throwing.
				if (value != null)
				{
					foreach (GAMDescription item in value)
					{
						m_Descriptions.Add(item);
					}
				}
			}
		}

		/// <summary>
		/// Replaces the SDT's description collection with the InnerSdt of each wrapper, in list
		/// order. For example, a list of three wrappers gives an SDT collection of exactly those
		/// three items.
		/// </summary>
		private void CopyDescriptionsToSdt()
		{
			m_Sdt.gxTpr_Descriptions.Clear();
			foreach (GAMDescription item in m_Descriptions)
			{
				m_Sdt.gxTpr_Descriptions.Add(item.InnerSdt);
			}
		}

		private void CopyDescriptionsFromSdt()
		{
			m_Descriptions.Clear();
			// GeneXus collections are indexed from 1, so the loop runs from 1 to Count inclusive.
			// Starting at 0 would misread the collection.
			for (int i = 1; i <= m_Sdt.gxTpr_Descriptions.Count; i++)
			{
				// Item returns an untyped element, so it is cast. An element of any other type
				// would throw InvalidCastException.
				SdtDescriptionSDT sdt = (SdtDescriptionSDT)m_Sdt.gxTpr_Descriptions.Item(i);
				// Creates new wrapper objects. Wrappers a caller obtained before the rebuild are
				// no longer in the list.
				m_Descriptions.Add(new GAMDescription(this.Context, sdt));
			}
		}

		/// <summary>
		/// Same contract as Descriptions: the getter returns the live list, the setter copies the
		/// elements, and null clears the list.
		/// </summary>
		public List<GAMProperty> Properties
		{
			get { return m_Properties; }
			set
			{
				m_Properties.Clear();
				if (value != null)
				{
					foreach (GAMProperty item in value)
					{
						m_Properties.Add(item);
					}
				}
			}
		}

		/// <summary>
		/// Replaces the SDT property collection with each wrapper's InnerSdt, in list order.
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
		/// Rebuilds the property list from the 1-based SDT collection. Each element is cast to
		/// SdtPropertySDT and wrapped with this.Context.
		/// </summary>
		private void CopyPropertiesFromSdt()
		{
			m_Properties.Clear();
			for (int i = 1; i <= m_Sdt.gxTpr_Properties.Count; i++)
			{
				SdtPropertySDT sdt = (SdtPropertySDT)m_Sdt.gxTpr_Properties.Item(i);
				m_Properties.Add(new GAMProperty(this.Context, sdt));
			}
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
		/// Converts a 1-based GeneXus collection into a List with capacity equal to Count. Each
		/// wrapper is tied to GxContext.Current, not to any particular instance's context. A null
		/// collection throws when Count is read.
		/// </summary>
		internal static List<GAMApplication> MapGxCollectionToList(IGxCollection gxCollection)
		{
			List<GAMApplication> lst = new List<GAMApplication>(gxCollection.Count);
			for(int i=1; i<=gxCollection.Count; i++)
			{
				lst.Add(new GAMApplication(GeneXus.Application.GxContext.Current, (SdtApplicationSDT)gxCollection.Item(i)));
			}
			return lst;
		}

		/// <summary>
		/// Same conversion as the overload above, but each wrapper receives the given context.
		/// </summary>
		internal static List<GAMApplication> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
		{
			List<GAMApplication> lst = new List<GAMApplication>(gxCollection.Count);
			for(int i=1; i<=gxCollection.Count; i++)
			{
				lst.Add(new GAMApplication(context, (SdtApplicationSDT)gxCollection.Item(i)));
			}
			return lst;
		}

		/// <summary>
		/// Builds a new GeneXus collection from each item's InnerSdt, in list order. A null list
		/// throws.
		/// </summary>
		internal static GXBaseCollection<SdtApplicationSDT> MapListToGxCollection(List<GAMApplication> lst)
		{
			GXBaseCollection<SdtApplicationSDT> gxCollection = new GXBaseCollection<SdtApplicationSDT>();
			foreach(GAMApplication item in lst)
			{
				gxCollection.Add(item.InnerSdt);
			}
			return gxCollection;
		}

		/// <summary>
		/// Base-class hook for assigning the key. It goes through Id, so the value lands in
		/// m_Sdt.gxTpr_Id.
		/// </summary>
		protected override void SetIdentifier(long id)
		{
			Id = id;
		}

		/// <summary>
		/// The order matters. Both lists are first written into m_Sdt so the procedure sees them.
		/// Then applicationapi runs with the given mode. Then both lists are rebuilt from m_Sdt so
		/// they reflect its state after the call. The lists are written into m_Sdt, not into the
		/// sdt parameter.
		/// </summary>
		protected override void ExecuteBCProcedure(string mode, ref SdtApplicationSDT sdt, out GXBaseCollection<SdtErrorSDT> errors)
		{
			CopyDescriptionsToSdt();
			CopyPropertiesToSdt();
			// The errors output comes straight from applicationapi. This method neither inspects
			// it nor saves it.
			new applicationapi(this.Context).execute(mode, sdt, out errors);
			// The rebuild runs whether or not errors were reported, so local list edits are always
			// replaced by what m_Sdt holds after the call.
			CopyDescriptionsFromSdt();
			CopyPropertiesFromSdt();
		}

		/// <summary>
		/// Makes loading by key callable with a long, delegating to the base implementation with
		/// the same id.
		/// </summary>
		public void Load(long id)
		{
			base.Load(id);
		}

		public void AddDescription(GAMDescription item)
		{
			m_Descriptions.Add(item);
		}

		/// <summary>
		/// Uses 1-based positions: GetDescription(1) returns the first entry. A value of 0, or one
		/// greater than Count, throws ArgumentOutOfRangeException.
		/// </summary>
		public GAMDescription GetDescription(int i)
		{
			return m_Descriptions[i - 1];
		}

		/// <summary>
		/// Uses 1-based positions, and later items shift down. Removing 2 from [a, b, c] leaves [a,
		/// c], so the former item 3 is now at position 2.
		/// </summary>
		public void RemoveDescription(int i)
		{
			m_Descriptions.RemoveAt(i - 1);
		}

		public void AddProperty(GAMProperty item)
		{
			m_Properties.Add(item);
		}

		/// <summary>
		/// 1-based, like GetDescription: GetProperty(1) returns the first property.
		/// </summary>
		public GAMProperty GetProperty(int i)
		{
			return m_Properties[i - 1];
		}

		/// <summary>
		/// 1-based removal from the local list. It reaches the SDT only at the next
		/// ExecuteBCProcedure.
		/// </summary>
		public void RemoveProperty(int i)
		{
			m_Properties.RemoveAt(i - 1);
		}

		/// <summary>
		/// Ignores this instance's data. It returns a new wrapper around whatever SDT
		/// getcurrentapplication yields, bound to this Context.
		/// </summary>
		public GAMApplication Get()
		{
			SdtApplicationSDT sdt;
			new getcurrentapplication(this.Context).execute(out sdt);
			return new GAMApplication(Context, sdt);
		}

		/// <summary>
		/// Sets the pattern that most methods below repeat: run the procedure, wrap its output, map
		/// the errors, and save them when any exist. The parameter GUID hides the GUID property
		/// inside this method.
		/// </summary>
		public GAMApplication GetByGUID(string GUID, out List<GAMError> Errors)
		{
			SdtApplicationSDT sdt;
			GXBaseCollection<SdtErrorSDT> errors;
			new applicationgetbyguid(this.Context).execute(GUID, out sdt, out errors);
			GAMApplication gamobj = new GAMApplication(Context, sdt);
			Errors = GAMError.MapGxCollectionToList(Context, errors);
			// Errors are saved only when at least one is reported, and the raw SDT collection is
			// passed rather than the mapped list.
			if (Errors.Count>0)
			{
				new gamsaverepositoryerror(this.Context).execute(errors);
			}
			// The wrapper is returned even when errors were reported, so callers must check Errors
			// before trusting its fields.
			return gamobj;
		}

		/// <summary>
		/// Follows the GetByGUID pattern, looking the record up by the ClientId argument rather
		/// than by this instance's ClientId property.
		/// </summary>
		public GAMApplication GetByClientId(string ClientId, out List<GAMError> Errors)
		{
			SdtApplicationSDT sdt;
			GXBaseCollection<SdtErrorSDT> errors;
			new applicationgetbyclientid(this.Context).execute(ClientId, out sdt, out errors);
			GAMApplication gamobj = new GAMApplication(Context, sdt);
			Errors = GAMError.MapGxCollectionToList(Context, errors);
			if (Errors.Count>0)
			{
				new gamsaverepositoryerror(this.Context).execute(errors);
			}
			return gamobj;
		}

		/// <summary>
		/// Returns the GUID reported by getcurrentapplicationguid, not the GUID property of this
		/// instance.
		/// </summary>
		public string GetGUID()
		{
			string GUID;
			new getcurrentapplicationguid(this.Context).execute(out GUID);
			return GUID;
		}

		/// <summary>
		/// Takes no data from this instance. It only runs applicationgohome with this Context.
		/// </summary>
		public void GoHome()
		{
			new applicationgohome(this.Context).execute();
		}

		/// <summary>
		/// Sends this.Id, so the Id must be set first, for example through Load or the Id property.
		/// A null PermissionFilter throws when InnerSdt is read.
		/// </summary>
		public List<GAMApplicationPermission> GetPermissions(GAMApplicationPermissionFilter PermissionFilter, out List<GAMError> Errors)
		{
			SdtApplicationPermissionFilterSDT PermissionFilter_sdt = PermissionFilter.InnerSdt;
			GXBaseCollection<SdtApplicationPermissionSDT> Permissions;
			GXBaseCollection<SdtErrorSDT> errors;
			new applicationgetpermissions(this.Context).execute(this.Id, PermissionFilter.InnerSdt, out Permissions, out errors);
			List<GAMApplicationPermission> gamobj = GAMApplicationPermission.MapGxCollectionToList(Context, Permissions);
			Errors = GAMError.MapGxCollectionToList(Context, errors);
			if (Errors.Count>0)
			{
				new gamsaverepositoryerror(this.Context).execute(errors);
			}
			return gamobj;
		}

		/// <summary>
		/// Identifies the application by this.Id and the permission by the string PermissionId. The
		/// wrapper is returned even when errors occur.
		/// </summary>
		public GAMApplicationPermission GetPermissionByGUID(string PermissionId, out List<GAMError> Errors)
		{
			SdtApplicationPermissionSDT Permission;
			GXBaseCollection<SdtErrorSDT> errors;
			new applicationgetpermissionbyguid(this.Context).execute(this.Id, PermissionId, out Permission, out errors);
			GAMApplicationPermission gamobj = new GAMApplicationPermission(Context, Permission);
			Errors = GAMError.MapGxCollectionToList(Context, errors);
			if (Errors.Count>0)
			{
				new gamsaverepositoryerror(this.Context).execute(errors);
			}
			return gamobj;
		}

		/// <summary>
		/// Same as GetPermissionByGUID, but the permission is chosen by name.
		/// </summary>
		public GAMApplicationPermission GetPermissionByName(string PermissionName, out List<GAMError> Errors)
		{
			SdtApplicationPermissionSDT Permission;
			GXBaseCollection<SdtErrorSDT> errors;
			new applicationgetpermissionbyname(this.Context).execute(this.Id, PermissionName, out Permission, out errors);
			GAMApplicationPermission gamobj = new GAMApplicationPermission(Context, Permission);
			Errors = GAMError.MapGxCollectionToList(Context, errors);
			if (Errors.Count>0)
			{
				new gamsaverepositoryerror(this.Context).execute(errors);
			}
			return gamobj;
		}

		/// <summary>
		/// Lists permissions below PermissionId within this.Id, filtered by PermissionFilter, using
		/// the GetByGUID error pattern.
		/// </summary>
		public List<GAMApplicationPermission> GetPermissionChildren(string PermissionId, GAMApplicationPermissionFilter PermissionFilter, out List<GAMError> Errors)
		{
			SdtApplicationPermissionFilterSDT PermissionFilter_sdt = PermissionFilter.InnerSdt;
			GXBaseCollection<SdtApplicationPermissionSDT> Permissions;
			GXBaseCollection<SdtErrorSDT> errors;
			new applicationpermissiongetchildren(this.Context).execute(this.Id, PermissionId, PermissionFilter.InnerSdt, out Permissions, out errors);
			List<GAMApplicationPermission> gamobj = GAMApplicationPermission.MapGxCollectionToList(Context, Permissions);
			Errors = GAMError.MapGxCollectionToList(Context, errors);
			if (Errors.Count>0)
			{
				new gamsaverepositoryerror(this.Context).execute(errors);
			}
			return gamobj;
		}

		/// <summary>
		/// Same inputs as GetPermissionChildren, but calls
		/// applicationgetunassignedpermissiontoparent.
		/// </summary>
		public List<GAMApplicationPermission> GetUnassignedPermissionToParent(string PermissionId, GAMApplicationPermissionFilter PermissionFilter, out List<GAMError> Errors)
		{
			SdtApplicationPermissionFilterSDT PermissionFilter_sdt = PermissionFilter.InnerSdt;
			GXBaseCollection<SdtApplicationPermissionSDT> Permissions;
			GXBaseCollection<SdtErrorSDT> errors;
			new applicationgetunassignedpermissiontoparent(this.Context).execute(this.Id, PermissionId, PermissionFilter.InnerSdt, out Permissions, out errors);
			List<GAMApplicationPermission> gamobj = GAMApplicationPermission.MapGxCollectionToList(Context, Permissions);
			Errors = GAMError.MapGxCollectionToList(Context, errors);
			if (Errors.Count>0)
			{
				new gamsaverepositoryerror(this.Context).execute(errors);
			}
			return gamobj;
		}

		/// <summary>
		/// The bool comes from the procedure. Errors holds the mapped errors, which are saved when
		/// there are any.
		/// </summary>
		public bool AddPermission(GAMApplicationPermission Permission, out List<GAMError> Errors)
		{
			SdtApplicationPermissionSDT Permission_sdt = Permission.InnerSdt;
			bool gamretval;
			GXBaseCollection<SdtErrorSDT> errors;
			new applicationpermissionadd(this.Context).execute(this.Id, Permission.InnerSdt, out gamretval, out errors);
			Errors = GAMError.MapGxCollectionToList(Context, errors);
			if (Errors.Count>0)
			{
				new gamsaverepositoryerror(this.Context).execute(errors);
			}
			return gamretval;
		}

		/// <summary>
		/// Same shape as AddPermission, calling applicationpermissionupdate with this.Id and the
		/// permission SDT.
		/// </summary>
		public bool UpdatePermission(GAMApplicationPermission Permission, out List<GAMError> Errors)
		{
			SdtApplicationPermissionSDT Permission_sdt = Permission.InnerSdt;
			bool gamretval;
			GXBaseCollection<SdtErrorSDT> errors;
			new applicationpermissionupdate(this.Context).execute(this.Id, Permission.InnerSdt, out gamretval, out errors);
			Errors = GAMError.MapGxCollectionToList(Context, errors);
			if (Errors.Count>0)
			{
				new gamsaverepositoryerror(this.Context).execute(errors);
			}
			return gamretval;
		}

		/// <summary>
		/// Same shape as AddPermission, calling applicationpermissiondelete.
		/// </summary>
		public bool DeletePermission(GAMApplicationPermission Permission, out List<GAMError> Errors)
		{
			SdtApplicationPermissionSDT Permission_sdt = Permission.InnerSdt;
			bool gamretval;
			GXBaseCollection<SdtErrorSDT> errors;
			new applicationpermissiondelete(this.Context).execute(this.Id, Permission.InnerSdt, out gamretval, out errors);
			Errors = GAMError.MapGxCollectionToList(Context, errors);
			if (Errors.Count>0)
			{
				new gamsaverepositoryerror(this.Context).execute(errors);
			}
			return gamretval;
		}

		/// <summary>
		/// Links two permissions by their string ids under this.Id. The result flag and errors come
		/// from applicationpermissionaddchild.
		/// </summary>
		public bool AddPermissionChild(string PermissionId, string PermissionChildId, out List<GAMError> Errors)
		{
			bool gamretval;
			GXBaseCollection<SdtErrorSDT> errors;
			new applicationpermissionaddchild(this.Context).execute(this.Id, PermissionId, PermissionChildId, out gamretval, out errors);
			Errors = GAMError.MapGxCollectionToList(Context, errors);
			if (Errors.Count>0)
			{
				new gamsaverepositoryerror(this.Context).execute(errors);
			}
			return gamretval;
		}

		/// <summary>
		/// Undoes the link made by AddPermissionChild, through applicationpermissiondeletechild,
		/// with the same arguments.
		/// </summary>
		public bool DeletePermissionChild(string PermissionId, string PermissionChildId, out List<GAMError> Errors)
		{
			bool gamretval;
			GXBaseCollection<SdtErrorSDT> errors;
			new applicationpermissiondeletechild(this.Context).execute(this.Id, PermissionId, PermissionChildId, out gamretval, out errors);
			Errors = GAMError.MapGxCollectionToList(Context, errors);
			if (Errors.Count>0)
			{
				new gamsaverepositoryerror(this.Context).execute(errors);
			}
			return gamretval;
		}

		/// <summary>
		/// Unlike the permission methods, this one passes the whole InnerSdt. The procedure
		/// therefore sees unsaved scalar edits, but not unsaved list edits, which are copied in
		/// only by ExecuteBCProcedure.
		/// </summary>
		public List<GAMApplicationMenu> GetMenus(GAMApplicationMenuFilter MenuFilter, out List<GAMError> Errors)
		{
			SdtApplicationMenuFilterSDT MenuFilter_sdt = MenuFilter.InnerSdt;
			GXBaseCollection<SdtApplicationMenuSDT> Menus;
			GXBaseCollection<SdtErrorSDT> errors;
			new applicationgetmenus(this.Context).execute(this.InnerSdt, MenuFilter.InnerSdt, out Menus, out errors);
			List<GAMApplicationMenu> gamobj = GAMApplicationMenu.MapGxCollectionToList(Context, Menus);
			Errors = GAMError.MapGxCollectionToList(Context, errors);
			if (Errors.Count>0)
			{
				new gamsaverepositoryerror(this.Context).execute(errors);
			}
			return gamobj;
		}

		/// <summary>
		/// Passes InnerSdt and MenuId and maps the returned menu collection with this Context.
		/// </summary>
		public List<GAMApplicationMenu> GetSubMenus(long MenuId, out List<GAMError> Errors)
		{
			GXBaseCollection<SdtApplicationMenuSDT> SubMenus;
			GXBaseCollection<SdtErrorSDT> errors;
			new applicationgetsubmenus(this.Context).execute(this.InnerSdt, MenuId, out SubMenus, out errors);
			List<GAMApplicationMenu> gamobj = GAMApplicationMenu.MapGxCollectionToList(Context, SubMenus);
			Errors = GAMError.MapGxCollectionToList(Context, errors);
			if (Errors.Count>0)
			{
				new gamsaverepositoryerror(this.Context).execute(errors);
			}
			return gamobj;
		}

		/// <summary>
		/// Returns a wrapper around the menu SDT from applicationgetmenubyid, even when errors were
		/// reported.
		/// </summary>
		public GAMApplicationMenu GetMenu(long MenuId, out List<GAMError> Errors)
		{
			SdtApplicationMenuSDT Menu;
			GXBaseCollection<SdtErrorSDT> errors;
			new applicationgetmenubyid(this.Context).execute(this.InnerSdt, MenuId, out Menu, out errors);
			GAMApplicationMenu gamobj = new GAMApplicationMenu(Context, Menu);
			Errors = GAMError.MapGxCollectionToList(Context, errors);
			if (Errors.Count>0)
			{
				new gamsaverepositoryerror(this.Context).execute(errors);
			}
			return gamobj;
		}

		/// <summary>
		/// Passes InnerSdt and the menu SDT. A null Menu throws before the procedure runs.
		/// </summary>
		public bool AddMenu(GAMApplicationMenu Menu, out List<GAMError> Errors)
		{
			SdtApplicationMenuSDT Menu_sdt = Menu.InnerSdt;
			bool gamretval;
			GXBaseCollection<SdtErrorSDT> errors;
			new applicationmenuadd(this.Context).execute(this.InnerSdt, Menu.InnerSdt, out gamretval, out errors);
			Errors = GAMError.MapGxCollectionToList(Context, errors);
			if (Errors.Count>0)
			{
				new gamsaverepositoryerror(this.Context).execute(errors);
			}
			return gamretval;
		}

		/// <summary>
		/// Same shape as AddMenu, calling applicationmenuupdate.
		/// </summary>
		public bool UpdateMenu(GAMApplicationMenu Menu, out List<GAMError> Errors)
		{
			SdtApplicationMenuSDT Menu_sdt = Menu.InnerSdt;
			bool gamretval;
			GXBaseCollection<SdtErrorSDT> errors;
			new applicationmenuupdate(this.Context).execute(this.InnerSdt, Menu.InnerSdt, out gamretval, out errors);
			Errors = GAMError.MapGxCollectionToList(Context, errors);
			if (Errors.Count>0)
			{
				new gamsaverepositoryerror(this.Context).execute(errors);
			}
			return gamretval;
		}

		/// <summary>
		/// Same shape as AddMenu, calling applicationmenudelete.
		/// </summary>
		public bool DeleteMenu(GAMApplicationMenu Menu, out List<GAMError> Errors)
		{
			SdtApplicationMenuSDT Menu_sdt = Menu.InnerSdt;
			bool gamretval;
			GXBaseCollection<SdtErrorSDT> errors;
			new applicationmenudelete(this.Context).execute(this.InnerSdt, Menu.InnerSdt, out gamretval, out errors);
			Errors = GAMError.MapGxCollectionToList(Context, errors);
			if (Errors.Count>0)
			{
				new gamsaverepositoryerror(this.Context).execute(errors);
			}
			return gamretval;
		}

		/// <summary>
		/// Needs both the menu id and a non-null filter. The results are mapped through
		/// GAMApplicationMenuOption.MapGxCollectionToList.
		/// </summary>
		public List<GAMApplicationMenuOption> GetMenuOptions(long MenuId, GAMApplicationMenuOptionFilter MenuOptionFilter, out List<GAMError> Errors)
		{
			SdtApplicationMenuOptionFilterSDT MenuOptionFilter_sdt = MenuOptionFilter.InnerSdt;
			GXBaseCollection<SdtApplicationMenuOptionSDT> MenuOptions;
			GXBaseCollection<SdtErrorSDT> errors;
			new applicationgetmenuoptions(this.Context).execute(this.InnerSdt, MenuId, MenuOptionFilter.InnerSdt, out MenuOptions, out errors);
			List<GAMApplicationMenuOption> gamobj = GAMApplicationMenuOption.MapGxCollectionToList(Context, MenuOptions);
			Errors = GAMError.MapGxCollectionToList(Context, errors);
			if (Errors.Count>0)
			{
				new gamsaverepositoryerror(this.Context).execute(errors);
			}
			return gamobj;
		}

		/// <summary>
		/// Looks up one option by menu id and option id, passing InnerSdt for the application.
		/// </summary>
		public GAMApplicationMenuOption GetMenuOption(long MenuId, long MenuOptionId, out List<GAMError> Errors)
		{
			SdtApplicationMenuOptionSDT MenuOption;
			GXBaseCollection<SdtErrorSDT> errors;
			new applicationgetmenuoptionbyid(this.Context).execute(this.InnerSdt, MenuId, MenuOptionId, out MenuOption, out errors);
			GAMApplicationMenuOption gamobj = new GAMApplicationMenuOption(Context, MenuOption);
			Errors = GAMError.MapGxCollectionToList(Context, errors);
			if (Errors.Count>0)
			{
				new gamsaverepositoryerror(this.Context).execute(errors);
			}
			return gamobj;
		}

		/// <summary>
		/// Adds MenuOption under MenuId. The bool and errors come from applicationaddmenuoption.
		/// </summary>
		public bool AddMenuOption(long MenuId, GAMApplicationMenuOption MenuOption, out List<GAMError> Errors)
		{
			SdtApplicationMenuOptionSDT MenuOption_sdt = MenuOption.InnerSdt;
			bool gamretval;
			GXBaseCollection<SdtErrorSDT> errors;
			new applicationaddmenuoption(this.Context).execute(this.InnerSdt, MenuId, MenuOption.InnerSdt, out gamretval, out errors);
			Errors = GAMError.MapGxCollectionToList(Context, errors);
			if (Errors.Count>0)
			{
				new gamsaverepositoryerror(this.Context).execute(errors);
			}
			return gamretval;
		}

		/// <summary>
		/// Same shape as AddMenuOption, calling applicationupdatemenuoption.
		/// </summary>
		public bool UpdateMenuOption(long MenuId, GAMApplicationMenuOption MenuOption, out List<GAMError> Errors)
		{
			SdtApplicationMenuOptionSDT MenuOption_sdt = MenuOption.InnerSdt;
			bool gamretval;
			GXBaseCollection<SdtErrorSDT> errors;
			new applicationupdatemenuoption(this.Context).execute(this.InnerSdt, MenuId, MenuOption.InnerSdt, out gamretval, out errors);
			Errors = GAMError.MapGxCollectionToList(Context, errors);
			if (Errors.Count>0)
			{
				new gamsaverepositoryerror(this.Context).execute(errors);
			}
			return gamretval;
		}

		/// <summary>
		/// Same shape as AddMenuOption, calling applicationdeletemenuoption.
		/// </summary>
		public bool DeleteMenuOption(long MenuId, GAMApplicationMenuOption MenuOption, out List<GAMError> Errors)
		{
			SdtApplicationMenuOptionSDT MenuOption_sdt = MenuOption.InnerSdt;
			bool gamretval;
			GXBaseCollection<SdtErrorSDT> errors;
			new applicationdeletemenuoption(this.Context).execute(this.InnerSdt, MenuId, MenuOption.InnerSdt, out gamretval, out errors);
			Errors = GAMError.MapGxCollectionToList(Context, errors);
			if (Errors.Count>0)
			{
				new gamsaverepositoryerror(this.Context).execute(errors);
			}
			return gamretval;
		}

		/// <summary>
		/// Returns a single GAMMenuOptionList wrapper rather than a List. It passes InnerSdt and
		/// the additional-parameters SDT.
		/// </summary>
		public GAMMenuOptionList GetUserMainMenu(GAMMenuAdditionalParameters AdditionalParameters, out List<GAMError> Errors)
		{
			SdtMenuAdditionalParametersSDT AdditionalParameters_sdt = AdditionalParameters.InnerSdt;
			SdtMenuOptionListSDT MenuOptionList;
			GXBaseCollection<SdtErrorSDT> errors;
			new applicationusergetmainmenu(this.Context).execute(this.InnerSdt, AdditionalParameters.InnerSdt, out MenuOptionList, out errors);
			GAMMenuOptionList gamobj = new GAMMenuOptionList(Context, MenuOptionList);
			Errors = GAMError.MapGxCollectionToList(Context, errors);
			if (Errors.Count>0)
			{
				new gamsaverepositoryerror(this.Context).execute(errors);
			}
			return gamobj;
		}

		/// <summary>
		/// Like GetUserMainMenu, but for the menu selected by MenuId.
		/// </summary>
		public GAMMenuOptionList GetUserMenu(long MenuId, GAMMenuAdditionalParameters AdditionalParameters, out List<GAMError> Errors)
		{
			SdtMenuAdditionalParametersSDT AdditionalParameters_sdt = AdditionalParameters.InnerSdt;
			SdtMenuOptionListSDT MenuOptionList;
			GXBaseCollection<SdtErrorSDT> errors;
			new applicationusergetmenu(this.Context).execute(this.InnerSdt, MenuId, AdditionalParameters.InnerSdt, out MenuOptionList, out errors);
			GAMMenuOptionList gamobj = new GAMMenuOptionList(Context, MenuOptionList);
			Errors = GAMError.MapGxCollectionToList(Context, errors);
			if (Errors.Count>0)
			{
				new gamsaverepositoryerror(this.Context).execute(errors);
			}
			return gamobj;
		}

		/// <summary>
		/// Like GetUserMenu, but the menu is chosen by a GUID string.
		/// </summary>
		public GAMMenuOptionList GetUserMenuByGUID(string MenuGUID, GAMMenuAdditionalParameters AdditionalParameters, out List<GAMError> Errors)
		{
			SdtMenuAdditionalParametersSDT AdditionalParameters_sdt = AdditionalParameters.InnerSdt;
			SdtMenuOptionListSDT MenuOptionList;
			GXBaseCollection<SdtErrorSDT> errors;
			new applicationusergetmenubyguid(this.Context).execute(this.InnerSdt, MenuGUID, AdditionalParameters.InnerSdt, out MenuOptionList, out errors);
			GAMMenuOptionList gamobj = new GAMMenuOptionList(Context, MenuOptionList);
			Errors = GAMError.MapGxCollectionToList(Context, errors);
			if (Errors.Count>0)
			{
				new gamsaverepositoryerror(this.Context).execute(errors);
			}
			return gamobj;
		}

		/// <summary>
		/// Same filter type as GetPermissions, but this method passes InnerSdt instead of this.Id
		/// and calls applicationgetpermissionresources.
		/// </summary>
		public List<GAMApplicationPermission> GetPermissionResources(GAMApplicationPermissionFilter PermissionFilter, out List<GAMError> Errors)
		{
			SdtApplicationPermissionFilterSDT PermissionFilter_sdt = PermissionFilter.InnerSdt;
			GXBaseCollection<SdtApplicationPermissionSDT> Permissions;
			GXBaseCollection<SdtErrorSDT> errors;
			new applicationgetpermissionresources(this.Context).execute(this.InnerSdt, PermissionFilter.InnerSdt, out Permissions, out errors);
			List<GAMApplicationPermission> gamobj = GAMApplicationPermission.MapGxCollectionToList(Context, Permissions);
			Errors = GAMError.MapGxCollectionToList(Context, errors);
			if (Errors.Count>0)
			{
				new gamsaverepositoryerror(this.Context).execute(errors);
			}
			return gamobj;
		}

		/// <summary>
		/// Passes the whole InnerSdt and returns the procedure's flag, saving any errors as in
		/// GetByGUID.
		/// </summary>
		public bool RevokeClient(out List<GAMError> Errors)
		{
			bool gamretval;
			GXBaseCollection<SdtErrorSDT> errors;
			new applicationrevokecliente(this.Context).execute(this.InnerSdt, out gamretval, out errors);
			Errors = GAMError.MapGxCollectionToList(Context, errors);
			if (Errors.Count>0)
			{
				new gamsaverepositoryerror(this.Context).execute(errors);
			}
			return gamretval;
		}

		/// <summary>
		/// Same shape as RevokeClient, calling applicationauthorizeclient.
		/// </summary>
		public bool AuthorizeClient(out List<GAMError> Errors)
		{
			bool gamretval;
			GXBaseCollection<SdtErrorSDT> errors;
			new applicationauthorizeclient(this.Context).execute(this.InnerSdt, out gamretval, out errors);
			Errors = GAMError.MapGxCollectionToList(Context, errors);
			if (Errors.Count>0)
			{
				new gamsaverepositoryerror(this.Context).execute(errors);
			}
			return gamretval;
		}

		/// <summary>
		/// Has no error output and saves no errors. The caller gets only the flag from
		/// applicationcheckpermission.
		/// </summary>
		public bool CheckPermission(string PermissionName)
		{
			bool HasPermission;
			new applicationcheckpermission(this.Context).execute(this.InnerSdt, PermissionName, out HasPermission);
			return HasPermission;
		}

		/// <summary>
		/// Passes InnerSdt and maps the returned roles with this Context.
		/// </summary>
		public List<GAMRole> GetRoles(out List<GAMError> Errors)
		{
			GXBaseCollection<SdtRoleSDT> Roles;
			GXBaseCollection<SdtErrorSDT> errors;
			new applicationgetroles(this.Context).execute(this.InnerSdt, out Roles, out errors);
			List<GAMRole> gamobj = GAMRole.MapGxCollectionToList(Context, Roles);
			Errors = GAMError.MapGxCollectionToList(Context, errors);
			if (Errors.Count>0)
			{
				new gamsaverepositoryerror(this.Context).execute(errors);
			}
			return gamobj;
		}

		/// <summary>
		/// Same shape as GetRoles, but calls applicationgetallroles.
		/// </summary>
		public List<GAMRole> GetAllRoles(out List<GAMError> Errors)
		{
			GXBaseCollection<SdtRoleSDT> Roles;
			GXBaseCollection<SdtErrorSDT> errors;
			new applicationgetallroles(this.Context).execute(this.InnerSdt, out Roles, out errors);
			List<GAMRole> gamobj = GAMRole.MapGxCollectionToList(Context, Roles);
			Errors = GAMError.MapGxCollectionToList(Context, errors);
			if (Errors.Count>0)
			{
				new gamsaverepositoryerror(this.Context).execute(errors);
			}
			return gamobj;
		}

		/// <summary>
		/// Adds by role object under this.Id. A null Role throws when InnerSdt is read.
		/// </summary>
		public bool AddRole(GAMRole Role, out List<GAMError> Errors)
		{
			SdtRoleSDT Role_sdt = Role.InnerSdt;
			bool gamretval;
			GXBaseCollection<SdtErrorSDT> errors;
			new applicationaddrolebyrole(this.Context).execute(this.Id, Role.InnerSdt, out gamretval, out errors);
			Errors = GAMError.MapGxCollectionToList(Context, errors);
			if (Errors.Count>0)
			{
				new gamsaverepositoryerror(this.Context).execute(errors);
			}
			return gamretval;
		}

		/// <summary>
		/// Adds by role key instead of a role object, calling applicationaddrolebyid with this.Id.
		/// </summary>
		public bool AddRoleById(long RoleId, out List<GAMError> Errors)
		{
			bool gamretval;
			GXBaseCollection<SdtErrorSDT> errors;
			new applicationaddrolebyid(this.Context).execute(this.Id, RoleId, out gamretval, out errors);
			Errors = GAMError.MapGxCollectionToList(Context, errors);
			if (Errors.Count>0)
			{
				new gamsaverepositoryerror(this.Context).execute(errors);
			}
			return gamretval;
		}

		/// <summary>
		/// Mirror of AddRole, calling applicationdeleterolebyrole.
		/// </summary>
		public bool DeleteRole(GAMRole Role, out List<GAMError> Errors)
		{
			SdtRoleSDT Role_sdt = Role.InnerSdt;
			bool gamretval;
			GXBaseCollection<SdtErrorSDT> errors;
			new applicationdeleterolebyrole(this.Context).execute(this.Id, Role.InnerSdt, out gamretval, out errors);
			Errors = GAMError.MapGxCollectionToList(Context, errors);
			if (Errors.Count>0)
			{
				new gamsaverepositoryerror(this.Context).execute(errors);
			}
			return gamretval;
		}

		/// <summary>
		/// Mirror of AddRoleById, calling applicationdeleterolebyid with this.Id and RoleId.
		/// </summary>
		public bool DeleteRoleById(long RoleId, out List<GAMError> Errors)
		{
			bool gamretval;
			GXBaseCollection<SdtErrorSDT> errors;
			new applicationdeleterolebyid(this.Context).execute(this.Id, RoleId, out gamretval, out errors);
			Errors = GAMError.MapGxCollectionToList(Context, errors);
			if (Errors.Count>0)
			{
				new gamsaverepositoryerror(this.Context).execute(errors);
			}
			return gamretval;
		}

	}
}
