/*
 * Wraps one GXflow.API.Workitem so generated code can drive it as a GxUserType. Each action method
 * and property forwards to that wrapped object, and the first member that finds the reference null
 * creates a blank Workitem with the current context. Arguments that are themselves wrappers
 * (users, roles, activities, attributes, document definitions) are unwrapped by casting their
 * ExternalInstance. Objects the Workitem hands back are rewrapped in a fresh wrapper of the
 * matching type, so callers never see GXflow.API types. To work on an existing workitem, call load
 * or assign ExternalInstance first; otherwise actions run against the empty one. The static JSON
 * map and type info are shared by every instance.
 */
using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.Collections;
namespace GeneXus.Programs.pridazo {
   /// <summary>
   /// The only per-instance state this class declares is the wrapped Workitem reference. Context
   /// and dirty tracking come from GxUserType.
   /// </summary>
   [Serializable]
   public class SdtWorkflowWorkitem : GxUserType, IGxExternalObject
   {
      /// <summary>
      /// Shared by all instances and created empty on the first JsonMap call. No member of this
      /// class adds entries to it.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// The type metadata is static, so a value set through TypeInfo on any instance is seen by
      /// every instance. The XML and SOAP ignore attributes leave it out of serialized output.
      /// </summary>
      [System.Xml.Serialization.XmlIgnore]
      [System.Xml.Serialization.SoapIgnore]
      private static GXTypeInfo _typeProps ;
      /// <summary>
      /// The wrapped workflow object. It stays null until load, ExternalInstance or any other
      /// member first touches it, and a new Workitem is then built with this instance's context.
      /// </summary>
      protected GXflow.API.Workitem PridaZo_WorkflowWorkitem_externalReference=null;
      /// <summary>
      /// Leaves context unassigned and never calls initialize. A Workitem created lazily afterwards
      /// receives whatever context the base type holds at that moment.
      /// </summary>
      public SdtWorkflowWorkitem( )
      {
      }
      /// <summary>
      /// Stores the context before initialize runs. Every lazily created Workitem and every wrapper
      /// this instance returns reuses that same context.
      /// </summary>
      public SdtWorkflowWorkitem( IGxContext context )
      {
         this.context = context ;
         initialize();
      }
      /// <summary>
      /// Looks a JSON name up in the static map, creating the map on the first call. Nothing fills
      /// the map, so the Hashtable indexer returns null for every key and the result is always
      /// null. A null key makes the Hashtable throw ArgumentNullException.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      /// <summary>
      /// Loads the workitem with the given id into the wrapped object, creating that object first
      /// if needed. Call this, or set ExternalInstance, before reading properties; until then every
      /// value comes from a blank Workitem.
      /// </summary>
      public void load( long gxTp_id )
      {
         // This null check and creation repeat in every member except the ExternalInstance setter.
         // No member depends on call order to have a target: whichever runs first creates the
         // Workitem.
         if ( (Object)(PridaZo_WorkflowWorkitem_externalReference) == null )
         {
            PridaZo_WorkflowWorkitem_externalReference = new GXflow.API.Workitem(context);
         }
         PridaZo_WorkflowWorkitem_externalReference.Load(gxTp_id);
         return  ;
      }

      /// <summary>
      /// Forwards Complete to the wrapped Workitem. Any state change it causes is decided by the
      /// Workitem, not by this wrapper.
      /// </summary>
      public void complete( )
      {
         if ( (Object)(PridaZo_WorkflowWorkitem_externalReference) == null )
         {
            PridaZo_WorkflowWorkitem_externalReference = new GXflow.API.Workitem(context);
         }
         PridaZo_WorkflowWorkitem_externalReference.Complete();
         return  ;
      }

      /// <summary>
      /// Casts the user wrapper's ExternalInstance to GXflow.API.User. A null argument throws
      /// NullReferenceException, and a wrapper holding another type throws InvalidCastException,
      /// both before Assign is reached.
      /// </summary>
      public void assign( SdtWorkflowUser gxTp_user )
      {
         if ( (Object)(PridaZo_WorkflowWorkitem_externalReference) == null )
         {
            PridaZo_WorkflowWorkitem_externalReference = new GXflow.API.Workitem(context);
         }
         GXflow.API.User UserAux = (GXflow.API.User)(gxTp_user.ExternalInstance);
         PridaZo_WorkflowWorkitem_externalReference.Assign(UserAux);
         return  ;
      }

      /// <summary>
      /// Forwards Unassign with no arguments. Nothing here checks whether the workitem is currently
      /// assigned.
      /// </summary>
      public void unassign( )
      {
         if ( (Object)(PridaZo_WorkflowWorkitem_externalReference) == null )
         {
            PridaZo_WorkflowWorkitem_externalReference = new GXflow.API.Workitem(context);
         }
         PridaZo_WorkflowWorkitem_externalReference.Unassign();
         return  ;
      }

