/*
 * Holds a Facebook send request made of a messaging_type string, a recipient and a message, and
 * converts it to JSON or XML. The nested recipient and message objects are created lazily the
 * first time their getters are read, and reading or setting either one marks it present and dirty.
 * ToJSON always writes messaging_type but writes recipient and message only once they exist.
 * SdtFacebookSend_RESTInterface wraps an instance for data-contract serialization, forwarding each
 * property and leaving out nested objects that report nothing to serialize.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using System.Reflection;
using System.ServiceModel;
using System.Web.Services;
using System.Web.SessionState;
namespace GeneXus.Programs.zalvovex.facebook
{
   [XmlRoot(ElementName="FacebookSend")]
   [XmlType(TypeName="FacebookSend" , Namespace="ZalvoVex" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtFacebookSend : GxUserType
   {
      /// <summary>
      /// Parameterless constructor used by XML serialization and by the REST wrapper; it sets no
      /// context and only empties messaging_type.
      /// </summary>
      public SdtFacebookSend( )
      {
         gxTv_SdtFacebookSend_Messaging_type = "";

      }

      /// <summary>
      /// Context constructor; initialize empties messaging_type and marks recipient and message as
      /// null.
      /// </summary>
      public SdtFacebookSend( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// The static mapper starts empty and nothing here adds to it, so every key lookup returns
      /// null.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// includeState is not read here. messaging_type is written even when empty, so a fresh
      /// object serializes to just messaging_type "".
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("messaging_type", gxTpr_Messaging_type, false);
         if ( gxTv_SdtFacebookSend_Recipient != null )
         {
            AddObjectProperty("recipient", gxTv_SdtFacebookSend_Recipient, false);
         }
         if ( gxTv_SdtFacebookSend_Message != null )
         {
            AddObjectProperty("message", gxTv_SdtFacebookSend_Message, false);
         }
      }

      [SoapElement(ElementName="messaging_type" )]
      [XmlElement(ElementName="messaging_type"   )]
      public string gxTpr_Messaging_type
      {
         get {
            return gxTv_SdtFacebookSend_Messaging_type ;
         }

         set {
            gxTv_SdtFacebookSend_Messaging_type = (string)(value);
            SetDirty("Messaging_type");
         }

      }

      [SoapElement(ElementName="recipient" )]
      [XmlElement(ElementName="recipient"   )]
      public SdtFacebookSend_recipient gxTpr_Recipient
      {
         // Reading this property is enough to create an empty recipient, so after any read, ToJSON
         // includes a recipient entry.
         get {
            if ( gxTv_SdtFacebookSend_Recipient == null )
            {
               gxTv_SdtFacebookSend_Recipient = new SdtFacebookSend_recipient(context);
            }
            gxTv_SdtFacebookSend_Recipient_N = false;
            SetDirty("Recipient");
            return gxTv_SdtFacebookSend_Recipient ;
         }

         set {
            gxTv_SdtFacebookSend_Recipient_N = false;
            gxTv_SdtFacebookSend_Recipient = value;
            SetDirty("Recipient");
         }

      }

      /// <summary>
      /// Clears the recipient and sets its null flag; IsNull below checks only the field, not the
      /// flag.
      /// </summary>
      public void gxTv_SdtFacebookSend_Recipient_SetNull( )
      {
         gxTv_SdtFacebookSend_Recipient_N = true;
         gxTv_SdtFacebookSend_Recipient = null;
      }

      public bool gxTv_SdtFacebookSend_Recipient_IsNull( )
      {
         return (gxTv_SdtFacebookSend_Recipient==null) ;
      }

      /// <summary>
      /// Decides whether the REST wrapper emits recipient: the recipient must exist and must report
      /// that it has data to serialize.
      /// </summary>
      public bool ShouldSerializegxTpr_Recipient_Json( )
      {
         return gxTv_SdtFacebookSend_Recipient != null && ((SdtFacebookSend_recipient)gxTv_SdtFacebookSend_Recipient).ShouldSerializeSdtJson() ;
      }

      [SoapElement(ElementName="message" )]
      [XmlElement(ElementName="message"   )]
      public SdtFacebookSend_message gxTpr_Message
      {
         get {
            if ( gxTv_SdtFacebookSend_Message == null )
            {
               gxTv_SdtFacebookSend_Message = new SdtFacebookSend_message(context);
            }
            gxTv_SdtFacebookSend_Message_N = false;
            SetDirty("Message");
            return gxTv_SdtFacebookSend_Message ;
         }

         set {
            gxTv_SdtFacebookSend_Message_N = false;
            gxTv_SdtFacebookSend_Message = value;
            SetDirty("Message");
         }

      }

      public void gxTv_SdtFacebookSend_Message_SetNull( )
      {
         gxTv_SdtFacebookSend_Message_N = true;
         gxTv_SdtFacebookSend_Message = null;
      }

      public bool gxTv_SdtFacebookSend_Message_IsNull( )
      {
         return (gxTv_SdtFacebookSend_Message==null) ;
      }

      public bool ShouldSerializegxTpr_Message_Json( )
      {
         return gxTv_SdtFacebookSend_Message != null && ((SdtFacebookSend_message)gxTv_SdtFacebookSend_Message).ShouldSerializeSdtJson() ;
      }

      /// <summary>
      /// The top-level object always reports that it should be serialized.
      /// </summary>
      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      /// <summary>
      /// Shared by all instances, as is _typeProps below.
      /// </summary>
      private static Hashtable mapper ;
      protected SdtFacebookSend_recipient gxTv_SdtFacebookSend_Recipient=null ;
      protected SdtFacebookSend_message gxTv_SdtFacebookSend_Message=null ;
      protected string gxTv_SdtFacebookSend_Messaging_type ;
      /// <summary>
      /// Null flags kept alongside the fields: initialize and SetNull set them true, and any get or
      /// set of the property sets them false.
      /// </summary>
      protected bool gxTv_SdtFacebookSend_Recipient_N ;
      protected bool gxTv_SdtFacebookSend_Message_N ;
      [XmlIgnore]
      [SoapIgnore]
      static GXTypeInfo _typeProps ;

      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }

         set {
            _typeProps = value ;
         }

      }

      public void initialize( )
      {
         gxTv_SdtFacebookSend_Messaging_type = "";
         gxTv_SdtFacebookSend_Recipient_N = true;
         gxTv_SdtFacebookSend_Message_N = true;
         return  ;
      }

   }

   /// <summary>
   /// Data-contract wrapper that exposes the same three fields under JSON names, in the order
   /// messaging_type, recipient, message.
   /// </summary>
   [DataContract(Name="FacebookSend", Namespace="ZalvoVex")]
   [GxJsonSerialization("default")]
   public class SdtFacebookSend_RESTInterface : GxGenericCollectionItem<SdtFacebookSend>, IRequiresSessionState
   {
      public SdtFacebookSend_RESTInterface( ) : base()
      {
      }

      public SdtFacebookSend_RESTInterface( SdtFacebookSend psdt ) : base(psdt)
      {
      }

      [DataMember( Name="messaging_type", Order=0)]
      public  string gxTpr_Messaging_type
      {
         get {
            return sdt.gxTpr_Messaging_type ;
         }

         set {
            sdt.gxTpr_Messaging_type = (string)(value);
         }

      }

      [DataMember( Name="recipient", Order=1 , EmitDefaultValue=false)]
      public  SdtFacebookSend_recipient_RESTInterface gxTpr_Recipient
      {
         // Builds a new wrapper around the recipient on each read, or returns null, which
         // EmitDefaultValue=false leaves out of the output.
         get {
            if ( sdt.ShouldSerializegxTpr_Recipient_Json())
            {
               return new SdtFacebookSend_recipient_RESTInterface(sdt.gxTpr_Recipient) ;
            }
            else
            {
               return null ;
            }
         }

         // The value must not be null, since its sdt is read; the wrapped recipient replaces the
         // current one.
         set {
            sdt.gxTpr_Recipient = value.sdt;
         }

      }

      [DataMember( Name="message", Order=2 , EmitDefaultValue=false)]
      public  SdtFacebookSend_message_RESTInterface gxTpr_Message
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Message_Json())
            {
               return new SdtFacebookSend_message_RESTInterface(sdt.gxTpr_Message) ;
            }
            else
            {
               return null ;
            }
         }

         set {
            sdt.gxTpr_Message = value.sdt;
         }

      }

      public SdtFacebookSend sdt
      {
         get {
            return (SdtFacebookSend)Sdt ;
         }

         set {
            Sdt = value ;
         }

      }

      /// <summary>
      /// Runs before members are filled during deserialization and creates an underlying object if
      /// none exists, so the property setters have a target.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtFacebookSend() ;
         }
      }

   }

}
