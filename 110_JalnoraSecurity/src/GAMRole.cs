/*
 * Wraps an API.SdtRoleSDT as a role. Scalar properties read and write the wrapped SDT directly,
 * while descriptions and properties live in separate wrapper lists. Those lists are pushed into
 * the SDT before each business-component call and rebuilt from it afterwards. Most instance
 * methods pass this role's Id to an API procedure, wrap the returned SDTs in new GAMRole, GAMUser,
 * GAMApplication or GAMPermission objects, and convert the error SDTs into GAMError lists. Methods
 * with an out Errors parameter also hand a non-empty error collection to gamsaverepositoryerror;
 * the methods with a ref Errors parameter do not.
 */
using System;
using System.Collections.Generic;
using GeneXus.Application;

namespace Jalnora.Security
{

	/// <summary>
	/// Role business component keyed by a long id; the base class drives Load and the other modes
	/// through SetIdentifier and ExecuteBCProcedure below.
	/// </summary>
	public class GAMRole : ExternalObjectBC<API.SdtRoleSDT, long>
	{
    	/// <summary>
    	/// Working copies of the SDT's description and property lists. They are separate from the
    	/// SDT until ExecuteBCProcedure copies them across, so edits made here are not visible in
    	/// InnerSdt before then.
    	/// </summary>
    	private List<GAMDescription> m_Descriptions = new List<GAMDescription>();
		private List<GAMProperty> m_Properties = new List<GAMProperty>();
    	
		public GAMRole()
		{
		}

		public GAMRole(API.SdtRoleSDT sdt) : base(sdt)
		{
		}
		
		public GAMRole(IGxContext context) : base(context)
		{
		}

		public GAMRole(IGxContext context, API.SdtRoleSDT sdt) : base(context, sdt)
		{
		}
    	
		public long Id
		{
			get { return m_Sdt.gxTpr_Id; }
			set { m_Sdt.gxTpr_Id = value; }
		}
		
		public string GUID
		{
			get { return m_Sdt.gxTpr_Guid; }
			set { m_Sdt.gxTpr_Guid = value; }
		}
		