      /// <summary>
      /// Both users are unwrapped before Reassign is called, source first. A null or mistyped
      /// target therefore fails before anything reaches the Workitem, even when the source is
      /// valid.
      /// </summary>
      public void reassign( SdtWorkflowUser gxTp_source ,
                            SdtWorkflowUser gxTp_target )
      {
         if ( (Object)(PridaZo_WorkflowWorkitem_externalReference) == null )
         {
            PridaZo_WorkflowWorkitem_externalReference = new GXflow.API.Workitem(context);
         }
         GXflow.API.User UserAux = (GXflow.API.User)(gxTp_source.ExternalInstance);
         GXflow.API.User UserAux1 = (GXflow.API.User)(gxTp_target.ExternalInstance);
         PridaZo_WorkflowWorkitem_externalReference.Reassign(UserAux,UserAux1);
         return  ;
      }

      /// <summary>
      /// Passes the state string through unchanged. Which names are accepted is up to the
      /// Workitem's ChangeState.
      /// </summary>
      public void changestate( string gxTp_state )
      {
         if ( (Object)(PridaZo_WorkflowWorkitem_externalReference) == null )
         {
            PridaZo_WorkflowWorkitem_externalReference = new GXflow.API.Workitem(context);
         }
         PridaZo_WorkflowWorkitem_externalReference.ChangeState(gxTp_state);
         return  ;
      }

      /// <summary>
      /// Unwraps the activity wrapper to GXflow.API.Activity and hands it to
      /// SelectSuccessiveActivity. A null or mistyped wrapper fails at the cast, as in assign.
      /// </summary>
      public void selectsuccessiveactivity( SdtWorkflowActivity gxTp_activity )
      {
         if ( (Object)(PridaZo_WorkflowWorkitem_externalReference) == null )
         {
            PridaZo_WorkflowWorkitem_externalReference = new GXflow.API.Workitem(context);
         }
         GXflow.API.Activity ActivityAux = (GXflow.API.Activity)(gxTp_activity.ExternalInstance);
         PridaZo_WorkflowWorkitem_externalReference.SelectSuccessiveActivity(ActivityAux);
         return  ;
      }

      /// <summary>
      /// Wraps the Workitem that Delegate produces in a new SdtWorkflowWorkitem sharing this
      /// context. This instance keeps pointing at its original Workitem. If Delegate returns null,
      /// the new wrapper holds null and creates a blank Workitem on its first use.
      /// </summary>
      public SdtWorkflowWorkitem gxMth_delegate( SdtWorkflowUser gxTp_user )
      {
         if ( (Object)(PridaZo_WorkflowWorkitem_externalReference) == null )
         {
            PridaZo_WorkflowWorkitem_externalReference = new GXflow.API.Workitem(context);
         }
         SdtWorkflowWorkitem newExternal;
         GXflow.API.Workitem externalParm0 ;
         GXflow.API.User UserAux = (GXflow.API.User)(gxTp_user.ExternalInstance);
         // The role of this wrapper does not change here; only the returned object stands for the
         // delegated item.
         externalParm0 = PridaZo_WorkflowWorkitem_externalReference.Delegate(UserAux);
         newExternal = new SdtWorkflowWorkitem (context);
         newExternal.ExternalInstance = externalParm0;
         return newExternal;
      }

      /// <summary>
      /// Follows the same pattern as gxMth_delegate, but with a role. The role wrapper is cast to
      /// GXflow.API.Role, and the returned Workitem gets its own new wrapper.
      /// </summary>
      public SdtWorkflowWorkitem delegatetorole( SdtWorkflowRole gxTp_role )
      {
         if ( (Object)(PridaZo_WorkflowWorkitem_externalReference) == null )
         {
            PridaZo_WorkflowWorkitem_externalReference = new GXflow.API.Workitem(context);
         }
         SdtWorkflowWorkitem newExternal;
         GXflow.API.Workitem externalParm0 ;
         GXflow.API.Role RoleAux = (GXflow.API.Role)(gxTp_role.ExternalInstance);
         externalParm0 = PridaZo_WorkflowWorkitem_externalReference.DelegateToRole(RoleAux);
         newExternal = new SdtWorkflowWorkitem (context);
         newExternal.ExternalInstance = externalParm0;
         return newExternal;
      }

      /// <summary>
      /// Forwards Skip with no arguments. Any exception from the Workitem propagates, since nothing
      /// in this class catches.
      /// </summary>
      public void skip( )
      {
         if ( (Object)(PridaZo_WorkflowWorkitem_externalReference) == null )
         {
            PridaZo_WorkflowWorkitem_externalReference = new GXflow.API.Workitem(context);
         }
         PridaZo_WorkflowWorkitem_externalReference.Skip();
         return  ;
      }

