/*
 * Wraps a GXflow.API.OrganizationalUnitDefinition object so GeneXus code can use it as a
 * GxUserType external object. The wrapped object lives in one protected field. Whichever member
 * first needs it creates it from the stored context, and ExternalInstance lets callers read it or
 * swap in another. Creating and looking up organizational units go straight to that object, and
 * each result comes back inside a new SdtWorkflowOrganizationalUnit. Writable properties forward
 * the value first and then pass the property name to SetDirty.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Reorg;
using System.Reflection;
using System.Xml.Serialization;
namespace GeneXus.Programs.pridazo {
   [Serializable]
   public class SdtWorkflowOrganizationalUnitDefinition : GxUserType, IGxExternalObject
   {
      public SdtWorkflowOrganizationalUnitDefinition( )
      {
      }

      /// <summary>
      /// Stores the context before anything else, because every lazy creation of the wrapped object
      /// passes this same context.
      /// </summary>
      public SdtWorkflowOrganizationalUnitDefinition( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// The map is static, so all instances share it, and it is created empty on first use. This
      /// class adds no entries to it, so any key yields null, which is what Hashtable returns for a
      /// missing key.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value];
      }

      /// <summary>
      /// The new unit is created by the wrapped definition object. Its result is placed as the
      /// ExternalInstance of a fresh SdtWorkflowOrganizationalUnit without any check, so the caller
      /// always gets a wrapper object back.
      /// </summary>
      public SdtWorkflowOrganizationalUnit addorganizationalunit( string gxTp_name ,
                                                                  string gxTp_description )
      {
         if ( PridaZo_WorkflowOrganizationalUnitDefinition_externalReference == null )
         {
            PridaZo_WorkflowOrganizationalUnitDefinition_externalReference = new GXflow.API.OrganizationalUnitDefinition(context);
         }
         SdtWorkflowOrganizationalUnit args2 = new SdtWorkflowOrganizationalUnit(context);
         GXflow.API.OrganizationalUnit retInternal;
         retInternal = PridaZo_WorkflowOrganizationalUnitDefinition_externalReference.AddOrganizationalUnit(gxTp_name, gxTp_description);
         args2.ExternalInstance = retInternal;
         return args2 ;
      }

      /// <summary>
      /// Returns a new wrapper around whatever GetOrganizationalUnitByName returns. Nothing here
      /// checks for a missing unit, so callers must inspect the wrapper to learn whether a match
      /// was found.
      /// </summary>
      public SdtWorkflowOrganizationalUnit getorganizationalunitbyname( string gxTp_name )
      {
         if ( PridaZo_WorkflowOrganizationalUnitDefinition_externalReference == null )
         {
            PridaZo_WorkflowOrganizationalUnitDefinition_externalReference = new GXflow.API.OrganizationalUnitDefinition(context);
         }
         SdtWorkflowOrganizationalUnit args1 = new SdtWorkflowOrganizationalUnit(context);
         GXflow.API.OrganizationalUnit retInternal;
         retInternal = PridaZo_WorkflowOrganizationalUnitDefinition_externalReference.GetOrganizationalUnitByName(gxTp_name);
         args1.ExternalInstance = retInternal;
         return args1 ;
      }

      /// <summary>
      /// Read-only here: there is no setter, so the name can only change through the API object
      /// itself.
      /// </summary>
      public  string gxTpr_Name
      {
         get {
            if ( PridaZo_WorkflowOrganizationalUnitDefinition_externalReference == null )
            {
               PridaZo_WorkflowOrganizationalUnitDefinition_externalReference = new GXflow.API.OrganizationalUnitDefinition(context);
            }
            return PridaZo_WorkflowOrganizationalUnitDefinition_externalReference.Name ;
         }

      }

      public  string gxTpr_Description
      {
         get {
            if ( PridaZo_WorkflowOrganizationalUnitDefinition_externalReference == null )
            {
               PridaZo_WorkflowOrganizationalUnitDefinition_externalReference = new GXflow.API.OrganizationalUnitDefinition(context);
            }
            return PridaZo_WorkflowOrganizationalUnitDefinition_externalReference.Description ;
         }

         set {
            if ( PridaZo_WorkflowOrganizationalUnitDefinition_externalReference == null )
            {
               PridaZo_WorkflowOrganizationalUnitDefinition_externalReference = new GXflow.API.OrganizationalUnitDefinition(context);
            }
            PridaZo_WorkflowOrganizationalUnitDefinition_externalReference.Description = value;
            // SetDirty runs only after the value has reached the API object, so a failing
            // assignment is never reported.
            SetDirty("Description");
         }

      }

      public  bool gxTpr_Propagable
      {
         get {
            if ( PridaZo_WorkflowOrganizationalUnitDefinition_externalReference == null )
            {
               PridaZo_WorkflowOrganizationalUnitDefinition_externalReference = new GXflow.API.OrganizationalUnitDefinition(context);
            }
            return PridaZo_WorkflowOrganizationalUnitDefinition_externalReference.Propagable ;
         }

         set {
            if ( PridaZo_WorkflowOrganizationalUnitDefinition_externalReference == null )
            {
               PridaZo_WorkflowOrganizationalUnitDefinition_externalReference = new GXflow.API.OrganizationalUnitDefinition(context);
            }
            PridaZo_WorkflowOrganizationalUnitDefinition_externalReference.Propagable = value;
            SetDirty("Propagable");
         }

      }

      /// <summary>
      /// The getter never returns null, because it creates the API object if none is held yet.
      /// </summary>
      public object ExternalInstance
      {
         get {
            if ( PridaZo_WorkflowOrganizationalUnitDefinition_externalReference == null )
            {
               PridaZo_WorkflowOrganizationalUnitDefinition_externalReference = new GXflow.API.OrganizationalUnitDefinition(context);
            }
            return PridaZo_WorkflowOrganizationalUnitDefinition_externalReference ;
         }

         // The cast throws InvalidCastException for any other type. Null passes the cast and
         // clears the field, so the next access builds a fresh definition object.
         set {
            PridaZo_WorkflowOrganizationalUnitDefinition_externalReference = (GXflow.API.OrganizationalUnitDefinition)(value);
         }

      }

      /// <summary>
      /// Backed by a static field, so setting it through one instance changes it for every instance
      /// of this class.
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

      public void initialize( )
      {
      }

      private static Hashtable mapper;
      /// <summary>
      /// The single source of state for this wrapper. Every property and method reads or writes
      /// through it.
      /// </summary>
      protected GXflow.API.OrganizationalUnitDefinition PridaZo_WorkflowOrganizationalUnitDefinition_externalReference=null ;
      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps;
   }

}
