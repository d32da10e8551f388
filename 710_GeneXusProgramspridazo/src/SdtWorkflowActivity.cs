/*
 * Wraps one activity of a GXflow process definition so that GeneXus program code can load it and
 * read it through GeneXus types. Every method and property reads or writes one shared field, the
 * wrapped GXflow.API.Activity. If that field is null, it is first filled with a new Activity built
 * from the stored context, and then the call is forwarded to it. Any engine object in a result is
 * put into a new GeneXus wrapper by setting that wrapper's ExternalInstance. Engine lists become
 * GeneXus collections through CollectionUtils.ConvertToInternal. Nothing else is cached, so the
 * usual order is to construct with a context, call one of the load methods, and then read
 * properties.
 */
namespace GeneXus.Programs.pridazo {
   [System.Serializable()]
   public class SdtWorkflowActivity : GeneXus.Utils.GxUserType, GeneXus.Utils.IGxExternalObject
   {
      /// <summary>
      /// Static, so it is shared by every instance of this class. It is created empty on the first
      /// JsonMap call, and this class adds no entries to it.
      /// </summary>
      private static System.Collections.Hashtable mapper;
      /// <summary>
      /// The only per-instance state. It stays null until some member creates it lazily or
      /// ExternalInstance assigns it, and every member forwards to this one object.
      /// </summary>
      protected GXflow.API.Activity PridaZo_WorkflowActivity_externalReference=null;
      public SdtWorkflowActivity( )
      {
      }

      /// <summary>
      /// Stores the context that each lazily created Activity and each returned wrapper receives.
      /// initialize does nothing here, so this constructor only sets the context, while the
      /// parameterless one sets nothing.
      /// </summary>
      public SdtWorkflowActivity (  GeneXus.Application.IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Creates the shared table on first use and looks up the given name in it. A Hashtable
      /// indexer returns null for a key that is absent, and the cast to string keeps that null.
      /// With no entries added in this class, any name maps to null.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new System.Collections.Hashtable();
         }
         return (string)(mapper[value]) ;
      }

      /// <summary>
      /// Loads the activity that has the given activity id inside the given process definition. The
      /// call goes through the Node type, and it fills the same wrapped object in place rather than
      /// creating a new one, so values read before the load are not refreshed. The engine's Error
      /// object can be read through gxTpr_Error.
      /// </summary>
      public void load( int gxTp_processDefinitionId ,
                        short gxTp_id )
      {

         if ( ( GXflow.API.Activity)(PridaZo_WorkflowActivity_externalReference) == null )
            PridaZo_WorkflowActivity_externalReference = new GXflow.API.Activity(context);
         ((GXflow.API.Node)(PridaZo_WorkflowActivity_externalReference)).Load(gxTp_processDefinitionId,gxTp_id);
         return  ;
      }

      /// <summary>
      /// Same as load, except that the activity is looked up by name through Node.LoadByName. The
      /// wrapped object is reused, so a later load call replaces what this one filled in.
      /// </summary>
      public void loadbyname( string gxTp_name )
      {

         if ( ( GXflow.API.Activity)(PridaZo_WorkflowActivity_externalReference) == null )
            PridaZo_WorkflowActivity_externalReference = new GXflow.API.Activity(context);
         ((GXflow.API.Node)(PridaZo_WorkflowActivity_externalReference)).LoadByName(gxTp_name);
         return  ;
      }

      /// <summary>
      /// Same as load, except that the activity is looked up by its GUID string through
      /// Node.LoadByGUID.
      /// </summary>
      public void loadbyguid( string gxTp_guid )
      {

         if ( ( GXflow.API.Activity)(PridaZo_WorkflowActivity_externalReference) == null )
            PridaZo_WorkflowActivity_externalReference = new GXflow.API.Activity(context);
         ((GXflow.API.Node)(PridaZo_WorkflowActivity_externalReference)).LoadByGUID(gxTp_guid);
         return  ;
      }