      /// <summary>
      /// Forwards Undo with no arguments. The outcome is entirely the wrapped Workitem's.
      /// </summary>
      public void undo( )
      {
         if ( (Object)(PridaZo_WorkflowWorkitem_externalReference) == null )
         {
            PridaZo_WorkflowWorkitem_externalReference = new GXflow.API.Workitem(context);
         }
         PridaZo_WorkflowWorkitem_externalReference.Undo();
         return  ;
      }

      /// <summary>
      /// Passes the message text unchanged to PostConditionFailed. Null or empty text is not
      /// checked here.
      /// </summary>
      public void postconditionfailed( string gxTp_message )
      {
         if ( (Object)(PridaZo_WorkflowWorkitem_externalReference) == null )
         {
            PridaZo_WorkflowWorkitem_externalReference = new GXflow.API.Workitem(context);
         }
         PridaZo_WorkflowWorkitem_externalReference.PostConditionFailed(gxTp_message);
         return  ;
      }

      /// <summary>
      /// Wraps the Workitem returned by Collaborate in a new wrapper with this context and leaves
      /// this instance's reference untouched, as gxMth_delegate does.
      /// </summary>
      public SdtWorkflowWorkitem collaborate( SdtWorkflowUser gxTp_user )
      {
         if ( (Object)(PridaZo_WorkflowWorkitem_externalReference) == null )
         {
            PridaZo_WorkflowWorkitem_externalReference = new GXflow.API.Workitem(context);
         }
         SdtWorkflowWorkitem newExternal;
         GXflow.API.Workitem externalParm0 ;
         GXflow.API.User UserAux = (GXflow.API.User)(gxTp_user.ExternalInstance);
         externalParm0 = PridaZo_WorkflowWorkitem_externalReference.Collaborate(UserAux);
         newExternal = new SdtWorkflowWorkitem (context);
         newExternal.ExternalInstance = externalParm0;
         return newExternal;
      }

      /// <summary>
      /// Casts the role wrapper's ExternalInstance to GXflow.API.Role before AssignRole, so a null
      /// role throws before the call.
      /// </summary>
      public void assignrole( SdtWorkflowRole gxTp_role )
      {
         if ( (Object)(PridaZo_WorkflowWorkitem_externalReference) == null )
         {
            PridaZo_WorkflowWorkitem_externalReference = new GXflow.API.Workitem(context);
         }
         GXflow.API.Role RoleAux = (GXflow.API.Role)(gxTp_role.ExternalInstance);
         PridaZo_WorkflowWorkitem_externalReference.AssignRole(RoleAux);
         return  ;
      }

      /// <summary>
      /// Passes the error text unchanged to ThrowError. Whatever that call raises propagates to the
      /// caller, because nothing here catches it.
      /// </summary>
      public void throwerror( string gxTp_error )
      {
         if ( (Object)(PridaZo_WorkflowWorkitem_externalReference) == null )
         {
            PridaZo_WorkflowWorkitem_externalReference = new GXflow.API.Workitem(context);
         }
         PridaZo_WorkflowWorkitem_externalReference.ThrowError(gxTp_error);
         return  ;
      }

      /// <summary>
      /// Both the document definition and the user are unwrapped by cast before the query, and the
      /// short action code is passed through as is. The false assigned first is always replaced by
      /// the Workitem's answer. If a cast or the call throws, the method returns nothing at all, so
      /// the false default never reaches a caller.
      /// </summary>
      public bool isdocumentactionauthorized( SdtWorkflowDocumentDefinition gxTp_document ,
                                              short gxTp_action ,
                                              SdtWorkflowUser gxTp_user )
      {
         if ( (Object)(PridaZo_WorkflowWorkitem_externalReference) == null )
         {
            PridaZo_WorkflowWorkitem_externalReference = new GXflow.API.Workitem(context);
         }
         bool gxTp_isdocumentactionauthorized ;
         gxTp_isdocumentactionauthorized = false;
         GXflow.API.DocumentDefinition DocumentDefinitionAux = (GXflow.API.DocumentDefinition)(gxTp_document.ExternalInstance);
         GXflow.API.User UserAux = (GXflow.API.User)(gxTp_user.ExternalInstance);
         gxTp_isdocumentactionauthorized = PridaZo_WorkflowWorkitem_externalReference.IsDocumentActionAuthorized(DocumentDefinitionAux,gxTp_action,UserAux);
         return gxTp_isdocumentactionauthorized ;
      }

      /// <summary>
      /// Works like isdocumentactionauthorized but without a user. The answer comes straight from
      /// IsDocumentActionRequired once the document definition wrapper is cast.
      /// </summary>
      public bool isdocumentactionrequired( SdtWorkflowDocumentDefinition gxTp_document ,
                                            short gxTp_action )
      {
         if ( (Object)(PridaZo_WorkflowWorkitem_externalReference) == null )
         {
            PridaZo_WorkflowWorkitem_externalReference = new GXflow.API.Workitem(context);
         }
         bool gxTp_isdocumentactionrequired ;
         gxTp_isdocumentactionrequired = false;
         GXflow.API.DocumentDefinition DocumentDefinitionAux = (GXflow.API.DocumentDefinition)(gxTp_document.ExternalInstance);
         gxTp_isdocumentactionrequired = PridaZo_WorkflowWorkitem_externalReference.IsDocumentActionRequired(DocumentDefinitionAux,gxTp_action);
         return gxTp_isdocumentactionrequired ;
      }

