/*
 * Holds a callback payload of twelve fields (eleven strings and one timestamp) and converts it to
 * XML, SOAP and JSON. The XML and SOAP attributes map each property to a wire name, and the
 * timestamp goes out through a nullable string property. ToJSON emits the fields in a fixed order
 * and builds the timestamp text by hand from its date and time parts, using three scratch fields.
 * A second class wraps the payload for data-contract REST use, forwarding each property to the
 * wrapped object. It converts the timestamp with the context's own text routines and creates an
 * empty payload before deserializing if none is set.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using System;
using System.Collections;
using System.Reflection;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Xml;
using System.Web.UI;
using System.ServiceModel;
using System.Xml.Schema;
using System.Web.Services.Protocols;
using GeneXus.Data.NTier;
namespace GeneXus.AI.dravador.zprovider.aws.wrap.video
{
   /// <summary>
   /// Each string setter stores the value and calls SetDirty with a member name; each getter
   /// returns the stored field unchanged.
   /// </summary>
   [XmlSerializerFormat]
   [XmlRoot(ElementName="GxCallBackPayload")]
   [XmlType(TypeName="GxCallBackPayload" , Namespace="DravaDor" )]
   [Serializable]
   public class SdtGxCallBackPayload : GxUserType
   {
      /// <summary>
      /// Serialization constructor: leaves context unset and sets every string to empty and the
      /// timestamp to DateTime.MinValue.
      /// </summary>
      public SdtGxCallBackPayload( )
      {
         /* Constructor for serialization */
         gxTv_SdtGxCallBackPayload_Type = "";

         gxTv_SdtGxCallBackPayload_Messageid = "";

         gxTv_SdtGxCallBackPayload_Token = "";

         gxTv_SdtGxCallBackPayload_Topicarn = "";

         gxTv_SdtGxCallBackPayload_Subject = "";

         gxTv_SdtGxCallBackPayload_Message = "";

         gxTv_SdtGxCallBackPayload_Subscribeurl = "";

         gxTv_SdtGxCallBackPayload_Timestamp = (DateTime)(DateTime.MinValue);

         gxTv_SdtGxCallBackPayload_Signatureversion = "";

         gxTv_SdtGxCallBackPayload_Signature = "";

         gxTv_SdtGxCallBackPayload_Signingcerturl = "";

         gxTv_SdtGxCallBackPayload_Unsubscribeurl = "";

      }

      /// <summary>
      /// Context-bound constructor; initialize also clears the scratch fields that ToJSON uses for
      /// the timestamp.
      /// </summary>
      public SdtGxCallBackPayload(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Shared by all instances and created on first use; it starts empty, so any name not added
      /// to it maps to null.
      /// </summary>
      private static Hashtable mapper;
      public override string JsonMap(string value)
      {
         if (mapper == null)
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
      /// Adds the fields under their wire names in a fixed order; the strings go out as stored, and
      /// only the timestamp is rebuilt as text.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("Type", gxTpr_Type, false);


         AddObjectProperty("MessageId", gxTpr_Messageid, false);


         AddObjectProperty("Token", gxTpr_Token, false);


         AddObjectProperty("TopicArn", gxTpr_Topicarn, false);


         AddObjectProperty("Subject", gxTpr_Subject, false);


         AddObjectProperty("Message", gxTpr_Message, false);


         AddObjectProperty("SubscribeURL", gxTpr_Subscribeurl, false);

         // Builds yyyy-MM-ddTHH:mm:ss by hand: each part is printed with Str(value, 10, 0),
         // trimmed, then left-padded with zeros taken from a fixed prefix.
         datetime_STZ = gxTpr_Timestamp;
         sDateCnv = "";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
         // Substring takes 4 minus the digit count characters of "0000", so year 5 gives "000" +
         // "5" = "0005", and a four-digit year takes none.
         sDateCnv += StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad))+sNumToPad;
         sDateCnv += "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
         // The same padding to two digits: month 3 becomes "03" while month 11 stays "11"; day,
         // hour, minute and second follow the same rule.
         sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
         sDateCnv += "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
         sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
         sDateCnv += "T";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
         sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
         sDateCnv += ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
         sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
         sDateCnv += ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
         sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
         // No fractional seconds or zone suffix are added, and an unset timestamp is still
         // written, as year 0001, rather than omitted.
         AddObjectProperty("Timestamp", sDateCnv, false);


         AddObjectProperty("SignatureVersion", gxTpr_Signatureversion, false);


         AddObjectProperty("Signature", gxTpr_Signature, false);


         AddObjectProperty("SigningCertURL", gxTpr_Signingcerturl, false);


         AddObjectProperty("UnsubscribeURL", gxTpr_Unsubscribeurl, false);
         return;
      }



      [SoapElement(ElementName="Type" )]
      [XmlElement(ElementName="Type"   )]
      public string gxTpr_Type
      {
         get {
            return gxTv_SdtGxCallBackPayload_Type ;
         }

         set {
            gxTv_SdtGxCallBackPayload_Type = (string)(value);
            SetDirty("Type");
         }

      }



      [SoapElement(ElementName="MessageId" )]
      [XmlElement(ElementName="MessageId"   )]
      public string gxTpr_Messageid
      {
         get {
            return gxTv_SdtGxCallBackPayload_Messageid ;
         }

         set {
            gxTv_SdtGxCallBackPayload_Messageid = (string)(value);
            // The SetDirty name here is Messageid, matching the property suffix rather than the
            // MessageId element name.
            SetDirty("Messageid");
         }

      }



      [SoapElement(ElementName="Token" )]
      [XmlElement(ElementName="Token"   )]
      public string gxTpr_Token
      {
         get {
            return gxTv_SdtGxCallBackPayload_Token ;
         }

         set {
            gxTv_SdtGxCallBackPayload_Token = (string)(value);
            SetDirty("Token");
         }

      }



      [SoapElement(ElementName="TopicArn" )]
      [XmlElement(ElementName="TopicArn"   )]
      public string gxTpr_Topicarn
      {
         get {
            return gxTv_SdtGxCallBackPayload_Topicarn ;
         }

         set {
            gxTv_SdtGxCallBackPayload_Topicarn = (string)(value);
            SetDirty("Topicarn");
         }

      }



      [SoapElement(ElementName="Subject" )]
      [XmlElement(ElementName="Subject"   )]
      public string gxTpr_Subject
      {
         get {
            return gxTv_SdtGxCallBackPayload_Subject ;
         }

         set {
            gxTv_SdtGxCallBackPayload_Subject = (string)(value);
            SetDirty("Subject");
         }

      }



      [SoapElement(ElementName="Message" )]
      [XmlElement(ElementName="Message"   )]
      public string gxTpr_Message
      {
         get {
            return gxTv_SdtGxCallBackPayload_Message ;
         }

         set {
            gxTv_SdtGxCallBackPayload_Message = (string)(value);
            SetDirty("Message");
         }

      }



      [SoapElement(ElementName="SubscribeURL" )]
      [XmlElement(ElementName="SubscribeURL"   )]
      public string gxTpr_Subscribeurl
      {
         get {
            return gxTv_SdtGxCallBackPayload_Subscribeurl ;
         }

         set {
            gxTv_SdtGxCallBackPayload_Subscribeurl = (string)(value);
            SetDirty("Subscribeurl");
         }

      }


      /// <summary>
      /// XML-facing form of the timestamp: DateTime.MinValue is written as a nil element, and any
      /// other value goes through GxDatetimeString.
      /// </summary>
      [SoapElement(ElementName="Timestamp" )]
      [XmlElement(ElementName="Timestamp" , IsNullable=true )]
      public string gxTpr_Timestamp_Nullable
      {
         get {
            if ( gxTv_SdtGxCallBackPayload_Timestamp == DateTime.MinValue)
              return null;
            return (new GxDatetimeString(gxTv_SdtGxCallBackPayload_Timestamp)).value ;
         }

         set {
            // Parses with CToD2 and, unlike gxTpr_Timestamp, does not call SetDirty.
            gxTv_SdtGxCallBackPayload_Timestamp =  DateTimeUtil.CToD2(value);
         }

      }

      /// <summary>
      /// Hidden from XML and SOAP, so the timestamp reaches XML only through the nullable string
      /// property above.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Timestamp
      {
         get {
            return gxTv_SdtGxCallBackPayload_Timestamp ;
         }

         set {
            gxTv_SdtGxCallBackPayload_Timestamp = (DateTime)(value);
            SetDirty("Timestamp");
         }

      }



      [SoapElement(ElementName="SignatureVersion" )]
      [XmlElement(ElementName="SignatureVersion"   )]
      public string gxTpr_Signatureversion
      {
         get {
            return gxTv_SdtGxCallBackPayload_Signatureversion ;
         }

         set {
            gxTv_SdtGxCallBackPayload_Signatureversion = (string)(value);
            SetDirty("Signatureversion");
         }

      }



      [SoapElement(ElementName="Signature" )]
      [XmlElement(ElementName="Signature"   )]
      public string gxTpr_Signature
      {
         get {
            return gxTv_SdtGxCallBackPayload_Signature ;
         }

         set {
            gxTv_SdtGxCallBackPayload_Signature = (string)(value);
            SetDirty("Signature");
         }

      }



      [SoapElement(ElementName="SigningCertURL" )]
      [XmlElement(ElementName="SigningCertURL"   )]
      public string gxTpr_Signingcerturl
      {
         get {
            return gxTv_SdtGxCallBackPayload_Signingcerturl ;
         }

         set {
            gxTv_SdtGxCallBackPayload_Signingcerturl = (string)(value);
            SetDirty("Signingcerturl");
         }

      }



      [SoapElement(ElementName="UnsubscribeURL" )]
      [XmlElement(ElementName="UnsubscribeURL"   )]
      public string gxTpr_Unsubscribeurl
      {
         get {
            return gxTv_SdtGxCallBackPayload_Unsubscribeurl ;
         }

         set {
            gxTv_SdtGxCallBackPayload_Unsubscribeurl = (string)(value);
            SetDirty("Unsubscribeurl");
         }

      }

      /// <summary>
      /// Always allows this type to be serialized as JSON.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true;

      }


      #region Generic XML serialization methods
      /// <summary>
      /// Backed by a static field, so every instance reads and writes the same type info.
      /// </summary>
      [XmlIgnore][SoapIgnore]
      protected override GXTypeInfo TypeInfo
      {
         get{ return _typeProps ; }
         set{ _typeProps = value ;}
      }

      [XmlIgnore][SoapIgnore]
      private static GXTypeInfo _typeProps ;

      #endregion Generic XML serialization methods

      /// <summary>
      /// Resets all twelve data fields to empty or DateTime.MinValue, plus the three ToJSON scratch
      /// fields.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtGxCallBackPayload_Type = "";
         gxTv_SdtGxCallBackPayload_Messageid = "";
         gxTv_SdtGxCallBackPayload_Token = "";
         gxTv_SdtGxCallBackPayload_Topicarn = "";
         gxTv_SdtGxCallBackPayload_Subject = "";
         gxTv_SdtGxCallBackPayload_Message = "";
         gxTv_SdtGxCallBackPayload_Subscribeurl = "";
         gxTv_SdtGxCallBackPayload_Timestamp = (DateTime)(DateTime.MinValue);
         gxTv_SdtGxCallBackPayload_Signatureversion = "";
         gxTv_SdtGxCallBackPayload_Signature = "";
         gxTv_SdtGxCallBackPayload_Signingcerturl = "";
         gxTv_SdtGxCallBackPayload_Unsubscribeurl = "";
         datetime_STZ = (DateTime)(DateTime.MinValue);
         sDateCnv = "";
         sNumToPad = "";
         return  ;
      }



      #region Attributes

      /// <summary>
      /// Scratch fields reused by ToJSON while building the timestamp text; they carry no payload
      /// data.
      /// </summary>
      protected string sDateCnv ;
      protected string sNumToPad ;
      protected DateTime datetime_STZ ;
      protected string gxTv_SdtGxCallBackPayload_Type ;
      protected string gxTv_SdtGxCallBackPayload_Messageid ;
      protected string gxTv_SdtGxCallBackPayload_Token ;
      protected string gxTv_SdtGxCallBackPayload_Topicarn ;
      protected string gxTv_SdtGxCallBackPayload_Subject ;
      protected string gxTv_SdtGxCallBackPayload_Message ;
      protected string gxTv_SdtGxCallBackPayload_Subscribeurl ;
      protected DateTime gxTv_SdtGxCallBackPayload_Timestamp ;
      protected string gxTv_SdtGxCallBackPayload_Signatureversion ;
      protected string gxTv_SdtGxCallBackPayload_Signature ;
      protected string gxTv_SdtGxCallBackPayload_Signingcerturl ;
      protected string gxTv_SdtGxCallBackPayload_Unsubscribeurl ;
      #endregion Attributes

   }

   /// <summary>
   /// Data-contract view of a SdtGxCallBackPayload; the Order values 0 to 11 fix the member order
   /// and match the order ToJSON uses.
   /// </summary>
   [DataContractAttribute(Name="GxCallBackPayload", Namespace="DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtGxCallBackPayload_RESTInterface : GxGenericCollectionItem<SdtGxCallBackPayload>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtGxCallBackPayload_RESTInterface( ) : base()
      {
      }

      public SdtGxCallBackPayload_RESTInterface( SdtGxCallBackPayload psdt ) : base(psdt)
      {
      }


      #region Rest Properties

      /// <summary>
      /// Each wrapper property reads and writes the wrapped payload directly, so writes go through
      /// the payload's setters and their SetDirty calls.
      /// </summary>
      [DataMemberAttribute(Name="Type", Order=0)]

      public  string gxTpr_Type
      {
         get {
            return sdt.gxTpr_Type ;
         }

         set {
            sdt.gxTpr_Type = (string)(value);
         }

      }


      [DataMemberAttribute(Name="MessageId", Order=1)]

      public  string gxTpr_Messageid
      {
         get {
            return sdt.gxTpr_Messageid ;
         }

         set {
            sdt.gxTpr_Messageid = (string)(value);
         }

      }


      [DataMemberAttribute(Name="Token", Order=2)]

      public  string gxTpr_Token
      {
         get {
            return sdt.gxTpr_Token ;
         }

         set {
            sdt.gxTpr_Token = (string)(value);
         }

      }


      [DataMemberAttribute(Name="TopicArn", Order=3)]

      public  string gxTpr_Topicarn
      {
         get {
            return sdt.gxTpr_Topicarn ;
         }

         set {
            sdt.gxTpr_Topicarn = (string)(value);
         }

      }


      [DataMemberAttribute(Name="Subject", Order=4)]

      public  string gxTpr_Subject
      {
         get {
            return sdt.gxTpr_Subject ;
         }

         set {
            sdt.gxTpr_Subject = (string)(value);
         }

      }


      [DataMemberAttribute(Name="Message", Order=5)]

      public  string gxTpr_Message
      {
         get {
            return sdt.gxTpr_Message ;
         }

         set {
            sdt.gxTpr_Message = (string)(value);
         }

      }


      [DataMemberAttribute(Name="SubscribeURL", Order=6)]

      public  string gxTpr_Subscribeurl
      {
         get {
            return sdt.gxTpr_Subscribeurl ;
         }

         set {
            sdt.gxTpr_Subscribeurl = (string)(value);
         }

      }


      /// <summary>
      /// Converted to and from text with TToC2 and CToT2 using the wrapper's context, not with the
      /// hand-built format of the payload's own ToJSON.
      /// </summary>
      [DataMemberAttribute(Name="Timestamp", Order=7)]
      public  string gxTpr_Timestamp
      {
         get {
            return DateTimeUtil.TToC2( sdt.gxTpr_Timestamp, context) ;
         }

         set {
            sdt.gxTpr_Timestamp = DateTimeUtil.CToT2( value, context);
         }

      }


      [DataMemberAttribute(Name="SignatureVersion", Order=8)]

      public  string gxTpr_Signatureversion
      {
         get {
            return sdt.gxTpr_Signatureversion ;
         }

         set {
            sdt.gxTpr_Signatureversion = (string)(value);
         }

      }


      [DataMemberAttribute(Name="Signature", Order=9)]

      public  string gxTpr_Signature
      {
         get {
            return sdt.gxTpr_Signature ;
         }

         set {
            sdt.gxTpr_Signature = (string)(value);
         }

      }


      [DataMemberAttribute(Name="SigningCertURL", Order=10)]

      public  string gxTpr_Signingcerturl
      {
         get {
            return sdt.gxTpr_Signingcerturl ;
         }

         set {
            sdt.gxTpr_Signingcerturl = (string)(value);
         }

      }


      [DataMemberAttribute(Name="UnsubscribeURL", Order=11)]

      public  string gxTpr_Unsubscribeurl
      {
         get {
            return sdt.gxTpr_Unsubscribeurl ;
         }

         set {
            sdt.gxTpr_Unsubscribeurl = (string)(value);
         }

      }


      #endregion
      #region Wrapper methods

      /// <summary>
      /// Typed view of the base Sdt object, cast to SdtGxCallBackPayload on every read.
      /// </summary>
      public SdtGxCallBackPayload sdt
      {
         get {
            return (SdtGxCallBackPayload)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Runs before deserialization fills the members and creates an empty payload if none is set,
      /// so the property setters have a target; it uses the constructor without a context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtGxCallBackPayload() ;
         }
      }

      #endregion


   }
}
