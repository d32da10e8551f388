/*
 * Wraps a workflow user whose data is read and changed through GXInterop. Scalar fields are filled
 * by the internal field-by-field Load and read after LoadIfNeeded, while roles, organizational
 * units and settings are fetched on first access and kept. Setters store the field, push it with
 * UserSetProperty and set _error with code 0. Mutating methods call the matching interop function
 * and store its result code in _error. Those wrapped in try/catch write a GXInterop.Exception's
 * message to debug output and rethrow it as a plain System.Exception carrying only that message.
 */
using System;
using GeneXus.Utils;
using GeneXus.Application;
using System.Collections.Generic;

namespace GXflow.API
{
	public class User : LazyLoading
	{
		string _id;
		string _name;
		string _email;
		bool _blocked;
		bool _outOfOffice;
		bool _rebuildRequired;
		short _accessLevel;
		string _substituteId;
		User _substitute;
		RoleCollection _roles;
		Collection<OrganizationalUnit> _OrganizationalUnits;
		Collection<Setting> _settings;
		/// <summary>
		/// Overwritten by each GetWorklistOrderBy call through its out argument; reads zero until
		/// then.
		/// </summary>
		long _lastGetWorklistCount = 0;
		/// <summary>
		/// Only the session constructor replaces this empty default.
		/// </summary>
		string _session = string.Empty;
		
		public User() : base ()
		{
		}

		public User(IGxContext context) : base(context)
		{
			// Unlike the parameterless constructor, which leaves the id null, this one starts it
			// as empty.
			_id = "";
		}

		internal User(IGxContext context, string id) : base(context)
		{
			_id = id;
		}

		internal User(IGxContext context, string session, string id) : base(context)
		{
			_id = id;
			_session = session;
		}

		public string Id
		{
			get
			{
				return _id;
			}
		}

		public string Name
		{
			get 
			{
				// Only this getter passes its field to LoadIfNeeded; the others use the
				// parameterless overload.
				LoadIfNeeded(_name);
				return _name; 
			}
			// Each setter stores the value, pushes it under a fixed property name, then sets
			// _error with code 0.
			set
			{
				_name = value;
				this.GXInterop.UserSetProperty(this, "Name", _name);
				_error = new Error(GXContext, 0);
			}
		}

		public string Email
		{
			get
			{
				LoadIfNeeded();
				return _email; 
			}
			set 
			{
				_email = value;
				this.GXInterop.UserSetProperty(this, "Email", _email);

				_error = new Error(GXContext, 0);
			}
		}

		public string Password
		{
			get
			{ 
				// Password is never kept locally; every read and write goes straight through
				// GXInterop.
				return this.GXInterop.UserGetPassword(this);
			}
			set 
			{
				this.GXInterop.UserSetProperty(this, "Password", value);
				_error = new Error(GXContext, 0);
			}
		}

		/// <summary>
		/// Workload and the connected flag are also fetched fresh on each read.
		/// </summary>
		public long Workload
		{
			get
			{ 
				return this.GXInterop.UserGetWorkload(this);
			}
		}

		public long LastGetWorklistCount
		{
			get 
			{
				return _lastGetWorklistCount;
			}
		}

		public bool isConnected
		{
			get 
			{
				return this.GXInterop.UserGetConnected(this);
			}
		}

		public bool isBlocked
		{
			get
			{
				LoadIfNeeded();
				return _blocked;
			}
		}

		public bool isOutOfOffice
		{
			get 
			{
				LoadIfNeeded();
				return _outOfOffice;
			}
		}

		public bool isRebuildRequired
		{
			get 
			{
				LoadIfNeeded();
				return _rebuildRequired;
			}
		}

		public User Substitute
		{
			get 
			{ 
				LoadIfNeeded();
				// Built from _substituteId on first access; the same object is returned
				// afterwards.
				if (_substitute == null)
					_substitute = new User(GXContext, _substituteId);
				return _substitute;
			}
		}