		public string ExternalId
		{
			get { return m_Sdt.gxTpr_Externalid; }
			set { m_Sdt.gxTpr_Externalid = value; }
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
		
		public int SecurityPolicyId
		{
			get { return m_Sdt.gxTpr_Securitypolicyid; }
			set { m_Sdt.gxTpr_Securitypolicyid = value; }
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
		
		public List<GAMDescription> Descriptions
		{
			get {
				return m_Descriptions; 
			}
			// The setter keeps the same list instance and replaces only its contents, so a
			// reference obtained earlier from the getter sees the new items. Null leaves the list
			// empty. Because the list is cleared before copying, assigning the property its own
			// current list also leaves it empty.
			set {
				m_Descriptions.Clear();
				if(value == null) return;
				foreach (var prop in value)
				{
					m_Descriptions.Add(prop);
				}
			}
		}

		/// <summary>
		/// Clears the SDT's description collection through a List cast and then adds each wrapper's
		/// InnerSdt in order. The SDT then matches m_Descriptions exactly, and any description
		/// present only in the SDT is dropped.
		/// </summary>
		private void CopyDescriptionsToSdt()
		{
	    	((List<API.SdtDescriptionSDT>) m_Sdt.gxTpr_Descriptions).Clear();
			foreach (var prop in m_Descriptions)
			{
				m_Sdt.gxTpr_Descriptions.Add(prop.InnerSdt);
			}
	   	}


		/// <summary>
		/// Rebuilds the local list from the SDT. After this runs, the list holds new GAMDescription
		/// objects bound to Context, and wrappers that callers held from before the call are no
		/// longer in it.
		/// </summary>
		private void CopyDescriptionsFromSdt()
		{
	    	m_Descriptions.Clear();
			// The count is read through a List cast, while Item(idx) is indexed from 1. For
			// example, with 3 items, idx takes the values 1, 2 and 3.
			for (int idx = 1; idx <= ((List<API.SdtDescriptionSDT>) m_Sdt.gxTpr_Descriptions).Count; idx++)
			{
				API.SdtDescriptionSDT prop = (API.SdtDescriptionSDT)m_Sdt.gxTpr_Descriptions.Item(idx);
				m_Descriptions.Add(new GAMDescription(Context, prop));
			}
	   	}
	   	
		public List<GAMProperty> Properties
		{
			get {
				return m_Properties; 
			}
			// Works the same way as the Descriptions setter: the same list instance is cleared and
			// refilled, and null leaves it empty.
			set {
				m_Properties.Clear();
				if(value == null) return;
				foreach (var prop in value)
				{
					m_Properties.Add(prop);
				}
			}
		}

		/// <summary>
		/// Mirrors CopyDescriptionsToSdt for properties: the SDT's collection is cleared and then
		/// refilled from m_Properties.
		/// </summary>
		private void CopyPropertiesToSdt()
		{
	    	((List<API.SdtPropertySDT>) m_Sdt.gxTpr_Properties).Clear();
			foreach (var prop in m_Properties)
			{
				m_Sdt.gxTpr_Properties.Add(prop.InnerSdt);
			}
	   	}


		/// <summary>
		/// Mirrors CopyDescriptionsFromSdt: new GAMProperty wrappers replace the old ones, read
		/// through 1-based Item calls.
		/// </summary>
		private void CopyPropertiesFromSdt()
		{
	    	m_Properties.Clear();
			for (int idx = 1; idx <= ((List<API.SdtPropertySDT>) m_Sdt.gxTpr_Properties).Count; idx++)
			{
				API.SdtPropertySDT prop = (API.SdtPropertySDT)m_Sdt.gxTpr_Properties.Item(idx);
				m_Properties.Add(new GAMProperty(Context, prop));
			}
	   	}
	   	
		/// <summary>
		/// Converts a 1-based collection of role SDTs into wrappers bound to GxContext.Current. A
		/// null collection throws at Count, and an item that is not an SdtRoleSDT throws
		/// InvalidCastException.
		/// </summary>
		internal static List<GAMRole> MapGxCollectionToList(GeneXus.Utils.IGxCollection gxCollection)
		{
		    var result = new List<GAMRole>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
			    result.Add(new GAMRole(GeneXus.Application.GxContext.Current, (API.SdtRoleSDT)gxCollection.Item(i)));
			}
			return result;
		}
		
		/// <summary>
		/// Converts a collection in the same way but binds each wrapper to the given context. The
		/// query methods below use this overload with this role's Context.
		/// </summary>
		internal static List<GAMRole> MapGxCollectionToList(IGxContext context, GeneXus.Utils.IGxCollection gxCollection)
		{
		    var result = new List<GAMRole>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
			    result.Add(new GAMRole(context, (API.SdtRoleSDT)gxCollection.Item(i)));
			}
			return result;
		}

		/// <summary>
		/// Collects each role's InnerSdt in list order; a null list throws.
		/// </summary>
		internal static GeneXus.Utils.GXBaseCollection<API.SdtRoleSDT> MapListToGxCollection(List<GAMRole> lst)
		{
			GeneXus.Utils.GXBaseCollection<API.SdtRoleSDT> result = new GeneXus.Utils.GXBaseCollection<API.SdtRoleSDT>();
			foreach (GAMRole obj in lst)
			{
				result.Add(obj.InnerSdt);
			}
			return result;
		}

		/// <summary>
		/// Writes the key into the SDT's id field through the Id property.
		/// </summary>
		protected override void SetIdentifier(long id)
		{
			Id = id;
		}

		/// <summary>
		/// The steps must run in this order. Both lists are pushed into the SDT first, so that
		/// roleapi sees the caller's edits. Afterwards they are rebuilt from the SDT, so that any
		/// change roleapi made to the descriptions or properties appears in the wrapper lists.
		/// </summary>
		protected override void ExecuteBCProcedure(String mode, ref API.SdtRoleSDT sdt, out GeneXus.Utils.GXBaseCollection<API.SdtErrorSDT> errors)
		{
			CopyDescriptionsToSdt();
			CopyPropertiesToSdt();
			new API.roleapi(Context).execute(mode, sdt, out errors);
			CopyDescriptionsFromSdt();
			CopyPropertiesFromSdt();
		}

		/// <summary>
		/// Public entry point that delegates to the base class Load with the given id.
		/// </summary>
		public void Load(long id)
		{
			base.Load(id);
		}
		
