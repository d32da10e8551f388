/*
 * Wraps one GXflow.API.ProcessInstance so program code can drive a workflow process instance
 * through lowercase methods and gxTpr_ properties. The only per-object state is the wrapped
 * reference, which almost every member builds from the context field on first use, so a wrapper
 * that was never loaded or given an ExternalInstance works against a freshly constructed
 * ProcessInstance. Sdt arguments are unwrapped by casting their ExternalInstance to the matching
 * API type, and API results are wrapped into new Sdt objects or GxExternalCollection instances on
 * every call. The expected order is construct, then load an id or assign ExternalInstance, then
 * act or read.
 */
using System;
using GeneXus.Utils;

namespace GXflow.Programs
{
    #region class declaration
    /// <summary>
    /// Serializable wrapper type. It implements IGxExternalObject through the ExternalInstance
    /// property at the end of the class, which lets other Sdt wrappers pass this object's
    /// ProcessInstance into the API, as the methods here do with their own arguments.
    /// </summary>
    [System.SerializableAttribute()]
    public class SdtWorkflowProcessInstance : GeneXus.Utils.GxUserType, GeneXus.Utils.IGxExternalObject
    {
        /// <summary>
        /// Shared by all instances because it is static. It is created empty inside JsonMap, and
        /// nothing in this class ever adds entries to it.
        /// </summary>
        private static System.Collections.Hashtable mapper = null;

        #endregion class declaration

        #region executional constructors
        /// <summary>
        /// Does not assign context, so any ProcessInstance created lazily later is built with
        /// whatever context value the base type holds at that moment.
        /// </summary>
        public SdtWorkflowProcessInstance()
        {
            initialize();
        }
        /// <summary>
        /// Preferred constructor. It stores the context that every later lazy creation of
        /// ProcessInstance, and every wrapper returned by this class, is built with.
        /// </summary>
        public SdtWorkflowProcessInstance(GeneXus.Application.IGxContext context)
        {
            // Assigned before initialize and before any member can run, so the first lazy creation
            // already sees this context.
            this.context = context;
            initialize();
        }
        #endregion executional constructors

        #region externalization and clone
        /// <summary>
        /// Maps a JSON member name to another name through the static Hashtable. Example:
        /// JsonMap("Subject") on a first call creates the empty table, and the lookup then yields
        /// null, because a Hashtable indexer returns null for a missing key.
        /// </summary>
        public override string JsonMap(string value)
        {
                // Lazy creation on first call. Later calls reuse the same table, whichever
                // instance made it.
                if (mapper == null)
                {
                    mapper = new System.Collections.Hashtable();
                }
                // The cast to string is used because Hashtable stores object values. A null result
                // passes through the cast unchanged.
                return (string)mapper[value];
        }

        #endregion externalization and clone

        #region legacy object instance management
        /// <summary>
        /// The wrapped API object. It is null until first use: every member except the
        /// constructors, initialize, JsonMap and the ExternalInstance setter creates it from
        /// context when it is null. The ExternalInstance setter can replace it or reset it to null.
        /// </summary>
        protected GXflow.API.ProcessInstance WorkflowProcessInstance_externalReference=null;
        #endregion

        #region initialization
        /// <summary>
        /// Empty. Both constructors call it, so adding setup here takes effect for either way of
        /// building the wrapper.
        /// </summary>
        public void initialize( )
        {
        }
        #endregion

        #region parameters methods
        /// <summary>
        /// Fills the wrapped instance from its id. Trace: new
        /// SdtWorkflowProcessInstance(ctx).load(42) finds the reference null, builds
        /// ProcessInstance(ctx), then calls Load(42) on it. A second load(7) on the same wrapper
        /// reuses that object and calls Load(7), and it does not create a new one.
        /// </summary>
        public void load( long gxTp_id )
        {
            // The same null check and lazy construction opens every member below. A new
            // ProcessInstance is made only when no reference is held yet, so an object set through
            // ExternalInstance is kept.
            if (WorkflowProcessInstance_externalReference == null )
            {
               WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);
            }
            WorkflowProcessInstance_externalReference.Load(gxTp_id);
            return ;
        }

