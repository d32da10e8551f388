/*
 * Wraps six external cache objects so workflow code can hold them as GeneXus user types: roles per
 * process definition and activity, organizational units per process instance, organizational unit
 * definitions with their units, roles per user, organizational units per user, and users per role.
 * Each wrapper keeps one protected reference to its cache and creates it on first use in every
 * member that reads it, so callers can call add, a contains method, a get method, clear or Count
 * in any order. Lists returned by the caches come back as GxSimpleCollection values. Nested
 * definition caches come back inside new SdtWFCacheOrganizationalUnitDefinitions wrappers bound to
 * the same context. ExternalInstance lets a caller read or replace the wrapped cache object, which
 * is also how one wrapper hands a cache to another.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Http.Server;
using System.Xml.Serialization;
namespace GXflow.Programs
{
	/// <summary>
	/// Exposes the activity-roles cache, keyed by an int process definition id and a short activity
	/// id, with int role ids as the values, as the add and getroles signatures show.
	/// </summary>
	[System.Serializable]
	public class SdtWFCacheActivityRoles : GeneXus.Utils.GxUserType, IGxExternalObject
	{
		
		/// <summary>
		/// Leaves the context at the base type's default and does not call initialize, unlike the
		/// context constructor, though initialize has no work in this class.
		/// </summary>
		public SdtWFCacheActivityRoles ()
		{
			/* Constructor for serialization */
		}
		
		/// <summary>
		/// Stores the context on the base type before initialize runs; the wrapped cache is not
		/// created here but on the first member call that needs it.
		/// </summary>
		public SdtWFCacheActivityRoles( IGxContext context)
		{
			this.context = context;	
			initialize();
		}
		
		#region Json
		/// <summary>
		/// Static, so one table is shared by every instance of this class; it is created lazily by
		/// JsonMap, and no code here adds entries to it.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// Looks a property name up in the shared table; since nothing is stored in it here, a
		/// non-null key finds no entry and yields null, while a null key makes Hashtable throw
		/// ArgumentNullException.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}
		#endregion
		
		/// <summary>
		/// Asks the cache for the role ids of one activity in one process definition, for example
		/// definition 12 and activity 3 after earlier add(12, 3, roleId) calls, and returns them as
		/// a GxSimpleCollection&lt;int&gt;.
		/// </summary>
		public GeneXus.Utils.GxSimpleCollection<int > getroles( int gxTp_processDefinitionId ,
		                                                        short gxTp_activityId )
		{
			// Lazy creation guard: the cache object exists only after the first call that needs
			// it, and the same check repeats in every reading member, so no setup call is required
			// beforehand.
			if ( WFCacheActivityRoles_externalReference == null )
			{
				WFCacheActivityRoles_externalReference = new PelnoDor.Cache.ActivityRolesCache();
			}
			GeneXus.Utils.GxSimpleCollection<int > returngetroles ;
			System.Collections.Generic.List<int> externalParm0;
			externalParm0 = WFCacheActivityRoles_externalReference.GetRoles(gxTp_processDefinitionId,
			                                                                gxTp_activityId);
			// A new collection is built on each call and its ExternalInstance is pointed at the
			// list produced by CollectionUtils.ConvertToInternal, rather than the items being
			// added one by one.
			returngetroles = new GeneXus.Utils.GxSimpleCollection<int>();
			returngetroles.ExternalInstance = (System.Collections.IList)GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<int>), externalParm0);
			return returngetroles ;
		}
		
		/// <summary>
		/// Forwards one process definition, activity and role triple to the cache; whether a
		/// repeated triple is stored twice is decided by the cache type, not here.
		/// </summary>
		public  void add( int gxTp_processDefinitionId ,
		                 short gxTp_activityId ,
		                 int gxTp_roleId )
		{
			if ( WFCacheActivityRoles_externalReference == null )
			{
				WFCacheActivityRoles_externalReference = new PelnoDor.Cache.ActivityRolesCache();
			}
			WFCacheActivityRoles_externalReference.Add(gxTp_processDefinitionId,
			                                           gxTp_activityId,
			                                           gxTp_roleId);
		}
		
		/// <summary>
		/// Clears the wrapped object in place, so any other wrapper that was given the same object
		/// through ExternalInstance sees the cleared state too.
		/// </summary>
		public  void clear( )
		{
			if ( WFCacheActivityRoles_externalReference == null )
			{
				WFCacheActivityRoles_externalReference = new PelnoDor.Cache.ActivityRolesCache();
			}
			WFCacheActivityRoles_externalReference.Clear();
		}
		
		/// <summary>
		/// Reports whether the cache holds anything for the process definition; the false
		/// assignment is overwritten at once by the cache's answer.
		/// </summary>
		public bool containsprocess( int gxTp_processDefinitionId )
		{
			if ( WFCacheActivityRoles_externalReference == null )
			{
				WFCacheActivityRoles_externalReference = new PelnoDor.Cache.ActivityRolesCache();
			}
			bool returncontainsprocess ;
			returncontainsprocess = false;
			returncontainsprocess = WFCacheActivityRoles_externalReference.Contains(gxTp_processDefinitionId);
			return returncontainsprocess ;
		}
		
		/// <summary>
		/// Narrower test than containsprocess: both the process definition id and the activity id
		/// go to the two-argument Contains overload.
		/// </summary>
		public bool containsactivity( int gxTp_processDefinitionId ,
		                             short gxTp_activityId )
		{
			if ( WFCacheActivityRoles_externalReference == null )
			{
				WFCacheActivityRoles_externalReference = new PelnoDor.Cache.ActivityRolesCache();
			}
			bool returncontainsactivity ;
			returncontainsactivity = false;
			returncontainsactivity = WFCacheActivityRoles_externalReference.Contains(gxTp_processDefinitionId,
			                                                                         gxTp_activityId);
			return returncontainsactivity ;
		}
		
		/// <summary>
		/// Forwards the process definition, activity and role ids to the cache's three-argument
		/// Contains overload.
		/// </summary>
		public  void containsrole( int gxTp_processDefinitionId ,
		                          short gxTp_activityId ,
		                          int gxTp_roleId )
		{
			if ( WFCacheActivityRoles_externalReference == null )
			{
				WFCacheActivityRoles_externalReference = new PelnoDor.Cache.ActivityRolesCache();
			}
			WFCacheActivityRoles_externalReference.Contains(gxTp_processDefinitionId,
			                                                gxTp_activityId,
			                                                gxTp_roleId);
		}
		
		/// <summary>
		/// Read-only count taken from the cache and widened to long; on a wrapper never used
		/// before, it reports the count of a newly created cache.
		/// </summary>
		public long gxTpr_Count
		{
			get {
				if ( WFCacheActivityRoles_externalReference == null )
				{
					WFCacheActivityRoles_externalReference = new PelnoDor.Cache.ActivityRolesCache();
				}
				return WFCacheActivityRoles_externalReference.Count ;
			}
			
		}
		
		/// <summary>
		/// Reads or writes the Cacheable flag of the wrapped cache; the setter also calls SetDirty
		/// with the property name so the base user type records the change.
		/// </summary>
		public bool gxTpr_Cacheable
		{
			get {
				if ( WFCacheActivityRoles_externalReference == null )
				{
					WFCacheActivityRoles_externalReference = new PelnoDor.Cache.ActivityRolesCache();
				}
				return WFCacheActivityRoles_externalReference.Cacheable ;
			}
			set {
				if ( WFCacheActivityRoles_externalReference == null )
				{
					WFCacheActivityRoles_externalReference = new PelnoDor.Cache.ActivityRolesCache();
				}
				WFCacheActivityRoles_externalReference.Cacheable = value;
				SetDirty("Cacheable");
			}
		}
		
		/// <summary>
		/// The getter creates the cache if needed and so does not return null; the setter casts
		/// without a type check, so an object of another type throws InvalidCastException, while
		/// null is stored and replaced by a new cache on the next access.
		/// </summary>
		public object ExternalInstance
		{
			get {
				if ( WFCacheActivityRoles_externalReference == null )
				{
					WFCacheActivityRoles_externalReference = new PelnoDor.Cache.ActivityRolesCache();
				}
				return WFCacheActivityRoles_externalReference;
			}
			set {
				WFCacheActivityRoles_externalReference = (PelnoDor.Cache.ActivityRolesCache)(value);
			}
		}
		
		/// <summary>
		/// Has no work in this class; it is kept because the context constructor calls it.
		/// </summary>
		public void initialize( )
		{
			return  ;
		}
		
		#region Generated declarations
		/// <summary>
		/// The single wrapped cache; starts null and is set either lazily by the guards or through
		/// the ExternalInstance setter.
		/// </summary>
		protected PelnoDor.Cache.ActivityRolesCache WFCacheActivityRoles_externalReference=null ;
		#endregion
	}

	/// <summary>
	/// Exposes the cache that links a long process instance id to organizational unit definition
	/// names and unit names, and can return one instance's definitions as a separate wrapper.
	/// </summary>
	[System.Serializable]
	public class SdtWFCacheProcessInstancesOrganizationalUnits : GeneXus.Utils.GxUserType, IGxExternalObject
	{
		
		public SdtWFCacheProcessInstancesOrganizationalUnits ()
		{
			/* Constructor for serialization */
		}
		
		/// <summary>
		/// Keeps the context so getorganizationalunitdefinitionscache can build child wrappers with
		/// it.
		/// </summary>
		public SdtWFCacheProcessInstancesOrganizationalUnits( IGxContext context)
		{
			this.context = context;	
			initialize();
		}
		
		#region Json
		/// <summary>
		/// Shared across all instances of this class and never filled in this code.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// Same lookup as in the other wrappers: an unmapped non-null name gives null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}
		#endregion
		
		/// <summary>
		/// Records one unit name under one definition name for one process instance, for example
		/// instance 500 with a definition name and a unit name passed as given.
		/// </summary>
		public  void add( long gxTp_processInstance ,
		                 string gxTp_organizationalUnitDefinitionName ,
		                 string gxTp_organizationalUnitName )
		{
			// Creates the cache on first use, so add can be the first call made on a new wrapper.
			if ( WFCacheProcessInstancesOrganizationalUnits_externalReference == null )
			{
				WFCacheProcessInstancesOrganizationalUnits_externalReference = new PelnoDor.Cache.ProcessInstanceOrganizationalUnitsCache();
			}
			WFCacheProcessInstancesOrganizationalUnits_externalReference.Add(gxTp_processInstance,
			                                                                 gxTp_organizationalUnitDefinitionName,
			                                                                 gxTp_organizationalUnitName);
		}
		
		/// <summary>
		/// Broadest of the three checks: asks only whether the process instance has any entry.
		/// </summary>
		public bool containsprocessinstance( long gxTp_processInstance )
		{
			if ( WFCacheProcessInstancesOrganizationalUnits_externalReference == null )
			{
				WFCacheProcessInstancesOrganizationalUnits_externalReference = new PelnoDor.Cache.ProcessInstanceOrganizationalUnitsCache();
			}
			bool returncontainsprocessinstance ;
			returncontainsprocessinstance = false;
			returncontainsprocessinstance = WFCacheProcessInstancesOrganizationalUnits_externalReference.Contains(gxTp_processInstance);
			return returncontainsprocessinstance ;
		}
		
		/// <summary>
		/// Middle check: the instance and the definition name together are passed to the
		/// two-argument Contains overload.
		/// </summary>
		public bool containsorganizationalunitdefinition( long gxTp_processInstance ,
		                                                 string gxTp_organizationalUnitDefinitionName )
		{
			if ( WFCacheProcessInstancesOrganizationalUnits_externalReference == null )
			{
				WFCacheProcessInstancesOrganizationalUnits_externalReference = new PelnoDor.Cache.ProcessInstanceOrganizationalUnitsCache();
			}
			bool returncontainsorganizationalunitdefinition ;
			returncontainsorganizationalunitdefinition = false;
			returncontainsorganizationalunitdefinition = WFCacheProcessInstancesOrganizationalUnits_externalReference.Contains(gxTp_processInstance,
			                                                                                                                   gxTp_organizationalUnitDefinitionName);
			return returncontainsorganizationalunitdefinition ;
		}
		
		/// <summary>
		/// Narrowest check: instance, definition name and unit name are all passed to the
		/// three-argument Contains overload.
		/// </summary>
		public bool containsorganizationalunit( long gxTp_processInstance ,
		                                       string gxTp_organizationalUnitDefinitionName ,
		                                       string gxTp_organizationalUnitName )
		{
			if ( WFCacheProcessInstancesOrganizationalUnits_externalReference == null )
			{
				WFCacheProcessInstancesOrganizationalUnits_externalReference = new PelnoDor.Cache.ProcessInstanceOrganizationalUnitsCache();
			}
			bool returncontainsorganizationalunit ;
			returncontainsorganizationalunit = false;
			returncontainsorganizationalunit = WFCacheProcessInstancesOrganizationalUnits_externalReference.Contains(gxTp_processInstance,
			                                                                                                         gxTp_organizationalUnitDefinitionName,
			                                                                                                         gxTp_organizationalUnitName);
			return returncontainsorganizationalunit ;
		}
		
		/// <summary>
		/// Empties the wrapped cache object itself; child wrappers obtained earlier may still point
		/// at definition caches that cache returned.
		/// </summary>
		public  void clear( )
		{
			if ( WFCacheProcessInstancesOrganizationalUnits_externalReference == null )
			{
				WFCacheProcessInstancesOrganizationalUnits_externalReference = new PelnoDor.Cache.ProcessInstanceOrganizationalUnitsCache();
			}
			WFCacheProcessInstancesOrganizationalUnits_externalReference.Clear();
		}
		
		/// <summary>
		/// Builds a new definitions wrapper with this wrapper's context and points it at the
		/// definitions object that the instance cache returns for the given instance, so add or
		/// clear calls on the result act on that object. If the cache returns null, the setter
		/// stores null and the child later creates its own new cache, which is then not linked to
		/// this one.
		/// </summary>
		public GXflow.Programs.SdtWFCacheOrganizationalUnitDefinitions getorganizationalunitdefinitionscache( long gxTp_processInstance )
		{
			if ( WFCacheProcessInstancesOrganizationalUnits_externalReference == null )
			{
				WFCacheProcessInstancesOrganizationalUnits_externalReference = new PelnoDor.Cache.ProcessInstanceOrganizationalUnitsCache();
			}
			GXflow.Programs.SdtWFCacheOrganizationalUnitDefinitions returngetorganizationalunitdefinitionscache ;
			// The child wrapper is created before the lookup so it carries this context whatever
			// the lookup returns.
			returngetorganizationalunitdefinitionscache = new GXflow.Programs.SdtWFCacheOrganizationalUnitDefinitions(context);
			PelnoDor.Cache.OrganizationalUnitDefinitionsCache externalParm1;
			externalParm1 = WFCacheProcessInstancesOrganizationalUnits_externalReference.GetOrganizationalUnitDefinitionsCache(gxTp_processInstance);
			returngetorganizationalunitdefinitionscache.ExternalInstance = externalParm1;
			return returngetorganizationalunitdefinitionscache ;
		}
		
		/// <summary>
		/// Returns the text produced by the cache's own ToString; its format is decided by the
		/// cache type.
		/// </summary>
		public string tostring( )
		{
			if ( WFCacheProcessInstancesOrganizationalUnits_externalReference == null )
			{
				WFCacheProcessInstancesOrganizationalUnits_externalReference = new PelnoDor.Cache.ProcessInstanceOrganizationalUnitsCache();
			}
			string returntostring ;
			// The empty string is overwritten at once by the cache's text.
			returntostring = "";
			returntostring = WFCacheProcessInstancesOrganizationalUnits_externalReference.ToString();
			return returntostring ;
		}
		
		/// <summary>
		/// Count as reported by the instance cache, widened to long.
		/// </summary>
		public long gxTpr_Count
		{
			get {
				if ( WFCacheProcessInstancesOrganizationalUnits_externalReference == null )
				{
					WFCacheProcessInstancesOrganizationalUnits_externalReference = new PelnoDor.Cache.ProcessInstanceOrganizationalUnitsCache();
				}
				return WFCacheProcessInstancesOrganizationalUnits_externalReference.Count ;
			}
			
		}
		
		/// <summary>
		/// Same contract as the other wrappers: the getter creates on demand, and the setter casts
		/// unchecked and accepts null.
		/// </summary>
		public object ExternalInstance
		{
			get {
				if ( WFCacheProcessInstancesOrganizationalUnits_externalReference == null )
				{
					WFCacheProcessInstancesOrganizationalUnits_externalReference = new PelnoDor.Cache.ProcessInstanceOrganizationalUnitsCache();
				}
				return WFCacheProcessInstancesOrganizationalUnits_externalReference;
			}
			set {
				WFCacheProcessInstancesOrganizationalUnits_externalReference = (PelnoDor.Cache.ProcessInstanceOrganizationalUnitsCache)(value);
			}
		}
		
		/// <summary>
		/// Does nothing; called only from the context constructor.
		/// </summary>
		public void initialize( )
		{
			return  ;
		}
		
		#region Generated declarations
		/// <summary>
		/// The wrapped per-instance cache; null until first use or until ExternalInstance is set.
		/// </summary>
		protected PelnoDor.Cache.ProcessInstanceOrganizationalUnitsCache WFCacheProcessInstancesOrganizationalUnits_externalReference=null ;
		#endregion
	}

	/// <summary>
	/// Exposes a cache of organizational unit definition names, each with its unit names; the
	/// per-instance and per-user wrappers hand out instances of this class bound to their own
	/// nested caches.
	/// </summary>
	[System.Serializable]
	public class SdtWFCacheOrganizationalUnitDefinitions : GeneXus.Utils.GxUserType, IGxExternalObject
	{
		
		public SdtWFCacheOrganizationalUnitDefinitions ()
		{
			/* Constructor for serialization */
		}
		
		/// <summary>
		/// Stores the context; wrappers built by getorganizationalunitdefinitionscache and
		/// getorganizatonalunitdefinitionscache come through here with the caller's context.
		/// </summary>
		public SdtWFCacheOrganizationalUnitDefinitions( IGxContext context)
		{
			this.context = context;	
			initialize();
		}
		
		#region Json
		/// <summary>
		/// Shared by every instance of this class and never populated here.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// Returns null for any non-null name, as the shared table has no entries.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}
		#endregion
		
		/// <summary>
		/// Lists every definition name the cache holds and returns it converted to
		/// GxSimpleCollection&lt;string&gt;.
		/// </summary>
		public GeneXus.Utils.GxSimpleCollection<string > getorganizationalunitdefinitions( )
		{
			// When this wrapper was given null through ExternalInstance, this guard replaces it
			// with a new cache before the call.
			if ( WFCacheOrganizationalUnitDefinitions_externalReference == null )
			{
				WFCacheOrganizationalUnitDefinitions_externalReference = new PelnoDor.Cache.OrganizationalUnitDefinitionsCache();
			}
			GeneXus.Utils.GxSimpleCollection<string > returngetorganizationalunitdefinitions ;
			System.Collections.Generic.List<string> externalParm2;
			externalParm2 = WFCacheOrganizationalUnitDefinitions_externalReference.GetOrganizationalUnitDefinitions();
			returngetorganizationalunitdefinitions = new GeneXus.Utils.GxSimpleCollection<string>();
			returngetorganizationalunitdefinitions.ExternalInstance = (System.Collections.IList)GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<string>), externalParm2);
			return returngetorganizationalunitdefinitions ;
		}
		
		/// <summary>
		/// Lists the unit names stored under one definition name; the result for an unknown name is
		/// decided by the cache type.
		/// </summary>
		public GeneXus.Utils.GxSimpleCollection<string > getorganizationalunits( string gxTp_organizationalUnitDefinitionName )
		{
			if ( WFCacheOrganizationalUnitDefinitions_externalReference == null )
			{
				WFCacheOrganizationalUnitDefinitions_externalReference = new PelnoDor.Cache.OrganizationalUnitDefinitionsCache();
			}
			GeneXus.Utils.GxSimpleCollection<string > returngetorganizationalunits ;
			System.Collections.Generic.List<string> externalParm3;
			externalParm3 = WFCacheOrganizationalUnitDefinitions_externalReference.GetOrganizationalUnits(gxTp_organizationalUnitDefinitionName);
			returngetorganizationalunits = new GeneXus.Utils.GxSimpleCollection<string>();
			returngetorganizationalunits.ExternalInstance = (System.Collections.IList)GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<string>), externalParm3);
			return returngetorganizationalunits ;
		}
		
		/// <summary>
		/// Adds one unit name under one definition name; when this wrapper shares an object handed
		/// out by a parent cache, the addition is made to that shared object.
		/// </summary>
		public  void add( string gxTp_organizationalUnitDefinitionName ,
		                 string gxTp_organizationalUnitName )
		{
			if ( WFCacheOrganizationalUnitDefinitions_externalReference == null )
			{
				WFCacheOrganizationalUnitDefinitions_externalReference = new PelnoDor.Cache.OrganizationalUnitDefinitionsCache();
			}
			WFCacheOrganizationalUnitDefinitions_externalReference.Add(gxTp_organizationalUnitDefinitionName,
			                                                           gxTp_organizationalUnitName);
		}
		
		/// <summary>
		/// Clears the wrapped definitions object, including one shared with a parent cache.
		/// </summary>
		public  void clear( )
		{
			if ( WFCacheOrganizationalUnitDefinitions_externalReference == null )
			{
				WFCacheOrganizationalUnitDefinitions_externalReference = new PelnoDor.Cache.OrganizationalUnitDefinitionsCache();
			}
			WFCacheOrganizationalUnitDefinitions_externalReference.Clear();
		}
		
		/// <summary>
		/// Checks the definition name alone.
		/// </summary>
		public bool containsorganizationalunitdefinition( string gxTp_organizationalUnitDefinitionName )
		{
			if ( WFCacheOrganizationalUnitDefinitions_externalReference == null )
			{
				WFCacheOrganizationalUnitDefinitions_externalReference = new PelnoDor.Cache.OrganizationalUnitDefinitionsCache();
			}
			bool returncontainsorganizationalunitdefinition ;
			returncontainsorganizationalunitdefinition = false;
			returncontainsorganizationalunitdefinition = WFCacheOrganizationalUnitDefinitions_externalReference.Contains(gxTp_organizationalUnitDefinitionName);
			return returncontainsorganizationalunitdefinition ;
		}
		
		/// <summary>
		/// Checks that the unit name is recorded under the given definition name.
		/// </summary>
		public bool containsorganizationalunit( string gxTp_organizationalUnitDefinitionName ,
		                                       string gxTp_organizationalUnitName )
		{
			if ( WFCacheOrganizationalUnitDefinitions_externalReference == null )
			{
				WFCacheOrganizationalUnitDefinitions_externalReference = new PelnoDor.Cache.OrganizationalUnitDefinitionsCache();
			}
			bool returncontainsorganizationalunit ;
			returncontainsorganizationalunit = false;
			returncontainsorganizationalunit = WFCacheOrganizationalUnitDefinitions_externalReference.Contains(gxTp_organizationalUnitDefinitionName,
			                                                                                                   gxTp_organizationalUnitName);
			return returncontainsorganizationalunit ;
		}
		
		/// <summary>
		/// Returns the cache's own ToString text; the empty string is only a placeholder that is
		/// overwritten.
		/// </summary>
		public string tostring( )
		{
			if ( WFCacheOrganizationalUnitDefinitions_externalReference == null )
			{
				WFCacheOrganizationalUnitDefinitions_externalReference = new PelnoDor.Cache.OrganizationalUnitDefinitionsCache();
			}
			string returntostring ;
			returntostring = "";
			returntostring = WFCacheOrganizationalUnitDefinitions_externalReference.ToString();
			return returntostring ;
		}
		
		/// <summary>
		/// Count reported by the definitions cache, widened to long.
		/// </summary>
		public long gxTpr_Count
		{
			get {
				if ( WFCacheOrganizationalUnitDefinitions_externalReference == null )
				{
					WFCacheOrganizationalUnitDefinitions_externalReference = new PelnoDor.Cache.OrganizationalUnitDefinitionsCache();
				}
				return WFCacheOrganizationalUnitDefinitions_externalReference.Count ;
			}
			
		}
		
		/// <summary>
		/// The setter is the link used by the parent wrappers; the unchecked cast rejects other
		/// types and accepts null.
		/// </summary>
		public object ExternalInstance
		{
			get {
				if ( WFCacheOrganizationalUnitDefinitions_externalReference == null )
				{
					WFCacheOrganizationalUnitDefinitions_externalReference = new PelnoDor.Cache.OrganizationalUnitDefinitionsCache();
				}
				return WFCacheOrganizationalUnitDefinitions_externalReference;
			}
			set {
				WFCacheOrganizationalUnitDefinitions_externalReference = (PelnoDor.Cache.OrganizationalUnitDefinitionsCache)(value);
			}
		}
		
		/// <summary>
		/// Empty; called only from the context constructor.
		/// </summary>
		public void initialize( )
		{
			return  ;
		}
		
		#region Generated declarations
		/// <summary>
		/// The wrapped definitions cache, either created here or received from a parent wrapper.
		/// </summary>
		protected PelnoDor.Cache.OrganizationalUnitDefinitionsCache WFCacheOrganizationalUnitDefinitions_externalReference=null ;
		#endregion
	}

	/// <summary>
	/// Exposes a cache of int role ids keyed by a string user id.
	/// </summary>
	[System.Serializable]
	public class SdtWFCacheUserRoles : GeneXus.Utils.GxUserType, IGxExternalObject
	{
		
		public SdtWFCacheUserRoles ()
		{
			/* Constructor for serialization */
		}
		
		/// <summary>
		/// Stores the context on the base type; initialize does nothing further.
		/// </summary>
		public SdtWFCacheUserRoles( IGxContext context)
		{
			this.context = context;	
			initialize();
		}
		
		#region Json
		/// <summary>
		/// Shared static table, never filled here.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// Gives null for any non-null name, since the table is empty.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}
		#endregion
		
		/// <summary>
		/// Returns the role ids recorded for one user, converted from List&lt;int&gt; into a new
		/// GxSimpleCollection&lt;int&gt; on each call.
		/// </summary>
		public GeneXus.Utils.GxSimpleCollection<int > getroles( string gxTp_userId )
		{
			if ( WFCacheUserRoles_externalReference == null )
			{
				WFCacheUserRoles_externalReference = new PelnoDor.Cache.UserRolesCache();
			}
			GeneXus.Utils.GxSimpleCollection<int > returngetroles ;
			System.Collections.Generic.List<int> externalParm4;
			externalParm4 = WFCacheUserRoles_externalReference.GetRoles(gxTp_userId);
			returngetroles = new GeneXus.Utils.GxSimpleCollection<int>();
			returngetroles.ExternalInstance = (System.Collections.IList)GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<int>), externalParm4);
			return returngetroles ;
		}
		
		/// <summary>
		/// Records one role id for one user id; handling of a repeated pair is left to the cache
		/// type.
		/// </summary>
		public  void add( string gxTp_userId ,
		                 int gxTp_roleId )
		{
			if ( WFCacheUserRoles_externalReference == null )
			{
				WFCacheUserRoles_externalReference = new PelnoDor.Cache.UserRolesCache();
			}
			WFCacheUserRoles_externalReference.Add(gxTp_userId,
			                                       gxTp_roleId);
		}
		
		/// <summary>
		/// Clears the wrapped object, which also affects any wrapper sharing it through
		/// ExternalInstance.
		/// </summary>
		public  void clear( )
		{
			if ( WFCacheUserRoles_externalReference == null )
			{
				WFCacheUserRoles_externalReference = new PelnoDor.Cache.UserRolesCache();
			}
			WFCacheUserRoles_externalReference.Clear();
		}
		
		/// <summary>
		/// True when the cache holds any entry for the user id.
		/// </summary>
		public bool containsuser( string gxTp_userId )
		{
			if ( WFCacheUserRoles_externalReference == null )
			{
				WFCacheUserRoles_externalReference = new PelnoDor.Cache.UserRolesCache();
			}
			bool returncontainsuser ;
			returncontainsuser = false;
			returncontainsuser = WFCacheUserRoles_externalReference.Contains(gxTp_userId);
			return returncontainsuser ;
		}
		
		/// <summary>
		/// Forwards the user id and role id to the cache's two-argument Contains overload.
		/// </summary>
		public  void containsrole( string gxTp_userId ,
		                          int gxTp_roleId )
		{
			if ( WFCacheUserRoles_externalReference == null )
			{
				WFCacheUserRoles_externalReference = new PelnoDor.Cache.UserRolesCache();
			}
			WFCacheUserRoles_externalReference.Contains(gxTp_userId,
			                                            gxTp_roleId);
		}
		
		/// <summary>
		/// Count taken from the user-roles cache and widened to long.
		/// </summary>
		public long gxTpr_Count
		{
			get {
				if ( WFCacheUserRoles_externalReference == null )
				{
					WFCacheUserRoles_externalReference = new PelnoDor.Cache.UserRolesCache();
				}
				return WFCacheUserRoles_externalReference.Count ;
			}
			
		}
		
		/// <summary>
		/// Reads or writes the cache's Cacheable flag; writing also marks Cacheable dirty on the
		/// base user type.
		/// </summary>
		public bool gxTpr_Cacheable
		{
			get {
				if ( WFCacheUserRoles_externalReference == null )
				{
					WFCacheUserRoles_externalReference = new PelnoDor.Cache.UserRolesCache();
				}
				return WFCacheUserRoles_externalReference.Cacheable ;
			}
			set {
				if ( WFCacheUserRoles_externalReference == null )
				{
					WFCacheUserRoles_externalReference = new PelnoDor.Cache.UserRolesCache();
				}
				WFCacheUserRoles_externalReference.Cacheable = value;
				SetDirty("Cacheable");
			}
		}
		
		/// <summary>
		/// The getter never returns null; the setter casts without a check and stores null as
		/// given, to be replaced on the next access.
		/// </summary>
		public object ExternalInstance
		{
			get {
				if ( WFCacheUserRoles_externalReference == null )
				{
					WFCacheUserRoles_externalReference = new PelnoDor.Cache.UserRolesCache();
				}
				return WFCacheUserRoles_externalReference;
			}
			set {
				WFCacheUserRoles_externalReference = (PelnoDor.Cache.UserRolesCache)(value);
			}
		}
		
		/// <summary>
		/// No work; called only by the context constructor.
		/// </summary>
		public void initialize( )
		{
			return  ;
		}
		
		#region Generated declarations
		/// <summary>
		/// The wrapped user-roles cache, created lazily or set through ExternalInstance.
		/// </summary>
		protected PelnoDor.Cache.UserRolesCache WFCacheUserRoles_externalReference=null ;
		#endregion
	}

	/// <summary>
	/// Exposes a cache that links a string user id to organizational unit definition names and unit
	/// names, and can return one user's definitions as a separate wrapper.
	/// </summary>
	[System.Serializable]
	public class SdtWFCacheUserOrganizationalUnits : GeneXus.Utils.GxUserType, IGxExternalObject
	{
		
		public SdtWFCacheUserOrganizationalUnits ()
		{
			/* Constructor for serialization */
		}
		
		/// <summary>
		/// Keeps the context so the definitions wrapper built for a user carries it.
		/// </summary>
		public SdtWFCacheUserOrganizationalUnits( IGxContext context)
		{
			this.context = context;	
			initialize();
		}
		
		#region Json
		/// <summary>
		/// Shared by all instances of this class; no entries are added in this code.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// Returns null for any non-null name, as no mappings exist.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}
		#endregion
		
		/// <summary>
		/// Builds a new definitions wrapper with this context and points it at the definitions
		/// object the cache returns for the user, so edits through the returned wrapper act on that
		/// object. A null result leaves the child to create its own new, unlinked cache on first
		/// use.
		/// </summary>
		public GXflow.Programs.SdtWFCacheOrganizationalUnitDefinitions getorganizatonalunitdefinitionscache( string gxTp_userId )
		{
			if ( WFCacheUserOrganizationalUnits_externalReference == null )
			{
				WFCacheUserOrganizationalUnits_externalReference = new PelnoDor.Cache.UserOrganizationalUnitsCache();
			}
			GXflow.Programs.SdtWFCacheOrganizationalUnitDefinitions returngetorganizatonalunitdefinitionscache ;
			returngetorganizatonalunitdefinitionscache = new GXflow.Programs.SdtWFCacheOrganizationalUnitDefinitions(context);
			PelnoDor.Cache.OrganizationalUnitDefinitionsCache externalParm5;
			externalParm5 = WFCacheUserOrganizationalUnits_externalReference.GetOrganizationalUnitDefinitionsCache(gxTp_userId);
			returngetorganizatonalunitdefinitionscache.ExternalInstance = externalParm5;
			return returngetorganizatonalunitdefinitionscache ;
		}
		
		/// <summary>
		/// Records one unit name under one definition name for one user.
		/// </summary>
		public  void add( string gxTp_userId ,
		                 string gxTp_organizationalUnitDefinitionName ,
		                 string gxTp_organizationalUnitName )
		{
			if ( WFCacheUserOrganizationalUnits_externalReference == null )
			{
				WFCacheUserOrganizationalUnits_externalReference = new PelnoDor.Cache.UserOrganizationalUnitsCache();
			}
			WFCacheUserOrganizationalUnits_externalReference.Add(gxTp_userId,
			                                                     gxTp_organizationalUnitDefinitionName,
			                                                     gxTp_organizationalUnitName);
		}
		
		/// <summary>
		/// Clears the wrapped per-user cache; child wrappers handed out earlier keep whatever
		/// objects they were given.
		/// </summary>
		public  void clear( )
		{
			if ( WFCacheUserOrganizationalUnits_externalReference == null )
			{
				WFCacheUserOrganizationalUnits_externalReference = new PelnoDor.Cache.UserOrganizationalUnitsCache();
			}
			WFCacheUserOrganizationalUnits_externalReference.Clear();
		}
		
		/// <summary>
		/// Broadest check: any entry for the user id.
		/// </summary>
		public bool containsuser( string gxTp_userId )
		{
			if ( WFCacheUserOrganizationalUnits_externalReference == null )
			{
				WFCacheUserOrganizationalUnits_externalReference = new PelnoDor.Cache.UserOrganizationalUnitsCache();
			}
			bool returncontainsuser ;
			returncontainsuser = false;
			returncontainsuser = WFCacheUserOrganizationalUnits_externalReference.Contains(gxTp_userId);
			return returncontainsuser ;
		}
		
		/// <summary>
		/// Checks the user id together with one definition name.
		/// </summary>
		public bool containsorganizationalunitdefinition( string gxTp_userId ,
		                                                 string gxTp_organizationalUnitDefinitionName )
		{
			if ( WFCacheUserOrganizationalUnits_externalReference == null )
			{
				WFCacheUserOrganizationalUnits_externalReference = new PelnoDor.Cache.UserOrganizationalUnitsCache();
			}
			bool returncontainsorganizationalunitdefinition ;
			returncontainsorganizationalunitdefinition = false;
			returncontainsorganizationalunitdefinition = WFCacheUserOrganizationalUnits_externalReference.Contains(gxTp_userId,
			                                                                                                       gxTp_organizationalUnitDefinitionName);
			return returncontainsorganizationalunitdefinition ;
		}
		
		/// <summary>
		/// Narrowest check: user id, definition name and unit name all must match in the cache.
		/// </summary>
		public bool containsorganizationalunit( string gxTp_userId ,
		                                       string gxTp_organizationalUnitDefinitionName ,
		                                       string gxTp_organizationalUnitName )
		{
			if ( WFCacheUserOrganizationalUnits_externalReference == null )
			{
				WFCacheUserOrganizationalUnits_externalReference = new PelnoDor.Cache.UserOrganizationalUnitsCache();
			}
			bool returncontainsorganizationalunit ;
			returncontainsorganizationalunit = false;
			returncontainsorganizationalunit = WFCacheUserOrganizationalUnits_externalReference.Contains(gxTp_userId,
			                                                                                             gxTp_organizationalUnitDefinitionName,
			                                                                                             gxTp_organizationalUnitName);
			return returncontainsorganizationalunit ;
		}
		
		/// <summary>
		/// Count reported by the per-user cache, widened to long.
		/// </summary>
		public long gxTpr_Count
		{
			get {
				if ( WFCacheUserOrganizationalUnits_externalReference == null )
				{
					WFCacheUserOrganizationalUnits_externalReference = new PelnoDor.Cache.UserOrganizationalUnitsCache();
				}
				return WFCacheUserOrganizationalUnits_externalReference.Count ;
			}
			
		}
		
		/// <summary>
		/// Gets or sets the cache's Cacheable flag; the setter also records the change through
		/// SetDirty.
		/// </summary>
		public bool gxTpr_Cacheable
		{
			get {
				if ( WFCacheUserOrganizationalUnits_externalReference == null )
				{
					WFCacheUserOrganizationalUnits_externalReference = new PelnoDor.Cache.UserOrganizationalUnitsCache();
				}
				return WFCacheUserOrganizationalUnits_externalReference.Cacheable ;
			}
			set {
				if ( WFCacheUserOrganizationalUnits_externalReference == null )
				{
					WFCacheUserOrganizationalUnits_externalReference = new PelnoDor.Cache.UserOrganizationalUnitsCache();
				}
				WFCacheUserOrganizationalUnits_externalReference.Cacheable = value;
				SetDirty("Cacheable");
			}
		}
		
		/// <summary>
		/// Getter creates on demand; setter casts unchecked, so a wrong type throws and null is
		/// replaced on the next access.
		/// </summary>
		public object ExternalInstance
		{
			get {
				if ( WFCacheUserOrganizationalUnits_externalReference == null )
				{
					WFCacheUserOrganizationalUnits_externalReference = new PelnoDor.Cache.UserOrganizationalUnitsCache();
				}
				return WFCacheUserOrganizationalUnits_externalReference;
			}
			set {
				WFCacheUserOrganizationalUnits_externalReference = (PelnoDor.Cache.UserOrganizationalUnitsCache)(value);
			}
		}
		
		/// <summary>
		/// Empty; kept for the context constructor's call.
		/// </summary>
		public void initialize( )
		{
			return  ;
		}
		
		#region Generated declarations
		/// <summary>
		/// The wrapped per-user organizational unit cache, null until first use or until
		/// ExternalInstance is set.
		/// </summary>
		protected PelnoDor.Cache.UserOrganizationalUnitsCache WFCacheUserOrganizationalUnits_externalReference=null ;
		#endregion
	}

	/// <summary>
	/// Exposes a cache of string user ids keyed by an int role id; it is separate from the
	/// user-roles cache, and nothing here adds to one when the other is filled.
	/// </summary>
	[System.Serializable]
	public class SdtWFCacheRoleUsers : GeneXus.Utils.GxUserType, IGxExternalObject
	{
		
		public SdtWFCacheRoleUsers ()
		{
			/* Constructor for serialization */
		}
		
		/// <summary>
		/// Stores the context on the base type; the cache itself waits for first use.
		/// </summary>
		public SdtWFCacheRoleUsers( IGxContext context)
		{
			this.context = context;	
			initialize();
		}
		
		#region Json
		/// <summary>
		/// Static and shared by all instances, never filled here.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// Gives null for any non-null name, because the shared table stays empty.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}
		#endregion
		
		/// <summary>
		/// Returns the user ids recorded for one role, converted from List&lt;string&gt; into a new
		/// GxSimpleCollection&lt;string&gt;.
		/// </summary>
		public GeneXus.Utils.GxSimpleCollection<string > getusers( int gxTp_roleId )
		{
			if ( WFCacheRoleUsers_externalReference == null )
			{
				WFCacheRoleUsers_externalReference = new PelnoDor.Cache.RoleUsersCache();
			}
			GeneXus.Utils.GxSimpleCollection<string > returngetusers ;
			System.Collections.Generic.List<string> externalParm6;
			externalParm6 = WFCacheRoleUsers_externalReference.GetUsers(gxTp_roleId);
			returngetusers = new GeneXus.Utils.GxSimpleCollection<string>();
			returngetusers.ExternalInstance = (System.Collections.IList)GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<string>), externalParm6);
			return returngetusers ;
		}
		
		/// <summary>
		/// Records one user id under one role id; the argument order is role then user, the reverse
		/// of the user-roles wrapper.
		/// </summary>
		public  void add( int gxTp_roleId ,
		                 string gxTp_userId )
		{
			if ( WFCacheRoleUsers_externalReference == null )
			{
				WFCacheRoleUsers_externalReference = new PelnoDor.Cache.RoleUsersCache();
			}
			WFCacheRoleUsers_externalReference.Add(gxTp_roleId,
			                                       gxTp_userId);
		}
		
		/// <summary>
		/// Clears the wrapped role-users object in place.
		/// </summary>
		public  void clear( )
		{
			if ( WFCacheRoleUsers_externalReference == null )
			{
				WFCacheRoleUsers_externalReference = new PelnoDor.Cache.RoleUsersCache();
			}
			WFCacheRoleUsers_externalReference.Clear();
		}
		
		/// <summary>
		/// True when the cache holds any entry for the role id.
		/// </summary>
		public bool containsrole( int gxTp_roleId )
		{
			if ( WFCacheRoleUsers_externalReference == null )
			{
				WFCacheRoleUsers_externalReference = new PelnoDor.Cache.RoleUsersCache();
			}
			bool returncontainsrole ;
			returncontainsrole = false;
			returncontainsrole = WFCacheRoleUsers_externalReference.Contains(gxTp_roleId);
			return returncontainsrole ;
		}
		
		/// <summary>
		/// Checks that a given user id is recorded under the role id.
		/// </summary>
		public bool containsuser( int gxTp_roleId ,
		                         string gxTp_userId )
		{
			if ( WFCacheRoleUsers_externalReference == null )
			{
				WFCacheRoleUsers_externalReference = new PelnoDor.Cache.RoleUsersCache();
			}
			bool returncontainsuser ;
			returncontainsuser = false;
			returncontainsuser = WFCacheRoleUsers_externalReference.Contains(gxTp_roleId,
			                                                                 gxTp_userId);
			return returncontainsuser ;
		}
		
		/// <summary>
		/// Count reported by the role-users cache, widened to long.
		/// </summary>
		public long gxTpr_Count
		{
			get {
				if ( WFCacheRoleUsers_externalReference == null )
				{
					WFCacheRoleUsers_externalReference = new PelnoDor.Cache.RoleUsersCache();
				}
				return WFCacheRoleUsers_externalReference.Count ;
			}
			
		}
		
		/// <summary>
		/// Reads or writes the cache's Cacheable flag; writes also call SetDirty so the base type
		/// notes the change.
		/// </summary>
		public bool gxTpr_Cacheable
		{
			get {
				if ( WFCacheRoleUsers_externalReference == null )
				{
					WFCacheRoleUsers_externalReference = new PelnoDor.Cache.RoleUsersCache();
				}
				return WFCacheRoleUsers_externalReference.Cacheable ;
			}
			set {
				if ( WFCacheRoleUsers_externalReference == null )
				{
					WFCacheRoleUsers_externalReference = new PelnoDor.Cache.RoleUsersCache();
				}
				WFCacheRoleUsers_externalReference.Cacheable = value;
				SetDirty("Cacheable");
			}
		}
		
		/// <summary>
		/// Getter creates the cache if needed; setter casts unchecked and stores null as given.
		/// </summary>
		public object ExternalInstance
		{
			get {
				if ( WFCacheRoleUsers_externalReference == null )
				{
					WFCacheRoleUsers_externalReference = new PelnoDor.Cache.RoleUsersCache();
				}
				return WFCacheRoleUsers_externalReference;
			}
			set {
				WFCacheRoleUsers_externalReference = (PelnoDor.Cache.RoleUsersCache)(value);
			}
		}
		
		/// <summary>
		/// No work; called only from the context constructor.
		/// </summary>
		public void initialize( )
		{
			return  ;
		}
		
		#region Generated declarations
		/// <summary>
		/// The wrapped role-users cache, created lazily or supplied through ExternalInstance.
		/// </summary>
		protected PelnoDor.Cache.RoleUsersCache WFCacheRoleUsers_externalReference=null ;
		#endregion
	}

}
