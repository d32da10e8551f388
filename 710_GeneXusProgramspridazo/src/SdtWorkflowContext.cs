/*
 * Wraps a GXflow.API.Context and exposes its process definition, process instance, work item and
 * rights check as wrapper types. Every member first creates the inner Context if none is held,
 * then calls it and wraps any result in a new wrapper given this instance's context. load does not
 * repoint this wrapper's field; it returns a separate wrapper around the Context that Load
 * returns.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using System.Reflection;
using System.Xml;
namespace GeneXus.Programs.pridazo {
   [System.SerializableAttribute()]
   public class SdtWorkflowContext : GxUserType, GeneXus.Utils.IGxExternalObject
   {
      public SdtWorkflowContext( )
      {
      }

      public SdtWorkflowContext( IGxContext context )
      {
         this.context = context;	
         initialize();
      }

      /// <summary>
      /// The static mapper never gains entries here, so any name maps to null.
      /// </summary>
      public override String JsonMap( String value )
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (String)mapper[value];
      }

      /// <summary>
      /// The result is always returned as a new SdtWorkflowError wrapper, so the returned reference
      /// itself is never null and callers must inspect its contents.
      /// </summary>
      public SdtWorkflowError checkrights( )
      {
         if ( PridaZo_WorkflowContext_externalReference == null )
         {
            PridaZo_WorkflowContext_externalReference = new GXflow.API.Context(context);
         }
         SdtWorkflowError sdt;
         GXflow.API.Error intValue;
         sdt = new SdtWorkflowError(context);
         intValue = ((GXflow.API.Context)PridaZo_WorkflowContext_externalReference).CheckRights();
         sdt.ExternalInstance = intValue;
         return sdt ;
      }

      /// <summary>
      /// The ids pass straight to Context.Load: an int definition id, a long instance id and a long
      /// work item id. The result comes back in a new wrapper, so callers must use the returned
      /// object, because this instance's field is not reassigned.
      /// </summary>
      public SdtWorkflowContext load( int gxTp_processDefinitionId ,
                                      long gxTp_processInstanceId ,
                                      long gxTp_workitemId )
      {
         if ( PridaZo_WorkflowContext_externalReference == null )
         {
            PridaZo_WorkflowContext_externalReference = new GXflow.API.Context(context);
         }
         SdtWorkflowContext sdt;
         GXflow.API.Context intValue;
         sdt = new SdtWorkflowContext(context);
         intValue = ((GXflow.API.Context)PridaZo_WorkflowContext_externalReference).Load(gxTp_processDefinitionId, gxTp_processInstanceId, gxTp_workitemId);
         sdt.ExternalInstance = intValue;
         return sdt ;
      }

      /// <summary>
      /// Each read creates a new wrapper around the Context's current ProcessDefinition; Workitem
      /// and ProcessInstance below follow the same pattern.
      /// </summary>
      public SdtWorkflowProcessDefinition gxTpr_Processdefinition
      {
         get {
            if ( PridaZo_WorkflowContext_externalReference == null )
            {
               PridaZo_WorkflowContext_externalReference = new GXflow.API.Context(context);
            }
            SdtWorkflowProcessDefinition sdt;
            GXflow.API.ProcessDefinition intValue;
            sdt = new SdtWorkflowProcessDefinition(context);
            intValue = ((GXflow.API.Context)PridaZo_WorkflowContext_externalReference).ProcessDefinition;
            sdt.ExternalInstance = intValue;
            return sdt;
         }

      }

      public SdtWorkflowWorkitem gxTpr_Workitem
      {
         get {
            if ( PridaZo_WorkflowContext_externalReference == null )
            {
               PridaZo_WorkflowContext_externalReference = new GXflow.API.Context(context);
            }
            SdtWorkflowWorkitem sdt;
            GXflow.API.Workitem intValue;
            sdt = new SdtWorkflowWorkitem(context);
            intValue = ((GXflow.API.Context)PridaZo_WorkflowContext_externalReference).Workitem;
            sdt.ExternalInstance = intValue;
            return sdt;
         }

      }

      public SdtWorkflowProcessInstance gxTpr_Processinstance
      {
         get {
            if ( PridaZo_WorkflowContext_externalReference == null )
            {
               PridaZo_WorkflowContext_externalReference = new GXflow.API.Context(context);
            }
            SdtWorkflowProcessInstance sdt;
            GXflow.API.ProcessInstance intValue;
            sdt = new SdtWorkflowProcessInstance(context);
            intValue = ((GXflow.API.Context)PridaZo_WorkflowContext_externalReference).ProcessInstance;
            sdt.ExternalInstance = intValue;
            return sdt;
         }

      }

      /// <summary>
      /// Setting a non-Context object throws InvalidCastException; setting null makes the next
      /// member call create a fresh Context.
      /// </summary>
      public Object ExternalInstance
      {
         get {
            if ( PridaZo_WorkflowContext_externalReference == null )
            {
               PridaZo_WorkflowContext_externalReference = new GXflow.API.Context(context);
            }
            return (GXflow.API.Context)PridaZo_WorkflowContext_externalReference ;
         }

         set {
            PridaZo_WorkflowContext_externalReference = (GXflow.API.Context)(value);
         }

      }

      /// <summary>
      /// Stored in a static field, so it is shared across all SdtWorkflowContext instances.
      /// </summary>
      protected override GeneXus.Utils.GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }

         set {
            _typeProps = value ;
         }

      }

      public void initialize( )
      {
         return  ;
      }

      /// <summary>
      /// The single inner Context that every member reads. It is created lazily, or supplied
      /// through ExternalInstance, as load does for the wrapper it returns.
      /// </summary>
      protected GXflow.API.Context PridaZo_WorkflowContext_externalReference=null ;
      private static Hashtable mapper;
      [System.Xml.Serialization.XmlIgnore()]
      [SoapIgnore()]
      private static GeneXus.Utils.GXTypeInfo _typeProps ;
   }

}
