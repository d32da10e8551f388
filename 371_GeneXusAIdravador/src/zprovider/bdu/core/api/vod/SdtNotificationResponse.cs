/*
 * Models a notification record with a code and message, a request id, a name, a creation time, a
 * numeric last-update time and an endpoint. SdtNotificationResponse holds the values, calls
 * SetDirty on each assignment, and writes them under camelCase keys in ToJSON.
 * SdtNotificationResponse_RESTInterface wraps one instance for data-contract serialization,
 * forwards each member to it and exposes the last-update time as text.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using System.Reflection;
using System.Xml;
using GeneXus.Http;
using System.Web.SessionState;
namespace GeneXus.AI.dravador.zprovider.bdu.core.api.vod
{
   /// <summary>
   /// Notification data type. It serializes to XML under the "DravaDor" namespace and to JSON with
   /// the camelCase names listed in ToJSON.
   /// </summary>
   [XmlSerializerFormat]
   [XmlRoot(ElementName="NotificationResponse")]
   [XmlType(TypeName="NotificationResponse" , Namespace="DravaDor" )]
   [Serializable]
   public class SdtNotificationResponse : GxUserType
   {
      /// <summary>
      /// Parameterless constructor used by serializers, with no context. It sets the string fields
      /// to empty, and the last-update time keeps the default 0 of a long.
      /// </summary>
      public SdtNotificationResponse( )
      {
         /* Constructor for serialization */
         gxTv_SdtNotificationResponse_Code = "";
         gxTv_SdtNotificationResponse_Message = "";
         gxTv_SdtNotificationResponse_Requestid = "";
         gxTv_SdtNotificationResponse_Name = "";
         gxTv_SdtNotificationResponse_Createtime = "";
         gxTv_SdtNotificationResponse_Endpoint = "";
      }

      /// <summary>
      /// Context constructor: it stores the context and then resets the string fields through
      /// initialize.
      /// </summary>
      public SdtNotificationResponse( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// The table is created on first use and nothing in this class adds entries to it, so each
      /// lookup returns null.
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
      /// Delegates with includeState true, although the overload below does not read that flag.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// Keys are written in a fixed order under their camelCase names. lastUpdateTime goes in as a
      /// number, while the REST wrapper renders it as text.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("code", gxTpr_Code, false);
         AddObjectProperty("message", gxTpr_Message, false);
         AddObjectProperty("requestId", gxTpr_Requestid, false);
         AddObjectProperty("name", gxTpr_Name, false);
         AddObjectProperty("createTime", gxTpr_Createtime, false);
         AddObjectProperty("lastUpdateTime", gxTpr_Lastupdatetime, false);
         AddObjectProperty("endpoint", gxTpr_Endpoint, false);
         return  ;
      }

      /// <summary>
      /// Every setter, this one included, calls SetDirty with the member's name on each assignment,
      /// even when the new value equals the old one.
      /// </summary>
      [SoapElement(ElementName="code" )]
      [XmlElement(ElementName="code"   )]
      public string gxTpr_Code
      {
         get {
            return gxTv_SdtNotificationResponse_Code ;
         }

         set {
            gxTv_SdtNotificationResponse_Code = (string)(value);
            SetDirty("Code");
         }

      }

      [SoapElement(ElementName="message" )]
      [XmlElement(ElementName="message"   )]
      public string gxTpr_Message
      {
         get {
            return gxTv_SdtNotificationResponse_Message ;
         }

         set {
            gxTv_SdtNotificationResponse_Message = (string)(value);
            SetDirty("Message");
         }

      }

      [SoapElement(ElementName="requestId" )]
      [XmlElement(ElementName="requestId"   )]
      public string gxTpr_Requestid
      {
         get {
            return gxTv_SdtNotificationResponse_Requestid ;
         }

         set {
            gxTv_SdtNotificationResponse_Requestid = (string)(value);
            SetDirty("Requestid");
         }

      }

      [SoapElement(ElementName="name" )]
      [XmlElement(ElementName="name"   )]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtNotificationResponse_Name ;
         }

         set {
            gxTv_SdtNotificationResponse_Name = (string)(value);
            SetDirty("Name");
         }

      }

      [SoapElement(ElementName="createTime" )]
      [XmlElement(ElementName="createTime"   )]
      public string gxTpr_Createtime
      {
         get {
            return gxTv_SdtNotificationResponse_Createtime ;
         }

         set {
            gxTv_SdtNotificationResponse_Createtime = (string)(value);
            SetDirty("Createtime");
         }

      }

      /// <summary>
      /// The only numeric member. Neither constructor nor initialize assigns it, so it keeps 0 on a
      /// new object and keeps its last value if initialize is called again.
      /// </summary>
      [SoapElement(ElementName="lastUpdateTime" )]
      [XmlElement(ElementName="lastUpdateTime"   )]
      public long gxTpr_Lastupdatetime
      {
         get {
            return gxTv_SdtNotificationResponse_Lastupdatetime ;
         }

         set {
            gxTv_SdtNotificationResponse_Lastupdatetime = (long)(value);
            SetDirty("Lastupdatetime");
         }

      }

      [SoapElement(ElementName="endpoint" )]
      [XmlElement(ElementName="endpoint"   )]
      public string gxTpr_Endpoint
      {
         get {
            return gxTv_SdtNotificationResponse_Endpoint ;
         }

         set {
            gxTv_SdtNotificationResponse_Endpoint = (string)(value);
            SetDirty("Endpoint");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      /// <summary>
      /// Backed by the static _typeProps, so a value set through one instance is seen by every
      /// instance of this type.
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
      /// Resets the six string members to empty and leaves lastUpdateTime unchanged.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtNotificationResponse_Code = "";
         gxTv_SdtNotificationResponse_Message = "";
         gxTv_SdtNotificationResponse_Requestid = "";
         gxTv_SdtNotificationResponse_Name = "";
         gxTv_SdtNotificationResponse_Createtime = "";
         gxTv_SdtNotificationResponse_Endpoint = "";
         return  ;
      }

      /// <summary>
      /// Static and shared by all instances. It is created by the first JsonMap call.
      /// </summary>
      private static Hashtable mapper;

      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps;

#pragma warning disable CS0169
      /// <summary>
      /// Backing fields read and written only through the gxTpr_ properties above.
      /// </summary>
      protected string gxTv_SdtNotificationResponse_Code;

      protected string gxTv_SdtNotificationResponse_Message;

      protected string gxTv_SdtNotificationResponse_Requestid;

      protected string gxTv_SdtNotificationResponse_Name;

      protected string gxTv_SdtNotificationResponse_Createtime;

      protected long gxTv_SdtNotificationResponse_Lastupdatetime;

      protected string gxTv_SdtNotificationResponse_Endpoint;

   }

   /// <summary>
   /// Data-contract view of the notification that forwards each member to the wrapped sdt. Member
   /// order 0 to 6 matches the order used by ToJSON.
   /// </summary>
   [DataContract(Name = @"NotificationResponse", Namespace = "DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtNotificationResponse_RESTInterface : GxGenericCollectionItem<SdtNotificationResponse>, IRequiresSessionState
   {
      public SdtNotificationResponse_RESTInterface( ) : base()
      {
      }

      /// <summary>
      /// Wraps the given instance, so changes made through this view land on that same object.
      /// </summary>
      public SdtNotificationResponse_RESTInterface( SdtNotificationResponse psdt ) : base(psdt)
      {
      }

      [DataMember(Name="code", Order=0)]
      public  string gxTpr_Code
      {
         get {
            return sdt.gxTpr_Code ;
         }

         set {
            sdt.gxTpr_Code = (string)(value);
         }

      }

      [DataMember(Name="message", Order=1)]
      public  string gxTpr_Message
      {
         get {
            return sdt.gxTpr_Message ;
         }

         set {
            sdt.gxTpr_Message = (string)(value);
         }

      }

      [DataMember(Name="requestId", Order=2)]
      public  string gxTpr_Requestid
      {
         get {
            return sdt.gxTpr_Requestid ;
         }

         set {
            sdt.gxTpr_Requestid = (string)(value);
         }

      }

      [DataMember(Name="name", Order=3)]
      public  string gxTpr_Name
      {
         get {
            return sdt.gxTpr_Name ;
         }

         set {
            sdt.gxTpr_Name = (string)(value);
         }

      }

      [DataMember(Name="createTime", Order=4)]
      public  string gxTpr_Createtime
      {
         get {
            return sdt.gxTpr_Createtime ;
         }

         set {
            sdt.gxTpr_Createtime = (string)(value);
         }

      }

      /// <summary>
      /// The long is written as up to 15 digits and left-trimmed, so 1700000000 becomes
      /// "1700000000". On input, the text goes through NumberUtil.Val with "." as its separator
      /// argument, and the result is cast to long.
      /// </summary>
      [DataMember(Name="lastUpdateTime", Order=5)]
      public  string gxTpr_Lastupdatetime
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Lastupdatetime), 15, 0)) ;
         }

         set {
            sdt.gxTpr_Lastupdatetime = (long)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember(Name="endpoint", Order=6)]
      public  string gxTpr_Endpoint
      {
         get {
            return sdt.gxTpr_Endpoint ;
         }

         set {
            sdt.gxTpr_Endpoint = (string)(value);
         }

      }

      /// <summary>
      /// Casts the base class's Sdt to the concrete type, so the forwarding properties can use it
      /// directly.
      /// </summary>
      public SdtNotificationResponse sdt
      {
         get {
            return (SdtNotificationResponse)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Runs before data-contract deserialization fills the members. It guarantees that the
      /// setters above have an instance to forward to, since constructors are not run in that path.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtNotificationResponse() ;
         }
      }

   }

}