		/// <summary>
		/// Appends to the local list only; the SDT is not updated until the next business-component
		/// call.
		/// </summary>
		public void AddDescription(GAMDescription item)
		{
			m_Descriptions.Add(item);
		}
		
		/// <summary>
		/// The index is 1-based: i = 1 returns element 0. An i of 0, or one greater than the count,
		/// throws ArgumentOutOfRangeException.
		/// </summary>
		public GAMDescription GetDescription(int i)
		{
			return m_Descriptions[i - 1];
		}
		
		/// <summary>
		/// Also 1-based: i = 2 removes element 1, and the items after it shift down by one.
		/// </summary>
		public void RemoveDescription(int i)
		{
			m_Descriptions.RemoveAt(i - 1);
		}
		
		public void AddProperty(GAMProperty item)
		{
			m_Properties.Add(item);
		}
		
		public GAMProperty GetProperty(int i)
		{
			return m_Properties[i - 1];
		}
		
		public void RemoveProperty(int i)
		{
			m_Properties.RemoveAt(i - 1);
		}
		
		/// <summary>
		/// Does not change this instance, which only supplies Context. A new GAMRole wrapping
		/// whatever rolegetbyguid returned is given back, even when Errors is not empty.
		/// </summary>
		public GAMRole GetByGUID(String GUID, out List<GAMError> Errors)
		{
			API.SdtRoleSDT role;
			GeneXus.Utils.GXBaseCollection<API.SdtErrorSDT> errors;
			new API.rolegetbyguid(Context).execute(GUID, out role, out errors);
			GAMRole GetByGUIDretVal = new GAMRole(Context, role);
			Errors = GAMError.MapGxCollectionToList(Context, errors);
			// Any error is also passed to gamsaverepositoryerror in its raw SDT form before the
			// method returns.
			if (Errors.Count > 0)
			{
				new API.gamsaverepositoryerror(Context).execute(errors);
			}
			return GetByGUIDretVal;
		}
		
		/// <summary>
		/// Works like GetByGUID but looks the role up by name through rolegetbyname.
		/// </summary>
		public GAMRole GetByName(String Name, out List<GAMError> Errors)
		{
			API.SdtRoleSDT role;
			GeneXus.Utils.GXBaseCollection<API.SdtErrorSDT> errors;
			new API.rolegetbyname(Context).execute(Name, out role, out errors);
			GAMRole GetByNameretVal = new GAMRole(Context, role);
			Errors = GAMError.MapGxCollectionToList(Context, errors);
			if (Errors.Count > 0)
			{
				new API.gamsaverepositoryerror(Context).execute(errors);
			}
			return GetByNameretVal;
		}
		
		/// <summary>
		/// Works like GetByGUID but looks the role up by external id through rolegetbyexternalid.
		/// </summary>
		public GAMRole GetByExternalId(String ExternalId, out List<GAMError> Errors)
		{
			API.SdtRoleSDT role;
			GeneXus.Utils.GXBaseCollection<API.SdtErrorSDT> errors;
			new API.rolegetbyexternalid(Context).execute(ExternalId, out role, out errors);
			GAMRole GetByExternalIdretVal = new GAMRole(Context, role);
			Errors = GAMError.MapGxCollectionToList(Context, errors);
			if (Errors.Count > 0)
			{
				new API.gamsaverepositoryerror(Context).execute(errors);
			}
			return GetByExternalIdretVal;
		}
		
		/// <summary>
		/// Sends this role's Id to rolesaveas. The copy comes back in Role as a new wrapper, and
		/// the return value is rolesaveas's success flag.
		/// </summary>
		public Boolean SaveAs(out GAMRole Role, out List<GAMError> Errors)
		{
			API.SdtRoleSDT copyRole;
			Boolean isSuccess;
			GeneXus.Utils.GXBaseCollection<API.SdtErrorSDT> errors;
			new API.rolesaveas(Context).execute(Id, out copyRole, out isSuccess, out errors);
			Role = new GAMRole(Context, copyRole);
			Boolean SaveAsretVal = isSuccess;
			Errors = GAMError.MapGxCollectionToList(Context, errors);
			if (Errors.Count > 0)
			{
				new API.gamsaverepositoryerror(Context).execute(errors);
			}
			return SaveAsretVal;
		}
		
