/*
 * Models the reply of a language-detection call as GeneXus user types. The root holds an optional
 * data part and an optional error part, and the data part holds a collection of detection items,
 * each with a confidence value, a reliability flag and a language string. Each model class has a
 * REST wrapper that exposes the same fields to DataContract serialization by reading and writing
 * through the wrapped model's properties. Child objects are created when their getters are first
 * read. The ShouldSerialize methods then decide, from the innermost level up, whether a part has
 * anything to emit; for example, a data part with no detections is left out of REST output.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using System.Web.Services.Protocols;
using System.Xml;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using System.Web.SessionState;

namespace GeneXus.AI.dravador.zprovider.gcs.core.api.translation
{
   /// <summary>
   /// Root of the response: the data and error parts are independent fields, so both, either or
   /// neither may be set.
   /// </summary>
   [XmlSerializerFormat]
   [XmlRoot(ElementName="DetectLanguageResponse")]
   [XmlType(TypeName="DetectLanguageResponse" , Namespace="DravaDor" )]
   [Serializable]
   public class SdtDetectLanguageResponse : GxUserType
   {
      /// <summary>
      /// Parameterless form, which XmlSerializer needs. It does not call initialize, so both null
      /// flags keep their default of false.
      /// </summary>
      public SdtDetectLanguageResponse(  )
      {
      }

      /// <summary>
      /// Stores the context so that children created later by the getters receive it, then marks
      /// both parts null through initialize.
      /// </summary>
      public SdtDetectLanguageResponse( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      private static Hashtable mapper;
      /// <summary>
      /// Creates the static table on first use and looks the key up in it. A key with no entry
      /// yields null.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
      }

      /// <summary>
      /// Writes data and error only when their fields hold an object. A part never touched stays
      /// out of the JSON, but one created by a getter read is written even when it is empty.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         if ( gxTv_SdtDetectLanguageResponse_Data != null )
         {
            AddObjectProperty("data", gxTv_SdtDetectLanguageResponse_Data, false);
         }
         if ( gxTv_SdtDetectLanguageResponse_Error != null )
         {
            AddObjectProperty("error", gxTv_SdtDetectLanguageResponse_Error, false);
         }
         return;
      }
      #endregion

      #region Properties

      [SoapElement(ElementName="data")]
      [XmlElement(ElementName="data")]
      public SdtDetectLanguageResponse_data gxTpr_Data
      {
         // Reading has side effects. It creates an empty child bound to the current context,
         // clears the null flag and marks Data dirty, so after a read the IsNull check returns
         // false and ToJSON writes a data entry.
         get {
            if ( gxTv_SdtDetectLanguageResponse_Data == null )
            {
               gxTv_SdtDetectLanguageResponse_Data = new SdtDetectLanguageResponse_data(context);
            }
            gxTv_SdtDetectLanguageResponse_Data_N = false;
            SetDirty("Data");
            return gxTv_SdtDetectLanguageResponse_Data ;
         }

         set {
            gxTv_SdtDetectLanguageResponse_Data_N = false;
            gxTv_SdtDetectLanguageResponse_Data = value;
            SetDirty("Data");
         }

      }
      /// <summary>
      /// Raises the flag and drops the object. The next getter read builds a fresh, empty child.
      /// </summary>
      public void gxTv_SdtDetectLanguageResponse_Data_SetNull( )
      {
         gxTv_SdtDetectLanguageResponse_Data_N = true;
         gxTv_SdtDetectLanguageResponse_Data = null;
      }

      /// <summary>
      /// Tests only the object field, not the null flag.
      /// </summary>
      public bool gxTv_SdtDetectLanguageResponse_Data_IsNull( )
      {
         return (gxTv_SdtDetectLanguageResponse_Data==null) ;
      }
      /// <summary>
      /// True only when data exists and has content of its own. For the data part that means at
      /// least one detection, so a data object with an empty collection yields false.
      /// </summary>
      public bool ShouldSerializegxTpr_Data_Json( )
      {
         return  (gxTv_SdtDetectLanguageResponse_Data!=null && gxTv_SdtDetectLanguageResponse_Data.ShouldSerializeSdtJson()) ;
      }

      [SoapElement(ElementName="error")]
      [XmlElement(ElementName="error")]
      public SdtDetectLanguageResponse_error gxTpr_Error
      {
         // Same creation on read, flag clearing and dirty marking as gxTpr_Data, applied to the
         // error part.
         get {
            if ( gxTv_SdtDetectLanguageResponse_Error == null )
            {
               gxTv_SdtDetectLanguageResponse_Error = new SdtDetectLanguageResponse_error(context);
            }
            gxTv_SdtDetectLanguageResponse_Error_N = false;
            SetDirty("Error");
            return gxTv_SdtDetectLanguageResponse_Error ;
         }

         set {
            gxTv_SdtDetectLanguageResponse_Error_N = false;
            gxTv_SdtDetectLanguageResponse_Error = value;
            SetDirty("Error");
         }

      }
      public void gxTv_SdtDetectLanguageResponse_Error_SetNull( )
      {
         gxTv_SdtDetectLanguageResponse_Error_N = true;
         gxTv_SdtDetectLanguageResponse_Error = null;
      }

      public bool gxTv_SdtDetectLanguageResponse_Error_IsNull( )
      {
         return (gxTv_SdtDetectLanguageResponse_Error==null) ;
      }
      /// <summary>
      /// The error part's own check always answers true, so any existing error object counts here,
      /// even one whose message and status are empty.
      /// </summary>
      public bool ShouldSerializegxTpr_Error_Json( )
      {
         return  (gxTv_SdtDetectLanguageResponse_Error!=null && gxTv_SdtDetectLanguageResponse_Error.ShouldSerializeSdtJson()) ;
      }

      /// <summary>
      /// The root has content when either part has content. The REST wrapper uses the per-part
      /// checks to drop empty parts one by one.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return ( ShouldSerializegxTpr_Data_Json() || ShouldSerializegxTpr_Error_Json());
      }

      #endregion

      /// <summary>
      /// Backed by a static field, so one value is shared by every instance of this class.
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
      /// Marks both parts null. The object fields are not touched because their initializers
      /// already leave them null.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtDetectLanguageResponse_Data_N = true;
         gxTv_SdtDetectLanguageResponse_Error_N = true;
         return  ;
      }

      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps;
      protected bool gxTv_SdtDetectLanguageResponse_Data_N;
      protected bool gxTv_SdtDetectLanguageResponse_Error_N;
      protected SdtDetectLanguageResponse_data gxTv_SdtDetectLanguageResponse_Data = null ;
      protected SdtDetectLanguageResponse_error gxTv_SdtDetectLanguageResponse_Error = null ;
   }

   /// <summary>
   /// REST wrapper around the root. DataContract serialization reads and writes these properties,
   /// which forward to the model object kept by the base class.
   /// </summary>
   [DataContract(Name = @"DetectLanguageResponse", Namespace = "DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtDetectLanguageResponse_RESTInterface : GxGenericCollectionItem<SdtDetectLanguageResponse>, IRequiresSessionState
   {
      public SdtDetectLanguageResponse_RESTInterface( ) : base()
      {
      }

      public SdtDetectLanguageResponse_RESTInterface( SdtDetectLanguageResponse psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      /// <summary>
      /// With EmitDefaultValue=false the member is dropped whenever the getter returns null, which
      /// happens when data is absent or has no detections.
      /// </summary>
      [DataMember(Name="data", Order=0, EmitDefaultValue=false)]
      public  SdtDetectLanguageResponse_data_RESTInterface gxTpr_Data
      {
         get {
            // The check runs before the model getter, so a read here never creates an empty data
            // part. A new wrapper is built around the model's data on each read.
            if (sdt.ShouldSerializegxTpr_Data_Json())
               return new SdtDetectLanguageResponse_data_RESTInterface(sdt.gxTpr_Data) ;
            return null;
         }

         set {
            // Storing through the model's setter also clears the data null flag and marks Data
            // dirty.
            sdt.gxTpr_Data = value.sdt;
         }

      }

      [DataMember(Name="error", Order=1, EmitDefaultValue=false)]
      public  SdtDetectLanguageResponse_error_RESTInterface gxTpr_Error
      {
         get {
            // Same rule as data: the member is returned only when an error object exists, since
            // its own check is always true.
            if (sdt.ShouldSerializegxTpr_Error_Json())
               return new SdtDetectLanguageResponse_error_RESTInterface(sdt.gxTpr_Error) ;
            return null;
         }

         set {
            sdt.gxTpr_Error = value.sdt;
         }

      }

      #endregion

      /// <summary>
      /// Typed view of the base class's Sdt slot, cast to this wrapper's model type.
      /// </summary>
      public SdtDetectLanguageResponse sdt
      {
         get { 
            return (SdtDetectLanguageResponse)Sdt;
         }

         set { 
            Sdt = value;
         }

      }

      /// <summary>
      /// DataContractSerializer does not run constructors, so sdt would be null when the member
      /// setters run. This hook supplies an empty model before any member is read from the input.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtDetectLanguageResponse() ;
         }
      }
   }

   /// <summary>
   /// Data part: holds only the detections collection.
   /// </summary>
   [XmlSerializerFormat]
   [XmlRoot(ElementName="DetectLanguageResponse.data")]
   [XmlType(TypeName="DetectLanguageResponse.data" , Namespace="DravaDor" )]
   [Serializable]
   public class SdtDetectLanguageResponse_data : GxUserType
   {
      public SdtDetectLanguageResponse_data(  )
      {
      }

      public SdtDetectLanguageResponse_data( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      private static Hashtable mapper;
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
      }

      /// <summary>
      /// Writes detections whenever the field holds a collection, including an empty one.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         if ( gxTv_SdtDetectLanguageResponse_data_Detections != null )
         {
            AddObjectProperty("detections", gxTv_SdtDetectLanguageResponse_data_Detections, false);
         }
         return;
      }
      #endregion

      #region Properties

      [SoapElement(ElementName="detections" )]
      [XmlArray(ElementName="detections"  )]
      [XmlArrayItemAttribute(ElementName="detectionsItem" , IsNullable=false )]
      public GXBaseCollection<SdtDetectLanguageResponse_data_detectionsItem> gxTpr_Detections
      {
         // Creates the collection on first read, tagged with the item type name, and marks
         // Detections dirty.
         get {
            if ( gxTv_SdtDetectLanguageResponse_data_Detections == null )
            {
               gxTv_SdtDetectLanguageResponse_data_Detections = new GXBaseCollection<SdtDetectLanguageResponse_data_detectionsItem>( context, "DetectLanguageResponse.data.detectionsItem", "");
            }
            SetDirty("Detections");
            return gxTv_SdtDetectLanguageResponse_data_Detections ;
         }

         set {
            gxTv_SdtDetectLanguageResponse_data_Detections_N = false;
            gxTv_SdtDetectLanguageResponse_data_Detections = value;
            SetDirty("Detections");
         }

      }
      public void gxTv_SdtDetectLanguageResponse_data_Detections_SetNull( )
      {
         gxTv_SdtDetectLanguageResponse_data_Detections_N = true;
         gxTv_SdtDetectLanguageResponse_data_Detections = null;
      }

      public bool gxTv_SdtDetectLanguageResponse_data_Detections_IsNull( )
      {
         return (gxTv_SdtDetectLanguageResponse_data_Detections==null) ;
      }
      /// <summary>
      /// Needs a collection with items: a null collection and one with Count 0 both give false, and
      /// either case keeps the whole data part out of REST output.
      /// </summary>
      public bool ShouldSerializegxTpr_Detections_GxSimpleCollection_Json( )
      {
         return  (gxTv_SdtDetectLanguageResponse_data_Detections!=null && gxTv_SdtDetectLanguageResponse_data_Detections.Count>0) ;
      }

      public override bool ShouldSerializeSdtJson()
      {
         return ( ShouldSerializegxTpr_Detections_GxSimpleCollection_Json());
      }

      #endregion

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
      /// Only raises the null flag; the collection field is already null from its initializer.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtDetectLanguageResponse_data_Detections_N = true;
         return  ;
      }

      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps;
      protected bool gxTv_SdtDetectLanguageResponse_data_Detections_N;
      protected GXBaseCollection<SdtDetectLanguageResponse_data_detectionsItem> gxTv_SdtDetectLanguageResponse_data_Detections = null ;
   }

   [DataContract(Name = @"DetectLanguageResponse.data", Namespace = "DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtDetectLanguageResponse_data_RESTInterface : GxGenericCollectionItem<SdtDetectLanguageResponse_data>, IRequiresSessionState
   {
      public SdtDetectLanguageResponse_data_RESTInterface( ) : base()
      {
      }

      public SdtDetectLanguageResponse_data_RESTInterface( SdtDetectLanguageResponse_data psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      /// <summary>
      /// Omitted from output when the getter returns null, that is, when there are no detections.
      /// </summary>
      [DataMember(Name="detections", Order=0, EmitDefaultValue=false)]
      public GxGenericCollection<SdtDetectLanguageResponse_data_detectionsItem_RESTInterface> gxTpr_Detections
      {
         get {
            if (sdt.ShouldSerializegxTpr_Detections_GxSimpleCollection_Json())
               return  new GxGenericCollection<SdtDetectLanguageResponse_data_detectionsItem_RESTInterface>(sdt.gxTpr_Detections) ;
            return null;
         }

         set {
            // Hands the model's collection, created on demand by its getter, to LoadCollection of
            // the incoming collection. The model's field reference is not reassigned here.
            value.LoadCollection(sdt.gxTpr_Detections);
         }

      }

      #endregion

      /// <summary>
      /// Typed view of the base class's Sdt slot for the data part.
      /// </summary>
      public SdtDetectLanguageResponse_data sdt
      {
         get { 
            return (SdtDetectLanguageResponse_data)Sdt;
         }

         set { 
            Sdt = value;
         }

      }

      /// <summary>
      /// Same guard as the root wrapper: it supplies an empty data model before member setters run.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtDetectLanguageResponse_data() ;
         }
      }
   }

   /// <summary>
   /// One detection. Confidence is stored as a decimal but is exposed as text in both the XML and
   /// the REST forms.
   /// </summary>
   [XmlSerializerFormat]
   [XmlRoot(ElementName="DetectLanguageResponse.data.detectionsItem")]
   [XmlType(TypeName="DetectLanguageResponse.data.detectionsItem" , Namespace="DravaDor" )]
   [Serializable]
   public class SdtDetectLanguageResponse_data_detectionsItem : GxUserType
   {
      /// <summary>
      /// Sets language to an empty string so it never starts null. Confidence and isReliable keep
      /// their defaults of 0 and false.
      /// </summary>
      public SdtDetectLanguageResponse_data_detectionsItem(  )
      {
         gxTv_SdtDetectLanguageResponse_data_detectionsItem_Language = "";
      }

      public SdtDetectLanguageResponse_data_detectionsItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      private static Hashtable mapper;
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
      }

      /// <summary>
      /// All three fields are always written, because an item has no null state.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("confidence", gxTpr_Confidence, false);

         AddObjectProperty("isReliable", gxTpr_Isreliable, false);

         AddObjectProperty("language", gxTpr_Language, false);
         return;
      }
      #endregion

      #region Properties

      /// <summary>
      /// XML form of confidence. It formats the decimal with the invariant culture, so 0.75 is
      /// written as "0.75" whatever the thread culture, and the setter parses text back with
      /// NumberUtil.Val.
      /// </summary>
      [SoapElement(ElementName="confidence")]
      [XmlElement(ElementName="confidence")]
      public string gxTpr_Confidence_double
      {
         get {
            return Convert.ToString( gxTv_SdtDetectLanguageResponse_data_detectionsItem_Confidence, System.Globalization.CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtDetectLanguageResponse_data_detectionsItem_Confidence = NumberUtil.Val( value);
         }

      }

      /// <summary>
      /// Hidden from XML and SOAP so that only the text form appears there. Setting it marks
      /// Confidence dirty.
      /// </summary>
      [XmlIgnore]
      [SoapIgnore]
      public decimal gxTpr_Confidence
      {
         get {
            return gxTv_SdtDetectLanguageResponse_data_detectionsItem_Confidence ;
         }

         set {
            gxTv_SdtDetectLanguageResponse_data_detectionsItem_Confidence = value;
            SetDirty("Confidence");
         }

      }

      [SoapElement(ElementName="isReliable")]
      [XmlElement(ElementName="isReliable")]
      public bool gxTpr_Isreliable
      {
         get {
            return gxTv_SdtDetectLanguageResponse_data_detectionsItem_Isreliable ;
         }

         set {
            gxTv_SdtDetectLanguageResponse_data_detectionsItem_Isreliable = value;
            SetDirty("Isreliable");
         }

      }

      [SoapElement(ElementName="language")]
      [XmlElement(ElementName="language")]
      public string gxTpr_Language
      {
         get {
            return gxTv_SdtDetectLanguageResponse_data_detectionsItem_Language ;
         }

         set {
            gxTv_SdtDetectLanguageResponse_data_detectionsItem_Language = value;
            SetDirty("Language");
         }

      }




      /// <summary>
      /// Always true, so an item counts as content even when all its values are defaults. Whether
      /// the collection is empty is what decides if detections are emitted.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

      #endregion

      protected override GXTypeInfo TypeInfo
      {
         get {
              return _typeProps;
         }

         set {
             _typeProps = value;
         }

      }

      public void initialize( )
      {
         gxTv_SdtDetectLanguageResponse_data_detectionsItem_Language = "";
         return  ;
      }

      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps;
      protected decimal gxTv_SdtDetectLanguageResponse_data_detectionsItem_Confidence;
      protected bool gxTv_SdtDetectLanguageResponse_data_detectionsItem_Isreliable;
      protected string gxTv_SdtDetectLanguageResponse_data_detectionsItem_Language;
   }

   /// <summary>
   /// REST wrapper for one detection. Its members set no EmitDefaultValue, so all three are always
   /// written, in the given Order.
   /// </summary>
   [DataContract(Name = @"DetectLanguageResponse.data.detectionsItem", Namespace = "DravaDor")]
   [GxJsonSerialization("wrapped")]
   public class SdtDetectLanguageResponse_data_detectionsItem_RESTInterface : GxGenericCollectionItem<SdtDetectLanguageResponse_data_detectionsItem>, IRequiresSessionState
   {
      public SdtDetectLanguageResponse_data_detectionsItem_RESTInterface( ) : base()
      {
      }

      public SdtDetectLanguageResponse_data_detectionsItem_RESTInterface( SdtDetectLanguageResponse_data_detectionsItem psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMember(Name="confidence", Order=0)]
      public  string gxTpr_Confidence
      {
         get { 
            // Formats to width 10 with 5 decimals, then trims the left padding. For example, 0.75
            // becomes "   0.75000" and then "0.75000".
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Confidence, 10, 5));
         }

         set { 
            // Parses with "." as the decimal separator, which matches the text the getter
            // produces.
            sdt.gxTpr_Confidence =  NumberUtil.Val( value, ".");
         }

      }

      [DataMember(Name="isReliable", Order=1)]
      public bool gxTpr_Isreliable
      {
         get { 
            return sdt.gxTpr_Isreliable;
         }

         set { 
            sdt.gxTpr_Isreliable = value;
         }

      }

      [DataMember(Name="language", Order=2)]
      public  string gxTpr_Language
      {
         get { 
            return sdt.gxTpr_Language;
         }

         set { 
            sdt.gxTpr_Language = value;
         }

      }

      #endregion

      /// <summary>
      /// Typed view of the base class's Sdt slot for a detection item.
      /// </summary>
      public SdtDetectLanguageResponse_data_detectionsItem sdt
      {
         get { 
            return (SdtDetectLanguageResponse_data_detectionsItem)Sdt;
         }

         set { 
            Sdt = value;
         }

      }

      /// <summary>
      /// Supplies an empty item before member setters run during DataContract deserialization.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtDetectLanguageResponse_data_detectionsItem() ;
         }
      }
   }

   /// <summary>
   /// Error part, with message and status strings that both start empty.
   /// </summary>
   [XmlSerializerFormat]
   [XmlRoot(ElementName="DetectLanguageResponse.error")]
   [XmlType(TypeName="DetectLanguageResponse.error" , Namespace="DravaDor" )]
   [Serializable]
   public class SdtDetectLanguageResponse_error : GxUserType
   {
      /// <summary>
      /// Parameterless form sets both strings to empty directly; these are the same values
      /// initialize assigns in the context form.
      /// </summary>
      public SdtDetectLanguageResponse_error(  )
      {
         gxTv_SdtDetectLanguageResponse_error_Message = "";
         gxTv_SdtDetectLanguageResponse_error_Status = "";
      }

      public SdtDetectLanguageResponse_error( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      private static Hashtable mapper;
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
      }

      /// <summary>
      /// Both strings are always written, even when empty.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("message", gxTpr_Message, false);

         AddObjectProperty("status", gxTpr_Status, false);
         return;
      }
      #endregion

      #region Properties

      [SoapElement(ElementName="message")]
      [XmlElement(ElementName="message")]
      public string gxTpr_Message
      {
         get {
            return gxTv_SdtDetectLanguageResponse_error_Message ;
         }

         set {
            gxTv_SdtDetectLanguageResponse_error_Message = value;
            SetDirty("Message");
         }

      }

      [SoapElement(ElementName="status")]
      [XmlElement(ElementName="status")]
      public string gxTpr_Status
      {
         get {
            return gxTv_SdtDetectLanguageResponse_error_Status ;
         }

         set {
            gxTv_SdtDetectLanguageResponse_error_Status = value;
            SetDirty("Status");
         }

      }




      /// <summary>
      /// Always true, so an existing error object is emitted even if both strings are empty.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

      #endregion

      protected override GXTypeInfo TypeInfo
      {
         get {
              return _typeProps;
         }

         set {
             _typeProps = value;
         }

      }

      public void initialize( )
      {
         gxTv_SdtDetectLanguageResponse_error_Message = "";
         gxTv_SdtDetectLanguageResponse_error_Status = "";
         return  ;
      }

      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps;
      protected string gxTv_SdtDetectLanguageResponse_error_Message;
      protected string gxTv_SdtDetectLanguageResponse_error_Status;
   }

   /// <summary>
   /// REST wrapper that passes message and status straight through. Neither member sets
   /// EmitDefaultValue, so both are always written.
   /// </summary>
   [DataContract(Name = @"DetectLanguageResponse.error", Namespace = "DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtDetectLanguageResponse_error_RESTInterface : GxGenericCollectionItem<SdtDetectLanguageResponse_error>, IRequiresSessionState
   {
      public SdtDetectLanguageResponse_error_RESTInterface( ) : base()
      {
      }

      public SdtDetectLanguageResponse_error_RESTInterface( SdtDetectLanguageResponse_error psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMember(Name="message", Order=0)]
      public  string gxTpr_Message
      {
         get { 
            return sdt.gxTpr_Message;
         }

         set { 
            sdt.gxTpr_Message = value;
         }

      }

      [DataMember(Name="status", Order=1)]
      public  string gxTpr_Status
      {
         get { 
            return sdt.gxTpr_Status;
         }

         set { 
            sdt.gxTpr_Status = value;
         }

      }

      #endregion

      public SdtDetectLanguageResponse_error sdt
      {
         get { 
            return (SdtDetectLanguageResponse_error)Sdt;
         }

         set { 
            Sdt = value;
         }

      }

      /// <summary>
      /// Supplies an empty error model before member setters run during DataContract
      /// deserialization.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtDetectLanguageResponse_error() ;
         }
      }
   }
}
