/*
 * Exposes a GXflow.API.DocumentRepository to generated code. Through it callers list and look up
 * document definitions and document instances, switch document support on or off, and read the
 * repository's error. Every member first makes sure the wrapped repository exists, creating it
 * with the stored context if the field is still null, so no setup call is required;
 * ExternalInstance can swap in an existing repository instead. Arguments arrive as Sdt wrappers
 * and are unwrapped through their ExternalInstance before the call. Results come back as external
 * objects and are rewrapped, in a new GXExternalCollection for lists or a new single Sdt wrapper
 * for lookups, and none are cached.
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
	public class SdtWorkflowDocumentRepository : GxUserType, IGxExternalObject
   {
      public SdtWorkflowDocumentRepository( )
      {
      }

      /// <summary>
      /// Stores the context first so that every lazily created repository is built with it. The
      /// parameterless constructor leaves context as the base class holds it.
      /// </summary>
      public SdtWorkflowDocumentRepository( IGxContext context )
      {
         this.context = context;	
         initialize();
      }

      #region Json
      private static Hashtable mapper;
      /// <summary>
      /// The static map starts empty and nothing here fills it, so every lookup returns null. A
      /// null key makes Hashtable throw ArgumentNullException.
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
      /// Builds an empty typed collection, unwraps the filter, asks the repository for matching
      /// definitions, and then converts the returned List into the collection's internal list. A
      /// null filter throws NullReferenceException before the repository is reached. A filter whose
      /// external object is not a GXflow.API.Filter throws InvalidCastException.
      /// </summary>
      public GeneXus.Utils.GXExternalCollection<GeneXus.Programs.pridazo.SdtWorkflowDocumentDefinition> listdocumentdefinitions( GeneXus.Programs.pridazo.SdtWorkflowFilter gxTp_filter )
      {
         if ( PridaZo_WorkflowDocumentRepository_externalReference == null )
         {
            PridaZo_WorkflowDocumentRepository_externalReference = new GXflow.API.DocumentRepository( context);
         }
         GeneXus.Utils.GXExternalCollection<GeneXus.Programs.pridazo.SdtWorkflowDocumentDefinition> intValue;
         intValue = new GeneXus.Utils.GXExternalCollection<GeneXus.Programs.pridazo.SdtWorkflowDocumentDefinition>(context, "GeneXus.Programs.pridazo.SdtWorkflowDocumentDefinition", "GeneXus.Programs");
         System.Collections.Generic.List<GXflow.API.DocumentDefinition> externalParm0;
         GXflow.API.Filter tmpExternalVar0 = (GXflow.API.Filter)(gxTp_filter.ExternalInstance);
         externalParm0 = PridaZo_WorkflowDocumentRepository_externalReference.ListDocumentDefinitions(tmpExternalVar0);
         // If ConvertToInternal returns something that is not an IList, the as cast yields null.
         // The collection's external list is then set to null instead of an exception being
         // thrown.
         intValue.ExternalInstance = GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<GXflow.API.DocumentDefinition>), externalParm0) as System.Collections.IList;
         return intValue ;
      }

      /// <summary>
      /// Same flow as listdocumentdefinitions, but it also passes an order code. The cast to short
      /// is an identity conversion, so any short value, negatives included, reaches
      /// ListDocumentDefinitionsOrderBy exactly as given.
      /// </summary>
      public GeneXus.Utils.GXExternalCollection<GeneXus.Programs.pridazo.SdtWorkflowDocumentDefinition> listdocumentdefinitionsorderby( GeneXus.Programs.pridazo.SdtWorkflowFilter gxTp_filter ,
                                                                                                                                            short gxTp_order )
      {
         if ( PridaZo_WorkflowDocumentRepository_externalReference == null )
         {
            PridaZo_WorkflowDocumentRepository_externalReference = new GXflow.API.DocumentRepository( context);
         }
         GeneXus.Utils.GXExternalCollection<GeneXus.Programs.pridazo.SdtWorkflowDocumentDefinition> intValue;
         intValue = new GeneXus.Utils.GXExternalCollection<GeneXus.Programs.pridazo.SdtWorkflowDocumentDefinition>(context, "GeneXus.Programs.pridazo.SdtWorkflowDocumentDefinition", "GeneXus.Programs");
         System.Collections.Generic.List<GXflow.API.DocumentDefinition> externalParm1;
         GXflow.API.Filter tmpExternalVar1 = (GXflow.API.Filter)(gxTp_filter.ExternalInstance);
         short tmpExternalVar2 = (short)(gxTp_order);
         externalParm1 = PridaZo_WorkflowDocumentRepository_externalReference.ListDocumentDefinitionsOrderBy(tmpExternalVar1, tmpExternalVar2);
         intValue.ExternalInstance = GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<GXflow.API.DocumentDefinition>), externalParm1) as System.Collections.IList;
         return intValue ;
      }

      /// <summary>
      /// Lists document instances the same way definitions are listed: unwrap the filter, call the
      /// repository, and convert the returned List of DocumentInstance into a collection of
      /// SdtWorkflowDocumentInstance.
      /// </summary>
      public GeneXus.Utils.GXExternalCollection<GeneXus.Programs.pridazo.SdtWorkflowDocumentInstance> listdocumentinstances( GeneXus.Programs.pridazo.SdtWorkflowFilter gxTp_filter )
      {
         if ( PridaZo_WorkflowDocumentRepository_externalReference == null )
         {
            PridaZo_WorkflowDocumentRepository_externalReference = new GXflow.API.DocumentRepository( context);
         }
         GeneXus.Utils.GXExternalCollection<GeneXus.Programs.pridazo.SdtWorkflowDocumentInstance> intValue;
         intValue = new GeneXus.Utils.GXExternalCollection<GeneXus.Programs.pridazo.SdtWorkflowDocumentInstance>(context, "GeneXus.Programs.pridazo.SdtWorkflowDocumentInstance", "GeneXus.Programs");
         System.Collections.Generic.List<GXflow.API.DocumentInstance> externalParm2;
         GXflow.API.Filter tmpExternalVar3 = (GXflow.API.Filter)(gxTp_filter.ExternalInstance);
         externalParm2 = PridaZo_WorkflowDocumentRepository_externalReference.ListDocumentInstances(tmpExternalVar3);
         intValue.ExternalInstance = GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<GXflow.API.DocumentInstance>), externalParm2) as System.Collections.IList;
         return intValue ;
      }

      /// <summary>
      /// Ordered variant of listdocumentinstances. The order code goes to
      /// ListDocumentInstancesOrderBy unchanged.
      /// </summary>
      public GeneXus.Utils.GXExternalCollection<GeneXus.Programs.pridazo.SdtWorkflowDocumentInstance> listdocumentinstancesorderby( GeneXus.Programs.pridazo.SdtWorkflowFilter gxTp_filter ,
                                                                                                                                       short gxTp_order )
      {
         if ( PridaZo_WorkflowDocumentRepository_externalReference == null )
         {
            PridaZo_WorkflowDocumentRepository_externalReference = new GXflow.API.DocumentRepository( context);
         }
         GeneXus.Utils.GXExternalCollection<GeneXus.Programs.pridazo.SdtWorkflowDocumentInstance> intValue;
         intValue = new GeneXus.Utils.GXExternalCollection<GeneXus.Programs.pridazo.SdtWorkflowDocumentInstance>(context, "GeneXus.Programs.pridazo.SdtWorkflowDocumentInstance", "GeneXus.Programs");
         System.Collections.Generic.List<GXflow.API.DocumentInstance> externalParm3;
         GXflow.API.Filter tmpExternalVar4 = (GXflow.API.Filter)(gxTp_filter.ExternalInstance);
         short tmpExternalVar5 = (short)(gxTp_order);
         externalParm3 = PridaZo_WorkflowDocumentRepository_externalReference.ListDocumentInstancesOrderBy(tmpExternalVar4, tmpExternalVar5);
         intValue.ExternalInstance = GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<GXflow.API.DocumentInstance>), externalParm3) as System.Collections.IList;
         return intValue ;
      }

      /// <summary>
      /// The returned wrapper is always a newly built, non-null object, and whatever
      /// GetDocumentDefinitionById returns becomes its external instance. A caller therefore cannot
      /// detect a missing id by testing the result itself for null.
      /// </summary>
      public GeneXus.Programs.pridazo.SdtWorkflowDocumentDefinition getdocumentdefinitionbyid( long gxTp_id )
      {
         if ( PridaZo_WorkflowDocumentRepository_externalReference == null )
         {
            PridaZo_WorkflowDocumentRepository_externalReference = new GXflow.API.DocumentRepository( context);
         }
         GeneXus.Programs.pridazo.SdtWorkflowDocumentDefinition intValue;
         intValue = new GeneXus.Programs.pridazo.SdtWorkflowDocumentDefinition(context);
         GXflow.API.DocumentDefinition externalParm4;
         externalParm4 = PridaZo_WorkflowDocumentRepository_externalReference.GetDocumentDefinitionById(gxTp_id);
         intValue.ExternalInstance = externalParm4;
         return intValue ;
      }

      /// <summary>
      /// Lookup by name follows the same pattern as lookup by id. The name is forwarded as given,
      /// without trimming.
      /// </summary>
      public GeneXus.Programs.pridazo.SdtWorkflowDocumentDefinition getdocumentdefinitionbyname( string gxTp_name )
      {
         if ( PridaZo_WorkflowDocumentRepository_externalReference == null )
         {
            PridaZo_WorkflowDocumentRepository_externalReference = new GXflow.API.DocumentRepository( context);
         }
         GeneXus.Programs.pridazo.SdtWorkflowDocumentDefinition intValue;
         intValue = new GeneXus.Programs.pridazo.SdtWorkflowDocumentDefinition(context);
         GXflow.API.DocumentDefinition externalParm5;
         externalParm5 = PridaZo_WorkflowDocumentRepository_externalReference.GetDocumentDefinitionByName(gxTp_name);
         intValue.ExternalInstance = externalParm5;
         return intValue ;
      }

      /// <summary>
      /// Both the document id and the version number are forwarded unchanged. As with the other
      /// lookups, the result is always a fresh wrapper.
      /// </summary>
      public GeneXus.Programs.pridazo.SdtWorkflowDocumentInstance getdocumentinstancebyid( long gxTp_id ,
                                                                                              int gxTp_version )
      {
         if ( PridaZo_WorkflowDocumentRepository_externalReference == null )
         {
            PridaZo_WorkflowDocumentRepository_externalReference = new GXflow.API.DocumentRepository( context);
         }
         GeneXus.Programs.pridazo.SdtWorkflowDocumentInstance intValue;
         intValue = new GeneXus.Programs.pridazo.SdtWorkflowDocumentInstance(context);
         GXflow.API.DocumentInstance externalParm6;
         externalParm6 = PridaZo_WorkflowDocumentRepository_externalReference.GetDocumentInstanceById(gxTp_id, gxTp_version);
         intValue.ExternalInstance = externalParm6;
         return intValue ;
      }

      /// <summary>
      /// Write-only property with no getter. It forwards the flag to the repository and only then
      /// passes the name Enabledocuments to SetDirty.
      /// </summary>
      public bool gxTpr_Enabledocuments
      {
         set {
            if ( PridaZo_WorkflowDocumentRepository_externalReference == null )
            {
               PridaZo_WorkflowDocumentRepository_externalReference = new GXflow.API.DocumentRepository( context);
            }
            PridaZo_WorkflowDocumentRepository_externalReference.EnableDocuments = value;
            SetDirty("Enabledocuments");
         }

      }

      /// <summary>
      /// Reads Error through a cast to GXflow.API.Session; if the repository object is not a
      /// Session at run time, the cast throws InvalidCastException. Every read builds a new
      /// SdtWorkflowError wrapper, so two reads give two distinct wrapper objects.
      /// </summary>
      public GeneXus.Programs.pridazo.SdtWorkflowError gxTpr_Error 
      {
         get {
            if ( PridaZo_WorkflowDocumentRepository_externalReference == null )
            {
               PridaZo_WorkflowDocumentRepository_externalReference = new GXflow.API.DocumentRepository( context);
            }
            GeneXus.Programs.pridazo.SdtWorkflowError intValue;
            intValue = new GeneXus.Programs.pridazo.SdtWorkflowError(context);
            GXflow.API.Error externalParm7;
            externalParm7 = ((GXflow.API.Session)PridaZo_WorkflowDocumentRepository_externalReference).Error;
            intValue.ExternalInstance = externalParm7;
            return intValue ;
         }

      }

      public Object ExternalInstance 
      {
         get {
            if ( PridaZo_WorkflowDocumentRepository_externalReference == null )
            {
               PridaZo_WorkflowDocumentRepository_externalReference = new GXflow.API.DocumentRepository( context);
            }
            return PridaZo_WorkflowDocumentRepository_externalReference ;
         }

         // A value that is not a DocumentRepository throws InvalidCastException. Null makes the
         // next call create a new repository from context, and any flag set earlier through
         // gxTpr_Enabledocuments stays on the old object.
         set {
            PridaZo_WorkflowDocumentRepository_externalReference =  (GXflow.API.DocumentRepository)(value);
         }

      }

      /// <summary>
      /// Type metadata is held in a static field, so setting it through one instance changes it for
      /// every SdtWorkflowDocumentRepository.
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
      /// Null until first use. Every member checks this field and builds the repository on demand,
      /// so all calls on one wrapper share the same repository object.
      /// </summary>
      protected GXflow.API.DocumentRepository PridaZo_WorkflowDocumentRepository_externalReference=null;
      #endregion
   }
}
