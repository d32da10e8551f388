/*
 * Wraps one GXflow.API.Server object so that GeneXus code can drive the workflow engine through
 * GeneXus types. Every method, and every property except TypeInfo, first builds the server with
 * the stored context if none is held yet. It then forwards its arguments to the matching server
 * member. Filter arguments are unwrapped from their ExternalInstance before the call, and each
 * result comes back inside a freshly built Sdt wrapper or GXExternalCollection whose
 * ExternalInstance is set to what the server returned. The server field is the only per-instance
 * state, so connect, load, the list and get calls and disconnect all reach the same server object
 * unless ExternalInstance replaces it in between.
 */
namespace GeneXus.Programs.pridazo
{
   using System;
   using System.Collections;
   using GeneXus;
   using GeneXus.Application;
   using GeneXus.Utils;

   /// <summary>
   /// Runtime-serializable wrapper. Its IGxExternalObject side is the ExternalInstance property,
   /// which hands out the wrapped server or replaces it. The context used for building that server
   /// is inherited, since this class only assigns it and never declares it.
   /// </summary>
   [Serializable]
   public class SdtWorkflowServer : GxUserType, IGxExternalObject
   {
      /// <summary>
      /// Leaves context as the base type sets it and skips initialize. A server built lazily later
      /// through this instance receives whatever context holds at that moment.
      /// </summary>
      public SdtWorkflowServer( )
      {
      }

      /// <summary>
      /// Use this constructor when the server must be tied to a specific context, because every
      /// lazy creation below passes this field to the GXflow.API.Server constructor.
      /// </summary>
      public SdtWorkflowServer( IGxContext context )
      {
         // Stored before anything else so that the first member call, which builds the server,
         // already sees it.
         this.context = context;
         // initialize has an empty body, so construction never creates the server. The first
         // member call does.
         initialize();
      }

      /// <summary>
      /// Shared by all instances and private to this non-partial class. Its only assignment is the
      /// empty Hashtable in JsonMap, so it never holds entries.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Translates a JSON property name through mapper. Because mapper stays empty, any non-null
      /// value yields null. A null value makes the Hashtable indexer throw ArgumentNullException.
      /// </summary>
      public override string JsonMap( string value )
      {
         // Built on the first call rather than when the type loads. Once set, it is never
         // replaced.
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         // Hashtable returns null for a missing key instead of throwing, and casting null to
         // string succeeds, so callers get null rather than an exception for unmapped names.
         return (string)mapper[value]; ;
      }

      /// <summary>
      /// Sends the credentials to the wrapped server. The server object stays in the field, so
      /// later calls on this wrapper go to the same object that received them. Another
      /// SdtWorkflowServer would build its own server object.
      /// </summary>
      public void connect( string gxTp_user ,
                           string gxTp_password )
      {
         // The same lazy guard opens every member. The server is built once with the current
         // context and is not rebuilt while the field is non-null.
         if ( PridaZo_WorkflowServer_externalReference == null )
         {
            PridaZo_WorkflowServer_externalReference = new GXflow.API.Server(context);
         }
         // The credentials are passed through exactly as given, with no null or empty check.
         // Nothing here catches exceptions, so anything Connect throws reaches the caller.
         PridaZo_WorkflowServer_externalReference.Connect(gxTp_user, gxTp_password);
         return  ;
      }

      /// <summary>
      /// On a wrapper that never connected, the guard first builds a fresh server and then calls
      /// Disconnect on it. The field keeps the server afterwards, so a later connect on this
      /// wrapper reuses that same object.
      /// </summary>
      public void disconnect( )
      {
         if ( PridaZo_WorkflowServer_externalReference == null )
         {
            PridaZo_WorkflowServer_externalReference = new GXflow.API.Server(context);
         }
         PridaZo_WorkflowServer_externalReference.Disconnect();
         return  ;
      }

