/*
 * Defines serializable records for video index results and thumbnails: brand instance time spans,
 * per-video ranges, video index errors, thumbnails and thumbnail errors. Each record is a
 * GxUserType whose values live in protected fields behind gxTpr_ properties; the string setters
 * call SetDirty, ToJSON writes values through AddObjectProperty, and JsonMap translates JSON keys
 * to property suffixes from a lazily built static table. Each _RESTInterface class keeps a record
 * in the base class's Sdt and reads and writes every DataMember through it, so the REST, XML and
 * SOAP views share one set of values. Nested records (a video range, a thumbnail error) are
 * created on first read of their property, and both JSON paths leave them out while their field is
 * null.
 */
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer {
   using System;
   using System.Runtime.Serialization;
   using System.Xml.Serialization;
   using GeneXus.Application;
   using GeneXus.Utils;
   
   /// <summary>
   /// Brand instance record: a brand type plus two start/end pairs, all held as plain text with no
   /// parsing or range check. The XML element names aStart and aEnd differ from the JSON keys
   /// adjustedStart and adjustedEnd, so the same value travels under two names depending on the
   /// format.
   /// </summary>
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   [System.Xml.Serialization.XmlRootAttribute(ElementName="VideoIndex.iVideo.insights.brands.iInst")]
   [System.Xml.Serialization.XmlTypeAttribute(TypeName="VideoIndex.iVideo.insights.brands.iInst" , Namespace="DravaDor" )]
   public class SdtVideoIndex_iVideo_insights_brands_iInst : GeneXus.Utils.GxUserType
   {
      /// <summary>
      /// Static, so every instance of this class shares it; it is built on the first JsonMap call
      /// and never rebuilt.
      /// </summary>
      private static System.Collections.Hashtable mapper;
      /// <summary>
      /// Translates a JSON key to the property suffix it feeds, e.g. "adjustedStart" gives
      /// "Astart". Keys not in the table, such as "start" or "brandType", give null, because the
      /// Hashtable indexer returns null for a missing key and the cast passes null through.
      /// </summary>
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new System.Collections.Hashtable();
            mapper["adjustedStart"] = "Astart";
            mapper["adjustedEnd"] = "Aend";
         }
         return (string) mapper[value];
      }

      /// <summary>
      /// The parameterless form delegates to the overload with includeState set to true.
      /// </summary>
      public override void ToJSON()
      {
          ToJSON(true) ;
          return;
      }

      /// <summary>
      /// Writes all five values unconditionally and in this order, empty strings included; the
      /// adjusted values go out under the adjustedStart and adjustedEnd keys that JsonMap maps back
      /// to Astart and Aend.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("brandType", gxTpr_Brandtype, false);

         AddObjectProperty("adjustedStart", gxTpr_Astart, false);


         AddObjectProperty("adjustedEnd", gxTpr_Aend, false);


         AddObjectProperty("start", gxTpr_Start, false);


         AddObjectProperty("end", gxTpr_End, false);
          return;
      }
      /// <summary>
      /// Each string setter stores the value and then calls SetDirty with the property suffix; the
      /// getters only return the field and mark nothing.
      /// </summary>
      [SoapElement(ElementName="brandType")]
      [XmlElement(ElementName="brandType")]
      public string gxTpr_Brandtype
      {
         get {
            return gxTv_SdtVideoIndex_iVideo_insights_brands_iInst_Brandtype ;
         }

         set {
            gxTv_SdtVideoIndex_iVideo_insights_brands_iInst_Brandtype = value;
            SetDirty("Brandtype");
         }

      }

      /// <summary>
      /// The XML name here is aStart, while the JSON key and the REST DataMember use adjustedStart;
      /// the mapper entry, the ToJSON key and the DataMember must agree for a JSON round trip to
      /// land in this property.
      /// </summary>
      [SoapElement(ElementName="aStart")]
      [XmlElement(ElementName="aStart")]
      public string gxTpr_Astart
      {
         get {
            return gxTv_SdtVideoIndex_iVideo_insights_brands_iInst_Astart ;
         }

         set {
            gxTv_SdtVideoIndex_iVideo_insights_brands_iInst_Astart = value;
            SetDirty("Astart");
         }

      }

      [SoapElement(ElementName="aEnd")]
      [XmlElement(ElementName="aEnd")]
      public string gxTpr_Aend
      {
         get {
            return gxTv_SdtVideoIndex_iVideo_insights_brands_iInst_Aend ;
         }

         set {
            gxTv_SdtVideoIndex_iVideo_insights_brands_iInst_Aend = value;
            SetDirty("Aend");
         }

      }

      [SoapElement(ElementName="start")]
      [XmlElement(ElementName="start")]
      public string gxTpr_Start
      {
         get {
            return gxTv_SdtVideoIndex_iVideo_insights_brands_iInst_Start ;
         }

         set {
            gxTv_SdtVideoIndex_iVideo_insights_brands_iInst_Start = value;
            SetDirty("Start");
         }

      }

      [SoapElement(ElementName="end")]
      [XmlElement(ElementName="end")]
      public string gxTpr_End
      {
         get {
            return gxTv_SdtVideoIndex_iVideo_insights_brands_iInst_End ;
         }

         set {
            gxTv_SdtVideoIndex_iVideo_insights_brands_iInst_End = value;
            SetDirty("End");
         }

      }

      /// <summary>
      /// Returns true unconditionally, so a parent that checks this before it emits a nested record
      /// of this type never skips it because of its content.
      /// </summary>
      public override bool ShouldSerializeSdtJson( )
      {
         return true;
      }


      /// <summary>
      /// Backed by a static field, so setting it through one instance changes it for every instance
      /// of this class.
      /// </summary>
      protected override GeneXus.Utils.GXTypeInfo TypeInfo
      {
         get { return _typeProps; }
         set { _typeProps = value; }
      }

      [System.Xml.Serialization.XmlIgnore]
      [System.Xml.Serialization.SoapIgnore]
      private static GeneXus.Utils.GXTypeInfo _typeProps ;
      /// <summary>
      /// The REST wrapper's deserialization guard calls this form, which leaves context unset.
      /// </summary>
      public SdtVideoIndex_iVideo_insights_brands_iInst( )
      {
         /* Constructor for serialization */
         gxTv_SdtVideoIndex_iVideo_insights_brands_iInst_Brandtype = "";
         gxTv_SdtVideoIndex_iVideo_insights_brands_iInst_Astart = "";
         gxTv_SdtVideoIndex_iVideo_insights_brands_iInst_Aend = "";
         gxTv_SdtVideoIndex_iVideo_insights_brands_iInst_Start = "";
         gxTv_SdtVideoIndex_iVideo_insights_brands_iInst_End = "";
      }

      /// <summary>
      /// Keeps the given context and then sets all five strings to empty through initialize, which
      /// gives the same field state as the parameterless constructor.
      /// </summary>
      public SdtVideoIndex_iVideo_insights_brands_iInst( IGxContext context )
      {
         this.context = context;	
         initialize();
      }

      /// <summary>
      /// Assigns the fields directly, so the setters and their SetDirty calls are bypassed during a
      /// reset.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtVideoIndex_iVideo_insights_brands_iInst_Brandtype = "";
         gxTv_SdtVideoIndex_iVideo_insights_brands_iInst_Astart = "";
         gxTv_SdtVideoIndex_iVideo_insights_brands_iInst_Aend = "";
         gxTv_SdtVideoIndex_iVideo_insights_brands_iInst_Start = "";
         gxTv_SdtVideoIndex_iVideo_insights_brands_iInst_End = "";
         return  ;
      }


      /// <summary>
      /// Backing fields for the gxTpr_ properties; they are protected, so a subclass can write them
      /// without the SetDirty call that the setters make.
      /// </summary>
      protected string gxTv_SdtVideoIndex_iVideo_insights_brands_iInst_Brandtype;

      protected string gxTv_SdtVideoIndex_iVideo_insights_brands_iInst_Astart;

      protected string gxTv_SdtVideoIndex_iVideo_insights_brands_iInst_Aend;

      protected string gxTv_SdtVideoIndex_iVideo_insights_brands_iInst_Start;

      protected string gxTv_SdtVideoIndex_iVideo_insights_brands_iInst_End;
      }
   /// <summary>
   /// Exposes a brand instance record to DataContract serialization; the Order values 0 to 4 give
   /// the same member order that ToJSON writes.
   /// </summary>
   [GeneXus.Utils.GxJsonSerialization("wrapped")]
   [DataContract(Name=@"VideoIndex.iVideo.insights.brands.iInst", Namespace="DravaDor")]
   public class SdtVideoIndex_iVideo_insights_brands_iInst_RESTInterface : GxGenericCollectionItem<SdtVideoIndex_iVideo_insights_brands_iInst>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtVideoIndex_iVideo_insights_brands_iInst_RESTInterface( ) : base()
      {
      }

      public SdtVideoIndex_iVideo_insights_brands_iInst_RESTInterface( SdtVideoIndex_iVideo_insights_brands_iInst psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMember( Name="brandType", Order=0 )]
      public  string gxTpr_Brandtype
      {
         get {
            return sdt.gxTpr_Brandtype ;
         }

         set {
            sdt.gxTpr_Brandtype = value;
         }

      }

      /// <summary>
      /// The DataMember name adjustedStart feeds the Astart property, so the REST name matches the
      /// ToJSON key and not the XML element name.
      /// </summary>
      [DataMember( Name="adjustedStart", Order=1 )]
      public  string gxTpr_Astart
      {
         get {
            return sdt.gxTpr_Astart ;
         }

         set {
            sdt.gxTpr_Astart = value;
         }

      }

      [DataMember( Name="adjustedEnd", Order=2 )]
      public  string gxTpr_Aend
      {
         get {
            return sdt.gxTpr_Aend ;
         }

         set {
            sdt.gxTpr_Aend = value;
         }

      }

      [DataMember( Name="start", Order=3 )]
      public  string gxTpr_Start
      {
         get {
            return sdt.gxTpr_Start ;
         }

         set {
            sdt.gxTpr_Start = value;
         }

      }

      [DataMember( Name="end", Order=4 )]
      public  string gxTpr_End
      {
         get {
            return sdt.gxTpr_End ;
         }

         set {
            sdt.gxTpr_End = value;
         }

      }

      #endregion

      /// <summary>
      /// Typed view of the base class's Sdt that every REST property goes through; the cast assumes
      /// the stored object is this record type.
      /// </summary>
      public SdtVideoIndex_iVideo_insights_brands_iInst sdt
      {
         get {
            return (SdtVideoIndex_iVideo_insights_brands_iInst)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// DataContract deserialization does not run constructors, so this runs before any member is
      /// read and makes sure a record exists for the property setters to write into. The record is
      /// built with the parameterless constructor, so it carries no context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtVideoIndex_iVideo_insights_brands_iInst() ;
         }
      }
   }

   /// <summary>
   /// Video range record: a video id plus an optional nested start/end range. GxJsonName gives it
   /// the JSON name videosRanges, which the REST wrapper repeats.
   /// </summary>
   [Serializable]
   [GxJsonName("videosRanges")]
   [System.ServiceModel.XmlSerializerFormat]
   [System.Xml.Serialization.XmlRootAttribute(ElementName="VideoIndex.iVidRang")]
   [System.Xml.Serialization.XmlTypeAttribute(TypeName="VideoIndex.iVidRang" , Namespace="DravaDor" )]
   public class SdtVideoIndex_iVidRang : GeneXus.Utils.GxUserType
   {
      private static System.Collections.Hashtable mapper;
      /// <summary>
      /// The table is created empty, so every lookup returns null.
      /// </summary>
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new System.Collections.Hashtable();
         }
         return (string) mapper[value];
      }

      public override void ToJSON()
      {
          ToJSON(true) ;
          return;
      }

      /// <summary>
      /// Reads the range field directly rather than through gxTpr_Range, whose getter would create
      /// an empty range and call SetDirty. As a result videoId is always written and range is
      /// written only when one is already set.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("videoId", gxTpr_Videoid, false);

         if (gxTv_SdtVideoIndex_iVidRang_Range != null)
         {
         AddObjectProperty("range", gxTv_SdtVideoIndex_iVidRang_Range, false);
         }
          return;
      }
      [SoapElement(ElementName="videoId")]
      [XmlElement(ElementName="videoId")]
      public string gxTpr_Videoid
      {
         get {
            return gxTv_SdtVideoIndex_iVidRang_Videoid ;
         }

         set {
            gxTv_SdtVideoIndex_iVidRang_Videoid = value;
            SetDirty("Videoid");
         }

      }

      /// <summary>
      /// Reading this property has side effects: a null range is created on the spot with this
      /// record's context, the null flag is cleared and SetDirty is called, even when the caller
      /// only inspects the value. Code that only needs to know whether a range exists should call
      /// the IsNull method instead.
      /// </summary>
      [SoapElement(ElementName="range")]
      [XmlElement(ElementName="range")]
      public SdtVideoIndex_iVidRang_range gxTpr_Range
      {
         get {
            if ( gxTv_SdtVideoIndex_iVidRang_Range == null )
            {
               gxTv_SdtVideoIndex_iVidRang_Range = new SdtVideoIndex_iVidRang_range(context);
            }
            gxTv_SdtVideoIndex_iVidRang_Range_N = false;
            SetDirty("Range");
            return gxTv_SdtVideoIndex_iVidRang_Range ;
         }

         set {
            // The null flag is cleared whatever value is passed. IsNull and both serialization
            // checks look only at the field, so assigning null still leaves the range out of JSON.
            gxTv_SdtVideoIndex_iVidRang_Range_N = false;
            gxTv_SdtVideoIndex_iVidRang_Range = value;
            SetDirty("Range");
         }

      }

      /// <summary>
      /// Drops the reference and raises the null flag without calling SetDirty; the next read of
      /// gxTpr_Range then builds a new empty range.
      /// </summary>
      public void gxTv_SdtVideoIndex_iVidRang_Range_SetNull( )
      {
         gxTv_SdtVideoIndex_iVidRang_Range_N = true;
         gxTv_SdtVideoIndex_iVidRang_Range = null;
         return  ;
      }

      /// <summary>
      /// Tests the reference alone, never the _N flag, and never creates a range, so it is the
      /// check to use when no side effect is wanted.
      /// </summary>
      public bool gxTv_SdtVideoIndex_iVidRang_Range_IsNull( )
      {
         if ( gxTv_SdtVideoIndex_iVidRang_Range == null )
         {
            return true ;
         }
         return false ;
      }
      /// <summary>
      /// True only when a range exists and reports itself serializable. The range record's
      /// ShouldSerializeSdtJson always returns true, so this comes down to a non-null test.
      /// </summary>
      public bool ShouldSerializegxTpr_Range_Json( )
      {
         if ( gxTv_SdtVideoIndex_iVidRang_Range != null && gxTv_SdtVideoIndex_iVidRang_Range.ShouldSerializeSdtJson() )
         {
         return true ;
         }
         return false ;
      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true;
      }


      protected override GeneXus.Utils.GXTypeInfo TypeInfo
      {
         get { return _typeProps; }
         set { _typeProps = value; }
      }

      [System.Xml.Serialization.XmlIgnore]
      [System.Xml.Serialization.SoapIgnore]
      private static GeneXus.Utils.GXTypeInfo _typeProps ;
      /// <summary>
      /// Sets only the video id. The range field stays null and its _N flag keeps the bool default
      /// of false, while the context-taking constructor sets that flag to true through initialize.
      /// </summary>
      public SdtVideoIndex_iVidRang( )
      {
         /* Constructor for serialization */
         gxTv_SdtVideoIndex_iVidRang_Videoid = "";

      }

      /// <summary>
      /// The stored context is the one gxTpr_Range passes to a range record that it creates on
      /// first read.
      /// </summary>
      public SdtVideoIndex_iVidRang( IGxContext context )
      {
         this.context = context;	
         initialize();
      }

      /// <summary>
      /// Sets only the null flag and leaves the range field alone, so a range the instance already
      /// holds is kept.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtVideoIndex_iVidRang_Videoid = "";

         gxTv_SdtVideoIndex_iVidRang_Range_N = true;
         return  ;
      }


      protected string gxTv_SdtVideoIndex_iVidRang_Videoid;
      /// <summary>
      /// The _N flag is true after initialize or SetNull and false after any read or write of
      /// gxTpr_Range.
      /// </summary>
      protected bool gxTv_SdtVideoIndex_iVidRang_Range_N;
      protected SdtVideoIndex_iVidRang_range gxTv_SdtVideoIndex_iVidRang_Range=null ;
      }
   /// <summary>
   /// Carries the same videosRanges JSON name as the record. videoId is always emitted, while range
   /// is emitted only when the record holds one.
   /// </summary>
   [GeneXus.Utils.GxJsonSerialization("wrapped")]
   [DataContract(Name=@"VideoIndex.iVidRang", Namespace="DravaDor")]
   [GxJsonName("videosRanges")]
   public class SdtVideoIndex_iVidRang_RESTInterface : GxGenericCollectionItem<SdtVideoIndex_iVidRang>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtVideoIndex_iVidRang_RESTInterface( ) : base()
      {
      }

      public SdtVideoIndex_iVidRang_RESTInterface( SdtVideoIndex_iVidRang psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMember( Name="videoId", Order=0 )]
      public  string gxTpr_Videoid
      {
         get {
            return sdt.gxTpr_Videoid ;
         }

         set {
            sdt.gxTpr_Videoid = value;
         }

      }

      /// <summary>
      /// The getter wraps the record's range in a new wrapper on each call, or returns null when no
      /// range exists, and EmitDefaultValue false then omits the member. Checking
      /// ShouldSerializegxTpr_Range_Json first keeps the gxTpr_Range getter from creating an empty
      /// range for every record that is serialized.
      /// </summary>
      [DataMember( Name="range", Order=1, EmitDefaultValue=false )]
      public  SdtVideoIndex_iVidRang_range_RESTInterface gxTpr_Range
      {
         get {
            if (sdt.ShouldSerializegxTpr_Range_Json())
              return new SdtVideoIndex_iVidRang_range_RESTInterface(sdt.gxTpr_Range) ;
            else
              return null ;
         }

         // Unwraps the incoming wrapper through its sdt property and assigns the result to the
         // record's range, which also clears the record's null flag.
         set {
            sdt.gxTpr_Range = value.sdt;
         }

      }

      #endregion

      /// <summary>
      /// Typed access to the wrapped video range record; the range wrapper's getter and setter both
      /// go through it.
      /// </summary>
      public SdtVideoIndex_iVidRang sdt
      {
         get {
            return (SdtVideoIndex_iVidRang)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// The guard only creates the outer record, so its range stays null until the payload
      /// supplies a range member and the setter runs.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtVideoIndex_iVidRang() ;
         }
      }
   }

   /// <summary>
   /// Start and end of a video range, both plain strings that use the same names in XML, JSON and
   /// REST. This is the nested type that the video range record's gxTpr_Range getter creates.
   /// </summary>
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   [System.Xml.Serialization.XmlRootAttribute(ElementName="VideoIndex.iVidRang.range")]
   [System.Xml.Serialization.XmlTypeAttribute(TypeName="VideoIndex.iVidRang.range" , Namespace="DravaDor" )]
   public class SdtVideoIndex_iVidRang_range : GeneXus.Utils.GxUserType
   {
      private static System.Collections.Hashtable mapper;
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new System.Collections.Hashtable();
         }
         return (string) mapper[value];
      }

      public override void ToJSON()
      {
          ToJSON(true) ;
          return;
      }

      /// <summary>
      /// Always writes both keys, so a range that was created only by reading gxTpr_Range still
      /// appears, with empty start and end, whenever the parent includes it.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("start", gxTpr_Start, false);


         AddObjectProperty("end", gxTpr_End, false);
          return;
      }
      [SoapElement(ElementName="start")]
      [XmlElement(ElementName="start")]
      public string gxTpr_Start
      {
         get {
            return gxTv_SdtVideoIndex_iVidRang_range_Start ;
         }

         set {
            gxTv_SdtVideoIndex_iVidRang_range_Start = value;
            SetDirty("Start");
         }

      }

      [SoapElement(ElementName="end")]
      [XmlElement(ElementName="end")]
      public string gxTpr_End
      {
         get {
            return gxTv_SdtVideoIndex_iVidRang_range_End ;
         }

         set {
            gxTv_SdtVideoIndex_iVidRang_range_End = value;
            SetDirty("End");
         }

      }

      /// <summary>
      /// Always true, which is why the parent's ShouldSerializegxTpr_Range_Json depends only on
      /// whether a range exists.
      /// </summary>
      public override bool ShouldSerializeSdtJson( )
      {
         return true;
      }


      protected override GeneXus.Utils.GXTypeInfo TypeInfo
      {
         get { return _typeProps; }
         set { _typeProps = value; }
      }

      [System.Xml.Serialization.XmlIgnore]
      [System.Xml.Serialization.SoapIgnore]
      private static GeneXus.Utils.GXTypeInfo _typeProps ;
      public SdtVideoIndex_iVidRang_range( )
      {
         /* Constructor for serialization */
         gxTv_SdtVideoIndex_iVidRang_range_Start = "";

         gxTv_SdtVideoIndex_iVidRang_range_End = "";

      }

      public SdtVideoIndex_iVidRang_range( IGxContext context )
      {
         this.context = context;	
         initialize();
      }

      public void initialize( )
      {
         gxTv_SdtVideoIndex_iVidRang_range_Start = "";

         gxTv_SdtVideoIndex_iVidRang_range_End = "";

         return  ;
      }


      protected string gxTv_SdtVideoIndex_iVidRang_range_Start;

      protected string gxTv_SdtVideoIndex_iVidRang_range_End;
      }
   /// <summary>
   /// Uses default JSON serialization, unlike the wrapped brand and video range wrappers; start and
   /// end are forwarded unchanged.
   /// </summary>
   [GeneXus.Utils.GxJsonSerialization("default")]
   [DataContract(Name=@"VideoIndex.iVidRang.range", Namespace="DravaDor")]
   public class SdtVideoIndex_iVidRang_range_RESTInterface : GxGenericCollectionItem<SdtVideoIndex_iVidRang_range>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtVideoIndex_iVidRang_range_RESTInterface( ) : base()
      {
      }

      public SdtVideoIndex_iVidRang_range_RESTInterface( SdtVideoIndex_iVidRang_range psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMember( Name="start", Order=0 )]
      public  string gxTpr_Start
      {
         get {
            return sdt.gxTpr_Start ;
         }

         set {
            sdt.gxTpr_Start = value;
         }

      }

      [DataMember( Name="end", Order=1 )]
      public  string gxTpr_End
      {
         get {
            return sdt.gxTpr_End ;
         }

         set {
            sdt.gxTpr_End = value;
         }

      }

      #endregion

      /// <summary>
      /// The cast assumes the base class's Sdt holds a range record.
      /// </summary>
      public SdtVideoIndex_iVidRang_range sdt
      {
         get {
            return (SdtVideoIndex_iVidRang_range)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtVideoIndex_iVidRang_range() ;
         }
      }
   }

   /// <summary>
   /// Error record with a message and a code. The code is named code in XML but errorType in JSON
   /// and REST, and JsonMap maps errorType back to Code.
   /// </summary>
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   [System.Xml.Serialization.XmlRootAttribute(ElementName="VideoIndex.error")]
   [System.Xml.Serialization.XmlTypeAttribute(TypeName="VideoIndex.error" , Namespace="DravaDor" )]
   public class SdtVideoIndex_error : GeneXus.Utils.GxUserType
   {
      private static System.Collections.Hashtable mapper;
      /// <summary>
      /// Only errorType has an entry, so a lookup for message returns null.
      /// </summary>
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new System.Collections.Hashtable();
            mapper["errorType"] = "Code";
         }
         return (string) mapper[value];
      }

      public override void ToJSON()
      {
          ToJSON(true) ;
          return;
      }

      /// <summary>
      /// Writes message first and then the code under errorType, the same order that the REST
      /// DataMembers give.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("message", gxTpr_Message, false);


         AddObjectProperty("errorType", gxTpr_Code, false);
          return;
      }
      [SoapElement(ElementName="message")]
      [XmlElement(ElementName="message")]
      public string gxTpr_Message
      {
         get {
            return gxTv_SdtVideoIndex_error_Message ;
         }

         set {
            gxTv_SdtVideoIndex_error_Message = value;
            SetDirty("Message");
         }

      }

      /// <summary>
      /// The XML and SOAP element is named code; errorType appears only on the JSON and REST side.
      /// </summary>
      [SoapElement(ElementName="code")]
      [XmlElement(ElementName="code")]
      public string gxTpr_Code
      {
         get {
            return gxTv_SdtVideoIndex_error_Code ;
         }

         set {
            gxTv_SdtVideoIndex_error_Code = value;
            SetDirty("Code");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true;
      }


      protected override GeneXus.Utils.GXTypeInfo TypeInfo
      {
         get { return _typeProps; }
         set { _typeProps = value; }
      }

      [System.Xml.Serialization.XmlIgnore]
      [System.Xml.Serialization.SoapIgnore]
      private static GeneXus.Utils.GXTypeInfo _typeProps ;
      public SdtVideoIndex_error( )
      {
         /* Constructor for serialization */
         gxTv_SdtVideoIndex_error_Message = "";

         gxTv_SdtVideoIndex_error_Code = "";

      }

      public SdtVideoIndex_error( IGxContext context )
      {
         this.context = context;	
         initialize();
      }

      public void initialize( )
      {
         gxTv_SdtVideoIndex_error_Message = "";

         gxTv_SdtVideoIndex_error_Code = "";

         return  ;
      }


      protected string gxTv_SdtVideoIndex_error_Message;

      protected string gxTv_SdtVideoIndex_error_Code;
      }
   /// <summary>
   /// Wraps an error record with default JSON serialization and forwards both members unchanged.
   /// </summary>
   [GeneXus.Utils.GxJsonSerialization("default")]
   [DataContract(Name=@"VideoIndex.error", Namespace="DravaDor")]
   public class SdtVideoIndex_error_RESTInterface : GxGenericCollectionItem<SdtVideoIndex_error>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtVideoIndex_error_RESTInterface( ) : base()
      {
      }

      public SdtVideoIndex_error_RESTInterface( SdtVideoIndex_error psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMember( Name="message", Order=0 )]
      public  string gxTpr_Message
      {
         get {
            return sdt.gxTpr_Message ;
         }

         set {
            sdt.gxTpr_Message = value;
         }

      }

      /// <summary>
      /// The REST name errorType matches the ToJSON key and the mapper entry, not the XML element
      /// name code.
      /// </summary>
      [DataMember( Name="errorType", Order=1 )]
      public  string gxTpr_Code
      {
         get {
            return sdt.gxTpr_Code ;
         }

         set {
            sdt.gxTpr_Code = value;
         }

      }

      #endregion

      public SdtVideoIndex_error sdt
      {
         get {
            return (SdtVideoIndex_error)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtVideoIndex_error() ;
         }
      }
   }

   /// <summary>
   /// Thumbnail record: an image value marked GxUpload, a second image string named image_GXI, and
   /// an optional nested error record.
   /// </summary>
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   [System.Xml.Serialization.XmlRootAttribute(ElementName="Thumbnail")]
   [System.Xml.Serialization.XmlTypeAttribute(TypeName="Thumbnail" , Namespace="DravaDor" )]
   public class SdtThumbnail : GeneXus.Utils.GxUserType
   {
      private static System.Collections.Hashtable mapper;
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new System.Collections.Hashtable();
         }
         return (string) mapper[value];
      }

      public override void ToJSON()
      {
          ToJSON(true) ;
          return;
      }

      /// <summary>
      /// image and image_GXI are always written. error is written only when its field is already
      /// set, and the field is read directly so that serializing does not create an empty error.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("image", gxTpr_Image, false);

         AddObjectProperty("image_GXI", gxTpr_Image_gxi, false);

         if (gxTv_SdtThumbnail_Error != null)
         {
         AddObjectProperty("error", gxTv_SdtThumbnail_Error, false);
         }
          return;
      }
      [SoapElement(ElementName="image")]
      [XmlElement(ElementName="image")]
      [GxUpload()]
      public string gxTpr_Image
      {
         get {
            return gxTv_SdtThumbnail_Image ;
         }

         set {
            gxTv_SdtThumbnail_Image = value;
            SetDirty("Image");
         }

      }

      [SoapElement(ElementName="image_GXI")]
      [XmlElement(ElementName="image_GXI")]
      public string gxTpr_Image_gxi
      {
         get {
            return gxTv_SdtThumbnail_Image_gxi ;
         }

         set {
            gxTv_SdtThumbnail_Image_gxi = value;
            SetDirty("Image_gxi");
         }

      }

      /// <summary>
      /// Same pattern as the video range: a first read creates an empty error with this record's
      /// context, clears the null flag and calls SetDirty.
      /// </summary>
      [SoapElement(ElementName="error")]
      [XmlElement(ElementName="error")]
      public SdtThumbnail_error gxTpr_Error
      {
         get {
            if ( gxTv_SdtThumbnail_Error == null )
            {
               gxTv_SdtThumbnail_Error = new SdtThumbnail_error(context);
            }
            gxTv_SdtThumbnail_Error_N = false;
            SetDirty("Error");
            return gxTv_SdtThumbnail_Error ;
         }

         set {
            gxTv_SdtThumbnail_Error_N = false;
            gxTv_SdtThumbnail_Error = value;
            SetDirty("Error");
         }

      }

      /// <summary>
      /// Drops the error and raises the null flag without calling SetDirty; the next read of
      /// gxTpr_Error builds a fresh empty error.
      /// </summary>
      public void gxTv_SdtThumbnail_Error_SetNull( )
      {
         gxTv_SdtThumbnail_Error_N = true;
         gxTv_SdtThumbnail_Error = null;
         return  ;
      }

      /// <summary>
      /// Checks only the reference and creates nothing, unlike a read of gxTpr_Error.
      /// </summary>
      public bool gxTv_SdtThumbnail_Error_IsNull( )
      {
         if ( gxTv_SdtThumbnail_Error == null )
         {
            return true ;
         }
         return false ;
      }
      /// <summary>
      /// Reduces to a non-null test, because the thumbnail error's ShouldSerializeSdtJson always
      /// returns true.
      /// </summary>
      public bool ShouldSerializegxTpr_Error_Json( )
      {
         if ( gxTv_SdtThumbnail_Error != null && gxTv_SdtThumbnail_Error.ShouldSerializeSdtJson() )
         {
         return true ;
         }
         return false ;
      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true;
      }


      protected override GeneXus.Utils.GXTypeInfo TypeInfo
      {
         get { return _typeProps; }
         set { _typeProps = value; }
      }

      [System.Xml.Serialization.XmlIgnore]
      [System.Xml.Serialization.SoapIgnore]
      private static GeneXus.Utils.GXTypeInfo _typeProps ;
      /// <summary>
      /// Leaves the error field null and its _N flag at the bool default of false.
      /// </summary>
      public SdtThumbnail( )
      {
         /* Constructor for serialization */
         gxTv_SdtThumbnail_Image = "";

         gxTv_SdtThumbnail_Image_gxi = "";

      }

      public SdtThumbnail( IGxContext context )
      {
         this.context = context;	
         initialize();
      }

      /// <summary>
      /// Sets the error null flag but keeps any error object that the instance already holds.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtThumbnail_Image = "";

         gxTv_SdtThumbnail_Image_gxi = "";

         gxTv_SdtThumbnail_Error_N = true;
         return  ;
      }


      protected string gxTv_SdtThumbnail_Image_gxi;
      protected string gxTv_SdtThumbnail_Image;
      protected bool gxTv_SdtThumbnail_Error_N;
      protected SdtThumbnail_error gxTv_SdtThumbnail_Error=null ;
      }
   /// <summary>
   /// Exposes only image and error. image_GXI feeds the image getter but has no DataMember of its
   /// own, so it is not a separate member of the REST contract.
   /// </summary>
   [GeneXus.Utils.GxJsonSerialization("default")]
   [DataContract(Name=@"Thumbnail", Namespace="DravaDor")]
   public class SdtThumbnail_RESTInterface : GxGenericCollectionItem<SdtThumbnail>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtThumbnail_RESTInterface( ) : base()
      {
      }

      public SdtThumbnail_RESTInterface( SdtThumbnail psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [GxUpload()]
      [DataMember( Name="image", Order=0 )]
      public  string gxTpr_Image
      {
         // Prefers image: if it is non-empty after trailing blanks are trimmed, the untrimmed
         // value goes through PathUtil.RelativePath; otherwise the trimmed image_GXI is returned.
         // For example, image "  " trims to empty, so an image_GXI of "abc  " comes back as "abc".
         get {
            return (!string.IsNullOrEmpty(StringUtil.RTrim( sdt.gxTpr_Image)) ? PathUtil.RelativePath( sdt.gxTpr_Image) : StringUtil.RTrim( sdt.gxTpr_Image_gxi)) ;
         }

         // Writes only the image field and leaves image_GXI unchanged, so a later read returns the
         // relative path of the new value unless that value is blank.
         set {
            sdt.gxTpr_Image = value;
         }

      }

      [DataMember( Name="error", Order=1, EmitDefaultValue=false )]
      public  SdtThumbnail_error_RESTInterface gxTpr_Error
      {
         get {
            // Same pattern as the video range wrapper: null when no error exists, and
            // EmitDefaultValue false then drops the member.
            if (sdt.ShouldSerializegxTpr_Error_Json())
              return new SdtThumbnail_error_RESTInterface(sdt.gxTpr_Error) ;
            else
              return null ;
         }

         set {
            // Assigns the unwrapped error to the record, which also clears the record's error null
            // flag.
            sdt.gxTpr_Error = value.sdt;
         }

      }

      #endregion

      public SdtThumbnail sdt
      {
         get {
            return (SdtThumbnail)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Creates the thumbnail without context or error; the error is set only if the payload
      /// carries an error member.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtThumbnail() ;
         }
      }
   }

   /// <summary>
   /// Thumbnail error with a code and a message. Unlike the video index error, its code uses the
   /// name code in XML, JSON and REST alike, so its JsonMap table stays empty.
   /// </summary>
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   [System.Xml.Serialization.XmlRootAttribute(ElementName="Thumbnail.error")]
   [System.Xml.Serialization.XmlTypeAttribute(TypeName="Thumbnail.error" , Namespace="DravaDor" )]
   public class SdtThumbnail_error : GeneXus.Utils.GxUserType
   {
      private static System.Collections.Hashtable mapper;
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new System.Collections.Hashtable();
         }
         return (string) mapper[value];
      }

      public override void ToJSON()
      {
          ToJSON(true) ;
          return;
      }

      /// <summary>
      /// Writes code before message, the reverse of the video index error's order, matching this
      /// wrapper's DataMember order.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("code", gxTpr_Code, false);


         AddObjectProperty("message", gxTpr_Message, false);
          return;
      }
      [SoapElement(ElementName="code")]
      [XmlElement(ElementName="code")]
      public string gxTpr_Code
      {
         get {
            return gxTv_SdtThumbnail_error_Code ;
         }

         set {
            gxTv_SdtThumbnail_error_Code = value;
            SetDirty("Code");
         }

      }

      [SoapElement(ElementName="message")]
      [XmlElement(ElementName="message")]
      public string gxTpr_Message
      {
         get {
            return gxTv_SdtThumbnail_error_Message ;
         }

         set {
            gxTv_SdtThumbnail_error_Message = value;
            SetDirty("Message");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true;
      }


      protected override GeneXus.Utils.GXTypeInfo TypeInfo
      {
         get { return _typeProps; }
         set { _typeProps = value; }
      }

      [System.Xml.Serialization.XmlIgnore]
      [System.Xml.Serialization.SoapIgnore]
      private static GeneXus.Utils.GXTypeInfo _typeProps ;
      public SdtThumbnail_error( )
      {
         /* Constructor for serialization */
         gxTv_SdtThumbnail_error_Code = "";

         gxTv_SdtThumbnail_error_Message = "";

      }

      public SdtThumbnail_error( IGxContext context )
      {
         this.context = context;	
         initialize();
      }

      public void initialize( )
      {
         gxTv_SdtThumbnail_error_Code = "";

         gxTv_SdtThumbnail_error_Message = "";

         return  ;
      }


      protected string gxTv_SdtThumbnail_error_Code;

      protected string gxTv_SdtThumbnail_error_Message;
      }
   /// <summary>
   /// Wraps a thumbnail error with default JSON serialization; the REST layer keeps the name code
   /// for the code value.
   /// </summary>
   [GeneXus.Utils.GxJsonSerialization("default")]
   [DataContract(Name=@"Thumbnail.error", Namespace="DravaDor")]
   public class SdtThumbnail_error_RESTInterface : GxGenericCollectionItem<SdtThumbnail_error>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtThumbnail_error_RESTInterface( ) : base()
      {
      }

      public SdtThumbnail_error_RESTInterface( SdtThumbnail_error psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMember( Name="code", Order=0 )]
      public  string gxTpr_Code
      {
         get {
            return sdt.gxTpr_Code ;
         }

         set {
            sdt.gxTpr_Code = value;
         }

      }

      [DataMember( Name="message", Order=1 )]
      public  string gxTpr_Message
      {
         get {
            return sdt.gxTpr_Message ;
         }

         set {
            sdt.gxTpr_Message = value;
         }

      }

      #endregion

      public SdtThumbnail_error sdt
      {
         get {
            return (SdtThumbnail_error)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Ensures a thumbnail error record exists before deserialized members are assigned; it is
      /// built without context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtThumbnail_error() ;
         }
      }
   }

}
