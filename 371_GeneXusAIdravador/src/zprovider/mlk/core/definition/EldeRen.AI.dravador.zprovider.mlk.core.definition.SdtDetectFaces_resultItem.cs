/*
 * Holds one face-detection result (tracking id, bounding box, eye-open and smiling probabilities,
 * two head angles, and lists of landmarks and contours) and moves it between the XML/SOAP
 * serializers, the GeneXus JSON writer and a REST data contract. SdtDetectFaces_resultItem keeps
 * the values in protected fields. Each decimal is exposed twice: a decimal property that marks the
 * field dirty, and a string "_double" property that the XML serializer reads and writes in
 * invariant culture. The box and both collections are created lazily on first get, and _N flags
 * record when they were set to null. SdtDetectFaces_resultItem_RESTInterface wraps an instance and
 * turns its numbers into fixed-precision strings, leaving out empty nested parts through the
 * ShouldSerialize helpers.
 */
using System;
using System.Collections;
using System.IO.Compression;
using System.Data.SqlTypes;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;
using System.Dynamic;
using System.Linq.Expressions;
using System.Security;
using System.ServiceModel;
using System.Web;
using System.Runtime.Serialization;
using System.Web.Script.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mime;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using System.Runtime.Serialization;
namespace GeneXus.AI.dravador.zprovider.mlk.core.definition
{
   /// <summary>
   /// One detected face, exchanged with the service as the XML type "DetectFaces.resultItem" in the
   /// "DravaDor" namespace; changing these names changes the wire format.
   /// </summary>
   [XmlType(TypeName="DetectFaces.resultItem" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   [XmlRoot(ElementName="DetectFaces.resultItem")]
   public class SdtDetectFaces_resultItem : GxUserType
   {
      /// <summary>
      /// The table is private and nothing in this class adds entries, so every lookup through
      /// JsonMap yields null.
      /// </summary>
      private static Hashtable mapper;
      [XmlIgnore][SoapIgnore]
      static GXTypeInfo _typeProps;
      /// <summary>
      /// The map is created on first call; a missing key in a Hashtable returns null, and casting
      /// that to string gives null rather than throwing.
      /// </summary>
      public override string JsonMap( string value )
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      /// <summary>
      /// Backed by a static field, so a value set through one instance is seen by every instance of
      /// this class.
      /// </summary>
      override protected GXTypeInfo TypeInfo
      {
         get
         {
            return _typeProps ;
         }
         set
         {
            _typeProps = value ;
         }
      }
		/// <summary>
		/// Leaves context null and skips initialize, so the three _N flags keep their default of
		/// false; the REST wrapper's checkSdt uses this constructor.
		/// </summary>
		public SdtDetectFaces_resultItem( )
		{
		}
		/// <summary>
		/// Context is stored before initialize runs, and the lazily built box and collections later
		/// receive this same context.
		/// </summary>
		public SdtDetectFaces_resultItem(IGxContext context)
		{
			this.context = context;
			initialize();
		}
      public override void ToJSON()
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// includeState is not used here. Scalars are always written, zeros included, while box,
      /// landmarks and contours are read from their fields rather than their getters, so a missing
      /// part is skipped instead of being created empty and marked dirty.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("trackingId", gxTpr_Trackingid, false);


         if ( gxTv_SdtDetectFaces_resultItem_Boundingbox != null)
         {
            AddObjectProperty("boundingBox", gxTv_SdtDetectFaces_resultItem_Boundingbox, false);
         }
         AddObjectProperty("leftEyeOpenProbability", gxTpr_Lefteyeopenprobability, false);

         AddObjectProperty("rightEyeOpenProbability", gxTpr_Righteyeopenprobability, false);

         AddObjectProperty("smilingProbability", gxTpr_Smilingprobability, false);

         AddObjectProperty("headEulerAngleY", gxTpr_Headeulerangley, false);

         AddObjectProperty("headEulerAngleZ", gxTpr_Headeuleranglez, false);

         if (gxTv_SdtDetectFaces_resultItem_Landmarks != null)
         {
            AddObjectProperty("landmarks", gxTv_SdtDetectFaces_resultItem_Landmarks, false);
         }
         if (gxTv_SdtDetectFaces_resultItem_Contours != null)
         {
            AddObjectProperty("contours", gxTv_SdtDetectFaces_resultItem_Contours, false);
         }
      }

      [  XmlElement(ElementName="trackingId")]
      [  SoapElement(ElementName="trackingId")]
      public short gxTpr_Trackingid
      {
         get {
            return gxTv_SdtDetectFaces_resultItem_Trackingid ;
         }

         set {
            gxTv_SdtDetectFaces_resultItem_Trackingid = (short)(value);
            SetDirty("Trackingid");
         }

      }

      [  XmlElement(ElementName="boundingBox")]
      [  SoapElement(ElementName="boundingBox")]
      public SdtDetectFaces_resultItem_boundingBox gxTpr_Boundingbox
      {
         // Any read, even for display, creates an empty box if none exists, clears the null flag
         // and marks the member dirty, so afterwards ToJSON writes a box of zeros.
         get {
            if ( gxTv_SdtDetectFaces_resultItem_Boundingbox == null )
            {
               gxTv_SdtDetectFaces_resultItem_Boundingbox = new SdtDetectFaces_resultItem_boundingBox(context);
            }
            gxTv_SdtDetectFaces_resultItem_Boundingbox_N = false;
            SetDirty("Boundingbox");
            return gxTv_SdtDetectFaces_resultItem_Boundingbox ;
         }

         set {
            gxTv_SdtDetectFaces_resultItem_Boundingbox_N = false;
            gxTv_SdtDetectFaces_resultItem_Boundingbox = value;
            SetDirty("Boundingbox");
         }

      }

      /// <summary>
      /// After this, the next read of gxTpr_Boundingbox builds a new empty box.
      /// </summary>
      public void gxTv_SdtDetectFaces_resultItem_Boundingbox_SetNull()
      {
         gxTv_SdtDetectFaces_resultItem_Boundingbox_N = true;
         gxTv_SdtDetectFaces_resultItem_Boundingbox = null;
      }

      /// <summary>
      /// Tests only the reference, not the _N flag, so it turns false as soon as the getter has run
      /// once.
      /// </summary>
      public bool gxTv_SdtDetectFaces_resultItem_Boundingbox_IsNull()
      {
         return (gxTv_SdtDetectFaces_resultItem_Boundingbox==null) ;
      }
      /// <summary>
      /// The box class's ShouldSerializeSdtJson always returns true, so in practice this is a null
      /// check on the box.
      /// </summary>
      public bool ShouldSerializegxTpr_Boundingbox_Json()
      {
         return (gxTv_SdtDetectFaces_resultItem_Boundingbox != null) && (gxTv_SdtDetectFaces_resultItem_Boundingbox.ShouldSerializeSdtJson());
      }

      /// <summary>
      /// XML/SOAP view of the value: invariant culture keeps '.' as the separator (0.75m becomes
      /// "0.75"). The setter writes the field directly, so unlike the decimal property it does not
      /// call SetDirty.
      /// </summary>
      [  SoapElement(ElementName="leftEyeOpenProbability" )]
      [  XmlElement(ElementName="leftEyeOpenProbability"   )]
      public string gxTpr_Lefteyeopenprobability_double
      {
         get {
            return Convert.ToString( gxTv_SdtDetectFaces_resultItem_Lefteyeopenprobability, System.Globalization.CultureInfo.InvariantCulture);
         }
         set {
            gxTv_SdtDetectFaces_resultItem_Lefteyeopenprobability = NumberUtil.Val( value);
         }
      }

      /// <summary>
      /// Only this decimal view marks the member dirty; the other probabilities and angles below
      /// use the same pair.
      /// </summary>
      [  XmlIgnore][SoapIgnore]
      public decimal gxTpr_Lefteyeopenprobability
      {
         get {
            return gxTv_SdtDetectFaces_resultItem_Lefteyeopenprobability ;
         }
         set {
            gxTv_SdtDetectFaces_resultItem_Lefteyeopenprobability = value;
            SetDirty("Lefteyeopenprobability");
         }
      }

      [  SoapElement(ElementName="rightEyeOpenProbability" )]
      [  XmlElement(ElementName="rightEyeOpenProbability"   )]
      public string gxTpr_Righteyeopenprobability_double
      {
         get {
            return Convert.ToString( gxTv_SdtDetectFaces_resultItem_Righteyeopenprobability, System.Globalization.CultureInfo.InvariantCulture);
         }
         set {
            gxTv_SdtDetectFaces_resultItem_Righteyeopenprobability = NumberUtil.Val( value);
         }
      }

      [  XmlIgnore][SoapIgnore]
      public decimal gxTpr_Righteyeopenprobability
      {
         get {
            return gxTv_SdtDetectFaces_resultItem_Righteyeopenprobability ;
         }
         set {
            gxTv_SdtDetectFaces_resultItem_Righteyeopenprobability = value;
            SetDirty("Righteyeopenprobability");
         }
      }

      [  SoapElement(ElementName="smilingProbability" )]
      [  XmlElement(ElementName="smilingProbability"   )]
      public string gxTpr_Smilingprobability_double
      {
         get {
            return Convert.ToString( gxTv_SdtDetectFaces_resultItem_Smilingprobability, System.Globalization.CultureInfo.InvariantCulture);
         }
         set {
            gxTv_SdtDetectFaces_resultItem_Smilingprobability = NumberUtil.Val( value);
         }
      }

      [  XmlIgnore][SoapIgnore]
      public decimal gxTpr_Smilingprobability
      {
         get {
            return gxTv_SdtDetectFaces_resultItem_Smilingprobability ;
         }
         set {
            gxTv_SdtDetectFaces_resultItem_Smilingprobability = value;
            SetDirty("Smilingprobability");
         }
      }

      [  SoapElement(ElementName="headEulerAngleY" )]
      [  XmlElement(ElementName="headEulerAngleY"   )]
      public string gxTpr_Headeulerangley_double
      {
         get {
            return Convert.ToString( gxTv_SdtDetectFaces_resultItem_Headeulerangley, System.Globalization.CultureInfo.InvariantCulture);
         }
         set {
            gxTv_SdtDetectFaces_resultItem_Headeulerangley = NumberUtil.Val( value);
         }
      }

      [  SoapIgnore]
      [  XmlIgnore]
      public decimal gxTpr_Headeulerangley
      {
         get {
            return gxTv_SdtDetectFaces_resultItem_Headeulerangley ;
         }
         set {
            gxTv_SdtDetectFaces_resultItem_Headeulerangley = value;
            SetDirty("Headeulerangley");
         }
      }

      [  SoapElement(ElementName="headEulerAngleZ" )]
      [  XmlElement(ElementName="headEulerAngleZ"   )]
      public string gxTpr_Headeuleranglez_double
      {
         get {
            return Convert.ToString( gxTv_SdtDetectFaces_resultItem_Headeuleranglez, System.Globalization.CultureInfo.InvariantCulture);
         }
         set {
            gxTv_SdtDetectFaces_resultItem_Headeuleranglez = NumberUtil.Val( value);
         }
      }

      [  XmlIgnore][SoapIgnore]
      public decimal gxTpr_Headeuleranglez
      {
         get {
            return gxTv_SdtDetectFaces_resultItem_Headeuleranglez ;
         }
         set {
            gxTv_SdtDetectFaces_resultItem_Headeuleranglez = value;
            SetDirty("Headeuleranglez");
         }
      }

      [  SoapElement(ElementName="landmarks" )]
      [  XmlArray(ElementName="landmarks"  )]
      [  XmlArrayItem(ElementName="landmarksItem", IsNullable=false )]
      public GXBaseCollection<SdtDetectFaces_resultItem_landmarksItem> gxTpr_Landmarks
      {
         // Creates an empty collection typed by the name "DetectFaces.resultItem.landmarksItem"
         // when missing. Unlike the box getter, it does not clear the _N flag; only the setter
         // does.
         get {
            if ( gxTv_SdtDetectFaces_resultItem_Landmarks == null )
            {
               gxTv_SdtDetectFaces_resultItem_Landmarks = new GXBaseCollection<SdtDetectFaces_resultItem_landmarksItem>( context, "DetectFaces.resultItem.landmarksItem", "");
            }
            SetDirty("Landmarks");
            return gxTv_SdtDetectFaces_resultItem_Landmarks ;
         }
         set {
            gxTv_SdtDetectFaces_resultItem_Landmarks_N = false;
            gxTv_SdtDetectFaces_resultItem_Landmarks = value;
            SetDirty("Landmarks");
         }
      }

      public void gxTv_SdtDetectFaces_resultItem_Landmarks_SetNull()
      {
         gxTv_SdtDetectFaces_resultItem_Landmarks_N = true;
         gxTv_SdtDetectFaces_resultItem_Landmarks = null;
      }

      public bool gxTv_SdtDetectFaces_resultItem_Landmarks_IsNull()
      {
         return (gxTv_SdtDetectFaces_resultItem_Landmarks==null) ;
      }
      /// <summary>
      /// A null collection and an empty one are treated the same: the REST view leaves landmarks
      /// out unless there is at least one item.
      /// </summary>
      public bool ShouldSerializegxTpr_Landmarks_GxSimpleCollection_Json()
      {
         return gxTv_SdtDetectFaces_resultItem_Landmarks!=null && gxTv_SdtDetectFaces_resultItem_Landmarks.Count > 0 ;
      }

      [  SoapElement(ElementName="contours" )]
      [  XmlArray(ElementName="contours"  )]
      [  XmlArrayItem(ElementName="contoursItem", IsNullable=false )]
      public GXBaseCollection<SdtDetectFaces_resultItem_contoursItem> gxTpr_Contours
      {
         // Same lazy creation as landmarks, with the item type name
         // "DetectFaces.resultItem.contoursItem"; again the _N flag is not cleared on get.
         get {
            if ( gxTv_SdtDetectFaces_resultItem_Contours == null )
            {
               gxTv_SdtDetectFaces_resultItem_Contours = new GXBaseCollection<SdtDetectFaces_resultItem_contoursItem>( context, "DetectFaces.resultItem.contoursItem", "");
            }
            SetDirty("Contours");
            return gxTv_SdtDetectFaces_resultItem_Contours ;
         }
         set {
            gxTv_SdtDetectFaces_resultItem_Contours_N = false;
            gxTv_SdtDetectFaces_resultItem_Contours = value;
            SetDirty("Contours");
         }
      }

      public void gxTv_SdtDetectFaces_resultItem_Contours_SetNull()
      {
         gxTv_SdtDetectFaces_resultItem_Contours_N = true;
         gxTv_SdtDetectFaces_resultItem_Contours = null;
      }

      public bool gxTv_SdtDetectFaces_resultItem_Contours_IsNull()
      {
         return (gxTv_SdtDetectFaces_resultItem_Contours==null) ;
      }
      public bool ShouldSerializegxTpr_Contours_GxSimpleCollection_Json()
      {
         return gxTv_SdtDetectFaces_resultItem_Contours!=null && gxTv_SdtDetectFaces_resultItem_Contours.Count > 0 ;
      }
      /// <summary>
      /// Always true, so a parent holding this item never drops it on this ground.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }
      /// <summary>
      /// Marks the three nested parts as null; the scalar fields keep their default of 0.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtDetectFaces_resultItem_Boundingbox_N = true;
         gxTv_SdtDetectFaces_resultItem_Landmarks_N = true;
         gxTv_SdtDetectFaces_resultItem_Contours_N = true;

      }

      protected short gxTv_SdtDetectFaces_resultItem_Trackingid;
      /// <summary>
      /// The _N flags are set by initialize and the SetNull methods and cleared by setters; within
      /// this class they are only written, never read.
      /// </summary>
      protected bool gxTv_SdtDetectFaces_resultItem_Boundingbox_N;
      protected decimal gxTv_SdtDetectFaces_resultItem_Lefteyeopenprobability;
      protected decimal gxTv_SdtDetectFaces_resultItem_Righteyeopenprobability;
      protected decimal gxTv_SdtDetectFaces_resultItem_Smilingprobability;
      protected decimal gxTv_SdtDetectFaces_resultItem_Headeulerangley;
      protected decimal gxTv_SdtDetectFaces_resultItem_Headeuleranglez;
      protected bool gxTv_SdtDetectFaces_resultItem_Landmarks_N;
      protected bool gxTv_SdtDetectFaces_resultItem_Contours_N;
      /// <summary>
      /// The nested parts start null and are created on demand by their getters.
      /// </summary>
      protected SdtDetectFaces_resultItem_boundingBox gxTv_SdtDetectFaces_resultItem_Boundingbox=null ;
      protected GXBaseCollection<SdtDetectFaces_resultItem_landmarksItem> gxTv_SdtDetectFaces_resultItem_Landmarks=null ;
      protected GXBaseCollection<SdtDetectFaces_resultItem_contoursItem> gxTv_SdtDetectFaces_resultItem_Contours=null ;

   }

