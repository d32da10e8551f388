/*
 * Models one line of text as a bounding-box string and a lazily created collection of word items,
 * alongside a REST wrapper that forwards to it. The word collection stays null until gxTpr_Words
 * is read or a collection is assigned. The two serialization paths treat an empty collection
 * differently: ToJSON writes "words" for any existing collection, while the wrapper sends it only
 * when the count is above zero. A separate null flag is kept beside the collection, but IsNull and
 * ToJSON both decide from the reference alone.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.computervision
{
   [XmlRoot(ElementName="Recognition.regionsItem.linesItem")]
   [XmlType(TypeName="Recognition.regionsItem.linesItem" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtRecognition_regionsItem_linesItem : GxUserType
   {
      /// <summary>
      /// The serializer constructor sets only the bounding box to empty. The words reference stays
      /// null and its null flag stays false. Going through the context constructor instead leaves
      /// the flag true.
      /// </summary>
      public SdtRecognition_regionsItem_linesItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtRecognition_regionsItem_linesItem_Boundingbox = "";
      }

      /// <summary>
      /// Keeps the context before initialize. That context is the one later passed to the word
      /// collection when the getter creates it.
      /// </summary>
      public SdtRecognition_regionsItem_linesItem(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      private static Hashtable mapper;
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
               mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
      }

      /// <summary>
      /// The bounding box is always emitted. Words are emitted only if the collection object
      /// exists, even with no items, so merely reading gxTpr_Words beforehand adds an empty "words"
      /// entry.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("boundingBox", gxTpr_Boundingbox, false);
         if ( gxTv_SdtRecognition_regionsItem_linesItem_Words != null )
         {
            AddObjectProperty("words", gxTv_SdtRecognition_regionsItem_linesItem_Words, false);
         }
         return  ;
      }

      [SoapElement(ElementName="boundingBox" )]
      [XmlElement(ElementName="boundingBox"   )]
      public string gxTpr_Boundingbox
      {
         get {
            return gxTv_SdtRecognition_regionsItem_linesItem_Boundingbox ;
         }

         set {
            gxTv_SdtRecognition_regionsItem_linesItem_Boundingbox = value;
            SetDirty("Boundingbox");
         }

      }

      [SoapElement(ElementName="words" )]
      [XmlArray(ElementName="words"  )]
      [XmlArrayItem(ElementName="wordsItem"   , IsNullable=false)]
      public GXBaseCollection<SdtRecognition_regionsItem_linesItem_wordsItem> gxTpr_Words
      {
         // Builds the collection on first access using the type name
         // "Recognition.regionsItem.linesItem.wordsItem". It marks "Words" dirty on each read,
         // including reads that only inspect the items.
         get {
            if ( gxTv_SdtRecognition_regionsItem_linesItem_Words == null )
            {
               gxTv_SdtRecognition_regionsItem_linesItem_Words = new GXBaseCollection<SdtRecognition_regionsItem_linesItem_wordsItem>(context, "Recognition.regionsItem.linesItem.wordsItem", "");
            }
            SetDirty("Words");
            return gxTv_SdtRecognition_regionsItem_linesItem_Words ;
         }

         // Any assignment clears the null flag. Assigning null therefore leaves the flag false
         // while the reference is null.
         set {
            gxTv_SdtRecognition_regionsItem_linesItem_Words_N = false;
            gxTv_SdtRecognition_regionsItem_linesItem_Words = value;
            SetDirty("Words");
         }

      }

      /// <summary>
      /// Resets the words to null and raises the flag. A later read of gxTpr_Words replaces the
      /// null with a fresh empty collection.
      /// </summary>
      public void gxTv_SdtRecognition_regionsItem_linesItem_Words_SetNull( )
      {
         gxTv_SdtRecognition_regionsItem_linesItem_Words_N = true;
         gxTv_SdtRecognition_regionsItem_linesItem_Words = null;
         return  ;
      }

      /// <summary>
      /// Tests the reference only, so after assigning null through the setter this still reports
      /// true.
      /// </summary>
      public bool gxTv_SdtRecognition_regionsItem_linesItem_Words_IsNull( )
      {
         if ( gxTv_SdtRecognition_regionsItem_linesItem_Words == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Worked case: a line whose collection holds three words returns true, while an existing
      /// collection with zero words or a null collection returns false. The wrapper uses this
      /// result to decide whether to send words.
      /// </summary>
      public bool ShouldSerializegxTpr_Words_GxSimpleCollection_Json( )
      {
         if ( gxTv_SdtRecognition_regionsItem_linesItem_Words != null && gxTv_SdtRecognition_regionsItem_linesItem_Words.Count > 0 )
         {
            return true ;
         }
         return false ;
      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      /// <summary>
      /// Static backing means the type information is shared across all line instances.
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

      public void initialize( )
      {
         gxTv_SdtRecognition_regionsItem_linesItem_Boundingbox = "";
         gxTv_SdtRecognition_regionsItem_linesItem_Words_N = true;
         return  ;
      }

      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps;
      protected string gxTv_SdtRecognition_regionsItem_linesItem_Boundingbox ;
      protected bool gxTv_SdtRecognition_regionsItem_linesItem_Words_N ;
      protected GXBaseCollection<SdtRecognition_regionsItem_linesItem_wordsItem> gxTv_SdtRecognition_regionsItem_linesItem_Words=null  ;
   }

   /// <summary>
   /// Data-contract view with boundingBox at order 0 and words at order 1, forwarding both to the
   /// wrapped line.
   /// </summary>
   [DataContract(Name="Recognition.regionsItem.linesItem", Namespace="DravaDor")]
   [GxJsonSerialization("wrapped")]
   public class SdtRecognition_regionsItem_linesItem_RESTInterface : GxGenericCollectionItem<SdtRecognition_regionsItem_linesItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtRecognition_regionsItem_linesItem_RESTInterface( ) : base()
      {
      }

      public SdtRecognition_regionsItem_linesItem_RESTInterface( SdtRecognition_regionsItem_linesItem psdt ) : base(psdt)
      {
      }

      [DataMember(Name="boundingBox", Order=0)]
      public  string gxTpr_Boundingbox
      {
         get {
            return sdt.gxTpr_Boundingbox ;
         }

         set {
            sdt.gxTpr_Boundingbox = value;
         }

      }

      [DataMember(Name="words", Order=1, EmitDefaultValue=false)]
      public GxGenericCollection<SdtRecognition_regionsItem_linesItem_wordsItem_RESTInterface> gxTpr_Words
      {
         // Sends null rather than an empty list when the line has no words, and
         // EmitDefaultValue=false then drops the member. Otherwise it wraps the line's current
         // word items in a new collection on each read.
         get {
            if (sdt.ShouldSerializegxTpr_Words_GxSimpleCollection_Json())
               return new GxGenericCollection<SdtRecognition_regionsItem_linesItem_wordsItem_RESTInterface>(sdt.gxTpr_Words);
            else
               return null;
         }

         // Loads the incoming items into the line's own collection. Reading sdt.gxTpr_Words
         // creates that collection first if it was null.
         set {
            value.LoadCollection(sdt.gxTpr_Words);
         }

      }

      public SdtRecognition_regionsItem_linesItem sdt
      {
         get {
            return (SdtRecognition_regionsItem_linesItem)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Guarantees a line instance exists before data-contract deserialization writes boundingBox
      /// and words through the setters above.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtRecognition_regionsItem_linesItem() ;
         }
      }

   }

}