		/// <summary>
		/// Errors is taken by ref, but its incoming contents are not sent on. Errors is replaced by
		/// the errors rolerolegetchildren reports, not appended to, and they are not saved through
		/// gamsaverepositoryerror.
		/// </summary>
		public List<GAMRole> GetChildren(GAMRoleFilter RoleFilter, ref List<GAMError> Errors)
		{
			var role_sdt = RoleFilter.InnerSdt;
			GeneXus.Utils.GXBaseCollection<API.SdtRoleSDT> roles = null;
			GeneXus.Utils.GXBaseCollection<API.SdtErrorSDT> errors = GAMError.MapListToGxCollection(Errors);
			// Because errors is an out argument, the collection built from the incoming Errors
			// above is overwritten here before rolegetchildren can read it.
			new API.rolegetchildren(Context).execute(Id, RoleFilter.InnerSdt, out roles, out errors);
			List<GAMRole> GetChildrenretVal = GAMRole.MapGxCollectionToList(Context, roles);
			Errors = GAMError.MapGxCollectionToList(Context, errors);
			return GetChildrenretVal;
		}
		
		/// <summary>
		/// Works like GetChildren but calls rolegetallchildren; the Errors handling is the same.
		/// </summary>
		public List<GAMRole> GetAllChildren(GAMRoleFilter RoleFilter, ref List<GAMError> Errors)
		{
			var role_sdt = RoleFilter.InnerSdt;
			GeneXus.Utils.GXBaseCollection<API.SdtRoleSDT> roles = null;
			GeneXus.Utils.GXBaseCollection<API.SdtErrorSDT> errors = GAMError.MapListToGxCollection(Errors);
			new API.rolegetallchildren(Context).execute(Id, RoleFilter.InnerSdt, out roles, out errors);
			List<GAMRole> GetAllChildrenretVal = GAMRole.MapGxCollectionToList(Context, roles);
			Errors = GAMError.MapGxCollectionToList(Context, errors);
			return GetAllChildrenretVal;
		}
		
		/// <summary>
		/// Unlike the two methods above, this one takes an out Errors list and saves any error it
		/// reports.
		/// </summary>
		public List<GAMRole> GetUnassignedRoles(GAMRoleFilter RoleFilter, out List<GAMError> Errors)
		{
			var role_sdt = RoleFilter.InnerSdt;
			GeneXus.Utils.GXBaseCollection<API.SdtRoleSDT> roles;
			GeneXus.Utils.GXBaseCollection<API.SdtErrorSDT> errors;
			new API.rolegetunassignedroles(Context).execute(Id, RoleFilter.InnerSdt, out roles, out errors);
			List<GAMRole> GetUnassignedRolesretVal = GAMRole.MapGxCollectionToList(Context, roles);
			Errors = GAMError.MapGxCollectionToList(Context, errors);
			if (Errors.Count > 0)
			{
				new API.gamsaverepositoryerror(Context).execute(errors);
			}
			return GetUnassignedRolesretVal;
		}
		
		/// <summary>
		/// Passes this role's Id and RoleId to roleaddrolebyid and returns its success flag. As in
		/// GetChildren, Errors is replaced and not saved.
		/// </summary>
		public Boolean AddRoleById(long RoleId, ref List<GAMError> Errors)
		{
			Boolean isSuccess = default(Boolean);
			GeneXus.Utils.GXBaseCollection<API.SdtErrorSDT> errors = GAMError.MapListToGxCollection(Errors);
			new API.roleaddrolebyid(Context).execute(Id, RoleId, out isSuccess, out errors);
			Boolean AddRoleByIdretVal = isSuccess;
			Errors = GAMError.MapGxCollectionToList(Context, errors);
			return AddRoleByIdretVal;
		}
		
		/// <summary>
		/// Works like AddRoleById but sends the other role's whole SDT instead of only its id.
		/// </summary>
		public Boolean AddRole(GAMRole Role, ref List<GAMError> Errors)
		{
			var role_sdt = Role.InnerSdt;
			Boolean isSuccess = default(Boolean);
			GeneXus.Utils.GXBaseCollection<API.SdtErrorSDT> errors = GAMError.MapListToGxCollection(Errors);
			new API.roleaddrolebyrole(Context).execute(Id, Role.InnerSdt, out isSuccess, out errors);
			Boolean AddRoleretVal = isSuccess;
			Errors = GAMError.MapGxCollectionToList(Context, errors);
			return AddRoleretVal;
		}
		
