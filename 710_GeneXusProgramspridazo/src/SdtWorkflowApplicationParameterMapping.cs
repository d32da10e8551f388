/*
 * Wraps a GXflow.API.ApplicationParameterMapping so generated code can read the application,
 * parameter and application data definition that it links. The wrapped object is held in one
 * field, which any member fills with a new mapping on first access if none was set.
 * ExternalInstance lets callers read that object or replace it with one obtained elsewhere. Each
 * navigation property wraps the matching inner object in a new wrapper that shares this instance's
 * context.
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
   public class SdtWorkflowApplicationParameterMapping : GxUserType, GeneXus.Utils.IGxExternalObject
   {
      public SdtWorkflowApplicationParameterMapping( )
      {
      }

      /// <summary>
      /// Only this constructor stores a context; the parameterless one stores none, so the lazily
      /// created mapping receives whatever context the base class holds.
      /// </summary>
      public SdtWorkflowApplicationParameterMapping( IGxContext context )
      {
         this.context = context;	
         initialize();
      }

      /// <summary>
      /// Nothing adds entries to the static mapper, so every name maps to null.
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
      /// Every read builds a fresh SdtWorkflowApplication around the mapping's current Application,
      /// so two reads return distinct wrapper references.
      /// </summary>
      public SdtWorkflowApplication gxTpr_Application
      {
         get {
            if ( PridaZo_WorkflowApplicationParameterMapping_externalReference == null )
            {
               PridaZo_WorkflowApplicationParameterMapping_externalReference = new GXflow.API.ApplicationParameterMapping(context);
            }
            SdtWorkflowApplication sdt;
            GXflow.API.Application intValue;
            sdt = new SdtWorkflowApplication(context);
            intValue = ((GXflow.API.ApplicationParameterMapping)PridaZo_WorkflowApplicationParameterMapping_externalReference).Application;
            sdt.ExternalInstance = intValue;
            return sdt;
         }

      }

      public SdtWorkflowApplicationParameter gxTpr_Parameter
      {
         get {
            if ( PridaZo_WorkflowApplicationParameterMapping_externalReference == null )
            {
               PridaZo_WorkflowApplicationParameterMapping_externalReference = new GXflow.API.ApplicationParameterMapping(context);
            }
            SdtWorkflowApplicationParameter sdt;
            GXflow.API.ApplicationParameter intValue;
            sdt = new SdtWorkflowApplicationParameter(context);
            intValue = ((GXflow.API.ApplicationParameterMapping)PridaZo_WorkflowApplicationParameterMapping_externalReference).Parameter;
            sdt.ExternalInstance = intValue;
            return sdt;
         }

      }

      public SdtWorkflowApplicationDataDefinition gxTpr_Applicationdatadefinition
      {
         get {
            if ( PridaZo_WorkflowApplicationParameterMapping_externalReference == null )
            {
               PridaZo_WorkflowApplicationParameterMapping_externalReference = new GXflow.API.ApplicationParameterMapping(context);
            }
            SdtWorkflowApplicationDataDefinition sdt;
            GXflow.API.ApplicationDataDefinition intValue;
            sdt = new SdtWorkflowApplicationDataDefinition(context);
            intValue = ((GXflow.API.ApplicationParameterMapping)PridaZo_WorkflowApplicationParameterMapping_externalReference).ApplicationDataDefinition;
            sdt.ExternalInstance = intValue;
            return sdt;
         }

      }

      /// <summary>
      /// The getter creates an empty mapping if none exists. The setter accepts only an
      /// ApplicationParameterMapping or null; any other type throws InvalidCastException, and after
      /// null the next access creates a fresh mapping.
      /// </summary>
      public Object ExternalInstance
      {
         get {
            if ( PridaZo_WorkflowApplicationParameterMapping_externalReference == null )
            {
               PridaZo_WorkflowApplicationParameterMapping_externalReference = new GXflow.API.ApplicationParameterMapping(context);
            }
            return (GXflow.API.ApplicationParameterMapping)PridaZo_WorkflowApplicationParameterMapping_externalReference ;
         }

         set {
            PridaZo_WorkflowApplicationParameterMapping_externalReference = (GXflow.API.ApplicationParameterMapping)(value);
         }

      }

      /// <summary>
      /// Backed by a static field, so setting it on one instance changes it for all instances of
      /// this type.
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
      /// Shared by all members; replacing it through ExternalInstance changes what every property
      /// reads afterwards.
      /// </summary>
      protected GXflow.API.ApplicationParameterMapping PridaZo_WorkflowApplicationParameterMapping_externalReference=null ;
      private static Hashtable mapper;
      [System.Xml.Serialization.XmlIgnore()]
      [SoapIgnore()]
      private static GeneXus.Utils.GXTypeInfo _typeProps ;
   }

}
