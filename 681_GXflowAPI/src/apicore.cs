/*
 * Wraps the workflow engine's `GXInterop` calls in .NET objects for licensing, menus, process
 * definitions, nodes, node instances and the organizational model. Entity classes derive from
 * `LazyLoading`: their property getters call `LoadIfNeeded`, whose override fetches state through
 * `GXInterop` and then calls `base.Load` to set the `_loaded` flag, while `Invalidate` clears the
 * flag so the next read fetches again. Bulk internal `Load` overloads let interop code fill an
 * object's fields and mark it loaded without a round trip. Session-based classes pass `SessionId`
 * to each call, store the returned code in `_error`, and rethrow `GXInterop.Exception` as
 * `System.Exception` carrying only its message. Related collections are cached in fields and
 * handed out as fresh `List` copies.
 */
using System;
using System.Globalization;
using System.Diagnostics;
using System.Collections.Generic;
using System.Linq;
namespace GXflow.API {
	/// <summary>
	/// Base for entities fetched on demand; subclasses override `Load` to pull their fields from
	/// `GXInterop` and then call this class's `Load` to set the flag, so a fetch that throws leaves
	/// the object unloaded.
	/// </summary>
	public abstract class LazyLoading : GXBase, IError
	{
		/// <summary>
		/// Holds the outcome of the latest operation; only the context constructor creates it, so
		/// after the parameterless constructor the `Error` property returns null until some
		/// operation assigns it.
		/// </summary>
		protected Error _error;
		protected bool _loaded = false;
		internal LazyLoading() : base()
		{
			_loaded = false;
		}
		/// <summary>
		/// Starts with an `Error` built with code 0 so `Error` is readable before any operation
		/// runs.
		/// </summary>
		internal LazyLoading(GeneXus.Application.IGxContext context) : base(context)
		{
			_loaded = false;
			_error = new Error(context, 0);
		}
		/// <summary>
		/// Only marks the object loaded; overrides do the actual fetch before calling this, so the
		/// flag is set after the data is in place.
		/// </summary>
		internal virtual bool Load()
		{
			_loaded = true;
			return _loaded;
		}
		/// <summary>
		/// Fetches at most once until `Invalidate` or a direct `Loaded = false` clears the flag.
		/// </summary>
		internal void LoadIfNeeded()
		{
			if(!_loaded)
				Load();
		}
		/// <summary>
		/// Also reloads when the given object is null, even if already loaded; for example, passing
		/// a cached field that is still null forces a fetch regardless of the flag.
		/// </summary>
		internal void LoadIfNeeded(object obj)
		{
			if(!_loaded || obj == null)
				Load();
		}
		/// <summary>
		/// Clears only the flag, not the cached fields; the old values stay visible through getters
		/// that do not call `LoadIfNeeded`.
		/// </summary>
		internal void Invalidate()
		{
			_loaded = false;
		}
		/// <summary>
		/// Calls `Load` unconditionally, so it refetches even when the object is already loaded.
		/// </summary>
		public void Refresh()
		{
			Load();
		}
		/// <summary>
		/// The setter lets bulk loaders mark an object loaded without going through `Load`, as
		/// `ProcessDefinition`'s internal `Load` does.
		/// </summary>
		internal bool Loaded
		{
			get{ return _loaded; }
			set{ _loaded = value; }
		}
		public Error Error
		{
			get
			{
				return _error;
			}
		}
	}
	/// <summary>
	/// License operations run against the session identified by `SessionId`.
	/// </summary>
	public class LicenseManager : Session
	{
		public LicenseManager() : base()
		{
		}
		public LicenseManager(GeneXus.Application.IGxContext context) : base(context)
		{
		}
		internal LicenseManager(GeneXus.Application.IGxContext context, string session) : base(context, session)
		{
		}
		public List<string> ListNominatedUsers(Filter filter)
		{
			return ListNominatedUsersOrderBy(filter, GXInterop.OrderNone);
		}
		/// <summary>
		/// Passes the session, filter and order to `GXInterop`; the occurrence count it returns is
		/// not used. If the interop call throws, the message is written to debug output and
		/// rethrown as a plain `System.Exception`, and `_error` keeps its previous value.
		/// </summary>
		public List<string> ListNominatedUsersOrderBy(Filter filter, short order)
		{ try { Collection<string> users;
			long cantidadOcurrenciasAlcanzadas;
			short ret = (short) GXInterop.LMListNominatedUsers(SessionId, filter, order, out users, out cantidadOcurrenciasAlcanzadas);
			_error = new Error(GXContext, ret);

		return users.ToList(); } catch(GXInterop.Exception ex) { Debug.Write(ex.Message); throw new System.Exception(ex.Message); }}
		/// <summary>
		/// Same error handling as the listing call; the interop return code becomes `_error`.
		/// </summary>
		public void NominateUser(string user)
		{ try { 
			short ret = (short) GXInterop.LMNominateUser(SessionId, user);
			_error = new Error(GXContext, ret);

		} catch(GXInterop.Exception ex) { Debug.Write(ex.Message); throw new System.Exception(ex.Message); }}
	}
	/// <summary>
	/// Menu data arrives only through the internal four-argument `Load`; this class does not
	/// override the parameterless `Load`, so `LoadIfNeeded` here only sets the flag.
	/// </summary>
	public class Menu : LazyLoading
	{
		private string _id;
		private string _name;
		private string _description;
		private string _icon;
		public Menu() : base()
		{
		}
		public Menu(GeneXus.Application.IGxContext context) : base(context)
		{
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
				return _name;
			}
		}
		public string Description
		{
			get
			{
				return _description;
			}
		}
		public List<Component> ListComponents(Filter filter)
		{
			return ListComponentsOrderBy(filter, GXInterop.OrderNone);
		}
		/// <summary>
		/// Passes the menu object itself so the interop layer reads its identity; the resulting
		/// collection is copied into a new `List`.
		/// </summary>
		public List<Component> ListComponentsOrderBy(Filter filter, short order)
		{ try { Collection<Component> components;
			short ret = (short) GXInterop.MenuListMenuComponents(this, filter, order, out components);
			_error = new Error(GXContext, ret);

		return components.ToList(); } catch(GXInterop.Exception ex) { Debug.Write(ex.Message); throw new System.Exception(ex.Message); }}
		/// <summary>
		/// Assigns the fields without touching `_loaded`.
		/// </summary>
		internal void Load(string id, string name, string description, string icon)
		{
			_id = id;
			_name = name;
			_description = description;
			_icon = icon;
		}
	}
	/// <summary>
	/// A node is identified by its process definition id plus a node id; name, class and GUID are
	/// filled lazily by `NodeLoad` or by the internal bulk `Load`.
	/// </summary>
	public class Node : LazyLoading
	{
		private int _processDefinitionId;
		private ProcessDefinition _processDefinition;
		private short _id;
		private string _name;
		private string _guid;
		private short _class;
		private Collection<Node> _successors;
		private Collection<Node> _predecessors;
		public Node() : base()
		{
		}
		public Node(GeneXus.Application.IGxContext context) : base(context)
		{
		}
		internal Node(GeneXus.Application.IGxContext context, int processDefinitionId, short id) : base(context)
		{
			_processDefinitionId = processDefinitionId;
			_id = id;
		}
		/// <summary>
		/// The name is trimmed on the way in, so a null name throws `NullReferenceException` here.
		/// </summary>
		internal Node(GeneXus.Application.IGxContext context, int processDefinitionId, short id, string name) : base(context)
		{
			_processDefinitionId = processDefinitionId;
			_id = id;
			_name = name.Trim();
		}
		public short Id
		{
			get
			{
				return _id;
			}
		}
		/// <summary>
		/// Loads only when no name is known, so a name supplied at construction avoids a fetch; if
		/// the object is already loaded, an empty name is returned as is.
		/// </summary>
		public string Name
		{
			get
			{
				if(_name == null || _name == string.Empty)
					LoadIfNeeded();
				return _name;
			}
		}
		public string GUID
		{
			get
			{
				LoadIfNeeded();
				return _guid;
			}
		}
		public int ProcessDefinitionId
		{
			get
			{
				return _processDefinitionId;
			}
		}
		/// <summary>
		/// Created on first access from the id alone; later changes to `_processDefinitionId` do
		/// not replace the cached instance.
		/// </summary>
		public ProcessDefinition ProcessDefinition
		{
			get
			{
				if(_processDefinition == null)
					_processDefinition = new ProcessDefinition(GXContext, _processDefinitionId);
				return _processDefinition;
			}
		}
		/// <summary>
		/// Loads first so `_class` is set, then maps it: 6 gives "E", 7 gives "G", and any other
		/// value, including the default 0, gives "A".
		/// </summary>
		public string Type
		{
			get
			{
				LoadIfNeeded();
				switch (_class)
				{
					case 6:
						return "E";
					case 7:
						return "G";
					default:
						return "A";
				}
			}
		}
		/// <summary>
		/// The interop result is cached after the first read; each call returns a new `List`, so
		/// callers cannot alter the cache through it.
		/// </summary>
		public List<Node> Successors
		{
			get
			{
				if (_successors == null)
					_successors = GXInterop.NodeGetSuccessors(this, "");
				return _successors.ToList();
			}
		}
		public List<Node> Predecessors
		{
			get
			{
				if (_predecessors == null)
					_predecessors = GXInterop.NodeGetPredecessors(this, "");
				return _predecessors.ToList();
			}
		}
		/// <summary>
		/// Changes the key and clears the flag; nothing is fetched until a lazy getter runs.
		/// </summary>
		public void Load(int processDefinitionId, short id)
		{
			_processDefinitionId = processDefinitionId;
			_id = id;
			Invalidate();
		}
		/// <summary>
		/// Resolves the name through a server-wide activity lookup, with an empty first argument,
		/// copies that activity's two ids, and invalidates so the next getter fetches this node's
		/// own data.
		/// </summary>
		public void LoadByName(string name)
		{
			Activity activity;
			GXInterop.ServerGetActivityByName("",name, out activity);
			_processDefinitionId = activity.ProcessDefinitionId;
			_id = activity.Id;
			Invalidate();
		}
		public void LoadByGUID(string guid)
		{
			Activity activity;
			GXInterop.ServerGetActivityByGUID("",guid, out activity);
			_processDefinitionId = activity.ProcessDefinitionId;
			_id = activity.Id;
			Invalidate();
		}
		/// <summary>
		/// Calls `LazyLoading.Load` directly rather than this class's override, so the fields
		/// supplied here are not overwritten by a `NodeLoad` call.
		/// </summary>
		internal void Load(int processDefinitionId, short id, string name, short cls, string guid)
		{
			_processDefinitionId = processDefinitionId;
			_id = id;
			_name = name.Trim();
			_class = cls;
			_guid = guid;
			base.Load();
		}
		/// <summary>
		/// For `Activity`, `BusinessEvent` and `Gateway` instances this override only sets the
		/// flag; every other node is fetched with `NodeLoad` first.
		/// </summary>
		internal override bool Load()
		{
			if (!(this is Activity || this is BusinessEvent || this is Gateway))
				GXInterop.NodeLoad(this);
			return base.Load();
		}
	}
	/// <summary>
	/// A runtime occurrence of a node, keyed by a long id; timestamps, state and the owning process
	/// ids come from `NodeInstanceLoad` or the bulk `Load`.
	/// </summary>
	public class NodeInstance : LazyLoading
	{
		private long _id;
		private DateTime _created;
		private DateTime _ended;
		private string _state;
		private ProcessDefinition _processDefinition;
		private int _processDefinitionId;
		private string _processDefinitionName;
		private Node _node;
		private short _nodeId;
		private string _nodeName;
		private ProcessInstance _processInstance;
		private long _processInstanceId;
		private string _processInstanceSubject;
		private Collection<NodeInstance> _successors;
		private Collection<NodeInstance> _predecessors;
		public NodeInstance() : base()
		{
		}
		public NodeInstance(GeneXus.Application.IGxContext context) : base(context)
		{
		}
		internal NodeInstance(GeneXus.Application.IGxContext context, long id) : base(context)
		{
			_id = id;
		}
		public long Id
		{
			get
			{
				return _id;
			}
		}
		public DateTime Created
		{
			get
			{
				LoadIfNeeded();
				return _created;
			}
		}
		public DateTime Ended
		{
			get
			{
				LoadIfNeeded();
				return _ended;
			}
		}
		public string State
		{
			get
			{
				LoadIfNeeded();
				return _state;
			}
		}
		/// <summary>
		/// Fetches only while the definition id is still zero, then builds the definition with the
		/// cached name. For example, after a bulk load with id 12 and name "Orders", no further
		/// fetch happens here.
		/// </summary>
		public ProcessDefinition ProcessDefinition
		{
			get
			{
				if(_processDefinition == null)
				{
					if (_processDefinitionId == 0)
						LoadIfNeeded();
					_processDefinition = new ProcessDefinition(GXContext, _processDefinitionId, _processDefinitionName);
				}
				return _processDefinition;
			}
		}
		public int ProcessDefinitionId
		{
			get
			{
				LoadIfNeeded();
				return _processDefinitionId;
			}
		}
		public ProcessInstance ProcessInstance
		{
			get
			{
				if(_processInstance == null)
				{
					// Same pattern as `ProcessDefinition`: a zero id triggers a load before the
					// `ProcessInstance` is built with the cached subject.
					if (_processInstanceId == 0)
						LoadIfNeeded();
					_processInstance = new ProcessInstance(GXContext, _processInstanceId, _processInstanceSubject);
				}
				return _processInstance;
			}
		}
		public long ProcessInstanceId
		{
			get
			{
				LoadIfNeeded();
				return _processInstanceId;
			}
		}
		public Node Node
		{
			get
			{
				if (_node == null)
				{
					// Loads when either half of the node key is still zero, then builds the `Node`
					// with the cached name, so its `Name` getter skips its own fetch.
					if (_processDefinitionId == 0 || _nodeId == 0)
						LoadIfNeeded();
					_node = new Node(GXContext, _processDefinitionId, _nodeId, _nodeName);
				}
				return _node;
			}
		}
		/// <summary>
		/// Unlike `ProcessDefinitionId`, this does not load, so it returns 0 until some load has
		/// set it.
		/// </summary>
		public short NodeId
		{
			get
			{
				return _nodeId;
			}
		}
		/// <summary>
		/// Cached after the first read and returned as a copy, as in `Node`.
		/// </summary>
		public List<NodeInstance> Successors
		{
			get
			{
				if (_successors == null)
					_successors = GXInterop.NodeInstanceGetSuccessors(this, "");
				return _successors.ToList();
			}
		}
		public List<NodeInstance> Predecessors
		{
			get
			{
				if (_predecessors == null)
					_predecessors = GXInterop.NodeInstanceGetPredecessors(this, "");
				return _predecessors.ToList();
			}
		}
		/// <summary>
		/// `Workitem`, `BusinessEventInstance` and `GatewayInstance` instances skip
		/// `NodeInstanceLoad` here; for them only the flag is set.
		/// </summary>
		internal override bool Load()
		{
			if (!(this is Workitem || this is BusinessEventInstance || this is GatewayInstance))
				GXInterop.NodeInstanceLoad(this);
			return base.Load();
		}
		/// <summary>
		/// Sets the id, fetches for the base types and records the return code in `_error`, then
		/// marks the object loaded even when that code reports a failure.
		/// </summary>
		public void Load(long id)
		{
			_id = id;
			if (!(this is Workitem || this is BusinessEventInstance || this is GatewayInstance))
			{
				short myRet = (short)GXInterop.NodeInstanceLoad(this);
				_error = new Error(GXContext, myRet);
			}
			base.Load();
		}
		/// <summary>
		/// Marks the object loaded first, then fills the fields; the three names are trimmed, so a
		/// null name throws `NullReferenceException` after the flag is already set.
		/// </summary>
		internal void Load(long id, DateTime created, DateTime ended, string state, int processDefinitionId, string processDefinitionName, short nodeId, string nodeName, long processInstanceId, string processInstanceSubject)
		{
			base.Load();
			_id = id;
			_created = created;
			_ended = ended;
			_state = state;
			_processDefinitionId = processDefinitionId;
			_processDefinitionName = processDefinitionName.Trim();
			_nodeId = nodeId;
			_nodeName = nodeName.Trim();
			_processInstanceId = processInstanceId;
			_processInstanceSubject = processInstanceSubject.Trim();
		}
	}
	/// <summary>
	/// A typed reference whose string id is turned into a concrete entity by the `To...` methods;
	/// none of them checks `Type` first.
	/// </summary>
	public class Object : GXBase
	{
		private short _type;
		private string _id;
		public Object() : base()
		{
		}
		public Object(GeneXus.Application.IGxContext context) : base(context)
		{
		}
		internal Object(GeneXus.Application.IGxContext context, short type, string id) : base(context)
		{
			_type = type;
			_id = id;
		}
		public short Type
		{
			get
			{
				return _type;
			}
		}
		/// <summary>
		/// `Int64.Parse` throws `FormatException` for a non-numeric id.
		/// </summary>
		public ProcessInstance ToProcessInstance()
		{
			return new ProcessInstance(GXContext, Int64.Parse(_id));
		}
		/// <summary>
		/// The id is parsed as a 16-bit value, so, for example, "40000" throws `OverflowException`
		/// even though `ProcessDefinition` ids are `int`.
		/// </summary>
		public ProcessDefinition ToProcessDefinition()
		{
			return new ProcessDefinition(GXContext, Int16.Parse(_id));
		}
		public DocumentInstance ToDocumentInstance()
		{
			return GXInterop.ConvertDocumentInstanceFromString(_id);
		}
		public Workitem ToWorkitem()
		{
			return new Workitem(GXContext, Int64.Parse(_id));
		}
		public ApplicationData ToApplicationData()
		{
			return GXInterop.ConvertApplicationDataFromString(_id);
		}
	}
	/// <summary>
	/// Users, roles and organizational units managed through the session's `SessionId`; each method
	/// records the interop return code in `_error` and wraps interop exceptions like
	/// `LicenseManager`.
	/// </summary>
	public class OrganizationalModel : Session
	{
		public OrganizationalModel() : base()
		{
		}
		public OrganizationalModel(GeneXus.Application.IGxContext context) : base(context)
		{
		}
		internal OrganizationalModel(GeneXus.Application.IGxContext context, string session) : base(context, session)
		{
		}
		public List<User> ListUsers(Filter filter)
		{
			return ListUsersOrderBy(filter, GXInterop.OrderNone);
		}
		/// <summary>
		/// The `...OrderBy` variants take an explicit order; the shorter overloads pass
		/// `GXInterop.OrderNone`.
		/// </summary>
		public List<User> ListUsersOrderBy(Filter filter, short order)
		{ try { Collection<User> users;
			short ret = (short) GXInterop.OMListUsers(SessionId, filter, order, out users);
			_error = new Error(GXContext, ret);

		return users.ToList(); } catch(GXInterop.Exception ex) { Debug.Write(ex.Message); throw new System.Exception(ex.Message); }}
		public List<Role> ListRoles(Filter filter)
		{
			return ListRolesOrderBy(filter, GXInterop.OrderNone);
		}
		public List<Role> ListRolesOrderBy(Filter filter, short order)
		{ try { RoleCollection roles;
			short ret = (short) GXInterop.OMListRoles(SessionId, filter, order, out roles);
			_error = new Error(GXContext, ret);

		return roles.ToList(); } catch(GXInterop.Exception ex) { Debug.Write(ex.Message); throw new System.Exception(ex.Message); }}
		public List<Role> ListApplicationRoles(Filter filter)
		{
			return ListApplicationRolesOrderBy(filter, GXInterop.OrderNone);
		}
		public List<Role> ListApplicationRolesOrderBy(Filter filter, short order)
		{ try { RoleCollection roles;
			short ret = (short) GXInterop.OMListApplicationRoles(SessionId, filter, order, out roles);
			_error = new Error(GXContext, ret);

		return roles.ToList(); } catch(GXInterop.Exception ex) { Debug.Write(ex.Message); throw new System.Exception(ex.Message); }}
		public List<OrganizationalUnitDefinition> ListOrganizationalUnitDefinitions(Filter filter)
		{
			return ListOrganizationalUnitDefinitionsOrderBy(filter, GXInterop.OrderNone);
		}
		public List<OrganizationalUnitDefinition> ListOrganizationalUnitDefinitionsOrderBy(Filter filter, short order)
		{ try { Collection<OrganizationalUnitDefinition> orgUnitDef;
			short ret = (short) GXInterop.OMListOrganizationalUnitDefinitions(SessionId, filter, order, out orgUnitDef);
			_error = new Error(GXContext, ret);

		return orgUnitDef.ToList(); } catch(GXInterop.Exception ex) { Debug.Write(ex.Message); throw new System.Exception(ex.Message); }}
		public List<OrganizationalUnit> ListOrganizationalUnits(Filter filter)
		{
			return ListOrganizationalUnitsOrderBy(filter, GXInterop.OrderNone);
		}
		public List<OrganizationalUnit> ListOrganizationalUnitsOrderBy(Filter filter, short order)
		{ try { Collection<OrganizationalUnit> orgUnits;
			short ret = (short) GXInterop.OMListOrganizationalUnits(SessionId, filter, order, out orgUnits);
			_error = new Error(GXContext, ret);

		return orgUnits.ToList(); } catch(GXInterop.Exception ex) { Debug.Write(ex.Message); throw new System.Exception(ex.Message); }}
		/// <summary>
		/// Returns whatever `User` the interop layer produced; check `Error` to tell whether the
		/// add succeeded.
		/// </summary>
		public User AddUser(string id, string name, string email, string password)
		{ try { User user;
			short ret = (short) GXInterop.OMAddUser(SessionId, id, name, email, password, out user);
			_error = new Error(GXContext, ret);

		return user; } catch(GXInterop.Exception ex) { Debug.Write(ex.Message); throw new System.Exception(ex.Message); }}
		public void RemoveUser(User user)
		{ try { 
			// Removal is by the user's `Id`, so only that property of the passed object matters.
			short ret = (short) GXInterop.OMRemoveUser(SessionId, user.Id);
			_error = new Error(GXContext, ret);

		} catch(GXInterop.Exception ex) { Debug.Write(ex.Message); throw new System.Exception(ex.Message); }}
		public void RemoveRole(Role role)
		{ try { 
			short ret = (short) GXInterop.OMRemoveRole(SessionId, role.Id);
			_error = new Error(GXContext, ret);

		} catch(GXInterop.Exception ex) { Debug.Write(ex.Message); throw new System.Exception(ex.Message); }}
		public Role AddRole(string name)
		{ try { Role role;
			short ret = (short) GXInterop.OMAddRole(SessionId, name, out role);
			_error = new Error(GXContext, ret);

		return role; } catch(GXInterop.Exception ex) { Debug.Write(ex.Message); throw new System.Exception(ex.Message); }}
		public OrganizationalUnitDefinition AddOrganizationalUnitDefinition(string name, string description, bool propagable)
		{ try { OrganizationalUnitDefinition orgUnitDef;
		/* Local variables */
		short type;
		// Encodes the flag as 1 or 0, the same encoding `OrganizationalUnitDefinition.Propagable`
		// reads back with `_type == 1`.
		type = propagable ? (short) 1 : (short) 0;
		short ret = (short) GXInterop.OMAddOrganizationalUnitDefinition(SessionId, name, description, type, out orgUnitDef);
		_error = new Error(GXContext, ret);

		return orgUnitDef; } catch(GXInterop.Exception ex) { Debug.Write(ex.Message); throw new System.Exception(ex.Message); }}
		public void RemoveOrganizationalUnitDefinition(OrganizationalUnitDefinition organizationalUnitDefinition)
		{ try { 
			// Definitions are removed by name.
			short ret = (short) GXInterop.OMRemoveOrganizationalUnitDefinition(SessionId, organizationalUnitDefinition.Name);
			_error = new Error(GXContext, ret);

		} catch(GXInterop.Exception ex) { Debug.Write(ex.Message); throw new System.Exception(ex.Message); }}
		public OrganizationalUnit AddOrganizationalUnit(string definition, string name, string description)
		{ try { OrganizationalUnit orgUnit;
			short ret = (short) GXInterop.OMAddOrganizationalUnit(SessionId, definition, name, description, out orgUnit);
			_error = new Error(GXContext, ret);

		return orgUnit; } catch(GXInterop.Exception ex) { Debug.Write(ex.Message); throw new System.Exception(ex.Message); }}
		public void RemoveOrganizationalUnit(OrganizationalUnit organizationalUnit)
		{ try { 
			// A unit is addressed by its definition name plus its own name.
			short ret = (short) GXInterop.OMRemoveOrganizationalUnit(SessionId, organizationalUnit.OrganizationalUnitDefinitionName, organizationalUnit.Name);
			_error = new Error(GXContext, ret);

		} catch(GXInterop.Exception ex) { Debug.Write(ex.Message); throw new System.Exception(ex.Message); }}
		public User GetUserById(string id)
		{ try { User user;
			short ret = (short) GXInterop.OMGetUserById(SessionId, id, out user);
			_error = new Error(GXContext, ret);

		return user; } catch(GXInterop.Exception ex) { Debug.Write(ex.Message); throw new System.Exception(ex.Message); }}
		public User GetUserByName(string name)
		{ try { User user;
			short ret = (short) GXInterop.OMGetUserByName(SessionId, name, out user);
			_error = new Error(GXContext, ret);

		return user; } catch(GXInterop.Exception ex) { Debug.Write(ex.Message); throw new System.Exception(ex.Message); }}
		public Role GetRoleById(int id)
		{ try { Role role;
			short ret = (short) GXInterop.OMGetRoleById(SessionId, id, out role);
			_error = new Error(GXContext, ret);

		return role; } catch(GXInterop.Exception ex) { Debug.Write(ex.Message); throw new System.Exception(ex.Message); }}
		public Role GetRoleByName(string name)
		{ try { Role role;
			short ret = (short) GXInterop.OMGetRoleByName(SessionId, name, out role);
			_error = new Error(GXContext, ret);

		return role; } catch(GXInterop.Exception ex) { Debug.Write(ex.Message); throw new System.Exception(ex.Message); }}
		public Role GetRoleByGUID(string guid)
		{ try { Role role;
			short ret = (short) GXInterop.OMGetRoleByGUID(SessionId, guid, out role);
			_error = new Error(GXContext, ret);

		return role; } catch(GXInterop.Exception ex) { Debug.Write(ex.Message); throw new System.Exception(ex.Message); }}
		public OrganizationalUnitDefinition GetOrganizationalUnitDefinitionByName(string name)
		{ try { OrganizationalUnitDefinition orgUnitDef;
			short ret = (short) GXInterop.OMGetOrganizationalUnitDefinitionByName(SessionId, name, out orgUnitDef);
			_error = new Error(GXContext, ret);

		return orgUnitDef; } catch(GXInterop.Exception ex) { Debug.Write(ex.Message); throw new System.Exception(ex.Message); }}
		public OrganizationalUnit GetOrganizationalUnitByName(string name)
		{ try { OrganizationalUnit orgUnit;
		/* Local variables */
		string emptyDefinition;
		// Passes an empty definition name, whereas
		// `OrganizationalUnitDefinition.GetOrganizationalUnitByName` passes its own name for the
		// same call.
		emptyDefinition = "";
		short ret = (short) GXInterop.OMGetOrganizationalUnitByName(SessionId, emptyDefinition, name, out orgUnit);
		_error = new Error(GXContext, ret);

		return orgUnit; } catch(GXInterop.Exception ex) { Debug.Write(ex.Message); throw new System.Exception(ex.Message); }}
	}
	/// <summary>
	/// Identified by definition name and unit name; the description is fetched lazily, and the user
	/// list is fetched on every read.
	/// </summary>
	public class OrganizationalUnit : LazyLoading
	{
		/// <summary>
		/// Both key fields start as empty strings rather than null.
		/// </summary>
		private string _definitionName = "";
		private string _name = "";
		private string _dsc;
		private OrganizationalUnitDefinition _definition = null;
		private Collection<User> _users;
		public OrganizationalUnit() : base()
		{
		}
		public OrganizationalUnit(GeneXus.Application.IGxContext context) : base(context)
		{
		}
		internal OrganizationalUnit(GeneXus.Application.IGxContext context, string definition, string name) : base(context)
		{
			_definitionName = definition;
			_name = name;
		}
		public string OrganizationalUnitDefinitionName
		{
			get
			{
				return _definitionName;
			}
		}
		/// <summary>
		/// Builds the definition object from the name only; its own fields load when its getters
		/// are first read.
		/// </summary>
		public OrganizationalUnitDefinition OrganizationalUnitDefinition
		{
			get
			{
				if(_definition == null)
					_definition = new OrganizationalUnitDefinition(GXContext, _definitionName);
				return _definition;
			}
		}
		public string Name
		{
			get
			{
				return _name;
			}
		}
		public string Description
		{
			get
			{
				LoadIfNeeded();
				return _dsc;
			}
			// Updates the local copy before calling the interop setter; the setter's return value
			// is not read, and `_error` is rebuilt with code 0.
			set
			{
				_dsc = value;
				GXInterop.OrganizationalUnitSetDescription(this, value);
				_error = new Error(GXContext, 0);
			}
		}
		/// <summary>
		/// Not cached: every read calls the interop layer again and overwrites `_users`.
		/// </summary>
		public List<User> Users
		{
			get
			{
				_users = GXInterop.OrganizationalUnitGetUsers(this);
				return _users.ToList();
			}
		}
		/// <summary>
		/// Always fetches through `OrganizationalUnitLoad` before setting the flag.
		/// </summary>
		internal override bool Load()
		{
			GXInterop.OrganizationalUnitLoad(this);
			return base.Load();
		}
		internal void Load(string definition, string name, string description)
		{
			_definitionName = definition;
			_name = name;
			_dsc = description;
			base.Load();
		}
		/// <summary>
		/// Sets the key, fetches, records the return code, and then marks the object loaded
		/// whatever that code is.
		/// </summary>
		public void Load(string definition, string name)
		{
			_definitionName = definition;
			_name = name;
			short myRet = (short)GXInterop.OrganizationalUnitLoad(this);
			_error = new Error(GXContext, myRet);
			base.Load();
		}
		/// <summary>
		/// The user-side interop call is used, with null as the third argument; the result goes to
		/// this unit's `_error`, not the user's.
		/// </summary>
		public void AddUser(User user)
		{
			short myRet;
			myRet = (short) GXInterop.UserAddOrganizationalUnit(user, this, null);
			_error = new Error(GXContext, myRet);
		}
		public void RemoveUser(User user)
		{
			short myRet;
			myRet = (short) GXInterop.UserRemoveOrganizationalUnit(user, this, null);
			_error = new Error(GXContext, myRet);
		}
	}
	/// <summary>
	/// Describes a kind of organizational unit; `_type` holds 1 for propagable and 0 otherwise.
	/// </summary>
	public class OrganizationalUnitDefinition : LazyLoading
	{
		private string _name;
		private string _description;
		private short _type;
		public OrganizationalUnitDefinition() : base()
		{
		}
		public OrganizationalUnitDefinition(GeneXus.Application.IGxContext context) : base(context)
		{
		}
		internal OrganizationalUnitDefinition(GeneXus.Application.IGxContext context, string name) : base(context)
		{
			_name = name;
		}
		public string Name
		{
			get
			{
				return _name;
			}
		}
		public string Description
		{
			get
			{
				LoadIfNeeded();
				return _description;
			}
			set
			{
				_description = value;
				GXInterop.OrganizationalUnitDefinitionSetDescription(this, value);
				_error = new Error(GXContext, 0);
			}
		}
		/// <summary>
		/// Any stored type other than 1 reads as false; the setter writes 1 or 0 and, as with
		/// `Description`, resets `_error` with code 0.
		/// </summary>
		public bool Propagable
		{
			get
			{
				LoadIfNeeded();
				return _type == 1;
			}
			set
			{
				_type = (short)(value ? 1 : 0);
				GXInterop.OrganizationalUnitDefinitionSetPropagable(this, value);
				_error = new Error(GXContext, 0);
			}
		}
		internal override bool Load()
		{
			GXInterop.OrganizationalUnitDefinitionLoad(this);
			return base.Load();
		}
		/// <summary>
		/// Bulk fill used by interop code; marks loaded without fetching.
		/// </summary>
		internal void Load(string name, string description, short type)
		{
			_name = name;
			_description = description;
			_type = type;
			base.Load();
		}
		/// <summary>
		/// Passes an empty session string and this definition's name, and has no try/catch, so a
		/// `GXInterop.Exception` propagates unchanged.
		/// </summary>
		public OrganizationalUnit AddOrganizationalUnit(string name, string description)
		{
			OrganizationalUnit orgUnit;
			short myRet;
			myRet = (short) GXInterop.OMAddOrganizationalUnit("", _name, name, description, out orgUnit);
			_error = new Error(GXContext, myRet);
			return orgUnit;
		}
		public OrganizationalUnit GetOrganizationalUnitByName(string name)
		{ try { OrganizationalUnit orgUnit;
			short ret = (short) GXInterop.OMGetOrganizationalUnitByName("", _name, name, out orgUnit);
			_error = new Error(GXContext, ret);

		return orgUnit; } catch(GXInterop.Exception ex) { Debug.Write(ex.Message); throw new System.Exception(ex.Message); }}
	}
	/// <summary>
	/// An event recording a priority change; the two priorities are filled by `EventLoad` or the
	/// bulk `Load`.
	/// </summary>
	public class PriorityChangeEvent : Event
	{
		private short _oldPriority;
		private short _newPriority;
		public PriorityChangeEvent() : base()
		{
		}
		public PriorityChangeEvent(GeneXus.Application.IGxContext context) : base(context)
		{
		}
		internal PriorityChangeEvent(GeneXus.Application.IGxContext context, long id) : base(context, id)
		{
		}
		public short OldPriority
		{
			get
			{
				LoadIfNeeded();
				return _oldPriority;
			}
		}
		public short NewPriority
		{
			get
			{
				LoadIfNeeded();
				return _newPriority;
			}
		}
		/// <summary>
		/// Sets `_loaded` directly after `EventLoad` and returns true, without calling the base
		/// class's parameterless `Load`.
		/// </summary>
		internal override bool Load()
		{
			GXInterop.EventLoad(this);
			return _loaded = true;
		}
		/// <summary>
		/// Lets the base class set the id, then calls `EventLoad` on this instance so the priority
		/// fields are filled too, and marks it loaded.
		/// </summary>
		public void Load(long id)
		{
			base.Load(id);
			GXInterop.EventLoad(this);
			_loaded = true;
		}
		/// <summary>
		/// The shared event fields go through the inherited seven-argument `Load`; only the two
		/// priorities are set here.
		/// </summary>
		internal void Load(long id, DateTime timestamp, short type, string source, short targetType, string argument, string userId, short oldPriority, short newPriority)
		{
			Load(id, timestamp, type, source, targetType, argument, userId);
			_newPriority = newPriority;
			_oldPriority = oldPriority;
		}
	}
	/// <summary>
	/// A workflow process definition keyed by an int id. Scalar fields load lazily as a group,
	/// related collections are cached individually, and state-changing calls invalidate the object
	/// so the next read refetches.
	/// </summary>
	public class ProcessDefinition : LazyLoading
	{
		private int _id;
		private string _name;
		private string _guid;
		private string _description;
		private int _version;
		private string _state;
		private DateTime _created;
		private DateTime _updated;
		private bool _isMain;
		private short _calendarId;
		private Calendar _calendar;
		private Collection<Activity> _activities;
		private Collection<BusinessEvent> _bEvents;
		private Collection<Attribute> _extendedAttributes;
		private Collection<DocumentDefinition> _documentDefinitions;
		private Collection<ApplicationDataDefinition> _appData;
		private Collection<Node> _nodes;
		public ProcessDefinition() : base()
		{
		}
		public ProcessDefinition(GeneXus.Application.IGxContext context) : base(context)
		{
		}
		internal ProcessDefinition(GeneXus.Application.IGxContext context, int id) : base(context)
		{
			_id = id;
		}
		internal ProcessDefinition(GeneXus.Application.IGxContext context, int id, string name) : base(context)
		{
			_id = id;
			_name = name.Trim();
		}
		public int Id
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
				// As in `Node`, a name given at construction avoids a fetch.
				if(_name == null || _name == string.Empty)
					LoadIfNeeded();
				return _name;
			}
		}
		public string GUID
		{
			get
			{
				LoadIfNeeded();
				return _guid;
			}
		}
		public string Description
		{
			get
			{
				LoadIfNeeded();
				return _description;
			}
		}
		public int Version
		{
			get
			{
				LoadIfNeeded();
				return _version;
			}
		}
		public string State
		{
			get
			{
				LoadIfNeeded();
				return _state;
			}
		}
		public DateTime Created
		{
			get
			{
				LoadIfNeeded();
				return _created;
			}
		}
		public DateTime Updated
		{
			get
			{
				LoadIfNeeded();
				return _updated;
			}
		}
		public bool isMain
		{
			get
			{
				LoadIfNeeded();
				return _isMain;
			}
		}
		/// <summary>
		/// Loads first so `_calendarId` is set, then builds the `Calendar` once; later reloads do
		/// not rebuild it.
		/// </summary>
		public Calendar Calendar
		{
			get
			{
				LoadIfNeeded();
				if (_calendar == null)
					_calendar = new Calendar(GXContext, _calendarId);
				return _calendar;
			}
		}
		/// <summary>
		/// Cached after the first call and returned as a copy; `Invalidate` does not clear this or
		/// the other collection caches.
		/// </summary>
		public List<Activity> Activities
		{
			get
			{
				if (_activities == null)
					_activities = GXInterop.ProcessDefinitionGetActivities(this);
				return _activities.ToList();
			}
		}
		public List<Node> Nodes
		{
			get
			{
				if (_nodes == null)
					_nodes = GXInterop.ProcessDefinitionGetNodes(this);
				return _nodes.ToList();
			}
		}
		public List<BusinessEvent> BusinessEvents
		{
			get
			{
				if (_bEvents == null)
					_bEvents = GXInterop.ProcessDefinitionGetBusinessEvents(this);
				return _bEvents.ToList();
			}
		}
		public List<Attribute> ExtendedAttributes
		{
			get
			{
				if (_extendedAttributes == null)
					_extendedAttributes = GXInterop.ProcessDefinitionGetExtendedAttributes(this);
				return _extendedAttributes.ToList();
			}
		}
		public List<DocumentDefinition> DocumentDefinitions
		{
			get
			{
				if (_documentDefinitions == null)
					_documentDefinitions = GXInterop.ProcessDefinitionGetDocumentDefinitions(this);
				return _documentDefinitions.ToList();
			}
		}
		/// <summary>
		/// A fixed pair of values built on each call, not fetched from the server.
		/// </summary>
		public List<string> States
		{
			get
			{
				Collection<string> states = new Collection<string>();
				states.Add("enabled");
				states.Add("disabled");
				return states.ToList();
			}
		}
		public List<ApplicationDataDefinition> ApplicationDataDefinitions
		{
			get
			{
				if (_appData == null)
					_appData = GXInterop.ProcessDefinitionGetApplicationDataDefinitions(this);
				return _appData.ToList();
			}
		}
		internal override bool Load()
		{
			GXInterop.ProcessDefinitionLoad(this);
			return base.Load();
		}
		/// <summary>
		/// Fills every scalar field and sets `Loaded` directly; name and description are trimmed,
		/// so null values throw `NullReferenceException`.
		/// </summary>
		internal void Load(int id, string name, string description, int version, string state, DateTime created, DateTime updated, bool isMain, string guid, short calendarId)
		{
			_id = id;
			_name = name.Trim();
			_description = description.Trim();
			_version = version;
			_state = state;
			_created = created;
			_updated = updated;
			_isMain = isMain;
			_guid = guid;
			_calendarId = calendarId;
			Loaded = true;
		}
		/// <summary>
		/// Sets the id, fetches, records the return code, and then marks the object loaded
		/// regardless of that code.
		/// </summary>
		public void Load(int id)
		{
			_id = id;
			short myRet = (short)GXInterop.ProcessDefinitionLoad(this);
			_error = new Error(GXContext, myRet);
			base.Load();
		}
		/// <summary>
		/// Only the id is copied from the looked-up definition; clearing the flag makes the next
		/// getter fetch the rest under that id.
		/// </summary>
		public void LoadByName(string name)
		{
			ProcessDefinition processDefinition;
			short myRet = (short) GXInterop.ServerGetProcessDefinitionByName("",name, out processDefinition);
			_error = new Error(GXContext, myRet);
			_id = processDefinition.Id;
			Invalidate();
		}
		public void LoadByGUID(string guid)
		{
			ProcessDefinition processDefinition;
			short myRet = (short) GXInterop.ServerGetProcessDefinitionByGUID("",guid, out processDefinition);
			_error = new Error(GXContext, myRet);
			_id = processDefinition.Id;
			Invalidate();
		}
		/// <summary>
		/// Invalidates after creating the instance so later reads fetch the definition's current
		/// data.
		/// </summary>
		public ProcessInstance CreateInstance()
		{
			ProcessInstance processInstance;
			short myRet = (short) GXInterop.ProcessDefinitionCreateInstance(this, out processInstance);
			_error = new Error(GXContext, myRet);
			Invalidate();
			return processInstance;
		}
		public Activity GetActivityById(short id)
		{
			Activity activity;
			short myRet = (short) GXInterop.ProcessDefinitionGetActivityById(this, id, out activity);
			_error = new Error(GXContext, myRet);
			return activity;
		}
		public Activity GetActivityByName(string name)
		{
			Activity activity;
			short myRet = (short) GXInterop.ProcessDefinitionGetActivityByName(this, name, out activity);
			_error = new Error(GXContext, myRet);
			return activity;
		}
		/// <summary>
		/// Makes no server call and leaves `_error` untouched; the node's details load lazily on
		/// first access.
		/// </summary>
		public Node GetNodeById(short id)
		{
			return new Node(GXContext, Id, id);
		}
		/// <summary>
		/// Reuses `GetActivityByName`, so `_error` reflects that lookup; only the activity's id is
		/// kept.
		/// </summary>
		public Node GetNodeByName(string name)
		{
			Activity activity;
			activity = GetActivityByName(name);
			return new Node(GXContext, Id, activity.Id);
		}
		/// <summary>
		/// Looks the id up as an activity and builds a `BusinessEvent` from that activity's two
		/// ids.
		/// </summary>
		public BusinessEvent GetBusinessEventById(short id)
		{
			Activity activity;
			short myRet = (short) GXInterop.ProcessDefinitionGetActivityById(this, id, out activity);
			_error = new Error(GXContext, myRet);
			return new BusinessEvent(GXContext, activity.ProcessDefinitionId, activity.Id);
		}
		public BusinessEvent GetBusinessEventByName(string name)
		{
			Activity activity;
			short myRet = (short) GXInterop.ProcessDefinitionGetActivityByName(this, name, out activity);
			_error = new Error(GXContext, myRet);
			return new BusinessEvent(GXContext, activity.ProcessDefinitionId, activity.Id);
		}
		/// <summary>
		/// Invalidates whether or not the change succeeded, then records the return code.
		/// </summary>
		public void ChangeState(string state)
		{
			short myRet = (short) GXInterop.ProcessDefinitionChangeState(this, state);
			Invalidate();
			_error = new Error(GXContext, myRet);
		}
		public void Enable()
		{
			short myRet = (short) GXInterop.ProcessDefinitionEnable(this);
			Invalidate();
			_error = new Error(GXContext, myRet);
		}
		public void Disable()
		{
			short myRet = (short) GXInterop.ProcessDefinitionDisable(this);
			Invalidate();
			_error = new Error(GXContext, myRet);
		}
		/// <summary>
		/// Returns the action codes allowed for the given document definition within this process;
		/// the codes themselves come from the interop layer.
		/// </summary>
		public List<short> GetDocumentDefinitionAllowedActions(DocumentDefinition document)
		{
			Collection<short> allowedActions;
			short myRet = (short) GXInterop.ProcessDefinitionGetDocumentDefinitionAllowedActions(this, document, out allowedActions);
			_error = new Error(GXContext, myRet);
			return allowedActions.ToList();
		}
	}
}