		/// <summary>
		/// Counterpart of AddRoleById that removes the link through roledeleterolebyid; Errors is
		/// replaced in the same way.
		/// </summary>
		public Boolean DeleteRoleById(long RoleId, ref List<GAMError> Errors)
		{
			Boolean isSuccess = default(Boolean);
			GeneXus.Utils.GXBaseCollection<API.SdtErrorSDT> errors = GAMError.MapListToGxCollection(Errors);
			new API.roledeleterolebyid(Context).execute(Id, RoleId, out isSuccess, out errors);
			Boolean DeleteRoleByIdretVal = isSuccess;
			Errors = GAMError.MapGxCollectionToList(Context, errors);
			return DeleteRoleByIdretVal;
		}
		
		/// <summary>
		/// Counterpart of AddRole, sending the other role's SDT to roledeleterolebyrole.
		/// </summary>
		public Boolean DeleteRole(GAMRole Role, ref List<GAMError> Errors)
		{
			var role_sdt = Role.InnerSdt;
			Boolean isSuccess = default(Boolean);
			GeneXus.Utils.GXBaseCollection<API.SdtErrorSDT> errors = GAMError.MapListToGxCollection(Errors);
			new API.roledeleterolebyrole(Context).execute(Id, Role.InnerSdt, out isSuccess, out errors);
			Boolean DeleteRoleretVal = isSuccess;
			Errors = GAMError.MapGxCollectionToList(Context, errors);
			return DeleteRoleretVal;
		}
		
		/// <summary>
		/// Unlike its neighbours, this method sends InnerSdt rather than Id, so unsaved field
		/// values of this role reach rolegetusers.
		/// </summary>
		public List<GAMUser> GetUsers(out List<GAMError> Errors)
		{
			GeneXus.Utils.GXBaseCollection<API.SdtUserSDT> users;
			GeneXus.Utils.GXBaseCollection<API.SdtErrorSDT> errors;
			new API.rolegetusers(Context).execute(InnerSdt, out users, out errors);
			List<GAMUser> GetUsersretVal = GAMUser.MapGxCollectionToList(Context, users);
			Errors = GAMError.MapGxCollectionToList(Context, errors);
			if (Errors.Count > 0)
			{
				new API.gamsaverepositoryerror(Context).execute(errors);
			}
			return GetUsersretVal;
		}
		
		/// <summary>
		/// Looks up applications by this role's Id and wraps each result as a GAMApplication bound
		/// to Context.
		/// </summary>
		public List<GAMApplication> GetApplicationsWithPermission(out List<GAMError> Errors)
		{
			GeneXus.Utils.GXBaseCollection<API.SdtApplicationSDT> application;
			GeneXus.Utils.GXBaseCollection<API.SdtErrorSDT> errors;
			new API.rolegetapplicationwithpermission(Context).execute(Id, out application, out errors);
			List<GAMApplication> GetApplicationsWithPermissionretVal = GAMApplication.MapGxCollectionToList(Context, application);
			Errors = GAMError.MapGxCollectionToList(Context, errors);
			if (Errors.Count > 0)
			{
				new API.gamsaverepositoryerror(Context).execute(errors);
			}
			return GetApplicationsWithPermissionretVal;
		}
		
		/// <summary>
		/// The filter's InnerSdt goes to rolegetpermissions together with Id, and each returned
		/// permission SDT becomes a GAMPermission.
		/// </summary>
		public List<GAMPermission> GetPermissions(GAMPermissionFilter PermissionFilter, out List<GAMError> Errors)
		{
			var permissionfilter_sdt = PermissionFilter.InnerSdt;
			GeneXus.Utils.GXBaseCollection<API.SdtPermissionSDT> permissions;
			GeneXus.Utils.GXBaseCollection<API.SdtErrorSDT> errors;
			new API.rolegetpermissions(Context).execute(Id, PermissionFilter.InnerSdt, out permissions, out errors);
			List<GAMPermission> GetPermissionsretVal = GAMPermission.MapGxCollectionToList(Context, permissions);
			Errors = GAMError.MapGxCollectionToList(Context, errors);
			if (Errors.Count > 0)
			{
				new API.gamsaverepositoryerror(Context).execute(errors);
			}
			return GetPermissionsretVal;
		}
		