		public System.Collections.Generic.List<Role> Roles
		{
			get 
			{ 
				// Fetched once and kept in _roles; later reads return a list built from the kept
				// collection.
				if(_roles == null)
					_roles = this.GXInterop.UserGetRoles(this);

				return _roles.ToList();
			}
		}

		public System.Collections.Generic.List<OrganizationalUnit> OrganizationalUnits
		{
			get 
			{ 
				// Same first-access caching as Roles.
				if (_OrganizationalUnits == null)
					_OrganizationalUnits = this.GXInterop.UserGetOrganizationalUnits(this);

				return _OrganizationalUnits.ToList();
			}
		}

		public System.Collections.Generic.List<Setting> Settings
		{
			get
			{ 
				if (_settings == null)
					_settings = this.GXInterop.UserGetSettings(this);
				return _settings.ToList();
			}
		}

		public short AccessLevel
		{
			get { LoadIfNeeded(); return _accessLevel; }
		}

		/// <summary>
		/// Session id given at construction, visible only inside the assembly.
		/// </summary>
		internal string Session
		{
			get
			{
				return _session;
			}
		}

		/// <summary>
		/// Fetches through UserLoad before handing over to the base load.
		/// </summary>
		internal override bool Load()
		{
			this.GXInterop.UserLoad(this);
			return base.Load();
		}

		/// <summary>
		/// id, name and email must be non-null because each is trimmed; the substitute id is stored
		/// as given.
		/// </summary>
		internal void Load(
			  string id,
			  string name,
			  string email,
			  bool blocked,
			  bool outOfOffice,
			  short accessLevel,
			  string substitute,
			  bool rebuildRequired)
		{
			_id = id.Trim();
			_name = name.Trim();
			_email = email.Trim();
			_blocked = blocked;
			_outOfOffice = outOfOffice;
			_accessLevel = accessLevel;
			_substituteId = substitute;
			_rebuildRequired = rebuildRequired;
			base.Load();
		}

		public void Load(string id)
		{
			// The id is set before UserLoad so the call works on the requested user; Invalidate
			// runs after the result code is stored.
			_id = id;
			short call = this.GXInterop.UserLoad(this);
			_error = new Error(GXContext, call);
			Invalidate();
		}

		public void LoadByName(string name)
		{
			User user;
			// Passes an empty string as the first argument; only the found user's Id is copied
			// into this object before Invalidate.
			short call = this.GXInterop.OMGetUserByName("", name, out user);
			_error = new Error(GXContext, call);
			_id = user.Id;
			Invalidate();
		}

		public System.Collections.Generic.List<Workitem> GetWorklist(Filter filter)
		{
			// Delegates with OrderNone, so no sort order is requested.
			return GetWorklistOrderBy(filter, this.GXInterop.OrderNone);
		}

		public System.Collections.Generic.List<Workitem> GetWorklistOrderBy(Filter filter, short order)
		{
			try
			{
				Collection<Workitem> worklist;
				// The count out argument writes straight into _lastGetWorklistCount.
				short call = 
					this.GXInterop.UserGetWorklist(this, filter, order, out worklist, out _lastGetWorklistCount);
				_error = new Error(GXContext, call);
				return worklist.ToList();
			}
			catch (GXInterop.Exception exception)
			{
				// The original exception type is not kept: callers see a System.Exception with the
				// same message.
				System.Diagnostics.Debug.Write(exception.Message);
				throw new System.Exception(exception.Message);
			}
		}

		public System.Collections.Generic.List<ProcessDefinition> ListCreatableProcessDefinitions(Filter filter)
		{
			return ListCreatableProcessDefinitionsOrderBy(filter, this.GXInterop.OrderNone);
		}

		public System.Collections.Generic.List<ProcessDefinition> ListCreatableProcessDefinitionsOrderBy(Filter filter, short order)
		{
			try
			{
				Collection<ProcessDefinition> processes;
				// Same shape as GetWorklistOrderBy: fetch, record the code, convert the collection
				// to a list.
				short call = this.GXInterop.UserListCreatableProcessDefinitions(this, filter, order, out processes);
				_error = new Error(GXContext, call);
				return processes.ToList();
			}
			catch (GXInterop.Exception exception)
			{
				System.Diagnostics.Debug.Write(exception.Message);
				throw new System.Exception(exception.Message);
			}
		}