      /// <summary>
      /// Returns the action codes that this activity allows on the given document definition. The
      /// wrapper argument is unwrapped by casting its ExternalInstance to DocumentDefinition. A
      /// null argument throws NullReferenceException at that step, before the engine is called.
      /// </summary>
      public GeneXus.Utils.GxSimpleCollection<short> getdocumentdefinitionallowedactions( SdtWorkflowDocumentDefinition gxTp_DocumentDefinition )
      {
         if ( ( GXflow.API.Activity)(PridaZo_WorkflowActivity_externalReference) == null )
            PridaZo_WorkflowActivity_externalReference = new GXflow.API.Activity(context);
         GeneXus.Utils.GxSimpleCollection<short> cjlrslt;
         System.Collections.Generic.List<short> lrslt;
         GXflow.API.DocumentDefinition intvalue_gxTv_SdtWorkflowActivity_1=(GXflow.API.DocumentDefinition)(gxTp_DocumentDefinition.ExternalInstance);
         lrslt = PridaZo_WorkflowActivity_externalReference.GetDocumentDefinitionAllowedActions(intvalue_gxTv_SdtWorkflowActivity_1);
         cjlrslt = new GeneXus.Utils.GxSimpleCollection<short>();
         // Turns the engine's List<short> into the internal form that a GxSimpleCollection holds.
         // A new collection is built on each call, so changing the result does not change the
         // activity.
         cjlrslt.ExternalInstance = GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<short>), lrslt);
         return cjlrslt ;
      }

      /// <summary>
      /// Same as getdocumentdefinitionallowedactions, but it asks the engine for the required
      /// actions instead of the allowed ones.
      /// </summary>
      public GeneXus.Utils.GxSimpleCollection<short> getdocumentdefinitionrequiredactions( SdtWorkflowDocumentDefinition gxTp_DocumentDefinition )
      {
         if ( ( GXflow.API.Activity)(PridaZo_WorkflowActivity_externalReference) == null )
            PridaZo_WorkflowActivity_externalReference = new GXflow.API.Activity(context);
         GeneXus.Utils.GxSimpleCollection<short> cjlrslt;
         System.Collections.Generic.List<short> lrslt;
         GXflow.API.DocumentDefinition intvalue_gxTv_SdtWorkflowActivity_1=(GXflow.API.DocumentDefinition)(gxTp_DocumentDefinition.ExternalInstance);
         lrslt = PridaZo_WorkflowActivity_externalReference.GetDocumentDefinitionRequiredActions(intvalue_gxTv_SdtWorkflowActivity_1);
         cjlrslt = new GeneXus.Utils.GxSimpleCollection<short>();
         cjlrslt.ExternalInstance = GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<short>), lrslt);
         return cjlrslt ;
      }

      /// <summary>
      /// Passes the name straight to the engine and returns its string unchanged, with no lookup or
      /// default applied here.
      /// </summary>
      public string getpropertyvalue( string gxTp_name )
      {
         if ( ( GXflow.API.Activity)(PridaZo_WorkflowActivity_externalReference) == null )
            PridaZo_WorkflowActivity_externalReference = new GXflow.API.Activity(context);
         string lrslt ;
         lrslt = PridaZo_WorkflowActivity_externalReference.GetPropertyValue(gxTp_name);
         return lrslt ;
      }

      /// <summary>
      /// Unwraps the role wrapper by casting it to GXflow.API.Role and asks the activity to assign
      /// it. A null wrapper throws NullReferenceException before the engine is reached.
      /// </summary>
      public void assignrole( SdtWorkflowRole gxTp_role )
      {
         if ( ( GXflow.API.Activity)(PridaZo_WorkflowActivity_externalReference) == null )
            PridaZo_WorkflowActivity_externalReference = new GXflow.API.Activity(context);
         GXflow.API.Role intvalue_gxTv_SdtWorkflowActivity_1=(GXflow.API.Role)(gxTp_role.ExternalInstance);
         PridaZo_WorkflowActivity_externalReference.AssignRole(intvalue_gxTv_SdtWorkflowActivity_1);
         return  ;
      }

      /// <summary>
      /// The counterpart of assignrole, with the same unwrapping and the same behaviour on a null
      /// wrapper.
      /// </summary>
      public void unassignrole( SdtWorkflowRole gxTp_role )
      {
         if ( ( GXflow.API.Activity)(PridaZo_WorkflowActivity_externalReference) == null )
            PridaZo_WorkflowActivity_externalReference = new GXflow.API.Activity(context);
         GXflow.API.Role intvalue_gxTv_SdtWorkflowActivity_1=(GXflow.API.Role)(gxTp_role.ExternalInstance);
         PridaZo_WorkflowActivity_externalReference.UnassignRole(intvalue_gxTv_SdtWorkflowActivity_1);
         return  ;
      }

      /// <summary>
      /// Always returns a new SdtWorkflowActivityApplication. Its ExternalInstance holds whatever
      /// the engine returns for this platform and action pair, including a null result.
      /// </summary>
      public GeneXus.Programs.pridazo.SdtWorkflowActivityApplication getapplicationbyplatformandaction( string gxTp_platform ,
                                                                                                           string gxTp_action )
      {
         if ( ( GXflow.API.Activity)(PridaZo_WorkflowActivity_externalReference) == null )
            PridaZo_WorkflowActivity_externalReference = new GXflow.API.Activity(context);
         GeneXus.Programs.pridazo.SdtWorkflowActivityApplication gxTv_SdtWorkflowActivity_1 = new GeneXus.Programs.pridazo.SdtWorkflowActivityApplication(context) ;
         gxTv_SdtWorkflowActivity_1.ExternalInstance = PridaZo_WorkflowActivity_externalReference.GetApplicationByPlatformAndAction(gxTp_platform,gxTp_action);
         return gxTv_SdtWorkflowActivity_1 ;
      }

      /// <summary>
      /// Same pattern as getapplicationbyplatformandaction, with the application looked up by name.
      /// </summary>
      public GeneXus.Programs.pridazo.SdtWorkflowActivityApplication getapplicationbyname( string gxTp_name )
      {
         if ( ( GXflow.API.Activity)(PridaZo_WorkflowActivity_externalReference) == null )
            PridaZo_WorkflowActivity_externalReference = new GXflow.API.Activity(context);
         GeneXus.Programs.pridazo.SdtWorkflowActivityApplication gxTv_SdtWorkflowActivity_1 = new GeneXus.Programs.pridazo.SdtWorkflowActivityApplication(context) ;
         gxTv_SdtWorkflowActivity_1.ExternalInstance = PridaZo_WorkflowActivity_externalReference.GetApplicationByName(gxTp_name);
         return gxTv_SdtWorkflowActivity_1 ;
      }

      /// <summary>
      /// Read-only. It is read through the Node type, as are Name, Guid and Processdefinitionid.
      /// Reading it on an activity that was never loaded gives whatever a freshly constructed
      /// Activity holds.
      /// </summary>
      public short gxTpr_Id
      {
         get {
            if ( ( GXflow.API.Activity)(PridaZo_WorkflowActivity_externalReference) == null )
               PridaZo_WorkflowActivity_externalReference = new GXflow.API.Activity(context);
            return ((GXflow.API.Node)(PridaZo_WorkflowActivity_externalReference)).Id ;
         }

      }

      public string gxTpr_Name
      {
         get {
            if ( ( GXflow.API.Activity)(PridaZo_WorkflowActivity_externalReference) == null )
               PridaZo_WorkflowActivity_externalReference = new GXflow.API.Activity(context);
            return ((GXflow.API.Node)(PridaZo_WorkflowActivity_externalReference)).Name ;
         }

      }

      public string gxTpr_Guid
      {
         get {
            if ( ( GXflow.API.Activity)(PridaZo_WorkflowActivity_externalReference) == null )
               PridaZo_WorkflowActivity_externalReference = new GXflow.API.Activity(context);
            return ((GXflow.API.Node)(PridaZo_WorkflowActivity_externalReference)).GUID ;
         }

      }

      public int gxTpr_Processdefinitionid
      {
         get {
            if ( ( GXflow.API.Activity)(PridaZo_WorkflowActivity_externalReference) == null )
               PridaZo_WorkflowActivity_externalReference = new GXflow.API.Activity(context);
            return ((GXflow.API.Node)(PridaZo_WorkflowActivity_externalReference)).ProcessDefinitionId ;
         }

      }

      /// <summary>
      /// Each read builds a new SdtWorkflowProcessDefinition around Node.ProcessDefinition, so two
      /// reads give two different wrapper objects around the same engine value.
      /// </summary>
      public GeneXus.Programs.pridazo.SdtWorkflowProcessDefinition gxTpr_Processdefinition
      {
         get {
            if ( ( GXflow.API.Activity)(PridaZo_WorkflowActivity_externalReference) == null )
               PridaZo_WorkflowActivity_externalReference = new GXflow.API.Activity(context);
            GeneXus.Programs.pridazo.SdtWorkflowProcessDefinition gxTv_SdtWorkflowActivity_1 = new GeneXus.Programs.pridazo.SdtWorkflowProcessDefinition(context) ;
            gxTv_SdtWorkflowActivity_1.ExternalInstance =  ((GXflow.API.Node)(PridaZo_WorkflowActivity_externalReference)).ProcessDefinition;
            return gxTv_SdtWorkflowActivity_1 ;
         }

      }

      /// <summary>
      /// Read-only. This one and the flag properties below are read directly from the Activity
      /// type, without a cast to Node.
      /// </summary>
      public short gxTpr_Class
      {
         get {
            if ( ( GXflow.API.Activity)(PridaZo_WorkflowActivity_externalReference) == null )
               PridaZo_WorkflowActivity_externalReference = new GXflow.API.Activity(context);
            return PridaZo_WorkflowActivity_externalReference.Class ;
         }

      }

      public bool gxTpr_Isinitial
      {
         get {
            if ( ( GXflow.API.Activity)(PridaZo_WorkflowActivity_externalReference) == null )
               PridaZo_WorkflowActivity_externalReference = new GXflow.API.Activity(context);
            return PridaZo_WorkflowActivity_externalReference.isInitial ;
         }

      }

      public bool gxTpr_Isfinal
      {
         get {
            if ( ( GXflow.API.Activity)(PridaZo_WorkflowActivity_externalReference) == null )
               PridaZo_WorkflowActivity_externalReference = new GXflow.API.Activity(context);
            return PridaZo_WorkflowActivity_externalReference.isFinal ;
         }

      }

      /// <summary>
      /// Like Processdefinition, this wraps a new SdtWorkflowProcessDefinition on every read. The
      /// engine value comes from Activity.Subprocess.
      /// </summary>
      public GeneXus.Programs.pridazo.SdtWorkflowProcessDefinition gxTpr_Subprocess
      {
         get {
            if ( ( GXflow.API.Activity)(PridaZo_WorkflowActivity_externalReference) == null )
               PridaZo_WorkflowActivity_externalReference = new GXflow.API.Activity(context);
            GeneXus.Programs.pridazo.SdtWorkflowProcessDefinition gxTv_SdtWorkflowActivity_1 = new GeneXus.Programs.pridazo.SdtWorkflowProcessDefinition(context) ;
            gxTv_SdtWorkflowActivity_1.ExternalInstance = PridaZo_WorkflowActivity_externalReference.Subprocess;
            return gxTv_SdtWorkflowActivity_1 ;
         }

      }

      public string gxTpr_Application
      {
         get {
            if ( ( GXflow.API.Activity)(PridaZo_WorkflowActivity_externalReference) == null )
               PridaZo_WorkflowActivity_externalReference = new GXflow.API.Activity(context);
            return PridaZo_WorkflowActivity_externalReference.Application ;
         }

      }

      /// <summary>
      /// Builds a new GXExternalCollection each time. The element wrapper type is named by its full
      /// type name and the assembly string "GeneXus.Programs", and it holds the engine's
      /// Applications list after conversion.
      /// </summary>
      public GeneXus.Utils.GXExternalCollection<GeneXus.Programs.pridazo.SdtWorkflowActivityApplication> gxTpr_Applications
      {
         get {
            if ( ( GXflow.API.Activity)(PridaZo_WorkflowActivity_externalReference) == null )
               PridaZo_WorkflowActivity_externalReference = new GXflow.API.Activity(context);
            GeneXus.Utils.GXExternalCollection<GeneXus.Programs.pridazo.SdtWorkflowActivityApplication> externalCast = new GeneXus.Utils.GXExternalCollection<GeneXus.Programs.pridazo.SdtWorkflowActivityApplication>(context, "GeneXus.Programs.pridazo.SdtWorkflowActivityApplication", "GeneXus.Programs");
            System.Collections.Generic.List<GXflow.API.ActivityApplication> externalArray = PridaZo_WorkflowActivity_externalReference.Applications;
            externalCast.ExternalInstance = GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<GXflow.API.ActivityApplication>), externalArray);
            return externalCast ;
         }

      }

      /// <summary>
      /// Same collection pattern as Applications, for the roles of the activity, with
      /// SdtWorkflowRole as the element wrapper.
      /// </summary>
      public GeneXus.Utils.GXExternalCollection<GeneXus.Programs.pridazo.SdtWorkflowRole> gxTpr_Roles
      {
         get {
            if ( ( GXflow.API.Activity)(PridaZo_WorkflowActivity_externalReference) == null )
               PridaZo_WorkflowActivity_externalReference = new GXflow.API.Activity(context);
            GeneXus.Utils.GXExternalCollection<GeneXus.Programs.pridazo.SdtWorkflowRole> externalCast = new GeneXus.Utils.GXExternalCollection<GeneXus.Programs.pridazo.SdtWorkflowRole>(context, "GeneXus.Programs.pridazo.SdtWorkflowRole", "GeneXus.Programs");
            System.Collections.Generic.List<GXflow.API.Role> externalArray = PridaZo_WorkflowActivity_externalReference.Roles;
            externalCast.ExternalInstance = GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<GXflow.API.Role>), externalArray);
            return externalCast ;
         }

      }

      /// <summary>
      /// Same collection pattern, with SdtWorkflowActivity as the element wrapper, so each element
      /// can be navigated with the same members as this class.
      /// </summary>
      public GeneXus.Utils.GXExternalCollection<GeneXus.Programs.pridazo.SdtWorkflowActivity> gxTpr_Successiveactivities
      {
         get {
            if ( ( GXflow.API.Activity)(PridaZo_WorkflowActivity_externalReference) == null )
               PridaZo_WorkflowActivity_externalReference = new GXflow.API.Activity(context);
            GeneXus.Utils.GXExternalCollection<GeneXus.Programs.pridazo.SdtWorkflowActivity> externalCast = new GeneXus.Utils.GXExternalCollection<GeneXus.Programs.pridazo.SdtWorkflowActivity>(context, "GeneXus.Programs.pridazo.SdtWorkflowActivity", "GeneXus.Programs");
            System.Collections.Generic.List<GXflow.API.Activity> externalArray = PridaZo_WorkflowActivity_externalReference.SuccessiveActivities;
            externalCast.ExternalInstance = GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<GXflow.API.Activity>), externalArray);
            return externalCast ;
         }

      }

      /// <summary>
      /// Same as Successiveactivities, but it reads the engine's SuccessiveOptionalActivities list.
      /// </summary>
      public GeneXus.Utils.GXExternalCollection<GeneXus.Programs.pridazo.SdtWorkflowActivity> gxTpr_Successiveoptionalactivities
      {
         get {
            if ( ( GXflow.API.Activity)(PridaZo_WorkflowActivity_externalReference) == null )
               PridaZo_WorkflowActivity_externalReference = new GXflow.API.Activity(context);
            GeneXus.Utils.GXExternalCollection<GeneXus.Programs.pridazo.SdtWorkflowActivity> externalCast = new GeneXus.Utils.GXExternalCollection<GeneXus.Programs.pridazo.SdtWorkflowActivity>(context, "GeneXus.Programs.pridazo.SdtWorkflowActivity", "GeneXus.Programs");
            System.Collections.Generic.List<GXflow.API.Activity> externalArray = PridaZo_WorkflowActivity_externalReference.SuccessiveOptionalActivities;
            externalCast.ExternalInstance = GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<GXflow.API.Activity>), externalArray);
            return externalCast ;
         }

      }

      /// <summary>
      /// Same collection pattern, wrapping the engine's Attribute list as SdtWorkflowAttribute
      /// elements.
      /// </summary>
      public GeneXus.Utils.GXExternalCollection<GeneXus.Programs.pridazo.SdtWorkflowAttribute> gxTpr_Extendedattributes
      {
         get {
            if ( ( GXflow.API.Activity)(PridaZo_WorkflowActivity_externalReference) == null )
               PridaZo_WorkflowActivity_externalReference = new GXflow.API.Activity(context);
            GeneXus.Utils.GXExternalCollection<GeneXus.Programs.pridazo.SdtWorkflowAttribute> externalCast = new GeneXus.Utils.GXExternalCollection<GeneXus.Programs.pridazo.SdtWorkflowAttribute>(context, "GeneXus.Programs.pridazo.SdtWorkflowAttribute", "GeneXus.Programs");
            System.Collections.Generic.List<GXflow.API.Attribute> externalArray = PridaZo_WorkflowActivity_externalReference.ExtendedAttributes;
            externalCast.ExternalInstance = GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<GXflow.API.Attribute>), externalArray);
            return externalCast ;
         }

      }

      public string gxTpr_Previewapplication
      {
         get {
            if ( ( GXflow.API.Activity)(PridaZo_WorkflowActivity_externalReference) == null )
               PridaZo_WorkflowActivity_externalReference = new GXflow.API.Activity(context);
            return PridaZo_WorkflowActivity_externalReference.PreviewApplication ;
         }

      }

      public string gxTpr_Queryapplication
      {
         get {
            if ( ( GXflow.API.Activity)(PridaZo_WorkflowActivity_externalReference) == null )
               PridaZo_WorkflowActivity_externalReference = new GXflow.API.Activity(context);
            return PridaZo_WorkflowActivity_externalReference.QueryApplication ;
         }

      }

      public bool gxTpr_Candelegate
      {
         get {
            if ( ( GXflow.API.Activity)(PridaZo_WorkflowActivity_externalReference) == null )
               PridaZo_WorkflowActivity_externalReference = new GXflow.API.Activity(context);
            return PridaZo_WorkflowActivity_externalReference.canDelegate ;
         }

      }

      public bool gxTpr_Cancollaborate
      {
         get {
            if ( ( GXflow.API.Activity)(PridaZo_WorkflowActivity_externalReference) == null )
               PridaZo_WorkflowActivity_externalReference = new GXflow.API.Activity(context);
            return PridaZo_WorkflowActivity_externalReference.canCollaborate ;
         }

      }

      public bool gxTpr_Canworkwithdocuments
      {
         get {
            if ( ( GXflow.API.Activity)(PridaZo_WorkflowActivity_externalReference) == null )
               PridaZo_WorkflowActivity_externalReference = new GXflow.API.Activity(context);
            return PridaZo_WorkflowActivity_externalReference.canWorkWithDocuments ;
         }

      }

      public bool gxTpr_Isadhoc
      {
         get {
            if ( ( GXflow.API.Activity)(PridaZo_WorkflowActivity_externalReference) == null )
               PridaZo_WorkflowActivity_externalReference = new GXflow.API.Activity(context);
            return PridaZo_WorkflowActivity_externalReference.isAdhoc ;
         }

      }

      public bool gxTpr_Isselectableforadhoc
      {
         get {
            if ( ( GXflow.API.Activity)(PridaZo_WorkflowActivity_externalReference) == null )
               PridaZo_WorkflowActivity_externalReference = new GXflow.API.Activity(context);
            return PridaZo_WorkflowActivity_externalReference.isSelectableForAdhoc ;
         }

      }

      /// <summary>
      /// Same collection pattern, wrapping the engine's DocumentDefinition list. Its elements are
      /// the kind of value that getdocumentdefinitionallowedactions and
      /// getdocumentdefinitionrequiredactions take.
      /// </summary>
      public GeneXus.Utils.GXExternalCollection<GeneXus.Programs.pridazo.SdtWorkflowDocumentDefinition> gxTpr_Documentdefinitions
      {
         get {
            if ( ( GXflow.API.Activity)(PridaZo_WorkflowActivity_externalReference) == null )
               PridaZo_WorkflowActivity_externalReference = new GXflow.API.Activity(context);
            GeneXus.Utils.GXExternalCollection<GeneXus.Programs.pridazo.SdtWorkflowDocumentDefinition> externalCast = new GeneXus.Utils.GXExternalCollection<GeneXus.Programs.pridazo.SdtWorkflowDocumentDefinition>(context, "GeneXus.Programs.pridazo.SdtWorkflowDocumentDefinition", "GeneXus.Programs");
            System.Collections.Generic.List<GXflow.API.DocumentDefinition> externalArray = PridaZo_WorkflowActivity_externalReference.DocumentDefinitions;
            externalCast.ExternalInstance = GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<GXflow.API.DocumentDefinition>), externalArray);
            return externalCast ;
         }

      }

      /// <summary>
      /// Same collection pattern, wrapping the engine's BusinessEvent list as
      /// SdtWorkflowBusinessEvent elements.
      /// </summary>
      public GeneXus.Utils.GXExternalCollection<GeneXus.Programs.pridazo.SdtWorkflowBusinessEvent> gxTpr_Attachedbusinessevents
      {
         get {
            if ( ( GXflow.API.Activity)(PridaZo_WorkflowActivity_externalReference) == null )
               PridaZo_WorkflowActivity_externalReference = new GXflow.API.Activity(context);
            GeneXus.Utils.GXExternalCollection<GeneXus.Programs.pridazo.SdtWorkflowBusinessEvent> externalCast = new GeneXus.Utils.GXExternalCollection<GeneXus.Programs.pridazo.SdtWorkflowBusinessEvent>(context, "GeneXus.Programs.pridazo.SdtWorkflowBusinessEvent", "GeneXus.Programs");
            System.Collections.Generic.List<GXflow.API.BusinessEvent> externalArray = PridaZo_WorkflowActivity_externalReference.AttachedBusinessEvents;
            externalCast.ExternalInstance = GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<GXflow.API.BusinessEvent>), externalArray);
            return externalCast ;
         }

      }

      /// <summary>
      /// The engine types this list as BusinessEvent, while the collection names SdtWorkflowTimer
      /// as its element wrapper. A new collection is built on every read.
      /// </summary>
      public GeneXus.Utils.GXExternalCollection<GeneXus.Programs.pridazo.SdtWorkflowTimer> gxTpr_Attachedtimers
      {
         get {
            if ( ( GXflow.API.Activity)(PridaZo_WorkflowActivity_externalReference) == null )
               PridaZo_WorkflowActivity_externalReference = new GXflow.API.Activity(context);
            GeneXus.Utils.GXExternalCollection<GeneXus.Programs.pridazo.SdtWorkflowTimer> externalCast = new GeneXus.Utils.GXExternalCollection<GeneXus.Programs.pridazo.SdtWorkflowTimer>(context, "GeneXus.Programs.pridazo.SdtWorkflowTimer", "GeneXus.Programs");
            System.Collections.Generic.List<GXflow.API.BusinessEvent> externalArray = PridaZo_WorkflowActivity_externalReference.AttachedTimers;
            externalCast.ExternalInstance = GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<GXflow.API.BusinessEvent>), externalArray);
            return externalCast ;
         }

      }

      /// <summary>
      /// Wraps Activity.Node in a new SdtWorkflowNode on each read.
      /// </summary>
      public GeneXus.Programs.pridazo.SdtWorkflowNode gxTpr_Node
      {
         get {
            if ( ( GXflow.API.Activity)(PridaZo_WorkflowActivity_externalReference) == null )
               PridaZo_WorkflowActivity_externalReference = new GXflow.API.Activity(context);
            GeneXus.Programs.pridazo.SdtWorkflowNode gxTv_SdtWorkflowActivity_1 = new GeneXus.Programs.pridazo.SdtWorkflowNode(context) ;
            gxTv_SdtWorkflowActivity_1.ExternalInstance =  PridaZo_WorkflowActivity_externalReference.Node;
            return gxTv_SdtWorkflowActivity_1 ;
         }

      }

      /// <summary>
      /// The engine's error is read through the LazyLoading type and wrapped in a new
      /// SdtWorkflowError on each read.
      /// </summary>
      public GeneXus.Programs.pridazo.SdtWorkflowError gxTpr_Error
      {
         get {
            if ( ( GXflow.API.Activity)(PridaZo_WorkflowActivity_externalReference) == null )
               PridaZo_WorkflowActivity_externalReference = new GXflow.API.Activity(context);
            GeneXus.Programs.pridazo.SdtWorkflowError gxTv_SdtWorkflowActivity_1 = new GeneXus.Programs.pridazo.SdtWorkflowError(context) ;
            gxTv_SdtWorkflowActivity_1.ExternalInstance = ((GXflow.API.LazyLoading)(PridaZo_WorkflowActivity_externalReference)).Error;
            return gxTv_SdtWorkflowActivity_1 ;
         }

      }

      /// <summary>
      /// The getter creates the Activity lazily, so it never returns null. The setter casts the
      /// value to Activity, so a value of another type throws InvalidCastException. Assigning null
      /// is accepted, and the next access then creates a blank Activity.
      /// </summary>
      public object ExternalInstance
      {
         get{
            if ( ( GXflow.API.Activity)(PridaZo_WorkflowActivity_externalReference) == null )
               PridaZo_WorkflowActivity_externalReference = new GXflow.API.Activity(context);
            return PridaZo_WorkflowActivity_externalReference ;
         }

         set{
            PridaZo_WorkflowActivity_externalReference = (GXflow.API.Activity)(value);
         }

      }

      /// <summary>
      /// Backed by a static field, so setting it on one instance changes it for all instances.
      /// </summary>
      protected override GeneXus.Utils.GXTypeInfo TypeInfo
      {

         get { 
            return _typeProps ;
         }

         set { 
        	 _typeProps = value;
         }
      }

      public void initialize( )
      {
      }

      /// <summary>
      /// Static and shared by every instance. The attributes keep it out of XML and SOAP
      /// serialization.
      /// </summary>
      [System.Xml.Serialization.SoapIgnore]
      [System.Xml.Serialization.XmlIgnore]
      private static GeneXus.Utils.GXTypeInfo _typeProps ;
   }
}