   /// <summary>
   /// REST contract over the same item, with the same contract name and namespace as the XML type.
   /// The Order values fix the member sequence, and EmitDefaultValue=false drops the members that
   /// return null.
   /// </summary>
   [DataContract(Name = @"DetectFaces.resultItem", Namespace = "DravaDor")]
   [GxJsonSerialization("wrapped")]
   public class SdtDetectFaces_resultItem_RESTInterface : GxGenericCollectionItem<SdtDetectFaces_resultItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtDetectFaces_resultItem_RESTInterface() : base()
      {
      }

      /// <summary>
      /// The item is handed to the base class, which holds it as Sdt; the sdt property reads it
      /// back.
      /// </summary>
      public SdtDetectFaces_resultItem_RESTInterface( SdtDetectFaces_resultItem psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMember(Name="trackingId", Order=0)]
      public short gxTpr_Trackingid
      {
         get {
            return sdt.gxTpr_Trackingid ;
         }

         set {
            sdt.gxTpr_Trackingid = value;
         }
      }

      [DataMember(Name="boundingBox", Order=1, EmitDefaultValue=false)]
      public SdtDetectFaces_resultItem_boundingBox_RESTInterface gxTpr_Boundingbox
      {
         get {
            // A new wrapper is built only when the box exists; otherwise null, which leaves
            // boundingBox out. Reading sdt.gxTpr_Boundingbox here still marks it dirty.
            if (sdt.ShouldSerializegxTpr_Boundingbox_Json()) return new SdtDetectFaces_resultItem_boundingBox_RESTInterface(sdt.gxTpr_Boundingbox) ; else return null ;
         }

         set {
            // Stores the incoming wrapper's own box object, so the item and that wrapper share one
            // instance.
            sdt.gxTpr_Boundingbox = value.sdt;
         }
      }