		public System.Collections.Generic.List<Role> GetOrganizationalUnitRoles(OrganizationalUnit organizationalUnit)
		{
			try
			{
				RoleCollection roles;
				// Asks for this user's roles within one unit; the result is not cached, unlike
				// Roles.
				short call = this.GXInterop.UserGetOrganizationalUnitRoles(this, organizationalUnit, out roles);
				_error = new Error(GXContext, call);
				return roles.ToList();
			}
			catch (GXInterop.Exception exception)
			{
				System.Diagnostics.Debug.Write(exception.Message); 
				throw new System.Exception(exception.Message); 
			}
		}

		public void AssignRole(Role role)
		{
			try
			{
				// Invalidate runs before _error is set; if the interop call throws, neither
				// happens.
				short call = this.GXInterop.UserAddRole(this, role);
				Invalidate();
				_error = new Error(GXContext, call);
			}
			catch (GXInterop.Exception exception)
			{
				System.Diagnostics.Debug.Write(exception.Message);  
				throw new System.Exception(exception.Message); 
			}
		}

		public void AssignRoleToOrganizationalUnit(OrganizationalUnit ou, Role role)
		{
			try
			{
				// Uses the same interop call as AssignOrganizationalUnit, but with a role instead
				// of null.
				short call = this.GXInterop.UserAddOrganizationalUnit(this, ou, role);
				Invalidate();
				_error = new Error(GXContext, call);
			}
			catch (GXInterop.Exception exception)
			{
				System.Diagnostics.Debug.Write(exception.Message);  
				throw new System.Exception(exception.Message); 
			}
		}

		public void AddRole(Role role)
		{
			// Wraps AssignRole and calls Invalidate a second time.
			AssignRole(role);
			Invalidate();
		}

		public void UnassignRole(Role role)
		{
			try
			{
				short call = this.GXInterop.UserRemoveRole(this, role);
				Invalidate();
				_error = new Error(GXContext, call);
			}
			catch (GXInterop.Exception exception)
			{
				System.Diagnostics.Debug.Write(exception.Message);  
				throw new System.Exception(exception.Message); 
			}
		}

		public void UnassignRoleFromOrganizationalUnit(OrganizationalUnit ou, Role role)
		{
			try
			{
				short call = this.GXInterop.UserRemoveOrganizationalUnit(this, ou, role);
				Invalidate();
				_error = new Error(GXContext, call);
			}
			catch (GXInterop.Exception exception)
			{
				System.Diagnostics.Debug.Write(exception.Message);  
				throw new System.Exception(exception.Message); 
			}
		}

		public void RemoveRole(Role role)
		{
			// Mirror of AddRole over UnassignRole.
			UnassignRole(role);
			Invalidate();
		}

		public void AssignOrganizationalUnit(OrganizationalUnit organizationalUnit)
		{
			try
			{
				// Passes null for the role argument, unlike AssignRoleToOrganizationalUnit.
				short call = this.GXInterop.UserAddOrganizationalUnit(this, organizationalUnit, null);
				Invalidate();
				_error = new Error(GXContext, call);
			}
			catch (GXInterop.Exception exception)
			{
				System.Diagnostics.Debug.Write(exception.Message); 
				throw new System.Exception(exception.Message); 
			}
		}

		public void UnassignOrganizationalUnit(OrganizationalUnit organizationalUnit)
		{
			try
			{
				// Passes null for the role, as AssignOrganizationalUnit does.
				short call = this.GXInterop.UserRemoveOrganizationalUnit(this, organizationalUnit, null);
				Invalidate();
				_error = new Error(GXContext, call);
			}
			catch (GXInterop.Exception exception)
			{
				System.Diagnostics.Debug.Write(exception.Message);  
				throw new System.Exception(exception.Message); 
			}
		}