        /// <summary>
        /// Looks up application data by name on the wrapped instance and returns it in a new
        /// SdtWorkflowApplicationData. A new wrapper is returned on each call, even when the API
        /// result is null, so callers cannot test the return value itself for null.
        /// </summary>
        public SdtWorkflowApplicationData getapplicationdatabyname( string gxTp_applicationDataName )
        {
            if (WorkflowProcessInstance_externalReference == null )
            {
               WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);
            }
            // The result wrapper is created before the lookup. If GetApplicationDataByName throws,
            // the wrapper is simply discarded.
            SdtWorkflowApplicationData objSdtWorkflowApplicationData = new SdtWorkflowApplicationData (context);
            GXflow.API.ApplicationData intValue = WorkflowProcessInstance_externalReference.GetApplicationDataByName(gxTp_applicationDataName);
            // Hands the API object to the new wrapper through its ExternalInstance setter, which
            // is not shown here.
            objSdtWorkflowApplicationData.ExternalInstance = intValue;
            return objSdtWorkflowApplicationData ;
        }

        /// <summary>
        /// Forwards to ProcessInstance.Start on the wrapped object. On a wrapper that was never
        /// loaded or given an ExternalInstance, this starts the freshly constructed blank instance.
        /// </summary>
        public void start( )
        {
            if (WorkflowProcessInstance_externalReference == null )
            {
               WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);
            }
            WorkflowProcessInstance_externalReference.Start();
            return ;
        }

        /// <summary>
        /// Starts the process at a given activity. The argument must be non-null, because its
        /// ExternalInstance is read directly, and that value must be a GXflow.API.Activity, or the
        /// cast throws InvalidCastException before StartFrom runs.
        /// </summary>
        public void startfrom( SdtWorkflowActivity gxTp_activity )
        {
            if (WorkflowProcessInstance_externalReference == null )
            {
               WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);
            }
            // Unwraps the Sdt argument into the API type that ProcessInstance.StartFrom takes. The
            // same pattern is used by every method below that takes an Sdt argument.
            GXflow.API.Activity intgxTp_activity = (GXflow.API.Activity)gxTp_activity.ExternalInstance;
            WorkflowProcessInstance_externalReference.StartFrom(intgxTp_activity);
            return ;
        }

        /// <summary>
        /// Forwards to Suspend. The state string that gxTpr_State later reports comes from the API
        /// object, and this wrapper keeps no state copy of its own.
        /// </summary>
        public void suspend( )
        {
            if (WorkflowProcessInstance_externalReference == null )
            {
               WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);
            }
            WorkflowProcessInstance_externalReference.Suspend();
            return ;
        }

        /// <summary>
        /// Forwards to Resume. Like suspend and abort, it takes no arguments and returns nothing,
        /// so any failure shows up only as an exception from the API or through gxTpr_Error.
        /// </summary>
        public void resume( )
        {
            if (WorkflowProcessInstance_externalReference == null )
            {
               WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);
            }
            WorkflowProcessInstance_externalReference.Resume();
            return ;
        }

        /// <summary>
        /// Forwards to Abort on the wrapped instance. It is a void call, and nothing in this
        /// wrapper changes afterwards: the same reference stays held.
        /// </summary>
        public void abort( )
        {
            if (WorkflowProcessInstance_externalReference == null )
            {
               WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);
            }
            WorkflowProcessInstance_externalReference.Abort();
            return ;
        }

        /// <summary>
        /// Passes the state text unchanged to ChangeState. No validation or trimming happens here,
        /// so null or empty strings reach the API as given. The read-only gxTpr_State property has
        /// no setter, so this is the only way to change state through this wrapper.
        /// </summary>
        public void changestate( string gxTp_state )
        {
            if (WorkflowProcessInstance_externalReference == null )
            {
               WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);
            }
            WorkflowProcessInstance_externalReference.ChangeState(gxTp_state);
            return ;
        }

        /// <summary>
        /// Reactivates the given activity. It unwraps the argument like startfrom, with the same
        /// non-null argument and Activity cast requirements.
        /// </summary>
        public void reactivate( SdtWorkflowActivity gxTp_activity )
        {
            if (WorkflowProcessInstance_externalReference == null )
            {
               WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);
            }
            GXflow.API.Activity intgxTp_activity = (GXflow.API.Activity)gxTp_activity.ExternalInstance;
            WorkflowProcessInstance_externalReference.Reactivate(intgxTp_activity);
            return ;
        }

        /// <summary>
        /// Asks the API to create a workitem for the activity and returns it in a new
        /// SdtWorkflowWorkitem built with this wrapper's context.
        /// </summary>
        public SdtWorkflowWorkitem createworkitem( SdtWorkflowActivity gxTp_activity )
        {
            if (WorkflowProcessInstance_externalReference == null )
            {
               WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);
            }
            // Constructed before the activity cast, so an InvalidCastException on the argument
            // discards an already built but unused wrapper.
            SdtWorkflowWorkitem objSdtWorkflowWorkitem = new SdtWorkflowWorkitem (context);
            GXflow.API.Workitem intValue;
            GXflow.API.Activity intgxTp_activity = (GXflow.API.Activity)gxTp_activity.ExternalInstance;
            intValue = WorkflowProcessInstance_externalReference.CreateWorkitem(intgxTp_activity);
            objSdtWorkflowWorkitem.ExternalInstance = intValue;
            return objSdtWorkflowWorkitem ;
        }

        /// <summary>
        /// Pre-assigns the activity's future workitem to a user. Both arguments must be non-null
        /// wrappers whose ExternalInstance values are an Activity and a User respectively.
        /// </summary>
        public void preassignworkitem( SdtWorkflowActivity gxTp_activity ,
                                       SdtWorkflowUser gxTp_user )
        {
            if (WorkflowProcessInstance_externalReference == null )
            {
               WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);
            }
            // The activity is unwrapped first, so when both arguments are bad, the activity's cast
            // error is the one raised.
            GXflow.API.Activity intgxTp_activity = (GXflow.API.Activity)gxTp_activity.ExternalInstance;
            GXflow.API.User intgxTp_user = (GXflow.API.User)gxTp_user.ExternalInstance;
            WorkflowProcessInstance_externalReference.PreassignWorkitem(intgxTp_activity, intgxTp_user);
            return ;
        }

        /// <summary>
        /// One-argument form. It calls the API overload without the rebuild flag, leaving that
        /// overload's own behaviour in place.
        /// </summary>
        public void assignorganizationalunit( SdtWorkflowOrganizationalUnit gxTp_organizationalUnit )
        {
            if (WorkflowProcessInstance_externalReference == null )
            {
               WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);
            }
            GXflow.API.OrganizationalUnit intgxTp_organizationalUnit = (GXflow.API.OrganizationalUnit)gxTp_organizationalUnit.ExternalInstance;
            WorkflowProcessInstance_externalReference.AssignOrganizationalUnit(intgxTp_organizationalUnit);
            return ;
        }

        /// <summary>
        /// Same as the overload above, but passes gxTp_rebuild straight through to
        /// AssignOrganizationalUnit.
        /// </summary>
        public void assignorganizationalunit( SdtWorkflowOrganizationalUnit gxTp_organizationalUnit ,
                                              bool gxTp_rebuild )
        {
            if (WorkflowProcessInstance_externalReference == null )
            {
               WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);
            }
            GXflow.API.OrganizationalUnit intgxTp_organizationalUnit = (GXflow.API.OrganizationalUnit)gxTp_organizationalUnit.ExternalInstance;
            WorkflowProcessInstance_externalReference.AssignOrganizationalUnit(intgxTp_organizationalUnit, gxTp_rebuild);
            return ;
        }

        /// <summary>
        /// Removes an organizational unit through the one-argument API overload. The argument's
        /// ExternalInstance must be an OrganizationalUnit.
        /// </summary>
        public void unassignorganizationalunit( SdtWorkflowOrganizationalUnit gxTp_organizationalUnit )
        {
            if (WorkflowProcessInstance_externalReference == null )
            {
               WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);
            }
            GXflow.API.OrganizationalUnit intgxTp_organizationalUnit = (GXflow.API.OrganizationalUnit)gxTp_organizationalUnit.ExternalInstance;
            WorkflowProcessInstance_externalReference.UnassignOrganizationalUnit(intgxTp_organizationalUnit);
            return ;
        }

        /// <summary>
        /// Removal variant that forwards the caller's rebuild flag unchanged to
        /// UnassignOrganizationalUnit.
        /// </summary>
        public void unassignorganizationalunit( SdtWorkflowOrganizationalUnit gxTp_organizationalUnit ,
                                                bool gxTp_rebuild )
        {
            if (WorkflowProcessInstance_externalReference == null )
            {
               WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);
            }
            GXflow.API.OrganizationalUnit intgxTp_organizationalUnit = (GXflow.API.OrganizationalUnit)gxTp_organizationalUnit.ExternalInstance;
            WorkflowProcessInstance_externalReference.UnassignOrganizationalUnit(intgxTp_organizationalUnit, gxTp_rebuild);
            return ;
        }

        /// <summary>
        /// Returns the workitem for an activity in a new SdtWorkflowWorkitem. A wrapper is returned
        /// even if GetWorkitemByActivity yields null, so callers must inspect the wrapper's
        /// contents instead of testing the return for null.
        /// </summary>
        public SdtWorkflowWorkitem getworkitembyactivity( SdtWorkflowActivity gxTp_activity )
        {
            if (WorkflowProcessInstance_externalReference == null )
            {
               WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);
            }
            SdtWorkflowWorkitem objSdtWorkflowWorkitem = new SdtWorkflowWorkitem (context);
            GXflow.API.Workitem intValue;
            GXflow.API.Activity intgxTp_activity = (GXflow.API.Activity)gxTp_activity.ExternalInstance;
            intValue = WorkflowProcessInstance_externalReference.GetWorkitemByActivity(intgxTp_activity);
            objSdtWorkflowWorkitem.ExternalInstance = intValue;
            return objSdtWorkflowWorkitem ;
        }

        /// <summary>
        /// Adds a restriction. The argument's ExternalInstance must be a GXflow.API.Restriction.
        /// The gxTpr_Restrictions getter reads the resulting list from the API and is not updated
        /// here.
        /// </summary>
        public void addrestriction( SdtWorkflowRestriction gxTp_restriction )
        {
            if (WorkflowProcessInstance_externalReference == null )
            {
               WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);
            }
            GXflow.API.Restriction intgxTp_restriction = (GXflow.API.Restriction)gxTp_restriction.ExternalInstance;
            WorkflowProcessInstance_externalReference.AddRestriction(intgxTp_restriction);
            return ;
        }

        /// <summary>
        /// Mirror of addrestriction. It unwraps the same way and calls RemoveRestriction.
        /// </summary>
        public void removerestriction( SdtWorkflowRestriction gxTp_restriction )
        {
            if (WorkflowProcessInstance_externalReference == null )
            {
               WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);
            }
            GXflow.API.Restriction intgxTp_restriction = (GXflow.API.Restriction)gxTp_restriction.ExternalInstance;
            WorkflowProcessInstance_externalReference.RemoveRestriction(intgxTp_restriction);
            return ;
        }

        /// <summary>
        /// Sends the signal name unchanged to ThrowSignal. No check for empty or null is made here.
        /// </summary>
        public void throwsignal( string gxTp_signal )
        {
            if (WorkflowProcessInstance_externalReference == null )
            {
               WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);
            }
            WorkflowProcessInstance_externalReference.ThrowSignal(gxTp_signal);
            return ;
        }

        /// <summary>
        /// Adds an extended attribute. Its ExternalInstance must be a GXflow.API.Attribute, and
        /// gxTpr_Extendedattributes reads the API list afterwards.
        /// </summary>
        public void addattribute( SdtWorkflowAttribute gxTp_attribute )
        {
            if (WorkflowProcessInstance_externalReference == null )
            {
               WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);
            }
            GXflow.API.Attribute intgxTp_attribute = (GXflow.API.Attribute)gxTp_attribute.ExternalInstance;
            WorkflowProcessInstance_externalReference.AddAttribute(intgxTp_attribute);
            return ;
        }

        /// <summary>
        /// Mirror of addattribute, calling RemoveAttribute with the unwrapped Attribute.
        /// </summary>
        public void removeattribute( SdtWorkflowAttribute gxTp_attribute )
        {
            if (WorkflowProcessInstance_externalReference == null )
            {
               WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);
            }
            GXflow.API.Attribute intgxTp_attribute = (GXflow.API.Attribute)gxTp_attribute.ExternalInstance;
            WorkflowProcessInstance_externalReference.RemoveAttribute(intgxTp_attribute);
            return ;
        }

        /// <summary>
        /// Name lookup wrapped in a new SdtWorkflowAttribute. As with getapplicationdatabyname, a
        /// wrapper is returned even when no attribute matches and the API returns null.
        /// </summary>
        public SdtWorkflowAttribute getattributebyname( string gxTp_name )
        {
            if (WorkflowProcessInstance_externalReference == null )
            {
               WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);
            }
            SdtWorkflowAttribute objSdtWorkflowAttribute = new SdtWorkflowAttribute (context);
            GXflow.API.Attribute intValue = WorkflowProcessInstance_externalReference.GetAttributeByName(gxTp_name);
            objSdtWorkflowAttribute.ExternalInstance = intValue;
            return objSdtWorkflowAttribute ;
        }

        #endregion
        #region Properties

        /// <summary>
        /// Read-only id of the wrapped instance. Its type is long, matching the load parameter, so
        /// gxTpr_Id can be passed back to load on another wrapper.
        /// </summary>
        public long gxTpr_Id 
        {
            get {
                if (WorkflowProcessInstance_externalReference == null )
                {
                   WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);
                }
                return WorkflowProcessInstance_externalReference.Id ;
            }

        }

        /// <summary>
        /// Read-write subject. Both accessors forward directly to the API object's Subject property
        /// without caching.
        /// </summary>
        public string gxTpr_Subject 
        {
            get {
                if (WorkflowProcessInstance_externalReference == null )
                {
                   WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);
                }
                return WorkflowProcessInstance_externalReference.Subject ;
            }

            // A setter on a never-loaded wrapper first creates the blank ProcessInstance and then
            // sets Subject on it.
            set {
                if (WorkflowProcessInstance_externalReference == null )
                {
                   WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);
                }
                WorkflowProcessInstance_externalReference.Subject = value;
            }

        }

        /// <summary>
        /// Read-only creation timestamp taken directly from the API object.
        /// </summary>
        public DateTime gxTpr_Created 
        {
            get {
                if (WorkflowProcessInstance_externalReference == null )
                {
                   WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);
                }
                return WorkflowProcessInstance_externalReference.Created ;
            }

        }

        /// <summary>
        /// Read-only end timestamp taken from the API object. What it holds for a running instance
        /// is decided by the API.
        /// </summary>
        public DateTime gxTpr_Ended 
        {
            get {
                if (WorkflowProcessInstance_externalReference == null )
                {
                   WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);
                }
                return WorkflowProcessInstance_externalReference.Ended ;
            }

        }

        /// <summary>
        /// Wraps the instance's ProcessDefinition in a new SdtWorkflowProcessDefinition on every
        /// read. Two reads therefore give two distinct wrapper objects.
        /// </summary>
        public SdtWorkflowProcessDefinition gxTpr_Processdefinition 
        {
            get {
                if (WorkflowProcessInstance_externalReference == null )
                {
                   WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);
                }
                SdtWorkflowProcessDefinition intValue = new SdtWorkflowProcessDefinition (context );
                GXflow.API.ProcessDefinition intObj = WorkflowProcessInstance_externalReference.ProcessDefinition;
                intValue.ExternalInstance = intObj;
                return intValue ;
            }

        }

        /// <summary>
        /// Definition id, exposed as int while the instance id is long. Keep that width difference
        /// in mind when storing both in one variable.
        /// </summary>
        public int gxTpr_Processdefinitionid 
        {
            get {
                if (WorkflowProcessInstance_externalReference == null )
                {
                   WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);
                }
                return WorkflowProcessInstance_externalReference.ProcessDefinitionId ;
            }

        }

        /// <summary>
        /// Read-write warning time forwarded straight to the API. No ordering against
        /// gxTpr_Deadlinetime is enforced here.
        /// </summary>
        public DateTime gxTpr_Warningtime 
        {
            get {
                if (WorkflowProcessInstance_externalReference == null )
                {
                   WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);
                }
                return WorkflowProcessInstance_externalReference.WarningTime ;
            }

            set {
                if (WorkflowProcessInstance_externalReference == null )
                {
                   WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);
                }
                WorkflowProcessInstance_externalReference.WarningTime = value;
            }

        }

        /// <summary>
        /// Read-write deadline time forwarded straight to the API, independent of the warning time
        /// setter.
        /// </summary>
        public DateTime gxTpr_Deadlinetime 
        {
            get {
                if (WorkflowProcessInstance_externalReference == null )
                {
                   WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);
                }
                return WorkflowProcessInstance_externalReference.DeadlineTime ;
            }

            set {
                if (WorkflowProcessInstance_externalReference == null )
                {
                   WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);
                }
                WorkflowProcessInstance_externalReference.DeadlineTime = value;
            }

        }

        /// <summary>
        /// Priority is a short here. Values pass through unchanged in both directions.
        /// </summary>
        public short gxTpr_Priority 
        {
            get {
                if (WorkflowProcessInstance_externalReference == null )
                {
                   WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);
                }
                return WorkflowProcessInstance_externalReference.Priority ;
            }

            set {
                if (WorkflowProcessInstance_externalReference == null )
                {
                   WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);
                }
                WorkflowProcessInstance_externalReference.Priority = value;
            }

        }

        /// <summary>
        /// Free-text comments with plain pass-through get and set.
        /// </summary>
        public string gxTpr_Comments 
        {
            get {
                if (WorkflowProcessInstance_externalReference == null )
                {
                   WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);
                }
                return WorkflowProcessInstance_externalReference.Comments ;
            }

            set {
                if (WorkflowProcessInstance_externalReference == null )
                {
                   WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);
                }
                WorkflowProcessInstance_externalReference.Comments = value;
            }

        }

        /// <summary>
        /// Current state text, read-only here. Use changestate, suspend, resume or abort to move
        /// it.
        /// </summary>
        public string gxTpr_State 
        {
            get {
                if (WorkflowProcessInstance_externalReference == null )
                {
                   WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);
                }
                return WorkflowProcessInstance_externalReference.State ;
            }

        }

        /// <summary>
        /// Reads the API's hasParent flag. It can be checked before reading gxTpr_Parent, which
        /// always returns a wrapper.
        /// </summary>
        public bool gxTpr_Hasparent 
        {
            get {
                if (WorkflowProcessInstance_externalReference == null )
                {
                   WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);
                }
                return WorkflowProcessInstance_externalReference.hasParent ;
            }

        }

        /// <summary>
        /// Wraps the parent instance in a new SdtWorkflowProcessInstance. If Parent is null, that
        /// wrapper's reference is null, and its first member access builds a blank
        /// ProcessInstance(context). For example, its gxTpr_Id then reports the blank object's Id,
        /// and no error is raised.
        /// </summary>
        public SdtWorkflowProcessInstance gxTpr_Parent 
        {
            get {
                if (WorkflowProcessInstance_externalReference == null )
                {
                   WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);
                }
                // Built with this wrapper's context, so any lazy creation inside the returned
                // wrapper uses the same context.
                SdtWorkflowProcessInstance intValue = new SdtWorkflowProcessInstance (context );
                GXflow.API.ProcessInstance intObj = WorkflowProcessInstance_externalReference.Parent;
                intValue.ExternalInstance = intObj;
                return intValue ;
            }

        }

        /// <summary>
        /// Direct child instances as a collection. The type name and namespace strings tell
        /// GxExternalCollection to present items as SdtWorkflowProcessInstance from
        /// GXflow.Programs.
        /// </summary>
        public IGxCollection gxTpr_Children 
        {
            get {
                if (WorkflowProcessInstance_externalReference == null )
                {
                   WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);
                }
                // A new collection object is built on every read, so two reads of gxTpr_Children
                // are never the same reference.
                IGxCollection intValue = new GxExternalCollection( context, "SdtWorkflowProcessInstance", "GXflow.Programs");
                System.Collections.Generic.List<GXflow.API.ProcessInstance> intinTrnValue =
                WorkflowProcessInstance_externalReference.Children;
                // ConvertToInternal receives the declared list type plus the API list, and its
                // result is cast to IList. It must stay assignable to IList, or this cast throws.
                intValue.ExternalInstance = ( System.Collections.IList )
                GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<GXflow.API.ProcessInstance>), intinTrnValue );
                return intValue ;
            }

        }

        /// <summary>
        /// Same construction as gxTpr_Children, but it reads the API's RecursiveChildren list and
        /// not only the direct Children.
        /// </summary>
        public IGxCollection gxTpr_Recursivechildren 
        {
            get {
                if (WorkflowProcessInstance_externalReference == null )
                {
                   WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);
                }
                IGxCollection intValue = new GxExternalCollection( context, "SdtWorkflowProcessInstance", "GXflow.Programs");
                System.Collections.Generic.List<GXflow.API.ProcessInstance> intinTrnValue =
                WorkflowProcessInstance_externalReference.RecursiveChildren;
                intValue.ExternalInstance = ( System.Collections.IList )
                GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<GXflow.API.ProcessInstance>), intinTrnValue );
                return intValue ;
            }

        }

        /// <summary>
        /// Workitems of this instance, presented as SdtWorkflowWorkitem items.
        /// </summary>
        public IGxCollection gxTpr_Workitems 
        {
            get {
                if (WorkflowProcessInstance_externalReference == null )
                {
                   WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);
                }
                IGxCollection intValue = new GxExternalCollection( context, "SdtWorkflowWorkitem", "GXflow.Programs");
                System.Collections.Generic.List<GXflow.API.Workitem> intinTrnValue =
                WorkflowProcessInstance_externalReference.Workitems;
                intValue.ExternalInstance = ( System.Collections.IList )
                GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<GXflow.API.Workitem>), intinTrnValue );
                return intValue ;
            }

        }

        /// <summary>
        /// Like gxTpr_Workitems, but sourced from RecursiveWorkitems on the API object.
        /// </summary>
        public IGxCollection gxTpr_Recursiveworkitems 
        {
            get {
                if (WorkflowProcessInstance_externalReference == null )
                {
                   WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);
                }
                IGxCollection intValue = new GxExternalCollection( context, "SdtWorkflowWorkitem", "GXflow.Programs");
                System.Collections.Generic.List<GXflow.API.Workitem> intinTrnValue =
                WorkflowProcessInstance_externalReference.RecursiveWorkitems;
                intValue.ExternalInstance = ( System.Collections.IList )
                GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<GXflow.API.Workitem>), intinTrnValue );
                return intValue ;
            }

        }

        /// <summary>
        /// Participating users, presented as SdtWorkflowUser items.
        /// </summary>
        public IGxCollection gxTpr_Participants 
        {
            get {
                if (WorkflowProcessInstance_externalReference == null )
                {
                   WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);
                }
                IGxCollection intValue = new GxExternalCollection( context, "SdtWorkflowUser", "GXflow.Programs");
                System.Collections.Generic.List<GXflow.API.User> intinTrnValue =
                WorkflowProcessInstance_externalReference.Participants;
                intValue.ExternalInstance = ( System.Collections.IList )
                GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<GXflow.API.User>), intinTrnValue );
                return intValue ;
            }

        }

        /// <summary>
        /// List of state names. Unlike the other collections, it uses the parameterless
        /// GxExternalCollection constructor because the items are plain strings and need no Sdt
        /// wrapper type.
        /// </summary>
        public IGxCollection gxTpr_States 
        {
            get {
                if (WorkflowProcessInstance_externalReference == null )
                {
                   WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);
                }
                // No context or type name is given here, since the strings need no Sdt wrapper
                // type.
                IGxCollection intValue = new GxExternalCollection();
                System.Collections.Generic.List<string> intinTrnValue =
                WorkflowProcessInstance_externalReference.States;
                intValue.ExternalInstance = ( System.Collections.IList )
                GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<string>), intinTrnValue );
                return intValue ;
            }

        }

        /// <summary>
        /// Assigned organizational units as SdtWorkflowOrganizationalUnit items. The assign and
        /// unassign methods above act on the list this reads.
        /// </summary>
        public IGxCollection gxTpr_Organizationalunits 
        {
            get {
                if (WorkflowProcessInstance_externalReference == null )
                {
                   WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);
                }
                IGxCollection intValue = new GxExternalCollection( context, "SdtWorkflowOrganizationalUnit", "GXflow.Programs");
                System.Collections.Generic.List<GXflow.API.OrganizationalUnit> intinTrnValue =
                WorkflowProcessInstance_externalReference.OrganizationalUnits;
                intValue.ExternalInstance = ( System.Collections.IList )
                GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<GXflow.API.OrganizationalUnit>), intinTrnValue );
                return intValue ;
            }

        }

        /// <summary>
        /// All application data as SdtWorkflowApplicationData items. getapplicationdatabyname
        /// fetches a single entry by name.
        /// </summary>
        public IGxCollection gxTpr_Applicationdata 
        {
            get {
                if (WorkflowProcessInstance_externalReference == null )
                {
                   WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);
                }
                IGxCollection intValue = new GxExternalCollection( context, "SdtWorkflowApplicationData", "GXflow.Programs");
                System.Collections.Generic.List<GXflow.API.ApplicationData> intinTrnValue =
                WorkflowProcessInstance_externalReference.ApplicationData;
                intValue.ExternalInstance = ( System.Collections.IList )
                GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<GXflow.API.ApplicationData>), intinTrnValue );
                return intValue ;
            }

        }

        /// <summary>
        /// Error information from the API, wrapped in a new SdtWorkflowError on each read.
        /// </summary>
        public SdtWorkflowError gxTpr_Error 
        {
            get {
                if (WorkflowProcessInstance_externalReference == null )
                {
                   WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);
                }
                SdtWorkflowError intValue = new SdtWorkflowError (context );
                // Error is read through a cast to GXflow.API.LazyLoading. The wrapped object must
                // therefore also be a LazyLoading, or this getter throws InvalidCastException.
                GXflow.API.Error intObj = (( 
                      GXflow.API.LazyLoading)
                (WorkflowProcessInstance_externalReference)).Error;
                intValue.ExternalInstance = intObj;
                return intValue ;
            }

        }

        /// <summary>
        /// Owner user, wrapped on read and unwrapped on write.
        /// </summary>
        public SdtWorkflowUser gxTpr_Owner 
        {
            get {
                if (WorkflowProcessInstance_externalReference == null )
                {
                   WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);
                }
                SdtWorkflowUser intValue = new SdtWorkflowUser (context );
                GXflow.API.User intObj = WorkflowProcessInstance_externalReference.Owner;
                intValue.ExternalInstance = intObj;
                return intValue ;
            }

            // The assigned value must be a non-null SdtWorkflowUser whose ExternalInstance is a
            // GXflow.API.User. The API object is handed over, not the wrapper.
            set {
                if (WorkflowProcessInstance_externalReference == null )
                {
                   WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);
                }
                SdtWorkflowUser intvalue = value;
                // The cast is the only type check. A wrapper holding another API type fails here
                // before Owner is changed.
                GXflow.API.User intvalueobj = (GXflow.API.User)intvalue.ExternalInstance;
                WorkflowProcessInstance_externalReference.Owner = intvalueobj;
            }

        }

        /// <summary>
        /// Active workitems as SdtWorkflowWorkitem items, read from ActiveWorkitems. Callers do not
        /// need to filter gxTpr_Workitems themselves.
        /// </summary>
        public IGxCollection gxTpr_Activeworkitems 
        {
            get {
                if (WorkflowProcessInstance_externalReference == null )
                {
                   WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);
                }
                IGxCollection intValue = new GxExternalCollection( context, "SdtWorkflowWorkitem", "GXflow.Programs");
                System.Collections.Generic.List<GXflow.API.Workitem> intinTrnValue =
                WorkflowProcessInstance_externalReference.ActiveWorkitems;
                intValue.ExternalInstance = ( System.Collections.IList )
                GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<GXflow.API.Workitem>), intinTrnValue );
                return intValue ;
            }

        }

        /// <summary>
        /// Wraps ParentWorkitem in a new SdtWorkflowWorkitem. As with gxTpr_Parent, a wrapper is
        /// returned whether or not the API value is null.
        /// </summary>
        public SdtWorkflowWorkitem gxTpr_Parentworkitem 
        {
            get {
                if (WorkflowProcessInstance_externalReference == null )
                {
                   WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);
                }
                SdtWorkflowWorkitem intValue = new SdtWorkflowWorkitem (context );
                GXflow.API.Workitem intObj = WorkflowProcessInstance_externalReference.ParentWorkitem;
                intValue.ExternalInstance = intObj;
                return intValue ;
            }

        }

        /// <summary>
        /// Document instances as SdtWorkflowDocumentInstance items.
        /// </summary>
        public IGxCollection gxTpr_Documentinstances 
        {
            get {
                if (WorkflowProcessInstance_externalReference == null )
                {
                   WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);
                }
                IGxCollection intValue = new GxExternalCollection( context, "SdtWorkflowDocumentInstance", "GXflow.Programs");
                System.Collections.Generic.List<GXflow.API.DocumentInstance> intinTrnValue =
                WorkflowProcessInstance_externalReference.DocumentInstances;
                intValue.ExternalInstance = ( System.Collections.IList )
                GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<GXflow.API.DocumentInstance>), intinTrnValue );
                return intValue ;
            }

        }

        /// <summary>
        /// Calendar used by the instance, wrapped in a new SdtWorkflowCalendar on each read.
        /// </summary>
        public SdtWorkflowCalendar gxTpr_Calendar 
        {
            get {
                if (WorkflowProcessInstance_externalReference == null )
                {
                   WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);
                }
                SdtWorkflowCalendar intValue = new SdtWorkflowCalendar (context );
                GXflow.API.Calendar intObj = WorkflowProcessInstance_externalReference.Calendar;
                intValue.ExternalInstance = intObj;
                return intValue ;
            }

            // Mirrors the Owner setter: the value must be non-null, and its ExternalInstance must
            // be a GXflow.API.Calendar.
            set {
                if (WorkflowProcessInstance_externalReference == null )
                {
                   WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);
                }
                SdtWorkflowCalendar intvalue = value;
                GXflow.API.Calendar intvalueobj = (GXflow.API.Calendar)intvalue.ExternalInstance;
                WorkflowProcessInstance_externalReference.Calendar = intvalueobj;
            }

        }

        /// <summary>
        /// Restrictions as SdtWorkflowRestriction items, reflecting the additions and removals made
        /// through addrestriction and removerestriction.
        /// </summary>
        public IGxCollection gxTpr_Restrictions 
        {
            get {
                if (WorkflowProcessInstance_externalReference == null )
                {
                   WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);
                }
                IGxCollection intValue = new GxExternalCollection( context, "SdtWorkflowRestriction", "GXflow.Programs");
                System.Collections.Generic.List<GXflow.API.Restriction> intinTrnValue =
                WorkflowProcessInstance_externalReference.Restrictions;
                intValue.ExternalInstance = ( System.Collections.IList )
                GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<GXflow.API.Restriction>), intinTrnValue );
                return intValue ;
            }

        }

        /// <summary>
        /// Business event instances as SdtWorkflowBusinessEventInstance items.
        /// </summary>
        public IGxCollection gxTpr_Businesseventinstances 
        {
            get {
                if (WorkflowProcessInstance_externalReference == null )
                {
                   WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);
                }
                IGxCollection intValue = new GxExternalCollection( context, "SdtWorkflowBusinessEventInstance", "GXflow.Programs");
                System.Collections.Generic.List<GXflow.API.BusinessEventInstance> intinTrnValue =
                WorkflowProcessInstance_externalReference.BusinessEventInstances;
                intValue.ExternalInstance = ( System.Collections.IList )
                GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<GXflow.API.BusinessEventInstance>), intinTrnValue );
                return intValue ;
            }

        }

        /// <summary>
        /// Reads the API's hasChildren flag. It avoids building the gxTpr_Children collection just
        /// to test whether it is empty.
        /// </summary>
        public bool gxTpr_Haschildren 
        {
            get {
                if (WorkflowProcessInstance_externalReference == null )
                {
                   WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);
                }
                return WorkflowProcessInstance_externalReference.hasChildren ;
            }

        }

        /// <summary>
        /// Duration as reported by the API, returned as a long without conversion.
        /// </summary>
        public long gxTpr_Duration 
        {
            get {
                if (WorkflowProcessInstance_externalReference == null )
                {
                   WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);
                }
                return WorkflowProcessInstance_externalReference.Duration ;
            }

        }

        /// <summary>
        /// Extended attributes as SdtWorkflowAttribute items, the same list that addattribute and
        /// removeattribute act on.
        /// </summary>
        public IGxCollection gxTpr_Extendedattributes 
        {
            get {
                if (WorkflowProcessInstance_externalReference == null )
                {
                   WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);
                }
                IGxCollection intValue = new GxExternalCollection( context, "SdtWorkflowAttribute", "GXflow.Programs");
                System.Collections.Generic.List<GXflow.API.Attribute> intinTrnValue =
                WorkflowProcessInstance_externalReference.ExtendedAttributes;
                intValue.ExternalInstance = ( System.Collections.IList )
                GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<GXflow.API.Attribute>), intinTrnValue );
                return intValue ;
            }

        }

        /// <summary>
        /// Node instances as SdtWorkflowNodeInstance items.
        /// </summary>
        public IGxCollection gxTpr_Nodeinstances 
        {
            get {
                if (WorkflowProcessInstance_externalReference == null )
                {
                   WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);
                }
                IGxCollection intValue = new GxExternalCollection( context, "SdtWorkflowNodeInstance", "GXflow.Programs");
                System.Collections.Generic.List<GXflow.API.NodeInstance> intinTrnValue =
                WorkflowProcessInstance_externalReference.NodeInstances;
                intValue.ExternalInstance = ( System.Collections.IList )
                GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<GXflow.API.NodeInstance>), intinTrnValue );
                return intValue ;
            }

        }

        #endregion

        /// <summary>
        /// Exposes the wrapped ProcessInstance to other wrappers and collections. The getter
        /// returns the field itself, so a.ExternalInstance = b.ExternalInstance makes both wrappers
        /// drive one shared ProcessInstance object.
        /// </summary>
        public object ExternalInstance 
        {
            get {
                if (WorkflowProcessInstance_externalReference == null )
                {
                   WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);
                }
                return WorkflowProcessInstance_externalReference ;
            }

            // The only member with no lazy creation. Any value that is not a ProcessInstance
            // throws InvalidCastException. Null is accepted and clears the reference, so the next
            // access builds a new blank instance.
            set {
                WorkflowProcessInstance_externalReference = (GXflow.API.ProcessInstance)(value);
            }

        }
    }
}
