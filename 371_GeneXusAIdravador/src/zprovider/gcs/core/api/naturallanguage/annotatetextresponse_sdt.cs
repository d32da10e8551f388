/*
 * Models a language-analysis response: collections of sentence, token, entity and category items,
 * a document sentiment, a language string and an error object. SdtAnnotateTextResponse owns the
 * data, creating each collection and child object on its first read through the gxTpr_ getters,
 * and ToJSON writes every non-null member plus the language. SdtAnnotateTextResponse_RESTInterface
 * wraps one instance for DataContract serialization. It asks the model's ShouldSerialize methods
 * whether each member is worth sending and returns null otherwise so the member is left out. On
 * deserialization the wrapper first makes sure a model exists, then its setters push incoming
 * values into it.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using System.ServiceModel;
using System.Xml;
using System.Runtime.Serialization;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Http.Server;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.naturallanguage
{
   [XmlType(TypeName =  "AnnotateTextResponse" , Namespace =  "DravaDor" )]
   [XmlRoot(ElementName = "AnnotateTextResponse")]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtAnnotateTextResponse : GxUserType
   {
      private static Hashtable mapper;

      [System.Xml.Serialization.XmlIgnore()]
      [SoapIgnore()]
      private static GXTypeInfo _typeProps;

      /// <summary>
      /// Serializer constructor: context is not assigned and initialize is skipped, so the _N flags
      /// keep their default false; only language is set to an empty string.
      /// </summary>
      public SdtAnnotateTextResponse( )
      {
         /* Constructor for serialization */
         gxTv_SdtAnnotateTextResponse_Language = "";
      }

      public SdtAnnotateTextResponse( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Same empty static map as the text type: nothing is stored, so the lookup yields null for
      /// any key.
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
         return;
      }

      /// <summary>
      /// Each object member is added only when its field is non-null, so a member never read or set
      /// is left out; language is always added, empty if unset. includeState is ignored.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         if ( gxTv_SdtAnnotateTextResponse_Sentences != null )
         {
            AddObjectProperty("sentences", gxTv_SdtAnnotateTextResponse_Sentences, false);
         }
         if ( gxTv_SdtAnnotateTextResponse_Tokens != null )
         {
            AddObjectProperty("tokens", gxTv_SdtAnnotateTextResponse_Tokens, false);
         }
         if ( gxTv_SdtAnnotateTextResponse_Entities != null )
         {
            AddObjectProperty("entities", gxTv_SdtAnnotateTextResponse_Entities, false);
         }
         if ( gxTv_SdtAnnotateTextResponse_Documentsentiment != null )
         {
            AddObjectProperty("documentSentiment", gxTv_SdtAnnotateTextResponse_Documentsentiment, false);
         }
         AddObjectProperty("language", gxTpr_Language, false);

         if ( gxTv_SdtAnnotateTextResponse_Categories != null )
         {
            AddObjectProperty("categories", gxTv_SdtAnnotateTextResponse_Categories, false);
         }
         if ( gxTv_SdtAnnotateTextResponse_Error != null )
         {
            AddObjectProperty("error", gxTv_SdtAnnotateTextResponse_Error, false);
         }
      }

      [SoapElement(ElementName = "sentences")]
      [XmlArray(ElementName = "sentences")]
      [XmlArrayItem(ElementName="sentencesItem"  , IsNullable=false )]
      public GXBaseCollection<SdtAnnotateTextResponse_sentencesItem> gxTpr_Sentences
      {
         // Reading creates an empty collection with this object's context and calls
         // SetDirty("Sentences") even on a plain read; the _N flag is not cleared here, unlike in
         // the documentSentiment and error getters.
         get {
            if ( gxTv_SdtAnnotateTextResponse_Sentences == null )
            {
               gxTv_SdtAnnotateTextResponse_Sentences = new GXBaseCollection<SdtAnnotateTextResponse_sentencesItem>( context, "AnnotateTextResponse.sentencesItem", "");
            }
            SetDirty("Sentences");
            return gxTv_SdtAnnotateTextResponse_Sentences ;
         }
         set {
            // Assigning clears the _N flag; assigning null leaves the field null with the flag
            // false, so a later read creates a new empty collection.
            gxTv_SdtAnnotateTextResponse_Sentences_N = false;
            gxTv_SdtAnnotateTextResponse_Sentences = value;
            SetDirty("Sentences");
         }
      }

      /// <summary>
      /// Clears the field and sets the flag; the next read of gxTpr_Sentences creates a fresh empty
      /// collection.
      /// </summary>
      public void gxTv_SdtAnnotateTextResponse_Sentences_SetNull()
      {
         gxTv_SdtAnnotateTextResponse_Sentences_N = true;
         gxTv_SdtAnnotateTextResponse_Sentences = null;
      }

      /// <summary>
      /// Looks only at the field, not the _N flag, so after any getter read it reports false even
      /// if nothing was added.
      /// </summary>
      public bool gxTv_SdtAnnotateTextResponse_Sentences_IsNull()
      {
         if (gxTv_SdtAnnotateTextResponse_Sentences == null)
         {
            return true ;
         }
         return false ;
      }
      /// <summary>
      /// Requires a non-null collection with at least one item: a collection created by a read but
      /// left at Count 0 returns false and is omitted by the REST wrapper.
      /// </summary>
      public bool ShouldSerializegxTpr_Sentences_GxSimpleCollection_Json()
      {
         if ( gxTv_SdtAnnotateTextResponse_Sentences != null && gxTv_SdtAnnotateTextResponse_Sentences.Count > 0 )
         {
           return true;
         }
         return false;
      }

      /// <summary>
      /// Same lazy creation, SetDirty call and null handling as sentences; the entities and
      /// categories members follow the same pattern.
      /// </summary>
      [SoapElement(ElementName = "tokens")]
      [XmlArray(ElementName = "tokens")]
      [XmlArrayItem(ElementName="tokensItem"  , IsNullable=false )]
      public GXBaseCollection<SdtAnnotateTextResponse_tokensItem> gxTpr_Tokens
      {
         get {
            if ( gxTv_SdtAnnotateTextResponse_Tokens == null )
            {
               gxTv_SdtAnnotateTextResponse_Tokens = new GXBaseCollection<SdtAnnotateTextResponse_tokensItem>( context, "AnnotateTextResponse.tokensItem", "");
            }
            SetDirty("Tokens");
            return gxTv_SdtAnnotateTextResponse_Tokens ;
         }
         set {
            gxTv_SdtAnnotateTextResponse_Tokens_N = false;
            gxTv_SdtAnnotateTextResponse_Tokens = value;
            SetDirty("Tokens");
         }
      }

      public void gxTv_SdtAnnotateTextResponse_Tokens_SetNull()
      {
         gxTv_SdtAnnotateTextResponse_Tokens_N = true;
         gxTv_SdtAnnotateTextResponse_Tokens = null;
      }

      public bool gxTv_SdtAnnotateTextResponse_Tokens_IsNull()
      {
         if (gxTv_SdtAnnotateTextResponse_Tokens == null)
         {
            return true ;
         }
         return false ;
      }
      public bool ShouldSerializegxTpr_Tokens_GxSimpleCollection_Json()
      {
         if ( gxTv_SdtAnnotateTextResponse_Tokens != null && gxTv_SdtAnnotateTextResponse_Tokens.Count > 0 )
         {
           return true;
         }
         return false;
      }

      [SoapElement(ElementName = "entities")]
      [XmlArray(ElementName = "entities")]
      [XmlArrayItem(ElementName="entitiesItem"  , IsNullable=false )]
      public GXBaseCollection<SdtAnnotateTextResponse_entitiesItem> gxTpr_Entities
      {
         get {
            if ( gxTv_SdtAnnotateTextResponse_Entities == null )
            {
               gxTv_SdtAnnotateTextResponse_Entities = new GXBaseCollection<SdtAnnotateTextResponse_entitiesItem>( context, "AnnotateTextResponse.entitiesItem", "");
            }
            SetDirty("Entities");
            return gxTv_SdtAnnotateTextResponse_Entities ;
         }
         set {
            gxTv_SdtAnnotateTextResponse_Entities_N = false;
            gxTv_SdtAnnotateTextResponse_Entities = value;
            SetDirty("Entities");
         }
      }

      public void gxTv_SdtAnnotateTextResponse_Entities_SetNull()
      {
         gxTv_SdtAnnotateTextResponse_Entities_N = true;
         gxTv_SdtAnnotateTextResponse_Entities = null;
      }

      public bool gxTv_SdtAnnotateTextResponse_Entities_IsNull()
      {
         if (gxTv_SdtAnnotateTextResponse_Entities == null)
         {
            return true ;
         }
         return false ;
      }
      public bool ShouldSerializegxTpr_Entities_GxSimpleCollection_Json()
      {
         if ( gxTv_SdtAnnotateTextResponse_Entities != null && gxTv_SdtAnnotateTextResponse_Entities.Count > 0 )
         {
           return true;
         }
         return false;
      }

      [SoapElement(ElementName = "documentSentiment")]
      [XmlElement(ElementName = "documentSentiment")]
      public SdtAnnotateTextResponse_documentSentiment gxTpr_Documentsentiment
      {
         // Unlike the collection getters, reading also sets the _N flag to false, so the flag
         // stops reporting null once the object exists.
         get {
            if ( gxTv_SdtAnnotateTextResponse_Documentsentiment == null )
            {
               gxTv_SdtAnnotateTextResponse_Documentsentiment = new SdtAnnotateTextResponse_documentSentiment(context);
            }
            gxTv_SdtAnnotateTextResponse_Documentsentiment_N = false;
            SetDirty("Documentsentiment");
            return gxTv_SdtAnnotateTextResponse_Documentsentiment ;
         }
         set {
            gxTv_SdtAnnotateTextResponse_Documentsentiment_N = false;
            gxTv_SdtAnnotateTextResponse_Documentsentiment = value;
            SetDirty("Documentsentiment");
         }
      }

      public void gxTv_SdtAnnotateTextResponse_Documentsentiment_SetNull()
      {
         gxTv_SdtAnnotateTextResponse_Documentsentiment_N = true;
         gxTv_SdtAnnotateTextResponse_Documentsentiment = null;
      }

      public bool gxTv_SdtAnnotateTextResponse_Documentsentiment_IsNull()
      {
         if (gxTv_SdtAnnotateTextResponse_Documentsentiment == null)
         {
            return true ;
         }
         return false ;
      }
      /// <summary>
      /// Rests on the child's own ShouldSerializeSdtJson, so a non-null sentiment object can still
      /// be left out of REST output if that check returns false.
      /// </summary>
      public bool ShouldSerializegxTpr_Documentsentiment_Json()
      {
         if ( gxTv_SdtAnnotateTextResponse_Documentsentiment != null && gxTv_SdtAnnotateTextResponse_Documentsentiment.ShouldSerializeSdtJson())
         {
           return true;
         }
         return false;
      }

      [SoapElement(ElementName = "language")]
      [XmlElement(ElementName = "language")]
      public string gxTpr_Language
      {
         get {
            return gxTv_SdtAnnotateTextResponse_Language ;
         }
         set {
            gxTv_SdtAnnotateTextResponse_Language = value;
            SetDirty("Language");
         }
      }

      [SoapElement(ElementName = "categories")]
      [XmlArray(ElementName = "categories")]
      [XmlArrayItem(ElementName="categoriesItem"  , IsNullable=false )]
      public GXBaseCollection<SdtAnnotateTextResponse_categoriesItem> gxTpr_Categories
      {
         get {
            if ( gxTv_SdtAnnotateTextResponse_Categories == null )
            {
               gxTv_SdtAnnotateTextResponse_Categories = new GXBaseCollection<SdtAnnotateTextResponse_categoriesItem>( context, "AnnotateTextResponse.categoriesItem", "");
            }
            SetDirty("Categories");
            return gxTv_SdtAnnotateTextResponse_Categories ;
         }
         set {
            gxTv_SdtAnnotateTextResponse_Categories_N = false;
            gxTv_SdtAnnotateTextResponse_Categories = value;
            SetDirty("Categories");
         }
      }

      public void gxTv_SdtAnnotateTextResponse_Categories_SetNull()
      {
         gxTv_SdtAnnotateTextResponse_Categories_N = true;
         gxTv_SdtAnnotateTextResponse_Categories = null;
      }

      public bool gxTv_SdtAnnotateTextResponse_Categories_IsNull()
      {
         if (gxTv_SdtAnnotateTextResponse_Categories == null)
         {
            return true ;
         }
         return false ;
      }
      public bool ShouldSerializegxTpr_Categories_GxSimpleCollection_Json()
      {
         if ( gxTv_SdtAnnotateTextResponse_Categories != null && gxTv_SdtAnnotateTextResponse_Categories.Count > 0 )
         {
           return true;
         }
         return false;
      }

      [SoapElement(ElementName = "error")]
      [XmlElement(ElementName = "error")]
      public SdtAnnotateTextResponse_error gxTpr_Error
      {
         // The error object is created on read just like documentSentiment, so merely reading
         // gxTpr_Error to look for a failure makes one exist, and ToJSON then adds an "error"
         // member.
         get {
            if ( gxTv_SdtAnnotateTextResponse_Error == null )
            {
               gxTv_SdtAnnotateTextResponse_Error = new SdtAnnotateTextResponse_error(context);
            }
            gxTv_SdtAnnotateTextResponse_Error_N = false;
            SetDirty("Error");
            return gxTv_SdtAnnotateTextResponse_Error ;
         }
         set {
            gxTv_SdtAnnotateTextResponse_Error_N = false;
            gxTv_SdtAnnotateTextResponse_Error = value;
            SetDirty("Error");
         }
      }

      public void gxTv_SdtAnnotateTextResponse_Error_SetNull()
      {
         gxTv_SdtAnnotateTextResponse_Error_N = true;
         gxTv_SdtAnnotateTextResponse_Error = null;
      }

      public bool gxTv_SdtAnnotateTextResponse_Error_IsNull()
      {
         if (gxTv_SdtAnnotateTextResponse_Error == null)
         {
            return true ;
         }
         return false ;
      }
      public bool ShouldSerializegxTpr_Error_Json()
      {
         if ( gxTv_SdtAnnotateTextResponse_Error != null && gxTv_SdtAnnotateTextResponse_Error.ShouldSerializeSdtJson())
         {
           return true;
         }
         return false;
      }

      /// <summary>
      /// Always true, regardless of which members are set.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }




      /// <summary>
      /// Static backing field, shared by every instance of this type.
      /// </summary>
      protected override GXTypeInfo TypeInfo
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

      /// <summary>
      /// Run by the context constructor: it marks each object member null by flag without touching
      /// the fields, which start null anyway, and empties language.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtAnnotateTextResponse_Sentences_N = true;
         gxTv_SdtAnnotateTextResponse_Tokens_N = true;
         gxTv_SdtAnnotateTextResponse_Entities_N = true;
         gxTv_SdtAnnotateTextResponse_Documentsentiment_N = true;
         gxTv_SdtAnnotateTextResponse_Language = "";
         gxTv_SdtAnnotateTextResponse_Categories_N = true;
         gxTv_SdtAnnotateTextResponse_Error_N = true;
      }

      protected bool gxTv_SdtAnnotateTextResponse_Sentences_N;

      protected bool gxTv_SdtAnnotateTextResponse_Tokens_N;

      protected bool gxTv_SdtAnnotateTextResponse_Entities_N;

      protected bool gxTv_SdtAnnotateTextResponse_Documentsentiment_N;
      protected string gxTv_SdtAnnotateTextResponse_Language ;

      protected bool gxTv_SdtAnnotateTextResponse_Categories_N;

      protected bool gxTv_SdtAnnotateTextResponse_Error_N;

      /// <summary>
      /// These start null; the getters create them and the SetNull methods return them to null.
      /// </summary>
      protected GXBaseCollection<SdtAnnotateTextResponse_sentencesItem> gxTv_SdtAnnotateTextResponse_Sentences=null ;
      protected GXBaseCollection<SdtAnnotateTextResponse_tokensItem> gxTv_SdtAnnotateTextResponse_Tokens=null ;
      protected GXBaseCollection<SdtAnnotateTextResponse_entitiesItem> gxTv_SdtAnnotateTextResponse_Entities=null ;
      protected SdtAnnotateTextResponse_documentSentiment gxTv_SdtAnnotateTextResponse_Documentsentiment=null ;
      protected GXBaseCollection<SdtAnnotateTextResponse_categoriesItem> gxTv_SdtAnnotateTextResponse_Categories=null ;
      protected SdtAnnotateTextResponse_error gxTv_SdtAnnotateTextResponse_Error=null ;





   }

   #region Rest interface
   /// <summary>
   /// Wrapper that exposes one SdtAnnotateTextResponse, held by the base class, to DataContract
   /// serialization; each property reads through to or writes into that model.
   /// </summary>
   [GxJsonSerialization("default")]
   [DataContract(Name = @"AnnotateTextResponse", Namespace = "DravaDor")]
   public class SdtAnnotateTextResponse_RESTInterface : GxGenericCollectionItem<SdtAnnotateTextResponse>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtAnnotateTextResponse_RESTInterface( ) : base()
      {
      }

      /// <summary>
      /// psdt becomes the model that every property below reads and writes.
      /// </summary>
      public SdtAnnotateTextResponse_RESTInterface( SdtAnnotateTextResponse psdt ) : base(psdt)
      {
      }


      /// <summary>
      /// Order fixes the member sequence 0 to 6, and EmitDefaultValue=false drops any member whose
      /// getter returns null.
      /// </summary>
      [DataMember(Name = "sentences", Order = 0, EmitDefaultValue=false)]
      public GxGenericCollection<SdtAnnotateTextResponse_sentencesItem_RESTInterface> gxTpr_Sentences
      {
         get {
            // Returns null unless the model holds at least one sentence, so an empty or missing
            // list is not sent; a non-empty one is passed to a new wrapper collection.
            if (sdt.ShouldSerializegxTpr_Sentences_GxSimpleCollection_Json()) return new GxGenericCollection<SdtAnnotateTextResponse_sentencesItem_RESTInterface>(sdt.gxTpr_Sentences) ; else return null;
         }

         // Reading sdt.gxTpr_Sentences creates the model's collection if needed before it is
         // handed to the incoming collection's LoadCollection.
         set {
            value.LoadCollection(sdt.gxTpr_Sentences);
         }

      }

      [DataMember(Name = "tokens", Order = 1, EmitDefaultValue=false)]
      public GxGenericCollection<SdtAnnotateTextResponse_tokensItem_RESTInterface> gxTpr_Tokens
      {
         get {
            if (sdt.ShouldSerializegxTpr_Tokens_GxSimpleCollection_Json()) return new GxGenericCollection<SdtAnnotateTextResponse_tokensItem_RESTInterface>(sdt.gxTpr_Tokens) ; else return null;
         }

         set {
            value.LoadCollection(sdt.gxTpr_Tokens);
         }

      }

      [DataMember(Name = "entities", Order = 2, EmitDefaultValue=false)]
      public GxGenericCollection<SdtAnnotateTextResponse_entitiesItem_RESTInterface> gxTpr_Entities
      {
         get {
            if (sdt.ShouldSerializegxTpr_Entities_GxSimpleCollection_Json()) return new GxGenericCollection<SdtAnnotateTextResponse_entitiesItem_RESTInterface>(sdt.gxTpr_Entities) ; else return null;
         }

         set {
            value.LoadCollection(sdt.gxTpr_Entities);
         }

      }

      [DataMember(Name = "documentSentiment", Order = 3, EmitDefaultValue=false)]
      public SdtAnnotateTextResponse_documentSentiment_RESTInterface gxTpr_Documentsentiment
      {
         get {
            // The check requires a non-null object, so the gxTpr_Documentsentiment read that
            // follows never has to create one.
            if (sdt.ShouldSerializegxTpr_Documentsentiment_Json()) return new SdtAnnotateTextResponse_documentSentiment_RESTInterface(sdt.gxTpr_Documentsentiment) ; else return null;
         }

         // Replaces the model's object with the one held inside the incoming wrapper.
         set {
            sdt.gxTpr_Documentsentiment = value.sdt;
         }

      }

      /// <summary>
      /// No EmitDefaultValue setting here, so language is always written, even when empty.
      /// </summary>
      [DataMember(Name = "language", Order = 4)]
      public string gxTpr_Language
      {
         get {
            return sdt.gxTpr_Language ;
         }

         set {
            // Writes through the model's setter, which calls SetDirty("Language").
            sdt.gxTpr_Language = value;
         }

      }

      [DataMember(Name = "categories", Order = 5, EmitDefaultValue=false)]
      public GxGenericCollection<SdtAnnotateTextResponse_categoriesItem_RESTInterface> gxTpr_Categories
      {
         get {
            if (sdt.ShouldSerializegxTpr_Categories_GxSimpleCollection_Json()) return new GxGenericCollection<SdtAnnotateTextResponse_categoriesItem_RESTInterface>(sdt.gxTpr_Categories) ; else return null;
         }

         set {
            value.LoadCollection(sdt.gxTpr_Categories);
         }

      }

      [DataMember(Name = "error", Order = 6, EmitDefaultValue=false)]
      public SdtAnnotateTextResponse_error_RESTInterface gxTpr_Error
      {
         get {
            // The error member is sent only when the model already holds an error object that
            // passes its own ShouldSerializeSdtJson check.
            if (sdt.ShouldSerializegxTpr_Error_Json()) return new SdtAnnotateTextResponse_error_RESTInterface(sdt.gxTpr_Error) ; else return null;
         }

         set {
            sdt.gxTpr_Error = value.sdt;
         }

      }

      /// <summary>
      /// Typed view of the base class's Sdt value through an explicit cast; a null Sdt gives null.
      /// </summary>
      public SdtAnnotateTextResponse sdt
      {
         get {
            return (SdtAnnotateTextResponse)Sdt ;
         }

         set {
            Sdt = value ;
         }

      }

      /// <summary>
      /// DataContract deserialization does not run constructors, so without this hook the setters
      /// above would find no model. It creates one with the parameterless constructor, which does
      /// not assign context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtAnnotateTextResponse() ;
         }
      }

   }
   #endregion
}
