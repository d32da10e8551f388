/*
 * Defines the serializable data types for one part of a video-on-demand message, and a procedure
 * that asks a remote API to create a notification. The two data types are a playable URL's media
 * metadata and an error with code and message. Each data type has a GxUserType class for XML/SOAP
 * and JSON, plus a REST wrapper that exposes the same fields through DataContract members. The
 * procedure `createnotification` first checks the credentials, the name and the endpoint. It then
 * builds a JSON request, has `bceauthorizationheader` sign it and `callapi` send it, and maps each
 * failure or reply into the `SdtNotificationResponse` it returns.
 */
namespace GeneXus.AI.dravador.zprovider.bdu.core.api.vod {
   using GeneXus;
   using System;
   using System.Collections;
   using GeneXus.Application;
   using GeneXus.Metadata;
   using GeneXus.Data.NTier;
   using GeneXus.Utils;
   using GeneXus.Procedure;
   using System.ServiceModel;
   using System.Xml.Serialization;
   using System.Runtime.Serialization;
   /// <summary>
   /// Holds six decimal media measurements. Each value is exposed twice: as an invariant-culture
   /// string for XML/SOAP under a camelCase element name, and as a decimal property that XML
   /// ignores and that marks the field dirty when set.
   /// </summary>
   [XmlSerializerFormat]
   [XmlType(TypeName =@"VodMessage.messageBody.playableUrlListItem.meta", Namespace =@"DravaDor")]
   [XmlRoot(ElementName="VodMessage.messageBody.playableUrlListItem.meta")]
   [Serializable]
   public class SdtVodMessage_messageBody_playableUrlListItem_meta : GxUserType
   {
      /// <summary>
      /// Created lazily by `JsonMap`, and this class never adds an entry to it.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Static, so one type-info value is shared by every instance of this class through the
      /// `TypeInfo` override.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps;
      /// <summary>
      /// Backing store for the six measurements. All six start at 0, because neither constructor
      /// assigns them.
      /// </summary>
      protected decimal gxTv_SdtVodMessage_messageBody_playableUrlListItem_meta_Sizeinbytes ;
      protected decimal gxTv_SdtVodMessage_messageBody_playableUrlListItem_meta_Durationinseconds ;
      protected decimal gxTv_SdtVodMessage_messageBody_playableUrlListItem_meta_Bitrateinbps ;
      protected decimal gxTv_SdtVodMessage_messageBody_playableUrlListItem_meta_Framerate ;
      protected decimal gxTv_SdtVodMessage_messageBody_playableUrlListItem_meta_Widthinpixel ;
      protected decimal gxTv_SdtVodMessage_messageBody_playableUrlListItem_meta_Heightinpixel ;


      public SdtVodMessage_messageBody_playableUrlListItem_meta( )
      {
      }

      /// <summary>
      /// Stores the context before `initialize`, which sets nothing here because every field is a
      /// decimal that is already 0.
      /// </summary>
      public SdtVodMessage_messageBody_playableUrlListItem_meta( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Because `mapper` only ever holds an empty Hashtable, the lookup returns null for every
      /// key. For example, `JsonMap("sizeInBytes")` yields null, so no JSON name is remapped.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      /// <summary>
      /// Always serializes with `includeState` set to true, although the overload below never reads
      /// that flag.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// Writes the six values under fixed camelCase JSON keys, always in the same order, and
      /// includes zeros as well.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("sizeInBytes", gxTpr_Sizeinbytes, false);
         AddObjectProperty("durationInSeconds", gxTpr_Durationinseconds, false);
         AddObjectProperty("bitRateInBps", gxTpr_Bitrateinbps, false);
         AddObjectProperty("frameRate", gxTpr_Framerate, false);
         AddObjectProperty("widthInPixel", gxTpr_Widthinpixel, false);
         AddObjectProperty("heightInPixel", gxTpr_Heightinpixel, false);
         return  ;
      }

      /// <summary>
      /// XML/SOAP view of the size. The getter formats with the invariant culture, so 1048576.5
      /// becomes "1048576.5" whatever the thread culture. The setter parses with `NumberUtil.Val`
      /// and writes the field directly, so values loaded this way are not marked dirty.
      /// </summary>
      [SoapElement(ElementName="sizeInBytes" )]
      [XmlElement(ElementName="sizeInBytes"   )]

