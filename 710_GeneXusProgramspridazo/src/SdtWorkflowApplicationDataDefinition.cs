/*
 * Exposes one workflow application data definition from the GXflow API as a serializable typed
 * object with read-only properties. Every property getter and the ExternalInstance getter first
 * create a GXflow.API.ApplicationDataDefinition bound to the context if this wrapper holds none
 * yet. They then return the matching value from that held object. A caller that already has an API
 * object hands it in through the ExternalInstance setter; otherwise the getters read a freshly
 * constructed one. JsonMap and TypeInfo work on static fields shared by every instance of this
 * class.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Resources;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Programs;
namespace GeneXus.Programs.pridazo {
   /// <summary>
   /// These XML root and type names fix how the object appears in serialized XML, so renaming them
   /// changes the output format.
   /// </summary>
   [XmlRoot(ElementName="WorkflowApplicationDataDefinition.WorkflowApplicationData")]
   [XmlType(TypeName="WorkflowApplicationDataDefinition.WorkflowApplicationData" , Namespace="PridaZo" )]
   [System.SerializableAttribute()]
   public class SdtWorkflowApplicationDataDefinition : GxUserType, GeneXus.Utils.IGxExternalObject
   {
      /// <summary>
      /// This constructor neither stores a context nor calls initialize, so any API object created
      /// lazily later is built with whatever context the instance holds at that time.
      /// </summary>
      public SdtWorkflowApplicationDataDefinition( )
      {
      }

      /// <summary>
      /// The context is stored before anything else because every lazy creation of the wrapped API
      /// object passes it to the API constructor.
      /// </summary>
      public SdtWorkflowApplicationDataDefinition( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// The name map is created empty on first use, so any name not added elsewhere returns null
      /// from the Hashtable indexer instead of throwing.
      /// </summary>
      public override String JsonMap( String value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (String)(mapper[value]) ;
      }

      [SoapElement(ElementName="Name")]
      [XmlElement(ElementName="Name")]
      public   string gxTpr_Name
      {
         // If nothing has been assigned through ExternalInstance, the first property read creates
         // the API object, and all later reads use that same object.
         get {
            if ( PridaZo_WorkflowApplicationDataDefinition_externalReference == null )
            {
               PridaZo_WorkflowApplicationDataDefinition_externalReference = new GXflow.API.ApplicationDataDefinition(context);
            }
            return PridaZo_WorkflowApplicationDataDefinition_externalReference.Name ;
         }

      }

      [SoapElement(ElementName="Length")]
      [XmlElement(ElementName="Length")]
      public   short gxTpr_Length
      {
         get {
            if ( PridaZo_WorkflowApplicationDataDefinition_externalReference == null )
            {
               PridaZo_WorkflowApplicationDataDefinition_externalReference = new GXflow.API.ApplicationDataDefinition(context);
            }
            return PridaZo_WorkflowApplicationDataDefinition_externalReference.Length ;
         }

      }

      [SoapElement(ElementName="Type")]
      [XmlElement(ElementName="Type")]
      public   string gxTpr_Type
      {
         get {
            if ( PridaZo_WorkflowApplicationDataDefinition_externalReference == null )
            {
               PridaZo_WorkflowApplicationDataDefinition_externalReference = new GXflow.API.ApplicationDataDefinition(context);
            }
            return PridaZo_WorkflowApplicationDataDefinition_externalReference.Type ;
         }

      }

      [SoapElement(ElementName="Dimension")]
      [XmlElement(ElementName="Dimension")]
      public   short gxTpr_Dimension
      {
         get {
            if ( PridaZo_WorkflowApplicationDataDefinition_externalReference == null )
            {
               PridaZo_WorkflowApplicationDataDefinition_externalReference = new GXflow.API.ApplicationDataDefinition(context);
            }
            return PridaZo_WorkflowApplicationDataDefinition_externalReference.Dimension ;
         }

      }

      [SoapElement(ElementName="IsConstant")]
      [XmlElement(ElementName="IsConstant")]
      public   bool gxTpr_Isconstant
      {
         get {
            if ( PridaZo_WorkflowApplicationDataDefinition_externalReference == null )
            {
               PridaZo_WorkflowApplicationDataDefinition_externalReference = new GXflow.API.ApplicationDataDefinition(context);
            }
            return PridaZo_WorkflowApplicationDataDefinition_externalReference.isConstant ;
         }

      }

      [SoapElement(ElementName="ConstantValue")]
      [XmlElement(ElementName="ConstantValue")]
      public   string gxTpr_Constantvalue
      {
         get {
            if ( PridaZo_WorkflowApplicationDataDefinition_externalReference == null )
            {
               PridaZo_WorkflowApplicationDataDefinition_externalReference = new GXflow.API.ApplicationDataDefinition(context);
            }
            return PridaZo_WorkflowApplicationDataDefinition_externalReference.ConstantValue ;
         }

      }

      [SoapElement(ElementName="ProcessDefinition")]
      [XmlElement(ElementName="ProcessDefinition")]
      public GeneXus.Programs.pridazo.SdtWorkflowProcessDefinition gxTpr_Processdefinition
      {
         get {
            if ( PridaZo_WorkflowApplicationDataDefinition_externalReference == null )
            {
               PridaZo_WorkflowApplicationDataDefinition_externalReference = new GXflow.API.ApplicationDataDefinition(context);
            }
            // Each read builds a new wrapper that shares the API's ProcessDefinition reference, so
            // two reads give different wrapper objects around the same underlying value.
            GeneXus.Programs.pridazo.SdtWorkflowProcessDefinition intValue = new GeneXus.Programs.pridazo.SdtWorkflowProcessDefinition(context);
            GXflow.API.ProcessDefinition externalParm0 = PridaZo_WorkflowApplicationDataDefinition_externalReference.ProcessDefinition;
            intValue.ExternalInstance = externalParm0;
            return intValue ;
         }

      }

      [SoapElement(ElementName="ProcessDefinitionId")]
      [XmlElement(ElementName="ProcessDefinitionId")]
      public   int gxTpr_Processdefinitionid
      {
         get {
            if ( PridaZo_WorkflowApplicationDataDefinition_externalReference == null )
            {
               PridaZo_WorkflowApplicationDataDefinition_externalReference = new GXflow.API.ApplicationDataDefinition(context);
            }
            return PridaZo_WorkflowApplicationDataDefinition_externalReference.ProcessDefinitionId ;
         }

      }

      /// <summary>
      /// This gives raw access to the wrapped API object so other wrappers can pass it straight
      /// into GXflow API calls.
      /// </summary>
      [XmlIgnore]
      [SoapIgnore]
      public  Object ExternalInstance
      {
         get {
            if ( PridaZo_WorkflowApplicationDataDefinition_externalReference == null )
            {
               PridaZo_WorkflowApplicationDataDefinition_externalReference = new GXflow.API.ApplicationDataDefinition(context);
            }
            return PridaZo_WorkflowApplicationDataDefinition_externalReference ;
         }

         // The cast throws InvalidCastException for any object that is not an
         // ApplicationDataDefinition. Assigning null makes the next read create a fresh object.
         set {
            PridaZo_WorkflowApplicationDataDefinition_externalReference = (GXflow.API.ApplicationDataDefinition)(value);
         }

      }

      /// <summary>
      /// The backing field is static, so setting TypeInfo on one instance changes it for all
      /// instances of this class.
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
      /// This method does nothing, so the context constructor performs no setup beyond storing the
      /// context.
      /// </summary>
      public  void initialize( )
      {
         return  ;
      }

      private static Hashtable mapper;
      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps ;
      /// <summary>
      /// This is the only per-instance state. Every member reads from or replaces this one object.
      /// </summary>
      protected GXflow.API.ApplicationDataDefinition PridaZo_WorkflowApplicationDataDefinition_externalReference=null ;
   }

}