      /// <summary>
      /// Adds the unwrapped attribute to the wrapped Workitem. A null attribute wrapper throws at
      /// the cast.
      /// </summary>
      public void addattribute( SdtWorkflowAttribute gxTp_attribute )
      {
         if ( (Object)(PridaZo_WorkflowWorkitem_externalReference) == null )
         {
            PridaZo_WorkflowWorkitem_externalReference = new GXflow.API.Workitem(context);
         }
         GXflow.API.Attribute AttributeAux = (GXflow.API.Attribute)(gxTp_attribute.ExternalInstance);
         PridaZo_WorkflowWorkitem_externalReference.AddAttribute(AttributeAux);
         return  ;
      }

      /// <summary>
      /// Removes the unwrapped attribute. How it is matched against the existing ones is decided by
      /// the Workitem's RemoveAttribute.
      /// </summary>
      public void removeattribute( SdtWorkflowAttribute gxTp_attribute )
      {
         if ( (Object)(PridaZo_WorkflowWorkitem_externalReference) == null )
         {
            PridaZo_WorkflowWorkitem_externalReference = new GXflow.API.Workitem(context);
         }
         GXflow.API.Attribute AttributeAux = (GXflow.API.Attribute)(gxTp_attribute.ExternalInstance);
         PridaZo_WorkflowWorkitem_externalReference.RemoveAttribute(AttributeAux);
         return  ;
      }

      /// <summary>
      /// Always returns a new SdtWorkflowAttribute sharing this context, even when the lookup finds
      /// nothing. The caller cannot test the returned wrapper itself for null; the lookup result,
      /// possibly null, is handed to the wrapper's ExternalInstance setter.
      /// </summary>
      public SdtWorkflowAttribute getattributebyname( string gxTp_name )
      {
         if ( (Object)(PridaZo_WorkflowWorkitem_externalReference) == null )
         {
            PridaZo_WorkflowWorkitem_externalReference = new GXflow.API.Workitem(context);
         }
         SdtWorkflowAttribute newExternal;
         GXflow.API.Attribute externalParm1 ;
         externalParm1 = PridaZo_WorkflowWorkitem_externalReference.GetAttributeByName(gxTp_name);
         newExternal = new SdtWorkflowAttribute (context);
         newExternal.ExternalInstance = externalParm1;
         return newExternal;
      }

      /// <summary>
      /// Read-only. On a wrapper that was never loaded or assigned, the id comes from the blank
      /// Workitem created here.
      /// </summary>
      public long gxTpr_Id
      {
         get {
            if ( (Object)(PridaZo_WorkflowWorkitem_externalReference) == null )
            {
               PridaZo_WorkflowWorkitem_externalReference = new GXflow.API.Workitem(context);
            }
            return PridaZo_WorkflowWorkitem_externalReference.Id ;
         }

      }

      /// <summary>
      /// Read-only creation time, read directly from the wrapped Workitem.
      /// </summary>
      public DateTime gxTpr_Created
      {
         get {
            if ( (Object)(PridaZo_WorkflowWorkitem_externalReference) == null )
            {
               PridaZo_WorkflowWorkitem_externalReference = new GXflow.API.Workitem(context);
            }
            return PridaZo_WorkflowWorkitem_externalReference.Created ;
         }

      }

      /// <summary>
      /// Read-only end time as reported by the wrapped Workitem; this wrapper does no conversion.
      /// </summary>
      public DateTime gxTpr_Ended
      {
         get {
            if ( (Object)(PridaZo_WorkflowWorkitem_externalReference) == null )
            {
               PridaZo_WorkflowWorkitem_externalReference = new GXflow.API.Workitem(context);
            }
            return PridaZo_WorkflowWorkitem_externalReference.Ended ;
         }

      }

      /// <summary>
      /// The getter reads through to the Workitem. The setter writes through first and then calls
      /// SetDirty with "Warningtime", so the change is recorded by name in GxUserType.
      /// </summary>
      public DateTime gxTpr_Warningtime
      {
         get {
            if ( (Object)(PridaZo_WorkflowWorkitem_externalReference) == null )
            {
               PridaZo_WorkflowWorkitem_externalReference = new GXflow.API.Workitem(context);
            }
            return PridaZo_WorkflowWorkitem_externalReference.WarningTime ;
         }

         set {
            if ( (Object)(PridaZo_WorkflowWorkitem_externalReference) == null )
            {
               PridaZo_WorkflowWorkitem_externalReference = new GXflow.API.Workitem(context);
            }
            PridaZo_WorkflowWorkitem_externalReference.WarningTime = value;
            SetDirty("Warningtime");
         }

      }

