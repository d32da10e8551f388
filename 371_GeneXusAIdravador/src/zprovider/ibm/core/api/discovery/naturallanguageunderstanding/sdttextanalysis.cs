/*
 * Holds the result of a text analysis call as a serializable data type, and adds a REST wrapper
 * that exposes it through data contract JSON. The result has eleven parts: usage, language,
 * concepts, emotion, relations, semantic roles, sentiment, categories, keywords, entities and an
 * error. SdtTextAnalysis keeps each optional part in a field paired with an _N flag, creates child
 * objects and collections lazily in its getters, and calls SetDirty on every read or write. Its
 * ToJSON and ShouldSerialize methods decide which parts are emitted, so absent children and empty
 * collections can be left out. SdtTextAnalysis_RESTInterface wraps one instance, forwards each
 * data member to it, and returns null to drop any member the wrapped object says should not be
 * serialized.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding {
   /// <summary>
   /// Type and root names "TextAnalysis" in namespace "DravaDor" fix the XML element names, so
   /// renaming the class leaves the wire format unchanged while editing these attributes changes
   /// it.
   /// </summary>
   [XmlType(TypeName = "TextAnalysis" , Namespace = "DravaDor" )]
   [XmlRoot(ElementName = "TextAnalysis")]
   [System.ServiceModel.XmlSerializerFormat]
   [Serializable]
   public class SdtTextAnalysis : GxUserType
   {
      /// <summary>
      /// Shared by every instance; GetMapper creates it on first use and JsonMap reads from it.
      /// </summary>
      static Hashtable mapper;
      /// <summary>
      /// The type metadata is static, so setting TypeInfo through any one instance changes it for
      /// every SdtTextAnalysis.
      /// </summary>
      [XmlIgnore][System.Xml.Serialization.SoapIgnore]
      static GXTypeInfo _typeProps ;
      /// <summary>
      /// Sets only Language to an empty string and does not call initialize, so every _N flag keeps
      /// its default of false here, unlike the context constructor where they all start true.
      /// </summary>
      public SdtTextAnalysis()
      {
         gxTv_SdtTextAnalysis_Language = "";
      }

      /// <summary>
      /// Stores the context that the lazy getters pass to new children and collections, then runs
      /// initialize so every optional part starts flagged null.
      /// </summary>
      public SdtTextAnalysis(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Creates the table on the first call and returns that same table on every later call.
      /// </summary>
      private static Hashtable GetMapper( )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return mapper;
      }

      /// <summary>
      /// Looks value up in the shared mapper and casts the hit to string; a key with no entry
      /// yields null.
      /// </summary>
      public override string JsonMap(string value)
      {
         return (string) GetMapper()[value];
      }

      /// <summary>
      /// Delegates with includeState set to true; the overload below never reads that flag.
      /// </summary>
      public override void ToJSON()
      {
         ToJSON(true) ;
      }

      /// <summary>
      /// Reads the backing fields directly instead of the gxTpr_ getters, because those getters
      /// would create an empty child or collection and mark it dirty, turning an absent part into
      /// an emitted one.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         // Only a null check is made here, so a collection that exists but holds no items is still
         // added, unlike the ShouldSerialize checks used by the REST wrapper.
         if ( ! ( gxTv_SdtTextAnalysis_Usage == null ) )
         {
            AddObjectProperty("usage", gxTv_SdtTextAnalysis_Usage, false);
         }
         // Language is the only part added unconditionally, and it goes through its getter; both
         // constructors set it to an empty string, so it is emitted as "" when never assigned.
         AddObjectProperty("language", gxTpr_Language, false);
         if ( ! ( gxTv_SdtTextAnalysis_Concepts == null ) )
         {
            AddObjectProperty("concepts", gxTv_SdtTextAnalysis_Concepts, false);
         }
         if ( ! ( gxTv_SdtTextAnalysis_Emotion == null ) )
         {
            AddObjectProperty("emotion", gxTv_SdtTextAnalysis_Emotion, false);
         }
         if ( ! ( gxTv_SdtTextAnalysis_Relations == null ) )
         {
            AddObjectProperty("relations", gxTv_SdtTextAnalysis_Relations, false);
         }
         if ( ! ( gxTv_SdtTextAnalysis_Semantic_roles == null ) )
         {
            AddObjectProperty("semantic_roles", gxTv_SdtTextAnalysis_Semantic_roles, false);
         }
         if ( ! ( gxTv_SdtTextAnalysis_Sentiment == null ) )
         {
            AddObjectProperty("sentiment", gxTv_SdtTextAnalysis_Sentiment, false);
         }
         if ( ! ( gxTv_SdtTextAnalysis_Categories == null ) )
         {
            AddObjectProperty("categories", gxTv_SdtTextAnalysis_Categories, false);
         }
         if ( ! ( gxTv_SdtTextAnalysis_Keywords == null ) )
         {
            AddObjectProperty("keywords", gxTv_SdtTextAnalysis_Keywords, false);
         }
         if ( ! ( gxTv_SdtTextAnalysis_Entities == null ) )
         {
            AddObjectProperty("entities", gxTv_SdtTextAnalysis_Entities, false);
         }
         if ( ! ( gxTv_SdtTextAnalysis_Error == null ) )
         {
            AddObjectProperty("error", gxTv_SdtTextAnalysis_Error, false);
         }
      }

      [System.Xml.Serialization.XmlElement(ElementName="usage")]
      [System.Xml.Serialization.SoapElement(ElementName="usage")]
      public SdtTextAnalysis_usage gxTpr_Usage
      {
         // Reading creates the child on first access, clears its null flag and marks Usage dirty,
         // so merely inspecting the property makes it look present to IsNull and to ToJSON
         // afterwards.
         get {
            if ( gxTv_SdtTextAnalysis_Usage == null )
            {
               gxTv_SdtTextAnalysis_Usage = new SdtTextAnalysis_usage(context);
            }
            gxTv_SdtTextAnalysis_Usage_N = false;
            SetDirty("Usage");
            return gxTv_SdtTextAnalysis_Usage  ;
         }
         // Assigning clears Usage_N even when value is null, so after setting null the flag says
         // present while IsNull reports true.
         set {
            gxTv_SdtTextAnalysis_Usage_N = false;
            gxTv_SdtTextAnalysis_Usage = value;
            SetDirty("Usage");
         }
      }

      /// <summary>
      /// Sets the flag and drops the reference; a later read of gxTpr_Usage creates a fresh empty
      /// child again.
      /// </summary>
      public void gxTv_SdtTextAnalysis_Usage_SetNull()
      {
         gxTv_SdtTextAnalysis_Usage_N = true;
         gxTv_SdtTextAnalysis_Usage = null;
      }

      /// <summary>
      /// Tests only the reference, not the _N flag, so after any getter read it returns false even
      /// if nothing was ever assigned.
      /// </summary>
      public bool gxTv_SdtTextAnalysis_Usage_IsNull()
      {
         return (gxTv_SdtTextAnalysis_Usage==null) ;
      }

      /// <summary>
      /// Passes only when usage exists and the child itself reports content to serialize; the REST
      /// wrapper checks this before building its member.
      /// </summary>
      public bool ShouldSerializegxTpr_Usage_Json()
      {
         return (gxTv_SdtTextAnalysis_Usage != null) && ( gxTv_SdtTextAnalysis_Usage.ShouldSerializeSdtJson() );
      }

      /// <summary>
      /// Plain string with no null flag and no lazy creation; the setter stores null as given.
      /// </summary>
      [System.Xml.Serialization.XmlElement(ElementName="language")]
      [System.Xml.Serialization.SoapElement(ElementName="language")]
      public string gxTpr_Language
      {
         get {
            return gxTv_SdtTextAnalysis_Language ;
         }
         set {
            gxTv_SdtTextAnalysis_Language = value;
            SetDirty("Language");
         }
      }

      /// <summary>
      /// Items are written as "conItem" elements inside "concepts"; with IsNullable=false a null
      /// item is skipped instead of being written as a nil element.
      /// </summary>
      [System.Xml.Serialization.XmlArray(ElementName="concepts")]
      [System.Xml.Serialization.XmlArrayItem(ElementName="conItem", IsNullable=false)]
      [System.Xml.Serialization.SoapElement(ElementName="concepts")]
      public GXBaseCollection<SdtTextAnalysis_conItem> gxTpr_Concepts
      {
         // Unlike the object-valued getters, this one creates the collection but leaves Concepts_N
         // unchanged; the new collection is tagged with the item type name "TextAnalysis.conItem".
         get {
            if ( gxTv_SdtTextAnalysis_Concepts == null )
            {
               gxTv_SdtTextAnalysis_Concepts = new GXBaseCollection<SdtTextAnalysis_conItem>(context, "TextAnalysis.conItem", "");
            }
            // Marks Concepts dirty on every read, so items added to the returned collection
            // without going through the setter are still recorded as changes.
            SetDirty("Concepts");
            return gxTv_SdtTextAnalysis_Concepts  ;
         }
         // Replaces the whole collection reference and clears Concepts_N, even when value is null.
         set {
            gxTv_SdtTextAnalysis_Concepts_N = false;
            gxTv_SdtTextAnalysis_Concepts = value;
            SetDirty("Concepts");
         }
      }

      /// <summary>
      /// A later read of gxTpr_Concepts creates a new empty collection, but Concepts_N stays true
      /// because the collection getter never resets it.
      /// </summary>
      public void gxTv_SdtTextAnalysis_Concepts_SetNull()
      {
         gxTv_SdtTextAnalysis_Concepts_N = true;
         gxTv_SdtTextAnalysis_Concepts = null;
      }

      public bool gxTv_SdtTextAnalysis_Concepts_IsNull()
      {
         return (gxTv_SdtTextAnalysis_Concepts==null) ;
      }

      /// <summary>
      /// An empty collection counts as absent here: with Count 0 this returns false. For example,
      /// after one read of gxTpr_Concepts the field holds 0 items, so ToJSON still adds "concepts"
      /// while the REST wrapper omits it.
      /// </summary>
      public bool ShouldSerializegxTpr_Concepts_GxSimpleCollection_Json()
      {
         return (gxTv_SdtTextAnalysis_Concepts != null) && ( gxTv_SdtTextAnalysis_Concepts.Count > 0 );
      }

      /// <summary>
      /// Follows the same lazy pattern as Usage: reading creates the emotion child, clears its flag
      /// and marks it dirty.
      /// </summary>
      [System.Xml.Serialization.XmlElement(ElementName="emotion")]
      [System.Xml.Serialization.SoapElement(ElementName="emotion")]
      public SdtTextAnalysis_emotion gxTpr_Emotion
      {
         get {
            if ( gxTv_SdtTextAnalysis_Emotion == null )
            {
               gxTv_SdtTextAnalysis_Emotion = new SdtTextAnalysis_emotion(context);
            }
            gxTv_SdtTextAnalysis_Emotion_N = false;
            SetDirty("Emotion");
            return gxTv_SdtTextAnalysis_Emotion  ;
         }
         set {
            gxTv_SdtTextAnalysis_Emotion_N = false;
            gxTv_SdtTextAnalysis_Emotion = value;
            SetDirty("Emotion");
         }
      }

      public void gxTv_SdtTextAnalysis_Emotion_SetNull()
      {
         gxTv_SdtTextAnalysis_Emotion_N = true;
         gxTv_SdtTextAnalysis_Emotion = null;
      }

      public bool gxTv_SdtTextAnalysis_Emotion_IsNull()
      {
         return (gxTv_SdtTextAnalysis_Emotion==null) ;
      }

      public bool ShouldSerializegxTpr_Emotion_Json()
      {
         return (gxTv_SdtTextAnalysis_Emotion != null) && ( gxTv_SdtTextAnalysis_Emotion.ShouldSerializeSdtJson() );
      }

      /// <summary>
      /// Relations follow the same pattern as Concepts, with items written as "relItem" elements.
      /// </summary>
      [System.Xml.Serialization.XmlArray(ElementName="relations")]
      [System.Xml.Serialization.XmlArrayItem(ElementName="relItem", IsNullable=false)]
      [System.Xml.Serialization.SoapElement(ElementName="relations")]
      public GXBaseCollection<SdtTextAnalysis_relItem> gxTpr_Relations
      {
         get {
            if ( gxTv_SdtTextAnalysis_Relations == null )
            {
               gxTv_SdtTextAnalysis_Relations = new GXBaseCollection<SdtTextAnalysis_relItem>(context, "TextAnalysis.relItem", "");
            }
            SetDirty("Relations");
            return gxTv_SdtTextAnalysis_Relations  ;
         }
         set {
            gxTv_SdtTextAnalysis_Relations_N = false;
            gxTv_SdtTextAnalysis_Relations = value;
            SetDirty("Relations");
         }
      }

      public void gxTv_SdtTextAnalysis_Relations_SetNull()
      {
         gxTv_SdtTextAnalysis_Relations_N = true;
         gxTv_SdtTextAnalysis_Relations = null;
      }

      public bool gxTv_SdtTextAnalysis_Relations_IsNull()
      {
         return (gxTv_SdtTextAnalysis_Relations==null) ;
      }

      public bool ShouldSerializegxTpr_Relations_GxSimpleCollection_Json()
      {
         return (gxTv_SdtTextAnalysis_Relations != null) && ( gxTv_SdtTextAnalysis_Relations.Count > 0 );
      }

      /// <summary>
      /// Semantic roles follow the Concepts pattern, with items named "sem_rolItem" and collection
      /// type name "TextAnalysis.sem_rolItem".
      /// </summary>
      [System.Xml.Serialization.XmlArray(ElementName="semantic_roles")]
      [System.Xml.Serialization.XmlArrayItem(ElementName="sem_rolItem", IsNullable=false)]
      [System.Xml.Serialization.SoapElement(ElementName="semantic_roles")]
      public GXBaseCollection<SdtTextAnalysis_sem_rolItem> gxTpr_Semantic_roles
      {
         get {
            if ( gxTv_SdtTextAnalysis_Semantic_roles == null )
            {
               gxTv_SdtTextAnalysis_Semantic_roles = new GXBaseCollection<SdtTextAnalysis_sem_rolItem>(context, "TextAnalysis.sem_rolItem", "");
            }
            SetDirty("Semantic_roles");
            return gxTv_SdtTextAnalysis_Semantic_roles  ;
         }
         set {
            gxTv_SdtTextAnalysis_Semantic_roles_N = false;
            gxTv_SdtTextAnalysis_Semantic_roles = value;
            SetDirty("Semantic_roles");
         }
      }

      public void gxTv_SdtTextAnalysis_Semantic_roles_SetNull()
      {
         gxTv_SdtTextAnalysis_Semantic_roles_N = true;
         gxTv_SdtTextAnalysis_Semantic_roles = null;
      }

      public bool gxTv_SdtTextAnalysis_Semantic_roles_IsNull()
      {
         return (gxTv_SdtTextAnalysis_Semantic_roles==null) ;
      }

      public bool ShouldSerializegxTpr_Semantic_roles_GxSimpleCollection_Json()
      {
         return (gxTv_SdtTextAnalysis_Semantic_roles != null) && ( gxTv_SdtTextAnalysis_Semantic_roles.Count > 0 );
      }

      /// <summary>
      /// Sentiment follows the Usage pattern, so a read alone makes it non-null and dirty.
      /// </summary>
      [System.Xml.Serialization.XmlElement(ElementName="sentiment")]
      [System.Xml.Serialization.SoapElement(ElementName="sentiment")]
      public SdtTextAnalysis_sentiment gxTpr_Sentiment
      {
         get {
            if ( gxTv_SdtTextAnalysis_Sentiment == null )
            {
               gxTv_SdtTextAnalysis_Sentiment = new SdtTextAnalysis_sentiment(context);
            }
            gxTv_SdtTextAnalysis_Sentiment_N = false;
            SetDirty("Sentiment");
            return gxTv_SdtTextAnalysis_Sentiment  ;
         }
         set {
            gxTv_SdtTextAnalysis_Sentiment_N = false;
            gxTv_SdtTextAnalysis_Sentiment = value;
            SetDirty("Sentiment");
         }
      }

      public void gxTv_SdtTextAnalysis_Sentiment_SetNull()
      {
         gxTv_SdtTextAnalysis_Sentiment_N = true;
         gxTv_SdtTextAnalysis_Sentiment = null;
      }

      public bool gxTv_SdtTextAnalysis_Sentiment_IsNull()
      {
         return (gxTv_SdtTextAnalysis_Sentiment==null) ;
      }

      public bool ShouldSerializegxTpr_Sentiment_Json()
      {
         return (gxTv_SdtTextAnalysis_Sentiment != null) && ( gxTv_SdtTextAnalysis_Sentiment.ShouldSerializeSdtJson() );
      }

      /// <summary>
      /// Categories follow the Concepts pattern, with items written as "catItem".
      /// </summary>
      [System.Xml.Serialization.XmlArray(ElementName="categories")]
      [System.Xml.Serialization.XmlArrayItem(ElementName="catItem", IsNullable=false)]
      [System.Xml.Serialization.SoapElement(ElementName="categories")]
      public GXBaseCollection<SdtTextAnalysis_catItem> gxTpr_Categories
      {
         get {
            if ( gxTv_SdtTextAnalysis_Categories == null )
            {
               gxTv_SdtTextAnalysis_Categories = new GXBaseCollection<SdtTextAnalysis_catItem>(context, "TextAnalysis.catItem", "");
            }
            SetDirty("Categories");
            return gxTv_SdtTextAnalysis_Categories  ;
         }
         set {
            gxTv_SdtTextAnalysis_Categories_N = false;
            gxTv_SdtTextAnalysis_Categories = value;
            SetDirty("Categories");
         }
      }

      public void gxTv_SdtTextAnalysis_Categories_SetNull()
      {
         gxTv_SdtTextAnalysis_Categories_N = true;
         gxTv_SdtTextAnalysis_Categories = null;
      }

      public bool gxTv_SdtTextAnalysis_Categories_IsNull()
      {
         return (gxTv_SdtTextAnalysis_Categories==null) ;
      }

      public bool ShouldSerializegxTpr_Categories_GxSimpleCollection_Json()
      {
         return (gxTv_SdtTextAnalysis_Categories != null) && ( gxTv_SdtTextAnalysis_Categories.Count > 0 );
      }

      /// <summary>
      /// Keywords follow the Concepts pattern, with items written as "keyItem".
      /// </summary>
      [System.Xml.Serialization.XmlArray(ElementName="keywords")]
      [System.Xml.Serialization.XmlArrayItem(ElementName="keyItem", IsNullable=false)]
      [System.Xml.Serialization.SoapElement(ElementName="keywords")]
      public GXBaseCollection<SdtTextAnalysis_keyItem> gxTpr_Keywords
      {
         get {
            if ( gxTv_SdtTextAnalysis_Keywords == null )
            {
               gxTv_SdtTextAnalysis_Keywords = new GXBaseCollection<SdtTextAnalysis_keyItem>(context, "TextAnalysis.keyItem", "");
            }
            SetDirty("Keywords");
            return gxTv_SdtTextAnalysis_Keywords  ;
         }
         set {
            gxTv_SdtTextAnalysis_Keywords_N = false;
            gxTv_SdtTextAnalysis_Keywords = value;
            SetDirty("Keywords");
         }
      }

      public void gxTv_SdtTextAnalysis_Keywords_SetNull()
      {
         gxTv_SdtTextAnalysis_Keywords_N = true;
         gxTv_SdtTextAnalysis_Keywords = null;
      }

      public bool gxTv_SdtTextAnalysis_Keywords_IsNull()
      {
         return (gxTv_SdtTextAnalysis_Keywords==null) ;
      }

      public bool ShouldSerializegxTpr_Keywords_GxSimpleCollection_Json()
      {
         return (gxTv_SdtTextAnalysis_Keywords != null) && ( gxTv_SdtTextAnalysis_Keywords.Count > 0 );
      }

      /// <summary>
      /// Entities follow the Concepts pattern, with items written as "entItem".
      /// </summary>
      [System.Xml.Serialization.XmlArray(ElementName="entities")]
      [System.Xml.Serialization.XmlArrayItem(ElementName="entItem", IsNullable=false)]
      [System.Xml.Serialization.SoapElement(ElementName="entities")]
      public GXBaseCollection<SdtTextAnalysis_entItem> gxTpr_Entities
      {
         get {
            if ( gxTv_SdtTextAnalysis_Entities == null )
            {
               gxTv_SdtTextAnalysis_Entities = new GXBaseCollection<SdtTextAnalysis_entItem>(context, "TextAnalysis.entItem", "");
            }
            SetDirty("Entities");
            return gxTv_SdtTextAnalysis_Entities  ;
         }
         set {
            gxTv_SdtTextAnalysis_Entities_N = false;
            gxTv_SdtTextAnalysis_Entities = value;
            SetDirty("Entities");
         }
      }

      public void gxTv_SdtTextAnalysis_Entities_SetNull()
      {
         gxTv_SdtTextAnalysis_Entities_N = true;
         gxTv_SdtTextAnalysis_Entities = null;
      }

      public bool gxTv_SdtTextAnalysis_Entities_IsNull()
      {
         return (gxTv_SdtTextAnalysis_Entities==null) ;
      }

      public bool ShouldSerializegxTpr_Entities_GxSimpleCollection_Json()
      {
         return (gxTv_SdtTextAnalysis_Entities != null) && ( gxTv_SdtTextAnalysis_Entities.Count > 0 );
      }

      /// <summary>
      /// Error follows the Usage pattern; reading gxTpr_Error to check for a failure creates an
      /// empty error child and marks it dirty.
      /// </summary>
      [System.Xml.Serialization.XmlElement(ElementName="error")]
      [System.Xml.Serialization.SoapElement(ElementName="error")]
      public SdtTextAnalysis_error gxTpr_Error
      {
         get {
            if ( gxTv_SdtTextAnalysis_Error == null )
            {
               gxTv_SdtTextAnalysis_Error = new SdtTextAnalysis_error(context);
            }
            gxTv_SdtTextAnalysis_Error_N = false;
            SetDirty("Error");
            return gxTv_SdtTextAnalysis_Error  ;
         }
         set {
            gxTv_SdtTextAnalysis_Error_N = false;
            gxTv_SdtTextAnalysis_Error = value;
            SetDirty("Error");
         }
      }

      public void gxTv_SdtTextAnalysis_Error_SetNull()
      {
         gxTv_SdtTextAnalysis_Error_N = true;
         gxTv_SdtTextAnalysis_Error = null;
      }

      public bool gxTv_SdtTextAnalysis_Error_IsNull()
      {
         return (gxTv_SdtTextAnalysis_Error==null) ;
      }

      /// <summary>
      /// Error is emitted only when the child exists and reports content, so a reply with no error
      /// keeps the member out of the REST output.
      /// </summary>
      public bool ShouldSerializegxTpr_Error_Json()
      {
         return (gxTv_SdtTextAnalysis_Error != null) && ( gxTv_SdtTextAnalysis_Error.ShouldSerializeSdtJson() );
      }

      /// <summary>
      /// Always returns true, so a TextAnalysis nested in another object is serialized even when
      /// every part is empty.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true ;
      }

      /// <summary>
      /// Reads and writes the static _typeProps, so every instance shares this value.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
         get{
            return _typeProps ;
         }
         set{
            _typeProps = value ;
         }
      }

      /// <summary>
      /// Flags every optional part as null and resets Language to an empty string, but it does not
      /// clear existing references, so on a populated object those children stay in place while
      /// their flags say null.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtTextAnalysis_Usage_N = true;
         gxTv_SdtTextAnalysis_Language = "";
         gxTv_SdtTextAnalysis_Concepts_N = true;
         gxTv_SdtTextAnalysis_Emotion_N = true;
         gxTv_SdtTextAnalysis_Relations_N = true;
         gxTv_SdtTextAnalysis_Semantic_roles_N = true;
         gxTv_SdtTextAnalysis_Sentiment_N = true;
         gxTv_SdtTextAnalysis_Categories_N = true;
         gxTv_SdtTextAnalysis_Keywords_N = true;
         gxTv_SdtTextAnalysis_Entities_N = true;
         gxTv_SdtTextAnalysis_Error_N = true;
         return  ;
      }

      /// <summary>
      /// Each _N flag pairs with the field below it: SetNull and initialize set it true, every
      /// setter and each object-valued getter set it false.
      /// </summary>
      protected bool gxTv_SdtTextAnalysis_Usage_N;
      protected SdtTextAnalysis_usage gxTv_SdtTextAnalysis_Usage=null ;
      protected string gxTv_SdtTextAnalysis_Language;
      protected bool gxTv_SdtTextAnalysis_Concepts_N;
      protected GXBaseCollection<SdtTextAnalysis_conItem> gxTv_SdtTextAnalysis_Concepts=null ;
      protected bool gxTv_SdtTextAnalysis_Emotion_N;
      protected SdtTextAnalysis_emotion gxTv_SdtTextAnalysis_Emotion=null ;
      protected bool gxTv_SdtTextAnalysis_Relations_N;
      protected GXBaseCollection<SdtTextAnalysis_relItem> gxTv_SdtTextAnalysis_Relations=null ;
      protected bool gxTv_SdtTextAnalysis_Semantic_roles_N;
      protected GXBaseCollection<SdtTextAnalysis_sem_rolItem> gxTv_SdtTextAnalysis_Semantic_roles=null ;
      protected bool gxTv_SdtTextAnalysis_Sentiment_N;
      protected SdtTextAnalysis_sentiment gxTv_SdtTextAnalysis_Sentiment=null ;
      protected bool gxTv_SdtTextAnalysis_Categories_N;
      protected GXBaseCollection<SdtTextAnalysis_catItem> gxTv_SdtTextAnalysis_Categories=null ;
      protected bool gxTv_SdtTextAnalysis_Keywords_N;
      protected GXBaseCollection<SdtTextAnalysis_keyItem> gxTv_SdtTextAnalysis_Keywords=null ;
      protected bool gxTv_SdtTextAnalysis_Entities_N;
      protected GXBaseCollection<SdtTextAnalysis_entItem> gxTv_SdtTextAnalysis_Entities=null ;
      protected bool gxTv_SdtTextAnalysis_Error_N;
      protected SdtTextAnalysis_error gxTv_SdtTextAnalysis_Error=null ;
   }

   /// <summary>
   /// The data contract name "TextAnalysis" in namespace "DravaDor" matches the XML names of the
   /// wrapped type. IRequiresSessionState marks the handler as needing read-write ASP.NET session
   /// state.
   /// </summary>
   [DataContract(Name = @"TextAnalysis", Namespace = "DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtTextAnalysis_RESTInterface : GxGenericCollectionItem<SdtTextAnalysis>, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Leaves the wrapped object unset; during deserialization checkSdt supplies one before any
      /// member is written.
      /// </summary>
      public SdtTextAnalysis_RESTInterface( ) : base()
      {
      }

      /// <summary>
      /// Wraps an existing instance, and the members below read from and write to it.
      /// </summary>
      public SdtTextAnalysis_RESTInterface( SdtTextAnalysis psdt ) : base(psdt)
      {
      }
      #region Json
      /// <summary>
      /// A null return from this getter, combined with EmitDefaultValue=false, drops "usage" from
      /// the output. The Order values 0 through 10 fix the member order: usage, language, concepts
      /// and so on.
      /// </summary>
      [DataMember(Name="usage", Order=0, EmitDefaultValue=false)]
      public SdtTextAnalysis_usage_RESTInterface gxTpr_Usage
      {
         get{
            // The check runs first, so the lazy getter is reached only when usage already exists;
            // reading gxTpr_Usage directly would create an empty child and mark it dirty.
            if (sdt.ShouldSerializegxTpr_Usage_Json()) return new SdtTextAnalysis_usage_RESTInterface(sdt.gxTpr_Usage);else return null;
         }
         // Hands the incoming wrapper's object to the wrapped setter, which clears Usage_N and
         // marks Usage dirty.
         set{ sdt.gxTpr_Usage = value.sdt;}
      }

      /// <summary>
      /// Has no EmitDefaultValue=false, so language is always written, including as null if it was
      /// set to null.
      /// </summary>
      [DataMember(Name="language", Order=1)]
      public string gxTpr_Language
      {
         get{
            return sdt.gxTpr_Language;
         }
         set{ sdt.gxTpr_Language = value;}
      }

      [DataMember(Name="concepts", Order=2, EmitDefaultValue=false)]
      public GxGenericCollection< SdtTextAnalysis_conItem_RESTInterface > gxTpr_Concepts
      {
         get{
            // When the collection is missing or its Count is 0, the member is omitted rather than
            // sent as an empty array; otherwise a new generic collection of item wrappers is built
            // over it.
            if (sdt.ShouldSerializegxTpr_Concepts_GxSimpleCollection_Json()) return new GxGenericCollection<SdtTextAnalysis_conItem_RESTInterface>(sdt.gxTpr_Concepts);else return null;
         }
         // Loads the incoming items into the collection returned by sdt.gxTpr_Concepts, which is
         // created there if missing; that collection object is kept rather than replaced through
         // the setter.
         set{ value.LoadCollection(sdt.gxTpr_Concepts);}
      }

      [DataMember(Name="emotion", Order=3, EmitDefaultValue=false)]
      public SdtTextAnalysis_emotion_RESTInterface gxTpr_Emotion
      {
         get{
            if (sdt.ShouldSerializegxTpr_Emotion_Json()) return new SdtTextAnalysis_emotion_RESTInterface(sdt.gxTpr_Emotion);else return null;
         }
         set{ sdt.gxTpr_Emotion = value.sdt;}
      }

      [DataMember(Name="relations", Order=4, EmitDefaultValue=false)]
      public GxGenericCollection< SdtTextAnalysis_relItem_RESTInterface > gxTpr_Relations
      {
         get{
            if (sdt.ShouldSerializegxTpr_Relations_GxSimpleCollection_Json()) return new GxGenericCollection<SdtTextAnalysis_relItem_RESTInterface>(sdt.gxTpr_Relations);else return null;
         }
         set{ value.LoadCollection(sdt.gxTpr_Relations);}
      }

      [DataMember(Name="semantic_roles", Order=5, EmitDefaultValue=false)]
      public GxGenericCollection< SdtTextAnalysis_sem_rolItem_RESTInterface > gxTpr_Semantic_roles
      {
         get{
            if (sdt.ShouldSerializegxTpr_Semantic_roles_GxSimpleCollection_Json()) return new GxGenericCollection<SdtTextAnalysis_sem_rolItem_RESTInterface>(sdt.gxTpr_Semantic_roles);else return null;
         }
         set{ value.LoadCollection(sdt.gxTpr_Semantic_roles);}
      }

      [DataMember(Name="sentiment", Order=6, EmitDefaultValue=false)]
      public SdtTextAnalysis_sentiment_RESTInterface gxTpr_Sentiment
      {
         get{
            if (sdt.ShouldSerializegxTpr_Sentiment_Json()) return new SdtTextAnalysis_sentiment_RESTInterface(sdt.gxTpr_Sentiment);else return null;
         }
         set{ sdt.gxTpr_Sentiment = value.sdt;}
      }

      [DataMember(Name="categories", Order=7, EmitDefaultValue=false)]
      public GxGenericCollection< SdtTextAnalysis_catItem_RESTInterface > gxTpr_Categories
      {
         get{
            if (sdt.ShouldSerializegxTpr_Categories_GxSimpleCollection_Json()) return new GxGenericCollection<SdtTextAnalysis_catItem_RESTInterface>(sdt.gxTpr_Categories);else return null;
         }
         set{ value.LoadCollection(sdt.gxTpr_Categories);}
      }

      [DataMember(Name="keywords", Order=8, EmitDefaultValue=false)]
      public GxGenericCollection< SdtTextAnalysis_keyItem_RESTInterface > gxTpr_Keywords
      {
         get{
            if (sdt.ShouldSerializegxTpr_Keywords_GxSimpleCollection_Json()) return new GxGenericCollection<SdtTextAnalysis_keyItem_RESTInterface>(sdt.gxTpr_Keywords);else return null;
         }
         set{ value.LoadCollection(sdt.gxTpr_Keywords);}
      }

      [DataMember(Name="entities", Order=9, EmitDefaultValue=false)]
      public GxGenericCollection< SdtTextAnalysis_entItem_RESTInterface > gxTpr_Entities
      {
         get{
            if (sdt.ShouldSerializegxTpr_Entities_GxSimpleCollection_Json()) return new GxGenericCollection<SdtTextAnalysis_entItem_RESTInterface>(sdt.gxTpr_Entities);else return null;
         }
         set{ value.LoadCollection(sdt.gxTpr_Entities);}
      }

      /// <summary>
      /// Uses the same pattern as usage, so the error member appears only when the error child
      /// reports content.
      /// </summary>
      [DataMember(Name="error", Order=10, EmitDefaultValue=false)]
      public SdtTextAnalysis_error_RESTInterface gxTpr_Error
      {
         get{
            if (sdt.ShouldSerializegxTpr_Error_Json()) return new SdtTextAnalysis_error_RESTInterface(sdt.gxTpr_Error);else return null;
         }
         set{ sdt.gxTpr_Error = value.sdt;}
      }

      #endregion
      #region sdt

      /// <summary>
      /// Casts base.Sdt with as, so a base object of another type reads as null here.
      /// </summary>
      public SdtTextAnalysis sdt
      {
         get {
            return base.Sdt as SdtTextAnalysis ;
         }
         set {
            base.Sdt = value;
         }
      }

      #endregion
      /// <summary>
      /// Runs before any member is set during data contract deserialization; the setters above
      /// dereference sdt, so it must already exist.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // Only fills in a missing object, using the parameterless constructor, which skips
         // initialize, so the _N flags start false.
         if ( Sdt == null )
         {	
            Sdt = new SdtTextAnalysis() ;
         }
      }
   }
}
