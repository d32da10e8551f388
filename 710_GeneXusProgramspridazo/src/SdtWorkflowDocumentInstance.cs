/*
 * Wraps one workflow document instance from the GXflow API so a program can act on the document
 * and read its data as a serializable object. The document actions (read, check-in with or without
 * signature, check-out and its undo, load, share, remove, and attribute add/remove) first ensure a
 * GXflow.API.DocumentInstance exists for this wrapper. They then unwrap their wrapper arguments to
 * the API types through ExternalInstance and forward the call. The property getters create the API
 * object in the same lazy way and either return a plain value or wrap a nested API object or list
 * in a new wrapper. The one held API object is the shared state, so an action such as load changes
 * what later property reads return.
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
using System.Collections.Generic;
namespace GeneXus.Programs.pridazo {
   /// <summary>
   /// The XML root and type name are WorkflowDocumentInstance in the PridaZo namespace, so
   /// serialized documents depend on these names.
   /// </summary>
   [XmlRoot(ElementName="WorkflowDocumentInstance")]
   [XmlType(TypeName="WorkflowDocumentInstance" , Namespace="PridaZo" )]
   [System.SerializableAttribute()]
   public class SdtWorkflowDocumentInstance : GxUserType, GeneXus.Utils.IGxExternalObject
   {
      /// <summary>
      /// This constructor neither stores a context nor calls initialize, so any API object created
      /// lazily later is built with whatever context the instance holds at that time.
      /// </summary>
      public SdtWorkflowDocumentInstance( )
      {
      }

      /// <summary>
      /// The context is stored first because every lazy creation of the wrapped API object passes
      /// it to the API constructor.
      /// </summary>
      public SdtWorkflowDocumentInstance( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// The name map is created empty on first use, so any name not added elsewhere returns null
      /// from the Hashtable indexer.
      /// </summary>
      public override String JsonMap( String value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (String)(mapper[value]) ;
      }

      /// <summary>
      /// The return value is exactly the string that the API's Read gives back. The empty string
      /// assigned first is overwritten before the return.
      /// </summary>
      public string read( GeneXus.Programs.pridazo.SdtWorkflowUser gxTp_user ,
                          GeneXus.Programs.pridazo.SdtWorkflowWorkitem gxTp_workitem ,
                          string gxTp_targetDirectory )
      {
         if ( PridaZo_WorkflowDocumentInstance_externalReference == null )
         {
            PridaZo_WorkflowDocumentInstance_externalReference = new GXflow.API.DocumentInstance(context);
         }
         String returnread ;
         returnread = "";
         // Arguments are unwrapped through their ExternalInstance. A null wrapper argument throws
         // NullReferenceException here, and a wrapped object of the wrong API type throws
         // InvalidCastException, in both cases before the API is called.
         GXflow.API.User externalParm0 = (GXflow.API.User)(gxTp_user.ExternalInstance);
         GXflow.API.Workitem externalParm1 = (GXflow.API.Workitem)(gxTp_workitem.ExternalInstance);
         returnread = PridaZo_WorkflowDocumentInstance_externalReference.Read(externalParm0, externalParm1, gxTp_targetDirectory);
         return returnread ;
      }

      /// <summary>
      /// This forwards the user, work item and file path to the API's CheckIn and returns nothing,
      /// so any outcome must be read afterwards, for example through the Error property.
      /// </summary>
      public void checkin( GeneXus.Programs.pridazo.SdtWorkflowUser gxTp_user ,
                           GeneXus.Programs.pridazo.SdtWorkflowWorkitem gxTp_workitem ,
                           string gxTp_file )
      {
         if ( PridaZo_WorkflowDocumentInstance_externalReference == null )
         {
            PridaZo_WorkflowDocumentInstance_externalReference = new GXflow.API.DocumentInstance(context);
         }
         GXflow.API.User externalParm2 = (GXflow.API.User)(gxTp_user.ExternalInstance);
         GXflow.API.Workitem externalParm3 = (GXflow.API.Workitem)(gxTp_workitem.ExternalInstance);
         PridaZo_WorkflowDocumentInstance_externalReference.CheckIn(externalParm2, externalParm3, gxTp_file);
      }

      /// <summary>
      /// The signature and certificate strings are passed to the API unchanged; this wrapper does
      /// no decoding or checking of them.
      /// </summary>
      public void checkinwithsignature( GeneXus.Programs.pridazo.SdtWorkflowUser gxTp_user ,
                                        GeneXus.Programs.pridazo.SdtWorkflowWorkitem gxTp_workitem ,
                                        string gxTp_file ,
                                        string gxTp_signature ,
                                        string gxTp_base64Certificate )
      {
         if ( PridaZo_WorkflowDocumentInstance_externalReference == null )
         {
            PridaZo_WorkflowDocumentInstance_externalReference = new GXflow.API.DocumentInstance(context);
         }
         GXflow.API.User externalParm4 = (GXflow.API.User)(gxTp_user.ExternalInstance);
         GXflow.API.Workitem externalParm5 = (GXflow.API.Workitem)(gxTp_workitem.ExternalInstance);
         PridaZo_WorkflowDocumentInstance_externalReference.CheckInWithSignature(externalParm4, externalParm5, gxTp_file, gxTp_signature, gxTp_base64Certificate);
      }

      /// <summary>
      /// This works like read but calls CheckOut. After it, CheckedOutBy and CheckedOutAt read the
      /// API object's current values.
      /// </summary>
      public string checkout( GeneXus.Programs.pridazo.SdtWorkflowUser gxTp_user ,
                              GeneXus.Programs.pridazo.SdtWorkflowWorkitem gxTp_workitem ,
                              string gxTp_targetDirectory )
      {
         if ( PridaZo_WorkflowDocumentInstance_externalReference == null )
         {
            PridaZo_WorkflowDocumentInstance_externalReference = new GXflow.API.DocumentInstance(context);
         }
         String returncheckout ;
         returncheckout = "";
         GXflow.API.User externalParm6 = (GXflow.API.User)(gxTp_user.ExternalInstance);
         GXflow.API.Workitem externalParm7 = (GXflow.API.Workitem)(gxTp_workitem.ExternalInstance);
         returncheckout = PridaZo_WorkflowDocumentInstance_externalReference.CheckOut(externalParm6, externalParm7, gxTp_targetDirectory);
         return returncheckout ;
      }

      /// <summary>
      /// Only the user is passed, so the API object must already refer to a document, for example
      /// through load or ExternalInstance, for the undo to have a target.
      /// </summary>
      public void undocheckout( GeneXus.Programs.pridazo.SdtWorkflowUser gxTp_user )
      {
         if ( PridaZo_WorkflowDocumentInstance_externalReference == null )
         {
            PridaZo_WorkflowDocumentInstance_externalReference = new GXflow.API.DocumentInstance(context);
         }
         GXflow.API.User externalParm8 = (GXflow.API.User)(gxTp_user.ExternalInstance);
         PridaZo_WorkflowDocumentInstance_externalReference.UndoCheckOut(externalParm8);
      }

      /// <summary>
      /// Loading fills the held API object in place, so property reads made after this call reflect
      /// the given id and version.
      /// </summary>
      public void load( long gxTp_id ,
                        int gxTp_version )
      {
         if ( PridaZo_WorkflowDocumentInstance_externalReference == null )
         {
            PridaZo_WorkflowDocumentInstance_externalReference = new GXflow.API.DocumentInstance(context);
         }
         PridaZo_WorkflowDocumentInstance_externalReference.Load(gxTp_id, gxTp_version);
      }

      /// <summary>
      /// The process instance is unwrapped the same way as users and work items. A null argument
      /// throws before the API is called.
      /// </summary>
      public void share( GeneXus.Programs.pridazo.SdtWorkflowProcessInstance gxTp_processinstance )
      {
         if ( PridaZo_WorkflowDocumentInstance_externalReference == null )
         {
            PridaZo_WorkflowDocumentInstance_externalReference = new GXflow.API.DocumentInstance(context);
         }
         GXflow.API.ProcessInstance externalParm9 = (GXflow.API.ProcessInstance)(gxTp_processinstance.ExternalInstance);
         PridaZo_WorkflowDocumentInstance_externalReference.Share(externalParm9);
      }

      /// <summary>
      /// Removal acts on whatever document the held API object currently refers to.
      /// </summary>
      public void remove( GeneXus.Programs.pridazo.SdtWorkflowUser gxTp_user )
      {
         if ( PridaZo_WorkflowDocumentInstance_externalReference == null )
         {
            PridaZo_WorkflowDocumentInstance_externalReference = new GXflow.API.DocumentInstance(context);
         }
         GXflow.API.User externalParm10 = (GXflow.API.User)(gxTp_user.ExternalInstance);
         PridaZo_WorkflowDocumentInstance_externalReference.Remove(externalParm10);
      }

      /// <summary>
      /// The attribute wrapper's underlying API object is passed, so later changes made through
      /// that same wrapper act on the object now attached to the document.
      /// </summary>
      public void addattribute( GeneXus.Programs.pridazo.SdtWorkflowAttribute gxTp_attribute )
      {
         if ( PridaZo_WorkflowDocumentInstance_externalReference == null )
         {
            PridaZo_WorkflowDocumentInstance_externalReference = new GXflow.API.DocumentInstance(context);
         }
         GXflow.API.Attribute externalParm11 = (GXflow.API.Attribute)(gxTp_attribute.ExternalInstance);
         PridaZo_WorkflowDocumentInstance_externalReference.AddAttribute(externalParm11);
      }

      /// <summary>
      /// The removal uses the unwrapped API attribute object, so the argument should wrap the
      /// object that was added, or one the API treats as equal.
      /// </summary>
      public void removeattribute( GeneXus.Programs.pridazo.SdtWorkflowAttribute gxTp_attribute )
      {
         if ( PridaZo_WorkflowDocumentInstance_externalReference == null )
         {
            PridaZo_WorkflowDocumentInstance_externalReference = new GXflow.API.DocumentInstance(context);
         }
         GXflow.API.Attribute externalParm12 = (GXflow.API.Attribute)(gxTp_attribute.ExternalInstance);
         PridaZo_WorkflowDocumentInstance_externalReference.RemoveAttribute(externalParm12);
      }

      /// <summary>
      /// Id and Version have no setters; they change only through load or by replacing the API
      /// object through ExternalInstance.
      /// </summary>
      [SoapElement(ElementName="ID")]
      [XmlElement(ElementName="ID")]
      public   long gxTpr_Id
      {
         get {
            if ( PridaZo_WorkflowDocumentInstance_externalReference == null )
            {
               PridaZo_WorkflowDocumentInstance_externalReference = new GXflow.API.DocumentInstance(context);
            }
            return PridaZo_WorkflowDocumentInstance_externalReference.Id ;
         }

      }

      [SoapElement(ElementName="Version")]
      [XmlElement(ElementName="Version")]
      public   int gxTpr_Version
      {
         get {
            if ( PridaZo_WorkflowDocumentInstance_externalReference == null )
            {
               PridaZo_WorkflowDocumentInstance_externalReference = new GXflow.API.DocumentInstance(context);
            }
            return PridaZo_WorkflowDocumentInstance_externalReference.Version ;
         }

      }

      /// <summary>
      /// Name is the only property with a setter. It writes straight into the held API object.
      /// </summary>
      [SoapElement(ElementName="Name")]
      [XmlElement(ElementName="Name")]
      public   string gxTpr_Name
      {
         get {
            if ( PridaZo_WorkflowDocumentInstance_externalReference == null )
            {
               PridaZo_WorkflowDocumentInstance_externalReference = new GXflow.API.DocumentInstance(context);
            }
            return PridaZo_WorkflowDocumentInstance_externalReference.Name ;
         }

         set {
            if ( PridaZo_WorkflowDocumentInstance_externalReference == null )
            {
               PridaZo_WorkflowDocumentInstance_externalReference = new GXflow.API.DocumentInstance(context);
            }
            PridaZo_WorkflowDocumentInstance_externalReference.Name = value;
            // This records Name as changed through the inherited SetDirty, after the value is
            // already written, so change tracking always sees the new value.
            SetDirty("Name");
         }

      }

      /// <summary>
      /// Created and Updated are read-only and come straight from the held API object.
      /// </summary>
      [SoapElement(ElementName="Created")]
      [XmlElement(ElementName="Created")]
      [GxSeudo()]
      public   DateTime gxTpr_Created
      {
         get {
            if ( PridaZo_WorkflowDocumentInstance_externalReference == null )
            {
               PridaZo_WorkflowDocumentInstance_externalReference = new GXflow.API.DocumentInstance(context);
            }
            return PridaZo_WorkflowDocumentInstance_externalReference.Created ;
         }

      }

      [SoapElement(ElementName="Updated")]
      [XmlElement(ElementName="Updated")]
      [GxSeudo()]
      public   DateTime gxTpr_Updated
      {
         get {
            if ( PridaZo_WorkflowDocumentInstance_externalReference == null )
            {
               PridaZo_WorkflowDocumentInstance_externalReference = new GXflow.API.DocumentInstance(context);
            }
            return PridaZo_WorkflowDocumentInstance_externalReference.Updated ;
         }

      }

      [SoapElement(ElementName="Comments")]
      [XmlElement(ElementName="Comments")]
      public   string gxTpr_Comments
      {
         get {
            if ( PridaZo_WorkflowDocumentInstance_externalReference == null )
            {
               PridaZo_WorkflowDocumentInstance_externalReference = new GXflow.API.DocumentInstance(context);
            }
            return PridaZo_WorkflowDocumentInstance_externalReference.Comments ;
         }

      }

      [SoapElement(ElementName="State")]
      [XmlElement(ElementName="State")]
      public   string gxTpr_State
      {
         get {
            if ( PridaZo_WorkflowDocumentInstance_externalReference == null )
            {
               PridaZo_WorkflowDocumentInstance_externalReference = new GXflow.API.DocumentInstance(context);
            }
            return PridaZo_WorkflowDocumentInstance_externalReference.State ;
         }

      }

      [SoapElement(ElementName="CheckedOutBy")]
      [XmlElement(ElementName="CheckedOutBy")]
      public GeneXus.Programs.pridazo.SdtWorkflowUser gxTpr_Checkedoutby
      {
         get {
            if ( PridaZo_WorkflowDocumentInstance_externalReference == null )
            {
               PridaZo_WorkflowDocumentInstance_externalReference = new GXflow.API.DocumentInstance(context);
            }
            // Each read builds a new SdtWorkflowUser around the API's current user reference, so
            // repeated reads give different wrapper objects around the same user.
            GeneXus.Programs.pridazo.SdtWorkflowUser intValue = new GeneXus.Programs.pridazo.SdtWorkflowUser(context);
            GXflow.API.User externalParm13 = PridaZo_WorkflowDocumentInstance_externalReference.CheckedOutBy;
            intValue.ExternalInstance = externalParm13;
            return intValue ;
         }

      }

      [SoapElement(ElementName="CheckedOutAt")]
      [XmlElement(ElementName="CheckedOutAt")]
      public   DateTime gxTpr_Checkedoutat
      {
         get {
            if ( PridaZo_WorkflowDocumentInstance_externalReference == null )
            {
               PridaZo_WorkflowDocumentInstance_externalReference = new GXflow.API.DocumentInstance(context);
            }
            return PridaZo_WorkflowDocumentInstance_externalReference.CheckedOutAt ;
         }

      }

      [SoapElement(ElementName="DocumentDefinition")]
      [XmlElement(ElementName="DocumentDefinition")]
      public GeneXus.Programs.pridazo.SdtWorkflowDocumentDefinition gxTpr_Documentdefinition
      {
         get {
            if ( PridaZo_WorkflowDocumentInstance_externalReference == null )
            {
               PridaZo_WorkflowDocumentInstance_externalReference = new GXflow.API.DocumentInstance(context);
            }
            // Like CheckedOutBy, each read gives a new wrapper around the API's definition object.
            // DocumentDefinitionId gives the key alone without creating a wrapper.
            GeneXus.Programs.pridazo.SdtWorkflowDocumentDefinition intValue = new GeneXus.Programs.pridazo.SdtWorkflowDocumentDefinition(context);
            GXflow.API.DocumentDefinition externalParm14 = PridaZo_WorkflowDocumentInstance_externalReference.DocumentDefinition;
            intValue.ExternalInstance = externalParm14;
            return intValue ;
         }

      }

      [SoapElement(ElementName="DocumentDefinitionId")]
      [XmlElement(ElementName="DocumentDefinitionId")]
      public   long gxTpr_Documentdefinitionid
      {
         get {
            if ( PridaZo_WorkflowDocumentInstance_externalReference == null )
            {
               PridaZo_WorkflowDocumentInstance_externalReference = new GXflow.API.DocumentInstance(context);
            }
            return PridaZo_WorkflowDocumentInstance_externalReference.DocumentDefinitionId ;
         }

      }

      [SoapElement(ElementName="Author")]
      [XmlElement(ElementName="Author")]
      public GeneXus.Programs.pridazo.SdtWorkflowUser gxTpr_Author
      {
         get {
            if ( PridaZo_WorkflowDocumentInstance_externalReference == null )
            {
               PridaZo_WorkflowDocumentInstance_externalReference = new GXflow.API.DocumentInstance(context);
            }
            // The author wrapper is built fresh on every read from the API's Author reference.
            GeneXus.Programs.pridazo.SdtWorkflowUser intValue = new GeneXus.Programs.pridazo.SdtWorkflowUser(context);
            GXflow.API.User externalParm15 = PridaZo_WorkflowDocumentInstance_externalReference.Author;
            intValue.ExternalInstance = externalParm15;
            return intValue ;
         }

      }

      [SoapElement(ElementName="Error")]
      [XmlElement(ElementName="Error")]
      public GeneXus.Programs.pridazo.SdtWorkflowError gxTpr_Error
      {
         get {
            if ( PridaZo_WorkflowDocumentInstance_externalReference == null )
            {
               PridaZo_WorkflowDocumentInstance_externalReference = new GXflow.API.DocumentInstance(context);
            }
            GeneXus.Programs.pridazo.SdtWorkflowError intValue = new GeneXus.Programs.pridazo.SdtWorkflowError(context);
            // Error is reached by casting the held object to GXflow.API.LazyLoading, so if the API
            // object does not implement that type, the read throws InvalidCastException.
            GXflow.API.Error externalParm16 = ((GXflow.API.LazyLoading)(PridaZo_WorkflowDocumentInstance_externalReference)).Error;
            intValue.ExternalInstance = externalParm16;
            return intValue ;
         }

      }

      [SoapElement(ElementName="DigitalSignature")]
      [XmlElement(ElementName="DigitalSignature")]
      public   string gxTpr_Digitalsignature
      {
         get {
            if ( PridaZo_WorkflowDocumentInstance_externalReference == null )
            {
               PridaZo_WorkflowDocumentInstance_externalReference = new GXflow.API.DocumentInstance(context);
            }
            return PridaZo_WorkflowDocumentInstance_externalReference.DigitalSignature ;
         }

      }

      [SoapElement(ElementName="Versions")]
      [XmlArray(ElementName="Versions")]
      [XmlArrayItemAttribute(ElementName="WorkflowDocumentInstance" , IsNullable=false )]
      public GXExternalCollection<SdtWorkflowDocumentInstance> gxTpr_Versions
      {
         get {
            if ( PridaZo_WorkflowDocumentInstance_externalReference == null )
            {
               PridaZo_WorkflowDocumentInstance_externalReference = new GXflow.API.DocumentInstance(context);
            }
            // The item type is given by its full name as a string, so renaming or moving
            // SdtWorkflowDocumentInstance would break this collection unless the string is updated
            // too.
            GXExternalCollection<SdtWorkflowDocumentInstance> intValue = new GXExternalCollection<SdtWorkflowDocumentInstance>( context, "GeneXus.Programs.pridazo.SdtWorkflowDocumentInstance", "GeneXus.Programs");
            List<GXflow.API.DocumentInstance> externalParm17 = PridaZo_WorkflowDocumentInstance_externalReference.Versions;
            // The API's List of DocumentInstance is converted by CollectionUtils.ConvertToInternal
            // and set as the collection's backing list. Each read repeats the conversion and
            // returns a new collection.
            intValue.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof(List<GXflow.API.DocumentInstance>), externalParm17);
            return intValue ;
         }

      }

      [SoapElement(ElementName="ExtendedAttributes")]
      [XmlArray(ElementName="ExtendedAttributes")]
      [XmlArrayItemAttribute(ElementName="WorkflowDocumentInstance.WorkflowAttribute" , IsNullable=false )]
      public GXExternalCollection<GeneXus.Programs.pridazo.SdtWorkflowAttribute> gxTpr_Extendedattributes
      {
         get {
            if ( PridaZo_WorkflowDocumentInstance_externalReference == null )
            {
               PridaZo_WorkflowDocumentInstance_externalReference = new GXflow.API.DocumentInstance(context);
            }
            // This uses the same pattern as Versions, but its items are SdtWorkflowAttribute, also
            // named by a string that must match the class's full name.
            GXExternalCollection<GeneXus.Programs.pridazo.SdtWorkflowAttribute> intValue = new GXExternalCollection<GeneXus.Programs.pridazo.SdtWorkflowAttribute>( context, "GeneXus.Programs.pridazo.SdtWorkflowAttribute", "GeneXus.Programs");
            List<GXflow.API.Attribute> externalParm18 = PridaZo_WorkflowDocumentInstance_externalReference.ExtendedAttributes;
            intValue.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof(List<GXflow.API.Attribute>), externalParm18);
            return intValue ;
         }

      }

      /// <summary>
      /// This gives raw access to the wrapped API object so other wrappers and callers can pass it
      /// into GXflow API calls.
      /// </summary>
      [XmlIgnore]
      [SoapIgnore]
      public  Object ExternalInstance
      {
         get {
            if ( PridaZo_WorkflowDocumentInstance_externalReference == null )
            {
               PridaZo_WorkflowDocumentInstance_externalReference = new GXflow.API.DocumentInstance(context);
            }
            return PridaZo_WorkflowDocumentInstance_externalReference ;
         }

         // The cast throws InvalidCastException for any object that is not a DocumentInstance.
         // Assigning null makes the next member access create a fresh empty API object.
         set {
            PridaZo_WorkflowDocumentInstance_externalReference = (GXflow.API.DocumentInstance)(value);
         }

      }

      /// <summary>
      /// The backing field is static, so a value set through any instance applies to all instances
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

      /// <summary>
      /// This method does nothing, so the context constructor does no setup beyond storing the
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
      /// This is the only per-instance state. Every action and property works through this one API
      /// object.
      /// </summary>
      protected GXflow.API.DocumentInstance PridaZo_WorkflowDocumentInstance_externalReference=null ;
   }

}
