/*
 * Holds the insights section of a video index result as a GeneXus user type that can be read from
 * and written to XML, SOAP and JSON. Four text fields, a decimal language confidence, ten
 * collections and three nested objects live in protected fields, and each collection or nested
 * object is paired with an _N flag. ToJSON always writes the scalars but writes a nested member
 * only when its field is non-null, while JsonMap translates JSON keys into the property suffixes
 * they belong to. Collection and object getters create a missing member on first read and mark it
 * dirty through SetDirty, and every setter except the string form of the confidence does the same.
 * The context-taking constructor runs initialize, which sets the flags that the parameterless
 * serialization constructor leaves false.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Globalization;
using GeneXus.Cryptography;
  using GeneXus.Encryption;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer {
   /// <summary>
   /// XML and SOAP use the element and type name VideoIndex.iVideo.insights in the DravaDor
   /// namespace. The per-property XML element names below are short forms such as srcLang and
   /// trasc, and they differ from the JSON keys such as sourceLanguage and transcript that ToJSON
   /// writes.
   /// </summary>
   [XmlRoot(ElementName="VideoIndex.iVideo.insights")]
   [XmlType(TypeName="VideoIndex.iVideo.insights" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtVideoIndex_iVideo_insights : GxUserType {
      /// <summary>
      /// Shared by every instance: it is built on the first JsonMap call and only read after that.
      /// Its keys are JSON property names, and its values match the suffixes of the gxTpr_
      /// properties, for example Srclang for gxTpr_Srclang.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// _typeProps is static, so a TypeInfo stored through any one instance is seen by all
      /// instances of this class.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps;
      /// <summary>
      /// Both constructors set the text fields to empty strings, so they are never null until a
      /// caller assigns null through a setter.
      /// </summary>
      protected string gxTv_SdtVideoIndex_iVideo_insights_Version ;
      protected string gxTv_SdtVideoIndex_iVideo_insights_Duration ;
      protected string gxTv_SdtVideoIndex_iVideo_insights_Srclang ;
      protected string gxTv_SdtVideoIndex_iVideo_insights_Lang ;
      /// <summary>
      /// Each _N flag pairs with the field below it. The _IsNull methods test the field rather than
      /// the flag, so a collection created by its getter leaves the flag true while _IsNull reports
      /// false.
      /// </summary>
      protected bool gxTv_SdtVideoIndex_iVideo_insights_Trasc_N;
      protected GXBaseCollection<SdtVideoIndex_iVideo_insights_iTranscript> gxTv_SdtVideoIndex_iVideo_insights_Trasc=null;
      protected bool gxTv_SdtVideoIndex_iVideo_insights_Ocr_N;
      protected GXBaseCollection<SdtVideoIndex_iVideo_insights_iOcr> gxTv_SdtVideoIndex_iVideo_insights_Ocr=null;
      protected bool gxTv_SdtVideoIndex_iVideo_insights_Faces_N;
      protected GXBaseCollection<SdtVideoIndex_iVideo_insights_iFaces> gxTv_SdtVideoIndex_iVideo_insights_Faces=null;
      protected bool gxTv_SdtVideoIndex_iVideo_insights_Labels_N;
      protected GXBaseCollection<SdtVideoIndex_iVideo_insights_labelsItem> gxTv_SdtVideoIndex_iVideo_insights_Labels=null;
      protected bool gxTv_SdtVideoIndex_iVideo_insights_Shots_N;
      protected GXBaseCollection<SdtVideoIndex_iVideo_insights_iShots> gxTv_SdtVideoIndex_iVideo_insights_Shots=null;
      protected bool gxTv_SdtVideoIndex_iVideo_insights_Sent_N;
      protected GXBaseCollection<SdtVideoIndex_iVideo_insights_iSent> gxTv_SdtVideoIndex_iVideo_insights_Sent=null;
      protected bool gxTv_SdtVideoIndex_iVideo_insights_Viscontmod_N;
      protected GXBaseCollection<SdtVideoIndex_iVideo_insights_iVisContMod> gxTv_SdtVideoIndex_iVideo_insights_Viscontmod=null;
      protected bool gxTv_SdtVideoIndex_iVideo_insights_Blocks_N;
      protected GXBaseCollection<SdtVideoIndex_iVideo_insights_iBlocks> gxTv_SdtVideoIndex_iVideo_insights_Blocks=null;
      protected bool gxTv_SdtVideoIndex_iVideo_insights_Frpatt_N;
      protected GXBaseCollection<SdtVideoIndex_iVideo_insights_iFrPatt> gxTv_SdtVideoIndex_iVideo_insights_Frpatt=null;
      protected bool gxTv_SdtVideoIndex_iVideo_insights_Speak_N;
      protected GXBaseCollection<SdtVideoIndex_iVideo_insights_iSpeak> gxTv_SdtVideoIndex_iVideo_insights_Speak=null;
      protected bool gxTv_SdtVideoIndex_iVideo_insights_Textcontmod_N;
      /// <summary>
      /// Three members are single nested objects rather than collections, and unlike the collection
      /// getters, their getters also clear the _N flag when read.
      /// </summary>
      protected SdtVideoIndex_iVideo_insights_textContMod gxTv_SdtVideoIndex_iVideo_insights_Textcontmod=null;
      protected bool gxTv_SdtVideoIndex_iVideo_insights_Stat_N;
      protected SdtVideoIndex_iVideo_insights_stat gxTv_SdtVideoIndex_iVideo_insights_Stat=null;
      /// <summary>
      /// The decimal confidence has no _N flag: it stays 0 until set, and ToJSON always writes it.
      /// </summary>
      protected decimal gxTv_SdtVideoIndex_iVideo_insights_Srclangconf ;
      protected bool gxTv_SdtVideoIndex_iVideo_insights_Brands_N;
      protected SdtVideoIndex_iVideo_insights_brands gxTv_SdtVideoIndex_iVideo_insights_Brands=null;
      /// <summary>
      /// Does not call initialize, so the _N flags keep their default false and no context is
      /// assigned here; only the four text fields are filled.
      /// </summary>
      public SdtVideoIndex_iVideo_insights( )
      {
         /* Constructor for serialization */
         gxTv_SdtVideoIndex_iVideo_insights_Version = "";

         gxTv_SdtVideoIndex_iVideo_insights_Duration = "";

         gxTv_SdtVideoIndex_iVideo_insights_Srclang = "";

         gxTv_SdtVideoIndex_iVideo_insights_Lang = "";

      }

      /// <summary>
      /// Stores the context first, because the lazy getters pass it to every collection and nested
      /// object they create, and then resets state through initialize.
      /// </summary>
      public SdtVideoIndex_iVideo_insights(IGxContext context)
      {
         this.context = context;
         initialize();
      }

        #region Json
        /// <summary>
        /// Maps a JSON key to the matching property suffix, for example "sourceLanguage" to
        /// "Srclang" and "textualContentModeration" to "Textcontmod". Keys that are not in the
        /// table, such as "version", "ocr" or "faces", have no entry.
        /// </summary>
        public override string JsonMap(string value)
        {
            // The table is filled only when the static field is still null; later calls go
            // straight to the lookup.
            if (mapper == null)
            {
                mapper = new Hashtable();
                              mapper["sourceLanguage"] = "Srclang";
              mapper["language"] = "Lang";
              mapper["transcript"] = "Trasc";
              mapper["sentiments"] = "Sent";
              mapper["visualContentModeration"] = "Viscontmod";
              mapper["framePatterns"] = "Frpatt";
              mapper["speakers"] = "Speak";
              mapper["textualContentModeration"] = "Textcontmod";
              mapper["statistics"] = "Stat";
              mapper["sourceLanguageConfidence"] = "Srclangconf";
           }
            // A missing key makes the Hashtable indexer return null, and the cast passes that on
            // as a null string; a null argument makes the indexer throw ArgumentNullException.
            return (string)mapper[value];
        }

      /// <summary>
      /// Delegates to the overload with includeState set to true.
      /// </summary>
      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// Writes members in a fixed order: the four text fields, then each collection or nested
      /// object whose field is non-null, then the confidence, then brands. For nested members it
      /// reads the backing fields rather than the gxTpr_ getters, so serializing neither creates
      /// empty collections nor marks anything dirty.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         // The text values go through getters that only return the field, so an unset field is
         // written as an empty string rather than skipped.
         AddObjectProperty("version", gxTpr_Version, false);
         AddObjectProperty("duration", gxTpr_Duration, false);
         AddObjectProperty("sourceLanguage", gxTpr_Srclang, false);
         AddObjectProperty("language", gxTpr_Lang, false);
         // A collection that was created but left empty is non-null and is still written here;
         // only a null field is skipped. ShouldSerializegxTpr_Trasc_GxSimpleCollection_Json is
         // stricter and also needs Count > 0.
         if (gxTv_SdtVideoIndex_iVideo_insights_Trasc != null)
         {
            AddObjectProperty("transcript", gxTv_SdtVideoIndex_iVideo_insights_Trasc, false);
         }
         if (gxTv_SdtVideoIndex_iVideo_insights_Ocr != null)
         {
            AddObjectProperty("ocr", gxTv_SdtVideoIndex_iVideo_insights_Ocr, false);
         }
         if (gxTv_SdtVideoIndex_iVideo_insights_Faces != null)
         {
            AddObjectProperty("faces", gxTv_SdtVideoIndex_iVideo_insights_Faces, false);
         }
         if (gxTv_SdtVideoIndex_iVideo_insights_Labels != null)
         {
            AddObjectProperty("labels", gxTv_SdtVideoIndex_iVideo_insights_Labels, false);
         }
         if (gxTv_SdtVideoIndex_iVideo_insights_Shots != null)
         {
            AddObjectProperty("shots", gxTv_SdtVideoIndex_iVideo_insights_Shots, false);
         }
         if (gxTv_SdtVideoIndex_iVideo_insights_Sent != null)
         {
            AddObjectProperty("sentiments", gxTv_SdtVideoIndex_iVideo_insights_Sent, false);
         }
         if (gxTv_SdtVideoIndex_iVideo_insights_Viscontmod != null)
         {
            AddObjectProperty("visualContentModeration", gxTv_SdtVideoIndex_iVideo_insights_Viscontmod, false);
         }
         if (gxTv_SdtVideoIndex_iVideo_insights_Blocks != null)
         {
            AddObjectProperty("blocks", gxTv_SdtVideoIndex_iVideo_insights_Blocks, false);
         }
         if (gxTv_SdtVideoIndex_iVideo_insights_Frpatt != null)
         {
            AddObjectProperty("framePatterns", gxTv_SdtVideoIndex_iVideo_insights_Frpatt, false);
         }
         if (gxTv_SdtVideoIndex_iVideo_insights_Speak != null)
         {
            AddObjectProperty("speakers", gxTv_SdtVideoIndex_iVideo_insights_Speak, false);
         }
         // The nested objects are checked only for null here, and their own ShouldSerializeSdtJson
         // is not consulted, unlike in the ShouldSerializegxTpr_..._Json methods further down.
         if (gxTv_SdtVideoIndex_iVideo_insights_Textcontmod != null)
         {
            AddObjectProperty("textualContentModeration", gxTv_SdtVideoIndex_iVideo_insights_Textcontmod, false);
         }
         if (gxTv_SdtVideoIndex_iVideo_insights_Stat != null)
         {
            AddObjectProperty("statistics", gxTv_SdtVideoIndex_iVideo_insights_Stat, false);
         }
         // Written unconditionally, so an unset confidence appears as 0.
         AddObjectProperty("sourceLanguageConfidence", gxTpr_Srclangconf, false);

         // Brands comes after the confidence, so when present it is the last key in the output.
         if (gxTv_SdtVideoIndex_iVideo_insights_Brands != null)
         {
            AddObjectProperty("brands", gxTv_SdtVideoIndex_iVideo_insights_Brands, false);
         }
         return;
      }
        #endregion

        #region Properties

      /// <summary>
      /// The scalar setters record the change with SetDirty, and the getters are plain reads.
      /// </summary>
      [XmlElement(ElementName="version")]
      [SoapElement(ElementName="version")]
      public string gxTpr_Version
      {
         get {
            return gxTv_SdtVideoIndex_iVideo_insights_Version ;
         }

         set {
            gxTv_SdtVideoIndex_iVideo_insights_Version = value;
            SetDirty("Version");
         }

      }

      /// <summary>
      /// The duration is kept as text and is never parsed in this class.
      /// </summary>
      [XmlElement(ElementName="duration")]
      [SoapElement(ElementName="duration")]
      public string gxTpr_Duration
      {
         get {
            return gxTv_SdtVideoIndex_iVideo_insights_Duration ;
         }

         set {
            gxTv_SdtVideoIndex_iVideo_insights_Duration = value;
            SetDirty("Duration");
         }

      }

      /// <summary>
      /// The XML element is srcLang and the JSON key is sourceLanguage; JsonMap ties the JSON key
      /// back to Srclang.
      /// </summary>
      [XmlElement(ElementName="srcLang")]
      [SoapElement(ElementName="srcLang")]
      public string gxTpr_Srclang
      {
         get {
            return gxTv_SdtVideoIndex_iVideo_insights_Srclang ;
         }

         set {
            gxTv_SdtVideoIndex_iVideo_insights_Srclang = value;
            SetDirty("Srclang");
         }

      }

      [SoapElement(ElementName="lang")]
      [XmlElement(ElementName="lang")]
      public string gxTpr_Lang
      {
         get {
            return gxTv_SdtVideoIndex_iVideo_insights_Lang ;
         }

         set {
            gxTv_SdtVideoIndex_iVideo_insights_Lang = value;
            SetDirty("Lang");
         }

      }

      /// <summary>
      /// In XML this is a trasc element that wraps iTranscript items, while JSON uses the key
      /// transcript.
      /// </summary>
      [XmlArray(ElementName="trasc")]
      [XmlArrayItem(ElementName="iTranscript", IsNullable=false )]
      [SoapElement(ElementName="trasc")]
      public GXBaseCollection<SdtVideoIndex_iVideo_insights_iTranscript> gxTpr_Trasc
      {
         // The first read creates an empty collection, and every read marks Trasc dirty, even when
         // the caller only inspects it. The _N flag is left as it was.
         get {
            if ( gxTv_SdtVideoIndex_iVideo_insights_Trasc == null )
            {
               gxTv_SdtVideoIndex_iVideo_insights_Trasc = new GXBaseCollection<SdtVideoIndex_iVideo_insights_iTranscript>( context, "VideoIndex.iVideo.insights.iTranscript", "");
            }
            SetDirty("Trasc");
            return gxTv_SdtVideoIndex_iVideo_insights_Trasc ;
         }

         // Assigning clears the null flag. Assigning null stores null but still leaves the flag
         // false, whereas SetNull sets it true.
         set {
            gxTv_SdtVideoIndex_iVideo_insights_Trasc_N = false;
            gxTv_SdtVideoIndex_iVideo_insights_Trasc = value;
            SetDirty("Trasc");
         }

      }

      /// <summary>
      /// Sets the flag and clears the field together, so ToJSON then skips the member and the next
      /// getter read builds a new empty collection.
      /// </summary>
      public void gxTv_SdtVideoIndex_iVideo_insights_Trasc_SetNull()
      {
         gxTv_SdtVideoIndex_iVideo_insights_Trasc_N = true;
         gxTv_SdtVideoIndex_iVideo_insights_Trasc = null;
      }

      /// <summary>
      /// Tests only the field: it returns false once the getter has created the collection, even if
      /// that collection is empty.
      /// </summary>
      public bool gxTv_SdtVideoIndex_iVideo_insights_Trasc_IsNull()
      {
         return (gxTv_SdtVideoIndex_iVideo_insights_Trasc==null) ;
      }
      /// <summary>
      /// True only for a non-null collection with at least one item: Count 0 gives false and Count
      /// 3 gives true.
      /// </summary>
      public bool ShouldSerializegxTpr_Trasc_GxSimpleCollection_Json()
      {
         return gxTv_SdtVideoIndex_iVideo_insights_Trasc != null && gxTv_SdtVideoIndex_iVideo_insights_Trasc.Count > 0 ;
      }


      /// <summary>
      /// The remaining collections repeat the Trasc pattern: lazy creation and SetDirty in the
      /// getter, a setter that clears the flag, SetNull setting the flag and nulling the field, and
      /// a Count &gt; 0 serialization check.
      /// </summary>
      [XmlArray(ElementName="ocr")]
      [XmlArrayItem(ElementName="iOcr", IsNullable=false )]
      [SoapElement(ElementName="ocr")]
      public GXBaseCollection<SdtVideoIndex_iVideo_insights_iOcr> gxTpr_Ocr
      {
         get {
            if ( gxTv_SdtVideoIndex_iVideo_insights_Ocr == null )
            {
               gxTv_SdtVideoIndex_iVideo_insights_Ocr = new GXBaseCollection<SdtVideoIndex_iVideo_insights_iOcr>( context, "VideoIndex.iVideo.insights.iOcr", "");
            }
            SetDirty("Ocr");
            return gxTv_SdtVideoIndex_iVideo_insights_Ocr ;
         }

         set {
            gxTv_SdtVideoIndex_iVideo_insights_Ocr_N = false;
            gxTv_SdtVideoIndex_iVideo_insights_Ocr = value;
            SetDirty("Ocr");
         }

      }

      public void gxTv_SdtVideoIndex_iVideo_insights_Ocr_SetNull()
      {
         gxTv_SdtVideoIndex_iVideo_insights_Ocr_N = true;
         gxTv_SdtVideoIndex_iVideo_insights_Ocr = null;
      }

      public bool gxTv_SdtVideoIndex_iVideo_insights_Ocr_IsNull()
      {
         return (gxTv_SdtVideoIndex_iVideo_insights_Ocr==null) ;
      }
      public bool ShouldSerializegxTpr_Ocr_GxSimpleCollection_Json()
      {
         return gxTv_SdtVideoIndex_iVideo_insights_Ocr != null && gxTv_SdtVideoIndex_iVideo_insights_Ocr.Count > 0 ;
      }


      [XmlArray(ElementName="faces")]
      [XmlArrayItem(ElementName="iFaces", IsNullable=false )]
      [SoapElement(ElementName="faces")]
      public GXBaseCollection<SdtVideoIndex_iVideo_insights_iFaces> gxTpr_Faces
      {
         get {
            if ( gxTv_SdtVideoIndex_iVideo_insights_Faces == null )
            {
               gxTv_SdtVideoIndex_iVideo_insights_Faces = new GXBaseCollection<SdtVideoIndex_iVideo_insights_iFaces>( context, "VideoIndex.iVideo.insights.iFaces", "");
            }
            SetDirty("Faces");
            return gxTv_SdtVideoIndex_iVideo_insights_Faces ;
         }

         set {
            gxTv_SdtVideoIndex_iVideo_insights_Faces_N = false;
            gxTv_SdtVideoIndex_iVideo_insights_Faces = value;
            SetDirty("Faces");
         }

      }

      public void gxTv_SdtVideoIndex_iVideo_insights_Faces_SetNull()
      {
         gxTv_SdtVideoIndex_iVideo_insights_Faces_N = true;
         gxTv_SdtVideoIndex_iVideo_insights_Faces = null;
      }

      public bool gxTv_SdtVideoIndex_iVideo_insights_Faces_IsNull()
      {
         return (gxTv_SdtVideoIndex_iVideo_insights_Faces==null) ;
      }
      public bool ShouldSerializegxTpr_Faces_GxSimpleCollection_Json()
      {
         return gxTv_SdtVideoIndex_iVideo_insights_Faces != null && gxTv_SdtVideoIndex_iVideo_insights_Faces.Count > 0 ;
      }


      /// <summary>
      /// Here the XML item element is labelsItem, after the item type, rather than an i-prefixed
      /// name like the other collections.
      /// </summary>
      [XmlArray(ElementName="labels")]
      [XmlArrayItem(ElementName="labelsItem", IsNullable=false )]
      [SoapElement(ElementName="labels")]
      public GXBaseCollection<SdtVideoIndex_iVideo_insights_labelsItem> gxTpr_Labels
      {
         get {
            if ( gxTv_SdtVideoIndex_iVideo_insights_Labels == null )
            {
               gxTv_SdtVideoIndex_iVideo_insights_Labels = new GXBaseCollection<SdtVideoIndex_iVideo_insights_labelsItem>( context, "VideoIndex.iVideo.insights.labelsItem", "");
            }
            SetDirty("Labels");
            return gxTv_SdtVideoIndex_iVideo_insights_Labels ;
         }

         set {
            gxTv_SdtVideoIndex_iVideo_insights_Labels_N = false;
            gxTv_SdtVideoIndex_iVideo_insights_Labels = value;
            SetDirty("Labels");
         }

      }

      public void gxTv_SdtVideoIndex_iVideo_insights_Labels_SetNull()
      {
         gxTv_SdtVideoIndex_iVideo_insights_Labels_N = true;
         gxTv_SdtVideoIndex_iVideo_insights_Labels = null;
      }

      public bool gxTv_SdtVideoIndex_iVideo_insights_Labels_IsNull()
      {
         return (gxTv_SdtVideoIndex_iVideo_insights_Labels==null) ;
      }
      public bool ShouldSerializegxTpr_Labels_GxSimpleCollection_Json()
      {
         return gxTv_SdtVideoIndex_iVideo_insights_Labels != null && gxTv_SdtVideoIndex_iVideo_insights_Labels.Count > 0 ;
      }


      [XmlArray(ElementName="shots")]
      [XmlArrayItem(ElementName="iShots", IsNullable=false )]
      [SoapElement(ElementName="shots")]
      public GXBaseCollection<SdtVideoIndex_iVideo_insights_iShots> gxTpr_Shots
      {
         get {
            if ( gxTv_SdtVideoIndex_iVideo_insights_Shots == null )
            {
               gxTv_SdtVideoIndex_iVideo_insights_Shots = new GXBaseCollection<SdtVideoIndex_iVideo_insights_iShots>( context, "VideoIndex.iVideo.insights.iShots", "");
            }
            SetDirty("Shots");
            return gxTv_SdtVideoIndex_iVideo_insights_Shots ;
         }

         set {
            gxTv_SdtVideoIndex_iVideo_insights_Shots_N = false;
            gxTv_SdtVideoIndex_iVideo_insights_Shots = value;
            SetDirty("Shots");
         }

      }

      public void gxTv_SdtVideoIndex_iVideo_insights_Shots_SetNull()
      {
         gxTv_SdtVideoIndex_iVideo_insights_Shots_N = true;
         gxTv_SdtVideoIndex_iVideo_insights_Shots = null;
      }

      public bool gxTv_SdtVideoIndex_iVideo_insights_Shots_IsNull()
      {
         return (gxTv_SdtVideoIndex_iVideo_insights_Shots==null) ;
      }
      public bool ShouldSerializegxTpr_Shots_GxSimpleCollection_Json()
      {
         return gxTv_SdtVideoIndex_iVideo_insights_Shots != null && gxTv_SdtVideoIndex_iVideo_insights_Shots.Count > 0 ;
      }


      [XmlArray(ElementName="sent")]
      [XmlArrayItem(ElementName="iSent", IsNullable=false )]
      [SoapElement(ElementName="sent")]
      public GXBaseCollection<SdtVideoIndex_iVideo_insights_iSent> gxTpr_Sent
      {
         get {
            if ( gxTv_SdtVideoIndex_iVideo_insights_Sent == null )
            {
               gxTv_SdtVideoIndex_iVideo_insights_Sent = new GXBaseCollection<SdtVideoIndex_iVideo_insights_iSent>( context, "VideoIndex.iVideo.insights.iSent", "");
            }
            SetDirty("Sent");
            return gxTv_SdtVideoIndex_iVideo_insights_Sent ;
         }

         set {
            gxTv_SdtVideoIndex_iVideo_insights_Sent_N = false;
            gxTv_SdtVideoIndex_iVideo_insights_Sent = value;
            SetDirty("Sent");
         }

      }

      public void gxTv_SdtVideoIndex_iVideo_insights_Sent_SetNull()
      {
         gxTv_SdtVideoIndex_iVideo_insights_Sent_N = true;
         gxTv_SdtVideoIndex_iVideo_insights_Sent = null;
      }

      public bool gxTv_SdtVideoIndex_iVideo_insights_Sent_IsNull()
      {
         return (gxTv_SdtVideoIndex_iVideo_insights_Sent==null) ;
      }
      public bool ShouldSerializegxTpr_Sent_GxSimpleCollection_Json()
      {
         return gxTv_SdtVideoIndex_iVideo_insights_Sent != null && gxTv_SdtVideoIndex_iVideo_insights_Sent.Count > 0 ;
      }


      /// <summary>
      /// XML uses visContMod while JSON and JsonMap use visualContentModeration. The other
      /// shortened names sent, frPatt and speak split the same way from sentiments, framePatterns
      /// and speakers.
      /// </summary>
      [XmlArray(ElementName="visContMod")]
      [XmlArrayItem(ElementName="iVisContMod", IsNullable=false )]
      [SoapElement(ElementName="visContMod")]
      public GXBaseCollection<SdtVideoIndex_iVideo_insights_iVisContMod> gxTpr_Viscontmod
      {
         get {
            if ( gxTv_SdtVideoIndex_iVideo_insights_Viscontmod == null )
            {
               gxTv_SdtVideoIndex_iVideo_insights_Viscontmod = new GXBaseCollection<SdtVideoIndex_iVideo_insights_iVisContMod>( context, "VideoIndex.iVideo.insights.iVisContMod", "");
            }
            SetDirty("Viscontmod");
            return gxTv_SdtVideoIndex_iVideo_insights_Viscontmod ;
         }

         set {
            gxTv_SdtVideoIndex_iVideo_insights_Viscontmod_N = false;
            gxTv_SdtVideoIndex_iVideo_insights_Viscontmod = value;
            SetDirty("Viscontmod");
         }

      }

      public void gxTv_SdtVideoIndex_iVideo_insights_Viscontmod_SetNull()
      {
         gxTv_SdtVideoIndex_iVideo_insights_Viscontmod_N = true;
         gxTv_SdtVideoIndex_iVideo_insights_Viscontmod = null;
      }

      public bool gxTv_SdtVideoIndex_iVideo_insights_Viscontmod_IsNull()
      {
         return (gxTv_SdtVideoIndex_iVideo_insights_Viscontmod==null) ;
      }
      public bool ShouldSerializegxTpr_Viscontmod_GxSimpleCollection_Json()
      {
         return gxTv_SdtVideoIndex_iVideo_insights_Viscontmod != null && gxTv_SdtVideoIndex_iVideo_insights_Viscontmod.Count > 0 ;
      }


      [XmlArray(ElementName="blocks")]
      [XmlArrayItem(ElementName="iBlocks", IsNullable=false )]
      [SoapElement(ElementName="blocks")]
      public GXBaseCollection<SdtVideoIndex_iVideo_insights_iBlocks> gxTpr_Blocks
      {
         get {
            if ( gxTv_SdtVideoIndex_iVideo_insights_Blocks == null )
            {
               gxTv_SdtVideoIndex_iVideo_insights_Blocks = new GXBaseCollection<SdtVideoIndex_iVideo_insights_iBlocks>( context, "VideoIndex.iVideo.insights.iBlocks", "");
            }
            SetDirty("Blocks");
            return gxTv_SdtVideoIndex_iVideo_insights_Blocks ;
         }

         set {
            gxTv_SdtVideoIndex_iVideo_insights_Blocks_N = false;
            gxTv_SdtVideoIndex_iVideo_insights_Blocks = value;
            SetDirty("Blocks");
         }

      }

      public void gxTv_SdtVideoIndex_iVideo_insights_Blocks_SetNull()
      {
         gxTv_SdtVideoIndex_iVideo_insights_Blocks_N = true;
         gxTv_SdtVideoIndex_iVideo_insights_Blocks = null;
      }

      public bool gxTv_SdtVideoIndex_iVideo_insights_Blocks_IsNull()
      {
         return (gxTv_SdtVideoIndex_iVideo_insights_Blocks==null) ;
      }
      public bool ShouldSerializegxTpr_Blocks_GxSimpleCollection_Json()
      {
         return gxTv_SdtVideoIndex_iVideo_insights_Blocks != null && gxTv_SdtVideoIndex_iVideo_insights_Blocks.Count > 0 ;
      }


      [XmlArray(ElementName="frPatt")]
      [XmlArrayItem(ElementName="iFrPatt", IsNullable=false )]
      [SoapElement(ElementName="frPatt")]
      public GXBaseCollection<SdtVideoIndex_iVideo_insights_iFrPatt> gxTpr_Frpatt
      {
         get {
            if ( gxTv_SdtVideoIndex_iVideo_insights_Frpatt == null )
            {
               gxTv_SdtVideoIndex_iVideo_insights_Frpatt = new GXBaseCollection<SdtVideoIndex_iVideo_insights_iFrPatt>( context, "VideoIndex.iVideo.insights.iFrPatt", "");
            }
            SetDirty("Frpatt");
            return gxTv_SdtVideoIndex_iVideo_insights_Frpatt ;
         }

         set {
            gxTv_SdtVideoIndex_iVideo_insights_Frpatt_N = false;
            gxTv_SdtVideoIndex_iVideo_insights_Frpatt = value;
            SetDirty("Frpatt");
         }

      }

      public void gxTv_SdtVideoIndex_iVideo_insights_Frpatt_SetNull()
      {
         gxTv_SdtVideoIndex_iVideo_insights_Frpatt_N = true;
         gxTv_SdtVideoIndex_iVideo_insights_Frpatt = null;
      }

      public bool gxTv_SdtVideoIndex_iVideo_insights_Frpatt_IsNull()
      {
         return (gxTv_SdtVideoIndex_iVideo_insights_Frpatt==null) ;
      }
      public bool ShouldSerializegxTpr_Frpatt_GxSimpleCollection_Json()
      {
         return gxTv_SdtVideoIndex_iVideo_insights_Frpatt != null && gxTv_SdtVideoIndex_iVideo_insights_Frpatt.Count > 0 ;
      }


      [XmlArray(ElementName="speak")]
      [XmlArrayItem(ElementName="iSpeak", IsNullable=false )]
      [SoapElement(ElementName="speak")]
      public GXBaseCollection<SdtVideoIndex_iVideo_insights_iSpeak> gxTpr_Speak
      {
         get {
            if ( gxTv_SdtVideoIndex_iVideo_insights_Speak == null )
            {
               gxTv_SdtVideoIndex_iVideo_insights_Speak = new GXBaseCollection<SdtVideoIndex_iVideo_insights_iSpeak>( context, "VideoIndex.iVideo.insights.iSpeak", "");
            }
            SetDirty("Speak");
            return gxTv_SdtVideoIndex_iVideo_insights_Speak ;
         }

         set {
            gxTv_SdtVideoIndex_iVideo_insights_Speak_N = false;
            gxTv_SdtVideoIndex_iVideo_insights_Speak = value;
            SetDirty("Speak");
         }

      }

      public void gxTv_SdtVideoIndex_iVideo_insights_Speak_SetNull()
      {
         gxTv_SdtVideoIndex_iVideo_insights_Speak_N = true;
         gxTv_SdtVideoIndex_iVideo_insights_Speak = null;
      }

      public bool gxTv_SdtVideoIndex_iVideo_insights_Speak_IsNull()
      {
         return (gxTv_SdtVideoIndex_iVideo_insights_Speak==null) ;
      }
      public bool ShouldSerializegxTpr_Speak_GxSimpleCollection_Json()
      {
         return gxTv_SdtVideoIndex_iVideo_insights_Speak != null && gxTv_SdtVideoIndex_iVideo_insights_Speak.Count > 0 ;
      }


      /// <summary>
      /// A single nested object, serialized as one textContMod element rather than as an array.
      /// </summary>
      [XmlElement(ElementName="textContMod")]
      [SoapElement(ElementName="textContMod")]
      public SdtVideoIndex_iVideo_insights_textContMod gxTpr_Textcontmod
      {
         // On read, creates the object with the current context if it is missing, then clears the
         // _N flag and marks it dirty, so merely reading it makes the member count as set.
         get {
            if ( gxTv_SdtVideoIndex_iVideo_insights_Textcontmod == null )
            {
               gxTv_SdtVideoIndex_iVideo_insights_Textcontmod = new SdtVideoIndex_iVideo_insights_textContMod(context);
            }
            gxTv_SdtVideoIndex_iVideo_insights_Textcontmod_N = false;
            SetDirty("Textcontmod");
            return gxTv_SdtVideoIndex_iVideo_insights_Textcontmod ;
         }

         set {
            gxTv_SdtVideoIndex_iVideo_insights_Textcontmod_N = false;
            gxTv_SdtVideoIndex_iVideo_insights_Textcontmod = value;
            SetDirty("Textcontmod");
         }

      }

      public void gxTv_SdtVideoIndex_iVideo_insights_Textcontmod_SetNull()
      {
         gxTv_SdtVideoIndex_iVideo_insights_Textcontmod_N = true;
         gxTv_SdtVideoIndex_iVideo_insights_Textcontmod = null;
      }

      public bool gxTv_SdtVideoIndex_iVideo_insights_Textcontmod_IsNull()
      {
         return (gxTv_SdtVideoIndex_iVideo_insights_Textcontmod==null) ;
      }
      /// <summary>
      /// Once the field is non-null, the decision passes to the nested object's own
      /// ShouldSerializeSdtJson instead of a count check.
      /// </summary>
      public bool ShouldSerializegxTpr_Textcontmod_Json()
      {
         return gxTv_SdtVideoIndex_iVideo_insights_Textcontmod != null && gxTv_SdtVideoIndex_iVideo_insights_Textcontmod.ShouldSerializeSdtJson() ;
      }

      /// <summary>
      /// Follows the same pattern as Textcontmod: lazy creation on read, the flag cleared on read,
      /// and SetNull to drop the object.
      /// </summary>
      [XmlElement(ElementName="stat")]
      [SoapElement(ElementName="stat")]
      public SdtVideoIndex_iVideo_insights_stat gxTpr_Stat
      {
         get {
            if ( gxTv_SdtVideoIndex_iVideo_insights_Stat == null )
            {
               gxTv_SdtVideoIndex_iVideo_insights_Stat = new SdtVideoIndex_iVideo_insights_stat(context);
            }
            gxTv_SdtVideoIndex_iVideo_insights_Stat_N = false;
            SetDirty("Stat");
            return gxTv_SdtVideoIndex_iVideo_insights_Stat ;
         }

         set {
            gxTv_SdtVideoIndex_iVideo_insights_Stat_N = false;
            gxTv_SdtVideoIndex_iVideo_insights_Stat = value;
            SetDirty("Stat");
         }

      }

      public void gxTv_SdtVideoIndex_iVideo_insights_Stat_SetNull()
      {
         gxTv_SdtVideoIndex_iVideo_insights_Stat_N = true;
         gxTv_SdtVideoIndex_iVideo_insights_Stat = null;
      }

      public bool gxTv_SdtVideoIndex_iVideo_insights_Stat_IsNull()
      {
         return (gxTv_SdtVideoIndex_iVideo_insights_Stat==null) ;
      }
      public bool ShouldSerializegxTpr_Stat_Json()
      {
         return gxTv_SdtVideoIndex_iVideo_insights_Stat != null && gxTv_SdtVideoIndex_iVideo_insights_Stat.ShouldSerializeSdtJson() ;
      }

      /// <summary>
      /// The string view of the confidence, used by XML and SOAP. The getter formats with the
      /// invariant culture, so 0.85m is written as "0.85" even under a culture that uses a decimal
      /// comma.
      /// </summary>
      [SoapElement(ElementName="srcLangConf")]
      [XmlElement(ElementName="srcLangConf")]
      public string gxTpr_Srclangconf_double
      {
         get {
            return Convert.ToString(gxTv_SdtVideoIndex_iVideo_insights_Srclangconf, System.Globalization.CultureInfo.InvariantCulture);
         }

         set {
            // Parses through NumberUtil.Val and writes the field directly without SetDirty, so
            // reading this element from XML does not mark Srclangconf dirty.
            gxTv_SdtVideoIndex_iVideo_insights_Srclangconf =  NumberUtil.Val( value);
         }

      }

      /// <summary>
      /// The decimal view used by code and by ToJSON; it is hidden from XML and SOAP, so only the
      /// string form appears there.
      /// </summary>
      [XmlIgnore]
      [SoapIgnore]
      public decimal gxTpr_Srclangconf
      {
         get {
            return gxTv_SdtVideoIndex_iVideo_insights_Srclangconf ;
         }

         // Unlike the string setter above, this one calls SetDirty.
         set {
            gxTv_SdtVideoIndex_iVideo_insights_Srclangconf = value;
            SetDirty("Srclangconf");
         }

      }

      /// <summary>
      /// Uses the same lazy pattern as the other nested objects.
      /// </summary>
      [XmlElement(ElementName="brands")]
      [SoapElement(ElementName="brands")]
      public SdtVideoIndex_iVideo_insights_brands gxTpr_Brands
      {
         get {
            if ( gxTv_SdtVideoIndex_iVideo_insights_Brands == null )
            {
               gxTv_SdtVideoIndex_iVideo_insights_Brands = new SdtVideoIndex_iVideo_insights_brands(context);
            }
            // Because the flag is cleared here and the object is left non-null, a read of
            // gxTpr_Brands followed by ToJSON writes a brands key even if nothing was assigned.
            gxTv_SdtVideoIndex_iVideo_insights_Brands_N = false;
            SetDirty("Brands");
            return gxTv_SdtVideoIndex_iVideo_insights_Brands ;
         }

         set {
            gxTv_SdtVideoIndex_iVideo_insights_Brands_N = false;
            gxTv_SdtVideoIndex_iVideo_insights_Brands = value;
            SetDirty("Brands");
         }

      }

      public void gxTv_SdtVideoIndex_iVideo_insights_Brands_SetNull()
      {
         gxTv_SdtVideoIndex_iVideo_insights_Brands_N = true;
         gxTv_SdtVideoIndex_iVideo_insights_Brands = null;
      }

      public bool gxTv_SdtVideoIndex_iVideo_insights_Brands_IsNull()
      {
         return (gxTv_SdtVideoIndex_iVideo_insights_Brands==null) ;
      }
      public bool ShouldSerializegxTpr_Brands_Json()
      {
         return gxTv_SdtVideoIndex_iVideo_insights_Brands != null && gxTv_SdtVideoIndex_iVideo_insights_Brands.ShouldSerializeSdtJson() ;
      }

      #endregion

      /// <summary>
      /// Returns true regardless of content, even when every collection is null and every text
      /// field is empty.
      /// </summary>
      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      /// <summary>
      /// Reads and writes the static _typeProps, so the value is shared by all instances.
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
      /// Resets the text fields to empty strings and flags all thirteen nullable members as null.
      /// The collection and object fields are not reset, and neither is Srclangconf, so on a fresh
      /// instance the members are still null and the getters create them on demand.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtVideoIndex_iVideo_insights_Version = "";

         gxTv_SdtVideoIndex_iVideo_insights_Duration = "";

         gxTv_SdtVideoIndex_iVideo_insights_Srclang = "";

         gxTv_SdtVideoIndex_iVideo_insights_Lang = "";

         // The flags are set true here, and the collection getters never change them, so for a
         // collection only its setter turns the flag back to false.
         gxTv_SdtVideoIndex_iVideo_insights_Trasc_N=true;
         gxTv_SdtVideoIndex_iVideo_insights_Ocr_N=true;
         gxTv_SdtVideoIndex_iVideo_insights_Faces_N=true;
         gxTv_SdtVideoIndex_iVideo_insights_Labels_N=true;
         gxTv_SdtVideoIndex_iVideo_insights_Shots_N=true;
         gxTv_SdtVideoIndex_iVideo_insights_Sent_N=true;
         gxTv_SdtVideoIndex_iVideo_insights_Viscontmod_N=true;
         gxTv_SdtVideoIndex_iVideo_insights_Blocks_N=true;
         gxTv_SdtVideoIndex_iVideo_insights_Frpatt_N=true;
         gxTv_SdtVideoIndex_iVideo_insights_Speak_N=true;
         gxTv_SdtVideoIndex_iVideo_insights_Textcontmod_N=true;
         gxTv_SdtVideoIndex_iVideo_insights_Stat_N=true;
         gxTv_SdtVideoIndex_iVideo_insights_Brands_N=true;
      }

   }
}
