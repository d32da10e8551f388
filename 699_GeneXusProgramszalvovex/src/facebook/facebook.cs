/*
 * Defines data objects that move between C# code and JSON or XML. The objects are an attachment
 * with a type and a url payload, a response carrying an attachment id, and a web view holding a
 * recipient id and a message attachment. Each GxUserType class keeps its values in protected
 * fields, reports every property set through SetDirty, and writes its own JSON in ToJSON. Each
 * paired _RESTInterface class wraps one instance through the base Sdt and exposes the same values
 * under DataMember names for data-contract serialization. Nested objects are created on first read
 * of their getter, and a null child is left out of both ToJSON and REST output.
 */
using System;
using System.Collections;
using System.Drawing.Imaging;
using System.Reflection;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml;
using System.Security.Principal;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Configuration;
using GeneXus.Metadata;
using GeneXus.Programs;
using GeneXus.Programs.zalvovex.facebook;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;
namespace GeneXus.Programs.zalvovex.facebook
{
   /// <summary>
   /// The dotted element name and the ZalvoVex namespace form the XML contract. The element
   /// names on the properties below are the wire keys, not the C# property names.
   /// </summary>
   [XmlRoot(ElementName="FacebookAttachment.message.attachment")]
   [XmlType(TypeName="FacebookAttachment.message.attachment" , Namespace="ZalvoVex" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtFacebookAttachment_message_attachment : GxUserType
   {
      /// <summary>
      /// Used by serializers: the context stays unset and initialize is not called, so the Payload
      /// _N flag keeps its default false here instead of true.
      /// </summary>
      public SdtFacebookAttachment_message_attachment( )
      {
         /* Constructor for serialization */
         gxTv_SdtFacebookAttachment_message_attachment_Type = "";

      }

      /// <summary>
      /// The context is stored before initialize because the lazy getters pass it on to any child
      /// object they create.
      /// </summary>
      public SdtFacebookAttachment_message_attachment( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      /// <summary>
      /// Static, so one table is shared by every instance of this class and is created on the first
      /// JsonMap call.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Nothing in this class adds entries to mapper, so the lookup returns null for every value
      /// passed in.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value];
      }

      public override void ToJSON( )
      {
         // The includeState flag is not read by the overload below, so both entry points produce
         // the same output.
         ToJSON(true) ;
         return  ;
      }

      public override void ToJSON(bool includeState)
      {
         // Type is written on every call, so an untouched object still emits "type" with the empty
         // string set by the constructors.
         AddObjectProperty("type", gxTpr_Type, false);

         // Reads the field rather than gxTpr_Payload, because the getter would create an empty
         // payload and mark it dirty just by being asked.
         if ( gxTv_SdtFacebookAttachment_message_attachment_Payload != null )
         {
            AddObjectProperty("payload", gxTv_SdtFacebookAttachment_message_attachment_Payload, false);
         }
         return;
      }
      #endregion

      #region Properties

      [  SoapElement( ElementName = "type" )]
      [  XmlElement( ElementName = "type"   )]
      public string gxTpr_Type
      {
         get {
            return gxTv_SdtFacebookAttachment_message_attachment_Type ;
         }

         set {
            gxTv_SdtFacebookAttachment_message_attachment_Type = (string)(value);
            SetDirty("Type");
         }

      }

      /// <summary>
      /// XML element names here and on the other properties are the keys read and written, which
      /// differ from the gxTpr_ property names.
      /// </summary>
      [  SoapElement( ElementName = "payload" )]
      [  XmlElement( ElementName = "payload"   )]
      public SdtFacebookAttachment_message_attachment_payload gxTpr_Payload
      {
         // Even a read has side effects. On a fresh object, reading gxTpr_Payload creates a
         // payload, clears the _N flag and calls SetDirty, so the next ToJSON emits a "payload"
         // object with is_reusable false and an empty url.
         get {
            if ( gxTv_SdtFacebookAttachment_message_attachment_Payload == null )
            {
               gxTv_SdtFacebookAttachment_message_attachment_Payload = new SdtFacebookAttachment_message_attachment_payload(context);
            }
            gxTv_SdtFacebookAttachment_message_attachment_Payload_N = false;
            SetDirty("Payload");
            return gxTv_SdtFacebookAttachment_message_attachment_Payload ;
         }

         // Accepts null, which clears the field but still sets _N to false, unlike SetNull which
         // sets it to true.
         set {
            gxTv_SdtFacebookAttachment_message_attachment_Payload_N = false;
            gxTv_SdtFacebookAttachment_message_attachment_Payload = value;
            SetDirty("Payload");
         }

      }


      /// <summary>
      /// Clears both the flag and the reference, so ToJSON and ShouldSerializegxTpr_Payload_Json
      /// both skip the payload afterwards.
      /// </summary>
      public void gxTv_SdtFacebookAttachment_message_attachment_Payload_SetNull()
      {
         gxTv_SdtFacebookAttachment_message_attachment_Payload_N = true;
         gxTv_SdtFacebookAttachment_message_attachment_Payload = null;
         return  ;
      }

      /// <summary>
      /// Checks only the reference, not the _N flag, so after the parameterless constructor this
      /// returns true while _N is still false.
      /// </summary>
      public bool gxTv_SdtFacebookAttachment_message_attachment_Payload_IsNull( )
      {
         if ( gxTv_SdtFacebookAttachment_message_attachment_Payload == null )
         {
            return true ;
         }
         return false ;
      }
      /// <summary>
      /// False when no payload object exists. Otherwise it defers to the payload's
      /// ShouldSerializeSdtJson, which returns true, so any existing payload is emitted by the REST
      /// wrapper.
      /// </summary>
      public bool ShouldSerializegxTpr_Payload_Json( )
      {
         bool ShouldSerializegxTpr_Payload_Json_local = false ;
         if ( ! ( gxTv_SdtFacebookAttachment_message_attachment_Payload == null ) )
         {
            ShouldSerializegxTpr_Payload_Json_local = (bool) (gxTv_SdtFacebookAttachment_message_attachment_Payload.ShouldSerializeSdtJson()) ;
         }
         return ShouldSerializegxTpr_Payload_Json_local ;
      }

      #endregion
      #region Json

      /// <summary>
      /// Unconditionally true, so a parent that holds this object always lets it be serialized.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

      #endregion

      #region Knowledge

      /// <summary>
      /// Backed by a static field, so assigning TypeInfo on one instance changes it for every
      /// instance of this class.
      /// </summary>
      protected override GeneXus.Utils.GXTypeInfo TypeInfo
      {
         get
         {
            return _typeProps;
         }
         set
         {
            _typeProps = value;
         }
      }

      #endregion

      /// <summary>
      /// Marks the payload as null through _N, matching the null field, and resets type to empty.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtFacebookAttachment_message_attachment_Type = "";
         gxTv_SdtFacebookAttachment_message_attachment_Payload_N = true;

      }

      /// <summary>
      /// Excluded from XML and SOAP output so the shared type metadata never becomes part of the
      /// serialized data.
      /// </summary>
      [XmlIgnore]
      [SoapIgnore]
      private static GeneXus.Utils.GXTypeInfo _typeProps;
      protected  string gxTv_SdtFacebookAttachment_message_attachment_Type ;
      protected  bool gxTv_SdtFacebookAttachment_message_attachment_Payload_N ;
      /// <summary>
      /// Starts null and is filled only by the getter, the setter or deserialization.
      /// </summary>
      protected SdtFacebookAttachment_message_attachment_payload gxTv_SdtFacebookAttachment_message_attachment_Payload=null ;
   }

   /// <summary>
   /// The DataContract name and namespace match the XmlType above, so both serializers use the same
   /// type name.
   /// </summary>
   [DataContract(Name=@"FacebookAttachment.message.attachment", Namespace="ZalvoVex")]
   [GxJsonSerialization("default")]
   public class SdtFacebookAttachment_message_attachment_RESTInterface : GxGenericCollectionItem<SdtFacebookAttachment_message_attachment>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtFacebookAttachment_message_attachment_RESTInterface( ) : base()
      {
      }

      /// <summary>
      /// Wraps the given instance itself, so every setter on this wrapper writes straight into
      /// psdt.
      /// </summary>
      public SdtFacebookAttachment_message_attachment_RESTInterface( SdtFacebookAttachment_message_attachment psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMember( Name = "type", Order = 0 )]
      public string gxTpr_Type
      {
         get { 
            return sdt.gxTpr_Type;
         }
         set { 
            sdt.gxTpr_Type = value;
         }
      }

      /// <summary>
      /// With EmitDefaultValue false, a null from the getter drops the "payload" key from the
      /// output entirely.
      /// </summary>
      [DataMember( Name = "payload", Order = 1 , EmitDefaultValue=false )]
      public SdtFacebookAttachment_message_attachment_payload_RESTInterface gxTpr_Payload
      {
         get { 
            // Each read builds a new wrapper around the same payload. Because the check has
            // already passed, the field is non-null and the inner getter creates nothing, but it
            // still clears _N and marks Payload dirty.
            return (sdt.ShouldSerializegxTpr_Payload_Json()) ? new SdtFacebookAttachment_message_attachment_payload_RESTInterface(sdt.gxTpr_Payload) : null;
         } 
         set { 
            // Stores the deserialized wrapper's inner object itself, so the payload is shared with
            // that wrapper rather than copied.
            sdt.gxTpr_Payload = value.sdt;
         }
      }


      #endregion

      /// <summary>
      /// Typed view of the base Sdt, which is where all values of this wrapper live.
      /// </summary>
      public SdtFacebookAttachment_message_attachment sdt
      {
         get { 
            return (SdtFacebookAttachment_message_attachment)Sdt;
         }
         set { 
            Sdt = value;
         }
      }

      /// <summary>
      /// Data-contract deserialization does not run constructors, so this creates the inner object
      /// before any member setter runs. Without it, the setters would dereference a null sdt. The
      /// parameterless constructor is used, so that instance has no context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtFacebookAttachment_message_attachment() ;
         }
      }
   }

   /// <summary>
   /// Leaf object of the attachment. Both of its values are simple, so it holds no nested objects
   /// and has no null flags.
   /// </summary>
   [XmlRoot(ElementName="FacebookAttachment.message.attachment.payload")]
   [XmlType(TypeName="FacebookAttachment.message.attachment.payload" , Namespace="ZalvoVex" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtFacebookAttachment_message_attachment_payload : GxUserType
   {
      /// <summary>
      /// Only url is set here. is_reusable keeps the bool default false.
      /// </summary>
      public SdtFacebookAttachment_message_attachment_payload( )
      {
         /* Constructor for serialization */
         gxTv_SdtFacebookAttachment_message_attachment_payload_Url = "";

      }

      public SdtFacebookAttachment_message_attachment_payload( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      private static Hashtable mapper;
      /// <summary>
      /// Same shape as the other JsonMap methods: the private table is never filled here, so every
      /// lookup yields null.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value];
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      public override void ToJSON(bool includeState)
      {
         // Both keys are always written, so an untouched payload serializes as is_reusable false
         // and url empty.
         AddObjectProperty("is_reusable", gxTpr_Is_reusable, false);
         AddObjectProperty("url", gxTpr_Url, false);
         return;
      }
      #endregion

      #region Properties

      [  SoapElement( ElementName = "is_reusable" )]
      [  XmlElement( ElementName = "is_reusable"   )]
      public bool gxTpr_Is_reusable
      {
         get {
            return gxTv_SdtFacebookAttachment_message_attachment_payload_Is_reusable ;
         }

         // Stores the value even if it is unchanged and still marks the property dirty.
         set {
            gxTv_SdtFacebookAttachment_message_attachment_payload_Is_reusable = value;
            SetDirty("Is_reusable");
         }

      }

      [  SoapElement( ElementName = "url" )]
      [  XmlElement( ElementName = "url"   )]
      public string gxTpr_Url
      {
         get {
            return gxTv_SdtFacebookAttachment_message_attachment_payload_Url ;
         }

         set {
            gxTv_SdtFacebookAttachment_message_attachment_payload_Url = (string)(value);
            SetDirty("Url");
         }

      }

      #endregion
      #region Json

      /// <summary>
      /// Unconditionally true, so the attachment's ShouldSerializegxTpr_Payload_Json is true
      /// whenever a payload object exists.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

      #endregion

      #region Knowledge

      /// <summary>
      /// Static backing again, shared by all payload instances.
      /// </summary>
      protected override GeneXus.Utils.GXTypeInfo TypeInfo
      {
         get
         {
            return _typeProps;
         }
         set
         {
            _typeProps = value;
         }
      }

      #endregion

      /// <summary>
      /// Resets only url. is_reusable is left at whatever value the field already holds.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtFacebookAttachment_message_attachment_payload_Url = "";

      }

      [XmlIgnore]
      [SoapIgnore]
      private static GeneXus.Utils.GXTypeInfo _typeProps;
      protected  bool gxTv_SdtFacebookAttachment_message_attachment_payload_Is_reusable ;
      protected  string gxTv_SdtFacebookAttachment_message_attachment_payload_Url ;
   }

   [DataContract(Name=@"FacebookAttachment.message.attachment.payload", Namespace="ZalvoVex")]
   [GxJsonSerialization("default")]
   public class SdtFacebookAttachment_message_attachment_payload_RESTInterface : GxGenericCollectionItem<SdtFacebookAttachment_message_attachment_payload>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtFacebookAttachment_message_attachment_payload_RESTInterface( ) : base()
      {
      }

      public SdtFacebookAttachment_message_attachment_payload_RESTInterface( SdtFacebookAttachment_message_attachment_payload psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      /// <summary>
      /// Order 0 and 1 fix is_reusable before url in data-contract output, regardless of how the
      /// properties are declared.
      /// </summary>
      [DataMember( Name = "is_reusable", Order = 0 )]
      public bool gxTpr_Is_reusable
      {
         get { 
            return sdt.gxTpr_Is_reusable;
         }
         set { 
            sdt.gxTpr_Is_reusable = value;
         }
      }

      /// <summary>
      /// Reads and writes pass straight through to the wrapped payload, so setting this from JSON
      /// also calls SetDirty("Url").
      /// </summary>
      [DataMember( Name = "url", Order = 1 )]
      public string gxTpr_Url
      {
         get { 
            return sdt.gxTpr_Url;
         }
         set { 
            sdt.gxTpr_Url = value;
         }
      }


      #endregion

      public SdtFacebookAttachment_message_attachment_payload sdt
      {
         get { 
            return (SdtFacebookAttachment_message_attachment_payload)Sdt;
         }
         set { 
            Sdt = value;
         }
      }

      /// <summary>
      /// Runs before member setters during data-contract deserialization, so the setters above have
      /// an object to write into.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtFacebookAttachment_message_attachment_payload() ;
         }
      }
   }

   /// <summary>
   /// Single-value object whose one key is "attachment_id".
   /// </summary>
   [XmlRoot(ElementName="FacebookAttachmentResponse")]
   [XmlType(TypeName="FacebookAttachmentResponse" , Namespace="ZalvoVex" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtFacebookAttachmentResponse : GxUserType
   {
      /// <summary>
      /// Initializes the id to empty so ToJSON never writes a null id from a serializer-built
      /// instance.
      /// </summary>
      public SdtFacebookAttachmentResponse( )
      {
         /* Constructor for serialization */
         gxTv_SdtFacebookAttachmentResponse_Attachment_id = "";

      }

      public SdtFacebookAttachmentResponse( IGxContext context )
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
         return (string)mapper[value];
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      public override void ToJSON(bool includeState)
      {
         // The id is written even when empty, so the key is always present.
         AddObjectProperty("attachment_id", gxTpr_Attachment_id, false);
         return;
      }
      #endregion

      #region Properties

      [  SoapElement( ElementName = "attachment_id" )]
      [  XmlElement( ElementName = "attachment_id"   )]
      public string gxTpr_Attachment_id
      {
         get {
            return gxTv_SdtFacebookAttachmentResponse_Attachment_id ;
         }

         // Casts and stores the value, then records the change with SetDirty.
         set {
            gxTv_SdtFacebookAttachmentResponse_Attachment_id = (string)(value);
            SetDirty("Attachment_id");
         }

      }

      #endregion
      #region Json

      /// <summary>
      /// Unconditionally true, like the other leaf classes.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

      #endregion

      #region Knowledge

      protected override GeneXus.Utils.GXTypeInfo TypeInfo
      {
         get
         {
            return _typeProps;
         }
         set
         {
            _typeProps = value;
         }
      }

      #endregion

      /// <summary>
      /// Resets the id to empty. No null flag exists for this class.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtFacebookAttachmentResponse_Attachment_id = "";

      }

      [XmlIgnore]
      [SoapIgnore]
      private static GeneXus.Utils.GXTypeInfo _typeProps;
      protected  string gxTv_SdtFacebookAttachmentResponse_Attachment_id ;
   }

   [DataContract(Name=@"FacebookAttachmentResponse", Namespace="ZalvoVex")]
   [GxJsonSerialization("default")]
   public class SdtFacebookAttachmentResponse_RESTInterface : GxGenericCollectionItem<SdtFacebookAttachmentResponse>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtFacebookAttachmentResponse_RESTInterface( ) : base()
      {
      }

      public SdtFacebookAttachmentResponse_RESTInterface( SdtFacebookAttachmentResponse psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      /// <summary>
      /// Exposes the id under the same "attachment_id" key that ToJSON uses.
      /// </summary>
      [DataMember( Name = "attachment_id", Order = 0 )]
      public string gxTpr_Attachment_id
      {
         get { 
            return sdt.gxTpr_Attachment_id;
         }
         set { 
            sdt.gxTpr_Attachment_id = value;
         }
      }


      #endregion

      public SdtFacebookAttachmentResponse sdt
      {
         get { 
            return (SdtFacebookAttachmentResponse)Sdt;
         }
         set { 
            Sdt = value;
         }
      }

      /// <summary>
      /// Ensures an inner object exists before attachment_id is set during deserialization.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtFacebookAttachmentResponse() ;
         }
      }
   }

   /// <summary>
   /// Top-level object with two nested, nullable children, recipient and message, each with its own
   /// _N flag and SetNull/IsNull pair.
   /// </summary>
   [XmlRoot(ElementName="FacebookWebView")]
   [XmlType(TypeName="FacebookWebView" , Namespace="ZalvoVex" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtFacebookWebView : GxUserType
   {
      /// <summary>
      /// Sets nothing. Both children stay null and both _N flags stay false until initialize runs
      /// or a child is assigned.
      /// </summary>
      public SdtFacebookWebView( )
      {
         /* Constructor for serialization */
      }

      public SdtFacebookWebView( IGxContext context )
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
         return (string)mapper[value];
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      public override void ToJSON(bool includeState)
      {
         // Each child is checked through its field, not its getter, so absent children produce no
         // key instead of an empty object.
         if ( gxTv_SdtFacebookWebView_Recipient != null )
         {
            AddObjectProperty("recipient", gxTv_SdtFacebookWebView_Recipient, false);
         }
         if ( gxTv_SdtFacebookWebView_Message != null )
         {
            AddObjectProperty("message", gxTv_SdtFacebookWebView_Message, false);
         }
         return;
      }
      #endregion

      #region Properties

      [  SoapElement( ElementName = "recipient" )]
      [  XmlElement( ElementName = "recipient"   )]
      public SdtFacebookWebView_recipient gxTpr_Recipient
      {
         // As with the attachment payload, reading the recipient creates it on demand, clears _N
         // and marks it dirty, which makes it appear in later ToJSON output.
         get {
            if ( gxTv_SdtFacebookWebView_Recipient == null )
            {
               gxTv_SdtFacebookWebView_Recipient = new SdtFacebookWebView_recipient(context);
            }
            gxTv_SdtFacebookWebView_Recipient_N = false;
            SetDirty("Recipient");
            return gxTv_SdtFacebookWebView_Recipient ;
         }

         // Assigning null leaves _N false. Only SetNull sets _N to true.
         set {
            gxTv_SdtFacebookWebView_Recipient_N = false;
            gxTv_SdtFacebookWebView_Recipient = value;
            SetDirty("Recipient");
         }

      }


      public void gxTv_SdtFacebookWebView_Recipient_SetNull()
      {
         gxTv_SdtFacebookWebView_Recipient_N = true;
         gxTv_SdtFacebookWebView_Recipient = null;
         return  ;
      }

      public bool gxTv_SdtFacebookWebView_Recipient_IsNull( )
      {
         if ( gxTv_SdtFacebookWebView_Recipient == null )
         {
            return true ;
         }
         return false ;
      }
      /// <summary>
      /// False when recipient is null. Otherwise the result comes from the recipient's
      /// ShouldSerializeSdtJson, which returns true.
      /// </summary>
      public bool ShouldSerializegxTpr_Recipient_Json( )
      {
         bool ShouldSerializegxTpr_Recipient_Json_local = false ;
         if ( ! ( gxTv_SdtFacebookWebView_Recipient == null ) )
         {
            ShouldSerializegxTpr_Recipient_Json_local = (bool) (gxTv_SdtFacebookWebView_Recipient.ShouldSerializeSdtJson()) ;
         }
         return ShouldSerializegxTpr_Recipient_Json_local ;
      }

      [  SoapElement( ElementName = "message" )]
      [  XmlElement( ElementName = "message"   )]
      public SdtFacebookWebView_message gxTpr_Message
      {
         // The lazily created message receives this object's context, so it exists only if that
         // context was set.
         get {
            if ( gxTv_SdtFacebookWebView_Message == null )
            {
               gxTv_SdtFacebookWebView_Message = new SdtFacebookWebView_message(context);
            }
            gxTv_SdtFacebookWebView_Message_N = false;
            SetDirty("Message");
            return gxTv_SdtFacebookWebView_Message ;
         }

         set {
            gxTv_SdtFacebookWebView_Message_N = false;
            gxTv_SdtFacebookWebView_Message = value;
            SetDirty("Message");
         }

      }


      /// <summary>
      /// Clears both the flag and the reference, so the message is left out of both JSON paths.
      /// </summary>
      public void gxTv_SdtFacebookWebView_Message_SetNull()
      {
         gxTv_SdtFacebookWebView_Message_N = true;
         gxTv_SdtFacebookWebView_Message = null;
         return  ;
      }

      public bool gxTv_SdtFacebookWebView_Message_IsNull( )
      {
         if ( gxTv_SdtFacebookWebView_Message == null )
         {
            return true ;
         }
         return false ;
      }
      /// <summary>
      /// False when message is null. Otherwise it depends on the message, which in turn is true
      /// only when its attachment would be emitted.
      /// </summary>
      public bool ShouldSerializegxTpr_Message_Json( )
      {
         bool ShouldSerializegxTpr_Message_Json_local = false ;
         if ( ! ( gxTv_SdtFacebookWebView_Message == null ) )
         {
            ShouldSerializegxTpr_Message_Json_local = (bool) (gxTv_SdtFacebookWebView_Message.ShouldSerializeSdtJson()) ;
         }
         return ShouldSerializegxTpr_Message_Json_local ;
      }

      #endregion
      #region Json

      /// <summary>
      /// True if either child would be emitted. For example, with only a recipient set, the first
      /// check is true and the result is true. With both children null, both checks are false and
      /// so is the result.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return (bool) (ShouldSerializegxTpr_Recipient_Json()||ShouldSerializegxTpr_Message_Json()) ;
      }

      #endregion

      #region Knowledge

      protected override GeneXus.Utils.GXTypeInfo TypeInfo
      {
         get
         {
            return _typeProps;
         }
         set
         {
            _typeProps = value;
         }
      }

      #endregion

      /// <summary>
      /// Flags both children as null. The fields themselves are already null from their
      /// declarations.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtFacebookWebView_Recipient_N = true;
         gxTv_SdtFacebookWebView_Message_N = true;
      }

      [XmlIgnore]
      [SoapIgnore]
      private static GeneXus.Utils.GXTypeInfo _typeProps;
      protected  bool gxTv_SdtFacebookWebView_Recipient_N ;
      protected  bool gxTv_SdtFacebookWebView_Message_N ;
      protected SdtFacebookWebView_recipient gxTv_SdtFacebookWebView_Recipient=null ;
      protected SdtFacebookWebView_message gxTv_SdtFacebookWebView_Message=null ;
   }

   [DataContract(Name=@"FacebookWebView", Namespace="ZalvoVex")]
   [GxJsonSerialization("default")]
   public class SdtFacebookWebView_RESTInterface : GxGenericCollectionItem<SdtFacebookWebView>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtFacebookWebView_RESTInterface( ) : base()
      {
      }

      public SdtFacebookWebView_RESTInterface( SdtFacebookWebView psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      /// <summary>
      /// A null from the getter, when there is no recipient, removes "recipient" from the output
      /// because EmitDefaultValue is false.
      /// </summary>
      [DataMember( Name = "recipient", Order = 0 , EmitDefaultValue=false )]
      public SdtFacebookWebView_recipient_RESTInterface gxTpr_Recipient
      {
         get { 
            // The check reads only the field, so a missing recipient is not created just by
            // serializing the wrapper.
            return (sdt.ShouldSerializegxTpr_Recipient_Json()) ? new SdtFacebookWebView_recipient_RESTInterface(sdt.gxTpr_Recipient) : null;
         } 
         set { 
            // Stores the inner object of the deserialized recipient wrapper, sharing it rather
            // than copying.
            sdt.gxTpr_Recipient = value.sdt;
         }
      }

      [DataMember( Name = "message", Order = 1 , EmitDefaultValue=false )]
      public SdtFacebookWebView_message_RESTInterface gxTpr_Message
      {
         get { 
            // Returns null when the message's attachment would not be emitted, so a message with
            // no attachment disappears from REST output along with its key.
            return (sdt.ShouldSerializegxTpr_Message_Json()) ? new SdtFacebookWebView_message_RESTInterface(sdt.gxTpr_Message) : null;
         } 
         set { 
            sdt.gxTpr_Message = value.sdt;
         }
      }


      #endregion

      public SdtFacebookWebView sdt
      {
         get { 
            return (SdtFacebookWebView)Sdt;
         }
         set { 
            Sdt = value;
         }
      }

      /// <summary>
      /// Creates an empty SdtFacebookWebView before its members are deserialized. Its children then
      /// arrive through the setters above.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtFacebookWebView() ;
         }
      }
   }

   /// <summary>
   /// Holds the single "id" value under recipient.
   /// </summary>
   [XmlRoot(ElementName="FacebookWebView.recipient")]
   [XmlType(TypeName="FacebookWebView.recipient" , Namespace="ZalvoVex" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtFacebookWebView_recipient : GxUserType
   {
      /// <summary>
      /// Sets id to empty so serializer-built instances never emit a null id.
      /// </summary>
      public SdtFacebookWebView_recipient( )
      {
         /* Constructor for serialization */
         gxTv_SdtFacebookWebView_recipient_Id = "";

      }

      public SdtFacebookWebView_recipient( IGxContext context )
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
         return (string)mapper[value];
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      public override void ToJSON(bool includeState)
      {
         // The id is always written, even when empty.
         AddObjectProperty("id", gxTpr_Id, false);
         return;
      }
      #endregion

      #region Properties

      [  SoapElement( ElementName = "id" )]
      [  XmlElement( ElementName = "id"   )]
      public string gxTpr_Id
      {
         get {
            return gxTv_SdtFacebookWebView_recipient_Id ;
         }

         set {
            gxTv_SdtFacebookWebView_recipient_Id = (string)(value);
            SetDirty("Id");
         }

      }

      #endregion
      #region Json

      /// <summary>
      /// Unconditionally true, so the web view's recipient check reduces to whether a recipient
      /// object exists.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

      #endregion

      #region Knowledge

      protected override GeneXus.Utils.GXTypeInfo TypeInfo
      {
         get
         {
            return _typeProps;
         }
         set
         {
            _typeProps = value;
         }
      }

      #endregion

      /// <summary>
      /// Resets the id to empty.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtFacebookWebView_recipient_Id = "";

      }

      [XmlIgnore]
      [SoapIgnore]
      private static GeneXus.Utils.GXTypeInfo _typeProps;
      protected  string gxTv_SdtFacebookWebView_recipient_Id ;
   }

   [DataContract(Name=@"FacebookWebView.recipient", Namespace="ZalvoVex")]
   [GxJsonSerialization("default")]
   public class SdtFacebookWebView_recipient_RESTInterface : GxGenericCollectionItem<SdtFacebookWebView_recipient>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtFacebookWebView_recipient_RESTInterface( ) : base()
      {
      }

      public SdtFacebookWebView_recipient_RESTInterface( SdtFacebookWebView_recipient psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      /// <summary>
      /// Passes reads and writes through to the wrapped recipient, so deserialized ids also mark Id
      /// dirty.
      /// </summary>
      [DataMember( Name = "id", Order = 0 )]
      public string gxTpr_Id
      {
         get { 
            return sdt.gxTpr_Id;
         }
         set { 
            sdt.gxTpr_Id = value;
         }
      }


      #endregion

      public SdtFacebookWebView_recipient sdt
      {
         get { 
            return (SdtFacebookWebView_recipient)Sdt;
         }
         set { 
            Sdt = value;
         }
      }

      /// <summary>
      /// Guarantees a recipient instance before "id" is set during deserialization.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtFacebookWebView_recipient() ;
         }
      }
   }

   /// <summary>
   /// Holds only an attachment, typed as SdtFacebookWebView_message_attachment.
   /// </summary>
   [XmlRoot(ElementName="FacebookWebView.message")]
   [XmlType(TypeName="FacebookWebView.message" , Namespace="ZalvoVex" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtFacebookWebView_message : GxUserType
   {
      /// <summary>
      /// Leaves the attachment null and its _N flag false.
      /// </summary>
      public SdtFacebookWebView_message( )
      {
         /* Constructor for serialization */
      }

      public SdtFacebookWebView_message( IGxContext context )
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
         return (string)mapper[value];
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      public override void ToJSON(bool includeState)
      {
         // Omits "attachment" when it is null, instead of creating it through the getter.
         if ( gxTv_SdtFacebookWebView_message_Attachment != null )
         {
            AddObjectProperty("attachment", gxTv_SdtFacebookWebView_message_Attachment, false);
         }
         return;
      }
      #endregion

      #region Properties

      [  SoapElement( ElementName = "attachment" )]
      [  XmlElement( ElementName = "attachment"   )]
      public SdtFacebookWebView_message_attachment gxTpr_Attachment
      {
         // Reading creates the attachment with this object's context, clears _N and marks it
         // dirty.
         get {
            if ( gxTv_SdtFacebookWebView_message_Attachment == null )
            {
               gxTv_SdtFacebookWebView_message_Attachment = new SdtFacebookWebView_message_attachment(context);
            }
            gxTv_SdtFacebookWebView_message_Attachment_N = false;
            SetDirty("Attachment");
            return gxTv_SdtFacebookWebView_message_Attachment ;
         }

         set {
            gxTv_SdtFacebookWebView_message_Attachment_N = false;
            gxTv_SdtFacebookWebView_message_Attachment = value;
            SetDirty("Attachment");
         }

      }


      /// <summary>
      /// Clears both the flag and the reference so neither JSON path emits the attachment.
      /// </summary>
      public void gxTv_SdtFacebookWebView_message_Attachment_SetNull()
      {
         gxTv_SdtFacebookWebView_message_Attachment_N = true;
         gxTv_SdtFacebookWebView_message_Attachment = null;
         return  ;
      }

      public bool gxTv_SdtFacebookWebView_message_Attachment_IsNull( )
      {
         if ( gxTv_SdtFacebookWebView_message_Attachment == null )
         {
            return true ;
         }
         return false ;
      }
      /// <summary>
      /// False when there is no attachment. Otherwise the result comes from the attachment's own
      /// ShouldSerializeSdtJson.
      /// </summary>
      public bool ShouldSerializegxTpr_Attachment_Json( )
      {
         bool ShouldSerializegxTpr_Attachment_Json_local = false ;
         if ( ! ( gxTv_SdtFacebookWebView_message_Attachment == null ) )
         {
            ShouldSerializegxTpr_Attachment_Json_local = (bool) (gxTv_SdtFacebookWebView_message_Attachment.ShouldSerializeSdtJson()) ;
         }
         return ShouldSerializegxTpr_Attachment_Json_local ;
      }

      #endregion
      #region Json

      /// <summary>
      /// The message is emitted exactly when its attachment would be, which in turn decides the web
      /// view's message check.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return (bool) (ShouldSerializegxTpr_Attachment_Json()) ;
      }

      #endregion

      #region Knowledge

      protected override GeneXus.Utils.GXTypeInfo TypeInfo
      {
         get
         {
            return _typeProps;
         }
         set
         {
            _typeProps = value;
         }
      }

      #endregion

      /// <summary>
      /// Flags the attachment as null to match its null field.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtFacebookWebView_message_Attachment_N = true;
      }

      [XmlIgnore]
      [SoapIgnore]
      private static GeneXus.Utils.GXTypeInfo _typeProps;
      protected  bool gxTv_SdtFacebookWebView_message_Attachment_N ;
      protected SdtFacebookWebView_message_attachment gxTv_SdtFacebookWebView_message_Attachment=null ;
   }

   [DataContract(Name=@"FacebookWebView.message", Namespace="ZalvoVex")]
   [GxJsonSerialization("default")]
   public class SdtFacebookWebView_message_RESTInterface : GxGenericCollectionItem<SdtFacebookWebView_message>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtFacebookWebView_message_RESTInterface( ) : base()
      {
      }

      public SdtFacebookWebView_message_RESTInterface( SdtFacebookWebView_message psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      /// <summary>
      /// With EmitDefaultValue false, a null attachment wrapper removes the "attachment" key.
      /// </summary>
      [DataMember( Name = "attachment", Order = 0 , EmitDefaultValue=false )]
      public SdtFacebookWebView_message_attachment_RESTInterface gxTpr_Attachment
      {
         get { 
            return (sdt.ShouldSerializegxTpr_Attachment_Json()) ? new SdtFacebookWebView_message_attachment_RESTInterface(sdt.gxTpr_Attachment) : null;
         } 
         set { 
            // Stores the wrapped attachment object taken from the deserialized wrapper.
            sdt.gxTpr_Attachment = value.sdt;
         }
      }


      #endregion

      public SdtFacebookWebView_message sdt
      {
         get { 
            return (SdtFacebookWebView_message)Sdt;
         }
         set { 
            Sdt = value;
         }
      }

      /// <summary>
      /// Creates the inner message before the attachment setter runs during deserialization, so
      /// that setter has an object to write into.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtFacebookWebView_message() ;
         }
      }
   }
}
