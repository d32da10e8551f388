/*
 * Wraps a GXflow.API.Action so generated code can read its Id, Name and Description as plain
 * string properties. The wrapped action lives in one field and is created from the stored context
 * by whichever member touches it first. ExternalInstance exposes that object or replaces it, so a
 * caller can attach an action obtained elsewhere instead of the blank one built on demand. Each
 * property read goes straight to the wrapped object, with no cached values.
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
	public class SdtWorkflowAction : GxUserType, IGxExternalObject
   {
      public SdtWorkflowAction( )
      {
      }

      /// <summary>
      /// Stores the context before initialize so that the lazily built Action receives it. The
      /// parameterless constructor sets neither, so it leaves context as the base class holds it.
      /// </summary>
      public SdtWorkflowAction( IGxContext context )
      {
         this.context = context;	
         initialize();
      }

      #region Json
      private static Hashtable mapper;
      /// <summary>
      /// The static map starts empty and this class adds no entries, so any key yields null. A null
      /// key makes Hashtable throw ArgumentNullException.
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

      public string gxTpr_Id 
      {
         get {
            if ( PridaZo_WorkflowAction_externalReference == null )
            {
               PridaZo_WorkflowAction_externalReference = new GXflow.API.Action( context);
            }
            return PridaZo_WorkflowAction_externalReference.Id ;
         }

      }

      public string gxTpr_Name 
      {
         get {
            if ( PridaZo_WorkflowAction_externalReference == null )
            {
               PridaZo_WorkflowAction_externalReference = new GXflow.API.Action( context);
            }
            return PridaZo_WorkflowAction_externalReference.Name ;
         }

      }

      public string gxTpr_Description 
      {
         get {
            if ( PridaZo_WorkflowAction_externalReference == null )
            {
               PridaZo_WorkflowAction_externalReference = new GXflow.API.Action( context);
            }
            return PridaZo_WorkflowAction_externalReference.Description ;
         }

      }

      public Object ExternalInstance 
      {
         get {
            if ( PridaZo_WorkflowAction_externalReference == null )
            {
               PridaZo_WorkflowAction_externalReference = new GXflow.API.Action( context);
            }
            return PridaZo_WorkflowAction_externalReference ;
         }

         // A value that is not an Action throws InvalidCastException. Assigning null makes the
         // next member access build a fresh Action from context.
         set {
            PridaZo_WorkflowAction_externalReference =  (GXflow.API.Action)(value);
         }

      }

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
      protected GXflow.API.Action PridaZo_WorkflowAction_externalReference=null;
      #endregion
   }
}
