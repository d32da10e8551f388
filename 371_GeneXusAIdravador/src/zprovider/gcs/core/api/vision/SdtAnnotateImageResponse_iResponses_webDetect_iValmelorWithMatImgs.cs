/*
 * Models a page that contains images matching the analyzed one, plus the lists of partial and full
 * matches found on it, and pairs each model class with a REST wrapper for data-contract
 * serialization. The page class keeps url and pageTitle strings and two collections that stay null
 * until a getter or setter provides them. A null collection is left out of ToJSON, while a created
 * but empty one is still passed on. The wrappers hold the matching model object in sdt and forward
 * every property to it, and their collection getters return null for null or empty lists so the
 * member is omitted. The partMatImgsItem and fullMatImgsItem classes each carry only a url.
 */
using System ;
using System.Xml.Serialization;
using System.Collections;
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.ServiceModel;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision
{
   [XmlRoot(ElementName="AnnotateImageResponse.iResponses.webDetect.iValmelorWithMatImgs")]
   [XmlType(TypeName="AnnotateImageResponse.iResponses.webDetect.iValmelorWithMatImgs" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   [GxJsonName("pagesWithMatchingImages")]
   public class SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs : GxUserType
   {
      /// <summary>
      /// Static, so the two mappings are built once and shared by every instance.
      /// </summary>
      private static System.Collections.Hashtable mapper;
      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps ;
      /// <summary>
      /// Only the two strings are set here; the _N flags keep the bool default false, whereas the
      /// context constructor runs initialize and sets them to true.
      /// </summary>
      public SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs(  )
      {
         gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_Url = "" ;
         gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_Pagetitle = "" ;
      }

      public SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Translates an incoming JSON key to the internal property suffix:
      /// JsonMap("partialMatchingImages") gives "Partmatimgs", JsonMap("fullMatchingImages") gives
      /// "Fullmatimgs", and any other key, such as "url", gives null because a Hashtable returns
      /// null for a missing key.
      /// </summary>
      public override String JsonMap( String value )
      {
         if ( mapper == null )
         {
            mapper = new System.Collections.Hashtable();
            mapper["partialMatchingImages"] = "Partmatimgs" ;
            mapper["fullMatchingImages"] = "Fullmatimgs" ;
         }
         return (String)(mapper[value]) ;
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// includeState is not read; AddObjectProperty is called for url and pageTitle
      /// unconditionally, and for each collection only when its field is non-null, so an empty
      /// collection that a getter has created is still passed on.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("url", gxTpr_Url, false);
         AddObjectProperty("pageTitle", gxTpr_Pagetitle, false);
         // Reads the field rather than gxTpr_Partmatimgs, because the getter would create an empty
         // collection and mark it dirty.
         if ( gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_Partmatimgs != null )
         {
            AddObjectProperty("partialMatchingImages", gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_Partmatimgs, false);
         }
         if ( gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_Fullmatimgs != null )
         {
            AddObjectProperty("fullMatchingImages", gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_Fullmatimgs, false);
         }
      }

      [  SoapElement( ElementName = "url" )]
      [  XmlElement( ElementName = "url"   )]
      public string gxTpr_Url
      {
         get {
            return gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_Url ;
         }

         set {
            gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_Url = value;
            // Records "Url" as changed; the value is stored as given, including null.
            SetDirty("Url");
         }

      }

      [  SoapElement( ElementName = "pageTitle" )]
      [  XmlElement( ElementName = "pageTitle"   )]
      public string gxTpr_Pagetitle
      {
         get {
            return gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_Pagetitle ;
         }

         set {
            gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_Pagetitle = value;
            SetDirty("Pagetitle");
         }

      }

      /// <summary>
      /// Sets the flag and clears the field together; the next read of gxTpr_Partmatimgs then
      /// builds a new empty collection.
      /// </summary>
      public void gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_Partmatimgs_SetNull()
      {
         gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_Partmatimgs_N = true;
         gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_Partmatimgs = null;
      }

      /// <summary>
      /// Tests only the field reference, not the _N flag, so a collection cleared by assigning null
      /// through the setter also reports true.
      /// </summary>
      public bool gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_Partmatimgs_IsNull()
      {
         return (gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_Partmatimgs==null) ;
      }

      /// <summary>
      /// Stricter than the null check in ToJSON: a created collection with Count 0 returns false
      /// here. The REST wrapper uses this to decide whether to expose the list.
      /// </summary>
      public bool ShouldSerializegxTpr_Partmatimgs_GxSimpleCollection_Json()
      {
         return (gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_Partmatimgs != null) && (gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_Partmatimgs.Count > 0) ;
      }

      [  SoapElement( ElementName = "partMatImgs" )]
      [  XmlArray( ElementName = "partMatImgs")]
      [  XmlArrayItem(ElementName = "partMatImgsItem", IsNullable=false)]
      public GXBaseCollection<SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_partMatImgsItem> gxTpr_Partmatimgs
      {
         // Lazily creates the collection with the current context and the item type name, and
         // calls SetDirty on every read, so merely reading the property marks Partmatimgs as
         // changed. The _N flag is not cleared on this path.
         get {
            if ( gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_Partmatimgs == null )
            {
               gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_Partmatimgs = new GXBaseCollection<SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_partMatImgsItem>( context, "AnnotateImageResponse.iResponses.webDetect.iValmelorWithMatImgs.partMatImgsItem", "");
            }
            SetDirty("Partmatimgs");
            return gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_Partmatimgs ;
         }

         // Clears the _N flag and replaces the collection outright; a null value leaves the field
         // null, so the next read builds a fresh empty one.
         set {
            gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_Partmatimgs_N = false;
            gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_Partmatimgs = value;
            SetDirty("Partmatimgs");
         }

      }

      public void gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_Fullmatimgs_SetNull()
      {
         gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_Fullmatimgs_N = true;
         gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_Fullmatimgs = null;
      }

      public bool gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_Fullmatimgs_IsNull()
      {
         return (gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_Fullmatimgs==null) ;
      }

      /// <summary>
      /// True only for a non-null collection with at least one item; a collection with Count 0
      /// gives false.
      /// </summary>
      public bool ShouldSerializegxTpr_Fullmatimgs_GxSimpleCollection_Json()
      {
         return (gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_Fullmatimgs != null) && (gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_Fullmatimgs.Count > 0) ;
      }

      [  SoapElement( ElementName = "fullMatImgs" )]
      [  XmlArray( ElementName = "fullMatImgs")]
      [  XmlArrayItem(ElementName = "fullMatImgsItem", IsNullable=false)]
      public GXBaseCollection<SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_fullMatImgsItem> gxTpr_Fullmatimgs
      {
         // Same lazy creation and read-time SetDirty as gxTpr_Partmatimgs, using the
         // fullMatImgsItem type name.
         get {
            if ( gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_Fullmatimgs == null )
            {
               gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_Fullmatimgs = new GXBaseCollection<SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_fullMatImgsItem>( context, "AnnotateImageResponse.iResponses.webDetect.iValmelorWithMatImgs.fullMatImgsItem", "");
            }
            SetDirty("Fullmatimgs");
            return gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_Fullmatimgs ;
         }

         set {
            gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_Fullmatimgs_N = false;
            gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_Fullmatimgs = value;
            SetDirty("Fullmatimgs");
         }

      }

      public override bool ShouldSerializeSdtJson()
      {
         return true ;
      }

      /// <summary>
      /// Backed by a static field, so setting it on any page instance changes it for all of them.
      /// </summary>
      override protected GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }

         set {
            _typeProps = value ;
         }

      }

      /// <summary>
      /// Blanks both strings and sets both _N flags to true without creating the collections, so
      /// they stay null until first read.
      /// </summary>
      public  void initialize( )
      {
         gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_Url = "";
         gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_Pagetitle = "";
         gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_Partmatimgs_N = true;
         gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_Fullmatimgs_N = true;
         return  ;
      }

      protected string gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_Url;
      /// <summary>
      /// Null until a getter or setter supplies a collection; ToJSON and the ShouldSerialize method
      /// both test this field directly.
      /// </summary>
      protected GXBaseCollection<SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_partMatImgsItem> gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_Partmatimgs=null;
      protected GXBaseCollection<SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_fullMatImgsItem> gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_Fullmatimgs=null;
      protected string gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_Pagetitle;
      /// <summary>
      /// Set true by initialize and SetNull, false by the setter; IsNull does not consult it.
      /// </summary>
      protected bool gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_Partmatimgs_N;
      protected bool gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_Fullmatimgs_N;
   }

   /// <summary>
   /// Data-contract view of one matching page: it keeps no data of its own and forwards each member
   /// to the wrapped object through sdt, with DataMember Order numbering url, pageTitle,
   /// partialMatchingImages and fullMatchingImages as 0 to 3.
   /// </summary>
   [DataContract(Name = @"AnnotateImageResponse.iResponses.webDetect.iValmelorWithMatImgs", Namespace = "DravaDor")]
   [GxJsonSerialization("wrapped")]
   [GxJsonName("pagesWithMatchingImages")]
   public class SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_RESTInterface : GxGenericCollectionItem<SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_RESTInterface( ) : base()
      {
      }

      public SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_RESTInterface( SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs psdt ) : base(psdt)
      {
      }

      [DataMember( Name = "url", Order = 0)]
      public  string gxTpr_Url
      {
         get {
            return sdt.gxTpr_Url ;
         }

         set {
            sdt.gxTpr_Url = value;
         }

      }

      [DataMember( Name = "pageTitle", Order = 1)]
      public  string gxTpr_Pagetitle
      {
         get {
            return sdt.gxTpr_Pagetitle ;
         }

         set {
            sdt.gxTpr_Pagetitle = value;
         }

      }

      /// <summary>
      /// EmitDefaultValue=false together with the null returned below drops this member from output
      /// when the list is missing or empty.
      /// </summary>
      [DataMember( Name = "partialMatchingImages", Order = 2, EmitDefaultValue=false)]
      public GxGenericCollection<SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_partMatImgsItem_RESTInterface> gxTpr_Partmatimgs
      {
         get {
            // Checking first means sdt.gxTpr_Partmatimgs is only read for a non-empty list, since
            // that getter would otherwise create an empty collection and mark it dirty. Each read
            // builds a new wrapper collection, so nothing is cached.
            if (sdt.ShouldSerializegxTpr_Partmatimgs_GxSimpleCollection_Json())
               return new GxGenericCollection<SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_partMatImgsItem_RESTInterface>(sdt.gxTpr_Partmatimgs) ;
            else
               return null;
         }

         set {
            // Loads the incoming items into the model's collection, reached through its getter,
            // which creates that collection first if it is still null.
            value.LoadCollection(sdt.gxTpr_Partmatimgs);
         }

      }

      [DataMember( Name = "fullMatchingImages", Order = 3, EmitDefaultValue=false)]
      public GxGenericCollection<SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_fullMatImgsItem_RESTInterface> gxTpr_Fullmatimgs
      {
         get {
            if (sdt.ShouldSerializegxTpr_Fullmatimgs_GxSimpleCollection_Json())
               return new GxGenericCollection<SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_fullMatImgsItem_RESTInterface>(sdt.gxTpr_Fullmatimgs) ;
            else
               return null;
         }

         set {
            value.LoadCollection(sdt.gxTpr_Fullmatimgs);
         }

      }

      /// <summary>
      /// Typed view of the base Sdt object; the cast expects the wrapped object to be a page of
      /// this type.
      /// </summary>
      public SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs sdt
      {
         get {
            return (SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Data-contract deserialization does not run constructors, so sdt can be null when it
      /// starts; creating the object here lets the property setters forward values to it. The
      /// parameterless constructor is used, so no context is attached.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs() ;
         }
      }
   }

   /// <summary>
   /// Partial-match entry holding a single url; its JSON name "partialMatchingImages" is the key
   /// that the page's JsonMap maps to Partmatimgs.
   /// </summary>
   [XmlRoot(ElementName="AnnotateImageResponse.iResponses.webDetect.iValmelorWithMatImgs.partMatImgsItem")]
   [XmlType(TypeName="AnnotateImageResponse.iResponses.webDetect.iValmelorWithMatImgs.partMatImgsItem" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   [GxJsonName("partialMatchingImages")]
   public class SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_partMatImgsItem : GxUserType
   {
      private static System.Collections.Hashtable mapper;
      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps ;
      public SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_partMatImgsItem(  )
      {
         gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_partMatImgsItem_Url = "" ;
      }

      public SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_partMatImgsItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Created empty on first use and never filled, so every lookup returns null.
      /// </summary>
      public override String JsonMap( String value )
      {
         if ( mapper == null )
         {
            mapper = new System.Collections.Hashtable();
         }
         return (String)(mapper[value]) ;
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("url", gxTpr_Url, false);
      }

      [  SoapElement( ElementName = "url" )]
      [  XmlElement( ElementName = "url"   )]
      public string gxTpr_Url
      {
         get {
            return gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_partMatImgsItem_Url ;
         }

         set {
            gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_partMatImgsItem_Url = value;
            SetDirty("Url");
         }

      }

      public override bool ShouldSerializeSdtJson()
      {
         return true ;
      }

      override protected GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }

         set {
            _typeProps = value ;
         }

      }

      public  void initialize( )
      {
         gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_partMatImgsItem_Url = "";
         return  ;
      }

      protected string gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_partMatImgsItem_Url;
   }

   /// <summary>
   /// Forwards url to the wrapped partial-match item; checkSdt supplies an item when
   /// deserialization starts without one.
   /// </summary>
   [DataContract(Name = @"AnnotateImageResponse.iResponses.webDetect.iValmelorWithMatImgs.partMatImgsItem", Namespace = "DravaDor")]
   [GxJsonSerialization("wrapped")]
   [GxJsonName("partialMatchingImages")]
   public class SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_partMatImgsItem_RESTInterface : GxGenericCollectionItem<SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_partMatImgsItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_partMatImgsItem_RESTInterface( ) : base()
      {
      }

      public SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_partMatImgsItem_RESTInterface( SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_partMatImgsItem psdt ) : base(psdt)
      {
      }

      [DataMember( Name = "url", Order = 0)]
      public  string gxTpr_Url
      {
         get {
            return sdt.gxTpr_Url ;
         }

         set {
            sdt.gxTpr_Url = value;
         }

      }

      public SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_partMatImgsItem sdt
      {
         get {
            return (SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_partMatImgsItem)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // Without this, the first forwarded url assignment during deserialization would
         // dereference a null sdt.
         if ( sdt == null )
         {
            sdt = new SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_partMatImgsItem() ;
         }
      }
   }

   /// <summary>
   /// Same shape as the partial-match item: one url, blank after either constructor, with SetDirty
   /// on each assignment.
   /// </summary>
   [XmlRoot(ElementName="AnnotateImageResponse.iResponses.webDetect.iValmelorWithMatImgs.fullMatImgsItem")]
   [XmlType(TypeName="AnnotateImageResponse.iResponses.webDetect.iValmelorWithMatImgs.fullMatImgsItem" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   [GxJsonName("fullMatchingImages")]
   public class SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_fullMatImgsItem : GxUserType
   {
      private static System.Collections.Hashtable mapper;
      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps ;
      public SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_fullMatImgsItem(  )
      {
         gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_fullMatImgsItem_Url = "" ;
      }

      public SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_fullMatImgsItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override String JsonMap( String value )
      {
         if ( mapper == null )
         {
            mapper = new System.Collections.Hashtable();
         }
         return (String)(mapper[value]) ;
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      public override void ToJSON(bool includeState)
      {
         // Only the url is passed on; includeState is not read.
         AddObjectProperty("url", gxTpr_Url, false);
      }

      [  SoapElement( ElementName = "url" )]
      [  XmlElement( ElementName = "url"   )]
      public string gxTpr_Url
      {
         get {
            return gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_fullMatImgsItem_Url ;
         }

         set {
            gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_fullMatImgsItem_Url = value;
            SetDirty("Url");
         }

      }

      public override bool ShouldSerializeSdtJson()
      {
         return true ;
      }

      override protected GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }

         set {
            _typeProps = value ;
         }

      }

      public  void initialize( )
      {
         gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_fullMatImgsItem_Url = "";
         return  ;
      }

      protected string gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_fullMatImgsItem_Url;
   }

   /// <summary>
   /// Wrapper for a full-match item, forwarding url in the same way as the partial-match wrapper.
   /// </summary>
   [DataContract(Name = @"AnnotateImageResponse.iResponses.webDetect.iValmelorWithMatImgs.fullMatImgsItem", Namespace = "DravaDor")]
   [GxJsonSerialization("wrapped")]
   [GxJsonName("fullMatchingImages")]
   public class SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_fullMatImgsItem_RESTInterface : GxGenericCollectionItem<SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_fullMatImgsItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_fullMatImgsItem_RESTInterface( ) : base()
      {
      }

      public SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_fullMatImgsItem_RESTInterface( SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_fullMatImgsItem psdt ) : base(psdt)
      {
      }

      [DataMember( Name = "url", Order = 0)]
      public  string gxTpr_Url
      {
         get {
            return sdt.gxTpr_Url ;
         }

         set {
            sdt.gxTpr_Url = value;
         }

      }

      public SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_fullMatImgsItem sdt
      {
         get {
            return (SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_fullMatImgsItem)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Makes sure a full-match item exists before the url setter runs during deserialization.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_fullMatImgsItem() ;
         }
      }
   }

}