		public List<GAMPermission> GetUnassignedPermissions(GAMPermissionFilter PermissionFilter, out List<GAMError> Errors)
		{
			var permissionfilter_sdt = PermissionFilter.InnerSdt;
			GeneXus.Utils.GXBaseCollection<API.SdtPermissionSDT> permissions;
			GeneXus.Utils.GXBaseCollection<API.SdtErrorSDT> errors;
			new API.rolegetunassignedpermissions(Context).execute(Id, PermissionFilter.InnerSdt, out permissions, out errors);
			List<GAMPermission> GetUnassignedPermissionsretVal = GAMPermission.MapGxCollectionToList(Context, permissions);
			Errors = GAMError.MapGxCollectionToList(Context, errors);
			if (Errors.Count > 0)
			{
				new API.gamsaverepositoryerror(Context).execute(errors);
			}
			return GetUnassignedPermissionsretVal;
		}
		
		/// <summary>
		/// Sends the permission's SDT with this role's Id and returns roleaddpermission's success
		/// flag. Any error is saved before the method returns.
		/// </summary>
		public Boolean AddPermission(GAMPermission Permission, out List<GAMError> Errors)
		{
			var permission_sdt = Permission.InnerSdt;
			Boolean isSuccess;
			GeneXus.Utils.GXBaseCollection<API.SdtErrorSDT> errors;
			new API.roleaddpermission(Context).execute(Id, Permission.InnerSdt, out isSuccess, out errors);
			Boolean AddPermissionretVal = isSuccess;
			Errors = GAMError.MapGxCollectionToList(Context, errors);
			if (Errors.Count > 0)
			{
				new API.gamsaverepositoryerror(Context).execute(errors);
			}
			return AddPermissionretVal;
		}
		
		public Boolean DeletePermission(GAMPermission Permission, out List<GAMError> Errors)
		{
			var permission_sdt = Permission.InnerSdt;
			Boolean isSuccess;
			GeneXus.Utils.GXBaseCollection<API.SdtErrorSDT> errors;
			new API.roledeletepermission(Context).execute(Id, Permission.InnerSdt, out isSuccess, out errors);
			Boolean DeletePermissionretVal = isSuccess;
			Errors = GAMError.MapGxCollectionToList(Context, errors);
			if (Errors.Count > 0)
			{
				new API.gamsaverepositoryerror(Context).execute(errors);
			}
			return DeletePermissionretVal;
		}
		
		/// <summary>
		/// Identifies the permission by application id and permission GUID rather than by a
		/// GAMPermission object.
		/// </summary>
		public Boolean DeletePermissionById(long ApplicationId, String PermissionGUID, out List<GAMError> Errors)
		{
			Boolean isSuccess;
			GeneXus.Utils.GXBaseCollection<API.SdtErrorSDT> errors;
			new API.roledeletepermissionbyid(Context).execute(Id, ApplicationId, PermissionGUID, out isSuccess, out errors);
			Boolean DeletePermissionByIdretVal = isSuccess;
			Errors = GAMError.MapGxCollectionToList(Context, errors);
			if (Errors.Count > 0)
			{
				new API.gamsaverepositoryerror(Context).execute(errors);
			}
			return DeletePermissionByIdretVal;
		}
		
		/// <summary>
		/// Same pattern as AddPermission, using roleupdatepermission.
		/// </summary>
		public Boolean UpdatePermission(GAMPermission Permission, out List<GAMError> Errors)
		{
			var permission_sdt = Permission.InnerSdt;
			Boolean isSuccess;
			GeneXus.Utils.GXBaseCollection<API.SdtErrorSDT> errors;
			new API.roleupdatepermission(Context).execute(Id, Permission.InnerSdt, out isSuccess, out errors);
			Boolean UpdatePermissionretVal = isSuccess;
			Errors = GAMError.MapGxCollectionToList(Context, errors);
			if (Errors.Count > 0)
			{
				new API.gamsaverepositoryerror(Context).execute(errors);
			}
			return UpdatePermissionretVal;
		}
	}
}
