/*
 * Defines the channel-configuration data types, lookup tables of fixed channel values and two
 * procedures that prepare and check a channel configuration. A configuration holds a Channel
 * string plus a key/value property list; each record type has a REST wrapper that forwards every
 * member to the wrapped record and creates that record before deserialization fills it. The domain
 * classes each keep two static tables: one maps a stored value to its display text, the other maps
 * a member name to the stored value. validateconfigurationproperties scans the property list for
 * the AccessToken and Recipient keys and returns one message per missing or blank entry, also
 * logging each one. gethttpclient hands back a new HTTP client with a JSON Content-Type header and
 * a message list.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.SessionState;
using System.Xml.Serialization;
namespace GeneXus.Programs.zalvovex.configuration
{
   /// <summary>
   /// Serializable record of a channel name plus an optional list of key/value properties; XML,
   /// SOAP and JSON output share the element names Channel and Properties.
   /// </summary>
   [XmlSerializerFormat]
   [XmlRoot(ElementName="ChannelConfiguration")]
   [XmlType(TypeName="ChannelConfiguration" , Namespace="ZalvoVex" )]
   [Serializable]
   public class SdtChannelConfiguration : GxUserType
   {
      /// <summary>
      /// Sets only Channel; the Properties null flag keeps its default false here, whereas the
      /// context constructor sets it to true through initialize.
      /// </summary>
      public SdtChannelConfiguration( )
      {
         gxTv_SdtChannelConfiguration_Channel = "";
      }

      public SdtChannelConfiguration( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      private static Hashtable mapper;
      /// <summary>
      /// The mapper table starts empty and nothing in this class adds to it, so each lookup returns
      /// null until entries are added elsewhere.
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
         ToJSON( true) ;
         return;
      }

      /// <summary>
      /// Channel is always written, even when empty; Properties is written only once the list has
      /// been created, so a record whose list was never read or set has no Properties member.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Channel", gxTpr_Channel, false);

         if ( gxTv_SdtChannelConfiguration_Properties != null )
         {
            AddObjectProperty("Properties", gxTv_SdtChannelConfiguration_Properties, false);
         }
         return;
      }
      #endregion

      #region Properties

      [SoapElement(ElementName="Channel" )]
      [XmlElement(ElementName="Channel"   )]
      public string gxTpr_Channel
      {
         get {
            return gxTv_SdtChannelConfiguration_Channel ;
         }

         set {
            gxTv_SdtChannelConfiguration_Channel = value;
            SetDirty("Channel");
         }
      }




      /// <summary>
      /// Reading this property creates an empty list on first access and marks Properties dirty, so
      /// even a read-only check leaves the record with a non-null list.
      /// </summary>
      [SoapElement(ElementName="Properties" )]
      [XmlArray(ElementName="Properties"  )]
      [XmlArrayItemAttribute(ElementName="PropertiesItem" , IsNullable=false )]
      public GXBaseCollection<GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration_PropertiesItem> gxTpr_Properties
      {
         get {
            if ( gxTv_SdtChannelConfiguration_Properties == null )
            {
               gxTv_SdtChannelConfiguration_Properties = new GXBaseCollection<GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration_PropertiesItem>( context, "ChannelConfiguration.PropertiesItem", "");
            }
            SetDirty("Properties");
            return gxTv_SdtChannelConfiguration_Properties ;
         }
         set {
            gxTv_SdtChannelConfiguration_Properties_N = false;
            gxTv_SdtChannelConfiguration_Properties = value;
            SetDirty("Properties");
         }
      }

      /// <summary>
      /// Clears both the list and its null flag together; the next read of gxTpr_Properties creates
      /// a fresh empty list.
      /// </summary>
      public void gxTv_SdtChannelConfiguration_Properties_SetNull( )
      {
         gxTv_SdtChannelConfiguration_Properties_N = true;
         gxTv_SdtChannelConfiguration_Properties = null;
      }

      /// <summary>
      /// Decides by the field alone, not by the _N flag, so a list that a getter created but left
      /// empty counts as not null.
      /// </summary>
      public bool gxTv_SdtChannelConfiguration_Properties_IsNull( )
      {
         if (gxTv_SdtChannelConfiguration_Properties == null)
         {
            return true ;
         }
         return false ;
      }

        /// <summary>
        /// Lets JSON serializers skip the list when it is missing or has zero items; the REST
        /// wrapper below uses it to return null in that case.
        /// </summary>
        public bool ShouldSerializegxTpr_Properties_GxSimpleCollection_Json()
        {
            return (gxTv_SdtChannelConfiguration_Properties != null && gxTv_SdtChannelConfiguration_Properties.Count > 0);
        }
      #endregion

      public override bool ShouldSerializeSdtJson( )
      {
         return true;
      }

      #region Declaration
      [XmlIgnore]
      [SoapIgnore]
      private static GeneXus.Utils.GXTypeInfo _typeProps;
      protected string gxTv_SdtChannelConfiguration_Channel ;

      /// <summary>
      /// True after initialize or SetNull, false once a list is assigned through the setter.
      /// </summary>
      protected bool gxTv_SdtChannelConfiguration_Properties_N;
      protected GXBaseCollection<GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration_PropertiesItem> gxTv_SdtChannelConfiguration_Properties=null ;
      #endregion

      protected override GeneXus.Utils.GXTypeInfo TypeInfo
      {
         get { return _typeProps; }
         set { _typeProps = value; }
      }

      /// <summary>
      /// Resets Channel to an empty string and marks the property list as null; the list field
      /// itself is not cleared here.
      /// </summary>
      public  void initialize( )
      {
         gxTv_SdtChannelConfiguration_Channel = "" ;
         gxTv_SdtChannelConfiguration_Properties_N = true ;
         return  ;
      }

   }

   #region Rest interface
   /// <summary>
   /// REST/DataContract view of a channel configuration; every member reads and writes the wrapped
   /// SdtChannelConfiguration held by the base class.
   /// </summary>
   [DataContract(Name=@"ChannelConfiguration", Namespace="ZalvoVex")]
   [GxJsonSerialization("default")]
   public class SdtChannelConfiguration_RESTInterface : GxGenericCollectionItem<SdtChannelConfiguration>, IRequiresSessionState
   {
      public SdtChannelConfiguration_RESTInterface() : base()
      {
      }

      public SdtChannelConfiguration_RESTInterface( SdtChannelConfiguration psdt ) : base(psdt)
      {
      }

      #region Rest Properties

      [DataMemberAttribute(Name="Channel", Order=0)]

      public  string gxTpr_Channel
      {
         get {
            return sdt.gxTpr_Channel ;
         }

         set {
            sdt.gxTpr_Channel = value;
         }
      }



      /// <summary>
      /// EmitDefaultValue=false together with the null returned by the getter drops an empty
      /// Properties list from REST output.
      /// </summary>
      [DataMemberAttribute(Name="Properties", Order=1, EmitDefaultValue=false)]

      public GxGenericCollection<SdtChannelConfiguration_PropertiesItem_RESTInterface> gxTpr_Properties
      {
         get {
             // Builds a new wrapper collection over the record's list on each read; for a record
             // with zero properties this returns null instead of an empty array.
             if (sdt.ShouldSerializegxTpr_Properties_GxSimpleCollection_Json()) return new GxGenericCollection<SdtChannelConfiguration_PropertiesItem_RESTInterface>(sdt.gxTpr_Properties); else return null;
         }

         set {
             // Copies the incoming items into the record's list; reading sdt.gxTpr_Properties
             // first creates that list if it does not exist yet.
             value.LoadCollection(sdt.gxTpr_Properties);
         }
      }


      #endregion

      public SdtChannelConfiguration sdt
      {
         get {
            return (SdtChannelConfiguration)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Runs before the serializer sets any member, so the property setters above always find a
      /// record to write into.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtChannelConfiguration() ;
         }
      }
   }
   #endregion
}
namespace GeneXus.Programs.zalvovex.configuration
{
   /// <summary>
   /// One configuration property: a key string and a value string, both empty when first created.
   /// </summary>
   [XmlSerializerFormat]
   [XmlRoot(ElementName="ChannelConfiguration.PropertiesItem")]
   [XmlType(TypeName="ChannelConfiguration.PropertiesItem" , Namespace="ZalvoVex" )]
   [Serializable]
   public class SdtChannelConfiguration_PropertiesItem : GxUserType
   {
      public SdtChannelConfiguration_PropertiesItem( )
      {
         gxTv_SdtChannelConfiguration_PropertiesItem_Key = "";
         gxTv_SdtChannelConfiguration_PropertiesItem_Value = "";
      }

      public SdtChannelConfiguration_PropertiesItem( IGxContext context )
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

      public override void ToJSON( )
      {
         ToJSON( true) ;
         return;
      }

      /// <summary>
      /// Both members are always written, so an item serializes as an object with a Key and a Value
      /// even when both are empty.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Key", gxTpr_Key, false);

         AddObjectProperty("Value", gxTpr_Value, false);
         return;
      }
      #endregion

      #region Properties

      [SoapElement(ElementName="Key" )]
      [XmlElement(ElementName="Key"   )]
      public string gxTpr_Key
      {
         get {
            return gxTv_SdtChannelConfiguration_PropertiesItem_Key ;
         }

         set {
            gxTv_SdtChannelConfiguration_PropertiesItem_Key = value;
            SetDirty("Key");
         }
      }



      [SoapElement(ElementName="Value" )]
      [XmlElement(ElementName="Value"   )]
      public string gxTpr_Value
      {
         get {
            return gxTv_SdtChannelConfiguration_PropertiesItem_Value ;
         }

         set {
            gxTv_SdtChannelConfiguration_PropertiesItem_Value = value;
            SetDirty("Value");
         }
      }


      #endregion

      public override bool ShouldSerializeSdtJson( )
      {
         return true;
      }

      #region Declaration
      [XmlIgnore]
      [SoapIgnore]
      private static GeneXus.Utils.GXTypeInfo _typeProps;
      protected string gxTv_SdtChannelConfiguration_PropertiesItem_Key ;

      protected string gxTv_SdtChannelConfiguration_PropertiesItem_Value ;

      #endregion

      protected override GeneXus.Utils.GXTypeInfo TypeInfo
      {
         get { return _typeProps; }
         set { _typeProps = value; }
      }

      public  void initialize( )
      {
         gxTv_SdtChannelConfiguration_PropertiesItem_Key = "" ;
         gxTv_SdtChannelConfiguration_PropertiesItem_Value = "" ;
         return  ;
      }

   }

   #region Rest interface
   /// <summary>
   /// REST view of a single property item; the JSON serialization attribute is set to wrapped,
   /// unlike the default used by the configuration wrapper.
   /// </summary>
   [DataContract(Name=@"ChannelConfiguration.PropertiesItem", Namespace="ZalvoVex")]
   [GxJsonSerialization("wrapped")]
   public class SdtChannelConfiguration_PropertiesItem_RESTInterface : GxGenericCollectionItem<SdtChannelConfiguration_PropertiesItem>, IRequiresSessionState
   {
      public SdtChannelConfiguration_PropertiesItem_RESTInterface() : base()
      {
      }

      public SdtChannelConfiguration_PropertiesItem_RESTInterface( SdtChannelConfiguration_PropertiesItem psdt ) : base(psdt)
      {
      }

      #region Rest Properties

      [DataMemberAttribute(Name="Key", Order=0)]

      public  string gxTpr_Key
      {
         get {
            return sdt.gxTpr_Key ;
         }

         set {
            sdt.gxTpr_Key = value;
         }
      }



      [DataMemberAttribute(Name="Value", Order=1)]

      public  string gxTpr_Value
      {
         get {
            return sdt.gxTpr_Value ;
         }

         set {
            sdt.gxTpr_Value = value;
         }
      }


      #endregion

      public SdtChannelConfiguration_PropertiesItem sdt
      {
         get {
            return (SdtChannelConfiguration_PropertiesItem)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Same guard as the configuration wrapper: it creates the item before deserialization
      /// assigns Key or Value.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtChannelConfiguration_PropertiesItem() ;
         }
      }
   }
   #endregion
}
namespace GeneXus.Programs.zalvovex.facebook {
   /// <summary>
   /// Lookup tables for the two channel helper values; each entry is stored twice, once by stored
   /// value with its display text and once by member name.
   /// </summary>
   public class gxdomainfacebookhelpers
   {
      /// <summary>
      /// Maps a stored value to its display text; filled once by the static constructor and only
      /// read after that.
      /// </summary>
      private static Hashtable domain = new Hashtable ();
      /// <summary>
      /// Maps a member name without spaces to the stored value; built on the first getValue call.
      /// </summary>
      private static Hashtable domainMap;
      static gxdomainfacebookhelpers ()
      {
         domain [(Object)("Facebook Messenger")] = (Object)("Log Reference") ;
         domain [(Object)("RESPONSE")] = (Object)("Response") ;
      }

      /// <summary>
      /// Trims the key before looking it up and returns an empty string for a null or unknown key;
      /// for example " RESPONSE " becomes "RESPONSE" and yields "Response".
      /// </summary>
      public static string getDescription(  IGxContext context ,
                                            string key )
      {
         string sCode;
         string sDescription;
         sCode = (key==null) ? "" : StringUtil.Trim( (string)(key));
         sDescription = (string) ((domain[(Object)(sCode)]==null) ? "" : domain[(Object)(sCode)]);
         return sDescription ;
      }

      /// <summary>
      /// Returns the stored values, not the descriptions, sorted by ArrayList.Sort with the default
      /// comparer, so the order does not depend on insertion order.
      /// </summary>
      public static GxSimpleCollection<string> getValues( )
      {
         GxSimpleCollection<string> value = new GxSimpleCollection<string>();
         System.Collections.ArrayList keys = new System.Collections.ArrayList(domain.Keys);
         keys.Sort();
         foreach (string key in keys)
         {
            value.Add(key);
         }
         return value;
      }

      /// <summary>
      /// Synchronized so two threads cannot both build domainMap at once; an unknown name returns
      /// null, not an empty string as getDescription does.
      /// </summary>
      [MethodImpl( MethodImplOptions.Synchronized)]
      public static string getValue( string key )
      {
         if (domainMap == null)
         {
            domainMap = new Hashtable();
            domainMap["LogReference"] = "Facebook Messenger";
            domainMap["Response"] = "RESPONSE";
         }
         return (string) domainMap[key];
      }

   }

}
namespace GeneXus.Programs.zalvovex.facebook {
   /// <summary>
   /// Same two-table layout for endpoint templates; each stored value carries a %1 placeholder that
   /// callers fill with a formatted value.
   /// </summary>
   public class gxdomainfacebookapireference
   {
      private static Hashtable domain = new Hashtable ();
      private static Hashtable domainMap;
      static gxdomainfacebookapireference ()
      {
         domain [(Object)("https://graph.facebook.com/v2.6/me/messages?access_token=%1")] = (Object)("Send Message Endpoint") ;
         domain [(Object)("https://graph.facebook.com/v2.6/me/message_attachments?access_token=%1")] = (Object)("Attachment Endpoint") ;
      }

      public static string getDescription(  IGxContext context ,
                                            string key )
      {
         string sCode;
         string sDescription;
         sCode = (key==null) ? "" : StringUtil.Trim( (string)(key));
         sDescription = (string) ((domain[(Object)(sCode)]==null) ? "" : domain[(Object)(sCode)]);
         return sDescription ;
      }

      public static GxSimpleCollection<string> getValues( )
      {
         GxSimpleCollection<string> value = new GxSimpleCollection<string>();
         System.Collections.ArrayList keys = new System.Collections.ArrayList(domain.Keys);
         keys.Sort();
         foreach (string key in keys)
         {
            value.Add(key);
         }
         return value;
      }

      /// <summary>
      /// Returns the endpoint template text for SendMessageEndpoint or AttachmentEndpoint; the %1
      /// placeholder is left unfilled here.
      /// </summary>
      [MethodImpl( MethodImplOptions.Synchronized)]
      public static string getValue( string key )
      {
         if (domainMap == null)
         {
            domainMap = new Hashtable();
            domainMap["SendMessageEndpoint"] = "https://graph.facebook.com/v2.6/me/messages?access_token=%1";
            domainMap["AttachmentEndpoint"] = "https://graph.facebook.com/v2.6/me/message_attachments?access_token=%1";
         }
         return (string) domainMap[key];
      }

   }

}
namespace GeneXus.Programs.zalvovex.facebook {
   /// <summary>
   /// Same two-table layout for the interface values used by the channel: type names, ratios, media
   /// kinds and a limit stored as text.
   /// </summary>
   public class gxdomainfacebookui
   {
      private static Hashtable domain = new Hashtable ();
      private static Hashtable domainMap;
      static gxdomainfacebookui ()
      {
         domain [(Object)("template")] = (Object)("Template") ;
         domain [(Object)("web_url")] = (Object)("Web Url") ;
         domain [(Object)("generic")] = (Object)("Generic") ;
         domain [(Object)("postback")] = (Object)("Post Back") ;
         domain [(Object)("tall")] = (Object)("Ratio Tall") ;
         // The limit is stored as the string "10" like every other entry, so callers get text and
         // must convert it to compare it with a number.
         domain [(Object)("10")] = (Object)("Elements Limit") ;
         domain [(Object)("media")] = (Object)("Media") ;
         domain [(Object)("image")] = (Object)("Media Image") ;
         domain [(Object)("video")] = (Object)("Media Video") ;
         domain [(Object)("button")] = (Object)("Button") ;
      }

      public static string getDescription(  IGxContext context ,
                                            string key )
      {
         string sCode;
         string sDescription;
         sCode = (key==null) ? "" : StringUtil.Trim( (string)(key));
         sDescription = (string) ((domain[(Object)(sCode)]==null) ? "" : domain[(Object)(sCode)]);
         return sDescription ;
      }

      /// <summary>
      /// With the default string comparison the key "10" sorts before the alphabetic keys such as
      /// "button".
      /// </summary>
      public static GxSimpleCollection<string> getValues( )
      {
         GxSimpleCollection<string> value = new GxSimpleCollection<string>();
         System.Collections.ArrayList keys = new System.Collections.ArrayList(domain.Keys);
         keys.Sort();
         foreach (string key in keys)
         {
            value.Add(key);
         }
         return value;
      }

      [MethodImpl( MethodImplOptions.Synchronized)]
      public static string getValue( string key )
      {
         if (domainMap == null)
         {
            domainMap = new Hashtable();
            domainMap["Template"] = "template";
            domainMap["WebUrl"] = "web_url";
            domainMap["Generic"] = "generic";
            domainMap["PostBack"] = "postback";
            domainMap["RatioTall"] = "tall";
            // getValue("ElementsLimit") returns the string "10", and getDescription for "10"
            // returns "Elements Limit"; the two tables are inverses through the stored value.
            domainMap["ElementsLimit"] = "10";
            domainMap["Media"] = "media";
            domainMap["MediaImage"] = "image";
            domainMap["MediaVideo"] = "video";
            domainMap["Button"] = "button";
         }
         return (string) domainMap[key];
      }

   }

}
namespace GeneXus.Programs.zalvovex.facebook {
   /// <summary>
   /// Procedure that gives the caller an HTTP client preset to send JSON, together with a message
   /// collection.
   /// </summary>
   public class gethttpclient : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context and loads data stores, and IsMain makes cleanup
      /// close that context's connections.
      /// </summary>
      public gethttpclient( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested use: shares the caller's context and leaves its connections open when cleanup runs.
      /// </summary>
      public gethttpclient( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The client and list built here are replaced by initialize, so the objects returned are the
      /// ones initialize creates and ExecutePrivate then configures.
      /// </summary>
      public void execute( GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration aP0_ChannelConfiguration ,
                           out GeneXus.Http.Client.GxHttpClient aP1_HttpClient ,
                           out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
      {
         this.AV8ChannelConfiguration = aP0_ChannelConfiguration;
         this.AV9HttpClient = new GeneXus.Http.Client.GxHttpClient( context) ;
         this.AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         initialize();
         ExecutePrivate();
         aP1_HttpClient=this.AV9HttpClient;
         aP2_Messages=this.AV10Messages;
      }

      /// <summary>
      /// Same as execute, but also returns the message list; the out message value is written into
      /// the aP2_Messages field.
      /// </summary>
      public GXBaseCollection<GeneXus.Utils.SdtMessages_Message> executeUdp( GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration aP0_ChannelConfiguration ,
                                          out GeneXus.Http.Client.GxHttpClient aP1_HttpClient )
      {
         execute(aP0_ChannelConfiguration, out aP1_HttpClient, out aP2_Messages);
         return AV10Messages ;
      }

      /// <summary>
      /// Goes through SubmitImpl instead of calling initialize and ExecutePrivate directly; the
      /// outputs are read back from the fields right after that call.
      /// </summary>
      public void executeSubmit( GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration aP0_ChannelConfiguration ,
                                 out GeneXus.Http.Client.GxHttpClient aP1_HttpClient ,
                                 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
      {
         this.AV8ChannelConfiguration = aP0_ChannelConfiguration;
         this.AV9HttpClient = new GeneXus.Http.Client.GxHttpClient( context) ;
         this.AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         SubmitImpl();
         aP1_HttpClient=this.AV9HttpClient;
         aP2_Messages=this.AV10Messages;
      }

      /// <summary>
      /// The client's only setup is the JSON Content-Type header with UTF-8; the message list stays
      /// empty in this procedure.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         AV9HttpClient.AddHeader("Content-Type", "application/json; charset=UTF-8");
         cleanup();
      }

      /// <summary>
      /// Closes cursors on every run but closes connections only when this procedure owns its
      /// context, then calls ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV9HttpClient = new GeneXus.Http.Client.GxHttpClient( context)  ;
         AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
      }

      private GeneXus.Http.Client.GxHttpClient AV9HttpClient ;
      private GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration AV8ChannelConfiguration ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV10Messages ;
      private GeneXus.Http.Client.GxHttpClient aP1_HttpClient ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
   }

}
namespace GeneXus.Programs.zalvovex.facebook {
   /// <summary>
   /// Procedure that checks a channel configuration for non-blank AccessToken and Recipient
   /// properties and reports each problem as a message.
   /// </summary>
   public class validateconfigurationproperties : GXProcedure
   {
      public validateconfigurationproperties( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      public validateconfigurationproperties( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Returns the list of problems found; an empty list means both properties were present and
      /// non-blank.
      /// </summary>
      public void execute( GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration aP0_ChannelConfiguration ,
                           out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP1_Messages )
      {
         this.AV14ChannelConfiguration = aP0_ChannelConfiguration;
         this.AV9Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         initialize();
         ExecutePrivate();
         aP1_Messages=this.AV9Messages;
      }

      public GXBaseCollection<GeneXus.Utils.SdtMessages_Message> executeUdp( GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration aP0_ChannelConfiguration )
      {
         execute(aP0_ChannelConfiguration, out aP1_Messages);
         return AV9Messages ;
      }

      public void executeSubmit( GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration aP0_ChannelConfiguration ,
                                 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP1_Messages )
      {
         this.AV14ChannelConfiguration = aP0_ChannelConfiguration;
         this.AV9Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         SubmitImpl();
         aP1_Messages=this.AV9Messages;
      }

      /// <summary>
      /// Scans the property list from item 1 to Count, recording for each of the two keys whether
      /// it exists and whether its value is non-blank, and then adds messages from those four
      /// flags.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         AV17GXV1 = 1;
         // Reading gxTpr_Properties creates an empty list when none was set, so a configuration
         // with no properties gets zero passes and both "not found" messages.
         while ( AV17GXV1 <= AV14ChannelConfiguration.gxTpr_Properties.Count )
         {
            AV10ConfigurationProperty = ((GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration_PropertiesItem)AV14ChannelConfiguration.gxTpr_Properties.Item(AV17GXV1));
            if ( StringUtil.StrCmp(AV10ConfigurationProperty.gxTpr_Key, "AccessToken") == 0 )
            {
               AV12ExistsPageAccessToken = true;
               // Only trailing blanks are trimmed, so a value of "   " becomes empty and is
               // invalid; if a key appears twice, the last occurrence sets the validity flag.
               AV11IsValidPageAccessToken = !(String.IsNullOrEmpty(StringUtil.RTrim( AV10ConfigurationProperty.gxTpr_Value)));
            }
            else if ( StringUtil.StrCmp(AV10ConfigurationProperty.gxTpr_Key, "Recipient") == 0 )
            {
               AV15ExistsRecipient = true;
               AV16IsValidRecipient = !(String.IsNullOrEmpty(StringUtil.RTrim( AV10ConfigurationProperty.gxTpr_Value)));
            }
            AV17GXV1 = (int)(AV17GXV1+1);
         }
         // Reports a missing token (GXCH2001) or a blank token (GXCH2002), never both; each
         // message has type 1, is added to the list and is written to the log under the channel
         // name.
         if ( ! AV12ExistsPageAccessToken )
         {
            AV13Message = new GeneXus.Utils.SdtMessages_Message(context);
            AV13Message.gxTpr_Id = "GXCH2001";
            AV13Message.gxTpr_Description = StringUtil.Format( "%1: Access Token not found.", AV13Message.gxTpr_Id, "", "", "", "", "", "", "", "");
            AV13Message.gxTpr_Type = 1;
            AV9Messages.Add(AV13Message, 0);
            new GeneXus.Core.genexus.common.SdtLog(context).error( AV13Message.gxTpr_Description, "Facebook Messenger") ;
         }
         else
         {
            if ( ! AV11IsValidPageAccessToken )
            {
               AV13Message = new GeneXus.Utils.SdtMessages_Message(context);
               AV13Message.gxTpr_Id = "GXCH2002";
               AV13Message.gxTpr_Description = StringUtil.Format( "%1: The specified value for Access Token is not valid.", AV13Message.gxTpr_Id, "", "", "", "", "", "", "", "");
               AV13Message.gxTpr_Type = 1;
               AV9Messages.Add(AV13Message, 0);
               new GeneXus.Core.genexus.common.SdtLog(context).error( AV13Message.gxTpr_Description, "Facebook Messenger") ;
            }
         }
         // The recipient check does not depend on the token check, so one run can return two
         // messages: for example a blank token and no Recipient key give GXCH2002 and GXCH2003.
         if ( ! AV15ExistsRecipient )
         {
            AV13Message = new GeneXus.Utils.SdtMessages_Message(context);
            AV13Message.gxTpr_Id = "GXCH2003";
            AV13Message.gxTpr_Description = StringUtil.Format( "%1: Recipient not found.", AV13Message.gxTpr_Id, "", "", "", "", "", "", "", "");
            AV13Message.gxTpr_Type = 1;
            AV9Messages.Add(AV13Message, 0);
            new GeneXus.Core.genexus.common.SdtLog(context).error( AV13Message.gxTpr_Description, "Facebook Messenger") ;
         }
         else
         {
            if ( ! AV16IsValidRecipient )
            {
               AV13Message = new GeneXus.Utils.SdtMessages_Message(context);
               AV13Message.gxTpr_Id = "GXCH2004";
               AV13Message.gxTpr_Description = StringUtil.Format( "%1: The specified value for Recipient is not valid.", AV13Message.gxTpr_Id, "", "", "", "", "", "", "", "");
               AV13Message.gxTpr_Type = 1;
               AV9Messages.Add(AV13Message, 0);
               new GeneXus.Core.genexus.common.SdtLog(context).error( AV13Message.gxTpr_Description, "Facebook Messenger") ;
            }
         }
         cleanup();
      }

      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      /// <summary>
      /// Creates the message list and the working item and message objects; the four flags keep
      /// their values from earlier runs on the same instance.
      /// </summary>
      public override void initialize( )
      {
         AV9Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         AV10ConfigurationProperty = new GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration_PropertiesItem(context);
         AV13Message = new GeneXus.Utils.SdtMessages_Message(context);
      }

      private int AV17GXV1 ;
      private bool AV12ExistsPageAccessToken ;
      private bool AV11IsValidPageAccessToken ;
      private bool AV15ExistsRecipient ;
      private bool AV16IsValidRecipient ;
      private GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration AV14ChannelConfiguration ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV9Messages ;
      private GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration_PropertiesItem AV10ConfigurationProperty ;
      private GeneXus.Utils.SdtMessages_Message AV13Message ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP1_Messages ;
   }

}
