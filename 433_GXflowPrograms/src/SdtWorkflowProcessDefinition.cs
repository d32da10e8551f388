using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GXflow.Programs
{
   [Serializable]
   public class SdtWorkflowProcessDefinition : GxUserType, IGxExternalObject
   {
      /// <summary>
      /// Static, so one table serves every instance. It is created empty on the first JsonMap call
      /// and nothing here adds entries, so every lookup yields null.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Stays null until a member needs the definition or ExternalInstance is assigned. The
      /// loaders, lookups and properties all share this one object.
      /// </summary>
      protected GXflow.API.ProcessDefinition WorkflowProcessDefinition_externalReference=null;
      public SdtWorkflowProcessDefinition( )
      {
         initialize();
      }

      /// <summary>
      /// The context is stored before initialize. It is passed both to the lazily created
      /// definition and to every wrapper this class returns. The parameterless constructor leaves
      /// the inherited field as it is.
      /// </summary>
      public SdtWorkflowProcessDefinition( IGxContext context )
      {
         this.context = context;
         initialize();
      }
      public override string JsonMap( string value )
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)(mapper[value]);
      }

      /// <summary>
      /// The id is an int here, while activity, business event and node lookups take short ids. The
      /// wrapped definition is loaded in place and nothing is returned.
      /// </summary>
      public  void load( int gxTp_id )
      {
         if ( ( WorkflowProcessDefinition_externalReference == null ) )
         {
            WorkflowProcessDefinition_externalReference = new GXflow.API.ProcessDefinition(context);
         }
         WorkflowProcessDefinition_externalReference.Load(gxTp_id);
         return  ;
      }

      /// <summary>
      /// Takes the definition name and loads it into the same wrapped object.
      /// </summary>
      public  void loadbyname( string gxTp_name )
      {
         if ( ( WorkflowProcessDefinition_externalReference == null ) )
         {
            WorkflowProcessDefinition_externalReference = new GXflow.API.ProcessDefinition(context);
         }
         WorkflowProcessDefinition_externalReference.LoadByName(gxTp_name);
         return  ;
      }

      /// <summary>
      /// The GUID string is passed through unchanged, and gxTpr_Guid reads the loaded value back
      /// from the same object.
      /// </summary>
      public  void loadbyguid( string gxTp_guid )
      {
         if ( ( WorkflowProcessDefinition_externalReference == null ) )
         {
            WorkflowProcessDefinition_externalReference = new GXflow.API.ProcessDefinition(context);
         }
         WorkflowProcessDefinition_externalReference.LoadByGUID(gxTp_guid);
         return  ;
      }

      /// <summary>
      /// The result wrapper is created and bound to this context before the API call. Whatever
      /// CreateInstance returns is then attached through ExternalInstance.
      /// </summary>
      public  SdtWorkflowProcessInstance createinstance( )
      {
         if ( ( WorkflowProcessDefinition_externalReference == null ) )
         {
            WorkflowProcessDefinition_externalReference = new GXflow.API.ProcessDefinition(context);
         }
         SdtWorkflowProcessInstance returntb = new SdtWorkflowProcessInstance(context);
         GXflow.API.ProcessInstance externalParm0;
         externalParm0 = WorkflowProcessDefinition_externalReference.CreateInstance();
         returntb.ExternalInstance = externalParm0;
         return returntb ;
      }

      /// <summary>
      /// Each call builds a new SdtWorkflowActivity, even for the same id, so separate calls return
      /// distinct wrapper objects.
      /// </summary>
      public  SdtWorkflowActivity getactivitybyid( short gxTp_id )
      {
         if ( ( WorkflowProcessDefinition_externalReference == null ) )
         {
            WorkflowProcessDefinition_externalReference = new GXflow.API.ProcessDefinition(context);
         }
         SdtWorkflowActivity returntb = new SdtWorkflowActivity(context);
         GXflow.API.Activity externalParm0;
         externalParm0 = WorkflowProcessDefinition_externalReference.GetActivityById(gxTp_id);
         returntb.ExternalInstance = externalParm0;
         return returntb ;
      }

      /// <summary>
      /// Works like getactivitybyid but passes the name string through.
      /// </summary>
      public  SdtWorkflowActivity getactivitybyname( string gxTp_name )
      {
         if ( ( WorkflowProcessDefinition_externalReference == null ) )
         {
            WorkflowProcessDefinition_externalReference = new GXflow.API.ProcessDefinition(context);
         }
         SdtWorkflowActivity returntb = new SdtWorkflowActivity(context);
         GXflow.API.Activity externalParm0;
         externalParm0 = WorkflowProcessDefinition_externalReference.GetActivityByName(gxTp_name);
         returntb.ExternalInstance = externalParm0;
         return returntb ;
      }

      /// <summary>
      /// The state string is forwarded as given. gxTpr_State reads the resulting state back from
      /// the same wrapped object.
      /// </summary>
      public  void changestate( string gxTp_state )
      {
         if ( ( WorkflowProcessDefinition_externalReference == null ) )
         {
            WorkflowProcessDefinition_externalReference = new GXflow.API.ProcessDefinition(context);
         }
         WorkflowProcessDefinition_externalReference.ChangeState(gxTp_state);
         return  ;
      }

      /// <summary>
      /// Enable and Disable take no arguments and act directly on the wrapped definition, creating
      /// an empty one first if nothing was loaded or attached.
      /// </summary>
      public  void enable( )
      {
         if ( ( WorkflowProcessDefinition_externalReference == null ) )
         {
            WorkflowProcessDefinition_externalReference = new GXflow.API.ProcessDefinition(context);
         }
         WorkflowProcessDefinition_externalReference.Enable();
         return  ;
      }

      public  void disable( )
      {
         if ( ( WorkflowProcessDefinition_externalReference == null ) )
         {
            WorkflowProcessDefinition_externalReference = new GXflow.API.ProcessDefinition(context);
         }
         WorkflowProcessDefinition_externalReference.Disable();
         return  ;
      }

      /// <summary>
      /// Lookup by short id, returned in a new SdtWorkflowBusinessEvent on every call.
      /// getbusinesseventbyname below does the same by name.
      /// </summary>
      public  SdtWorkflowBusinessEvent getbusinesseventbyid( short gxTp_id )
      {
         if ( ( WorkflowProcessDefinition_externalReference == null ) )
         {
            WorkflowProcessDefinition_externalReference = new GXflow.API.ProcessDefinition(context);
         }
         SdtWorkflowBusinessEvent returntb = new SdtWorkflowBusinessEvent(context);
         GXflow.API.BusinessEvent externalParm0;
         externalParm0 = WorkflowProcessDefinition_externalReference.GetBusinessEventById(gxTp_id);
         returntb.ExternalInstance = externalParm0;
         return returntb ;
      }

      public  SdtWorkflowBusinessEvent getbusinesseventbyname( string gxTp_name )
      {
         if ( ( WorkflowProcessDefinition_externalReference == null ) )
         {
            WorkflowProcessDefinition_externalReference = new GXflow.API.ProcessDefinition(context);
         }
         SdtWorkflowBusinessEvent returntb = new SdtWorkflowBusinessEvent(context);
         GXflow.API.BusinessEvent externalParm0;
         externalParm0 = WorkflowProcessDefinition_externalReference.GetBusinessEventByName(gxTp_name);
         returntb.ExternalInstance = externalParm0;
         return returntb ;
      }

      /// <summary>
      /// The argument must not be null, because its ExternalInstance is read. An
      /// SdtWorkflowDocumentDefinition that was never loaded or attached creates and passes a
      /// fresh, empty API definition from its getter.
      /// </summary>
      public  GeneXus.Utils.IGxCollection getdocumentdefinitionallowedactions( GXflow.Programs.SdtWorkflowDocumentDefinition gxTp_DocumentDefinition )
      {
         if ( ( WorkflowProcessDefinition_externalReference == null ) )
         {
            WorkflowProcessDefinition_externalReference = new GXflow.API.ProcessDefinition(context);
         }
         // This is a simple collection because the elements are Int16 values rather than wrapped
         // API objects.
         GeneXus.Utils.IGxCollection returntb = new GeneXus.Utils.GxSimpleCollection();
         System.Collections.Generic.List<System.Int16> externalParm0;
         GXflow.API.DocumentDefinition externalParm1 = (GXflow.API.DocumentDefinition)gxTp_DocumentDefinition.ExternalInstance;
         externalParm0 = WorkflowProcessDefinition_externalReference.GetDocumentDefinitionAllowedActions(externalParm1);
         // The API's List<Int16> is converted to the collection's internal IList form and attached
         // as its ExternalInstance.
         returntb.ExternalInstance = (System.Collections.IList)GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<System.Int16>), externalParm0);
         return returntb ;
      }

      /// <summary>
      /// Each call returns a new SdtWorkflowNode around the API node found by id. getnodebyname
      /// below does the same by name.
      /// </summary>
      public  SdtWorkflowNode getnodebyid( short gxTp_id )
      {
         if ( ( WorkflowProcessDefinition_externalReference == null ) )
         {
            WorkflowProcessDefinition_externalReference = new GXflow.API.ProcessDefinition(context);
         }
         SdtWorkflowNode returntb = new SdtWorkflowNode(context);
         GXflow.API.Node externalParm0;
         externalParm0 = WorkflowProcessDefinition_externalReference.GetNodeById(gxTp_id);
         returntb.ExternalInstance = externalParm0;
         return returntb ;
      }

      public  SdtWorkflowNode getnodebyname( string gxTp_name )
      {
         if ( ( WorkflowProcessDefinition_externalReference == null ) )
         {
            WorkflowProcessDefinition_externalReference = new GXflow.API.ProcessDefinition(context);
         }
         SdtWorkflowNode returntb = new SdtWorkflowNode(context);
         GXflow.API.Node externalParm0;
         externalParm0 = WorkflowProcessDefinition_externalReference.GetNodeByName(gxTp_name);
         returntb.ExternalInstance = externalParm0;
         return returntb ;
      }

      /// <summary>
      /// Id and Version are ints and, like every property here, read-only. They reflect what the
      /// last load or attached definition holds.
      /// </summary>
      public int gxTpr_Id
      {
         get {
            if ( ( WorkflowProcessDefinition_externalReference == null ) )
            {
               WorkflowProcessDefinition_externalReference = new GXflow.API.ProcessDefinition(context);
            }
            return WorkflowProcessDefinition_externalReference.Id ;
         }

      }

      public string gxTpr_Name
      {
         get {
            if ( ( WorkflowProcessDefinition_externalReference == null ) )
            {
               WorkflowProcessDefinition_externalReference = new GXflow.API.ProcessDefinition(context);
            }
            return WorkflowProcessDefinition_externalReference.Name ;
         }

      }

      public int gxTpr_Version
      {
         get {
            if ( ( WorkflowProcessDefinition_externalReference == null ) )
            {
               WorkflowProcessDefinition_externalReference = new GXflow.API.ProcessDefinition(context);
            }
            return WorkflowProcessDefinition_externalReference.Version ;
         }

      }

      public string gxTpr_State
      {
         get {
            if ( ( WorkflowProcessDefinition_externalReference == null ) )
            {
               WorkflowProcessDefinition_externalReference = new GXflow.API.ProcessDefinition(context);
            }
            return WorkflowProcessDefinition_externalReference.State ;
         }

      }

      /// <summary>
      /// The flag is read straight from the API object's isMain member.
      /// </summary>
      public bool gxTpr_Ismain
      {
         get {
            if ( ( WorkflowProcessDefinition_externalReference == null ) )
            {
               WorkflowProcessDefinition_externalReference = new GXflow.API.ProcessDefinition(context);
            }
            return WorkflowProcessDefinition_externalReference.isMain ;
         }

      }

      /// <summary>
      /// Each read builds a new SdtWorkflowCalendar. Calling load on that wrapper acts on the API
      /// calendar object this property returned.
      /// </summary>
      public GXflow.Programs.SdtWorkflowCalendar gxTpr_Calendar
      {
         get {
            if ( ( WorkflowProcessDefinition_externalReference == null ) )
            {
               WorkflowProcessDefinition_externalReference = new GXflow.API.ProcessDefinition(context);
            }
            GXflow.Programs.SdtWorkflowCalendar returntb = new GXflow.Programs.SdtWorkflowCalendar(context);
            GXflow.API.Calendar externalParm0;
            externalParm0 = WorkflowProcessDefinition_externalReference.Calendar;
            returntb.ExternalInstance = externalParm0;
            return returntb ;
         }

      }

      public GeneXus.Utils.IGxCollection gxTpr_Activities
      {
         get {
            if ( ( WorkflowProcessDefinition_externalReference == null ) )
            {
               WorkflowProcessDefinition_externalReference = new GXflow.API.ProcessDefinition(context);
            }
            // The two strings name the element wrapper class SdtWorkflowActivity and its namespace
            // GXflow.Programs as plain text. A rename of that class is therefore not caught by the
            // compiler here.
            GeneXus.Utils.GxExternalCollection returntb = new GeneXus.Utils.GxExternalCollection(context, "SdtWorkflowActivity", "GXflow.Programs");
            System.Collections.Generic.List<GXflow.API.Activity> externalParm0;
            externalParm0 = WorkflowProcessDefinition_externalReference.Activities;
            // The API's activity list is converted with ConvertToInternal into the IList the
            // collection exposes. The other list properties below repeat this step with their own
            // element types.
            returntb.ExternalInstance = (System.Collections.IList)GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<GXflow.API.Activity>), externalParm0);
            return returntb ;
         }

      }

      public GeneXus.Utils.IGxCollection gxTpr_Extendedattributes
      {
         get {
            if ( ( WorkflowProcessDefinition_externalReference == null ) )
            {
               WorkflowProcessDefinition_externalReference = new GXflow.API.ProcessDefinition(context);
            }
            // As with Activities, the element wrapper is named only by the strings
            // SdtWorkflowAttribute and GXflow.Programs.
            GeneXus.Utils.GxExternalCollection returntb = new GeneXus.Utils.GxExternalCollection(context, "SdtWorkflowAttribute", "GXflow.Programs");
            System.Collections.Generic.List<GXflow.API.Attribute> externalParm0;
            externalParm0 = WorkflowProcessDefinition_externalReference.ExtendedAttributes;
            returntb.ExternalInstance = (System.Collections.IList)GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<GXflow.API.Attribute>), externalParm0);
            return returntb ;
         }

      }

      public GeneXus.Utils.IGxCollection gxTpr_Documentdefinitions
      {
         get {
            if ( ( WorkflowProcessDefinition_externalReference == null ) )
            {
               WorkflowProcessDefinition_externalReference = new GXflow.API.ProcessDefinition(context);
            }
            // The element wrapper is named by string as SdtWorkflowDocumentDefinition, the same
            // type that getdocumentdefinitionallowedactions takes as its argument.
            GeneXus.Utils.GxExternalCollection returntb = new GeneXus.Utils.GxExternalCollection(context, "SdtWorkflowDocumentDefinition", "GXflow.Programs");
            System.Collections.Generic.List<GXflow.API.DocumentDefinition> externalParm0;
            externalParm0 = WorkflowProcessDefinition_externalReference.DocumentDefinitions;
            returntb.ExternalInstance = (System.Collections.IList)GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<GXflow.API.DocumentDefinition>), externalParm0);
            return returntb ;
         }

      }

      public GeneXus.Utils.IGxCollection gxTpr_States
      {
         get {
            if ( ( WorkflowProcessDefinition_externalReference == null ) )
            {
               WorkflowProcessDefinition_externalReference = new GXflow.API.ProcessDefinition(context);
            }
            // This uses the parameterless constructor because the elements are plain strings, so
            // no element wrapper type is named.
            GeneXus.Utils.GxExternalCollection returntb = new GeneXus.Utils.GxExternalCollection();
            System.Collections.Generic.List<System.String> externalParm0;
            externalParm0 = WorkflowProcessDefinition_externalReference.States;
            returntb.ExternalInstance = (System.Collections.IList)GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<System.String>), externalParm0);
            return returntb ;
         }

      }

      public GXflow.Programs.SdtWorkflowError gxTpr_Error
      {
         get {
            if ( ( WorkflowProcessDefinition_externalReference == null ) )
            {
               WorkflowProcessDefinition_externalReference = new GXflow.API.ProcessDefinition(context);
            }
            // Each read builds a new SdtWorkflowError. If the API's Error is null, that wrapper
            // creates an empty API error on its first read.
            GXflow.Programs.SdtWorkflowError returntb = new GXflow.Programs.SdtWorkflowError(context);
            GXflow.API.Error externalParm0;
            externalParm0 = WorkflowProcessDefinition_externalReference.Error;
            returntb.ExternalInstance = externalParm0;
            return returntb ;
         }

      }

      public GeneXus.Utils.IGxCollection gxTpr_Businessevents
      {
         get {
            if ( ( WorkflowProcessDefinition_externalReference == null ) )
            {
               WorkflowProcessDefinition_externalReference = new GXflow.API.ProcessDefinition(context);
            }
            // The element wrapper is named by string as SdtWorkflowBusinessEvent, matching the
            // type the business event lookups return.
            GeneXus.Utils.GxExternalCollection returntb = new GeneXus.Utils.GxExternalCollection(context, "SdtWorkflowBusinessEvent", "GXflow.Programs");
            System.Collections.Generic.List<GXflow.API.BusinessEvent> externalParm0;
            externalParm0 = WorkflowProcessDefinition_externalReference.BusinessEvents;
            returntb.ExternalInstance = (System.Collections.IList)GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<GXflow.API.BusinessEvent>), externalParm0);
            return returntb ;
         }

      }

      public string gxTpr_Description
      {
         get {
            if ( ( WorkflowProcessDefinition_externalReference == null ) )
            {
               WorkflowProcessDefinition_externalReference = new GXflow.API.ProcessDefinition(context);
            }
            return WorkflowProcessDefinition_externalReference.Description ;
         }

      }

      /// <summary>
      /// Created and Updated are returned as the API's DateTime values, without conversion.
      /// </summary>
      public System.DateTime gxTpr_Created
      {
         get {
            if ( ( WorkflowProcessDefinition_externalReference == null ) )
            {
               WorkflowProcessDefinition_externalReference = new GXflow.API.ProcessDefinition(context);
            }
            return WorkflowProcessDefinition_externalReference.Created ;
         }

      }

      public System.DateTime gxTpr_Updated
      {
         get {
            if ( ( WorkflowProcessDefinition_externalReference == null ) )
            {
               WorkflowProcessDefinition_externalReference = new GXflow.API.ProcessDefinition(context);
            }
            return WorkflowProcessDefinition_externalReference.Updated ;
         }

      }

      public string gxTpr_Guid
      {
         get {
            if ( ( WorkflowProcessDefinition_externalReference == null ) )
            {
               WorkflowProcessDefinition_externalReference = new GXflow.API.ProcessDefinition(context);
            }
            return WorkflowProcessDefinition_externalReference.GUID ;
         }

      }

      public GeneXus.Utils.IGxCollection gxTpr_Applicationdatadefinitions
      {
         get {
            if ( ( WorkflowProcessDefinition_externalReference == null ) )
            {
               WorkflowProcessDefinition_externalReference = new GXflow.API.ProcessDefinition(context);
            }
            // The element wrapper is named only by the strings
            // SdtWorkflowApplicationDataDefinition and GXflow.Programs.
            GeneXus.Utils.GxExternalCollection returntb = new GeneXus.Utils.GxExternalCollection(context, "SdtWorkflowApplicationDataDefinition", "GXflow.Programs");
            System.Collections.Generic.List<GXflow.API.ApplicationDataDefinition> externalParm0;
            externalParm0 = WorkflowProcessDefinition_externalReference.ApplicationDataDefinitions;
            returntb.ExternalInstance = (System.Collections.IList)GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<GXflow.API.ApplicationDataDefinition>), externalParm0);
            return returntb ;
         }

      }

      public GeneXus.Utils.IGxCollection gxTpr_Nodes
      {
         get {
            if ( ( WorkflowProcessDefinition_externalReference == null ) )
            {
               WorkflowProcessDefinition_externalReference = new GXflow.API.ProcessDefinition(context);
            }
            // The element wrapper is named by string as SdtWorkflowNode, the same type getnodebyid
            // and getnodebyname return.
            GeneXus.Utils.GxExternalCollection returntb = new GeneXus.Utils.GxExternalCollection(context, "SdtWorkflowNode", "GXflow.Programs");
            System.Collections.Generic.List<GXflow.API.Node> externalParm0;
            externalParm0 = WorkflowProcessDefinition_externalReference.Nodes;
            returntb.ExternalInstance = (System.Collections.IList)GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<GXflow.API.Node>), externalParm0);
            return returntb ;
         }

      }

      public  Object ExternalInstance
      {
         get {
            if ( ( WorkflowProcessDefinition_externalReference == null ) )
            {
               WorkflowProcessDefinition_externalReference = new GXflow.API.ProcessDefinition(context);
            }
            return WorkflowProcessDefinition_externalReference ;
         }

         // An object that is not a GXflow.API.ProcessDefinition makes the cast throw
         // InvalidCastException. Null is accepted and causes a new definition to be created on the
         // next access.
         set {
            WorkflowProcessDefinition_externalReference = (GXflow.API.ProcessDefinition)(value);
         }

      }

      /// <summary>
      /// Both constructors call this, and it does nothing.
      /// </summary>
      public  void initialize( )
      {
         return  ;
      }

   }

}