      /// <summary>
      /// The deadline setter uses the same order as Warningtime: write through to the Workitem,
      /// then mark "Deadlinetime" dirty.
      /// </summary>
      public DateTime gxTpr_Deadlinetime
      {
         get {
            if ( (Object)(PridaZo_WorkflowWorkitem_externalReference) == null )
            {
               PridaZo_WorkflowWorkitem_externalReference = new GXflow.API.Workitem(context);
            }
            return PridaZo_WorkflowWorkitem_externalReference.DeadlineTime ;
         }

         set {
            if ( (Object)(PridaZo_WorkflowWorkitem_externalReference) == null )
            {
               PridaZo_WorkflowWorkitem_externalReference = new GXflow.API.Workitem(context);
            }
            PridaZo_WorkflowWorkitem_externalReference.DeadlineTime = value;
            SetDirty("Deadlinetime");
         }

      }

      /// <summary>
      /// Priority is a short passed straight to and from the Workitem, with no range check here.
      /// Setting it marks "Priority" dirty.
      /// </summary>
      public short gxTpr_Priority
      {
         get {
            if ( (Object)(PridaZo_WorkflowWorkitem_externalReference) == null )
            {
               PridaZo_WorkflowWorkitem_externalReference = new GXflow.API.Workitem(context);
            }
            return PridaZo_WorkflowWorkitem_externalReference.Priority ;
         }

         set {
            if ( (Object)(PridaZo_WorkflowWorkitem_externalReference) == null )
            {
               PridaZo_WorkflowWorkitem_externalReference = new GXflow.API.Workitem(context);
            }
            PridaZo_WorkflowWorkitem_externalReference.Priority = value;
            SetDirty("Priority");
         }

      }

      /// <summary>
      /// Comments write through to the Workitem unchanged, null included, and then mark "Comments"
      /// dirty.
      /// </summary>
      public string gxTpr_Comments
      {
         get {
            if ( (Object)(PridaZo_WorkflowWorkitem_externalReference) == null )
            {
               PridaZo_WorkflowWorkitem_externalReference = new GXflow.API.Workitem(context);
            }
            return PridaZo_WorkflowWorkitem_externalReference.Comments ;
         }

         set {
            if ( (Object)(PridaZo_WorkflowWorkitem_externalReference) == null )
            {
               PridaZo_WorkflowWorkitem_externalReference = new GXflow.API.Workitem(context);
            }
            PridaZo_WorkflowWorkitem_externalReference.Comments = value;
            SetDirty("Comments");
         }

      }

      /// <summary>
      /// Read-only. The state can only be changed through changestate.
      /// </summary>
      public string gxTpr_State
      {
         get {
            if ( (Object)(PridaZo_WorkflowWorkitem_externalReference) == null )
            {
               PridaZo_WorkflowWorkitem_externalReference = new GXflow.API.Workitem(context);
            }
            return PridaZo_WorkflowWorkitem_externalReference.State ;
         }

      }

      /// <summary>
      /// Each read builds a new SdtWorkflowProcessDefinition around the Workitem's current
      /// ProcessDefinition. Two reads give two distinct wrapper objects, so comparing them by
      /// reference yields false.
      /// </summary>
      public SdtWorkflowProcessDefinition gxTpr_Processdefinition
      {
         get {
            if ( (Object)(PridaZo_WorkflowWorkitem_externalReference) == null )
            {
               PridaZo_WorkflowWorkitem_externalReference = new GXflow.API.Workitem(context);
            }
            SdtWorkflowProcessDefinition externalParm2 ;
            externalParm2 = new SdtWorkflowProcessDefinition (context);
            GXflow.API.ProcessDefinition externalParm3 ;
            externalParm3 = PridaZo_WorkflowWorkitem_externalReference.ProcessDefinition;
            externalParm2.ExternalInstance = externalParm3;
            return externalParm2 ;
         }

      }

      /// <summary>
      /// Reads the numeric id directly, without building a process definition wrapper. This is
      /// cheaper when only the id is needed.
      /// </summary>
      public int gxTpr_Processdefinitionid
      {
         get {
            if ( (Object)(PridaZo_WorkflowWorkitem_externalReference) == null )
            {
               PridaZo_WorkflowWorkitem_externalReference = new GXflow.API.Workitem(context);
            }
            return PridaZo_WorkflowWorkitem_externalReference.ProcessDefinitionId ;
         }

      }

      /// <summary>
      /// Builds a new SdtWorkflowActivity on every read, wrapping the Workitem's current Activity.
      /// </summary>
      public SdtWorkflowActivity gxTpr_Activity
      {
         get {
            if ( (Object)(PridaZo_WorkflowWorkitem_externalReference) == null )
            {
               PridaZo_WorkflowWorkitem_externalReference = new GXflow.API.Workitem(context);
            }
            SdtWorkflowActivity externalParm4 ;
            externalParm4 = new SdtWorkflowActivity (context);
            GXflow.API.Activity externalParm5 ;
            externalParm5 = PridaZo_WorkflowWorkitem_externalReference.Activity;
            externalParm4.ExternalInstance = externalParm5;
            return externalParm4 ;
         }

      }