      [DataMember(Name="leftEyeOpenProbability", Order=2)]
      public  String gxTpr_Lefteyeopenprobability
      {
         get {
            // Str formats to width 10 with 5 decimals, and LTrim drops the left padding, so 0.75
            // becomes "0.75000".
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Lefteyeopenprobability, 10, 5)) ;
         }

         set {
            // Parses with '.' as the separator and assigns through the decimal property, so unlike
            // the XML setter this path marks the member dirty.
            sdt.gxTpr_Lefteyeopenprobability = NumberUtil.Val(value, ".");
         }
      }

      [DataMember(Name="rightEyeOpenProbability", Order=3)]
      public  String gxTpr_Righteyeopenprobability
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Righteyeopenprobability, 10, 5)) ;
         }

         set {
            sdt.gxTpr_Righteyeopenprobability = NumberUtil.Val(value, ".");
         }
      }

      [DataMember(Name="smilingProbability", Order=4)]
      public  String gxTpr_Smilingprobability
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Smilingprobability, 10, 5)) ;
         }

         set {
            sdt.gxTpr_Smilingprobability = NumberUtil.Val(value, ".");
         }
      }

      [DataMember(Name="headEulerAngleY", Order=5)]
      public  String gxTpr_Headeulerangley
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Headeulerangley, 10, 5)) ;
         }

         set {
            sdt.gxTpr_Headeulerangley = NumberUtil.Val(value, ".");
         }
      }

      [DataMember(Name="headEulerAngleZ", Order=6)]
      public  String gxTpr_Headeuleranglez
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Headeuleranglez, 10, 5)) ;
         }

         set {
            sdt.gxTpr_Headeuleranglez = NumberUtil.Val(value, ".");
         }
      }

      [DataMember(Name="landmarks", Order=7, EmitDefaultValue=false)]
      public GxGenericCollection<SdtDetectFaces_resultItem_landmarksItem_RESTInterface> gxTpr_Landmarks
      {
         get {
            // Returns null when landmarks are missing or empty, so the member is omitted instead
            // of being sent as an empty array.
            if (sdt.ShouldSerializegxTpr_Landmarks_GxSimpleCollection_Json()) return new GxGenericCollection<SdtDetectFaces_resultItem_landmarksItem_RESTInterface>(sdt.gxTpr_Landmarks) ; else return null ;
         }

         set {
            // Passes the item's collection, created by its getter if absent, to LoadCollection on
            // the incoming value.
            value.LoadCollection(sdt.gxTpr_Landmarks);
         }
      }

      [DataMember(Name="contours", Order=8, EmitDefaultValue=false)]
      public GxGenericCollection<SdtDetectFaces_resultItem_contoursItem_RESTInterface> gxTpr_Contours
      {
         get {
            if (sdt.ShouldSerializegxTpr_Contours_GxSimpleCollection_Json()) return new GxGenericCollection<SdtDetectFaces_resultItem_contoursItem_RESTInterface>(sdt.gxTpr_Contours) ; else return null ;
         }

         set {
            value.LoadCollection(sdt.gxTpr_Contours);
         }
      }
      #endregion

      /// <summary>
      /// Casts the base's stored object; the result is null if nothing of this type is held.
      /// </summary>
      public SdtDetectFaces_resultItem sdt
      {
         get {
            return  base.Sdt as SdtDetectFaces_resultItem ;
         }
         set {
            base.Sdt = value ;
         }
      }

      /// <summary>
      /// DataContract deserialization does not run constructors, so the wrapper may hold no item;
      /// an empty one is created before the property setters write into it. It has no context and
      /// initialize is not run.
      /// </summary>
      [OnDeserializing]
      void checkSdt(StreamingContext ctx)
      {
         if (sdt == null)
         {
            sdt = new SdtDetectFaces_resultItem() ;
         }
      }
   }
}
