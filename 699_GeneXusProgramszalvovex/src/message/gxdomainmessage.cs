/*
 * Defines the data shapes for a message with a text and a typed payload, and for a grid message
 * made of pages. Each page holds lists of key/value parameters and of actions. Every shape has two
 * classes: a GxUserType class that keeps the values and writes its own JSON and XML, and a
 * *_RESTInterface class that wraps one instance as a data contract for REST traffic. Optional
 * members use a null reference, and Text also uses an _N flag. Getters create missing members on
 * first read. The ShouldSerialize* methods decide which members each wrapper exposes, so the two
 * layers must agree on when a member counts as present.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization;
namespace GeneXus.Programs.zalvovex.message {
   /// <summary>
   /// Holds an optional Text and an optional Payload. Text counts as absent while
   /// gxTv_SdtMessage_Text_N is true. Payload counts as absent while its reference is null.
   /// </summary>
   [XmlSerializerFormat]
   [XmlRoot(ElementName="Message")]
   [XmlType(TypeName="Message", Namespace="ZalvoVex")]
   [Serializable]
   public class SdtMessage : GxUserType
   {
      /// <summary>
      /// Used by serializers. It marks Text as unset so ToJSON leaves it out. No context is stored
      /// here, so a Payload created later by the getter receives a null context.
      /// gxTv_SdtMessage_Payload_N keeps its default of false.
      /// </summary>
      public SdtMessage( )
      {
         /* Constructor for serialization */
         gxTv_SdtMessage_Text = "";
         gxTv_SdtMessage_Text_N = true;
      }

      /// <summary>
      /// Stores the context before initialize runs, because lazily created members such as Payload
      /// are built with this context.
      /// </summary>
      public SdtMessage( IGxContext context )
      {
         this.context = context;
         initialize();
      }

#region JsonMapper
      /// <summary>
      /// Looks the key up in a static table shared by all instances and created on first call. Any
      /// key without an entry yields null, because the Hashtable indexer returns null for a missing
      /// key.
      /// </summary>
      public override String JsonMap( String value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (String)mapper[value]; ;
      }

