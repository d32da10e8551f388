/*
 * Exposes a message to JSON REST endpoints as a data contract by wrapping an SdtUpdate_message
 * held by the GxGenericCollectionItem base. Each property reads from or writes to the wrapped
 * instance. Numbers cross the boundary as text. Nested parts are wrapped in their own REST types
 * on read and unwrapped on write. Parts with nothing to write come back as null, so they are left
 * out of the output. The OnDeserializing hook creates the wrapped instance before any setter runs,
 * because every setter writes through it.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Programs.zalvovex.webhooks.telegram;
namespace GeneXus.Programs.zalvovex.webhooks.telegram
{
   /// <summary>
   /// The contract name and namespace set the type identity in the contract. IRequiresSessionState
   /// is the ASP.NET marker that asks for session state on requests handled through this type.
   /// </summary>
   [DataContract(Name = @"Update.message", Namespace = "ZalvoVex")]
   [GxJsonSerialization("default")]
   public class SdtUpdate_message_RESTInterface : GxGenericCollectionItem<SdtUpdate_message>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtUpdate_message_RESTInterface( ) : base()
      {
      }

      /// <summary>
      /// Wraps an existing message so its values can be serialized. The base keeps the reference
      /// that the sdt property casts back.
      /// </summary>
      public SdtUpdate_message_RESTInterface( SdtUpdate_message psdt ) : base(psdt)
      {
      }

      [DataMember( Name = "message_id" , Order = 0 )]
																			public string gxTpr_Message_id
      {
         get {
            // Formats the decimal with width 10 and five decimals, then strips the left padding.
            // For 42 the padded text is "  42.00000" and the result is "42.00000".
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Message_id, 10, 5));
         }

         set {
            // Parses with "." as the decimal separator, so "42.5" becomes 42.5 whatever the server
            // culture.
            sdt.gxTpr_Message_id = NumberUtil.Val( value, ".");
         }

      }

      [DataMember( Name = "from" , Order = 1, EmitDefaultValue=false )]
																			public SdtUpdate_message_from_RESTInterface gxTpr_From
      {
         get {
            // Returns null when the message reports nothing to serialize for this part. Because
            // EmitDefaultValue is false, the "from" key is then omitted instead of written as
            // null.
            if ( sdt.ShouldSerializegxTpr_From_Json() )
               return new SdtUpdate_message_from_RESTInterface(sdt.gxTpr_From) ;
            else
               return null ;
         }

         set {
            // Takes the inner object out of the deserialized wrapper and stores it on the message.
            sdt.gxTpr_From = value.sdt;
         }

      }

      [DataMember( Name = "chat" , Order = 2, EmitDefaultValue=false )]
																			public SdtUpdate_message_chat_RESTInterface gxTpr_Chat
      {
         get {
            // Same rule as from: a null result drops the "chat" key from the output.
            if ( sdt.ShouldSerializegxTpr_Chat_Json() )
               return new SdtUpdate_message_chat_RESTInterface(sdt.gxTpr_Chat) ;
            else
               return null ;
         }

         set {
            sdt.gxTpr_Chat = value.sdt;
         }

      }

      [DataMember( Name = "date" , Order = 3 )]
																			public string gxTpr_Date
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Date, 10, 5));
         }

         set {
            sdt.gxTpr_Date = NumberUtil.Val( value, ".");
         }

      }

      [DataMember( Name = "text" , Order = 4 )]
																			public string gxTpr_Text
      {
         get {
            return sdt.gxTpr_Text ;
         }

         set {
            sdt.gxTpr_Text = value;
         }

      }

      [DataMember( Name = "video" , Order = 5, EmitDefaultValue=false )]
																			public SdtUpdate_message_video_RESTInterface gxTpr_Video
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Video_Json() )
               return new SdtUpdate_message_video_RESTInterface(sdt.gxTpr_Video) ;
            else
               return null ;
         }

         set {
            sdt.gxTpr_Video = value.sdt;
         }

      }

      [DataMember( Name = "document" , Order = 6, EmitDefaultValue=false )]
																			public SdtUpdate_message_document_RESTInterface gxTpr_Document
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Document_Json() )
               return new SdtUpdate_message_document_RESTInterface(sdt.gxTpr_Document) ;
            else
               return null ;
         }

         set {
            sdt.gxTpr_Document = value.sdt;
         }

      }

      [DataMember( Name = "photo" , Order = 7, EmitDefaultValue=false )]
																			public GxGenericCollection<SdtUpdate_message_photoItem_RESTInterface> gxTpr_Photo
      {
         get {
            // The photo list is checked as a whole. When it should be written, it is wrapped as a
            // collection of per-item REST objects.
            if ( sdt.ShouldSerializegxTpr_Photo_GxSimpleCollection_Json() )
               return new GxGenericCollection<SdtUpdate_message_photoItem_RESTInterface>(sdt.gxTpr_Photo);
            else
               return null ;
         }

         set {
            // Does not replace the list. Instead, the incoming wrapper collection loads its items
            // into the message's own photo collection.
            value.LoadCollection(sdt.gxTpr_Photo);
         }

      }

      [DataMember( Name = "location" , Order = 8, EmitDefaultValue=false )]
																			public SdtUpdate_message_location_RESTInterface gxTpr_Location
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Location_Json() )
               return new SdtUpdate_message_location_RESTInterface(sdt.gxTpr_Location) ;
            else
               return null ;
         }

         set {
            sdt.gxTpr_Location = value.sdt;
         }

      }




      public SdtUpdate_message sdt
      {
         get {
            // Casts the untyped object kept by the base class to the concrete message type. Every
            // property above reaches its data through this.
            return (SdtUpdate_message)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // The data contract serializer does not run constructors, so without this the wrapped
         // message would be null when the first setter runs. An instance that already exists is
         // kept.
         if ( sdt == null )
         {
            sdt = new SdtUpdate_message() ;
         }
      }

   }
}