      /// <summary>
      /// Reads the activity id as a short directly from the Workitem, with no wrapper built.
      /// </summary>
      public short gxTpr_Activityid
      {
         get {
            if ( (Object)(PridaZo_WorkflowWorkitem_externalReference) == null )
            {
               PridaZo_WorkflowWorkitem_externalReference = new GXflow.API.Workitem(context);
            }
            return PridaZo_WorkflowWorkitem_externalReference.ActivityId ;
         }

      }

      /// <summary>
      /// Builds a new activity wrapper per read over PreviousActivity.
      /// </summary>
      public SdtWorkflowActivity gxTpr_Previousactivity
      {
         get {
            if ( (Object)(PridaZo_WorkflowWorkitem_externalReference) == null )
            {
               PridaZo_WorkflowWorkitem_externalReference = new GXflow.API.Workitem(context);
            }
            SdtWorkflowActivity externalParm6 ;
            externalParm6 = new SdtWorkflowActivity (context);
            GXflow.API.Activity externalParm7 ;
            externalParm7 = PridaZo_WorkflowWorkitem_externalReference.PreviousActivity;
            externalParm6.ExternalInstance = externalParm7;
            return externalParm6 ;
         }

      }

      /// <summary>
      /// Wraps the previous Workitem in a new SdtWorkflowWorkitem with this context. If the
      /// Workitem returns null, the new wrapper creates a blank Workitem on its first use.
      /// </summary>
      public SdtWorkflowWorkitem gxTpr_Previous
      {
         get {
            if ( (Object)(PridaZo_WorkflowWorkitem_externalReference) == null )
            {
               PridaZo_WorkflowWorkitem_externalReference = new GXflow.API.Workitem(context);
            }
            SdtWorkflowWorkitem externalParm8 ;
            externalParm8 = new SdtWorkflowWorkitem (context);
            GXflow.API.Workitem externalParm9 ;
            externalParm9 = PridaZo_WorkflowWorkitem_externalReference.Previous;
            externalParm8.ExternalInstance = externalParm9;
            return externalParm8 ;
         }

      }

      /// <summary>
      /// Builds a new SdtWorkflowProcessInstance per read around the Workitem's ProcessInstance.
      /// </summary>
      public SdtWorkflowProcessInstance gxTpr_Processinstance
      {
         get {
            if ( (Object)(PridaZo_WorkflowWorkitem_externalReference) == null )
            {
               PridaZo_WorkflowWorkitem_externalReference = new GXflow.API.Workitem(context);
            }
            SdtWorkflowProcessInstance externalParm10 ;
            externalParm10 = new SdtWorkflowProcessInstance (context);
            GXflow.API.ProcessInstance externalParm11 ;
            externalParm11 = PridaZo_WorkflowWorkitem_externalReference.ProcessInstance;
            externalParm10.ExternalInstance = externalParm11;
            return externalParm10 ;
         }

      }

      /// <summary>
      /// Reads the process instance id directly, without building the wrapper that
      /// gxTpr_Processinstance creates.
      /// </summary>
      public long gxTpr_Processinstanceid
      {
         get {
            if ( (Object)(PridaZo_WorkflowWorkitem_externalReference) == null )
            {
               PridaZo_WorkflowWorkitem_externalReference = new GXflow.API.Workitem(context);
            }
            return PridaZo_WorkflowWorkitem_externalReference.ProcessInstanceId ;
         }

      }

      /// <summary>
      /// Builds a new SdtWorkflowUser per read around the Workitem's Participant.
      /// </summary>
      public SdtWorkflowUser gxTpr_Participant
      {
         get {
            if ( (Object)(PridaZo_WorkflowWorkitem_externalReference) == null )
            {
               PridaZo_WorkflowWorkitem_externalReference = new GXflow.API.Workitem(context);
            }
            SdtWorkflowUser externalParm12 ;
            externalParm12 = new SdtWorkflowUser (context);
            GXflow.API.User externalParm13 ;
            externalParm13 = PridaZo_WorkflowWorkitem_externalReference.Participant;
            externalParm12.ExternalInstance = externalParm13;
            return externalParm12 ;
         }

      }