#endregion

      public override void ToJSON( )
      {
         // Delegates to the overload with includeState true.
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// includeState is not read here. Text is written only once its null flag has been cleared.
      /// Payload is written whenever the reference is non-null, even if it was created just by
      /// reading gxTpr_Payload.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         if ( ShouldSerializegxTpr_Text_Json( ) )
         {
            AddObjectProperty("Text", gxTpr_Text, false);
         }
         if ( gxTv_SdtMessage_Payload != null )
         {
            AddObjectProperty("Payload", gxTv_SdtMessage_Payload, false);
         }
         return  ;
      }

       [SoapElement(ElementName="Text" )]
       [XmlElement(ElementName="Text"   )]
      public string gxTpr_Text
      {
         get {
            return gxTv_SdtMessage_Text ;
         }

         // Clears the null flag before storing, so any assignment marks Text as present, even ""
         // or null. For example, after new SdtMessage() and then gxTpr_Text = "", ToJSON writes
         // "Text": "".
         set {
            gxTv_SdtMessage_Text_N= false ;
            gxTv_SdtMessage_Text = value;
            SetDirty("Text");
         }

      }

      /// <summary>
      /// True only after the Text setter has run, or if the flag was cleared some other way.
      /// </summary>
      public bool ShouldSerializegxTpr_Text_Json( )
      {
         return !gxTv_SdtMessage_Text_N ;
      }


       [SoapElement(ElementName="Payload" )]
       [XmlElement(ElementName="Payload"   )]
      public SdtMessage_Payload gxTpr_Payload
      {
         // Reading is enough to create an empty Payload, clear its null flag and call SetDirty.
         // Because of this, a read alone makes ShouldSerializegxTpr_Payload_Json return true from
         // then on.
         get {
            if ( gxTv_SdtMessage_Payload == null )
            {
               gxTv_SdtMessage_Payload = new SdtMessage_Payload(context);
            }
            gxTv_SdtMessage_Payload_N = false ;
            SetDirty("Payload");
            return gxTv_SdtMessage_Payload ;
         }

         // Stores the given reference as is. Assigning null leaves the flag at false but makes the
         // IsNull check true.
         set {
            gxTv_SdtMessage_Payload_N = false ;
            gxTv_SdtMessage_Payload = value;
            SetDirty("Payload");
         }

      }

      /// <summary>
      /// Clears both the flag and the reference. The next read of gxTpr_Payload creates a fresh,
      /// empty Payload.
      /// </summary>
      public void gxTv_SdtMessage_Payload_SetNull( )
      {
         gxTv_SdtMessage_Payload_N = true ;
         gxTv_SdtMessage_Payload = null;
         return  ;
      }

      /// <summary>
      /// Looks only at the reference, not at gxTv_SdtMessage_Payload_N.
      /// </summary>
      public bool gxTv_SdtMessage_Payload_IsNull( )
      {
         if ( gxTv_SdtMessage_Payload == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// SdtMessage_Payload.ShouldSerializeSdtJson always returns true, so this comes down to the
      /// reference being non-null.
      /// </summary>
      public bool ShouldSerializegxTpr_Payload_Json( )
      {
         return (gxTv_SdtMessage_Payload != null) && (gxTv_SdtMessage_Payload.ShouldSerializeSdtJson()) ;
      }

      /// <summary>
      /// The message is worth serializing if either member would be written.
      /// </summary>
      public override bool ShouldSerializeSdtJson( )
      {
         return (ShouldSerializegxTpr_Text_Json()||ShouldSerializegxTpr_Payload_Json()) ;
      }

      /// <summary>
      /// Backed by a static field, so one value is shared by every SdtMessage instance.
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
      /// Resets Text to "" and marks both members as unset. Payload is left as it was, so calling
      /// this on an instance that already has a Payload does not remove it.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtMessage_Text = "";
         gxTv_SdtMessage_Text_N = true;
         gxTv_SdtMessage_Payload_N = true;
         return  ;
      }

      /// <summary>
      /// Static and lazily created by JsonMap, so it is shared across all instances.
      /// </summary>
      private static Hashtable mapper;
      [XmlIgnore][SoapIgnore]private static GXTypeInfo _typeProps ;
      /// <summary>
      /// Paired with gxTv_SdtMessage_Text_N. The flag, not the string, decides whether Text is
      /// present.
      /// </summary>
      protected  string gxTv_SdtMessage_Text ;
      protected bool gxTv_SdtMessage_Text_N ;
      protected bool gxTv_SdtMessage_Payload_N ;
      protected SdtMessage_Payload gxTv_SdtMessage_Payload=null ;
   }

   /// <summary>
   /// Data-contract view over one SdtMessage, reached through the sdt property. Members whose
   /// getters return null are left out because EmitDefaultValue is false.
   /// </summary>
   [DataContract(Name = @"Message", Namespace = "ZalvoVex")]
   [GxJsonSerialization("default")]
   public class SdtMessage_RESTInterface : GxGenericCollectionItem<SdtMessage>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtMessage_RESTInterface( ) : base()
      {
      }

      /// <summary>
      /// Wraps an existing message without copying its fields into this class. Reads and writes go
      /// through to psdt.
      /// </summary>
      public SdtMessage_RESTInterface( SdtMessage psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// Returns null when Text is unset, and EmitDefaultValue=false then drops the member from the
      /// output.
      /// </summary>
      [DataMember(Name="Text", Order=0, EmitDefaultValue=false)]
      public  string gxTpr_Text
      {
         get { 
            if (sdt.ShouldSerializegxTpr_Text_Json() )
            {
               return sdt.gxTpr_Text ; 
            }
            else
            {
               return null ;
            }
         }
         // Goes through SdtMessage's setter, so a deserialized Text clears the null flag.
         set { 
            sdt.gxTpr_Text = value;
         }
      }

      [DataMember(Name="Payload", Order=1, EmitDefaultValue=false)]
      public  SdtMessage_Payload_RESTInterface gxTpr_Payload
      {
         // Builds a new wrapper on every read around the message's Payload. The check runs first,
         // so this read does not create a Payload that is missing.
         get { 
            if (sdt.ShouldSerializegxTpr_Payload_Json() )
            {
               return new SdtMessage_Payload_RESTInterface(sdt.gxTpr_Payload) ; 
            }
            else
            {
               return null ;
            }
         }
         // Stores the message object held inside the incoming wrapper, not the wrapper itself.
         set { 
            sdt.gxTpr_Payload = value.sdt;
         }
      }

      /// <summary>
      /// Runs before members are filled during data-contract deserialization, where constructors
      /// are not called. Without it the member setters would have no sdt to write into. The new
      /// object comes from the parameterless constructor, so it has no context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new zalvovex.message.SdtMessage() ;
         }
      }

      /// <summary>
      /// Typed view of the base class's Sdt. The cast holds only while Sdt holds an SdtMessage.
      /// </summary>
      public zalvovex.message.SdtMessage sdt
      {
         get { 
            return (zalvovex.message.SdtMessage)Sdt ;
         }
         set { 
            Sdt = value ;
         }
      }

   }

   /// <summary>
   /// Payload of a message, with Type and Body strings and no null flags.
   /// </summary>
   [XmlSerializerFormat]
   [XmlRoot(ElementName="Message.Payload")]
   [XmlType(TypeName="Message.Payload", Namespace="ZalvoVex")]
   [Serializable]
   public class SdtMessage_Payload : GxUserType
   {
      /// <summary>
      /// Used by serializers. It sets both strings to "" without storing a context.
      /// </summary>
      public SdtMessage_Payload( )
      {
         /* Constructor for serialization */
         gxTv_SdtMessage_Payload_Type = "";
         gxTv_SdtMessage_Payload_Body = "";
      }

      public SdtMessage_Payload( IGxContext context )
      {
         this.context = context;
         initialize();
      }

#region JsonMapper
      public override String JsonMap( String value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (String)mapper[value]; ;
      }

#endregion

      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// Writes both members every time, even when they are "".
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Type", gxTpr_Type, false);
         AddObjectProperty("Body", gxTpr_Body, false);
         return  ;
      }

       [SoapElement(ElementName="Type" )]
       [XmlElement(ElementName="Type"   )]
      public string gxTpr_Type
      {
         get {
            return gxTv_SdtMessage_Payload_Type ;
         }

         // There is no null flag for this member, so assigning only stores the value and calls
         // SetDirty.
         set {
            gxTv_SdtMessage_Payload_Type = value;
            SetDirty("Type");
         }

      }

       [SoapElement(ElementName="Body" )]
       [XmlElement(ElementName="Body"   )]
      public string gxTpr_Body
      {
         get {
            return gxTv_SdtMessage_Payload_Body ;
         }

         set {
            gxTv_SdtMessage_Payload_Body = value;
            SetDirty("Body");
         }

      }

      /// <summary>
      /// Always true, so a non-null Payload is always counted as present by its parent.
      /// </summary>
      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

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
      /// Resets both strings to "".
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtMessage_Payload_Type = "";
         gxTv_SdtMessage_Payload_Body = "";
         return  ;
      }

      private static Hashtable mapper;
      [XmlIgnore][SoapIgnore]private static GXTypeInfo _typeProps ;
      protected  string gxTv_SdtMessage_Payload_Type ;
      protected  string gxTv_SdtMessage_Payload_Body ;
   }

   /// <summary>
   /// Data-contract view over one SdtMessage_Payload.
   /// </summary>
   [DataContract(Name = @"Message.Payload", Namespace = "ZalvoVex")]
   [GxJsonSerialization("default")]
   public class SdtMessage_Payload_RESTInterface : GxGenericCollectionItem<SdtMessage_Payload>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtMessage_Payload_RESTInterface( ) : base()
      {
      }

      public SdtMessage_Payload_RESTInterface( SdtMessage_Payload psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// EmitDefaultValue is not set here, so Type is written even when it is null. Order fixes
      /// Type before Body.
      /// </summary>
      [DataMember(Name="Type", Order=0)]
      public  string gxTpr_Type
      {
         get { 
            return sdt.gxTpr_Type ; 
         }
         set { 
            sdt.gxTpr_Type = value;
         }
      }

      [DataMember(Name="Body", Order=1)]
      public  string gxTpr_Body
      {
         get { 
            return sdt.gxTpr_Body ; 
         }
         set { 
            sdt.gxTpr_Body = value;
         }
      }

      /// <summary>
      /// Provides a target object before data-contract deserialization sets Type and Body.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new zalvovex.message.SdtMessage_Payload() ;
         }
      }

      public zalvovex.message.SdtMessage_Payload sdt
      {
         get { 
            return (zalvovex.message.SdtMessage_Payload)Sdt ;
         }
         set { 
            Sdt = value ;
         }
      }

   }

   /// <summary>
   /// Holds an optional collection of pages. The collection counts as present only when it exists
   /// and has at least one item.
   /// </summary>
   [XmlSerializerFormat]
   [XmlRoot(ElementName="GridMessage")]
   [XmlType(TypeName="GridMessage", Namespace="ZalvoVex")]
   [Serializable]
   public class SdtGridMessage : GxUserType
   {
      public SdtGridMessage( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// The context is kept for creating the Pages collection on first read.
      /// </summary>
      public SdtGridMessage( IGxContext context )
      {
         this.context = context;
         initialize();
      }

#region JsonMapper
      public override String JsonMap( String value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (String)mapper[value]; ;
      }

#endregion

      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// Tests only for a non-null reference, so an empty collection created by a read is still
      /// written here. The REST wrapper's check also requires Count &gt; 0.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         if ( gxTv_SdtGridMessage_Pages != null )
         {
            AddObjectProperty("Pages", gxTv_SdtGridMessage_Pages, false);
         }
         return  ;
      }

       [SoapElement(ElementName="Pages" )]
       [XmlArray(ElementName="Pages"  )]
       [XmlArrayItem(ElementName="PagesItem", IsNullable=false )]
      public GXBaseCollection<SdtGridMessage_PagesItem> gxTpr_Pages
      {
         // Creates an empty collection on first read and calls SetDirty. Unlike the setter, it
         // leaves gxTv_SdtGridMessage_Pages_N unchanged.
         get {
            if ( gxTv_SdtGridMessage_Pages == null )
            {
               gxTv_SdtGridMessage_Pages = new GXBaseCollection<SdtGridMessage_PagesItem>( context, "GridMessage.PagesItem", "");
            }
            SetDirty("Pages");
            return gxTv_SdtGridMessage_Pages ;
         }

         // Replaces the collection reference and clears the null flag.
         set {
            gxTv_SdtGridMessage_Pages_N = false ;
            gxTv_SdtGridMessage_Pages = value;
            SetDirty("Pages");
         }

      }

      /// <summary>
      /// Drops the collection. The next read creates a new, empty one.
      /// </summary>
      public void gxTv_SdtGridMessage_Pages_SetNull( )
      {
         gxTv_SdtGridMessage_Pages_N = true ;
         gxTv_SdtGridMessage_Pages = null;
         return  ;
      }

      public bool gxTv_SdtGridMessage_Pages_IsNull( )
      {
         if ( gxTv_SdtGridMessage_Pages == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Requires at least one item. For example, a collection with 0 pages gives false, so the
      /// REST wrapper omits Pages.
      /// </summary>
      public bool ShouldSerializegxTpr_Pages_GxSimpleCollection_Json( )
      {
         return (gxTv_SdtGridMessage_Pages != null) && (gxTv_SdtGridMessage_Pages.Count > 0) ;
      }

      public override bool ShouldSerializeSdtJson( )
      {
         return ShouldSerializegxTpr_Pages_GxSimpleCollection_Json() ;
      }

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
      /// Marks Pages as unset. It does not clear an existing collection reference.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtGridMessage_Pages_N = true;
         return  ;
      }

      private static Hashtable mapper;
      [XmlIgnore][SoapIgnore]private static GXTypeInfo _typeProps ;
      protected bool gxTv_SdtGridMessage_Pages_N ;
      protected GXBaseCollection<SdtGridMessage_PagesItem> gxTv_SdtGridMessage_Pages=null ;
   }

   /// <summary>
   /// Data-contract view over one SdtGridMessage.
   /// </summary>
   [DataContract(Name = @"GridMessage", Namespace = "ZalvoVex")]
   [GxJsonSerialization("default")]
   public class SdtGridMessage_RESTInterface : GxGenericCollectionItem<SdtGridMessage>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtGridMessage_RESTInterface( ) : base()
      {
      }

      public SdtGridMessage_RESTInterface( SdtGridMessage psdt ) : base(psdt)
      {
      }

      [DataMember(Name="Pages", Order=0, EmitDefaultValue=false)]
      public GxGenericCollection<GeneXus.Programs.zalvovex.message.SdtGridMessage_PagesItem_RESTInterface> gxTpr_Pages
      {
         // Returns a new collection wrapper over the message's pages only when there is at least
         // one page. Otherwise it returns null, which EmitDefaultValue=false drops.
         get {
            if (sdt.ShouldSerializegxTpr_Pages_GxSimpleCollection_Json() )
            {
               return new GxGenericCollection<GeneXus.Programs.zalvovex.message.SdtGridMessage_PagesItem_RESTInterface>(sdt.gxTpr_Pages) ;
            }
            else
            {
               return null ;
            }
         }
         // Reads sdt.gxTpr_Pages first, which creates the collection if it is missing. The
         // incoming value then loads into it through LoadCollection.
         set {
            value.LoadCollection(sdt.gxTpr_Pages);
         }
      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new zalvovex.message.SdtGridMessage() ;
         }
      }

      public zalvovex.message.SdtGridMessage sdt
      {
         get { 
            return (zalvovex.message.SdtGridMessage)Sdt ;
         }
         set { 
            Sdt = value ;
         }
      }

   }

   /// <summary>
   /// One page, with optional Parameters and Actions collections. Both are created lazily and each
   /// counts as present only when non-empty.
   /// </summary>
   [XmlSerializerFormat]
   [XmlRoot(ElementName="GridMessage.PagesItem")]
   [XmlType(TypeName="GridMessage.PagesItem", Namespace="ZalvoVex")]
   [Serializable]
   public class SdtGridMessage_PagesItem : GxUserType
   {
      public SdtGridMessage_PagesItem( )
      {
         /* Constructor for serialization */
      }

      public SdtGridMessage_PagesItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

#region JsonMapper
      public override String JsonMap( String value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (String)mapper[value]; ;
      }

#endregion

      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// Writes each collection whenever its reference is non-null. An empty collection created by
      /// a getter is therefore still written.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         if ( gxTv_SdtGridMessage_PagesItem_Parameters != null )
         {
            AddObjectProperty("Parameters", gxTv_SdtGridMessage_PagesItem_Parameters, false);
         }
         if ( gxTv_SdtGridMessage_PagesItem_Actions != null )
         {
            AddObjectProperty("Actions", gxTv_SdtGridMessage_PagesItem_Actions, false);
         }
         return  ;
      }

       [SoapElement(ElementName="Parameters" )]
       [XmlArray(ElementName="Parameters"  )]
       [XmlArrayItem(ElementName="ParametersItem", IsNullable=false )]
      public GXBaseCollection<SdtGridMessage_PagesItem_ParametersItem> gxTpr_Parameters
      {
         // Creates the parameters collection on first read with this item's context, and calls
         // SetDirty. The null flag is not changed.
         get {
            if ( gxTv_SdtGridMessage_PagesItem_Parameters == null )
            {
               gxTv_SdtGridMessage_PagesItem_Parameters = new GXBaseCollection<SdtGridMessage_PagesItem_ParametersItem>( context, "GridMessage.PagesItem.ParametersItem", "");
            }
            SetDirty("Parameters");
            return gxTv_SdtGridMessage_PagesItem_Parameters ;
         }

         set {
            gxTv_SdtGridMessage_PagesItem_Parameters_N = false ;
            gxTv_SdtGridMessage_PagesItem_Parameters = value;
            SetDirty("Parameters");
         }

      }

      public void gxTv_SdtGridMessage_PagesItem_Parameters_SetNull( )
      {
         gxTv_SdtGridMessage_PagesItem_Parameters_N = true ;
         gxTv_SdtGridMessage_PagesItem_Parameters = null;
         return  ;
      }

      public bool gxTv_SdtGridMessage_PagesItem_Parameters_IsNull( )
      {
         if ( gxTv_SdtGridMessage_PagesItem_Parameters == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// True only for a non-null collection with Count &gt; 0.
      /// </summary>
      public bool ShouldSerializegxTpr_Parameters_GxSimpleCollection_Json( )
      {
         return (gxTv_SdtGridMessage_PagesItem_Parameters != null) && (gxTv_SdtGridMessage_PagesItem_Parameters.Count > 0) ;
      }

       [SoapElement(ElementName="Actions" )]
       [XmlArray(ElementName="Actions"  )]
       [XmlArrayItem(ElementName="ActionsItem", IsNullable=false )]
      public GXBaseCollection<SdtGridMessage_PagesItem_ActionsItem> gxTpr_Actions
      {
         // Same lazy creation as Parameters, but for the actions list.
         get {
            if ( gxTv_SdtGridMessage_PagesItem_Actions == null )
            {
               gxTv_SdtGridMessage_PagesItem_Actions = new GXBaseCollection<SdtGridMessage_PagesItem_ActionsItem>( context, "GridMessage.PagesItem.ActionsItem", "");
            }
            SetDirty("Actions");
            return gxTv_SdtGridMessage_PagesItem_Actions ;
         }

         set {
            gxTv_SdtGridMessage_PagesItem_Actions_N = false ;
            gxTv_SdtGridMessage_PagesItem_Actions = value;
            SetDirty("Actions");
         }

      }

      public void gxTv_SdtGridMessage_PagesItem_Actions_SetNull( )
      {
         gxTv_SdtGridMessage_PagesItem_Actions_N = true ;
         gxTv_SdtGridMessage_PagesItem_Actions = null;
         return  ;
      }

      public bool gxTv_SdtGridMessage_PagesItem_Actions_IsNull( )
      {
         if ( gxTv_SdtGridMessage_PagesItem_Actions == null )
         {
            return true ;
         }
         return false ;
      }

      public bool ShouldSerializegxTpr_Actions_GxSimpleCollection_Json( )
      {
         return (gxTv_SdtGridMessage_PagesItem_Actions != null) && (gxTv_SdtGridMessage_PagesItem_Actions.Count > 0) ;
      }

      /// <summary>
      /// The page is serialized if either list has at least one item. A page with two empty lists
      /// gives false.
      /// </summary>
      public override bool ShouldSerializeSdtJson( )
      {
         return (ShouldSerializegxTpr_Parameters_GxSimpleCollection_Json()||ShouldSerializegxTpr_Actions_GxSimpleCollection_Json()) ;
      }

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
      /// Marks both lists as unset without clearing existing references.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtGridMessage_PagesItem_Parameters_N = true;
         gxTv_SdtGridMessage_PagesItem_Actions_N = true;
         return  ;
      }

      private static Hashtable mapper;
      [XmlIgnore][SoapIgnore]private static GXTypeInfo _typeProps ;
      protected bool gxTv_SdtGridMessage_PagesItem_Parameters_N ;
      protected bool gxTv_SdtGridMessage_PagesItem_Actions_N ;
      protected GXBaseCollection<SdtGridMessage_PagesItem_ParametersItem> gxTv_SdtGridMessage_PagesItem_Parameters=null ;
      protected GXBaseCollection<SdtGridMessage_PagesItem_ActionsItem> gxTv_SdtGridMessage_PagesItem_Actions=null ;
   }

   /// <summary>
   /// Data-contract view over one page. Each list is exposed only when non-empty.
   /// </summary>
   [DataContract(Name = @"GridMessage.PagesItem", Namespace = "ZalvoVex")]
   [GxJsonSerialization("wrapped")]
   public class SdtGridMessage_PagesItem_RESTInterface : GxGenericCollectionItem<SdtGridMessage_PagesItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtGridMessage_PagesItem_RESTInterface( ) : base()
      {
      }

      public SdtGridMessage_PagesItem_RESTInterface( SdtGridMessage_PagesItem psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// Yields null for a missing or empty parameter list, so the member is omitted.
      /// </summary>
      [DataMember(Name="Parameters", Order=0, EmitDefaultValue=false)]
      public GxGenericCollection<GeneXus.Programs.zalvovex.message.SdtGridMessage_PagesItem_ParametersItem_RESTInterface> gxTpr_Parameters
      {
         get {
            if (sdt.ShouldSerializegxTpr_Parameters_GxSimpleCollection_Json() )
            {
               return new GxGenericCollection<GeneXus.Programs.zalvovex.message.SdtGridMessage_PagesItem_ParametersItem_RESTInterface>(sdt.gxTpr_Parameters) ;
            }
            else
            {
               return null ;
            }
         }
         // Loads the incoming items into the page's parameters collection, which the getter
         // creates if it is missing.
         set {
            value.LoadCollection(sdt.gxTpr_Parameters);
         }
      }

      /// <summary>
      /// Same rule as Parameters: null when the action list is missing or empty.
      /// </summary>
      [DataMember(Name="Actions", Order=1, EmitDefaultValue=false)]
      public GxGenericCollection<GeneXus.Programs.zalvovex.message.SdtGridMessage_PagesItem_ActionsItem_RESTInterface> gxTpr_Actions
      {
         get {
            if (sdt.ShouldSerializegxTpr_Actions_GxSimpleCollection_Json() )
            {
               return new GxGenericCollection<GeneXus.Programs.zalvovex.message.SdtGridMessage_PagesItem_ActionsItem_RESTInterface>(sdt.gxTpr_Actions) ;
            }
            else
            {
               return null ;
            }
         }
         // Loads incoming actions into the page's actions collection, which the getter creates if
         // it is missing.
         set {
            value.LoadCollection(sdt.gxTpr_Actions);
         }
      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new zalvovex.message.SdtGridMessage_PagesItem() ;
         }
      }

      public zalvovex.message.SdtGridMessage_PagesItem sdt
      {
         get { 
            return (zalvovex.message.SdtGridMessage_PagesItem)Sdt ;
         }
         set { 
            Sdt = value ;
         }
      }

   }

   /// <summary>
   /// One Key/Value string pair of a page. Both strings start as "" and neither has a null flag.
   /// </summary>
   [XmlSerializerFormat]
   [XmlRoot(ElementName="GridMessage.PagesItem.ParametersItem")]
   [XmlType(TypeName="GridMessage.PagesItem.ParametersItem", Namespace="ZalvoVex")]
   [Serializable]
   public class SdtGridMessage_PagesItem_ParametersItem : GxUserType
   {
      public SdtGridMessage_PagesItem_ParametersItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtGridMessage_PagesItem_ParametersItem_Key = "";
         gxTv_SdtGridMessage_PagesItem_ParametersItem_Value = "";
      }

      public SdtGridMessage_PagesItem_ParametersItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

