/*
 * Holds a Facebook attachment made of one optional message object and provides its XML, SOAP and
 * JSON serialization hooks. The message is created lazily, with the owning context, on the first
 * read of gxTpr_Message. Every read or write clears the null flag and marks Message dirty. JSON
 * output skips a null message. Whether the whole object should be serialized is passed down to the
 * message's ShouldSerializeSdtJson.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.zalvovex.facebook
{
   [XmlRoot(ElementName="FacebookAttachment")]
   [XmlType(TypeName="FacebookAttachment" , Namespace="ZalvoVex" )]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtFacebookAttachment : GxUserType
   {
      /// <summary>
      /// Does not call initialize, so the message null flag keeps its default of false and the
      /// message stays null until first accessed.
      /// </summary>
      public SdtFacebookAttachment( )
      {
      }

      public SdtFacebookAttachment( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Static, so one type-info value is shared by every instance of this class through the
      /// TypeInfo override.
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
      /// Nothing in this class adds entries to mapper. The table is only created on first call, so
      /// every lookup returns null.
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
      /// includeState is ignored. An attachment whose message was never read or set adds no
      /// properties at all.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtFacebookAttachment_Message != null )
         {
            AddObjectProperty("message", gxTv_SdtFacebookAttachment_Message, false);
         }
         return;
      }

      [SoapElement(ElementName="message")]
      [XmlElement(ElementName="message")]
      public SdtFacebookAttachment_message gxTpr_Message
      {
         // Reading is not side-effect free: it creates the message if absent, clears the null flag
         // and marks Message dirty. After one read, ShouldSerializegxTpr_Message_Json consults the
         // new message instead of returning false.
         get {
            if ( gxTv_SdtFacebookAttachment_Message == null )
            {
               gxTv_SdtFacebookAttachment_Message = new SdtFacebookAttachment_message(context);
            }
            gxTv_SdtFacebookAttachment_Message_N = false;
            SetDirty("Message");
            return gxTv_SdtFacebookAttachment_Message ;
         }

         set {
            gxTv_SdtFacebookAttachment_Message_N = false;
            gxTv_SdtFacebookAttachment_Message = value;
            SetDirty("Message");
         }

      }

      /// <summary>
      /// Sets both the flag and the reference, so a later read of gxTpr_Message will build a new
      /// empty message.
      /// </summary>
      public void gxTv_SdtFacebookAttachment_Message_SetNull( )
      {
         gxTv_SdtFacebookAttachment_Message_N = true;
         gxTv_SdtFacebookAttachment_Message = null;
         return  ;
      }

      /// <summary>
      /// Checks the reference, not the _N flag. After the parameterless constructor, where the flag
      /// is false and the message is null, it still reports true.
      /// </summary>
      public bool gxTv_SdtFacebookAttachment_Message_IsNull( )
      {
         if ( gxTv_SdtFacebookAttachment_Message == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Example: with no message, this returns false and so does ShouldSerializeSdtJson. With a
      /// message present, both return whatever the message's own check returns.
      /// </summary>
      public bool ShouldSerializegxTpr_Message_Json( )
      {
         if ( gxTv_SdtFacebookAttachment_Message != null )
         {
            return gxTv_SdtFacebookAttachment_Message.ShouldSerializeSdtJson() ;
         }
         return false ;
      }

      public override bool ShouldSerializeSdtJson()
      {
         return ( ShouldSerializegxTpr_Message_Json()) ;
      }

      protected bool gxTv_SdtFacebookAttachment_Message_N;
      protected SdtFacebookAttachment_message gxTv_SdtFacebookAttachment_Message=null ;

      /// <summary>
      /// Used only by the context constructor. It marks the message as null until it is read or
      /// assigned.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtFacebookAttachment_Message_N = true;
         return  ;
      }

      private static Hashtable mapper;
   }
}
