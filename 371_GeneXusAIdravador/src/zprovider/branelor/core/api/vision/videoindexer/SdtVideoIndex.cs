/*
 * Holds one video index record as a serializable object and converts it to and from XML/SOAP,
 * GeneXus JSON and REST data-contract JSON. SdtVideoIndex keeps every value in protected backing
 * fields, and its gxTpr_ properties mark each assigned member dirty through SetDirty. Its own
 * ToJSON writes those fields out in a fixed order. SdtVideoIndex_RESTInterface wraps an
 * SdtVideoIndex and forwards each ordered DataMember to it, converting dates and decimals to
 * strings on the way. Nested objects and collections are created lazily on first read, so reading
 * them affects what later gets serialized.
 */
using System;
using System.Collections;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Xml;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer
{
   /// <summary>
   /// The same XML element and type names apply to both XmlSerializer and WCF XmlSerializerFormat;
   /// nested members serialize with their own attributes.
   /// </summary>
   [XmlRoot(ElementName="VideoIndex")]
   [XmlType(TypeName="VideoIndex" , Namespace="DravaDor" )]
   [System.ServiceModel.XmlSerializerFormat]
   [Serializable]
   public class SdtVideoIndex : GxUserType
   {
      /// <summary>
      /// Used by XmlSerializer and by the REST wrapper's OnDeserializing hook. It leaves context
      /// unset and does not call initialize, so the four _N flags keep their default of false here.
      /// </summary>
      public SdtVideoIndex( )
      {
         /* Constructor for serialization */
         gxTv_SdtVideoIndex_Accountid = "";

         gxTv_SdtVideoIndex_Id = "";

         gxTv_SdtVideoIndex_Partition = "";

         gxTv_SdtVideoIndex_Name = "";

         gxTv_SdtVideoIndex_Description = "";

         gxTv_SdtVideoIndex_Username = "";

         gxTv_SdtVideoIndex_Created = DateTime.MinValue;

         gxTv_SdtVideoIndex_Privacymode = "";

         gxTv_SdtVideoIndex_State = "";

      }

      /// <summary>
      /// Runtime constructor: the context is stored first so that lazily created nested objects and
      /// collections receive it.
      /// </summary>
      public SdtVideoIndex(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      #region JsonMapper
      /// <summary>
      /// Translates an incoming JSON key to the internal member name for the three keys whose names
      /// differ, for example durationInSeconds to Durinsec. The table is static and filled once, on
      /// the first call from any instance.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
            mapper["durationInSeconds"] = "Durinsec";

            mapper["summarizedInsights"] = "Sumins";

            mapper["videosRanges"] = "Vidrang";

         }
         // A key not in the table makes the Hashtable indexer return null, so every other JSON key
         // comes back as null.
         return (string)mapper[value];
      }

      #endregion

      #region ToJSonString
      /// <summary>
      /// The parameterless overload always passes includeState as true, though the overload it
      /// calls does not read that flag.
      /// </summary>
      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// Properties are added in a fixed order that matches the REST DataMember order. Scalars are
      /// read through the public getters. The nested members are read from the backing fields so
      /// that serializing does not create them.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("accountId", gxTpr_Accountid, false);

         AddObjectProperty("id", gxTpr_Id, false);

         AddObjectProperty("partition", gxTpr_Partition, false);

         AddObjectProperty("name", gxTpr_Name, false);

         AddObjectProperty("description", gxTpr_Description, false);

         AddObjectProperty("userName", gxTpr_Username, false);

         // Builds an ISO-like yyyy-MM-ddTHH:mm:ss text by hand, with no time zone or fraction,
         // through the shared scratch fields below; concurrent ToJSON calls on one instance would
         // share them.
         datetime_STZ = gxTpr_Created;
         sDateCnv = "";
         // Each part is formatted as an integer without decimals, then left-padded with zeros
         // taken from a prefix of "0000" or "00", whose length is the target width minus the digit
         // count.
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
         // Worked example: a year of 5 gives "5", the padding is "000", and the result is "0005".
         // For a four-digit year the padding is empty. DateTime.MinValue comes out as
         // "0001-01-01T00:00:00".
         sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + "T";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         // The created value is emitted as the built string, not as a DateTime, so the JSON layer
         // applies no further date formatting.
         AddObjectProperty("created", sDateCnv, false);

         AddObjectProperty("privacyMode", gxTpr_Privacymode, false);

         AddObjectProperty("state", gxTpr_State, false);

         AddObjectProperty("isOwned", gxTpr_Isowned, false);

         AddObjectProperty("isEditable", gxTpr_Iseditable, false);

         AddObjectProperty("isBase", gxTpr_Isbase, false);

         AddObjectProperty("durationInSeconds", gxTpr_Durinsec, false);

         // Nested objects and collections are written only once they exist. Any earlier read of
         // gxTpr_Sumins, gxTpr_Videos, gxTpr_Vidrang or gxTpr_Error creates an empty instance,
         // which then appears here.
         if ( gxTv_SdtVideoIndex_Sumins != null )
         {
            AddObjectProperty("summarizedInsights", gxTv_SdtVideoIndex_Sumins, false);
         }
         if ( gxTv_SdtVideoIndex_Videos != null )
         {
            AddObjectProperty("videos", gxTv_SdtVideoIndex_Videos, false);
         }
         if ( gxTv_SdtVideoIndex_Vidrang != null )
         {
            AddObjectProperty("videosRanges", gxTv_SdtVideoIndex_Vidrang, false);
         }
         if ( gxTv_SdtVideoIndex_Error != null )
         {
            AddObjectProperty("error", gxTv_SdtVideoIndex_Error, false);
         }
      }
      #endregion

      #region Properties

      [SoapElement(ElementName="accountId")]
      [XmlElement(ElementName="accountId")]
      public string gxTpr_Accountid
      {
         get {
            return gxTv_SdtVideoIndex_Accountid ;
         }

         set {
            gxTv_SdtVideoIndex_Accountid = value;
            SetDirty("Accountid");
         }

      }

      [SoapElement(ElementName="id")]
      [XmlElement(ElementName="id")]
      public string gxTpr_Id
      {
         get {
            return gxTv_SdtVideoIndex_Id ;
         }

         set {
            gxTv_SdtVideoIndex_Id = value;
            SetDirty("Id");
         }

      }

      [SoapElement(ElementName="partition")]
      [XmlElement(ElementName="partition")]
      public string gxTpr_Partition
      {
         get {
            return gxTv_SdtVideoIndex_Partition ;
         }

         set {
            gxTv_SdtVideoIndex_Partition = value;
            SetDirty("Partition");
         }

      }

      [SoapElement(ElementName="name")]
      [XmlElement(ElementName="name")]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtVideoIndex_Name ;
         }

         set {
            gxTv_SdtVideoIndex_Name = value;
            SetDirty("Name");
         }

      }

      [SoapElement(ElementName="description")]
      [XmlElement(ElementName="description")]
      public string gxTpr_Description
      {
         get {
            return gxTv_SdtVideoIndex_Description ;
         }

         set {
            gxTv_SdtVideoIndex_Description = value;
            SetDirty("Description");
         }

      }

      [SoapElement(ElementName="userName")]
      [XmlElement(ElementName="userName")]
      public string gxTpr_Username
      {
         get {
            return gxTv_SdtVideoIndex_Username ;
         }

         set {
            gxTv_SdtVideoIndex_Username = value;
            SetDirty("Username");
         }

      }

      /// <summary>
      /// XML/SOAP view of created as text; the DateTime view below is hidden from those
      /// serializers.
      /// </summary>
      [SoapElement(ElementName="created")]
      [XmlElement(ElementName="created", IsNullable=true)]
      public string gxTpr_Created_Nullable
      {
         // DateTime.MinValue stands for "no date", so the element is written as nil rather than as
         // the minimum date.
         get {
            if (gxTv_SdtVideoIndex_Created == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtVideoIndex_Created).value ;
         }

         set {
            // Parses the text with DateTimeUtil.CToD2 and stores it directly in the field, without
            // the SetDirty call that gxTpr_Created makes.
            gxTv_SdtVideoIndex_Created = DateTimeUtil.CToD2( value);
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Created
      {
         get {
            return gxTv_SdtVideoIndex_Created ;
         }

         set {
            gxTv_SdtVideoIndex_Created = value;
            SetDirty("Created");
         }

      }

      [SoapElement(ElementName="privacyMode")]
      [XmlElement(ElementName="privacyMode")]
      public string gxTpr_Privacymode
      {
         get {
            return gxTv_SdtVideoIndex_Privacymode ;
         }

         set {
            gxTv_SdtVideoIndex_Privacymode = value;
            SetDirty("Privacymode");
         }

      }

      [SoapElement(ElementName="state")]
      [XmlElement(ElementName="state")]
      public string gxTpr_State
      {
         get {
            return gxTv_SdtVideoIndex_State ;
         }

         set {
            gxTv_SdtVideoIndex_State = value;
            SetDirty("State");
         }

      }

      [SoapElement(ElementName="isOwned")]
      [XmlElement(ElementName="isOwned")]
      public bool gxTpr_Isowned
      {
         get {
            return gxTv_SdtVideoIndex_Isowned ;
         }

         set {
            gxTv_SdtVideoIndex_Isowned = value;
            SetDirty("Isowned");
         }

      }

      [SoapElement(ElementName="isEditable")]
      [XmlElement(ElementName="isEditable")]
      public bool gxTpr_Iseditable
      {
         get {
            return gxTv_SdtVideoIndex_Iseditable ;
         }

         set {
            gxTv_SdtVideoIndex_Iseditable = value;
            SetDirty("Iseditable");
         }

      }

      [SoapElement(ElementName="isBase")]
      [XmlElement(ElementName="isBase")]
      public bool gxTpr_Isbase
      {
         get {
            return gxTv_SdtVideoIndex_Isbase ;
         }

         set {
            gxTv_SdtVideoIndex_Isbase = value;
            SetDirty("Isbase");
         }

      }

      /// <summary>
      /// String form of the duration for XML/SOAP under the element durInSec, while JSON uses
      /// durationInSeconds. The decimal view below is hidden from these serializers.
      /// </summary>
      [SoapElement(ElementName="durInSec")]
      [XmlElement(ElementName="durInSec")]
      public string gxTpr_Durinsec_double
      {
         get {
            // Invariant culture keeps a dot as the decimal separator whatever the server locale.
            return System.Convert.ToString(gxTv_SdtVideoIndex_Durinsec, System.Globalization.CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtVideoIndex_Durinsec =  NumberUtil.Val( value);
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Durinsec
      {
         get {
            return gxTv_SdtVideoIndex_Durinsec ;
         }

         set {
            gxTv_SdtVideoIndex_Durinsec = value;
            SetDirty("Durinsec");
         }

      }

      /// <summary>
      /// The getter creates an empty object with the current context when none exists, then clears
      /// the null flag and marks the member dirty, even on a plain read.
      /// </summary>
      [SoapElement(ElementName="sumIns")]
      [XmlElement(ElementName="sumIns")]
      public SdtVideoIndex_sumIns gxTpr_Sumins
      {
         get {
            if ( gxTv_SdtVideoIndex_Sumins == null )
            {
               gxTv_SdtVideoIndex_Sumins = new SdtVideoIndex_sumIns(context);
            }
            // Reading the member counts as giving it a value: the null flag is cleared and the
            // member is marked dirty.
            gxTv_SdtVideoIndex_Sumins_N = false;
            SetDirty("Sumins");
            return gxTv_SdtVideoIndex_Sumins ;
         }

         set {
            gxTv_SdtVideoIndex_Sumins_N = false;
            gxTv_SdtVideoIndex_Sumins = value;
            SetDirty("Sumins");
         }
      }

      /// <summary>
      /// Sets the null flag and drops the object; the next getter call creates a fresh empty one.
      /// </summary>
      public void gxTv_SdtVideoIndex_Sumins_SetNull()
      {
         gxTv_SdtVideoIndex_Sumins_N = true;
         gxTv_SdtVideoIndex_Sumins = null;
      }

      /// <summary>
      /// Tests only the reference, not the _N flag.
      /// </summary>
      public bool gxTv_SdtVideoIndex_Sumins_IsNull()
      {
         return (gxTv_SdtVideoIndex_Sumins == null) ;
      }

      /// <summary>
      /// Decides whether the REST wrapper emits summarizedInsights: the object must exist and
      /// report through its own ShouldSerializeSdtJson that it has something to write.
      /// </summary>
      public bool ShouldSerializegxTpr_Sumins_Json()
      {
         return (gxTv_SdtVideoIndex_Sumins != null && gxTv_SdtVideoIndex_Sumins.ShouldSerializeSdtJson());
      }

      /// <summary>
      /// Collection of iVideo items, written in XML under a videos wrapper. Reading it creates an
      /// empty collection bound to the context and the item type name.
      /// </summary>
      [SoapElement(ElementName="videos")]
      [XmlArray(ElementName="videos")]
      [XmlArrayItemAttribute(ElementName="iVideo" , IsNullable=false)]
      public GXBaseCollection<SdtVideoIndex_iVideo> gxTpr_Videos
      {
         get {
            if ( gxTv_SdtVideoIndex_Videos == null )
            {
               gxTv_SdtVideoIndex_Videos = new GXBaseCollection<SdtVideoIndex_iVideo>( context, "VideoIndex.iVideo", "");
            }
            // Marks the collection dirty on every read, because callers can change the returned
            // collection in place.
            SetDirty("Videos");
            return gxTv_SdtVideoIndex_Videos ;
         }

         set {
            gxTv_SdtVideoIndex_Videos_N = false;
            gxTv_SdtVideoIndex_Videos = value;
            SetDirty("Videos");
         }
      }

      public void gxTv_SdtVideoIndex_Videos_SetNull()
      {
         gxTv_SdtVideoIndex_Videos_N = true;
         gxTv_SdtVideoIndex_Videos = null;
      }

      public bool gxTv_SdtVideoIndex_Videos_IsNull()
      {
         return (gxTv_SdtVideoIndex_Videos == null) ;
      }

      /// <summary>
      /// An existing but empty collection counts as absent, so the REST wrapper omits videos unless
      /// it has at least one item.
      /// </summary>
      public bool ShouldSerializegxTpr_Videos_GxSimpleCollection_Json()
      {
         return (gxTv_SdtVideoIndex_Videos != null && gxTv_SdtVideoIndex_Videos.Count > 0) ;
      }

      [SoapElement(ElementName="vidRang")]
      [XmlArray(ElementName="vidRang")]
      [XmlArrayItemAttribute(ElementName="iVidRang" , IsNullable=false)]
      public GXBaseCollection<SdtVideoIndex_iVidRang> gxTpr_Vidrang
      {
         get {
            if ( gxTv_SdtVideoIndex_Vidrang == null )
            {
               gxTv_SdtVideoIndex_Vidrang = new GXBaseCollection<SdtVideoIndex_iVidRang>( context, "VideoIndex.iVidRang", "");
            }
            SetDirty("Vidrang");
            return gxTv_SdtVideoIndex_Vidrang ;
         }

         set {
            gxTv_SdtVideoIndex_Vidrang_N = false;
            gxTv_SdtVideoIndex_Vidrang = value;
            SetDirty("Vidrang");
         }
      }

      public void gxTv_SdtVideoIndex_Vidrang_SetNull()
      {
         gxTv_SdtVideoIndex_Vidrang_N = true;
         gxTv_SdtVideoIndex_Vidrang = null;
      }

      public bool gxTv_SdtVideoIndex_Vidrang_IsNull()
      {
         return (gxTv_SdtVideoIndex_Vidrang == null) ;
      }

      /// <summary>
      /// Same rule as for videos: videosRanges goes out in REST JSON only when it holds one or more
      /// items.
      /// </summary>
      public bool ShouldSerializegxTpr_Vidrang_GxSimpleCollection_Json()
      {
         return (gxTv_SdtVideoIndex_Vidrang != null && gxTv_SdtVideoIndex_Vidrang.Count > 0) ;
      }

      /// <summary>
      /// Error details use the same lazy-create pattern as summarized insights. Reading this
      /// property therefore creates an empty error object, which ToJSON will then emit.
      /// </summary>
      [SoapElement(ElementName="error")]
      [XmlElement(ElementName="error")]
      public SdtVideoIndex_error gxTpr_Error
      {
         get {
            if ( gxTv_SdtVideoIndex_Error == null )
            {
               gxTv_SdtVideoIndex_Error = new SdtVideoIndex_error(context);
            }
            gxTv_SdtVideoIndex_Error_N = false;
            SetDirty("Error");
            return gxTv_SdtVideoIndex_Error ;
         }

         set {
            gxTv_SdtVideoIndex_Error_N = false;
            gxTv_SdtVideoIndex_Error = value;
            SetDirty("Error");
         }
      }

      public void gxTv_SdtVideoIndex_Error_SetNull()
      {
         gxTv_SdtVideoIndex_Error_N = true;
         gxTv_SdtVideoIndex_Error = null;
      }

      public bool gxTv_SdtVideoIndex_Error_IsNull()
      {
         return (gxTv_SdtVideoIndex_Error == null) ;
      }

      public bool ShouldSerializegxTpr_Error_Json()
      {
         return (gxTv_SdtVideoIndex_Error != null && gxTv_SdtVideoIndex_Error.ShouldSerializeSdtJson());
      }

      /// <summary>
      /// This type always reports content, so a parent object that checks ShouldSerializeSdtJson
      /// always includes it.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true ;
      }

      #endregion

      #region Attributes

      /// <summary>
      /// Type metadata lives in one static field, so setting it through any instance changes it for
      /// all SdtVideoIndex instances.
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

      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps ;
      #endregion

      #region Initialization
      /// <summary>
      /// Resets every scalar to empty or DateTime.MinValue and sets the four nested members' null
      /// flags, putting the runtime constructor's object in the same "no value" state.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtVideoIndex_Accountid="";
         gxTv_SdtVideoIndex_Id="";
         gxTv_SdtVideoIndex_Partition="";
         gxTv_SdtVideoIndex_Name="";
         gxTv_SdtVideoIndex_Description="";
         gxTv_SdtVideoIndex_Username="";
         gxTv_SdtVideoIndex_Created=DateTime.MinValue;
         gxTv_SdtVideoIndex_Privacymode="";
         gxTv_SdtVideoIndex_State="";
         // Nested members begin flagged as null; the getters and setters clear the flags once a
         // value is read or assigned.
         gxTv_SdtVideoIndex_Sumins_N=true;
         gxTv_SdtVideoIndex_Videos_N=true;
         gxTv_SdtVideoIndex_Vidrang_N=true;
         gxTv_SdtVideoIndex_Error_N=true;
         datetime_STZ = (DateTime)(DateTime.MinValue);
         sDateCnv = "";
         sNumToPad = "";
      }

      #endregion

      #region Declaration

      #endregion
      /// <summary>
      /// Lazily built key-translation table for JsonMap, shared by all instances.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Scratch fields used only while ToJSON formats the created date; they hold no state between
      /// calls.
      /// </summary>
      protected string sDateCnv ;
      protected string sNumToPad ;
      protected DateTime datetime_STZ ;

      protected string gxTv_SdtVideoIndex_Accountid ;
      protected string gxTv_SdtVideoIndex_Id ;
      protected string gxTv_SdtVideoIndex_Partition ;
      protected string gxTv_SdtVideoIndex_Name ;
      protected string gxTv_SdtVideoIndex_Description ;
      protected string gxTv_SdtVideoIndex_Username ;
      protected DateTime gxTv_SdtVideoIndex_Created ;
      protected string gxTv_SdtVideoIndex_Privacymode ;
      protected string gxTv_SdtVideoIndex_State ;
      protected bool gxTv_SdtVideoIndex_Isowned ;
      protected bool gxTv_SdtVideoIndex_Iseditable ;
      protected bool gxTv_SdtVideoIndex_Isbase ;
      /// <summary>
      /// Stored as decimal; the REST wrapper formats it with five decimals and the XML view uses
      /// invariant text.
      /// </summary>
      protected decimal gxTv_SdtVideoIndex_Durinsec ;
      /// <summary>
      /// Each _N flag records whether its nested member is explicitly null, apart from the
      /// reference itself.
      /// </summary>
      protected bool gxTv_SdtVideoIndex_Sumins_N ;
      protected SdtVideoIndex_sumIns gxTv_SdtVideoIndex_Sumins = null;
      protected bool gxTv_SdtVideoIndex_Videos_N ;
      protected GXBaseCollection<SdtVideoIndex_iVideo> gxTv_SdtVideoIndex_Videos = null;
      protected bool gxTv_SdtVideoIndex_Vidrang_N ;
      protected GXBaseCollection<SdtVideoIndex_iVidRang> gxTv_SdtVideoIndex_Vidrang = null;
      protected bool gxTv_SdtVideoIndex_Error_N ;
      protected SdtVideoIndex_error gxTv_SdtVideoIndex_Error = null;
   }

   /// <summary>
   /// Data-contract face of SdtVideoIndex for REST. Each member forwards to the wrapped sdt, and
   /// DataMember Order fixes the JSON property order from 0 to 16.
   /// </summary>
   [DataContract(Name = @"VideoIndex", Namespace = "DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtVideoIndex_RESTInterface : GxGenericCollectionItem<SdtVideoIndex>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtVideoIndex_RESTInterface( ) : base()
      {
      }

      /// <summary>
      /// Wraps an existing object without copying it, so writes through the wrapper change psdt
      /// itself.
      /// </summary>
      public SdtVideoIndex_RESTInterface( SdtVideoIndex psdt ) : base(psdt)
      {
      }

      #region Properties

      [DataMember(Name="accountId", Order=0)]
      public  string gxTpr_Accountid
      {
         get {
            return sdt.gxTpr_Accountid ;
         }

         set {
            sdt.gxTpr_Accountid = value;
         }
      }

      [DataMember(Name="id", Order=1)]
      public  string gxTpr_Id
      {
         get {
            return sdt.gxTpr_Id ;
         }

         set {
            sdt.gxTpr_Id = value;
         }
      }

      [DataMember(Name="partition", Order=2)]
      public  string gxTpr_Partition
      {
         get {
            return sdt.gxTpr_Partition ;
         }

         set {
            sdt.gxTpr_Partition = value;
         }
      }

      [DataMember(Name="name", Order=3)]
      public  string gxTpr_Name
      {
         get {
            return sdt.gxTpr_Name ;
         }

         set {
            sdt.gxTpr_Name = value;
         }
      }

      [DataMember(Name="description", Order=4)]
      public  string gxTpr_Description
      {
         get {
            return sdt.gxTpr_Description ;
         }

         set {
            sdt.gxTpr_Description = value;
         }
      }

      [DataMember(Name="userName", Order=5)]
      public  string gxTpr_Username
      {
         get {
            return sdt.gxTpr_Username ;
         }

         set {
            sdt.gxTpr_Username = value;
         }
      }

      /// <summary>
      /// Dates cross the REST boundary as text: TToC2 formats and CToT2 parses with the request
      /// context, unlike ToJSON's hand-built format.
      /// </summary>
      [DataMember(Name="created", Order=6)]
      public  string gxTpr_Created
      {
         get {
            return DateTimeUtil.TToC2( sdt.gxTpr_Created, context);
         }

         set {
            sdt.gxTpr_Created = DateTimeUtil.CToT2( value, context);
         }
      }

      [DataMember(Name="privacyMode", Order=7)]
      public  string gxTpr_Privacymode
      {
         get {
            return sdt.gxTpr_Privacymode ;
         }

         set {
            sdt.gxTpr_Privacymode = value;
         }
      }

      [DataMember(Name="state", Order=8)]
      public  string gxTpr_State
      {
         get {
            return sdt.gxTpr_State ;
         }

         set {
            sdt.gxTpr_State = value;
         }
      }

      [DataMember(Name="isOwned", Order=9)]
      public  bool gxTpr_Isowned
      {
         get {
            return sdt.gxTpr_Isowned ;
         }

         set {
            sdt.gxTpr_Isowned = value;
         }
      }

      [DataMember(Name="isEditable", Order=10)]
      public  bool gxTpr_Iseditable
      {
         get {
            return sdt.gxTpr_Iseditable ;
         }

         set {
            sdt.gxTpr_Iseditable = value;
         }
      }

      [DataMember(Name="isBase", Order=11)]
      public  bool gxTpr_Isbase
      {
         get {
            return sdt.gxTpr_Isbase ;
         }

         set {
            sdt.gxTpr_Isbase = value;
         }
      }

      /// <summary>
      /// The decimal duration is exchanged as a string under the JSON name durationInSeconds.
      /// </summary>
      [DataMember(Name="durationInSeconds", Order=12)]
      public  string gxTpr_Durinsec
      {
         get {
            // Formatted to width 10 with 5 decimals and left-trimmed, for example 12.5 becomes
            // "12.50000".
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Durinsec, 10, 5)) ;
         }

         set {
            // Parses with an explicit "." separator, matching the format the getter produces.
            sdt.gxTpr_Durinsec = NumberUtil.Val( value, ".");
         }
      }

      /// <summary>
      /// EmitDefaultValue=false together with a null getter result leaves the key out of the JSON
      /// entirely when there is nothing to write.
      /// </summary>
      [DataMember(Name="summarizedInsights", Order=13, EmitDefaultValue=false)]
      public SdtVideoIndex_sumIns_RESTInterface gxTpr_Sumins
      {
         get {
            // A fresh wrapper is built around the same nested object on every read; it is never
            // cached.
            if (sdt.ShouldSerializegxTpr_Sumins_Json()) return new SdtVideoIndex_sumIns_RESTInterface(sdt.gxTpr_Sumins) ; else return null;
         }

         set {
            sdt.gxTpr_Sumins = value.sdt;
         }

      }

      /// <summary>
      /// Returns a new typed wrapper collection over sdt.gxTpr_Videos when it has items, otherwise
      /// null, so the key is dropped.
      /// </summary>
      [DataMember(Name="videos", Order=14, EmitDefaultValue=false)]
      public GxGenericCollection<SdtVideoIndex_iVideo_RESTInterface> gxTpr_Videos
      {
         get {
            if (sdt.ShouldSerializegxTpr_Videos_GxSimpleCollection_Json()) return new GxGenericCollection<SdtVideoIndex_iVideo_RESTInterface>(sdt.gxTpr_Videos) ; else return null;
         }

         // On deserialization the incoming items are loaded into the wrapped object's collection
         // rather than replacing it.
         set {
            // Reading sdt.gxTpr_Videos here creates the target collection first if it does not yet
            // exist.
            value.LoadCollection(sdt.gxTpr_Videos);
         }

      }

      [DataMember(Name="videosRanges", Order=15, EmitDefaultValue=false)]
      public GxGenericCollection<SdtVideoIndex_iVidRang_RESTInterface> gxTpr_Vidrang
      {
         get {
            if (sdt.ShouldSerializegxTpr_Vidrang_GxSimpleCollection_Json()) return new GxGenericCollection<SdtVideoIndex_iVidRang_RESTInterface>(sdt.gxTpr_Vidrang) ; else return null;
         }

         set {
            value.LoadCollection(sdt.gxTpr_Vidrang);
         }

      }

      [DataMember(Name="error", Order=16, EmitDefaultValue=false)]
      public SdtVideoIndex_error_RESTInterface gxTpr_Error
      {
         get {
            if (sdt.ShouldSerializegxTpr_Error_Json()) return new SdtVideoIndex_error_RESTInterface(sdt.gxTpr_Error) ; else return null;
         }

         set {
            sdt.gxTpr_Error = value.sdt;
         }

      }

      #endregion

      #region Original Properties
      /// <summary>
      /// Typed view of the base class's Sdt slot; every forwarding property above goes through this
      /// cast.
      /// </summary>
      public SdtVideoIndex sdt
      {
         get {
            return (SdtVideoIndex)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Runs before data-contract deserialization fills members. Constructors are not run on that
      /// path, so the wrapped object must be created here before any setter forwards to it.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // Creates the object with the parameterless constructor: empty strings and a minimum
         // date, with no context.
         if ( sdt == null )
         {
            sdt = new SdtVideoIndex() ;
         }
      }
      #endregion
   }
}