#region JsonMapper
      public override String JsonMap( String value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (String)mapper[value]; ;
      }

#endregion

      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// Writes both Key and Value every time.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Key", gxTpr_Key, false);
         AddObjectProperty("Value", gxTpr_Value, false);
         return  ;
      }

       [SoapElement(ElementName="Key" )]
       [XmlElement(ElementName="Key"   )]
      public string gxTpr_Key
      {
         get {
            return gxTv_SdtGridMessage_PagesItem_ParametersItem_Key ;
         }

         set {
            gxTv_SdtGridMessage_PagesItem_ParametersItem_Key = value;
            SetDirty("Key");
         }

      }

       [SoapElement(ElementName="Value" )]
       [XmlElement(ElementName="Value"   )]
      public string gxTpr_Value
      {
         get {
            return gxTv_SdtGridMessage_PagesItem_ParametersItem_Value ;
         }

         set {
            gxTv_SdtGridMessage_PagesItem_ParametersItem_Value = value;
            SetDirty("Value");
         }

      }

      /// <summary>
      /// Always true, so a parameter item is never skipped for being empty.
      /// </summary>
      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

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
         gxTv_SdtGridMessage_PagesItem_ParametersItem_Key = "";
         gxTv_SdtGridMessage_PagesItem_ParametersItem_Value = "";
         return  ;
      }

      private static Hashtable mapper;
      [XmlIgnore][SoapIgnore]private static GXTypeInfo _typeProps ;
      protected  string gxTv_SdtGridMessage_PagesItem_ParametersItem_Key ;
      protected  string gxTv_SdtGridMessage_PagesItem_ParametersItem_Value ;
   }

   /// <summary>
   /// Data-contract view over one parameter pair. Neither member sets EmitDefaultValue, so both are
   /// always written.
   /// </summary>
   [DataContract(Name = @"GridMessage.PagesItem.ParametersItem", Namespace = "ZalvoVex")]
   [GxJsonSerialization("wrapped")]
   public class SdtGridMessage_PagesItem_ParametersItem_RESTInterface : GxGenericCollectionItem<SdtGridMessage_PagesItem_ParametersItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtGridMessage_PagesItem_ParametersItem_RESTInterface( ) : base()
      {
      }

      public SdtGridMessage_PagesItem_ParametersItem_RESTInterface( SdtGridMessage_PagesItem_ParametersItem psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// Order puts Key before Value in the contract output.
      /// </summary>
      [DataMember(Name="Key", Order=0)]
      public  string gxTpr_Key
      {
         get { 
            return sdt.gxTpr_Key ; 
         }
         set { 
            sdt.gxTpr_Key = value;
         }
      }

      [DataMember(Name="Value", Order=1)]
      public  string gxTpr_Value
      {
         get { 
            return sdt.gxTpr_Value ; 
         }
         set { 
            sdt.gxTpr_Value = value;
         }
      }

      /// <summary>
      /// Supplies a target pair before data-contract deserialization fills Key and Value.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new zalvovex.message.SdtGridMessage_PagesItem_ParametersItem() ;
         }
      }

      public zalvovex.message.SdtGridMessage_PagesItem_ParametersItem sdt
      {
         get { 
            return (zalvovex.message.SdtGridMessage_PagesItem_ParametersItem)Sdt ;
         }
         set { 
            Sdt = value ;
         }
      }

   }

   /// <summary>
   /// One action of a page, with Type, Description and Payload strings. All three start as "".
   /// </summary>
   [XmlSerializerFormat]
   [XmlRoot(ElementName="GridMessage.PagesItem.ActionsItem")]
   [XmlType(TypeName="GridMessage.PagesItem.ActionsItem", Namespace="ZalvoVex")]
   [Serializable]
   public class SdtGridMessage_PagesItem_ActionsItem : GxUserType
   {
      public SdtGridMessage_PagesItem_ActionsItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtGridMessage_PagesItem_ActionsItem_Type = "";
         gxTv_SdtGridMessage_PagesItem_ActionsItem_Description = "";
         gxTv_SdtGridMessage_PagesItem_ActionsItem_Payload = "";
      }

      public SdtGridMessage_PagesItem_ActionsItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

