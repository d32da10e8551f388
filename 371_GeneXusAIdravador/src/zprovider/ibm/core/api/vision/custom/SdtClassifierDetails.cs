/*
 * Describes one classifier with eight text fields, a collection of class entries, a Core ML flag
 * and an optional error object, and writes them to JSON through ToJSON. The classes collection and
 * the error object are created lazily by their getters. ToJSON and the REST wrapper skip them when
 * they are null or, for classes, empty. The nested RESTInterface class exposes the same fields as
 * ordered data contract members and forwards every get and set to the wrapped instance, so values
 * set through either type land in the same fields.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Application;

namespace GeneXus.AI.dravador.zprovider.ibm.core.api.vision.custom
{
   [XmlRoot(ElementName="ClassifierDetails")]
   [XmlType(TypeName="ClassifierDetails", Namespace="DravaDor")]
   [XmlSerializerFormat]
   [Serializable]
   public class SdtClassifierDetails : GxUserType
   {
      private static Hashtable mapper;
      [ SoapIgnore]
      [XmlIgnore]
      static GXTypeInfo _typeProps;

      /// <summary>
      /// This constructor leaves context unset and does not call initialize, so both _N flags keep
      /// their default of false here, unlike with the context constructor.
      /// </summary>
      public SdtClassifierDetails( )
      {
         gxTv_SdtClassifierDetails_Classifier_id = "";
         gxTv_SdtClassifierDetails_Name = "";
         gxTv_SdtClassifierDetails_Status = "";
         gxTv_SdtClassifierDetails_Owner = "";
         gxTv_SdtClassifierDetails_Created = "";
         gxTv_SdtClassifierDetails_Updated = "";
         gxTv_SdtClassifierDetails_Retrained = "";
         gxTv_SdtClassifierDetails_Explanation = "";

      }

      public SdtClassifierDetails(IGxContext context)
      {
         this.context = context;	
         initialize();
      }

      /// <summary>
      /// Creates the static table on the first call and then looks the name up. A missing key
      /// yields null, so while the table is empty every name maps to null.
      /// </summary>
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// includeState is not read. The eight strings and core_ml_enabled are always written, empty
      /// or false included. classes and error are written only when their fields are non-null, so
      /// an empty but allocated collection still appears.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("classifier_id", gxTpr_Classifier_id, false);

         AddObjectProperty("name", gxTpr_Name, false);

         AddObjectProperty("status", gxTpr_Status, false);

         AddObjectProperty("owner", gxTpr_Owner, false);

         AddObjectProperty("created", gxTpr_Created, false);

         AddObjectProperty("updated", gxTpr_Updated, false);

         AddObjectProperty("retrained", gxTpr_Retrained, false);

         AddObjectProperty("explanation", gxTpr_Explanation, false);
         if (gxTv_SdtClassifierDetails_Classes != null)
         {
            AddObjectProperty("classes", gxTv_SdtClassifierDetails_Classes, false);
         }
         AddObjectProperty("core_ml_enabled", gxTpr_Core_ml_enabled, false);

         if (gxTv_SdtClassifierDetails_Error != null)
         {
            AddObjectProperty("error", gxTv_SdtClassifierDetails_Error, false);
         }
         return;
      }
      [SoapElement(ElementName="classifier_id")]
      [XmlElement(ElementName="classifier_id")]
      public string gxTpr_Classifier_id
      {
         get {
            return gxTv_SdtClassifierDetails_Classifier_id ;
         }

         set {
            gxTv_SdtClassifierDetails_Classifier_id = value;
            SetDirty("Classifier_id");
         }
      }

      [SoapElement(ElementName="name")]
      [XmlElement(ElementName="name")]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtClassifierDetails_Name ;
         }

         set {
            gxTv_SdtClassifierDetails_Name = value;
            SetDirty("Name");
         }
      }

      [SoapElement(ElementName="status")]
      [XmlElement(ElementName="status")]
      public string gxTpr_Status
      {
         get {
            return gxTv_SdtClassifierDetails_Status ;
         }

         set {
            gxTv_SdtClassifierDetails_Status = value;
            SetDirty("Status");
         }
      }

      [SoapElement(ElementName="owner")]
      [XmlElement(ElementName="owner")]
      public string gxTpr_Owner
      {
         get {
            return gxTv_SdtClassifierDetails_Owner ;
         }

         set {
            gxTv_SdtClassifierDetails_Owner = value;
            SetDirty("Owner");
         }
      }

      [SoapElement(ElementName="created")]
      [XmlElement(ElementName="created")]
      public string gxTpr_Created
      {
         get {
            return gxTv_SdtClassifierDetails_Created ;
         }

         set {
            gxTv_SdtClassifierDetails_Created = value;
            SetDirty("Created");
         }
      }

      [SoapElement(ElementName="updated")]
      [XmlElement(ElementName="updated")]
      public string gxTpr_Updated
      {
         get {
            return gxTv_SdtClassifierDetails_Updated ;
         }

         set {
            gxTv_SdtClassifierDetails_Updated = value;
            SetDirty("Updated");
         }
      }

      [SoapElement(ElementName="retrained")]
      [XmlElement(ElementName="retrained")]
      public string gxTpr_Retrained
      {
         get {
            return gxTv_SdtClassifierDetails_Retrained ;
         }

         set {
            gxTv_SdtClassifierDetails_Retrained = value;
            SetDirty("Retrained");
         }
      }

      [SoapElement(ElementName="explanation")]
      [XmlElement(ElementName="explanation")]
      public string gxTpr_Explanation
      {
         get {
            return gxTv_SdtClassifierDetails_Explanation ;
         }

         set {
            gxTv_SdtClassifierDetails_Explanation = value;
            SetDirty("Explanation");
         }
      }

      [SoapElement(ElementName="classes" )]
      [XmlArray(ElementName="classes"  )]
      [XmlArrayItemAttribute(ElementName="classesItem"  , IsNullable=false )]
      public GXBaseCollection<SdtClassifierDetails_classesItem> gxTpr_Classes
      {
         // The getter creates an empty collection bound to this context when none exists and marks
         // Classes dirty. Unlike the error getter, it leaves the Classes null flag as it is; only
         // the setter clears it.
         get {
            if ( gxTv_SdtClassifierDetails_Classes == null )
            {
               gxTv_SdtClassifierDetails_Classes = new GXBaseCollection<SdtClassifierDetails_classesItem>( context, "ClassifierDetails.classesItem", "");
            }
            SetDirty("Classes");
            return gxTv_SdtClassifierDetails_Classes ;
         }

         set {
            gxTv_SdtClassifierDetails_Classes_N = false;
            gxTv_SdtClassifierDetails_Classes = value;
            SetDirty("Classes");
         }
      }

      /// <summary>
      /// Sets the null flag and drops the reference; the next read of gxTpr_Classes allocates a
      /// fresh empty collection.
      /// </summary>
      public void gxTv_SdtClassifierDetails_Classes_SetNull()
      {
         gxTv_SdtClassifierDetails_Classes_N = true;
         gxTv_SdtClassifierDetails_Classes = null;
      }

      public bool gxTv_SdtClassifierDetails_Classes_IsNull()
      {
         return (gxTv_SdtClassifierDetails_Classes == null) ;
      }

      /// <summary>
      /// True only for a non-null collection with at least one item. An allocated collection with
      /// zero items returns false, so the REST wrapper omits it even though ToJSON would still
      /// write it.
      /// </summary>
      public bool ShouldSerializegxTpr_Classes_GxSimpleCollection_Json()
      {
         return gxTv_SdtClassifierDetails_Classes != null && gxTv_SdtClassifierDetails_Classes.Count > 0 ;
      }

      [SoapElement(ElementName="core_ml_enabled")]
      [XmlElement(ElementName="core_ml_enabled")]
      public bool gxTpr_Core_ml_enabled
      {
         get {
            return gxTv_SdtClassifierDetails_Core_ml_enabled ;
         }

         set {
            gxTv_SdtClassifierDetails_Core_ml_enabled = value;
            SetDirty("Core_ml_enabled");
         }
      }

      [SoapElement(ElementName="error" )]
      [XmlElement(ElementName="error"   )]
      public SdtClassifierDetails_error gxTpr_Error
      {
         get {
            // Creates an empty error object on first read and clears the null flag, so a read
            // alone makes ToJSON and ShouldSerializegxTpr_Error_Json include the error.
            if ( gxTv_SdtClassifierDetails_Error == null )
            {
               gxTv_SdtClassifierDetails_Error = new SdtClassifierDetails_error(context);
            }
            gxTv_SdtClassifierDetails_Error_N = false;
            SetDirty("Error");
            return gxTv_SdtClassifierDetails_Error ;
         }

         set {
            gxTv_SdtClassifierDetails_Error_N = false;
            gxTv_SdtClassifierDetails_Error = value;
            SetDirty("Error");
         }
      }

      public void gxTv_SdtClassifierDetails_Error_SetNull()
      {
         gxTv_SdtClassifierDetails_Error_N = true;
         gxTv_SdtClassifierDetails_Error = null;
      }

      public bool gxTv_SdtClassifierDetails_Error_IsNull()
      {
         return (gxTv_SdtClassifierDetails_Error == null) ;
      }

      /// <summary>
      /// The nested check always returns true for the error type, so in practice this reduces to a
      /// null test on the field.
      /// </summary>
      public bool ShouldSerializegxTpr_Error_Json()
      {
         return gxTv_SdtClassifierDetails_Error != null && gxTv_SdtClassifierDetails_Error.ShouldSerializeSdtJson() ;
      }

      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

      /// <summary>
      /// Static backing, so setting this through one instance changes it for all instances.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps;
         }
         set {
            _typeProps = value;
          }
      }

      /// <summary>
      /// Called by the context constructor. It resets the strings to empty and marks both optional
      /// members as null, but it leaves any existing collection or error reference in place.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtClassifierDetails_Classifier_id = "";
         gxTv_SdtClassifierDetails_Name = "";
         gxTv_SdtClassifierDetails_Status = "";
         gxTv_SdtClassifierDetails_Owner = "";
         gxTv_SdtClassifierDetails_Created = "";
         gxTv_SdtClassifierDetails_Updated = "";
         gxTv_SdtClassifierDetails_Retrained = "";
         gxTv_SdtClassifierDetails_Explanation = "";
         gxTv_SdtClassifierDetails_Classes_N = true;
         gxTv_SdtClassifierDetails_Error_N = true;
         return  ;
      }

      #region Declaration

      protected string gxTv_SdtClassifierDetails_Classifier_id;
      protected string gxTv_SdtClassifierDetails_Name;
      protected string gxTv_SdtClassifierDetails_Status;
      protected string gxTv_SdtClassifierDetails_Owner;
      protected string gxTv_SdtClassifierDetails_Created;
      protected string gxTv_SdtClassifierDetails_Updated;
      protected string gxTv_SdtClassifierDetails_Retrained;
      protected string gxTv_SdtClassifierDetails_Explanation;
      protected bool gxTv_SdtClassifierDetails_Classes_N;
      protected GXBaseCollection<SdtClassifierDetails_classesItem> gxTv_SdtClassifierDetails_Classes = null ;
      protected bool gxTv_SdtClassifierDetails_Core_ml_enabled;
      protected bool gxTv_SdtClassifierDetails_Error_N;
      protected SdtClassifierDetails_error gxTv_SdtClassifierDetails_Error = null ;



      #endregion
   }
   #region Rest interface
   /// <summary>
   /// Data contract wrapper around one instance held by the base class. Members serialize in the
   /// Order values 0 to 10, which match the order ToJSON uses.
   /// </summary>
   [GxJsonSerialization("default")]
   [DataContract(Name = @"ClassifierDetails", Namespace = "DravaDor")]
   public class SdtClassifierDetails_RESTInterface : GxGenericCollectionItem<SdtClassifierDetails>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtClassifierDetails_RESTInterface( ) : base()
      {	
      }

      public SdtClassifierDetails_RESTInterface( SdtClassifierDetails psdt ) : base(psdt)
      {	
      }

      [ DataMember( Name = "classifier_id" , Order = 0 )]
      public  string gxTpr_Classifier_id
      {
         get { 
            return sdt.gxTpr_Classifier_id ;
         }

         set { 
            sdt.gxTpr_Classifier_id = (string)(value);
         }
      }

      [ DataMember( Name = "name" , Order = 1 )]
      public  string gxTpr_Name
      {
         get { 
            return sdt.gxTpr_Name ;
         }

         set { 
            sdt.gxTpr_Name = (string)(value);
         }
      }

      [ DataMember( Name = "status" , Order = 2 )]
      public  string gxTpr_Status
      {
         get { 
            return sdt.gxTpr_Status ;
         }

         set { 
            sdt.gxTpr_Status = (string)(value);
         }
      }

      [ DataMember( Name = "owner" , Order = 3 )]
      public  string gxTpr_Owner
      {
         get { 
            return sdt.gxTpr_Owner ;
         }

         set { 
            sdt.gxTpr_Owner = (string)(value);
         }
      }

      [ DataMember( Name = "created" , Order = 4 )]
      public  string gxTpr_Created
      {
         get { 
            return sdt.gxTpr_Created ;
         }

         set { 
            sdt.gxTpr_Created = (string)(value);
         }
      }

      [ DataMember( Name = "updated" , Order = 5 )]
      public  string gxTpr_Updated
      {
         get { 
            return sdt.gxTpr_Updated ;
         }

         set { 
            sdt.gxTpr_Updated = (string)(value);
         }
      }

      [ DataMember( Name = "retrained" , Order = 6 )]
      public  string gxTpr_Retrained
      {

         get { 
            return sdt.gxTpr_Retrained ;
         }

         set { 
            sdt.gxTpr_Retrained = (string)(value);
         }
      }

      [ DataMember( Name = "explanation" , Order = 7 )]
      public  string gxTpr_Explanation
      {
         get { 
            return sdt.gxTpr_Explanation ;
         }

         set { 
            sdt.gxTpr_Explanation = (string)(value);
         }
      }

      [ DataMember( Name = "classes" , Order = 8 , EmitDefaultValue=false )]
      public GxGenericCollection<SdtClassifierDetails_classesItem_RESTInterface> gxTpr_Classes
      {
         // Returns a new wrapper over the live collection only when it has items; otherwise it
         // returns null, and EmitDefaultValue=false then leaves the member out entirely.
         get {
            if ( sdt.ShouldSerializegxTpr_Classes_GxSimpleCollection_Json() )
               return new GxGenericCollection<SdtClassifierDetails_classesItem_RESTInterface>(sdt.gxTpr_Classes);
            else
               return null ;
         }

         set {
            // Loads the incoming items into the wrapped collection, which the getter creates if it
            // is missing. The incoming value is dereferenced, so it must not be null.
            value.LoadCollection(sdt.gxTpr_Classes);
         }
      }

      [ DataMember( Name = "core_ml_enabled" , Order = 9 )]
      public bool gxTpr_Core_ml_enabled
      {

         get { 
            return sdt.gxTpr_Core_ml_enabled ;
         }

         set { 
            sdt.gxTpr_Core_ml_enabled = value;
         }
      }

      [ DataMember( Name = "error" , Order = 10 , EmitDefaultValue=false )]
      public SdtClassifierDetails_error_RESTInterface gxTpr_Error
      {
         get {
            // Checking first keeps serialization from calling the lazy getter on a null field,
            // which would create an error object as a side effect.
            if ( sdt.ShouldSerializegxTpr_Error_Json() )
               return new SdtClassifierDetails_error_RESTInterface(sdt.gxTpr_Error);
            else
               return null ;
         }

         set {

            // Stores the inner instance of the incoming wrapper, so both objects share one error
            // instance rather than a copy.
            sdt.gxTpr_Error = value.sdt;
         }
      }

      /// <summary>
      /// Typed view of the base class Sdt property; the cast fails if the base holds a different
      /// type.
      /// </summary>
      public SdtClassifierDetails sdt
      {
         get { 
            return (SdtClassifierDetails)Sdt;
         }

         set { 
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContractSerializer does not run constructors, so this creates the wrapped instance
      /// before any member setter runs. It uses the parameterless constructor, so context stays
      /// unset and initialize is not called.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtClassifierDetails() ;
         }
      }
   }
   #endregion
}
