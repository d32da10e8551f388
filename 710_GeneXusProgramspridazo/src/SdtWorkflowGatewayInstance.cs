/*
 * Wraps a GXflow.API.GatewayInstance for generated code and offers load by id. It exposes the data
 * a gateway instance has as a node instance: id, created and ended times, state, process
 * definition and process instance. It also exposes its gateway-specific data: the gateway, the
 * gateway id and the node instance itself. Members of the first group go through a cast to
 * GXflow.API.NodeInstance, while the gateway-specific ones use the GatewayInstance directly. The
 * wrapped object is built from the stored context on first member access, and related objects come
 * back in fresh Sdt wrappers on every read.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messages;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reports;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GxApplication.Rule;
namespace GeneXus.Programs.pridazo
{
   [Serializable]
	public class SdtWorkflowGatewayInstance : GxUserType, IGxExternalObject
   {
      public SdtWorkflowGatewayInstance( )
      {
      }

      /// <summary>
      /// Stores the context first so that the lazily created GatewayInstance is built with it. The
      /// parameterless constructor leaves context as the base class holds it.
      /// </summary>
      public SdtWorkflowGatewayInstance( IGxContext context )
      {
         this.context = context;	
         initialize();
      }

      #region Json
      private static Hashtable mapper;
      /// <summary>
      /// The static map starts empty and is never filled here, so every lookup returns null. A null
      /// key throws ArgumentNullException.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value];
      }

      #endregion

      /// <summary>
      /// Load is called through the NodeInstance view, and the cast throws InvalidCastException if
      /// the wrapped object is not a NodeInstance at run time. The same GatewayInstance stays in
      /// the field, so loading does not replace the wrapped object.
      /// </summary>
      public  void load( long gxTp_id )
      {
         if ( PridaZo_WorkflowGatewayInstance_externalReference == null )
         {
            PridaZo_WorkflowGatewayInstance_externalReference = new GXflow.API.GatewayInstance( context);
         }
         ((GXflow.API.NodeInstance)PridaZo_WorkflowGatewayInstance_externalReference).Load(gxTp_id);
         return  ;
      }

      public long gxTpr_Id 
      {
         get {
            if ( PridaZo_WorkflowGatewayInstance_externalReference == null )
            {
               PridaZo_WorkflowGatewayInstance_externalReference = new GXflow.API.GatewayInstance( context);
            }
            return ((GXflow.API.NodeInstance)PridaZo_WorkflowGatewayInstance_externalReference).Id ;
         }

      }

      /// <summary>
      /// Created and Ended are passed through unchanged; this code substitutes no value for an
      /// instance that has not ended.
      /// </summary>
      public DateTime gxTpr_Created 
      {
         get {
            if ( PridaZo_WorkflowGatewayInstance_externalReference == null )
            {
               PridaZo_WorkflowGatewayInstance_externalReference = new GXflow.API.GatewayInstance( context);
            }
            return ((GXflow.API.NodeInstance)PridaZo_WorkflowGatewayInstance_externalReference).Created ;
         }

      }

      public DateTime gxTpr_Ended 
      {
         get {
            if ( PridaZo_WorkflowGatewayInstance_externalReference == null )
            {
               PridaZo_WorkflowGatewayInstance_externalReference = new GXflow.API.GatewayInstance( context);
            }
            return ((GXflow.API.NodeInstance)PridaZo_WorkflowGatewayInstance_externalReference).Ended ;
         }

      }

      public string gxTpr_State 
      {
         get {
            if ( PridaZo_WorkflowGatewayInstance_externalReference == null )
            {
               PridaZo_WorkflowGatewayInstance_externalReference = new GXflow.API.GatewayInstance( context);
            }
            return ((GXflow.API.NodeInstance)PridaZo_WorkflowGatewayInstance_externalReference).State ;
         }

      }

      /// <summary>
      /// Returns a new SdtWorkflowProcessDefinition around the node instance's ProcessDefinition on
      /// every read. Use gxTpr_Processdefinitionid when only the id is needed, since it builds no
      /// wrapper.
      /// </summary>
      public SdtWorkflowProcessDefinition gxTpr_Processdefinition 
      {
         get {
            if ( PridaZo_WorkflowGatewayInstance_externalReference == null )
            {
               PridaZo_WorkflowGatewayInstance_externalReference = new GXflow.API.GatewayInstance( context);
            }
            SdtWorkflowProcessDefinition intValue;
            intValue = new SdtWorkflowProcessDefinition(context);
            GXflow.API.ProcessDefinition externalParm0;
            externalParm0 = ((GXflow.API.NodeInstance)PridaZo_WorkflowGatewayInstance_externalReference).ProcessDefinition;
            intValue.ExternalInstance = externalParm0;
            return intValue ;
         }

      }

      /// <summary>
      /// Each id property returns the underlying value without an explicit conversion in this code:
      /// an int for the process definition, a short for the gateway and a long for the process
      /// instance.
      /// </summary>
      public int gxTpr_Processdefinitionid 
      {
         get {
            if ( PridaZo_WorkflowGatewayInstance_externalReference == null )
            {
               PridaZo_WorkflowGatewayInstance_externalReference = new GXflow.API.GatewayInstance( context);
            }
            return ((GXflow.API.NodeInstance)PridaZo_WorkflowGatewayInstance_externalReference).ProcessDefinitionId ;
         }

      }

      /// <summary>
      /// Gateway and GatewayId come from GatewayInstance itself, without the NodeInstance cast used
      /// by the shared members.
      /// </summary>
      public SdtWorkflowGateway gxTpr_Gateway 
      {
         get {
            if ( PridaZo_WorkflowGatewayInstance_externalReference == null )
            {
               PridaZo_WorkflowGatewayInstance_externalReference = new GXflow.API.GatewayInstance( context);
            }
            SdtWorkflowGateway intValue;
            intValue = new SdtWorkflowGateway(context);
            GXflow.API.Gateway externalParm1;
            externalParm1 = PridaZo_WorkflowGatewayInstance_externalReference.Gateway;
            intValue.ExternalInstance = externalParm1;
            return intValue ;
         }

      }

      public short gxTpr_Gatewayid 
      {
         get {
            if ( PridaZo_WorkflowGatewayInstance_externalReference == null )
            {
               PridaZo_WorkflowGatewayInstance_externalReference = new GXflow.API.GatewayInstance( context);
            }
            return PridaZo_WorkflowGatewayInstance_externalReference.GatewayId ;
         }

      }

      /// <summary>
      /// Wraps the owning process instance in a new SdtWorkflowProcessInstance each time it is
      /// read.
      /// </summary>
      public SdtWorkflowProcessInstance gxTpr_Processinstance 
      {
         get {
            if ( PridaZo_WorkflowGatewayInstance_externalReference == null )
            {
               PridaZo_WorkflowGatewayInstance_externalReference = new GXflow.API.GatewayInstance( context);
            }
            SdtWorkflowProcessInstance intValue;
            intValue = new SdtWorkflowProcessInstance(context);
            GXflow.API.ProcessInstance externalParm2;
            externalParm2 = ((GXflow.API.NodeInstance)PridaZo_WorkflowGatewayInstance_externalReference).ProcessInstance;
            intValue.ExternalInstance = externalParm2;
            return intValue ;
         }

      }

      public long gxTpr_Processinstanceid 
      {
         get {
            if ( PridaZo_WorkflowGatewayInstance_externalReference == null )
            {
               PridaZo_WorkflowGatewayInstance_externalReference = new GXflow.API.GatewayInstance( context);
            }
            return ((GXflow.API.NodeInstance)PridaZo_WorkflowGatewayInstance_externalReference).ProcessInstanceId ;
         }

      }

      /// <summary>
      /// Returns the gateway instance's NodeInstance property as an SdtWorkflowNodeInstance, so
      /// callers can handle it with the general node-instance wrapper. A new wrapper is built on
      /// each read.
      /// </summary>
      public SdtWorkflowNodeInstance gxTpr_Nodeinstance 
      {
         get {
            if ( PridaZo_WorkflowGatewayInstance_externalReference == null )
            {
               PridaZo_WorkflowGatewayInstance_externalReference = new GXflow.API.GatewayInstance( context);
            }
            SdtWorkflowNodeInstance intValue;
            intValue = new SdtWorkflowNodeInstance(context);
            GXflow.API.NodeInstance externalParm3;
            externalParm3 = PridaZo_WorkflowGatewayInstance_externalReference.NodeInstance;
            intValue.ExternalInstance = externalParm3;
            return intValue ;
         }

      }

      public Object ExternalInstance 
      {
         get {
            if ( PridaZo_WorkflowGatewayInstance_externalReference == null )
            {
               PridaZo_WorkflowGatewayInstance_externalReference = new GXflow.API.GatewayInstance( context);
            }
            return PridaZo_WorkflowGatewayInstance_externalReference ;
         }

         // A value that is not a GatewayInstance throws InvalidCastException. Null makes the next
         // access build a new, unloaded instance from context.
         set {
            PridaZo_WorkflowGatewayInstance_externalReference =  (GXflow.API.GatewayInstance)(value);
         }

      }

      /// <summary>
      /// Type metadata is static, so it is shared by every SdtWorkflowGatewayInstance.
      /// </summary>
      override protected GXTypeInfo TypeInfo 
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

      #region Declaration
      [XmlIgnore]
      [System.Xml.Serialization.SoapIgnore]
      static GXTypeInfo _typeProps ;
      /// <summary>
      /// Null until first use. After that, every member works on this single object.
      /// </summary>
      protected GXflow.API.GatewayInstance PridaZo_WorkflowGatewayInstance_externalReference=null;
      #endregion
   }
}
