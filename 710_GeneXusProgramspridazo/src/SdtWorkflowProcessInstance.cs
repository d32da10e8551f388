/*
 * Exposes one workflow process instance to GeneXus code by forwarding each call and property to a
 * GXflow.API.ProcessInstance held in a single protected field. Argument wrappers such as
 * activities, users, units and attributes are unwrapped by casting their ExternalInstance to the
 * matching engine type before the engine call. Engine results are wrapped in new Sdt objects or
 * GeneXus collections built on every call, and nothing is cached except the one engine reference.
 * The static mapper and _typeProps fields are shared by every instance of the class, while the
 * engine reference belongs to each wrapper alone.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Reflection;
using GeneXus.Application;
using GeneXus.Db;
using GeneXus.Utils;
using GeneXus.Data.NTier;
namespace GeneXus.Programs.pridazo
{
   /// <summary>
   /// Wraps one GXflow.API.ProcessInstance held in
   /// PridaZo_WorkflowProcessInstance_externalReference. Every member first creates an empty
   /// engine instance if none is held, so no member sees a null reference. That empty instance
   /// holds no case until load runs or ExternalInstance is assigned, and reads before then come
   /// from an unloaded object.
   /// </summary>
   [Serializable]
   public class SdtWorkflowProcessInstance : GxUserType, IGxExternalObject
   {
      /// <summary>
      /// Sets no context and does not call initialize. A later lazy creation passes whatever the
      /// base-type context field holds at that moment to the ProcessInstance constructor, and that
      /// may still be unset.
      /// </summary>
      public SdtWorkflowProcessInstance( )
      {
      }

      public SdtWorkflowProcessInstance(IGxContext context)
      {
         // Stored first because every lazy creation below, and every wrapper built by the getters,
         // takes this same context.
         this.context = context;
         initialize();
      }

      public override String JsonMap( String value )
      {
         // The table is created on first use and shared by all instances. No code in this class
         // adds entries, so the lookup yields null for every name. A null value as key makes
         // Hashtable throw ArgumentNullException.
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (String)mapper[value];
      }

      /// <summary>
      /// Forwards gxTp_id to Load on the held object, creating one first if needed. If
      /// ExternalInstance was assigned earlier, that same assigned object is loaded in place, so
      /// any other wrapper holding it sees the new data too.
      /// </summary>
      public void load( long gxTp_id )
      {
         if ( PridaZo_WorkflowProcessInstance_externalReference == null )
            PridaZo_WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);

         PridaZo_WorkflowProcessInstance_externalReference.Load(gxTp_id);
         return  ;
      }

      /// <summary>
      /// Builds a fresh wrapper on each call and hands it the engine's lookup result without
      /// checking it. This method therefore never returns null itself, even when the engine finds
      /// nothing for the name.
      /// </summary>
      public SdtWorkflowApplicationData getapplicationdatabyname( string gxTp_applicationDataName )
      {
         if ( PridaZo_WorkflowProcessInstance_externalReference == null )
            PridaZo_WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);

         GeneXus.Programs.pridazo.SdtWorkflowApplicationData sdtWorkflowProcessInstance_Application_Data_Name = new GeneXus.Programs.pridazo.SdtWorkflowApplicationData(context);
         GXflow.API.ApplicationData extVar_gxTp_applicationDataName;

         extVar_gxTp_applicationDataName = PridaZo_WorkflowProcessInstance_externalReference.GetApplicationDataByName(gxTp_applicationDataName);
         sdtWorkflowProcessInstance_Application_Data_Name.ExternalInstance =  extVar_gxTp_applicationDataName;
         return sdtWorkflowProcessInstance_Application_Data_Name;
      }

      /// <summary>
      /// Forwards Start to the held object with no arguments. If neither load nor an
      /// ExternalInstance assignment came first, the call reaches a freshly constructed engine
      /// object.
      /// </summary>
      public void start( )
      {
         if ( PridaZo_WorkflowProcessInstance_externalReference == null )
            PridaZo_WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);

         PridaZo_WorkflowProcessInstance_externalReference.Start();
         return  ;
      }

      /// <summary>
      /// The lazy creation runs before the argument is unwrapped, so the field is filled even when
      /// the unwrap fails. A null gxTp_activity throws NullReferenceException, and an
      /// ExternalInstance that is not a GXflow.API.Activity throws InvalidCastException. In both
      /// cases the engine is never called.
      /// </summary>
      public void startfrom( GeneXus.Programs.pridazo.SdtWorkflowActivity gxTp_activity )
      {
         if ( PridaZo_WorkflowProcessInstance_externalReference == null )
            PridaZo_WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);

         GXflow.API.Activity extVar_gxTp_activity;

         extVar_gxTp_activity = ((GXflow.API.Activity)(gxTp_activity.ExternalInstance));
         PridaZo_WorkflowProcessInstance_externalReference.StartFrom(extVar_gxTp_activity);
         return  ;
      }

      /// <summary>
      /// Suspend, resume and abort below all have the same shape: fill the field if empty, then
      /// forward the call with no arguments.
      /// </summary>
      public void suspend( )
      {
         if ( PridaZo_WorkflowProcessInstance_externalReference == null )
            PridaZo_WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);

         PridaZo_WorkflowProcessInstance_externalReference.Suspend();
         return  ;
      }

      public void resume( )
      {
         if ( PridaZo_WorkflowProcessInstance_externalReference == null )
            PridaZo_WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);

         PridaZo_WorkflowProcessInstance_externalReference.Resume();
         return  ;
      }

      public void abort( )
      {
         if ( PridaZo_WorkflowProcessInstance_externalReference == null )
            PridaZo_WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);

         PridaZo_WorkflowProcessInstance_externalReference.Abort();
         return  ;
      }

      /// <summary>
      /// The state name goes to the engine exactly as given. No comparison against the names in
      /// gxTpr_States is made here.
      /// </summary>
      public void changestate( string gxTp_state )
      {
         if ( PridaZo_WorkflowProcessInstance_externalReference == null )
            PridaZo_WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);

         PridaZo_WorkflowProcessInstance_externalReference.ChangeState(gxTp_state);
         return  ;
      }

      /// <summary>
      /// Unwraps the activity the same way startfrom does, with the same exceptions for a null or
      /// wrongly typed wrapper, and then forwards it to Reactivate.
      /// </summary>
      public void reactivate( GeneXus.Programs.pridazo.SdtWorkflowActivity gxTp_activity )
      {
         if ( PridaZo_WorkflowProcessInstance_externalReference == null )
            PridaZo_WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);

         GXflow.API.Activity extVar_gxTp_activity;

         extVar_gxTp_activity = ((GXflow.API.Activity)(gxTp_activity.ExternalInstance));
         PridaZo_WorkflowProcessInstance_externalReference.Reactivate(extVar_gxTp_activity);
         return  ;
      }

      /// <summary>
      /// The result wrapper is allocated before the activity is unwrapped. A bad activity therefore
      /// throws after that allocation, and nothing is returned. On success the engine's new
      /// workitem, whatever it is, becomes the wrapper's ExternalInstance unchecked.
      /// </summary>
      public SdtWorkflowWorkitem createworkitem( GeneXus.Programs.pridazo.SdtWorkflowActivity gxTp_activity )
      {
         if ( PridaZo_WorkflowProcessInstance_externalReference == null )
            PridaZo_WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);

         GeneXus.Programs.pridazo.SdtWorkflowWorkitem sdtWorkflowProcessInstance_Workitem = new GeneXus.Programs.pridazo.SdtWorkflowWorkitem(context);
         GXflow.API.Workitem extVar_sdtWorkflowProcessInstance_Workitem;

         GXflow.API.Activity extVar_gxTp_activity;
         extVar_gxTp_activity = ((GXflow.API.Activity)(gxTp_activity.ExternalInstance));
         extVar_sdtWorkflowProcessInstance_Workitem = PridaZo_WorkflowProcessInstance_externalReference.CreateWorkitem(extVar_gxTp_activity);
         sdtWorkflowProcessInstance_Workitem.ExternalInstance =  extVar_sdtWorkflowProcessInstance_Workitem;
         return sdtWorkflowProcessInstance_Workitem;
      }

      /// <summary>
      /// Unwraps the activity first and then the user. A failing activity cast throws before the
      /// user argument is even read, and the engine sees both only when both casts succeed.
      /// </summary>
      public void preassignworkitem( GeneXus.Programs.pridazo.SdtWorkflowActivity gxTp_activity ,
                                     GeneXus.Programs.pridazo.SdtWorkflowUser gxTp_user )
      {
         if ( PridaZo_WorkflowProcessInstance_externalReference == null )
            PridaZo_WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);

         GXflow.API.Activity extVar_gxTp_activity;

         extVar_gxTp_activity = ((GXflow.API.Activity)(gxTp_activity.ExternalInstance));
         GXflow.API.User extVar_gxTp_user;

         extVar_gxTp_user = ((GXflow.API.User)(gxTp_user.ExternalInstance));
         PridaZo_WorkflowProcessInstance_externalReference.PreassignWorkitem(extVar_gxTp_activity, extVar_gxTp_user);
         return  ;
      }

      /// <summary>
      /// Calls the engine's one-argument overload rather than the two-argument one with a fixed
      /// flag, so this class supplies no rebuild value here.
      /// </summary>
      public void assignorganizationalunit( GeneXus.Programs.pridazo.SdtWorkflowOrganizationalUnit gxTp_organizationalUnit )
      {
         if ( PridaZo_WorkflowProcessInstance_externalReference == null )
            PridaZo_WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);

         GXflow.API.OrganizationalUnit extVar_gxTp_organizationalUnit;

         extVar_gxTp_organizationalUnit = ((GXflow.API.OrganizationalUnit)(gxTp_organizationalUnit.ExternalInstance));
         PridaZo_WorkflowProcessInstance_externalReference.AssignOrganizationalUnit(extVar_gxTp_organizationalUnit);
         return  ;
      }

      /// <summary>
      /// Passes gxTp_rebuild through unchanged to the engine's two-argument overload. The unit
      /// wrapper is unwrapped with the same cast rules as the single-argument form.
      /// </summary>
      public void assignorganizationalunit( GeneXus.Programs.pridazo.SdtWorkflowOrganizationalUnit gxTp_organizationalUnit ,
                                            bool gxTp_rebuild )
      {
         if ( PridaZo_WorkflowProcessInstance_externalReference == null )
            PridaZo_WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);

         GXflow.API.OrganizationalUnit extVar_gxTp_organizationalUnit;

         extVar_gxTp_organizationalUnit = ((GXflow.API.OrganizationalUnit)(gxTp_organizationalUnit.ExternalInstance));
         PridaZo_WorkflowProcessInstance_externalReference.AssignOrganizationalUnit(extVar_gxTp_organizationalUnit, gxTp_rebuild);
         return  ;
      }

      /// <summary>
      /// Mirror of the one-argument assign: unwraps the unit and calls the engine's single-argument
      /// UnassignOrganizationalUnit.
      /// </summary>
      public void unassignorganizationalunit( GeneXus.Programs.pridazo.SdtWorkflowOrganizationalUnit gxTp_organizationalUnit )
      {
         if ( PridaZo_WorkflowProcessInstance_externalReference == null )
            PridaZo_WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);

         GXflow.API.OrganizationalUnit extVar_gxTp_organizationalUnit;

         extVar_gxTp_organizationalUnit = ((GXflow.API.OrganizationalUnit)(gxTp_organizationalUnit.ExternalInstance));
         PridaZo_WorkflowProcessInstance_externalReference.UnassignOrganizationalUnit(extVar_gxTp_organizationalUnit);
         return  ;
      }

      /// <summary>
      /// Mirror of the two-argument assign. gxTp_rebuild reaches UnassignOrganizationalUnit
      /// unchanged.
      /// </summary>
      public void unassignorganizationalunit( GeneXus.Programs.pridazo.SdtWorkflowOrganizationalUnit gxTp_organizationalUnit ,
                                              bool gxTp_rebuild )
      {
         if ( PridaZo_WorkflowProcessInstance_externalReference == null )
            PridaZo_WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);

         GXflow.API.OrganizationalUnit extVar_gxTp_organizationalUnit;

         extVar_gxTp_organizationalUnit = ((GXflow.API.OrganizationalUnit)(gxTp_organizationalUnit.ExternalInstance));
         PridaZo_WorkflowProcessInstance_externalReference.UnassignOrganizationalUnit(extVar_gxTp_organizationalUnit, gxTp_rebuild);
         return  ;
      }

      /// <summary>
      /// Same shape as createworkitem, but it asks the engine for an existing workitem. The
      /// returned wrapper is never null, even if the engine has no workitem for that activity.
      /// </summary>
      public SdtWorkflowWorkitem getworkitembyactivity( GeneXus.Programs.pridazo.SdtWorkflowActivity gxTp_activity )
      {
         if ( PridaZo_WorkflowProcessInstance_externalReference == null )
            PridaZo_WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);

         GeneXus.Programs.pridazo.SdtWorkflowWorkitem sdtWorkflowProcessInstance_Workitem = new GeneXus.Programs.pridazo.SdtWorkflowWorkitem(context);
         GXflow.API.Workitem extVar_sdtWorkflowProcessInstance_Workitem;

         GXflow.API.Activity extVar_gxTp_activity;
         extVar_gxTp_activity = ((GXflow.API.Activity)(gxTp_activity.ExternalInstance));
         extVar_sdtWorkflowProcessInstance_Workitem = PridaZo_WorkflowProcessInstance_externalReference.GetWorkitemByActivity(extVar_gxTp_activity);
         sdtWorkflowProcessInstance_Workitem.ExternalInstance =  extVar_sdtWorkflowProcessInstance_Workitem;
         return sdtWorkflowProcessInstance_Workitem;
      }

      /// <summary>
      /// The signal name is passed to ThrowSignal as given, with no check in this class.
      /// </summary>
      public void throwsignal( string gxTp_signal )
      {
         if ( PridaZo_WorkflowProcessInstance_externalReference == null )
            PridaZo_WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);

         PridaZo_WorkflowProcessInstance_externalReference.ThrowSignal(gxTp_signal);
         return  ;
      }

      /// <summary>
      /// Unwraps the attribute wrapper by casting to GXflow.API.Attribute. A null wrapper or a
      /// wrong type throws before AddAttribute runs.
      /// </summary>
      public void addattribute( GeneXus.Programs.pridazo.SdtWorkflowAttribute gxTp_attribute )
      {
         if ( PridaZo_WorkflowProcessInstance_externalReference == null )
            PridaZo_WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);

         GXflow.API.Attribute extVar_gxTp_attribute;

         extVar_gxTp_attribute = ((GXflow.API.Attribute)(gxTp_attribute.ExternalInstance));
         PridaZo_WorkflowProcessInstance_externalReference.AddAttribute(extVar_gxTp_attribute);
         return  ;
      }

      /// <summary>
      /// Same unwrap rule as addattribute, then forwards the engine attribute to RemoveAttribute.
      /// </summary>
      public void removeattribute( GeneXus.Programs.pridazo.SdtWorkflowAttribute gxTp_attribute )
      {
         if ( PridaZo_WorkflowProcessInstance_externalReference == null )
            PridaZo_WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);

         GXflow.API.Attribute extVar_gxTp_attribute;

         extVar_gxTp_attribute = ((GXflow.API.Attribute)(gxTp_attribute.ExternalInstance));
         PridaZo_WorkflowProcessInstance_externalReference.RemoveAttribute(extVar_gxTp_attribute);
         return  ;
      }

      /// <summary>
      /// Wraps the engine's lookup result in a new SdtWorkflowAttribute on every call, so the
      /// caller always gets a non-null wrapper.
      /// </summary>
      public SdtWorkflowAttribute getattributebyname( string gxTp_name )
      {
         if ( PridaZo_WorkflowProcessInstance_externalReference == null )
            PridaZo_WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);

         GeneXus.Programs.pridazo.SdtWorkflowAttribute sdtWorkflowProcessInstance_Attribute = new GeneXus.Programs.pridazo.SdtWorkflowAttribute(context);
         GXflow.API.Attribute extVar_sdtWorkflowProcessInstance_Attribute;

         extVar_sdtWorkflowProcessInstance_Attribute = PridaZo_WorkflowProcessInstance_externalReference.GetAttributeByName(gxTp_name);
         sdtWorkflowProcessInstance_Attribute.ExternalInstance =  extVar_sdtWorkflowProcessInstance_Attribute;
         return sdtWorkflowProcessInstance_Attribute;
      }

      /// <summary>
      /// Takes no arguments. Afterwards, gxTpr_Processdefinition and gxTpr_Processdefinitionid read
      /// back whatever definition the engine then reports.
      /// </summary>
      public void migratetoactiveversion( )
      {
         if ( PridaZo_WorkflowProcessInstance_externalReference == null )
            PridaZo_WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);

         PridaZo_WorkflowProcessInstance_externalReference.MigrateToActiveVersion();
         return  ;
      }

      /// <summary>
      /// Read-only and typed long, unlike gxTpr_Processdefinitionid, which is int. Before load or
      /// assignment it reports the value of a freshly constructed engine object.
      /// </summary>
      public long gxTpr_Id
      {
         get {
            if ( PridaZo_WorkflowProcessInstance_externalReference == null )
               PridaZo_WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);

            return PridaZo_WorkflowProcessInstance_externalReference.Id ;
         }

      }

      /// <summary>
      /// Each read goes straight to the engine object, so a value written by the setter is read
      /// back from the engine rather than from a copy.
      /// </summary>
      public string gxTpr_Subject
      {
         get {
            if ( PridaZo_WorkflowProcessInstance_externalReference == null )
               PridaZo_WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);

            return PridaZo_WorkflowProcessInstance_externalReference.Subject ;
         }

         set {
            if ( PridaZo_WorkflowProcessInstance_externalReference == null )
               PridaZo_WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);

            PridaZo_WorkflowProcessInstance_externalReference.Subject = value;
            // SetDirty runs only after the engine assignment returns, so a throwing engine setter
            // leaves the property unmarked. The label passed matches the property's suffix.
            SetDirty("Subject");
         }

      }

      /// <summary>
      /// Read-only. Created and Ended have no setters here, so this class never marks them dirty.
      /// </summary>
      public DateTime gxTpr_Created
      {
         get {
            if ( PridaZo_WorkflowProcessInstance_externalReference == null )
               PridaZo_WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);

            return PridaZo_WorkflowProcessInstance_externalReference.Created ;
         }

      }

      /// <summary>
      /// Read-only, taken from the engine's Ended value.
      /// </summary>
      public DateTime gxTpr_Ended
      {
         get {
            if ( PridaZo_WorkflowProcessInstance_externalReference == null )
               PridaZo_WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);

            return PridaZo_WorkflowProcessInstance_externalReference.Ended ;
         }

      }

      /// <summary>
      /// Builds a new wrapper on every read. Two reads therefore give two distinct wrapper objects,
      /// and comparing them by reference is false even when the engine returns the same definition.
      /// </summary>
      public SdtWorkflowProcessDefinition gxTpr_Processdefinition
      {
         get {
            if ( PridaZo_WorkflowProcessInstance_externalReference == null )
               PridaZo_WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);

            GeneXus.Programs.pridazo.SdtWorkflowProcessDefinition sdtProcessDefinition = new GeneXus.Programs.pridazo.SdtWorkflowProcessDefinition(context);
            GXflow.API.ProcessDefinition extVar_sdtProcessDefinition;

            extVar_sdtProcessDefinition = PridaZo_WorkflowProcessInstance_externalReference.ProcessDefinition;
            sdtProcessDefinition.ExternalInstance =  extVar_sdtProcessDefinition;
            return sdtProcessDefinition ;
         }

      }

      /// <summary>
      /// Typed int, while gxTpr_Id is long. The value is passed through with no conversion.
      /// </summary>
      public int gxTpr_Processdefinitionid
      {
         get {
            if ( PridaZo_WorkflowProcessInstance_externalReference == null )
               PridaZo_WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);

            return PridaZo_WorkflowProcessInstance_externalReference.ProcessDefinitionId ;
         }

      }

      /// <summary>
      /// Same read/write pattern as gxTpr_Subject: the value is written to the engine object, then
      /// SetDirty is called with the label Warningtime.
      /// </summary>
      public DateTime gxTpr_Warningtime
      {
         get {
            if ( PridaZo_WorkflowProcessInstance_externalReference == null )
               PridaZo_WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);

            return PridaZo_WorkflowProcessInstance_externalReference.WarningTime ;
         }

         set {
            if ( PridaZo_WorkflowProcessInstance_externalReference == null )
               PridaZo_WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);

            PridaZo_WorkflowProcessInstance_externalReference.WarningTime = value;
            SetDirty("Warningtime");
         }

      }

      /// <summary>
      /// Same pattern as gxTpr_Warningtime, with the label Deadlinetime.
      /// </summary>
      public DateTime gxTpr_Deadlinetime
      {
         get {
            if ( PridaZo_WorkflowProcessInstance_externalReference == null )
               PridaZo_WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);

            return PridaZo_WorkflowProcessInstance_externalReference.DeadlineTime ;
         }

         set {
            if ( PridaZo_WorkflowProcessInstance_externalReference == null )
               PridaZo_WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);

            PridaZo_WorkflowProcessInstance_externalReference.DeadlineTime = value;
            SetDirty("Deadlinetime");
         }

      }

      /// <summary>
      /// Typed short. Values are passed to and from the engine Priority member unchanged.
      /// </summary>
      public short gxTpr_Priority
      {
         get {
            if ( PridaZo_WorkflowProcessInstance_externalReference == null )
               PridaZo_WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);

            return PridaZo_WorkflowProcessInstance_externalReference.Priority ;
         }

         set {
            if ( PridaZo_WorkflowProcessInstance_externalReference == null )
               PridaZo_WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);

            PridaZo_WorkflowProcessInstance_externalReference.Priority = value;
            SetDirty("Priority");
         }

      }

      /// <summary>
      /// Same pattern as gxTpr_Subject, with the label Comments.
      /// </summary>
      public string gxTpr_Comments
      {
         get {
            if ( PridaZo_WorkflowProcessInstance_externalReference == null )
               PridaZo_WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);

            return PridaZo_WorkflowProcessInstance_externalReference.Comments ;
         }

         set {
            if ( PridaZo_WorkflowProcessInstance_externalReference == null )
               PridaZo_WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);

            PridaZo_WorkflowProcessInstance_externalReference.Comments = value;
            SetDirty("Comments");
         }

      }

      /// <summary>
      /// Read-only here. Changes go through changestate, which forwards a state name to the engine.
      /// </summary>
      public string gxTpr_State
      {
         get {
            if ( PridaZo_WorkflowProcessInstance_externalReference == null )
               PridaZo_WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);

            return PridaZo_WorkflowProcessInstance_externalReference.State ;
         }

      }

      /// <summary>
      /// Lets a caller check for a parent before reading gxTpr_Parent, which always returns a
      /// wrapper even when there is no parent.
      /// </summary>
      public bool gxTpr_Hasparent
      {
         get {
            if ( PridaZo_WorkflowProcessInstance_externalReference == null )
               PridaZo_WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);

            return PridaZo_WorkflowProcessInstance_externalReference.hasParent ;
         }

      }

      /// <summary>
      /// Builds a wrapper of this same class around the engine's Parent. If that value is null, the
      /// ExternalInstance setter below stores null, and the wrapper's next member access lazily
      /// creates an empty ProcessInstance. Reading gxTpr_Id on it then gives an unloaded value
      /// instead of throwing.
      /// </summary>
      public SdtWorkflowProcessInstance gxTpr_Parent
      {
         get {
            if ( PridaZo_WorkflowProcessInstance_externalReference == null )
               PridaZo_WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);

            GeneXus.Programs.pridazo.SdtWorkflowProcessInstance sdtWorkflowProcessInstance_Parent = new GeneXus.Programs.pridazo.SdtWorkflowProcessInstance(context);
            GXflow.API.ProcessInstance extVar_sdtWorkflowProcessInstance_Parent;

            extVar_sdtWorkflowProcessInstance_Parent = PridaZo_WorkflowProcessInstance_externalReference.Parent;
            sdtWorkflowProcessInstance_Parent.ExternalInstance =  extVar_sdtWorkflowProcessInstance_Parent;
            return sdtWorkflowProcessInstance_Parent ;
         }

      }

      /// <summary>
      /// Builds a fresh collection on every read. The type-name string and the "GeneXus.Programs"
      /// value name the same item type as the generic argument, so the three must be changed
      /// together.
      /// </summary>
      public GXExternalCollection<SdtWorkflowProcessInstance> gxTpr_Children
      {
         get {
            if ( PridaZo_WorkflowProcessInstance_externalReference == null )
               PridaZo_WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);

            GeneXus.Utils.GXExternalCollection<SdtWorkflowProcessInstance> generateddesignatedvariable = new GeneXus.Utils.GXExternalCollection<SdtWorkflowProcessInstance>(context, "GeneXus.Programs.pridazo.SdtWorkflowProcessInstance", "GeneXus.Programs");
            System.Collections.Generic.List<GXflow.API.ProcessInstance> extVar_generateddesignatedvariable;

            extVar_generateddesignatedvariable = PridaZo_WorkflowProcessInstance_externalReference.Children;
            // The engine list is converted by CollectionUtils.ConvertToInternal using its declared
            // List<ProcessInstance> type, and the result is then cast to IList. A result that is
            // not an IList throws InvalidCastException here.
            generateddesignatedvariable.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof( System.Collections.Generic.List<GXflow.API.ProcessInstance>), (object) extVar_generateddesignatedvariable);
            return generateddesignatedvariable;
         }

      }

      /// <summary>
      /// Identical to gxTpr_Children except that it reads the engine's RecursiveChildren list.
      /// </summary>
      public GXExternalCollection<SdtWorkflowProcessInstance> gxTpr_Recursivechildren
      {
         get {
            if ( PridaZo_WorkflowProcessInstance_externalReference == null )
               PridaZo_WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);

            GeneXus.Utils.GXExternalCollection<SdtWorkflowProcessInstance> generateddesignatedvariable = new GeneXus.Utils.GXExternalCollection<SdtWorkflowProcessInstance>(context, "GeneXus.Programs.pridazo.SdtWorkflowProcessInstance", "GeneXus.Programs");
            System.Collections.Generic.List<GXflow.API.ProcessInstance> extVar_generateddesignatedvariable;

            extVar_generateddesignatedvariable = PridaZo_WorkflowProcessInstance_externalReference.RecursiveChildren;
            generateddesignatedvariable.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof( System.Collections.Generic.List<GXflow.API.ProcessInstance>), (object) extVar_generateddesignatedvariable);
            return generateddesignatedvariable;
         }

      }

      /// <summary>
      /// Same construction as gxTpr_Children, but it holds SdtWorkflowWorkitem items built from the
      /// engine's Workitems list.
      /// </summary>
      public GXExternalCollection<SdtWorkflowWorkitem> gxTpr_Workitems
      {
         get {
            if ( PridaZo_WorkflowProcessInstance_externalReference == null )
               PridaZo_WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);

            GeneXus.Utils.GXExternalCollection<SdtWorkflowWorkitem> generateddesignatedvariable = new GeneXus.Utils.GXExternalCollection<SdtWorkflowWorkitem>(context, "GeneXus.Programs.pridazo.SdtWorkflowWorkitem", "GeneXus.Programs");
            System.Collections.Generic.List<GXflow.API.Workitem> extVar_generateddesignatedvariable;

            extVar_generateddesignatedvariable = PridaZo_WorkflowProcessInstance_externalReference.Workitems;
            generateddesignatedvariable.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof( System.Collections.Generic.List<GXflow.API.Workitem>), (object) extVar_generateddesignatedvariable);
            return generateddesignatedvariable;
         }

      }

      /// <summary>
      /// Same as gxTpr_Workitems, but it reads RecursiveWorkitems.
      /// </summary>
      public GXExternalCollection<SdtWorkflowWorkitem> gxTpr_Recursiveworkitems
      {
         get {
            if ( PridaZo_WorkflowProcessInstance_externalReference == null )
               PridaZo_WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);

            GeneXus.Utils.GXExternalCollection<SdtWorkflowWorkitem> generateddesignatedvariable = new GeneXus.Utils.GXExternalCollection<SdtWorkflowWorkitem>(context, "GeneXus.Programs.pridazo.SdtWorkflowWorkitem", "GeneXus.Programs");
            System.Collections.Generic.List<GXflow.API.Workitem> extVar_generateddesignatedvariable;

            extVar_generateddesignatedvariable = PridaZo_WorkflowProcessInstance_externalReference.RecursiveWorkitems;
            generateddesignatedvariable.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof( System.Collections.Generic.List<GXflow.API.Workitem>), (object) extVar_generateddesignatedvariable);
            return generateddesignatedvariable;
         }

      }

      /// <summary>
      /// Wraps the engine's Participants list of GXflow.API.User values as SdtWorkflowUser items.
      /// </summary>
      public GXExternalCollection<SdtWorkflowUser> gxTpr_Participants
      {
         get {
            if ( PridaZo_WorkflowProcessInstance_externalReference == null )
               PridaZo_WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);

            GeneXus.Utils.GXExternalCollection<SdtWorkflowUser> generateddesignatedvariable = new GeneXus.Utils.GXExternalCollection<SdtWorkflowUser>(context, "GeneXus.Programs.pridazo.SdtWorkflowUser", "GeneXus.Programs");
            System.Collections.Generic.List<GXflow.API.User> extVar_generateddesignatedvariable;

            extVar_generateddesignatedvariable = PridaZo_WorkflowProcessInstance_externalReference.Participants;
            generateddesignatedvariable.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof( System.Collections.Generic.List<GXflow.API.User>), (object) extVar_generateddesignatedvariable);
            return generateddesignatedvariable;
         }

      }

      /// <summary>
      /// Uses GxSimpleCollection&lt;string&gt;, which takes no context or type name, because the
      /// items are plain strings needing no wrapper.
      /// </summary>
      public GxSimpleCollection<string> gxTpr_States
      {
         get {
            if ( PridaZo_WorkflowProcessInstance_externalReference == null )
               PridaZo_WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);

            GeneXus.Utils.GxSimpleCollection<string> generateddesignatedvariable = new GeneXus.Utils.GxSimpleCollection<string>();
            System.Collections.Generic.List<string> extVar_generateddesignatedvariable;

            extVar_generateddesignatedvariable = PridaZo_WorkflowProcessInstance_externalReference.States;
            generateddesignatedvariable.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof( System.Collections.Generic.List<string>), (object) extVar_generateddesignatedvariable);
            return generateddesignatedvariable;
         }

      }

      /// <summary>
      /// Wraps the engine's OrganizationalUnits list. assignorganizationalunit and
      /// unassignorganizationalunit act on the same engine object this list is read from.
      /// </summary>
      public GXExternalCollection<SdtWorkflowOrganizationalUnit> gxTpr_Organizationalunits
      {
         get {
            if ( PridaZo_WorkflowProcessInstance_externalReference == null )
               PridaZo_WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);

            GeneXus.Utils.GXExternalCollection<SdtWorkflowOrganizationalUnit> generateddesignatedvariable = new GeneXus.Utils.GXExternalCollection<SdtWorkflowOrganizationalUnit>(context, "GeneXus.Programs.pridazo.SdtWorkflowOrganizationalUnit", "GeneXus.Programs");
            System.Collections.Generic.List<GXflow.API.OrganizationalUnit> extVar_generateddesignatedvariable;

            extVar_generateddesignatedvariable = PridaZo_WorkflowProcessInstance_externalReference.OrganizationalUnits;
            generateddesignatedvariable.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof( System.Collections.Generic.List<GXflow.API.OrganizationalUnit>), (object) extVar_generateddesignatedvariable);
            return generateddesignatedvariable;
         }

      }

      /// <summary>
      /// Wraps the engine's ApplicationData list. getapplicationdatabyname gives a single entry by
      /// name.
      /// </summary>
      public GXExternalCollection<SdtWorkflowApplicationData> gxTpr_Applicationdata
      {
         get {
            if ( PridaZo_WorkflowProcessInstance_externalReference == null )
               PridaZo_WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);

            GeneXus.Utils.GXExternalCollection<SdtWorkflowApplicationData> generateddesignatedvariable = new GeneXus.Utils.GXExternalCollection<SdtWorkflowApplicationData>(context, "GeneXus.Programs.pridazo.SdtWorkflowApplicationData", "GeneXus.Programs");
            System.Collections.Generic.List<GXflow.API.ApplicationData> extVar_generateddesignatedvariable;

            extVar_generateddesignatedvariable = PridaZo_WorkflowProcessInstance_externalReference.ApplicationData;
            generateddesignatedvariable.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof( System.Collections.Generic.List<GXflow.API.ApplicationData>), (object) extVar_generateddesignatedvariable);
            return generateddesignatedvariable;
         }

      }

      /// <summary>
      /// Error is read through a cast of the held reference to GXflow.API.LazyLoading rather than
      /// directly from the ProcessInstance type. The result is wrapped in a new SdtWorkflowError on
      /// each read.
      /// </summary>
      public SdtWorkflowError gxTpr_Error
      {
         get {
            if ( PridaZo_WorkflowProcessInstance_externalReference == null )
               PridaZo_WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);

            GeneXus.Programs.pridazo.SdtWorkflowError sdtWorkflowProcessInstance_Error = new GeneXus.Programs.pridazo.SdtWorkflowError(context);
            GXflow.API.Error extVar_sdtWorkflowProcessInstance_Error;

            extVar_sdtWorkflowProcessInstance_Error = ((GXflow.API.LazyLoading)(PridaZo_WorkflowProcessInstance_externalReference)).Error;
            sdtWorkflowProcessInstance_Error.ExternalInstance =  extVar_sdtWorkflowProcessInstance_Error;
            return sdtWorkflowProcessInstance_Error;
         }

      }

      /// <summary>
      /// The getter wraps the engine Owner in a new wrapper on each read. The setter unwraps the
      /// given wrapper and assigns the engine user directly.
      /// </summary>
      public SdtWorkflowUser gxTpr_Owner
      {
         get {
            if ( PridaZo_WorkflowProcessInstance_externalReference == null )
               PridaZo_WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);

            GeneXus.Programs.pridazo.SdtWorkflowUser sdtWorkflowProcessInstance_Owner = new GeneXus.Programs.pridazo.SdtWorkflowUser(context);
            GXflow.API.User extVar_sdtWorkflowProcessInstance_Owner;

            extVar_sdtWorkflowProcessInstance_Owner = PridaZo_WorkflowProcessInstance_externalReference.Owner;
            sdtWorkflowProcessInstance_Owner.ExternalInstance =  extVar_sdtWorkflowProcessInstance_Owner;
            return sdtWorkflowProcessInstance_Owner ;
         }

         set {
            if ( PridaZo_WorkflowProcessInstance_externalReference == null )
               PridaZo_WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);

            GXflow.API.User intValue;
            GeneXus.Programs.pridazo.SdtWorkflowUser auxValue;
            // A null value throws NullReferenceException on the next line before the engine Owner
            // changes, though the lazy creation above has already run. A wrapper whose
            // ExternalInstance is not a GXflow.API.User throws InvalidCastException.
            auxValue = value ;
            intValue = ((GXflow.API.User)(auxValue.ExternalInstance));
            PridaZo_WorkflowProcessInstance_externalReference.Owner = intValue;
            SetDirty("Owner");
         }

      }

      /// <summary>
      /// Wraps the engine's ActiveWorkitems list, built the same way as gxTpr_Workitems.
      /// </summary>
      public GXExternalCollection<SdtWorkflowWorkitem> gxTpr_Activeworkitems
      {
         get {
            if ( PridaZo_WorkflowProcessInstance_externalReference == null )
               PridaZo_WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);

            GeneXus.Utils.GXExternalCollection<SdtWorkflowWorkitem> generateddesignatedvariable = new GeneXus.Utils.GXExternalCollection<SdtWorkflowWorkitem>(context, "GeneXus.Programs.pridazo.SdtWorkflowWorkitem", "GeneXus.Programs");
            System.Collections.Generic.List<GXflow.API.Workitem> extVar_generateddesignatedvariable;

            extVar_generateddesignatedvariable = PridaZo_WorkflowProcessInstance_externalReference.ActiveWorkitems;
            generateddesignatedvariable.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof( System.Collections.Generic.List<GXflow.API.Workitem>), (object) extVar_generateddesignatedvariable);
            return generateddesignatedvariable;
         }

      }

      /// <summary>
      /// Like gxTpr_Parent, this returns a non-null wrapper whatever the engine's ParentWorkitem
      /// holds.
      /// </summary>
      public SdtWorkflowWorkitem gxTpr_Parentworkitem
      {
         get {
            if ( PridaZo_WorkflowProcessInstance_externalReference == null )
               PridaZo_WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);

            GeneXus.Programs.pridazo.SdtWorkflowWorkitem sdtWorkflowProcessInstance_Parentworkitem = new GeneXus.Programs.pridazo.SdtWorkflowWorkitem(context);
            GXflow.API.Workitem extVar_sdtWorkflowProcessInstance_Parentworkitem;

            extVar_sdtWorkflowProcessInstance_Parentworkitem = PridaZo_WorkflowProcessInstance_externalReference.ParentWorkitem;
            sdtWorkflowProcessInstance_Parentworkitem.ExternalInstance =  extVar_sdtWorkflowProcessInstance_Parentworkitem;
            return sdtWorkflowProcessInstance_Parentworkitem ;
         }

      }

      /// <summary>
      /// Wraps the engine's DocumentInstances list as SdtWorkflowDocumentInstance items.
      /// </summary>
      public GXExternalCollection<SdtWorkflowDocumentInstance> gxTpr_Documentinstances
      {
         get {
            if ( PridaZo_WorkflowProcessInstance_externalReference == null )
               PridaZo_WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);

            GeneXus.Utils.GXExternalCollection<SdtWorkflowDocumentInstance> generateddesignatedvariable = new GeneXus.Utils.GXExternalCollection<SdtWorkflowDocumentInstance>(context, "GeneXus.Programs.pridazo.SdtWorkflowDocumentInstance", "GeneXus.Programs");
            System.Collections.Generic.List<GXflow.API.DocumentInstance> extVar_generateddesignatedvariable;

            extVar_generateddesignatedvariable = PridaZo_WorkflowProcessInstance_externalReference.DocumentInstances;
            generateddesignatedvariable.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof( System.Collections.Generic.List<GXflow.API.DocumentInstance>), (object) extVar_generateddesignatedvariable);
            return generateddesignatedvariable;
         }

      }

      /// <summary>
      /// Same get/set pattern as gxTpr_Owner, using GXflow.API.Calendar and the dirty label
      /// Calendar.
      /// </summary>
      public SdtWorkflowCalendar gxTpr_Calendar
      {
         get {
            if ( PridaZo_WorkflowProcessInstance_externalReference == null )
               PridaZo_WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);

            GeneXus.Programs.pridazo.SdtWorkflowCalendar sdtWorkflowProcessInstance_Calendar = new GeneXus.Programs.pridazo.SdtWorkflowCalendar(context);
            GXflow.API.Calendar extVar_sdtWorkflowProcessInstance_Calendar;

            extVar_sdtWorkflowProcessInstance_Calendar = PridaZo_WorkflowProcessInstance_externalReference.Calendar;
            sdtWorkflowProcessInstance_Calendar.ExternalInstance =  extVar_sdtWorkflowProcessInstance_Calendar;
            return sdtWorkflowProcessInstance_Calendar ;
         }

         set {
            if ( PridaZo_WorkflowProcessInstance_externalReference == null )
               PridaZo_WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);

            GXflow.API.Calendar intValue;
            GeneXus.Programs.pridazo.SdtWorkflowCalendar auxValue;
            auxValue = value ;
            // A null value fails here with NullReferenceException, and a non-Calendar instance
            // fails with InvalidCastException. Either way, the engine Calendar is left as it was.
            intValue = ((GXflow.API.Calendar)(auxValue.ExternalInstance));
            PridaZo_WorkflowProcessInstance_externalReference.Calendar = intValue;
            SetDirty("Calendar");
         }

      }

      /// <summary>
      /// Wraps the engine's BusinessEventInstances list as SdtWorkflowBusinessEventInstance items.
      /// </summary>
      public GXExternalCollection<SdtWorkflowBusinessEventInstance> gxTpr_Businesseventinstances
      {
         get {
            if ( PridaZo_WorkflowProcessInstance_externalReference == null )
               PridaZo_WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);

            GeneXus.Utils.GXExternalCollection<SdtWorkflowBusinessEventInstance> generateddesignatedvariable = new GeneXus.Utils.GXExternalCollection<SdtWorkflowBusinessEventInstance>(context, "GeneXus.Programs.pridazo.SdtWorkflowBusinessEventInstance", "GeneXus.Programs");
            System.Collections.Generic.List<GXflow.API.BusinessEventInstance> extVar_generateddesignatedvariable;

            extVar_generateddesignatedvariable = PridaZo_WorkflowProcessInstance_externalReference.BusinessEventInstances;
            generateddesignatedvariable.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof( System.Collections.Generic.List<GXflow.API.BusinessEventInstance>), (object) extVar_generateddesignatedvariable);
            return generateddesignatedvariable;
         }

      }

      /// <summary>
      /// Read from the engine's hasChildren flag, independent of building the gxTpr_Children
      /// collection.
      /// </summary>
      public bool gxTpr_Haschildren
      {
         get {
            if ( PridaZo_WorkflowProcessInstance_externalReference == null )
               PridaZo_WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);

            return PridaZo_WorkflowProcessInstance_externalReference.hasChildren ;
         }

      }

      /// <summary>
      /// Typed long and passed through from the engine's Duration with no conversion.
      /// </summary>
      public long gxTpr_Duration
      {
         get {
            if ( PridaZo_WorkflowProcessInstance_externalReference == null )
               PridaZo_WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);

            return PridaZo_WorkflowProcessInstance_externalReference.Duration ;
         }

      }

      /// <summary>
      /// Wraps the engine's ExtendedAttributes list. addattribute and removeattribute call the
      /// engine on the same held object.
      /// </summary>
      public GXExternalCollection<SdtWorkflowAttribute> gxTpr_Extendedattributes
      {
         get {
            if ( PridaZo_WorkflowProcessInstance_externalReference == null )
               PridaZo_WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);

            GeneXus.Utils.GXExternalCollection<SdtWorkflowAttribute> generateddesignatedvariable = new GeneXus.Utils.GXExternalCollection<SdtWorkflowAttribute>(context, "GeneXus.Programs.pridazo.SdtWorkflowAttribute", "GeneXus.Programs");
            System.Collections.Generic.List<GXflow.API.Attribute> extVar_generateddesignatedvariable;

            extVar_generateddesignatedvariable = PridaZo_WorkflowProcessInstance_externalReference.ExtendedAttributes;
            generateddesignatedvariable.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof( System.Collections.Generic.List<GXflow.API.Attribute>), (object) extVar_generateddesignatedvariable);
            return generateddesignatedvariable;
         }

      }

      /// <summary>
      /// Wraps the engine's NodeInstances list as SdtWorkflowNodeInstance items, built afresh on
      /// each read.
      /// </summary>
      public GXExternalCollection<SdtWorkflowNodeInstance> gxTpr_Nodeinstances
      {
         get {
            if ( PridaZo_WorkflowProcessInstance_externalReference == null )
               PridaZo_WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);

            GeneXus.Utils.GXExternalCollection<SdtWorkflowNodeInstance> generateddesignatedvariable = new GeneXus.Utils.GXExternalCollection<SdtWorkflowNodeInstance>(context, "GeneXus.Programs.pridazo.SdtWorkflowNodeInstance", "GeneXus.Programs");
            System.Collections.Generic.List<GXflow.API.NodeInstance> extVar_generateddesignatedvariable;

            extVar_generateddesignatedvariable = PridaZo_WorkflowProcessInstance_externalReference.NodeInstances;
            generateddesignatedvariable.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof( System.Collections.Generic.List<GXflow.API.NodeInstance>), (object) extVar_generateddesignatedvariable);
            return generateddesignatedvariable;
         }

      }

      /// <summary>
      /// Used by other wrappers to share an engine object. For example, gxTpr_Parent assigns the
      /// engine's Parent into a new wrapper of this class.
      /// </summary>
      public Object ExternalInstance
      {
         get {
            if ( PridaZo_WorkflowProcessInstance_externalReference == null )
               PridaZo_WorkflowProcessInstance_externalReference = new GXflow.API.ProcessInstance(context);

            return PridaZo_WorkflowProcessInstance_externalReference ;
         }

         set {
            // Replaces the reference without lazy creation or SetDirty, and accepts null. Any
            // other type throws InvalidCastException. After an assignment, gxTpr_Id reports the
            // assigned object's Id with no load call.
            PridaZo_WorkflowProcessInstance_externalReference = (GXflow.API.ProcessInstance)(value);
         }

      }

      /// <summary>
      /// Backed by a static field, so a value set through one instance is seen by all instances of
      /// this class.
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

      /// <summary>
      /// Does nothing. In particular, it does not create the engine object, so the field stays null
      /// until the first member that fills it.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      /// <summary>
      /// Created on the first JsonMap call and shared across all instances.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Static and therefore shared by every instance. The attributes keep it out of SOAP and XML
      /// serialization.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps;
      /// <summary>
      /// Starts null. Within this class only the ExternalInstance setter can make it null again.
      /// Being protected, a subclass can read it directly and bypass the lazy creation.
      /// </summary>
      protected GXflow.API.ProcessInstance PridaZo_WorkflowProcessInstance_externalReference=null ;
   }

}