		/// <summary>
		/// Unlike Block and the role methods, this and the password and out-of-office operations
		/// skip Invalidate.
		/// </summary>
		public void RebuildWorklist()
		{
			try
			{
				short call = this.GXInterop.UserRebuildWorklist(this);
				_error = new Error(GXContext, call);
			}
			catch (GXInterop.Exception exception)
			{
				System.Diagnostics.Debug.Write(exception.Message);  
				throw new System.Exception(exception.Message); 
			}
		}

		public void Block()
		{
			try
			{
				// Block and Unblock call Invalidate after the interop call; isBlocked reads
				// _blocked only after LoadIfNeeded.
				short call = this.GXInterop.UserBlock(this);
				Invalidate();
				_error = new Error(GXContext, call);
			}
			catch (GXInterop.Exception exception)  
			{
				System.Diagnostics.Debug.Write(exception.Message);  
				throw new System.Exception(exception.Message); 
			}
		}

		public void Unblock()
		{
			try
			{
				short call = this.GXInterop.UserUnblock(this);
				Invalidate();
				_error = new Error(GXContext, call);
			}
			catch (GXInterop.Exception exception)  
			{
				System.Diagnostics.Debug.Write(exception.Message);  
				throw new System.Exception(exception.Message); 
			}
		}

		public void ResetPassword()
		{
			try
			{
				short call = this.GXInterop.UserResetPassword(this);
				_error = new Error(GXContext, call);
			}
			catch (GXInterop.Exception exception)  
			{
				System.Diagnostics.Debug.Write(exception.Message);  
				throw new System.Exception(exception.Message); 
			}
		}

		public void ResetPasswordByEmail()
		{
			try
			{
				short call = this.GXInterop.UserResetPasswordByEmail(this);
				_error = new Error(GXContext, call);
			}
			catch (GXInterop.Exception exception)
			{
				System.Diagnostics.Debug.Write(exception.Message);  
				throw new System.Exception(exception.Message); 
			}
		}

		public void ChangePassword(string currentPassword, string newPassword)
		{
			try
			{
				// Both passwords are passed through unchanged; the outcome is reported through the
				// code in _error, while GXInterop exceptions are rethrown.
				short call = this.GXInterop.UserChangePassword(this, currentPassword, newPassword);
				_error = new Error(GXContext, call);
			}
			catch (GXInterop.Exception exception)
			{
				System.Diagnostics.Debug.Write(exception.Message);  
				throw new System.Exception(exception.Message); 
			}
		}

		public void SetOutOfOffice(DateTime startDate, DateTime returnDate, string message, User substitute)
		{
			try
			{
				// Dates, message and substitute go to the interop call as given; the local
				// _outOfOffice field is not updated here.
				short call = this.GXInterop.UserSetOutOfOffice(this, startDate, returnDate, message, substitute);
				_error = new Error(GXContext, call);
			}
			catch (GXInterop.Exception exception)
			{
				System.Diagnostics.Debug.Write(exception.Message);  
				throw new System.Exception(exception.Message); 
			}
		}

		public void DisableOutOfOffice()
		{
			try
			{
				short call = this.GXInterop.UserDisableOutOfOffice(this);
				_error = new Error(GXContext, call);
			}
			catch (GXInterop.Exception exception)
			{
				System.Diagnostics.Debug.Write(exception.Message);  
				throw new System.Exception(exception.Message); 
			}
		}

		/// <summary>
		/// Neither setting method wraps GXInterop exceptions, and both set _error with code 0.
		/// </summary>
		public void SetSettingValue(short id, string value)
		{
			this.GXInterop.UserSetSettingValue(this, id, value);

			_error = new Error(GXContext, 0);
		}

		public Setting GetSettingById(short id)
		{
			Setting setting;
			short call = this.GXInterop.UserGetSettingById(this, id, out setting);
			_error = new Error(GXContext, 0);

			// Returns whatever Setting the interop call put in its out argument.
			return setting;
		}
	}
}