      public string gxTpr_Sizeinbytes_double
      {
         get {
            return  Convert.ToString(gxTv_SdtVodMessage_messageBody_playableUrlListItem_meta_Sizeinbytes, System.Globalization.CultureInfo.InvariantCulture) ;
         }

         set {
            gxTv_SdtVodMessage_messageBody_playableUrlListItem_meta_Sizeinbytes =  NumberUtil.Val( value);
         }

      }

      /// <summary>
      /// Typed access used by `ToJSON` and the REST wrapper. Unlike the string setter above, this
      /// setter calls `SetDirty` with the property name.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Sizeinbytes
      {
         get {
            return gxTv_SdtVodMessage_messageBody_playableUrlListItem_meta_Sizeinbytes ;
         }

         set {
            gxTv_SdtVodMessage_messageBody_playableUrlListItem_meta_Sizeinbytes = value;
            SetDirty("Sizeinbytes");
         }

      }

      [SoapElement(ElementName="durationInSeconds" )]
      [XmlElement(ElementName="durationInSeconds"   )]

      public string gxTpr_Durationinseconds_double
      {
         get {
            return  Convert.ToString(gxTv_SdtVodMessage_messageBody_playableUrlListItem_meta_Durationinseconds, System.Globalization.CultureInfo.InvariantCulture) ;
         }

         set {
            gxTv_SdtVodMessage_messageBody_playableUrlListItem_meta_Durationinseconds =  NumberUtil.Val( value);
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Durationinseconds
      {
         get {
            return gxTv_SdtVodMessage_messageBody_playableUrlListItem_meta_Durationinseconds ;
         }

         set {
            gxTv_SdtVodMessage_messageBody_playableUrlListItem_meta_Durationinseconds = value;
            SetDirty("Durationinseconds");
         }

      }

      [SoapElement(ElementName="bitRateInBps" )]
      [XmlElement(ElementName="bitRateInBps"   )]

      public string gxTpr_Bitrateinbps_double
      {
         get {
            return  Convert.ToString(gxTv_SdtVodMessage_messageBody_playableUrlListItem_meta_Bitrateinbps, System.Globalization.CultureInfo.InvariantCulture) ;
         }

         set {
            gxTv_SdtVodMessage_messageBody_playableUrlListItem_meta_Bitrateinbps =  NumberUtil.Val( value);
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Bitrateinbps
      {
         get {
            return gxTv_SdtVodMessage_messageBody_playableUrlListItem_meta_Bitrateinbps ;
         }

         set {
            gxTv_SdtVodMessage_messageBody_playableUrlListItem_meta_Bitrateinbps = value;
            SetDirty("Bitrateinbps");
         }

      }

      /// <summary>
      /// Same pattern as the size. A frame rate of 29.97 is written to XML as "29.97" and read back
      /// from that text by `NumberUtil.Val`.
      /// </summary>
      [SoapElement(ElementName="frameRate" )]
      [XmlElement(ElementName="frameRate"   )]

      public string gxTpr_Framerate_double
      {
         get {
            return  Convert.ToString(gxTv_SdtVodMessage_messageBody_playableUrlListItem_meta_Framerate, System.Globalization.CultureInfo.InvariantCulture) ;
         }

         set {
            gxTv_SdtVodMessage_messageBody_playableUrlListItem_meta_Framerate =  NumberUtil.Val( value);
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Framerate
      {
         get {
            return gxTv_SdtVodMessage_messageBody_playableUrlListItem_meta_Framerate ;
         }

         set {
            gxTv_SdtVodMessage_messageBody_playableUrlListItem_meta_Framerate = value;
            SetDirty("Framerate");
         }

      }

      [SoapElement(ElementName="widthInPixel" )]
      [XmlElement(ElementName="widthInPixel"   )]

      public string gxTpr_Widthinpixel_double
      {
         get {
            return  Convert.ToString(gxTv_SdtVodMessage_messageBody_playableUrlListItem_meta_Widthinpixel, System.Globalization.CultureInfo.InvariantCulture) ;
         }

         set {
            gxTv_SdtVodMessage_messageBody_playableUrlListItem_meta_Widthinpixel =  NumberUtil.Val( value);
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Widthinpixel
      {
         get {
            return gxTv_SdtVodMessage_messageBody_playableUrlListItem_meta_Widthinpixel ;
         }

         set {
            gxTv_SdtVodMessage_messageBody_playableUrlListItem_meta_Widthinpixel = value;
            SetDirty("Widthinpixel");
         }

      }

      [SoapElement(ElementName="heightInPixel" )]
      [XmlElement(ElementName="heightInPixel"   )]

      public string gxTpr_Heightinpixel_double
      {
         get {
            return  Convert.ToString(gxTv_SdtVodMessage_messageBody_playableUrlListItem_meta_Heightinpixel, System.Globalization.CultureInfo.InvariantCulture) ;
         }

         set {
            gxTv_SdtVodMessage_messageBody_playableUrlListItem_meta_Heightinpixel =  NumberUtil.Val( value);
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Heightinpixel
      {
         get {
            return gxTv_SdtVodMessage_messageBody_playableUrlListItem_meta_Heightinpixel ;
         }

         set {
            gxTv_SdtVodMessage_messageBody_playableUrlListItem_meta_Heightinpixel = value;
            SetDirty("Heightinpixel");
         }

      }

      /// <summary>
      /// Returns true unconditionally, so this type is always included when serialized as SDT JSON.
      /// </summary>
      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      /// <summary>
      /// Reads and writes the static `_typeProps`, so setting it on one instance changes it for all
      /// instances.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
         get{
            return _typeProps;
         }
         set{
             _typeProps = value;
         }
      }
      /// <summary>
      /// Nothing to reset: the decimal fields already default to 0.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

   }

   /// <summary>
   /// REST/DataContract wrapper around the metadata object held by the base class. Each property
   /// converts between the decimal value and a fixed-format string.
   /// </summary>
   [DataContract(Name =@"VodMessage.messageBody.playableUrlListItem.meta", Namespace =@"DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtVodMessage_messageBody_playableUrlListItem_meta_RESTInterface : GxGenericCollectionItem<SdtVodMessage_messageBody_playableUrlListItem_meta>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtVodMessage_messageBody_playableUrlListItem_meta_RESTInterface( ) : base()
      {
      }

      public SdtVodMessage_messageBody_playableUrlListItem_meta_RESTInterface( SdtVodMessage_messageBody_playableUrlListItem_meta psdt ) : base(psdt)
      {
      }

#region Rest Properties
      /// <summary>
      /// `Str(value, 10, 5)` right-aligns the number with five decimals in ten characters, and
      /// `LTrim` drops the padding. So 1048576 becomes "1048576.00000" and 29.97 becomes
      /// "29.97000".
      /// </summary>
      [DataMember(Name="sizeInBytes", Order=0)]
      public  String gxTpr_Sizeinbytes
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Sizeinbytes, 10, 5));
         }

         set {
            // Parses with "." as the decimal separator, matching the getter's format. The value is
            // assigned through the decimal property, so it is marked dirty.
            sdt.gxTpr_Sizeinbytes =  NumberUtil.Val( value, ".");
         }

      }

      [DataMember(Name="durationInSeconds", Order=1)]
      public  String gxTpr_Durationinseconds
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Durationinseconds, 10, 5));
         }

         set {
            sdt.gxTpr_Durationinseconds =  NumberUtil.Val( value, ".");
         }

      }

      [DataMember(Name="bitRateInBps", Order=2)]
      public  String gxTpr_Bitrateinbps
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Bitrateinbps, 10, 5));
         }