      /// <summary>
      /// Builds a new external collection typed by the SdtWorkflowUser class name. It then converts
      /// the Workitem's List of users with CollectionUtils.ConvertToInternal and uses the result as
      /// the collection's backing list. The collection is rebuilt on every read.
      /// </summary>
      public GXExternalCollection<SdtWorkflowUser> gxTpr_Participantcandidates
      {
         get {
            if ( (Object)(PridaZo_WorkflowWorkitem_externalReference) == null )
            {
               PridaZo_WorkflowWorkitem_externalReference = new GXflow.API.Workitem(context);
            }
            GXExternalCollection<SdtWorkflowUser> externalParm14 ;
            externalParm14 = new GXExternalCollection<SdtWorkflowUser> (context, "GeneXus.Programs.pridazo.SdtWorkflowUser", "GeneXus.Programs");
            System.Collections.Generic.List<GXflow.API.User> externalParm15 ;
            externalParm15 = PridaZo_WorkflowWorkitem_externalReference.ParticipantCandidates;
            externalParm14.ExternalInstance = (System.Collections.IList) (GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<GXflow.API.User>), (object)(externalParm15)));
            return externalParm14 ;
         }

      }

      /// <summary>
      /// Uses the same conversion as gxTpr_Participantcandidates, applied to the Workitem's
      /// Collaborators list.
      /// </summary>
      public GXExternalCollection<SdtWorkflowUser> gxTpr_Collaborators
      {
         get {
            if ( (Object)(PridaZo_WorkflowWorkitem_externalReference) == null )
            {
               PridaZo_WorkflowWorkitem_externalReference = new GXflow.API.Workitem(context);
            }
            GXExternalCollection<SdtWorkflowUser> externalParm16 ;
            externalParm16 = new GXExternalCollection<SdtWorkflowUser> (context, "GeneXus.Programs.pridazo.SdtWorkflowUser", "GeneXus.Programs");
            System.Collections.Generic.List<GXflow.API.User> externalParm17 ;
            externalParm17 = PridaZo_WorkflowWorkitem_externalReference.Collaborators;
            externalParm16.ExternalInstance = (System.Collections.IList) (GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<GXflow.API.User>), (object)(externalParm17)));
            return externalParm16 ;
         }

      }

      /// <summary>
      /// Reads the index as a short directly from the Workitem.
      /// </summary>
      public short gxTpr_Index
      {
         get {
            if ( (Object)(PridaZo_WorkflowWorkitem_externalReference) == null )
            {
               PridaZo_WorkflowWorkitem_externalReference = new GXflow.API.Workitem(context);
            }
            return PridaZo_WorkflowWorkitem_externalReference.Index ;
         }

      }

      /// <summary>
      /// Uses a GxSimpleCollection of strings, which needs no context or type name, and backs it
      /// with the converted List of state names.
      /// </summary>
      public GxSimpleCollection<string> gxTpr_States
      {
         get {
            if ( (Object)(PridaZo_WorkflowWorkitem_externalReference) == null )
            {
               PridaZo_WorkflowWorkitem_externalReference = new GXflow.API.Workitem(context);
            }
            GxSimpleCollection<string> externalParm18 ;
            externalParm18 = new GxSimpleCollection<string> ();
            System.Collections.Generic.List<string> externalParm19 ;
            externalParm19 = PridaZo_WorkflowWorkitem_externalReference.States;
            externalParm18.ExternalInstance = (System.Collections.IList) (GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<string>), (object)(externalParm19)));
            return externalParm18 ;
         }

      }

      /// <summary>
      /// Uses the same collection pattern with DocumentInstance items. The wrapper type is named by
      /// the SdtWorkflowDocumentInstance class name.
      /// </summary>
      public GXExternalCollection<SdtWorkflowDocumentInstance> gxTpr_Documentinstances
      {
         get {
            if ( (Object)(PridaZo_WorkflowWorkitem_externalReference) == null )
            {
               PridaZo_WorkflowWorkitem_externalReference = new GXflow.API.Workitem(context);
            }
            GXExternalCollection<SdtWorkflowDocumentInstance> externalParm20 ;
            externalParm20 = new GXExternalCollection<SdtWorkflowDocumentInstance> (context, "GeneXus.Programs.pridazo.SdtWorkflowDocumentInstance", "GeneXus.Programs");
            System.Collections.Generic.List<GXflow.API.DocumentInstance> externalParm21 ;
            externalParm21 = PridaZo_WorkflowWorkitem_externalReference.DocumentInstances;
            externalParm20.ExternalInstance = (System.Collections.IList) (GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<GXflow.API.DocumentInstance>), (object)(externalParm21)));
            return externalParm20 ;
         }

      }

      /// <summary>
      /// Reads the Workitem's isSubprocess flag with no wrapper involved.
      /// </summary>
      public bool gxTpr_Issubprocess
      {
         get {
            if ( (Object)(PridaZo_WorkflowWorkitem_externalReference) == null )
            {
               PridaZo_WorkflowWorkitem_externalReference = new GXflow.API.Workitem(context);
            }
            return PridaZo_WorkflowWorkitem_externalReference.isSubprocess ;
         }

      }

      /// <summary>
      /// Builds a new process instance wrapper per read around Subprocess, whatever the
      /// isSubprocess flag says.
      /// </summary>
      public SdtWorkflowProcessInstance gxTpr_Subprocess
      {
         get {
            if ( (Object)(PridaZo_WorkflowWorkitem_externalReference) == null )
            {
               PridaZo_WorkflowWorkitem_externalReference = new GXflow.API.Workitem(context);
            }
            SdtWorkflowProcessInstance externalParm22 ;
            externalParm22 = new SdtWorkflowProcessInstance (context);
            GXflow.API.ProcessInstance externalParm23 ;
            externalParm23 = PridaZo_WorkflowWorkitem_externalReference.Subprocess;
            externalParm22.ExternalInstance = externalParm23;
            return externalParm22 ;
         }

      }

      /// <summary>
      /// Reads the duration as a long directly from the Workitem.
      /// </summary>
      public long gxTpr_Duration
      {
         get {
            if ( (Object)(PridaZo_WorkflowWorkitem_externalReference) == null )
            {
               PridaZo_WorkflowWorkitem_externalReference = new GXflow.API.Workitem(context);
            }
            return PridaZo_WorkflowWorkitem_externalReference.Duration ;
         }

      }

      /// <summary>
      /// Converts the Workitem's ExtendedAttributes list into a new collection of
      /// SdtWorkflowAttribute on every read.
      /// </summary>
      public GXExternalCollection<SdtWorkflowAttribute> gxTpr_Extendedattributes
      {
         get {
            if ( (Object)(PridaZo_WorkflowWorkitem_externalReference) == null )
            {
               PridaZo_WorkflowWorkitem_externalReference = new GXflow.API.Workitem(context);
            }
            GXExternalCollection<SdtWorkflowAttribute> externalParm24 ;
            externalParm24 = new GXExternalCollection<SdtWorkflowAttribute> (context, "GeneXus.Programs.pridazo.SdtWorkflowAttribute", "GeneXus.Programs");
            System.Collections.Generic.List<GXflow.API.Attribute> externalParm25 ;
            externalParm25 = PridaZo_WorkflowWorkitem_externalReference.ExtendedAttributes;
            externalParm24.ExternalInstance = (System.Collections.IList) (GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<GXflow.API.Attribute>), (object)(externalParm25)));
            return externalParm24 ;
         }

      }

      /// <summary>
      /// Builds a new SdtWorkflowError per read around the Workitem's Error.
      /// </summary>
      public SdtWorkflowError gxTpr_Error
      {
         get {
            if ( (Object)(PridaZo_WorkflowWorkitem_externalReference) == null )
            {
               PridaZo_WorkflowWorkitem_externalReference = new GXflow.API.Workitem(context);
            }
            SdtWorkflowError externalParm26 ;
            externalParm26 = new SdtWorkflowError (context);
            GXflow.API.Error externalParm27 ;
            externalParm27 = PridaZo_WorkflowWorkitem_externalReference.Error;
            externalParm26.ExternalInstance = externalParm27;
            return externalParm26 ;
         }

      }

      /// <summary>
      /// Builds a new SdtWorkflowNodeInstance per read around the Workitem's NodeInstance.
      /// </summary>
      public SdtWorkflowNodeInstance gxTpr_Nodeinstance
      {
         get {
            if ( (Object)(PridaZo_WorkflowWorkitem_externalReference) == null )
            {
               PridaZo_WorkflowWorkitem_externalReference = new GXflow.API.Workitem(context);
            }
            SdtWorkflowNodeInstance externalParm28 ;
            externalParm28 = new SdtWorkflowNodeInstance (context);
            GXflow.API.NodeInstance externalParm29 ;
            externalParm29 = PridaZo_WorkflowWorkitem_externalReference.NodeInstance;
            externalParm28.ExternalInstance = externalParm29;
            return externalParm28 ;
         }

      }

      /// <summary>
      /// Exposes the raw Workitem, and is how other wrappers unwrap this one. Reading creates a
      /// blank Workitem when none exists, so the getter never returns null.
      /// </summary>
      public object ExternalInstance
      {
         get {
            if ( (Object)(PridaZo_WorkflowWorkitem_externalReference) == null )
            {
               PridaZo_WorkflowWorkitem_externalReference = new GXflow.API.Workitem(context);
            }
            return PridaZo_WorkflowWorkitem_externalReference;
         }

         // This is the only accessor that skips the null check. A value that is not a Workitem
         // throws InvalidCastException. Null clears the reference, and the next access creates a
         // blank Workitem.
         set {
            PridaZo_WorkflowWorkitem_externalReference = (GXflow.API.Workitem)(value);
         }

      }

      /// <summary>
      /// Reads and writes the static _typeProps. Although the property is per instance, it shares
      /// one value across all instances.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }

         set {
            _typeProps = value ;
         }

      }

      /// <summary>
      /// Empty. The context constructor calls it after storing context; the parameterless
      /// constructor never does.
      /// </summary>
      public void initialize( )
      {
      }

   }

}