      /// <summary>
      /// Lists process definitions that match the filter, sorted by gxTp_order. The order code goes
      /// to the server as the short given, with no range check here. The steps are: unwrap the
      /// filter, call the server, then wrap the returned list.
      /// </summary>
      public GXExternalCollection<SdtWorkflowProcessDefinition> listprocessdefinitionsorderby( SdtWorkflowFilter gxTp_filter ,
                                                                                               short gxTp_order )
      {
         if ( PridaZo_WorkflowServer_externalReference == null )
         {
            PridaZo_WorkflowServer_externalReference = new GXflow.API.Server(context);
         }
         // The result collection is created before the server is called. It names its item wrapper
         // by full type name and namespace. The same collection object is returned whatever the
         // server's list contains.
         GXExternalCollection<SdtWorkflowProcessDefinition> externalReference = new GXExternalCollection<SdtWorkflowProcessDefinition>( context, "GeneXus.Programs.pridazo.SdtWorkflowProcessDefinition", "GeneXus.Programs");
         System.Collections.Generic.List<GXflow.API.ProcessDefinition> returnval ;
         // Unwraps the GeneXus filter to the engine's filter. A null gxTp_filter throws
         // NullReferenceException here, before the server is contacted. An ExternalInstance of
         // another type throws InvalidCastException. A null ExternalInstance is passed on to the
         // server as null.
         GXflow.API.Filter gxTp_filter_aux = (GXflow.API.Filter)(gxTp_filter.ExternalInstance);
         returnval = PridaZo_WorkflowServer_externalReference.ListProcessDefinitionsOrderBy(gxTp_filter_aux, gxTp_order);
         // ConvertToInternal receives the engine's list type and the list itself. Its result
         // becomes the collection's ExternalInstance. The direct cast to IList throws
         // InvalidCastException if that result is not a list.
         externalReference.ExternalInstance = (System.Collections.IList) GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<GXflow.API.ProcessDefinition>), returnval);
         return externalReference;

      }

      /// <summary>
      /// Unordered form of listprocessdefinitionsorderby. It uses the same filter unwrapping and
      /// the same collection wrapping, with no order code.
      /// </summary>
      public GXExternalCollection<SdtWorkflowProcessDefinition> listprocessdefinitions( SdtWorkflowFilter gxTp_filter )
      {
         if ( PridaZo_WorkflowServer_externalReference == null )
         {
            PridaZo_WorkflowServer_externalReference = new GXflow.API.Server(context);
         }
         GXExternalCollection<SdtWorkflowProcessDefinition> externalReference = new GXExternalCollection<SdtWorkflowProcessDefinition>( context, "GeneXus.Programs.pridazo.SdtWorkflowProcessDefinition", "GeneXus.Programs");
         System.Collections.Generic.List<GXflow.API.ProcessDefinition> returnval ;
         GXflow.API.Filter gxTp_filter_aux = (GXflow.API.Filter)(gxTp_filter.ExternalInstance);
         // Any ordering of the result is decided by the server's ListProcessDefinitions, because
         // nothing here sorts.
         returnval = PridaZo_WorkflowServer_externalReference.ListProcessDefinitions(gxTp_filter_aux);
         externalReference.ExternalInstance = (System.Collections.IList) GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<GXflow.API.ProcessDefinition>), returnval);
         return externalReference;

      }

      /// <summary>
      /// Lists activities matching the filter, ordered by gxTp_order. The returned collection is
      /// typed to SdtWorkflowActivity items.
      /// </summary>
      public GXExternalCollection<SdtWorkflowActivity> listactivitiesorderby( SdtWorkflowFilter gxTp_filter ,
                                                                              short gxTp_order )
      {
         if ( PridaZo_WorkflowServer_externalReference == null )
         {
            PridaZo_WorkflowServer_externalReference = new GXflow.API.Server(context);
         }
         GXExternalCollection<SdtWorkflowActivity> externalReference = new GXExternalCollection<SdtWorkflowActivity>( context, "GeneXus.Programs.pridazo.SdtWorkflowActivity", "GeneXus.Programs");
         System.Collections.Generic.List<GXflow.API.Activity> returnval ;
         // Same unwrapping rule as the other filtered calls, so a null filter wrapper fails here
         // before any server call.
         GXflow.API.Filter gxTp_filter_aux = (GXflow.API.Filter)(gxTp_filter.ExternalInstance);
         returnval = PridaZo_WorkflowServer_externalReference.ListActivitiesOrderBy(gxTp_filter_aux, gxTp_order);
         // The conversion is told the engine's Activity list type, which must agree with the
         // SdtWorkflowActivity item type named when the collection was built.
         externalReference.ExternalInstance = (System.Collections.IList) GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<GXflow.API.Activity>), returnval);
         return externalReference;

      }

      /// <summary>
      /// Unordered activity listing. It differs from listactivitiesorderby only in the server
      /// member it calls.
      /// </summary>
      public GXExternalCollection<SdtWorkflowActivity> listactivities( SdtWorkflowFilter gxTp_filter )
      {
         if ( PridaZo_WorkflowServer_externalReference == null )
         {
            PridaZo_WorkflowServer_externalReference = new GXflow.API.Server(context);
         }
         GXExternalCollection<SdtWorkflowActivity> externalReference = new GXExternalCollection<SdtWorkflowActivity>( context, "GeneXus.Programs.pridazo.SdtWorkflowActivity", "GeneXus.Programs");
         System.Collections.Generic.List<GXflow.API.Activity> returnval ;
         GXflow.API.Filter gxTp_filter_aux = (GXflow.API.Filter)(gxTp_filter.ExternalInstance);
         returnval = PridaZo_WorkflowServer_externalReference.ListActivities(gxTp_filter_aux);
         externalReference.ExternalInstance = (System.Collections.IList) GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<GXflow.API.Activity>), returnval);
         return externalReference;

      }

      /// <summary>
      /// Lists process instances matching the filter, ordered by gxTp_order, and wraps them as
      /// SdtWorkflowProcessInstance items.
      /// </summary>
      public GXExternalCollection<SdtWorkflowProcessInstance> listprocessinstancesorderby( SdtWorkflowFilter gxTp_filter ,
                                                                                           short gxTp_order )
      {
         if ( PridaZo_WorkflowServer_externalReference == null )
         {
            PridaZo_WorkflowServer_externalReference = new GXflow.API.Server(context);
         }
         GXExternalCollection<SdtWorkflowProcessInstance> externalReference = new GXExternalCollection<SdtWorkflowProcessInstance>( context, "GeneXus.Programs.pridazo.SdtWorkflowProcessInstance", "GeneXus.Programs");
         System.Collections.Generic.List<GXflow.API.ProcessInstance> returnval ;
         GXflow.API.Filter gxTp_filter_aux = (GXflow.API.Filter)(gxTp_filter.ExternalInstance);
         returnval = PridaZo_WorkflowServer_externalReference.ListProcessInstancesOrderBy(gxTp_filter_aux, gxTp_order);
         externalReference.ExternalInstance = (System.Collections.IList) GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<GXflow.API.ProcessInstance>), returnval);
         return externalReference;

      }

      /// <summary>
      /// Unordered form of listprocessinstancesorderby.
      /// </summary>
      public GXExternalCollection<SdtWorkflowProcessInstance> listprocessinstances( SdtWorkflowFilter gxTp_filter )
      {
         if ( PridaZo_WorkflowServer_externalReference == null )
         {
            PridaZo_WorkflowServer_externalReference = new GXflow.API.Server(context);
         }
         GXExternalCollection<SdtWorkflowProcessInstance> externalReference = new GXExternalCollection<SdtWorkflowProcessInstance>( context, "GeneXus.Programs.pridazo.SdtWorkflowProcessInstance", "GeneXus.Programs");
         System.Collections.Generic.List<GXflow.API.ProcessInstance> returnval ;
         GXflow.API.Filter gxTp_filter_aux = (GXflow.API.Filter)(gxTp_filter.ExternalInstance);
         returnval = PridaZo_WorkflowServer_externalReference.ListProcessInstances(gxTp_filter_aux);
         externalReference.ExternalInstance = (System.Collections.IList) GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<GXflow.API.ProcessInstance>), returnval);
         return externalReference;

      }

      /// <summary>
      /// Lists work items matching the filter, ordered by gxTp_order. The collection carries
      /// SdtWorkflowWorkitem items.
      /// </summary>
      public GXExternalCollection<SdtWorkflowWorkitem> listworkitemsorderby( SdtWorkflowFilter gxTp_filter ,
                                                                             short gxTp_order )
      {
         if ( PridaZo_WorkflowServer_externalReference == null )
         {
            PridaZo_WorkflowServer_externalReference = new GXflow.API.Server(context);
         }
         GXExternalCollection<SdtWorkflowWorkitem> externalReference = new GXExternalCollection<SdtWorkflowWorkitem>( context, "GeneXus.Programs.pridazo.SdtWorkflowWorkitem", "GeneXus.Programs");
         System.Collections.Generic.List<GXflow.API.Workitem> returnval ;
         GXflow.API.Filter gxTp_filter_aux = (GXflow.API.Filter)(gxTp_filter.ExternalInstance);
         returnval = PridaZo_WorkflowServer_externalReference.ListWorkitemsOrderBy(gxTp_filter_aux, gxTp_order);
         externalReference.ExternalInstance = (System.Collections.IList) GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<GXflow.API.Workitem>), returnval);
         return externalReference;

      }

      /// <summary>
      /// Unordered form of listworkitemsorderby. The filter is unwrapped in the same way, so the
      /// same null and type rules apply.
      /// </summary>
      public GXExternalCollection<SdtWorkflowWorkitem> listworkitems( SdtWorkflowFilter gxTp_filter )
      {
         if ( PridaZo_WorkflowServer_externalReference == null )
         {
            PridaZo_WorkflowServer_externalReference = new GXflow.API.Server(context);
         }
         GXExternalCollection<SdtWorkflowWorkitem> externalReference = new GXExternalCollection<SdtWorkflowWorkitem>( context, "GeneXus.Programs.pridazo.SdtWorkflowWorkitem", "GeneXus.Programs");
         System.Collections.Generic.List<GXflow.API.Workitem> returnval ;
         GXflow.API.Filter gxTp_filter_aux = (GXflow.API.Filter)(gxTp_filter.ExternalInstance);
         returnval = PridaZo_WorkflowServer_externalReference.ListWorkitems(gxTp_filter_aux);
         externalReference.ExternalInstance = (System.Collections.IList) GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<GXflow.API.Workitem>), returnval);
         return externalReference;

      }

      /// <summary>
      /// Lists calendars matching the filter. Its ordered counterpart, listcalendarsorderby,
      /// appears further down.
      /// </summary>
      public GXExternalCollection<SdtWorkflowCalendar> listcalendars( SdtWorkflowFilter gxTp_filter )
      {
         if ( PridaZo_WorkflowServer_externalReference == null )
         {
            PridaZo_WorkflowServer_externalReference = new GXflow.API.Server(context);
         }
         GXExternalCollection<SdtWorkflowCalendar> externalReference = new GXExternalCollection<SdtWorkflowCalendar>( context, "GeneXus.Programs.pridazo.SdtWorkflowCalendar", "GeneXus.Programs");
         System.Collections.Generic.List<GXflow.API.Calendar> returnval ;
         GXflow.API.Filter gxTp_filter_aux = (GXflow.API.Filter)(gxTp_filter.ExternalInstance);
         returnval = PridaZo_WorkflowServer_externalReference.ListCalendars(gxTp_filter_aux);
         externalReference.ExternalInstance = (System.Collections.IList) GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<GXflow.API.Calendar>), returnval);
         return externalReference;

      }

      /// <summary>
      /// Takes no arguments and returns a new SdtWorkflowOrganizationalModel on every call. Two
      /// calls therefore give two distinct wrappers, each around whatever the server returned at
      /// that time.
      /// </summary>
      public SdtWorkflowOrganizationalModel getorganizationalmodel( )
      {
         if ( PridaZo_WorkflowServer_externalReference == null )
         {
            PridaZo_WorkflowServer_externalReference = new GXflow.API.Server(context);
         }
         SdtWorkflowOrganizationalModel externalReference = new SdtWorkflowOrganizationalModel( context ) ;
         GXflow.API.OrganizationalModel returnval ;
         returnval = PridaZo_WorkflowServer_externalReference.GetOrganizationalModel();
         // Assigned without a null check. If the server returns null, the caller still gets a
         // non-null wrapper whose ExternalInstance setter received null.
         externalReference.ExternalInstance = returnval ;
         return externalReference;

      }

      /// <summary>
      /// Same pattern as getorganizationalmodel, for the event repository: a new wrapper per call
      /// around the server's result.
      /// </summary>
      public SdtWorkflowEventRepository geteventrepository( )
      {
         if ( PridaZo_WorkflowServer_externalReference == null )
         {
            PridaZo_WorkflowServer_externalReference = new GXflow.API.Server(context);
         }
         SdtWorkflowEventRepository externalReference = new SdtWorkflowEventRepository( context ) ;
         GXflow.API.EventRepository returnval ;
         returnval = PridaZo_WorkflowServer_externalReference.GetEventRepository();
         externalReference.ExternalInstance = returnval ;
         return externalReference;

      }

      /// <summary>
      /// Same pattern again, for the document repository.
      /// </summary>
      public SdtWorkflowDocumentRepository getdocumentrepository( )
      {
         if ( PridaZo_WorkflowServer_externalReference == null )
         {
            PridaZo_WorkflowServer_externalReference = new GXflow.API.Server(context);
         }
         SdtWorkflowDocumentRepository externalReference = new SdtWorkflowDocumentRepository( context ) ;
         GXflow.API.DocumentRepository returnval ;
         returnval = PridaZo_WorkflowServer_externalReference.GetDocumentRepository();
         externalReference.ExternalInstance = returnval ;
         return externalReference;

      }

      /// <summary>
      /// Fetches a process definition by numeric id. The int parameter is narrowed before it
      /// reaches the server; the next comment covers how.
      /// </summary>
      public SdtWorkflowProcessDefinition getprocessdefinitionbyid( int gxTp_id )
      {
         if ( PridaZo_WorkflowServer_externalReference == null )
         {
            PridaZo_WorkflowServer_externalReference = new GXflow.API.Server(context);
         }
         SdtWorkflowProcessDefinition externalReference = new SdtWorkflowProcessDefinition( context ) ;
         GXflow.API.ProcessDefinition returnval ;
         // In the default unchecked context, (int)(short) keeps only the low 16 bits as a signed
         // value. For example, 1234 passes unchanged, 40000 becomes -25536 and 70000 becomes 4464.
         returnval = PridaZo_WorkflowServer_externalReference.GetProcessDefinitionById((int)(short)(gxTp_id));
         externalReference.ExternalInstance = returnval ;
         return externalReference;

      }

      /// <summary>
      /// Fetches an activity by the id of its process definition plus its own id. Unlike
      /// getprocessdefinitionbyid, the int process definition id is passed through without
      /// narrowing.
      /// </summary>
      public SdtWorkflowActivity getactivitybyid( int gxTp_processDefinitionId ,
                                                  short gxTp_activityId )
      {
         if ( PridaZo_WorkflowServer_externalReference == null )
         {
            PridaZo_WorkflowServer_externalReference = new GXflow.API.Server(context);
         }
         SdtWorkflowActivity externalReference = new SdtWorkflowActivity( context ) ;
         GXflow.API.Activity returnval ;
         returnval = PridaZo_WorkflowServer_externalReference.GetActivityById(gxTp_processDefinitionId, gxTp_activityId);
         externalReference.ExternalInstance = returnval ;
         return externalReference;

      }

      /// <summary>
      /// Instance ids are long and reach GetProcessInstanceById unchanged.
      /// </summary>
      public SdtWorkflowProcessInstance getprocessinstancebyid( long gxTp_id )
      {
         if ( PridaZo_WorkflowServer_externalReference == null )
         {
            PridaZo_WorkflowServer_externalReference = new GXflow.API.Server(context);
         }
         SdtWorkflowProcessInstance externalReference = new SdtWorkflowProcessInstance( context ) ;
         GXflow.API.ProcessInstance returnval ;
         returnval = PridaZo_WorkflowServer_externalReference.GetProcessInstanceById(gxTp_id);
         externalReference.ExternalInstance = returnval ;
         return externalReference;

      }

      /// <summary>
      /// Work item ids are long and reach GetWorkitemById unchanged.
      /// </summary>
      public SdtWorkflowWorkitem getworkitembyid( long gxTp_id )
      {
         if ( PridaZo_WorkflowServer_externalReference == null )
         {
            PridaZo_WorkflowServer_externalReference = new GXflow.API.Server(context);
         }
         SdtWorkflowWorkitem externalReference = new SdtWorkflowWorkitem( context ) ;
         GXflow.API.Workitem returnval ;
         returnval = PridaZo_WorkflowServer_externalReference.GetWorkitemById(gxTp_id);
         externalReference.ExternalInstance = returnval ;
         return externalReference;

      }

      /// <summary>
      /// Looks a process definition up by name. The string is passed as given, with no trimming,
      /// null or empty check, so matching rules are the server's.
      /// </summary>
      public SdtWorkflowProcessDefinition getprocessdefinitionbyname( string gxTp_name )
      {
         if ( PridaZo_WorkflowServer_externalReference == null )
         {
            PridaZo_WorkflowServer_externalReference = new GXflow.API.Server(context);
         }
         SdtWorkflowProcessDefinition externalReference = new SdtWorkflowProcessDefinition( context ) ;
         GXflow.API.ProcessDefinition returnval ;
         returnval = PridaZo_WorkflowServer_externalReference.GetProcessDefinitionByName(gxTp_name);
         externalReference.ExternalInstance = returnval ;
         return externalReference;

      }

      /// <summary>
      /// Same as getprocessdefinitionbyname, but keyed by the GUID string.
      /// </summary>
      public SdtWorkflowProcessDefinition getprocessdefinitionbyguid( string gxTp_guid )
      {
         if ( PridaZo_WorkflowServer_externalReference == null )
         {
            PridaZo_WorkflowServer_externalReference = new GXflow.API.Server(context);
         }
         SdtWorkflowProcessDefinition externalReference = new SdtWorkflowProcessDefinition( context ) ;
         GXflow.API.ProcessDefinition returnval ;
         returnval = PridaZo_WorkflowServer_externalReference.GetProcessDefinitionByGUID(gxTp_guid);
         externalReference.ExternalInstance = returnval ;
         return externalReference;

      }

      /// <summary>
      /// Looks an activity up by name. Unlike getactivitybyid, no process definition id is
      /// supplied.
      /// </summary>
      public SdtWorkflowActivity getactivitybyname( string gxTp_name )
      {
         if ( PridaZo_WorkflowServer_externalReference == null )
         {
            PridaZo_WorkflowServer_externalReference = new GXflow.API.Server(context);
         }
         SdtWorkflowActivity externalReference = new SdtWorkflowActivity( context ) ;
         GXflow.API.Activity returnval ;
         returnval = PridaZo_WorkflowServer_externalReference.GetActivityByName(gxTp_name);
         externalReference.ExternalInstance = returnval ;
         return externalReference;

      }

      /// <summary>
      /// Looks an activity up by GUID string, passed unchanged.
      /// </summary>
      public SdtWorkflowActivity getactivitybyguid( string gxTp_guid )
      {
         if ( PridaZo_WorkflowServer_externalReference == null )
         {
            PridaZo_WorkflowServer_externalReference = new GXflow.API.Server(context);
         }
         SdtWorkflowActivity externalReference = new SdtWorkflowActivity( context ) ;
         GXflow.API.Activity returnval ;
         returnval = PridaZo_WorkflowServer_externalReference.GetActivityByGUID(gxTp_guid);
         externalReference.ExternalInstance = returnval ;
         return externalReference;

      }

      /// <summary>
      /// Looks a process instance up by its subject text, passed unchanged.
      /// </summary>
      public SdtWorkflowProcessInstance getprocessinstancebysubject( string gxTp_subject )
      {
         if ( PridaZo_WorkflowServer_externalReference == null )
         {
            PridaZo_WorkflowServer_externalReference = new GXflow.API.Server(context);
         }
         SdtWorkflowProcessInstance externalReference = new SdtWorkflowProcessInstance( context ) ;
         GXflow.API.ProcessInstance returnval ;
         returnval = PridaZo_WorkflowServer_externalReference.GetProcessInstanceBySubject(gxTp_subject);
         externalReference.ExternalInstance = returnval ;
         return externalReference;

      }

      /// <summary>
      /// Hands a session string to the server's Load. gxTpr_Session reads the server's Session as a
      /// string, so a value read from one wrapper can be passed here on another. What Load does
      /// with it is left to the server.
      /// </summary>
      public void load( string gxTp_session )
      {
         if ( PridaZo_WorkflowServer_externalReference == null )
         {
            PridaZo_WorkflowServer_externalReference = new GXflow.API.Server(context);
         }
         PridaZo_WorkflowServer_externalReference.Load(gxTp_session);
         return  ;
      }

      /// <summary>
      /// Ordered form of listcalendars, with gxTp_order passed as the short given.
      /// </summary>
      public GXExternalCollection<SdtWorkflowCalendar> listcalendarsorderby( SdtWorkflowFilter gxTp_filter ,
                                                                             short gxTp_order )
      {
         if ( PridaZo_WorkflowServer_externalReference == null )
         {
            PridaZo_WorkflowServer_externalReference = new GXflow.API.Server(context);
         }
         GXExternalCollection<SdtWorkflowCalendar> externalReference = new GXExternalCollection<SdtWorkflowCalendar>( context, "GeneXus.Programs.pridazo.SdtWorkflowCalendar", "GeneXus.Programs");
         System.Collections.Generic.List<GXflow.API.Calendar> returnval ;
         GXflow.API.Filter gxTp_filter_aux = (GXflow.API.Filter)(gxTp_filter.ExternalInstance);
         returnval = PridaZo_WorkflowServer_externalReference.ListCalendarsOrderBy(gxTp_filter_aux, gxTp_order);
         externalReference.ExternalInstance = (System.Collections.IList) GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<GXflow.API.Calendar>), returnval);
         return externalReference;

      }

      /// <summary>
      /// Fetches a business event by process definition id and event id. Both values pass through
      /// without narrowing.
      /// </summary>
      public SdtWorkflowBusinessEvent getbusinesseventbyid( int gxTp_processDefinitionId ,
                                                            short gxTp_id )
      {
         if ( PridaZo_WorkflowServer_externalReference == null )
         {
            PridaZo_WorkflowServer_externalReference = new GXflow.API.Server(context);
         }
         SdtWorkflowBusinessEvent externalReference = new SdtWorkflowBusinessEvent( context ) ;
         GXflow.API.BusinessEvent returnval ;
         returnval = PridaZo_WorkflowServer_externalReference.GetBusinessEventById(gxTp_processDefinitionId, gxTp_id);
         externalReference.ExternalInstance = returnval ;
         return externalReference;

      }

      /// <summary>
      /// Fetches a business event by name. As with the other by-name lookups, no process definition
      /// id is supplied.
      /// </summary>
      public SdtWorkflowBusinessEvent getbusinesseventbyname( string gxTp_name )
      {
         if ( PridaZo_WorkflowServer_externalReference == null )
         {
            PridaZo_WorkflowServer_externalReference = new GXflow.API.Server(context);
         }
         SdtWorkflowBusinessEvent externalReference = new SdtWorkflowBusinessEvent( context ) ;
         GXflow.API.BusinessEvent returnval ;
         returnval = PridaZo_WorkflowServer_externalReference.GetBusinessEventByName(gxTp_name);
         externalReference.ExternalInstance = returnval ;
         return externalReference;

      }

      /// <summary>
      /// Fetches a business event instance by its long id.
      /// </summary>
      public SdtWorkflowBusinessEventInstance getbusinesseventinstancebyid( long gxTp_id )
      {
         if ( PridaZo_WorkflowServer_externalReference == null )
         {
            PridaZo_WorkflowServer_externalReference = new GXflow.API.Server(context);
         }
         SdtWorkflowBusinessEventInstance externalReference = new SdtWorkflowBusinessEventInstance( context ) ;
         GXflow.API.BusinessEventInstance returnval ;
         returnval = PridaZo_WorkflowServer_externalReference.GetBusinessEventInstanceById(gxTp_id);
         externalReference.ExternalInstance = returnval ;
         return externalReference;

      }

      /// <summary>
      /// Lists business events matching the filter, wrapped as SdtWorkflowBusinessEvent items.
      /// </summary>
      public GXExternalCollection<SdtWorkflowBusinessEvent> listbusinessevents( SdtWorkflowFilter gxTp_filter )
      {
         if ( PridaZo_WorkflowServer_externalReference == null )
         {
            PridaZo_WorkflowServer_externalReference = new GXflow.API.Server(context);
         }
         GXExternalCollection<SdtWorkflowBusinessEvent> externalReference = new GXExternalCollection<SdtWorkflowBusinessEvent>( context, "GeneXus.Programs.pridazo.SdtWorkflowBusinessEvent", "GeneXus.Programs");
         System.Collections.Generic.List<GXflow.API.BusinessEvent> returnval ;
         GXflow.API.Filter gxTp_filter_aux = (GXflow.API.Filter)(gxTp_filter.ExternalInstance);
         returnval = PridaZo_WorkflowServer_externalReference.ListBusinessEvents(gxTp_filter_aux);
         externalReference.ExternalInstance = (System.Collections.IList) GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<GXflow.API.BusinessEvent>), returnval);
         return externalReference;

      }

      /// <summary>
      /// Ordered form of listbusinessevents.
      /// </summary>
      public GXExternalCollection<SdtWorkflowBusinessEvent> listbusinesseventsorderby( SdtWorkflowFilter gxTp_filter ,
                                                                                       short gxTp_order )
      {
         if ( PridaZo_WorkflowServer_externalReference == null )
         {
            PridaZo_WorkflowServer_externalReference = new GXflow.API.Server(context);
         }
         GXExternalCollection<SdtWorkflowBusinessEvent> externalReference = new GXExternalCollection<SdtWorkflowBusinessEvent>( context, "GeneXus.Programs.pridazo.SdtWorkflowBusinessEvent", "GeneXus.Programs");
         System.Collections.Generic.List<GXflow.API.BusinessEvent> returnval ;
         GXflow.API.Filter gxTp_filter_aux = (GXflow.API.Filter)(gxTp_filter.ExternalInstance);
         returnval = PridaZo_WorkflowServer_externalReference.ListBusinessEventsOrderBy(gxTp_filter_aux, gxTp_order);
         externalReference.ExternalInstance = (System.Collections.IList) GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<GXflow.API.BusinessEvent>), returnval);
         return externalReference;

      }

      /// <summary>
      /// Lists business event instances matching the filter. Each item is wrapped as
      /// SdtWorkflowBusinessEventInstance.
      /// </summary>
      public GXExternalCollection<SdtWorkflowBusinessEventInstance> listbusinesseventinstances( SdtWorkflowFilter gxTp_filter )
      {
         if ( PridaZo_WorkflowServer_externalReference == null )
         {
            PridaZo_WorkflowServer_externalReference = new GXflow.API.Server(context);
         }
         GXExternalCollection<SdtWorkflowBusinessEventInstance> externalReference = new GXExternalCollection<SdtWorkflowBusinessEventInstance>( context, "GeneXus.Programs.pridazo.SdtWorkflowBusinessEventInstance", "GeneXus.Programs");
         System.Collections.Generic.List<GXflow.API.BusinessEventInstance> returnval ;
         GXflow.API.Filter gxTp_filter_aux = (GXflow.API.Filter)(gxTp_filter.ExternalInstance);
         returnval = PridaZo_WorkflowServer_externalReference.ListBusinessEventInstances(gxTp_filter_aux);
         externalReference.ExternalInstance = (System.Collections.IList) GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<GXflow.API.BusinessEventInstance>), returnval);
         return externalReference;

      }

      /// <summary>
      /// Ordered form of listbusinesseventinstances.
      /// </summary>
      public GXExternalCollection<SdtWorkflowBusinessEventInstance> listbusinesseventinstancesorderby( SdtWorkflowFilter gxTp_filter ,
                                                                                                       short gxTp_order )
      {
         if ( PridaZo_WorkflowServer_externalReference == null )
         {
            PridaZo_WorkflowServer_externalReference = new GXflow.API.Server(context);
         }
         GXExternalCollection<SdtWorkflowBusinessEventInstance> externalReference = new GXExternalCollection<SdtWorkflowBusinessEventInstance>( context, "GeneXus.Programs.pridazo.SdtWorkflowBusinessEventInstance", "GeneXus.Programs");
         System.Collections.Generic.List<GXflow.API.BusinessEventInstance> returnval ;
         GXflow.API.Filter gxTp_filter_aux = (GXflow.API.Filter)(gxTp_filter.ExternalInstance);
         returnval = PridaZo_WorkflowServer_externalReference.ListBusinessEventInstancesOrderBy(gxTp_filter_aux, gxTp_order);
         externalReference.ExternalInstance = (System.Collections.IList) GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<GXflow.API.BusinessEventInstance>), returnval);
         return externalReference;

      }

      /// <summary>
      /// Lists the users the server reports as connected, narrowed by the filter. Items are
      /// SdtWorkflowUser wrappers.
      /// </summary>
      public GXExternalCollection<SdtWorkflowUser> listconnectedusers( SdtWorkflowFilter gxTp_filter )
      {
         if ( PridaZo_WorkflowServer_externalReference == null )
         {
            PridaZo_WorkflowServer_externalReference = new GXflow.API.Server(context);
         }
         GXExternalCollection<SdtWorkflowUser> externalReference = new GXExternalCollection<SdtWorkflowUser>( context, "GeneXus.Programs.pridazo.SdtWorkflowUser", "GeneXus.Programs");
         System.Collections.Generic.List<GXflow.API.User> returnval ;
         GXflow.API.Filter gxTp_filter_aux = (GXflow.API.Filter)(gxTp_filter.ExternalInstance);
         returnval = PridaZo_WorkflowServer_externalReference.ListConnectedUsers(gxTp_filter_aux);
         externalReference.ExternalInstance = (System.Collections.IList) GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<GXflow.API.User>), returnval);
         return externalReference;

      }

      /// <summary>
      /// Ordered form of listconnectedusers.
      /// </summary>
      public GXExternalCollection<SdtWorkflowUser> listconnectedusersorderby( SdtWorkflowFilter gxTp_filter ,
                                                                              short gxTp_order )
      {
         if ( PridaZo_WorkflowServer_externalReference == null )
         {
            PridaZo_WorkflowServer_externalReference = new GXflow.API.Server(context);
         }
         GXExternalCollection<SdtWorkflowUser> externalReference = new GXExternalCollection<SdtWorkflowUser>( context, "GeneXus.Programs.pridazo.SdtWorkflowUser", "GeneXus.Programs");
         System.Collections.Generic.List<GXflow.API.User> returnval ;
         GXflow.API.Filter gxTp_filter_aux = (GXflow.API.Filter)(gxTp_filter.ExternalInstance);
         returnval = PridaZo_WorkflowServer_externalReference.ListConnectedUsersOrderBy(gxTp_filter_aux, gxTp_order);
         externalReference.ExternalInstance = (System.Collections.IList) GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<GXflow.API.User>), returnval);
         return externalReference;

      }

      /// <summary>
      /// The setting id is already a short, so it reaches GetSettingById without conversion. This
      /// differs from getprocessdefinitionbyid, where an int is narrowed.
      /// </summary>
      public SdtWorkflowSetting getsettingbyid( short gxTp_id )
      {
         if ( PridaZo_WorkflowServer_externalReference == null )
         {
            PridaZo_WorkflowServer_externalReference = new GXflow.API.Server(context);
         }
         SdtWorkflowSetting externalReference = new SdtWorkflowSetting( context ) ;
         GXflow.API.Setting returnval ;
         returnval = PridaZo_WorkflowServer_externalReference.GetSettingById(gxTp_id);
         externalReference.ExternalInstance = returnval ;
         return externalReference;

      }

      /// <summary>
      /// Lists node instances matching the filter.
      /// </summary>
      public GXExternalCollection<SdtWorkflowNodeInstance> listnodeinstances( SdtWorkflowFilter gxTp_filter )
      {
         if ( PridaZo_WorkflowServer_externalReference == null )
         {
            PridaZo_WorkflowServer_externalReference = new GXflow.API.Server(context);
         }
         GXExternalCollection<SdtWorkflowNodeInstance> externalReference = new GXExternalCollection<SdtWorkflowNodeInstance>( context, "GeneXus.Programs.pridazo.SdtWorkflowNodeInstance", "GeneXus.Programs");
         System.Collections.Generic.List<GXflow.API.NodeInstance> returnval ;
         GXflow.API.Filter gxTp_filter_aux = (GXflow.API.Filter)(gxTp_filter.ExternalInstance);
         returnval = PridaZo_WorkflowServer_externalReference.ListNodeInstances(gxTp_filter_aux);
         externalReference.ExternalInstance = (System.Collections.IList) GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<GXflow.API.NodeInstance>), returnval);
         return externalReference;

      }

      /// <summary>
      /// Ordered form of listnodeinstances.
      /// </summary>
      public GXExternalCollection<SdtWorkflowNodeInstance> listnodeinstancesorderby( SdtWorkflowFilter gxTp_filter ,
                                                                                     short gxTp_order )
      {
         if ( PridaZo_WorkflowServer_externalReference == null )
         {
            PridaZo_WorkflowServer_externalReference = new GXflow.API.Server(context);
         }
         GXExternalCollection<SdtWorkflowNodeInstance> externalReference = new GXExternalCollection<SdtWorkflowNodeInstance>( context, "GeneXus.Programs.pridazo.SdtWorkflowNodeInstance", "GeneXus.Programs");
         System.Collections.Generic.List<GXflow.API.NodeInstance> returnval ;
         GXflow.API.Filter gxTp_filter_aux = (GXflow.API.Filter)(gxTp_filter.ExternalInstance);
         returnval = PridaZo_WorkflowServer_externalReference.ListNodeInstancesOrderBy(gxTp_filter_aux, gxTp_order);
         externalReference.ExternalInstance = (System.Collections.IList) GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<GXflow.API.NodeInstance>), returnval);
         return externalReference;

      }

      /// <summary>
      /// Lists nodes matching the filter, wrapped as SdtWorkflowNode items.
      /// </summary>
      public GXExternalCollection<SdtWorkflowNode> listnodes( SdtWorkflowFilter gxTp_filter )
      {
         if ( PridaZo_WorkflowServer_externalReference == null )
         {
            PridaZo_WorkflowServer_externalReference = new GXflow.API.Server(context);
         }
         GXExternalCollection<SdtWorkflowNode> externalReference = new GXExternalCollection<SdtWorkflowNode>( context, "GeneXus.Programs.pridazo.SdtWorkflowNode", "GeneXus.Programs");
         System.Collections.Generic.List<GXflow.API.Node> returnval ;
         GXflow.API.Filter gxTp_filter_aux = (GXflow.API.Filter)(gxTp_filter.ExternalInstance);
         returnval = PridaZo_WorkflowServer_externalReference.ListNodes(gxTp_filter_aux);
         externalReference.ExternalInstance = (System.Collections.IList) GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<GXflow.API.Node>), returnval);
         return externalReference;

      }

      /// <summary>
      /// Ordered form of listnodes.
      /// </summary>
      public GXExternalCollection<SdtWorkflowNode> listnodesorderby( SdtWorkflowFilter gxTp_filter ,
                                                                     short gxTp_order )
      {
         if ( PridaZo_WorkflowServer_externalReference == null )
         {
            PridaZo_WorkflowServer_externalReference = new GXflow.API.Server(context);
         }
         GXExternalCollection<SdtWorkflowNode> externalReference = new GXExternalCollection<SdtWorkflowNode>( context, "GeneXus.Programs.pridazo.SdtWorkflowNode", "GeneXus.Programs");
         System.Collections.Generic.List<GXflow.API.Node> returnval ;
         GXflow.API.Filter gxTp_filter_aux = (GXflow.API.Filter)(gxTp_filter.ExternalInstance);
         returnval = PridaZo_WorkflowServer_externalReference.ListNodesOrderBy(gxTp_filter_aux, gxTp_order);
         externalReference.ExternalInstance = (System.Collections.IList) GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<GXflow.API.Node>), returnval);
         return externalReference;

      }

      /// <summary>
      /// Fetches a node by GUID string.
      /// </summary>
      public SdtWorkflowNode getnodebyguid( string gxTp_guid )
      {
         if ( PridaZo_WorkflowServer_externalReference == null )
         {
            PridaZo_WorkflowServer_externalReference = new GXflow.API.Server(context);
         }
         SdtWorkflowNode externalReference = new SdtWorkflowNode( context ) ;
         GXflow.API.Node returnval ;
         returnval = PridaZo_WorkflowServer_externalReference.GetNodeByGUID(gxTp_guid);
         externalReference.ExternalInstance = returnval ;
         return externalReference;

      }

      /// <summary>
      /// Fetches a node by name.
      /// </summary>
      public SdtWorkflowNode getnodebyname( string gxTp_name )
      {
         if ( PridaZo_WorkflowServer_externalReference == null )
         {
            PridaZo_WorkflowServer_externalReference = new GXflow.API.Server(context);
         }
         SdtWorkflowNode externalReference = new SdtWorkflowNode( context ) ;
         GXflow.API.Node returnval ;
         returnval = PridaZo_WorkflowServer_externalReference.GetNodeByName(gxTp_name);
         externalReference.ExternalInstance = returnval ;
         return externalReference;

      }

      /// <summary>
      /// Fetches a node by process definition id and node id, both passed without narrowing.
      /// </summary>
      public SdtWorkflowNode getnodebyid( int gxTp_processDefinitionId ,
                                          short gxTp_id )
      {
         if ( PridaZo_WorkflowServer_externalReference == null )
         {
            PridaZo_WorkflowServer_externalReference = new GXflow.API.Server(context);
         }
         SdtWorkflowNode externalReference = new SdtWorkflowNode( context ) ;
         GXflow.API.Node returnval ;
         returnval = PridaZo_WorkflowServer_externalReference.GetNodeById(gxTp_processDefinitionId, gxTp_id);
         externalReference.ExternalInstance = returnval ;
         return externalReference;

      }

      /// <summary>
      /// Fetches a node instance by its long id.
      /// </summary>
      public SdtWorkflowNodeInstance getnodeinstancebyid( long gxTp_id )
      {
         if ( PridaZo_WorkflowServer_externalReference == null )
         {
            PridaZo_WorkflowServer_externalReference = new GXflow.API.Server(context);
         }
         SdtWorkflowNodeInstance externalReference = new SdtWorkflowNodeInstance( context ) ;
         GXflow.API.NodeInstance returnval ;
         returnval = PridaZo_WorkflowServer_externalReference.GetNodeInstanceById(gxTp_id);
         externalReference.ExternalInstance = returnval ;
         return externalReference;

      }

      /// <summary>
      /// Forwards the signal name to the server's ThrowSignal and returns nothing. Any outcome of
      /// the call is visible only through exceptions or later reads, such as gxTpr_Error.
      /// </summary>
      public void throwsignal( string gxTp_signal )
      {
         if ( PridaZo_WorkflowServer_externalReference == null )
         {
            PridaZo_WorkflowServer_externalReference = new GXflow.API.Server(context);
         }
         PridaZo_WorkflowServer_externalReference.ThrowSignal(gxTp_signal);
         return  ;
      }

      /// <summary>
      /// The only collection method here that takes no filter. The group code goes straight to
      /// GetSettingsByGroup, so no filter unwrapping can fail.
      /// </summary>
      public GXExternalCollection<SdtWorkflowSetting> getsettingsbygroup( short gxTp_group )
      {
         if ( PridaZo_WorkflowServer_externalReference == null )
         {
            PridaZo_WorkflowServer_externalReference = new GXflow.API.Server(context);
         }
         GXExternalCollection<SdtWorkflowSetting> externalReference = new GXExternalCollection<SdtWorkflowSetting>( context, "GeneXus.Programs.pridazo.SdtWorkflowSetting", "GeneXus.Programs");
         System.Collections.Generic.List<GXflow.API.Setting> returnval ;
         returnval = PridaZo_WorkflowServer_externalReference.GetSettingsByGroup(gxTp_group);
         externalReference.ExternalInstance = (System.Collections.IList) GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<GXflow.API.Setting>), returnval);
         return externalReference;

      }

      /// <summary>
      /// Returns a new SdtWorkflowBackend around the server's backend object on each call.
      /// </summary>
      public SdtWorkflowBackend getbackend( )
      {
         if ( PridaZo_WorkflowServer_externalReference == null )
         {
            PridaZo_WorkflowServer_externalReference = new GXflow.API.Server(context);
         }
         SdtWorkflowBackend externalReference = new SdtWorkflowBackend( context ) ;
         GXflow.API.Backend returnval ;
         returnval = PridaZo_WorkflowServer_externalReference.GetBackend();
         externalReference.ExternalInstance = returnval ;
         return externalReference;

      }

      /// <summary>
      /// Returns a new SdtWorkflowLicenseManager around the server's license manager on each call.
      /// </summary>
      public SdtWorkflowLicenseManager getlicensemanager( )
      {
         if ( PridaZo_WorkflowServer_externalReference == null )
         {
            PridaZo_WorkflowServer_externalReference = new GXflow.API.Server(context);
         }
         SdtWorkflowLicenseManager externalReference = new SdtWorkflowLicenseManager( context ) ;
         GXflow.API.LicenseManager returnval ;
         returnval = PridaZo_WorkflowServer_externalReference.GetLicenseManager();
         externalReference.ExternalInstance = returnval ;
         return externalReference;

      }

      /// <summary>
      /// Read-only. Reading it on an unused wrapper builds a server first and returns that new
      /// server's Session.
      /// </summary>
      public string gxTpr_Session
      {
         get {
            if ( PridaZo_WorkflowServer_externalReference == null )
            {
               PridaZo_WorkflowServer_externalReference = new GXflow.API.Server(context);
            }
            return PridaZo_WorkflowServer_externalReference.Session ;
         }

      }

      /// <summary>
      /// Write-only. There is no getter, so code cannot read back the flag through this wrapper.
      /// </summary>
      public bool gxTpr_Autocommit
      {
         set {
            if ( PridaZo_WorkflowServer_externalReference == null )
            {
               PridaZo_WorkflowServer_externalReference = new GXflow.API.Server(context);
            }
            PridaZo_WorkflowServer_externalReference.AutoCommit = value;
            // Marked dirty only after the server assignment returns. If the setter throws, the
            // property is not recorded as changed.
            SetDirty("Autocommit");
         }

      }

      /// <summary>
      /// Write-only, like gxTpr_Autocommit, and dirty-tracked in the same order.
      /// </summary>
      public bool gxTpr_Autorebuildworklists
      {
         set {
            if ( PridaZo_WorkflowServer_externalReference == null )
            {
               PridaZo_WorkflowServer_externalReference = new GXflow.API.Server(context);
            }
            PridaZo_WorkflowServer_externalReference.AutoRebuildWorklists = value;
            SetDirty("Autorebuildworklists");
         }

      }

      /// <summary>
      /// Each read builds a new SdtWorkflowUser, so comparing two reads by reference is always
      /// false even when the server returns the same user.
      /// </summary>
      public SdtWorkflowUser gxTpr_Connecteduser
      {
         get {
            if ( PridaZo_WorkflowServer_externalReference == null )
            {
               PridaZo_WorkflowServer_externalReference = new GXflow.API.Server(context);
            }
            SdtWorkflowUser externalReference = new SdtWorkflowUser( context );
            GXflow.API.User returnval ;
            returnval = PridaZo_WorkflowServer_externalReference.ConnectedUser;
            externalReference.ExternalInstance = returnval;
            return externalReference;

         }

      }

      /// <summary>
      /// Each read builds a new SdtWorkflowError around the server's current Error value.
      /// </summary>
      public SdtWorkflowError gxTpr_Error
      {
         get {
            if ( PridaZo_WorkflowServer_externalReference == null )
            {
               PridaZo_WorkflowServer_externalReference = new GXflow.API.Server(context);
            }
            SdtWorkflowError externalReference = new SdtWorkflowError( context );
            GXflow.API.Error returnval ;
            // The Error value is read through a cast of the server to GXflow.API.Session. A server
            // object not of that type throws InvalidCastException here.
            returnval = ((GXflow.API.Session)PridaZo_WorkflowServer_externalReference).Error;
            externalReference.ExternalInstance = returnval;
            return externalReference;

         }

      }

      /// <summary>
      /// Each read builds a new collection from the server's Settings list. Changes to the returned
      /// collection therefore do not reassign that property.
      /// </summary>
      public GXExternalCollection<SdtWorkflowSetting> gxTpr_Settings
      {
         get {
            if ( PridaZo_WorkflowServer_externalReference == null )
            {
               PridaZo_WorkflowServer_externalReference = new GXflow.API.Server(context);
            }
            GXExternalCollection<SdtWorkflowSetting> externalReference = new GXExternalCollection<SdtWorkflowSetting>( context, "GeneXus.Programs.pridazo.SdtWorkflowSetting", "GeneXus.Programs");
            System.Collections.Generic.List<GXflow.API.Setting> returnval ;
            returnval = PridaZo_WorkflowServer_externalReference.Settings;
            externalReference.ExternalInstance = (System.Collections.IList) GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<GXflow.API.Setting>), returnval);
            return externalReference;

         }

      }

      /// <summary>
      /// Read-only pass-through of the server's LastListCount. The server computes the value; this
      /// wrapper does nothing with it.
      /// </summary>
      public long gxTpr_Lastlistcount
      {
         get {
            if ( PridaZo_WorkflowServer_externalReference == null )
            {
               PridaZo_WorkflowServer_externalReference = new GXflow.API.Server(context);
            }
            return PridaZo_WorkflowServer_externalReference.LastListCount ;
         }

      }

      /// <summary>
      /// The IGxExternalObject hook through which other GeneXus code reaches or swaps the wrapped
      /// server.
      /// </summary>
      public Object ExternalInstance
      {
         // The getter builds the server on demand, so it never returns null.
         get {
            if ( PridaZo_WorkflowServer_externalReference == null )
            {
               PridaZo_WorkflowServer_externalReference = new GXflow.API.Server(context);
            }
            return PridaZo_WorkflowServer_externalReference;
         }

         // Accepts any object. Null clears the field, so the next member call builds a fresh
         // server. A value that is not a GXflow.API.Server throws InvalidCastException.
         set {
            PridaZo_WorkflowServer_externalReference = (GXflow.API.Server)(value);
         }

      }

      /// <summary>
      /// Backed by a static field, so a value set through one instance is seen by every
      /// SdtWorkflowServer.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }

         set {
            _typeProps = value;
         }
      }

      /// <summary>
      /// Called by the context constructor. Its body is empty, so it sets up no state.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      /// <summary>
      /// Excluded from XML and SOAP serialization. Being static, it is shared by all instances
      /// rather than stored per object.
      /// </summary>
      [System.Xml.Serialization.XmlIgnore]
      [System.Xml.Serialization.SoapIgnore]
      static GXTypeInfo _typeProps ;
      /// <summary>
      /// The single wrapped server. It is null until the first member call or an ExternalInstance
      /// assignment, and only that setter ever replaces it after creation.
      /// </summary>
      protected GXflow.API.Server PridaZo_WorkflowServer_externalReference=null ;
   }

}
