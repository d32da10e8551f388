/*
 * Models one named-entity token of a proper-noun analysis reply and runs the remote request that
 * produces such replies. The token class holds word, offset, length and two optional lists of
 * longs, recording changes through SetDirty and list nullness through its _N flags. Its REST
 * wrapper exposes the same values as text for JSON data contracts. The procedure checks
 * credentials and text, builds a signed form body from app id, text, a timestamp and a random
 * nonce, passes it to callapi and parses the payload into the response. Validation and remote
 * failures are both reported through Code and Msg on that response.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.AI.dravador.zcommon;
using GeneXus.AI.dravador.zcommon.http;
using GeneXus.AI.dravador.zprovider.tcn.core.utils;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.XML;
namespace GeneXus.AI.dravador.zprovider.tcn.core.api.basictextanalysis
{
   [XmlSerializerFormat]
   [XmlRoot(ElementName="ProperNounResponse.data.ner_tokensItem" )]
   [XmlType(TypeName="ProperNounResponse.data.ner_tokensItem" , Namespace="DravaDor" )]
   [Serializable]
   public class SdtProperNounResponse_data_ner_tokensItem : GxUserType
   {
      /// <summary>
      /// Shared by all instances and created on the first JsonMap call; nothing in this class adds
      /// entries to it.
      /// </summary>
      static Hashtable mapper;

      /// <summary>
      /// Sets only Word; unlike the context constructor it does not run initialize, so both _N
      /// flags keep their default of false.
      /// </summary>
      public SdtProperNounResponse_data_ner_tokensItem( )
      {
         gxTv_SdtProperNounResponse_data_ner_tokensItem_Word = "";
      }

      /// <summary>
      /// Runs initialize, which empties Word and raises the null flags of Types and Weights.
      /// </summary>
      public SdtProperNounResponse_data_ner_tokensItem(IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Since the map has no entries, the lookup returns null for every property name.
      /// </summary>
      public override String JsonMap( String value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (String)(mapper[value]) ;
      }

      public override void ToJSON( )
      {
         // The parameterless form asks for state to be included.
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// includeState is not read. Word, offset and length are always written, but the lists only
      /// when their fields are non-null, so an untouched list is omitted while an empty list
      /// created by a getter is written.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("word", gxTpr_Word, false);
         AddObjectProperty("offset", gxTpr_Offset, false);
         AddObjectProperty("length", gxTpr_Length, false);
         if ( gxTv_SdtProperNounResponse_data_ner_tokensItem_Types != null )
         {
            AddObjectProperty("types", gxTv_SdtProperNounResponse_data_ner_tokensItem_Types, false);
         }
         if ( gxTv_SdtProperNounResponse_data_ner_tokensItem_Weights != null )
         {
            AddObjectProperty("weights", gxTv_SdtProperNounResponse_data_ner_tokensItem_Weights, false);
         }
         return  ;
      }

      [SoapElement(ElementName="word" )]
      [XmlElement(ElementName="word"   )]
      public string gxTpr_Word
      {
         get {
            return gxTv_SdtProperNounResponse_data_ner_tokensItem_Word ;
         }

         set {
            gxTv_SdtProperNounResponse_data_ner_tokensItem_Word = value;
            SetDirty("Word");
         }

      }

      /// <summary>
      /// Text form of Offset for XML and SOAP, printed with the invariant culture so the separator
      /// is a dot, e.g. 3.5 gives "3.5". Its setter parses with NumberUtil.Val and, unlike
      /// gxTpr_Offset, does not call SetDirty.
      /// </summary>
      [SoapElement(ElementName="offset" )]
      [XmlElement(ElementName="offset"   )]
      public string gxTpr_Offset_double
      {
         get {
            return  Convert.ToString(gxTv_SdtProperNounResponse_data_ner_tokensItem_Offset, CultureInfo.InvariantCulture) ;
         }

         set {
            gxTv_SdtProperNounResponse_data_ner_tokensItem_Offset = NumberUtil.Val( value);
         }

      }

      /// <summary>
      /// Decimal view used by code; setting it records "Offset" as dirty.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Offset
      {
         get {
            return gxTv_SdtProperNounResponse_data_ner_tokensItem_Offset ;
         }

         set {
            gxTv_SdtProperNounResponse_data_ner_tokensItem_Offset = value;
            SetDirty("Offset");
         }

      }

      /// <summary>
      /// Same text handling as the offset form, applied to Length; its setter does not mark the
      /// field dirty either.
      /// </summary>
      [SoapElement(ElementName="length" )]
      [XmlElement(ElementName="length"   )]
      public string gxTpr_Length_double
      {
         get {
            return  Convert.ToString(gxTv_SdtProperNounResponse_data_ner_tokensItem_Length, CultureInfo.InvariantCulture) ;
         }

         set {
            gxTv_SdtProperNounResponse_data_ner_tokensItem_Length = NumberUtil.Val( value);
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Length
      {
         get {
            return gxTv_SdtProperNounResponse_data_ner_tokensItem_Length ;
         }

         set {
            gxTv_SdtProperNounResponse_data_ner_tokensItem_Length = value;
            SetDirty("Length");
         }

      }

      /// <summary>
      /// XML and SOAP view of Types: a read creates an empty list when none exists but leaves the
      /// null flag and the dirty state alone; a write clears the null flag without SetDirty.
      /// </summary>
      [SoapElement(ElementName="types" )]
      [XmlArrayItemAttribute(ElementName="Item" , IsNullable=false )]
      [XmlArray(ElementName="types"  )]
      public GxSimpleCollection<long> gxTpr_Types_GxSimpleCollection
      {
         get {
            if ( gxTv_SdtProperNounResponse_data_ner_tokensItem_Types == null )
            {
               gxTv_SdtProperNounResponse_data_ner_tokensItem_Types = new GxSimpleCollection<long>();
            }
            return gxTv_SdtProperNounResponse_data_ner_tokensItem_Types ;
         }

         set {
            gxTv_SdtProperNounResponse_data_ner_tokensItem_Types_N = false;
            gxTv_SdtProperNounResponse_data_ner_tokensItem_Types = value;
         }

      }

      /// <summary>
      /// Code view of Types: even a read creates the list when missing, clears the null flag and
      /// marks "Types" dirty, so merely reading it makes ToJSON include the list afterwards.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public GxSimpleCollection<long> gxTpr_Types
      {
         get {
            if ( gxTv_SdtProperNounResponse_data_ner_tokensItem_Types == null )
            {
               gxTv_SdtProperNounResponse_data_ner_tokensItem_Types = new GxSimpleCollection<long>();
            }
            gxTv_SdtProperNounResponse_data_ner_tokensItem_Types_N = false;
            SetDirty("Types");
            return gxTv_SdtProperNounResponse_data_ner_tokensItem_Types ;
         }

         set {
            gxTv_SdtProperNounResponse_data_ner_tokensItem_Types_N = false;
            gxTv_SdtProperNounResponse_data_ner_tokensItem_Types = value;
            SetDirty("Types");
         }

      }

      /// <summary>
      /// Drops the list and raises the null flag; the next read through either getter creates a new
      /// empty list.
      /// </summary>
      public void gxTv_SdtProperNounResponse_data_ner_tokensItem_Types_SetNull( )
      {
         gxTv_SdtProperNounResponse_data_ner_tokensItem_Types_N = true;
         gxTv_SdtProperNounResponse_data_ner_tokensItem_Types = null;
         return  ;
      }

      /// <summary>
      /// Tests only the field; the _N flag is not consulted.
      /// </summary>
      public bool gxTv_SdtProperNounResponse_data_ner_tokensItem_Types_IsNull( )
      {
         if ( gxTv_SdtProperNounResponse_data_ner_tokensItem_Types == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// True only for a non-null list holding at least one item; the REST wrapper relies on it to
      /// leave empty lists out of JSON.
      /// </summary>
      public bool ShouldSerializegxTpr_Types_GxSimpleCollection_Json( )
      {
         return (gxTv_SdtProperNounResponse_data_ner_tokensItem_Types!=null) && (gxTv_SdtProperNounResponse_data_ner_tokensItem_Types.Count>0) ;
      }

      /// <summary>
      /// Mirrors the XML view of Types for Weights, with the same lazy creation and no dirty
      /// marking.
      /// </summary>
      [SoapElement(ElementName="weights" )]
      [XmlArrayItemAttribute(ElementName="Item" , IsNullable=false )]
      [XmlArray(ElementName="weights"  )]
      public GxSimpleCollection<long> gxTpr_Weights_GxSimpleCollection
      {
         get {
            if ( gxTv_SdtProperNounResponse_data_ner_tokensItem_Weights == null )
            {
               gxTv_SdtProperNounResponse_data_ner_tokensItem_Weights = new GxSimpleCollection<long>();
            }
            return gxTv_SdtProperNounResponse_data_ner_tokensItem_Weights ;
         }

         set {
            gxTv_SdtProperNounResponse_data_ner_tokensItem_Weights_N = false;
            gxTv_SdtProperNounResponse_data_ner_tokensItem_Weights = value;
         }

      }

      /// <summary>
      /// Like the code view of Types, a read clears the null flag and marks "Weights" dirty.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public GxSimpleCollection<long> gxTpr_Weights
      {
         get {
            if ( gxTv_SdtProperNounResponse_data_ner_tokensItem_Weights == null )
            {
               gxTv_SdtProperNounResponse_data_ner_tokensItem_Weights = new GxSimpleCollection<long>();
            }
            gxTv_SdtProperNounResponse_data_ner_tokensItem_Weights_N = false;
            SetDirty("Weights");
            return gxTv_SdtProperNounResponse_data_ner_tokensItem_Weights ;
         }

         set {
            gxTv_SdtProperNounResponse_data_ner_tokensItem_Weights_N = false;
            gxTv_SdtProperNounResponse_data_ner_tokensItem_Weights = value;
            SetDirty("Weights");
         }

      }

      public void gxTv_SdtProperNounResponse_data_ner_tokensItem_Weights_SetNull( )
      {
         gxTv_SdtProperNounResponse_data_ner_tokensItem_Weights_N = true;
         gxTv_SdtProperNounResponse_data_ner_tokensItem_Weights = null;
         return  ;
      }

      public bool gxTv_SdtProperNounResponse_data_ner_tokensItem_Weights_IsNull( )
      {
         if ( gxTv_SdtProperNounResponse_data_ner_tokensItem_Weights == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Same non-null and non-empty rule as for Types.
      /// </summary>
      public bool ShouldSerializegxTpr_Weights_GxSimpleCollection_Json( )
      {
         return (gxTv_SdtProperNounResponse_data_ner_tokensItem_Weights!=null) && (gxTv_SdtProperNounResponse_data_ner_tokensItem_Weights.Count>0) ;
      }

      /// <summary>
      /// Returns true regardless of content, so the item takes part in JSON output even when empty.
      /// </summary>
      public override bool ShouldSerializeSdtJson( )
      {
         return true;
      }

      /// <summary>
      /// Backed by a static field, so type information assigned through one instance is seen by
      /// every instance.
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
      /// Offset and Length are not reset and the list fields are not cleared; only Word and the two
      /// null flags change.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtProperNounResponse_data_ner_tokensItem_Word = "";
         gxTv_SdtProperNounResponse_data_ner_tokensItem_Types_N = true;
         gxTv_SdtProperNounResponse_data_ner_tokensItem_Weights_N = true;
         return  ;
      }

      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps;
      protected string gxTv_SdtProperNounResponse_data_ner_tokensItem_Word ;
      protected decimal gxTv_SdtProperNounResponse_data_ner_tokensItem_Offset ;
      protected decimal gxTv_SdtProperNounResponse_data_ner_tokensItem_Length ;
      /// <summary>
      /// Stays null until a getter or setter supplies a list; ToJSON and IsNull decide presence
      /// from this null test.
      /// </summary>
      protected GxSimpleCollection<long> gxTv_SdtProperNounResponse_data_ner_tokensItem_Types=null ;
      /// <summary>
      /// Raised by initialize and SetNull, cleared by every setter and by the code-view getter.
      /// </summary>
      protected bool gxTv_SdtProperNounResponse_data_ner_tokensItem_Types_N ;

      protected bool gxTv_SdtProperNounResponse_data_ner_tokensItem_Weights_N ;
      protected GxSimpleCollection<long> gxTv_SdtProperNounResponse_data_ner_tokensItem_Weights=null ;
   }

   /// <summary>
   /// Data-contract wrapper that gives the token a "wrapped" JSON shape and forwards each property
   /// to the inner item held by the base class.
   /// </summary>
   [DataContractAttribute(Name="ProperNounResponse.data.ner_tokensItem" , Namespace="DravaDor" )]
   [GxJsonSerialization("wrapped")]
   public class SdtProperNounResponse_data_ner_tokensItem_RESTInterface : GxGenericCollectionItem<SdtProperNounResponse_data_ner_tokensItem>, IRequiresSessionState
   {
      public SdtProperNounResponse_data_ner_tokensItem_RESTInterface( ) : base()
      {
      }

      public SdtProperNounResponse_data_ner_tokensItem_RESTInterface( SdtProperNounResponse_data_ner_tokensItem psdt ) : base(psdt)
      {
      }

      [DataMemberAttribute(Name="word" , Order=0 )]
      public  string gxTpr_Word
      {
         get {
            return sdt.gxTpr_Word ;
         }

         set {
            sdt.gxTpr_Word = value;
         }

      }

      /// <summary>
      /// Written with five decimals and leading spaces trimmed, e.g. an offset of 12 gives
      /// "12.00000"; the setter parses with "." as separator and goes through gxTpr_Offset, so it
      /// marks the field dirty.
      /// </summary>
      [DataMemberAttribute(Name="offset" , Order=1 )]
      public  string gxTpr_Offset
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Offset, 10, 5)) ;
         }

         set {
            sdt.gxTpr_Offset = NumberUtil.Val( value, ".");
         }

      }

      /// <summary>
      /// Same five-decimal text format and "." parsing as offset.
      /// </summary>
      [DataMemberAttribute(Name="length" , Order=2 )]
      public  string gxTpr_Length
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Length, 10, 5)) ;
         }

         set {
            sdt.gxTpr_Length = NumberUtil.Val( value, ".");
         }

      }

      /// <summary>
      /// Yields the longs as strings only when the list has items, otherwise null, which
      /// EmitDefaultValue=false drops from output. The setter reads sdt.gxTpr_Types first, which
      /// creates the list, clears its null flag and marks it dirty before FromStringCollection
      /// fills it.
      /// </summary>
      [DataMemberAttribute(Name="types" , Order=3 , EmitDefaultValue=false )]
      public GxSimpleCollection<string> gxTpr_Types
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Types_GxSimpleCollection_Json() )
               return sdt.gxTpr_Types.ToStringCollection(10, 0) ;
            return null;
         }

         set {
            sdt.gxTpr_Types.FromStringCollection(value) ;
         }

      }

      /// <summary>
      /// Same presence rule and setter path as types, applied to the weights list.
      /// </summary>
      [DataMemberAttribute(Name="weights" , Order=4 , EmitDefaultValue=false )]
      public GxSimpleCollection<string> gxTpr_Weights
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Weights_GxSimpleCollection_Json() )
               return sdt.gxTpr_Weights.ToStringCollection(10, 0) ;
            return null;
         }

         set {
            sdt.gxTpr_Weights.FromStringCollection(value) ;
         }

      }

      /// <summary>
      /// Typed view of the base class's Sdt; the cast assumes the stored object is a token item.
      /// </summary>
      public SdtProperNounResponse_data_ner_tokensItem sdt
      {
         get {
            return (SdtProperNounResponse_data_ner_tokensItem)Sdt ;
         }

         set {
            Sdt = value ;
         }

      }

      /// <summary>
      /// Data-contract deserialization does not run constructors, so this creates the inner item
      /// before any member setter forwards to it; without it the first setter would dereference
      /// null.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtProperNounResponse_data_ner_tokensItem() ;
         }
      }

   }

}
namespace GeneXus.AI.dravador.zprovider.tcn.core.api.basictextanalysis
{
   /// <summary>
   /// Procedure that performs one proper-noun request for the caller's text and credentials.
   /// </summary>
   public class propernoun : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it builds its own context and loads the data stores, and IsMain
      /// true makes cleanup close connections.
      /// </summary>
      public propernoun( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Used when called from other code; IsMain false leaves the shared context's connections
      /// open in cleanup.
      /// </summary>
      public propernoun( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_text ,
                           string aP1_appId ,
                           string aP2_appKey ,
                           out SdtProperNounResponse aP3_ProperNounResponse )
      {
         this.AV20text = aP0_text;
         this.AV8appId = aP1_appId;
         this.AV9appKey = aP2_appKey;
         this.AV15ProperNounResponse = new SdtProperNounResponse(context) ;
         // Must run before ExecutePrivate because it creates the request, parameter and header
         // objects filled there; it also creates a new response object, and that one is what aP3
         // receives.
         initialize();
         ExecutePrivate();
         aP3_ProperNounResponse=this.AV15ProperNounResponse;
      }

      /// <summary>
      /// Returns the response instead of using an out parameter; the out slot passed to execute is
      /// a field.
      /// </summary>
      public SdtProperNounResponse executeUdp( string aP0_text ,
                                               string aP1_appId ,
                                               string aP2_appKey )
      {
         execute(aP0_text, aP1_appId, aP2_appKey, out aP3_ProperNounResponse);
         return AV15ProperNounResponse ;
      }

      /// <summary>
      /// Stores the inputs and a response like execute, but hands the run to the base class's
      /// SubmitImpl and does not call initialize itself.
      /// </summary>
      public void executeSubmit( string aP0_text ,
                                 string aP1_appId ,
                                 string aP2_appKey ,
                                 out SdtProperNounResponse aP3_ProperNounResponse )
      {
         this.AV20text = aP0_text;
         this.AV8appId = aP1_appId;
         this.AV9appKey = aP2_appKey;
         this.AV15ProperNounResponse = new SdtProperNounResponse(context) ;
         SubmitImpl();
         aP3_ProperNounResponse=this.AV15ProperNounResponse;
      }

      protected override void ExecutePrivate( )
      {
         // These three strings match the "ProperNoun" entry that services builds.
         AV17Request.gxTpr_Api = "ProperNoun";
         AV17Request.gxTpr_Catalog = "NaturalLanguageProcessing";
         AV17Request.gxTpr_Provider = "TCN";
         // App key and app id must both be non-blank after trimming; if either is blank, code
         // GXAI4000 and its description are returned and no request is sent.
         if ( ! ( ( StringUtil.Len( StringUtil.Trim( AV9appKey)) > 0 ) && ( StringUtil.Len( StringUtil.Trim( AV8appId)) > 0 ) ) )
         {
            AV10Exception = "GXAI4000";
            AV15ProperNounResponse.gxTpr_Code = AV10Exception;
            AV15ProperNounResponse.gxTpr_Msg = context.GetMessage( gxdomainexception.getDescription(context,(String)AV10Exception), "");
            cleanup();
         }
         else
         {
            // Blank or whitespace-only text is rejected the same way with GXAI4001.
            if ( ! ( StringUtil.Len( StringUtil.Trim( AV20text)) > 0 ) )
            {
               AV10Exception = "GXAI4001";
               AV15ProperNounResponse.gxTpr_Code = AV10Exception;
               AV15ProperNounResponse.gxTpr_Msg = context.GetMessage( gxdomainexception.getDescription(context,(String)AV10Exception), "");
               cleanup();
            }
            else
            {
               // The value TDiff reports between the current UTC time and 1970-01-01 00:00:00,
               // kept as a long.
               AV21timestamp = DateTimeUtil.TDiff(DateTimeUtil.toUniversalTime( DateTimeUtil.Now( context), context),context.localUtil.YMDHMSMToT( 1970, 1, 1, 0, 0, 0, 0));
               AV14Parameters.Set("app_id", AV8appId);
               AV14Parameters.Set("text", AV20text);
               // Str with 15 digits and 0 decimals, then Trim, gives a plain integer string with
               // no padding.
               AV14Parameters.Set("time_stamp", StringUtil.Trim( StringUtil.Str( (decimal)AV21timestamp, 15, 0)));
               // A new GUID with its four hyphens removed, i.e. 32 hexadecimal characters, so each
               // call sends a different nonce.
               AV14Parameters.Set("nonce_str", StringUtil.StringReplace( Guid.NewGuid().ToString(), "-", ""));
               GXt_char1 = AV19sign;
               // getreqsign takes the four parameters and the app key and returns the encoded
               // query string and the signature; GXt_char1 carries the signature out to AV19sign.
               new getreqsign(context ).execute(  AV14Parameters,  AV9appKey, out  AV16queryString, out  GXt_char1) ;
               AV19sign = GXt_char1;
               // The parameters are emptied once signed, so the request's Parameters JSON is empty
               // and the values travel only in the form body.
               AV14Parameters.FromJSonString("{}", null);
               AV12Headers.Set("Content-Type", "application/x-www-form-urlencoded");
               // Body is the signed query string with the signature appended, e.g. query string q
               // becomes q&sign= followed by the signature.
               AV17Request.gxTpr_Body = AV16queryString+"&sign="+AV19sign;
               AV17Request.gxTpr_Parameters = AV14Parameters.ToJSonString();
               AV17Request.gxTpr_Headers = AV12Headers.ToJSonString();
               // Forms and LocalFiles are never filled here, so they are sent as serialized empty
               // collections.
               AV17Request.gxTpr_Forms = AV11Forms.ToJSonString();
               AV17Request.gxTpr_Localfiles = AV13LocalFiles.ToJSonString();
               GXt_SdtResponse2 = AV18Response;
               // callapi writes into a temporary response, which is then assigned to AV18Response.
               new callapi(context ).execute(  AV17Request, out  GXt_SdtResponse2) ;
               AV18Response = GXt_SdtResponse2;
               // The payload is parsed before the status check so a remote error's ret and msg can
               // be read from it.
               AV15ProperNounResponse.FromJSonString(AV18Response.gxTpr_Payload, null);
               // Success requires both HTTP 200 and ret 0; a 200 with a non-zero ret falls into
               // the error path.
               if ( ( AV18Response.gxTpr_Status == 200 ) && ( AV15ProperNounResponse.gxTpr_Ret == 0 ) )
               {
                  cleanup();
               }
               else
               {
                  // When the payload carries a message, Code becomes ret as text, e.g. ret 16389
                  // gives "16389", and that message is kept.
                  if ( StringUtil.Len( StringUtil.Trim( AV15ProperNounResponse.gxTpr_Msg)) > 0 )
                  {
                     AV15ProperNounResponse.gxTpr_Code = StringUtil.Trim( StringUtil.Str( (decimal)AV15ProperNounResponse.gxTpr_Ret, 15, 0));
                     cleanup();
                  }
                  else
                  {
                     // Otherwise Code is the HTTP status, e.g. 500 gives "500", and Msg takes the
                     // transport description; if that is blank too, the raw payload becomes Msg.
                     AV15ProperNounResponse.gxTpr_Code = StringUtil.Trim( StringUtil.Str( (decimal)AV18Response.gxTpr_Status, 8, 0));
                     AV15ProperNounResponse.gxTpr_Msg = AV18Response.gxTpr_Description;
                     if ( StringUtil.Len( StringUtil.Trim( AV15ProperNounResponse.gxTpr_Msg)) > 0 )
                     {
                        cleanup();
                     }
                     else
                     {
                        AV15ProperNounResponse.gxTpr_Msg = AV18Response.gxTpr_Payload;
                        cleanup();
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Every branch of ExecutePrivate ends here; connections are closed only when this procedure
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
      /// Creates every working object so none is null when ExecutePrivate runs.
      /// </summary>
      public override void initialize( )
      {
         AV15ProperNounResponse = new SdtProperNounResponse(context);
         AV17Request = new SdtRequest(context);
         AV10Exception = "";
         AV14Parameters = new PrireNor();
         AV19sign = "";
         GXt_char1 = "";
         AV16queryString = "";
         AV12Headers = new PrireNor();
         AV11Forms = new PrireNor();
         AV13LocalFiles = new PrireNor();
         AV18Response = new SdtResponse(context);
         GXt_SdtResponse2 = new SdtResponse(context);
      }

      /// <summary>
      /// Whole-number value sent as the time_stamp parameter.
      /// </summary>
      private long AV21timestamp ;
      /// <summary>
      /// Temporary that receives the signature out argument from getreqsign.
      /// </summary>
      private string GXt_char1 ;
      private string AV20text ;
      private string AV8appId ;
      private string AV9appKey ;
      private string AV10Exception ;
      private string AV19sign ;
      private string AV16queryString ;
      private PrireNor AV11Forms ;
      private PrireNor AV13LocalFiles ;
      private PrireNor AV14Parameters ;
      private PrireNor AV12Headers ;
      private SdtProperNounResponse AV15ProperNounResponse ;
      private SdtRequest AV17Request ;
      private SdtResponse AV18Response ;
      private SdtResponse GXt_SdtResponse2 ;
      private SdtProperNounResponse aP3_ProperNounResponse ;
   }

}
