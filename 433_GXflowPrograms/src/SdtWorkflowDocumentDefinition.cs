using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GXflow.Programs
{
   [Serializable]
   public class SdtWorkflowDocumentDefinition : GxUserType, IGxExternalObject
   {
      /// <summary>
      /// Static and shared by all instances. It is created empty on first use and never filled, so
      /// JsonMap returns null for any key.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Null until a member needs the definition or ExternalInstance is assigned. The loader, the
      /// factories and the properties all use this same object.
      /// </summary>
      protected GXflow.API.DocumentDefinition WorkflowDocumentDefinition_externalReference=null;
      public SdtWorkflowDocumentDefinition( )
      {
         initialize();
      }

      /// <summary>
      /// Stores the context that lazy creation and every returned wrapper are bound to. The
      /// parameterless constructor leaves the inherited field as it is.
      /// </summary>
      public SdtWorkflowDocumentDefinition( IGxContext context )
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
      /// The id is a long and Load changes the wrapped object in place. Id, Name, FileExtension and
      /// the other properties read afterwards come from what this call left there.
      /// </summary>
      public  void load( long gxTp_id )
      {
         if ( ( WorkflowDocumentDefinition_externalReference == null ) )
         {
            WorkflowDocumentDefinition_externalReference = new GXflow.API.DocumentDefinition(context);
         }
         WorkflowDocumentDefinition_externalReference.Load(gxTp_id);
         return  ;
      }

      /// <summary>
      /// gxTp_workitem must not be null, because its ExternalInstance is read. That instance must
      /// also be a GXflow.API.Workitem, or the cast throws InvalidCastException. The result wrapper
      /// is built before the API call, so if the call throws, nothing is returned.
      /// </summary>
      public  GXflow.Programs.SdtWorkflowDocumentInstance createinstance( GXflow.Programs.SdtWorkflowWorkitem gxTp_workitem ,
                                                                          string gxTp_name )
      {
         if ( ( WorkflowDocumentDefinition_externalReference == null ) )
         {
            WorkflowDocumentDefinition_externalReference = new GXflow.API.DocumentDefinition(context);
         }
         GXflow.Programs.SdtWorkflowDocumentInstance returntb = new GXflow.Programs.SdtWorkflowDocumentInstance(context);
         GXflow.API.DocumentInstance externalParm0;
         GXflow.API.Workitem externalParm1 = (GXflow.API.Workitem)gxTp_workitem.ExternalInstance;
         externalParm0 = WorkflowDocumentDefinition_externalReference.CreateInstance(externalParm1, gxTp_name);
         returntb.ExternalInstance = externalParm0;
         return returntb ;
      }

      /// <summary>
      /// Works like createinstance and also passes the file string through as the third argument,
      /// after the work item and the name.
      /// </summary>
      public  GXflow.Programs.SdtWorkflowDocumentInstance createinstancefromfile( GXflow.Programs.SdtWorkflowWorkitem gxTp_workitem ,
                                                                                  string gxTp_name ,
                                                                                  string gxTp_file )
      {
         if ( ( WorkflowDocumentDefinition_externalReference == null ) )
         {
            WorkflowDocumentDefinition_externalReference = new GXflow.API.DocumentDefinition(context);
         }
         GXflow.Programs.SdtWorkflowDocumentInstance returntb = new GXflow.Programs.SdtWorkflowDocumentInstance(context);
         GXflow.API.DocumentInstance externalParm0;
         GXflow.API.Workitem externalParm1 = (GXflow.API.Workitem)gxTp_workitem.ExternalInstance;
         externalParm0 = WorkflowDocumentDefinition_externalReference.CreateInstanceFromFile(externalParm1, gxTp_name, gxTp_file);
         returntb.ExternalInstance = externalParm0;
         return returntb ;
      }

      public long gxTpr_Id
      {
         get {
            if ( ( WorkflowDocumentDefinition_externalReference == null ) )
            {
               WorkflowDocumentDefinition_externalReference = new GXflow.API.DocumentDefinition(context);
            }
            return WorkflowDocumentDefinition_externalReference.Id ;
         }

      }

      public string gxTpr_Name
      {
         get {
            if ( ( WorkflowDocumentDefinition_externalReference == null ) )
            {
               WorkflowDocumentDefinition_externalReference = new GXflow.API.DocumentDefinition(context);
            }
            return WorkflowDocumentDefinition_externalReference.Name ;
         }

      }

      /// <summary>
      /// Each read builds a new SdtWorkflowError, so two reads give two distinct wrapper objects.
      /// Compare their code and message, not the references.
      /// </summary>
      public GXflow.Programs.SdtWorkflowError gxTpr_Error
      {
         get {
            if ( ( WorkflowDocumentDefinition_externalReference == null ) )
            {
               WorkflowDocumentDefinition_externalReference = new GXflow.API.DocumentDefinition(context);
            }
            GXflow.Programs.SdtWorkflowError returntb = new GXflow.Programs.SdtWorkflowError(context);
            GXflow.API.Error externalParm0;
            externalParm0 = WorkflowDocumentDefinition_externalReference.Error;
            // If the API's Error is null, the SdtWorkflowError setter stores null. Its first
            // property read then creates an empty API error instead of failing.
            returntb.ExternalInstance = externalParm0;
            return returntb ;
         }

      }

      public string gxTpr_Fileextension
      {
         get {
            if ( ( WorkflowDocumentDefinition_externalReference == null ) )
            {
               WorkflowDocumentDefinition_externalReference = new GXflow.API.DocumentDefinition(context);
            }
            return WorkflowDocumentDefinition_externalReference.FileExtension ;
         }

      }

      public string gxTpr_Mimetype
      {
         get {
            if ( ( WorkflowDocumentDefinition_externalReference == null ) )
            {
               WorkflowDocumentDefinition_externalReference = new GXflow.API.DocumentDefinition(context);
            }
            return WorkflowDocumentDefinition_externalReference.MimeType ;
         }

      }

      /// <summary>
      /// The flag is read straight from the API object's hasTemplate member.
      /// </summary>
      public bool gxTpr_Hastemplate
      {
         get {
            if ( ( WorkflowDocumentDefinition_externalReference == null ) )
            {
               WorkflowDocumentDefinition_externalReference = new GXflow.API.DocumentDefinition(context);
            }
            return WorkflowDocumentDefinition_externalReference.hasTemplate ;
         }

      }

      public  Object ExternalInstance
      {
         get {
            if ( ( WorkflowDocumentDefinition_externalReference == null ) )
            {
               WorkflowDocumentDefinition_externalReference = new GXflow.API.DocumentDefinition(context);
            }
            return WorkflowDocumentDefinition_externalReference ;
         }

         // Anything other than a GXflow.API.DocumentDefinition makes the cast throw
         // InvalidCastException. Null resets the field, so the next access creates a new
         // definition.
         set {
            WorkflowDocumentDefinition_externalReference = (GXflow.API.DocumentDefinition)(value);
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