#region JsonMapper
      public override String JsonMap( String value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (String)mapper[value]; ;
      }

#endregion

      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// Writes all three members every time, in the order Type, Description, Payload.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Type", gxTpr_Type, false);
         AddObjectProperty("Description", gxTpr_Description, false);
         AddObjectProperty("Payload", gxTpr_Payload, false);
         return  ;
      }

       [SoapElement(ElementName="Type" )]
       [XmlElement(ElementName="Type"   )]
      public string gxTpr_Type
      {
         get {
            return gxTv_SdtGridMessage_PagesItem_ActionsItem_Type ;
         }

         set {
            gxTv_SdtGridMessage_PagesItem_ActionsItem_Type = value;
            SetDirty("Type");
         }

      }

       [SoapElement(ElementName="Description" )]
       [XmlElement(ElementName="Description"   )]
      public string gxTpr_Description
      {
         get {
            return gxTv_SdtGridMessage_PagesItem_ActionsItem_Description ;
         }

         set {
            gxTv_SdtGridMessage_PagesItem_ActionsItem_Description = value;
            SetDirty("Description");
         }

      }

       [SoapElement(ElementName="Payload" )]
       [XmlElement(ElementName="Payload"   )]
      public string gxTpr_Payload
      {
         get {
            return gxTv_SdtGridMessage_PagesItem_ActionsItem_Payload ;
         }

         set {
            gxTv_SdtGridMessage_PagesItem_ActionsItem_Payload = value;
            SetDirty("Payload");
         }

      }

      /// <summary>
      /// Always true, so every action item in a non-empty list is serialized.
      /// </summary>
      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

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
      /// Resets all three strings to "".
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtGridMessage_PagesItem_ActionsItem_Type = "";
         gxTv_SdtGridMessage_PagesItem_ActionsItem_Description = "";
         gxTv_SdtGridMessage_PagesItem_ActionsItem_Payload = "";
         return  ;
      }

      private static Hashtable mapper;
      [XmlIgnore][SoapIgnore]private static GXTypeInfo _typeProps ;
      protected  string gxTv_SdtGridMessage_PagesItem_ActionsItem_Type ;
      protected  string gxTv_SdtGridMessage_PagesItem_ActionsItem_Description ;
      protected  string gxTv_SdtGridMessage_PagesItem_ActionsItem_Payload ;
   }

   [DataContract(Name = @"GridMessage.PagesItem.ActionsItem", Namespace = "ZalvoVex")]
   [GxJsonSerialization("wrapped")]
   public partial class SdtGridMessage_PagesItem_ActionsItem_RESTInterface : GxGenericCollectionItem<SdtGridMessage_PagesItem_ActionsItem>, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Creates an empty wrapper for deserializers. The second constructor wraps an existing
      /// action item without copying it.
      /// </summary>
      public SdtGridMessage_PagesItem_ActionsItem_RESTInterface( ) : base()
      {
      }

      public SdtGridMessage_PagesItem_ActionsItem_RESTInterface( SdtGridMessage_PagesItem_ActionsItem psdt ) : base(psdt)
      {
      }

   }

}
