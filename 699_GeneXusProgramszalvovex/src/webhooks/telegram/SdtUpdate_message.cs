/*
 * Models the message part of a Telegram update: a numeric message_id and date, a text string, and
 * optional sender, chat, video, document, photo list and location parts. Each optional part is a
 * child object created on first read with this object's context, paired with a null flag and with
 * SetNull/IsNull helpers. Every typed setter records the changed field with SetDirty. ToJSON
 * writes the three scalars unconditionally and each child only when its object exists, so the
 * output holds exactly the children that were set, deserialized or merely read. The string-typed
 * *_double properties carry the numbers through XML and SOAP.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Xml;
using GeneXus.Application;
using GeneXus.Web.Security;
namespace GeneXus.Programs.zalvovex.webhooks.telegram
{
   [XmlRoot(ElementName="Update.message")]
   [XmlType(TypeName="Update.message" , Namespace="ZalvoVex" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtUpdate_message : GxUserType
   {
      /// <summary>
      /// Used by serializers. initialize is not called here, so every null flag keeps its default
      /// of false; Text is set to empty so that it never starts as null.
      /// </summary>
      public SdtUpdate_message( )
      {
         /* Constructor for serialization */
         gxTv_SdtUpdate_message_Text="";

      }

      /// <summary>
      /// Keeps the context for children created later. initialize marks every optional part as null
      /// and empties Text.
      /// </summary>
      public SdtUpdate_message( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Reads a static table shared by all instances. The table is created empty on the first call
      /// and this class adds no entries, so lookups yield null.
      /// </summary>
      public override String JsonMap( String value )
      {
         if ( mapper == null )
         {
            mapper = new System.Collections.Hashtable();
         }
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// message_id, date and text are written even when they are zero or empty. Each child part is
      /// written only if its reference is non-null, and includeState is not used.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("message_id", gxTpr_Message_id, false);
         if ( gxTv_SdtUpdate_message_From != null )
         {
            AddObjectProperty("from", gxTv_SdtUpdate_message_From, false);
         }
         if ( gxTv_SdtUpdate_message_Chat != null )
         {
            AddObjectProperty("chat", gxTv_SdtUpdate_message_Chat, false);
         }
         AddObjectProperty("date", gxTpr_Date, false);
         AddObjectProperty("text", gxTpr_Text, false);
         if ( gxTv_SdtUpdate_message_Video != null )
         {
            AddObjectProperty("video", gxTv_SdtUpdate_message_Video, false);
         }
         if ( gxTv_SdtUpdate_message_Document != null )
         {
            AddObjectProperty("document", gxTv_SdtUpdate_message_Document, false);
         }
         if ( gxTv_SdtUpdate_message_Photo != null )
         {
            AddObjectProperty("photo", gxTv_SdtUpdate_message_Photo, false);
         }
         if ( gxTv_SdtUpdate_message_Location != null )
         {
            AddObjectProperty("location", gxTv_SdtUpdate_message_Location, false);
         }
         return  ;
      }

      /// <summary>
      /// Invariant-culture text of message_id for XML and SOAP, so 42 is "42" in any locale. The
      /// setter parses with NumberUtil.Val and does not call SetDirty.
      /// </summary>
      [  SoapElement( ElementName = "message_id" )]
      [  XmlElement( ElementName = "message_id"   )]
      public string gxTpr_Message_id_double
      {
         get {
            return System.Convert.ToString(gxTv_SdtUpdate_message_Message_id, System.Globalization.CultureInfo.InvariantCulture) ;
         }

         set {
            gxTv_SdtUpdate_message_Message_id = NumberUtil.Val( value);
         }

      }

      /// <summary>
      /// Decimal view used by code and by ToJSON; this setter is the one that marks Message_id
      /// dirty.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Message_id
      {
         get {
            return gxTv_SdtUpdate_message_Message_id ;
         }

         set {
            gxTv_SdtUpdate_message_Message_id = value;
            SetDirty("Message_id");
         }

      }

      [  SoapElement( ElementName = "from" )]
      [  XmlElement( ElementName = "from"   )]
      public SdtUpdate_message_from gxTpr_From
      {
         // Reading a missing sender creates an empty one, clears its null flag and marks From
         // dirty, which makes ToJSON emit a from object from then on.
         get {
            if ( gxTv_SdtUpdate_message_From == null )
            {
               gxTv_SdtUpdate_message_From = new SdtUpdate_message_from(context);
            }
            gxTv_SdtUpdate_message_From_N = false;
            SetDirty("From");
            return gxTv_SdtUpdate_message_From ;
         }

         set {
            gxTv_SdtUpdate_message_From_N = false;
            gxTv_SdtUpdate_message_From = value;
            SetDirty("From");
         }

      }

      /// <summary>
      /// Clears both the flag and the reference so that ToJSON omits from; the IsNull check below
      /// looks only at the reference.
      /// </summary>
      public void gxTv_SdtUpdate_message_From_SetNull( )
      {
         gxTv_SdtUpdate_message_From_N = true;
         gxTv_SdtUpdate_message_From = null;
      }

      public bool gxTv_SdtUpdate_message_From_IsNull( )
      {
         return gxTv_SdtUpdate_message_From==null ;
      }

      /// <summary>
      /// False when the sender is absent; otherwise the child's own ShouldSerializeSdtJson decides.
      /// </summary>
      public bool ShouldSerializegxTpr_From_Json( )
      {
         return gxTv_SdtUpdate_message_From != null && gxTv_SdtUpdate_message_From.ShouldSerializeSdtJson() ;
      }

      [  SoapElement( ElementName = "chat" )]
      [  XmlElement( ElementName = "chat"   )]
      public SdtUpdate_message_chat gxTpr_Chat
      {
         // Same pattern as the sender: a read creates an empty chat, clears the flag and marks
         // Chat dirty.
         get {
            if ( gxTv_SdtUpdate_message_Chat == null )
            {
               gxTv_SdtUpdate_message_Chat = new SdtUpdate_message_chat(context);
            }
            gxTv_SdtUpdate_message_Chat_N = false;
            SetDirty("Chat");
            return gxTv_SdtUpdate_message_Chat ;
         }

         set {
            gxTv_SdtUpdate_message_Chat_N = false;
            gxTv_SdtUpdate_message_Chat = value;
            SetDirty("Chat");
         }

      }

      public void gxTv_SdtUpdate_message_Chat_SetNull( )
      {
         gxTv_SdtUpdate_message_Chat_N = true;
         gxTv_SdtUpdate_message_Chat = null;
      }

      public bool gxTv_SdtUpdate_message_Chat_IsNull( )
      {
         return gxTv_SdtUpdate_message_Chat==null ;
      }

      public bool ShouldSerializegxTpr_Chat_Json( )
      {
         return gxTv_SdtUpdate_message_Chat != null && gxTv_SdtUpdate_message_Chat.ShouldSerializeSdtJson() ;
      }

      /// <summary>
      /// date is stored as a decimal and passed through as a number, with no date conversion here.
      /// The text form uses the invariant culture and its setter does not mark the field dirty.
      /// </summary>
      [  SoapElement( ElementName = "date" )]
      [  XmlElement( ElementName = "date"   )]
      public string gxTpr_Date_double
      {
         get {
            return System.Convert.ToString(gxTv_SdtUpdate_message_Date, System.Globalization.CultureInfo.InvariantCulture) ;
         }

         set {
            gxTv_SdtUpdate_message_Date = NumberUtil.Val( value);
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Date
      {
         get {
            return gxTv_SdtUpdate_message_Date ;
         }

         set {
            gxTv_SdtUpdate_message_Date = value;
            SetDirty("Date");
         }

      }

      /// <summary>
      /// Plain string with no lazy creation. Both constructors set it to empty, so it starts as ""
      /// rather than null.
      /// </summary>
      [  SoapElement( ElementName = "text" )]
      [  XmlElement( ElementName = "text"   )]
      public string gxTpr_Text
      {
         get {
            return gxTv_SdtUpdate_message_Text ;
         }

         set {
            gxTv_SdtUpdate_message_Text = value;
            SetDirty("Text");
         }

      }

      [  SoapElement( ElementName = "video" )]
      [  XmlElement( ElementName = "video"   )]
      public SdtUpdate_message_video gxTpr_Video
      {
         // Reading creates an empty video and marks it dirty. To test only whether a video is
         // present, use gxTv_SdtUpdate_message_Video_IsNull, which does not create one.
         get {
            if ( gxTv_SdtUpdate_message_Video == null )
            {
               gxTv_SdtUpdate_message_Video = new SdtUpdate_message_video(context);
            }
            gxTv_SdtUpdate_message_Video_N = false;
            SetDirty("Video");
            return gxTv_SdtUpdate_message_Video ;
         }

         set {
            gxTv_SdtUpdate_message_Video_N = false;
            gxTv_SdtUpdate_message_Video = value;
            SetDirty("Video");
         }

      }

      public void gxTv_SdtUpdate_message_Video_SetNull( )
      {
         gxTv_SdtUpdate_message_Video_N = true;
         gxTv_SdtUpdate_message_Video = null;
      }

      public bool gxTv_SdtUpdate_message_Video_IsNull( )
      {
         return gxTv_SdtUpdate_message_Video==null ;
      }

      public bool ShouldSerializegxTpr_Video_Json( )
      {
         return gxTv_SdtUpdate_message_Video != null && gxTv_SdtUpdate_message_Video.ShouldSerializeSdtJson() ;
      }

      [  SoapElement( ElementName = "document" )]
      [  XmlElement( ElementName = "document"   )]
      public SdtUpdate_message_document gxTpr_Document
      {
         // Document follows the same rule: any read creates it and adds it to the ToJSON output.
         get {
            if ( gxTv_SdtUpdate_message_Document == null )
            {
               gxTv_SdtUpdate_message_Document = new SdtUpdate_message_document(context);
            }
            gxTv_SdtUpdate_message_Document_N = false;
            SetDirty("Document");
            return gxTv_SdtUpdate_message_Document ;
         }

         set {
            gxTv_SdtUpdate_message_Document_N = false;
            gxTv_SdtUpdate_message_Document = value;
            SetDirty("Document");
         }

      }

      public void gxTv_SdtUpdate_message_Document_SetNull( )
      {
         gxTv_SdtUpdate_message_Document_N = true;
         gxTv_SdtUpdate_message_Document = null;
      }

      public bool gxTv_SdtUpdate_message_Document_IsNull( )
      {
         return gxTv_SdtUpdate_message_Document==null ;
      }

      public bool ShouldSerializegxTpr_Document_Json( )
      {
         return gxTv_SdtUpdate_message_Document != null && gxTv_SdtUpdate_message_Document.ShouldSerializeSdtJson() ;
      }

      /// <summary>
      /// In XML this is a photo element that wraps photoItem elements, and null items are not
      /// allowed.
      /// </summary>
      [  SoapElement( ElementName = "photo" )]
      [  XmlArray( ElementName = "photo"  )]
      [  XmlArrayItemAttribute( ElementName = "photoItem" , IsNullable=false )]
      public GXBaseCollection<SdtUpdate_message_photoItem> gxTpr_Photo
      {
         // Creates an empty collection tagged with the item type name on first read. Unlike the
         // other parts, this getter leaves the photo null flag unchanged; only the setter clears
         // it.
         get {
            if ( gxTv_SdtUpdate_message_Photo == null )
            {
               gxTv_SdtUpdate_message_Photo = new GXBaseCollection<SdtUpdate_message_photoItem>( context, "Update.message.photoItem", "") ;
            }
            SetDirty("Photo");
            return gxTv_SdtUpdate_message_Photo ;
         }

         set {
            gxTv_SdtUpdate_message_Photo_N = false;
            gxTv_SdtUpdate_message_Photo = value;
            SetDirty("Photo");
         }

      }

      public void gxTv_SdtUpdate_message_Photo_SetNull( )
      {
         gxTv_SdtUpdate_message_Photo_N = true;
         gxTv_SdtUpdate_message_Photo = null;
      }

      public bool gxTv_SdtUpdate_message_Photo_IsNull( )
      {
         return gxTv_SdtUpdate_message_Photo==null ;
      }

      /// <summary>
      /// Requires at least one item, so a collection created by a read but left empty is reported
      /// as not to be serialized.
      /// </summary>
      public bool ShouldSerializegxTpr_Photo_GxSimpleCollection_Json( )
      {
         return gxTv_SdtUpdate_message_Photo != null && gxTv_SdtUpdate_message_Photo.Count > 0 ;
      }

      [  SoapElement( ElementName = "location" )]
      [  XmlElement( ElementName = "location"   )]
      public SdtUpdate_message_location gxTpr_Location
      {
         // Location is created on read in the same way, which clears its flag and marks Location
         // dirty.
         get {
            if ( gxTv_SdtUpdate_message_Location == null )
            {
               gxTv_SdtUpdate_message_Location = new SdtUpdate_message_location(context);
            }
            gxTv_SdtUpdate_message_Location_N = false;
            SetDirty("Location");
            return gxTv_SdtUpdate_message_Location ;
         }

         set {
            gxTv_SdtUpdate_message_Location_N = false;
            gxTv_SdtUpdate_message_Location = value;
            SetDirty("Location");
         }

      }

      public void gxTv_SdtUpdate_message_Location_SetNull( )
      {
         gxTv_SdtUpdate_message_Location_N = true;
         gxTv_SdtUpdate_message_Location = null;
      }

      public bool gxTv_SdtUpdate_message_Location_IsNull( )
      {
         return gxTv_SdtUpdate_message_Location==null ;
      }

      public bool ShouldSerializegxTpr_Location_Json( )
      {
         return gxTv_SdtUpdate_message_Location != null && gxTv_SdtUpdate_message_Location.ShouldSerializeSdtJson() ;
      }

      /// <summary>
      /// Always true, so a parent's serialize check for this message depends only on whether the
      /// object exists.
      /// </summary>
      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      /// <summary>
      /// Backed by a static field, so one type description is shared by every instance.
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
      /// Only the context constructor runs this. It sets every optional-part flag to null and Text
      /// to "", and leaves message_id and date at zero.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtUpdate_message_From_N = true;
         gxTv_SdtUpdate_message_Chat_N = true;
         gxTv_SdtUpdate_message_Text = "";
         gxTv_SdtUpdate_message_Video_N = true;
         gxTv_SdtUpdate_message_Document_N = true;
         gxTv_SdtUpdate_message_Photo_N = true;
         gxTv_SdtUpdate_message_Location_N = true;
         return  ;
      }

      #pragma warning disable 169, 414
      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps ;
      #pragma warning restore 169, 414

      #pragma warning disable 169, 414
      /// <summary>
      /// The numeric fields default to zero. The _N booleans record whether each optional part
      /// counts as null.
      /// </summary>
      protected decimal gxTv_SdtUpdate_message_Message_id ;
      protected bool gxTv_SdtUpdate_message_From_N ;
      protected bool gxTv_SdtUpdate_message_Chat_N ;
      protected decimal gxTv_SdtUpdate_message_Date ;
      protected string gxTv_SdtUpdate_message_Text ;
      protected bool gxTv_SdtUpdate_message_Video_N ;
      protected bool gxTv_SdtUpdate_message_Document_N ;
      protected bool gxTv_SdtUpdate_message_Photo_N ;
      protected bool gxTv_SdtUpdate_message_Location_N ;

      #pragma warning restore 169, 414
      [SoapIgnore]
      [XmlIgnore]
      private static System.Collections.Hashtable mapper;
      #pragma warning disable 169, 414
      /// <summary>
      /// Child references stay null until a setter, the deserializer or a lazy getter fills them.
      /// ToJSON tests these references, not the flags.
      /// </summary>
      protected SdtUpdate_message_from gxTv_SdtUpdate_message_From=null ;
      protected SdtUpdate_message_chat gxTv_SdtUpdate_message_Chat=null ;
      protected SdtUpdate_message_video gxTv_SdtUpdate_message_Video=null ;
      protected SdtUpdate_message_document gxTv_SdtUpdate_message_Document=null ;
      protected GXBaseCollection<SdtUpdate_message_photoItem> gxTv_SdtUpdate_message_Photo=null ;
      protected SdtUpdate_message_location gxTv_SdtUpdate_message_Location=null ;
      #pragma warning restore 169, 414
   }
}
