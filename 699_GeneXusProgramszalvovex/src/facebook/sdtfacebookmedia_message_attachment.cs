/*
 * Models the attachment inside a FacebookMedia message: a type string plus an optional payload
 * object, with XML, SOAP and JSON serialization hooks. The type always serializes. The payload is
 * created lazily on read with the owning context and is written to JSON only when present. The
 * class reports itself as always worth serializing. The REST wrapper relies on
 * ShouldSerializegxTpr_Payload_Json to decide whether the payload appears.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.zalvovex.facebook
{
   [XmlRoot(ElementName="FacebookMedia.message.attachment")]
   [XmlType(TypeName="FacebookMedia.message.attachment" , Namespace="ZalvoVex" )]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtFacebookMedia_message_attachment : GxUserType
   {
      /// <summary>
      /// Sets type to the empty string so it is never null here. It does not call initialize, so
      /// the payload null flag stays false.
      /// </summary>
      public SdtFacebookMedia_message_attachment( )
      {
         gxTv_SdtFacebookMedia_message_attachment_Type = "";
      }

      public SdtFacebookMedia_message_attachment( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Shared across all instances of this class; TypeInfo reads and writes it.
      /// </summary>
      [System.Xml.Serialization.XmlIgnore]
      [System.Xml.Serialization.SoapIgnore]
      private static GXTypeInfo _typeProps ;
      protected override GXTypeInfo TypeInfo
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
      /// mapper is static and lazily created but never populated here, so any key maps to null.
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
      /// includeState is unused. Type is always added, so a fresh object produces a "type" property
      /// holding the empty string. Payload is added only when the reference is non-null.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("type", gxTpr_Type, false);

         if ( gxTv_SdtFacebookMedia_message_attachment_Payload != null )
         {
            AddObjectProperty("payload", gxTv_SdtFacebookMedia_message_attachment_Payload, false);
         }
         return;
      }

      [SoapElement(ElementName="type")]
      [XmlElement(ElementName="type")]
      public string gxTpr_Type
      {
         // No lazy creation or flag here: the getter returns the stored string, and the setter
         // stores any value and marks Type dirty.
         get {
            return gxTv_SdtFacebookMedia_message_attachment_Type ;
         }

         set {
            gxTv_SdtFacebookMedia_message_attachment_Type = value;
            SetDirty("Type");
         }

      }

      [SoapElement(ElementName="payload")]
      [XmlElement(ElementName="payload")]
      public SdtFacebookMedia_message_attachment_payload gxTpr_Payload
      {
         // First access creates a payload using this object's context. Each read clears the null
         // flag and marks Payload dirty, even when nothing changes.
         get {
            if ( gxTv_SdtFacebookMedia_message_attachment_Payload == null )
            {
               gxTv_SdtFacebookMedia_message_attachment_Payload = new SdtFacebookMedia_message_attachment_payload(context);
            }
            gxTv_SdtFacebookMedia_message_attachment_Payload_N = false;
            SetDirty("Payload");
            return gxTv_SdtFacebookMedia_message_attachment_Payload ;
         }

         set {
            gxTv_SdtFacebookMedia_message_attachment_Payload_N = false;
            gxTv_SdtFacebookMedia_message_attachment_Payload = value;
            SetDirty("Payload");
         }

      }

      /// <summary>
      /// Drops the payload and raises the flag. A following read of gxTpr_Payload will create a new
      /// empty payload.
      /// </summary>
      public void gxTv_SdtFacebookMedia_message_attachment_Payload_SetNull( )
      {
         gxTv_SdtFacebookMedia_message_attachment_Payload_N = true;
         gxTv_SdtFacebookMedia_message_attachment_Payload = null;
         return  ;
      }

      /// <summary>
      /// Depends only on whether the payload reference is null, regardless of the _N flag.
      /// </summary>
      public bool gxTv_SdtFacebookMedia_message_attachment_Payload_IsNull( )
      {
         if ( gxTv_SdtFacebookMedia_message_attachment_Payload == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// The payload's ShouldSerializeSdtJson always returns true, so this is true exactly when a
      /// payload object exists. One read of gxTpr_Payload is enough to make it true.
      /// </summary>
      public bool ShouldSerializegxTpr_Payload_Json( )
      {
         if ( gxTv_SdtFacebookMedia_message_attachment_Payload != null )
         {
            return gxTv_SdtFacebookMedia_message_attachment_Payload.ShouldSerializeSdtJson() ;
         }
         return false ;
      }

      /// <summary>
      /// Always true, even for an object with an empty type and no payload.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true ;
      }

      protected string gxTv_SdtFacebookMedia_message_attachment_Type;
      protected bool gxTv_SdtFacebookMedia_message_attachment_Payload_N;
      protected SdtFacebookMedia_message_attachment_payload gxTv_SdtFacebookMedia_message_attachment_Payload=null ;

      /// <summary>
      /// Called from the context constructor. It sets type to the empty string and marks the
      /// payload as null.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtFacebookMedia_message_attachment_Type = "";
         gxTv_SdtFacebookMedia_message_attachment_Payload_N = true;
         return  ;
      }

      private static Hashtable mapper;
   }
}