         set {
            sdt.gxTpr_Bitrateinbps =  NumberUtil.Val( value, ".");
         }

      }

      [DataMember(Name="frameRate", Order=3)]
      public  String gxTpr_Framerate
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Framerate, 10, 5));
         }

         set {
            sdt.gxTpr_Framerate =  NumberUtil.Val( value, ".");
         }

      }

      [DataMember(Name="widthInPixel", Order=4)]
      public  String gxTpr_Widthinpixel
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Widthinpixel, 10, 5));
         }

         set {
            sdt.gxTpr_Widthinpixel =  NumberUtil.Val( value, ".");
         }

      }

      [DataMember(Name="heightInPixel", Order=5)]
      public  String gxTpr_Heightinpixel
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Heightinpixel, 10, 5));
         }

         set {
            sdt.gxTpr_Heightinpixel =  NumberUtil.Val( value, ".");
         }

      }

#endregion

      /// <summary>
      /// Typed view of the base class's `Sdt`, which all the REST properties read and write.
      /// </summary>
      public SdtVodMessage_messageBody_playableUrlListItem_meta sdt
      {
         get {
            return (SdtVodMessage_messageBody_playableUrlListItem_meta)Sdt;
         }
         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Runs before the DataContract serializer assigns members. Without it, the property setters
      /// would dereference a null `sdt` when this wrapper is built by deserialization.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtVodMessage_messageBody_playableUrlListItem_meta() ;
         }
      }
   }

   /// <summary>
   /// Error payload with two string fields, serialized to XML/SOAP and JSON as "code" and
   /// "message".
   /// </summary>
   [XmlSerializerFormat]
   [XmlType(TypeName =@"VodMessage.messageBody.error", Namespace =@"DravaDor")]
   [XmlRoot(ElementName="VodMessage.messageBody.error")]
   [Serializable]
   public class SdtVodMessage_messageBody_error : GxUserType
   {
      private static Hashtable mapper;
      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps;
      protected string gxTv_SdtVodMessage_messageBody_error_Code ;
      protected string gxTv_SdtVodMessage_messageBody_error_Message ;


      /// <summary>
      /// Starts both fields as empty strings rather than null. The context constructor reaches the
      /// same state through `initialize`.
      /// </summary>
      public SdtVodMessage_messageBody_error( )
      {
         gxTv_SdtVodMessage_messageBody_error_Code = "";
         gxTv_SdtVodMessage_messageBody_error_Message = "";
      }

      public SdtVodMessage_messageBody_error( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Same lazily created, never-filled map as the metadata class, so every lookup returns null.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// Emits "code" then "message", and includes empty strings as well.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("code", gxTpr_Code, false);
         AddObjectProperty("message", gxTpr_Message, false);
         return  ;
      }

      /// <summary>
      /// Setting the code records it as dirty. The XML serializer uses this same property, so
      /// values it loads are marked dirty too.
      /// </summary>
      [SoapElement(ElementName="code" )]
      [XmlElement(ElementName="code"   )]
      public string gxTpr_Code
      {
         get {
            return gxTv_SdtVodMessage_messageBody_error_Code ;
         }

         set {
            gxTv_SdtVodMessage_messageBody_error_Code = value;
            SetDirty("Code");
         }

      }

      [SoapElement(ElementName="message" )]
      [XmlElement(ElementName="message"   )]
      public string gxTpr_Message
      {
         get {
            return gxTv_SdtVodMessage_messageBody_error_Message ;
         }

         set {
            gxTv_SdtVodMessage_messageBody_error_Message = value;
            SetDirty("Message");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      protected override GXTypeInfo TypeInfo
      {
         get{
            return _typeProps;
         }
         set{
             _typeProps = value;
         }
      }
      /// <summary>
      /// Resets both strings to empty. The context constructor calls it after storing the context.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtVodMessage_messageBody_error_Code = "";
         gxTv_SdtVodMessage_messageBody_error_Message = "";
         return  ;
      }

   }

   /// <summary>
   /// REST wrapper for the error type. Its properties pass the strings straight through to the
   /// wrapped object without any conversion.
   /// </summary>
   [DataContract(Name =@"VodMessage.messageBody.error", Namespace =@"DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtVodMessage_messageBody_error_RESTInterface : GxGenericCollectionItem<SdtVodMessage_messageBody_error>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtVodMessage_messageBody_error_RESTInterface( ) : base()
      {
      }

      public SdtVodMessage_messageBody_error_RESTInterface( SdtVodMessage_messageBody_error psdt ) : base(psdt)
      {
      }

#region Rest Properties
      /// <summary>
      /// Reads and writes through `sdt`, so `checkSdt` below must run before deserialization
      /// assigns this member.
      /// </summary>
      [DataMember(Name="code", Order=0)]
      public  string gxTpr_Code
      {
         get {
            return sdt.gxTpr_Code ;
         }

         set {
            sdt.gxTpr_Code = value;
         }

      }

      [DataMember(Name="message", Order=1)]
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

      public SdtVodMessage_messageBody_error sdt
      {
         get {
            return (SdtVodMessage_messageBody_error)Sdt;
         }
         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Creates the wrapped error object if deserialization found none, so the member setters have
      /// an object to write to.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtVodMessage_messageBody_error() ;
         }
      }
   }

   /// <summary>
   /// Runs the create-notification call once for the given name and endpoint. Every outcome ends up
   /// in `AV16NotificationResponse`: a rejected input, a signing message, a parsed reply, or a
   /// status fallback. Every exit path runs `cleanup` first.
   /// </summary>
   public class createnotification : GXProcedure
   {
      /// <summary>
      /// Top-level entry: builds its own context, loads the data stores and sets `IsMain`, so
      /// `cleanup` will later close the connections it opened.
      /// </summary>
      public createnotification( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested entry: reuses the caller's context and leaves `IsMain` false, so the caller's
      /// connections are left open.
      /// </summary>
      public createnotification( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Copies the inputs into fields, then calls `initialize`. `initialize` creates the request,
      /// the collections and the response that `ExecutePrivate` needs, and it replaces the response
      /// object created just before it. The object returned through `aP4` is therefore the one
      /// `ExecutePrivate` filled.
      /// </summary>
      public void execute( string aP0_name ,
                           string aP1_endpoint ,
                           string aP2_accessKey ,
                           string aP3_secretKey ,
                           out SdtNotificationResponse aP4_NotificationResponse )
      {
         this.AV15name = aP0_name;
         this.AV9endpoint = aP1_endpoint;
         this.AV8accessKey = aP2_accessKey;
         this.AV20secretKey = aP3_secretKey;
         this.AV16NotificationResponse = new SdtNotificationResponse(context) ;
         initialize();
         ExecutePrivate();
         aP4_NotificationResponse=this.AV16NotificationResponse;
      }

      /// <summary>
      /// Function-style wrapper around `execute`. It routes the out value into a spare field and
      /// returns the same response object.
      /// </summary>
      public SdtNotificationResponse executeUdp( string aP0_name ,
                                                 string aP1_endpoint ,
                                                 string aP2_accessKey ,
                                                 string aP3_secretKey )
      {
         execute(aP0_name, aP1_endpoint, aP2_accessKey, aP3_secretKey, out aP4_NotificationResponse);
         return AV16NotificationResponse ;
      }

      /// <summary>
      /// Stores the inputs like `execute`, but hands the run to `SubmitImpl` instead of calling
      /// `initialize` and `ExecutePrivate` itself.
      /// </summary>
      public void executeSubmit( string aP0_name ,
                                 string aP1_endpoint ,
                                 string aP2_accessKey ,
                                 string aP3_secretKey ,
                                 out SdtNotificationResponse aP4_NotificationResponse )
      {
         this.AV15name = aP0_name;
         this.AV9endpoint = aP1_endpoint;
         this.AV8accessKey = aP2_accessKey;
         this.AV20secretKey = aP3_secretKey;
         this.AV16NotificationResponse = new SdtNotificationResponse(context) ;
         SubmitImpl();
         aP4_NotificationResponse=this.AV16NotificationResponse;
      }

      /// <summary>
      /// The validation checks run in a fixed order, and the first failure fills the response code
      /// and message and returns. The order is: both keys, name present, name pattern, endpoint
      /// present, protocol, then local host.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // Fixed routing values that `callapi` receives with the request.
         AV18Request.gxTpr_Api = "CreateNotification";
         AV18Request.gxTpr_Catalog = "VideoOnDemand";
         AV18Request.gxTpr_Provider = "BDU";
         // Both keys must be non-blank after right-trimming. A key of only spaces counts as
         // missing.
         if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8accessKey)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV20secretKey)) ) )
         {
            AV10Exception = "GXAI4000";
            // Removes the prefix from the code, so "GXAI4000" is reported as "4000".
            AV16NotificationResponse.gxTpr_Code = StringUtil.StringReplace( AV10Exception, "GXAI", "");
            AV16NotificationResponse.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,AV10Exception), "");
            cleanup();
            return  ;
         }
         if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15name)) ) )
         {
            AV10Exception = "GXAI4100";
            AV16NotificationResponse.gxTpr_Code = StringUtil.StringReplace( AV10Exception, "GXAI", "");
            AV16NotificationResponse.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,AV10Exception), "");
            // Replaces the description's "%1" placeholder with the literal text "&name", naming
            // the parameter rather than its value.
            AV16NotificationResponse.gxTpr_Message = StringUtil.StringReplace( AV16NotificationResponse.gxTpr_Message, "%1", "&name");
            cleanup();
            return  ;
         }
         // `IsMatch` with this pattern succeeds if a lowercase ASCII letter starts a match
         // anywhere in the name. "orders_1" passes, while "123" and "ABC" fail.
         if ( ! GxRegex.IsMatch(AV15name,"[a-z][a-zA-Z0-9_]*") )
         {
            AV10Exception = "GXAI4101";
            AV16NotificationResponse.gxTpr_Code = StringUtil.StringReplace( AV10Exception, "GXAI", "");
            AV16NotificationResponse.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,AV10Exception), "");
            AV16NotificationResponse.gxTpr_Message = StringUtil.StringReplace( AV16NotificationResponse.gxTpr_Message, "%1", "&name");
            cleanup();
            return  ;
         }
         // Reuses the missing-value code 4100, with "&endpoint" substituted into the message.
         if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9endpoint)) ) )
         {
            AV10Exception = "GXAI4100";
            AV16NotificationResponse.gxTpr_Code = StringUtil.StringReplace( AV10Exception, "GXAI", "");
            AV16NotificationResponse.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,AV10Exception), "");
            AV16NotificationResponse.gxTpr_Message = StringUtil.StringReplace( AV16NotificationResponse.gxTpr_Message, "%1", "&endpoint");
            cleanup();
            return  ;
         }
         if ( ! GxRegex.IsMatch(AV9endpoint,"^https?") )
         {
            AV10Exception = "GXAI4020";
            // Here the code keeps its prefix and is reported as "GXAI4020", unlike the earlier
            // checks.
            AV16NotificationResponse.gxTpr_Code = AV10Exception;
            AV16NotificationResponse.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,AV10Exception), "");
            AV16NotificationResponse.gxTpr_Message = AV16NotificationResponse.gxTpr_Message + ". Reason: '%1'";
            AV16NotificationResponse.gxTpr_Message = StringUtil.StringReplace( AV16NotificationResponse.gxTpr_Message, "%1", context.GetMessage( "Missing HTTP(S) protocol", ""));
            cleanup();
            return  ;
         }
         if ( GxRegex.IsMatch(AV9endpoint,"^https?:\\/\\/(localhost|10\\.|192\\.168)") )
         {
            AV10Exception = "GXAI4020";
            AV16NotificationResponse.gxTpr_Code = AV10Exception;
            AV16NotificationResponse.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,AV10Exception), "");
            AV16NotificationResponse.gxTpr_Message = AV16NotificationResponse.gxTpr_Message + ". Reason: '%1'";
            AV16NotificationResponse.gxTpr_Message = StringUtil.StringReplace( AV16NotificationResponse.gxTpr_Message, "%1", "Local URL is not allowed");
            cleanup();
            return  ;
         }
         // One query parameter and the JSON content type are set before the collections are
         // serialized into the request.
         AV17Parameters.Set("Authorization", "0");
         AV12Headers.Set("Content-Type", "application/json");
         // The body is built from a template with two placeholders, giving
         // {"name":"%name","endpoint":"%endpoint"} with the spacing shown.
         AV18Request.gxTpr_Body = "{";
         AV18Request.gxTpr_Body = AV18Request.gxTpr_Body + "  \"name\":\"%name\",";
         AV18Request.gxTpr_Body = AV18Request.gxTpr_Body + "  \"endpoint\":\"%endpoint\"";
         AV18Request.gxTpr_Body = AV18Request.gxTpr_Body + "}";
         AV18Request.gxTpr_Body = StringUtil.StringReplace( AV18Request.gxTpr_Body, "%name", AV15name);
         AV18Request.gxTpr_Body = StringUtil.StringReplace( AV18Request.gxTpr_Body, "%endpoint", AV9endpoint);
         // Serializes all four collections into the request. The forms and local-file collections
         // are empty, as nothing fills them here.
         AV18Request.gxTpr_Parameters = AV17Parameters.ToJSonString();
         AV18Request.gxTpr_Headers = AV12Headers.ToJSonString();
         AV18Request.gxTpr_Forms = AV11Forms.ToJSonString();
         AV18Request.gxTpr_Localfiles = AV13LocalFiles.ToJSonString();
         // The request passed to the signer already carries the serialized headers. The headers
         // that come back through the out parameter replace `AV12Headers`.
         GXt_properties1 = AV12Headers;
         new GeneXus.AI.dravador.zprovider.bdu.core.utils.bceauthorizationheader(context ).execute(  AV8accessKey,  AV20secretKey,  AV18Request, out  AV14Messages, out  GXt_properties1) ;
         AV12Headers = GXt_properties1;
         // Any message from signing stops the call. The first entry's id and description become
         // the response code and message.
         if ( (AV14Messages.Count>0) )
         {
            AV16NotificationResponse.gxTpr_Code = ((SdtMessages_Message)AV14Messages.Item(1)).gxTpr_Id;
            AV16NotificationResponse.gxTpr_Message = ((SdtMessages_Message)AV14Messages.Item(1)).gxTpr_Description;
            cleanup();
            return  ;
         }
         // Reserializes the headers so the request that is sent carries whatever the signer
         // returned.
         AV18Request.gxTpr_Headers = AV12Headers.ToJSonString();
         GXt_SdtResponse2 = AV19Response;
         // `callapi` returns its result through a temporary, which is then copied into
         // `AV19Response`.
         new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute(  AV18Request, out  GXt_SdtResponse2) ;
         AV19Response = GXt_SdtResponse2;
         // The payload is parsed into the response before the status is checked, so fields from an
         // error body are kept as well.
         AV16NotificationResponse.FromJSonString(AV19Response.gxTpr_Payload, null);
         // On status 200, the parsed payload is returned as it is.
         if ( AV19Response.gxTpr_Status == 200 )
         {
            cleanup();
            return  ;
         }
         // A non-200 reply whose parsed body already holds a message is returned unchanged.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16NotificationResponse.gxTpr_Message)) )
         {
            cleanup();
            return  ;
         }
         // Otherwise the HTTP status becomes the code. `Str(404, 8, 0)` gives "     404", which is
         // trimmed to "404".
         AV16NotificationResponse.gxTpr_Code = StringUtil.Trim( StringUtil.Str( (decimal)(AV19Response.gxTpr_Status), 8, 0));
         AV16NotificationResponse.gxTpr_Message = AV19Response.gxTpr_Description;
         // If the response description is also empty, the last step falls back to the raw payload
         // text.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16NotificationResponse.gxTpr_Message)) )
         {
            cleanup();
            return  ;
         }
         // Last fallback: the unparsed payload becomes the message, and it may itself be empty.
         AV16NotificationResponse.gxTpr_Message = AV19Response.gxTpr_Payload;
         cleanup();
      }

      /// <summary>
      /// Called on every exit from `ExecutePrivate`. Connections are closed only when this instance
      /// created its own context.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Creates a fresh response, request and collections, plus the temporaries used around the
      /// signing and HTTP calls, so that each run starts empty.
      /// </summary>
      public override void initialize( )
      {
         AV16NotificationResponse = new SdtNotificationResponse(context);
         AV18Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
         AV10Exception = "";
         AV17Parameters = new PrireNor();
         AV12Headers = new PrireNor();
         AV11Forms = new PrireNor();
         AV13LocalFiles = new PrireNor();
         GXt_properties1 = new PrireNor();
         AV14Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
         AV19Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
         GXt_SdtResponse2 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
      }

      /// <summary>
      /// Inputs copied from `execute` or `executeSubmit`. The two keys are used only by the
      /// validation and the signer.
      /// </summary>
      private string AV15name ;
      private string AV9endpoint ;
      private string AV8accessKey ;
      private string AV20secretKey ;
      private string AV10Exception ;
      private PrireNor AV11Forms ;
      private PrireNor AV13LocalFiles ;
      private PrireNor AV17Parameters ;
      private PrireNor AV12Headers ;
      private PrireNor GXt_properties1 ;
      /// <summary>
      /// Throwaway target for the out argument in `executeUdp`. The value it receives is the same
      /// object as `AV16NotificationResponse`.
      /// </summary>
      private SdtNotificationResponse aP4_NotificationResponse ;
      private GeneXus.AI.dravador.zcommon.http.SdtRequest AV18Request ;
      private GXBaseCollection<SdtMessages_Message> AV14Messages ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse AV19Response ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse2 ;
      private SdtNotificationResponse AV16NotificationResponse ;
   }

}
