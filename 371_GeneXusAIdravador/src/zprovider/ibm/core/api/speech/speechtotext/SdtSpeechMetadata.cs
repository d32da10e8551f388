/*
 * Holds a flat record of optional settings (a content-type string, three short counts, three
 * decimal thresholds, five boolean switches and two string lists) and moves it through three
 * serializers: GeneXus JSON via ToJSON, XmlSerializer/SOAP via the attributed properties, and REST
 * DataContract via the wrapper class at the end. Each scalar has a backing field plus a matching
 * _N flag that starts true, meaning "never assigned". The typed setters clear that flag and call
 * SetDirty, and the ShouldSerialize…Json checks read it. As a result, ToJSON and the REST getters
 * emit only values a caller actually set, and a deliberate 0, false or "" is distinguishable from
 * an untouched member.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Globalization;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
namespace GeneXus.AI.dravador.zprovider.ibm.core.api.speech.speechtotext
{
   /// <summary>
   /// XmlSerializerFormat makes WCF use XmlSerializer rather than DataContract for this type, so
   /// the XmlElement and XmlArray attributes on the string and collection properties below decide
   /// its SOAP/XML shape, while XmlIgnore hides the typed decimal and collection twins.
   /// </summary>
   [XmlRoot(ElementName="SpeechMetadata")]
   [XmlType(TypeName="SpeechMetadata" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtSpeechMetadata : GxUserType
   {
      /// <summary>
      /// Used by serializers and by checkSdt in the REST wrapper; it takes no context and does not
      /// call initialize(), setting only the scalar flags to unassigned here.
      /// </summary>
      public SdtSpeechMetadata( )
      {
         /* Constructor for serialization */
         gxTv_SdtSpeechMetadata_Part_content_type = "";
         gxTv_SdtSpeechMetadata_Part_content_type_N = true;

         gxTv_SdtSpeechMetadata_Data_parts_count_N = true;

         gxTv_SdtSpeechMetadata_Customization_weight_N = true;

         gxTv_SdtSpeechMetadata_Inactivity_timeout_N = true;

         gxTv_SdtSpeechMetadata_Keywords_threshold_N = true;

         gxTv_SdtSpeechMetadata_Max_alternatives_N = true;

         gxTv_SdtSpeechMetadata_Word_alternatives_threshold_N = true;

         gxTv_SdtSpeechMetadata_Word_confidence_N = true;

         gxTv_SdtSpeechMetadata_Timestamps_N = true;

         gxTv_SdtSpeechMetadata_Smart_formatting_N = true;

         gxTv_SdtSpeechMetadata_Speaker_labels_N = true;

         gxTv_SdtSpeechMetadata_Redirection_N = true;

      }

      /// <summary>
      /// The context-aware constructor resets state through initialize(), which also marks the two
      /// list flags as unassigned.
      /// </summary>
      public SdtSpeechMetadata(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      #region Json
      /// <summary>
      /// Shared by every instance and never given entries in this class, so JsonMap returns null
      /// for each key, since a Hashtable indexer yields null for a missing key.
      /// </summary>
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
         return;
      }

      /// <summary>
      /// Members are added in a fixed order. Scalars are added only when their flag shows a setter
      /// ran, so an instance fresh from either constructor adds none of them.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         if ( ShouldSerializegxTpr_Part_content_type_Json() )
         {
            AddObjectProperty("part_content_type", gxTpr_Part_content_type, false);
         }
         if ( ShouldSerializegxTpr_Data_parts_count_Json() )
         {
            AddObjectProperty("data_parts_count", gxTpr_Data_parts_count, false);
         }
         if ( ShouldSerializegxTpr_Customization_weight_Json() )
         {
            AddObjectProperty("customization_weight", gxTpr_Customization_weight, false);
         }
         if ( ShouldSerializegxTpr_Inactivity_timeout_Json() )
         {
            AddObjectProperty("inactivity_timeout", gxTpr_Inactivity_timeout, false);
         }

         // The lists are gated on a non-null reference only, not on Count as
         // ShouldSerializeSdtJson does. Reading gxTpr_Keywords once creates an empty list, after
         // which ToJSON adds "keywords" with no items.
         if ( gxTv_SdtSpeechMetadata_Keywords != null )
         {
            AddObjectProperty("keywords", gxTv_SdtSpeechMetadata_Keywords, false);
         }
         if ( ShouldSerializegxTpr_Keywords_threshold_Json() )
         {
            AddObjectProperty("keywords_threshold", gxTpr_Keywords_threshold, false);
         }
         if ( ShouldSerializegxTpr_Max_alternatives_Json() )
         {
            AddObjectProperty("max_alternatives", gxTpr_Max_alternatives, false);
         }
         if ( ShouldSerializegxTpr_Word_alternatives_threshold_Json() )
         {
            AddObjectProperty("word_alternatives_threshold", gxTpr_Word_alternatives_threshold, false);
         }
         if ( ShouldSerializegxTpr_Word_confidence_Json() )
         {
            AddObjectProperty("word_confidence", gxTpr_Word_confidence, false);
         }
         if ( ShouldSerializegxTpr_Timestamps_Json() )
         {
            AddObjectProperty("timestamps", gxTpr_Timestamps, false);
         }
         if ( ShouldSerializegxTpr_Smart_formatting_Json() )
         {
            AddObjectProperty("smart_formatting", gxTpr_Smart_formatting, false);
         }
         if ( ShouldSerializegxTpr_Speaker_labels_Json() )
         {
            AddObjectProperty("speaker_labels", gxTpr_Speaker_labels, false);
         }

         if ( gxTv_SdtSpeechMetadata_Grammar_name != null )
         {
            AddObjectProperty("grammar_name", gxTv_SdtSpeechMetadata_Grammar_name, false);
         }
         if ( ShouldSerializegxTpr_Redirection_Json() )
         {
            AddObjectProperty("redirection", gxTpr_Redirection, false);
         }

         return ;
      }
      #endregion

      #region SoapProperties
      /// <summary>
      /// Even an empty string counts as assigned: setting "" clears the flag, so
      /// ShouldSerializegxTpr_Part_content_type_Json turns true and ToJSON writes
      /// "part_content_type" as "".
      /// </summary>
      [SoapElement(ElementName = "part_content_type" )]
      [XmlElement(ElementName = "part_content_type" )]
      public string gxTpr_Part_content_type
      {
         get {
            return gxTv_SdtSpeechMetadata_Part_content_type ;
         }

         set {
            // The flag is cleared before the value is stored, and SetDirty records the member name
            // for change tracking in the base type.
            gxTv_SdtSpeechMetadata_Part_content_type_N = false;
            gxTv_SdtSpeechMetadata_Part_content_type = value;
            SetDirty("Part_content_type");
         }

      }

      /// <summary>
      /// True only after the typed setter has run; initialize() or the constructors set it back to
      /// false.
      /// </summary>
      public bool ShouldSerializegxTpr_Part_content_type_Json()
      {
         return !gxTv_SdtSpeechMetadata_Part_content_type_N ;
      }

      /// <summary>
      /// Shorts read 0 when unassigned; only the flag, not the value, tells a real 0 apart from
      /// "never set".
      /// </summary>
      [SoapElement(ElementName = "data_parts_count" )]
      [XmlElement(ElementName = "data_parts_count" )]
      public short gxTpr_Data_parts_count
      {
         get {
            return gxTv_SdtSpeechMetadata_Data_parts_count ;
         }

         set {
            gxTv_SdtSpeechMetadata_Data_parts_count_N = false;
            gxTv_SdtSpeechMetadata_Data_parts_count = value;
            SetDirty("Data_parts_count");
         }

      }

      public bool ShouldSerializegxTpr_Data_parts_count_Json()
      {
         return !gxTv_SdtSpeechMetadata_Data_parts_count_N ;
      }

      /// <summary>
      /// String face of the decimal for XML/SOAP. The getter uses the invariant culture, so 1.5m is
      /// written as "1.5" whatever the thread culture.
      /// </summary>
      [SoapElement(ElementName = "customization_weight" )]
      [XmlElement(ElementName = "customization_weight" )]
      public string gxTpr_Customization_weight_double
      {
         get {
            return Convert.ToString( gxTv_SdtSpeechMetadata_Customization_weight, CultureInfo.InvariantCulture);
         }

         set {
            // This setter stores the parsed number directly, leaving the null flag and dirty marks
            // as they were, so a value arriving only through this path is not reported by
            // ShouldSerializegxTpr_Customization_weight_Json.
            gxTv_SdtSpeechMetadata_Customization_weight =NumberUtil.Val( value);
         }

      }

      /// <summary>
      /// Typed view used by code and by ToJSON; it is excluded from XML so the string property
      /// above is the only XML form.
      /// </summary>
      [SoapIgnore]
      [System.Xml.Serialization.XmlIgnore]
      public decimal gxTpr_Customization_weight
      {
         get {
            return gxTv_SdtSpeechMetadata_Customization_weight ;
         }

         set {
            gxTv_SdtSpeechMetadata_Customization_weight_N = false;
            gxTv_SdtSpeechMetadata_Customization_weight = value;
            SetDirty("Customization_weight");
         }

      }

      public bool ShouldSerializegxTpr_Customization_weight_Json()
      {
         return !gxTv_SdtSpeechMetadata_Customization_weight_N ;
      }

      [SoapElement(ElementName = "inactivity_timeout" )]
      [XmlElement(ElementName = "inactivity_timeout" )]
      public short gxTpr_Inactivity_timeout
      {
         get {
            return gxTv_SdtSpeechMetadata_Inactivity_timeout ;
         }

         set {
            gxTv_SdtSpeechMetadata_Inactivity_timeout_N = false;
            gxTv_SdtSpeechMetadata_Inactivity_timeout = value;
            SetDirty("Inactivity_timeout");
         }

      }

      public bool ShouldSerializegxTpr_Inactivity_timeout_Json()
      {
         return !gxTv_SdtSpeechMetadata_Inactivity_timeout_N ;
      }

      /// <summary>
      /// XML/SOAP view of the keyword list, serialized as a "keywords" array of "Item" elements.
      /// Reading creates an empty list on demand but neither clears the flag nor marks the member
      /// dirty.
      /// </summary>
      [SoapElement(ElementName = "keywords" )]
      [XmlArray(ElementName = "keywords"  )]
      [XmlArrayItemAttribute(ElementName="Item"  , IsNullable=false )]
      public GxSimpleCollection<string> gxTpr_Keywords_GxSimpleCollection
      {
         get {
            if ( gxTv_SdtSpeechMetadata_Keywords == null )
            {
               gxTv_SdtSpeechMetadata_Keywords = new GxSimpleCollection<string>();
            }
            return gxTv_SdtSpeechMetadata_Keywords ;
         }
         set {
            gxTv_SdtSpeechMetadata_Keywords_N = false;
            gxTv_SdtSpeechMetadata_Keywords = value;
         }

      }

      /// <summary>
      /// Every read through this typed getter clears the flag and calls SetDirty, since the caller
      /// receives the live list and may add to it; merely reading therefore counts as a change.
      /// </summary>
      [SoapIgnore]
      [System.Xml.Serialization.XmlIgnore]
      public GxSimpleCollection<string> gxTpr_Keywords
      {
         get {
            if ( gxTv_SdtSpeechMetadata_Keywords == null )
            {
               gxTv_SdtSpeechMetadata_Keywords = new GxSimpleCollection<string>();
            }
            gxTv_SdtSpeechMetadata_Keywords_N = false;;
            SetDirty("Keywords");
            return gxTv_SdtSpeechMetadata_Keywords ;
         }
         set {
            gxTv_SdtSpeechMetadata_Keywords_N = false;
            gxTv_SdtSpeechMetadata_Keywords = value;
            SetDirty("Keywords");
         }

      }

      /// <summary>
      /// Drops the list and marks it unassigned; the next read through either getter creates a
      /// fresh empty list.
      /// </summary>
      public void gxTv_SdtSpeechMetadata_Keywords_SetNull()
      {
         gxTv_SdtSpeechMetadata_Keywords_N = true;
         gxTv_SdtSpeechMetadata_Keywords = null;
      }

      /// <summary>
      /// Checks only the reference, not the flag, so it is false after any getter has run, even if
      /// no item was added.
      /// </summary>
      public bool gxTv_SdtSpeechMetadata_Keywords_IsNull()
      {
         return (gxTv_SdtSpeechMetadata_Keywords==null) ;
      }
      /// <summary>
      /// Requires at least one item: an empty list makes this false even though ToJSON would still
      /// write it.
      /// </summary>
      public bool ShouldSerializegxTpr_Keywords_GxSimpleCollection_Json()
      {
         return (gxTv_SdtSpeechMetadata_Keywords != null && gxTv_SdtSpeechMetadata_Keywords.Count > 0);
      }

      /// <summary>
      /// Same invariant-culture string view as customization_weight, used for XML; its setter
      /// likewise bypasses the flag.
      /// </summary>
      [SoapElement(ElementName = "keywords_threshold" )]
      [XmlElement(ElementName = "keywords_threshold" )]
      public string gxTpr_Keywords_threshold_double
      {
         get {
            return Convert.ToString( gxTv_SdtSpeechMetadata_Keywords_threshold, CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtSpeechMetadata_Keywords_threshold =NumberUtil.Val( value);
         }

      }

      [SoapIgnore]
      [System.Xml.Serialization.XmlIgnore]
      public decimal gxTpr_Keywords_threshold
      {
         get {
            return gxTv_SdtSpeechMetadata_Keywords_threshold ;
         }

         set {
            gxTv_SdtSpeechMetadata_Keywords_threshold_N = false;
            gxTv_SdtSpeechMetadata_Keywords_threshold = value;
            SetDirty("Keywords_threshold");
         }

      }

      public bool ShouldSerializegxTpr_Keywords_threshold_Json()
      {
         return !gxTv_SdtSpeechMetadata_Keywords_threshold_N ;
      }

      /// <summary>
      /// Same flag pattern as data_parts_count.
      /// </summary>
      [SoapElement(ElementName = "max_alternatives" )]
      [XmlElement(ElementName = "max_alternatives" )]
      public short gxTpr_Max_alternatives
      {
         get {
            return gxTv_SdtSpeechMetadata_Max_alternatives ;
         }

         set {
            gxTv_SdtSpeechMetadata_Max_alternatives_N = false;
            gxTv_SdtSpeechMetadata_Max_alternatives = value;
            SetDirty("Max_alternatives");
         }

      }

      public bool ShouldSerializegxTpr_Max_alternatives_Json()
      {
         return !gxTv_SdtSpeechMetadata_Max_alternatives_N ;
      }

      [SoapElement(ElementName = "word_alternatives_threshold" )]
      [XmlElement(ElementName = "word_alternatives_threshold" )]
      public string gxTpr_Word_alternatives_threshold_double
      {
         get {
            return Convert.ToString( gxTv_SdtSpeechMetadata_Word_alternatives_threshold, CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtSpeechMetadata_Word_alternatives_threshold =NumberUtil.Val( value);
         }

      }

      [SoapIgnore]
      [System.Xml.Serialization.XmlIgnore]
      public decimal gxTpr_Word_alternatives_threshold
      {
         get {
            return gxTv_SdtSpeechMetadata_Word_alternatives_threshold ;
         }

         set {
            gxTv_SdtSpeechMetadata_Word_alternatives_threshold_N = false;
            gxTv_SdtSpeechMetadata_Word_alternatives_threshold = value;
            SetDirty("Word_alternatives_threshold");
         }

      }

      public bool ShouldSerializegxTpr_Word_alternatives_threshold_Json()
      {
         return !gxTv_SdtSpeechMetadata_Word_alternatives_threshold_N ;
      }

      /// <summary>
      /// Booleans read false when unassigned, so the flag is what separates an explicit false from
      /// "not set"; after the setter runs with false, ToJSON writes "word_confidence": false.
      /// </summary>
      [SoapElement(ElementName = "word_confidence" )]
      [XmlElement(ElementName = "word_confidence" )]
      public bool gxTpr_Word_confidence
      {
         get {
            return gxTv_SdtSpeechMetadata_Word_confidence ;
         }

         set {
            gxTv_SdtSpeechMetadata_Word_confidence_N = false;
            gxTv_SdtSpeechMetadata_Word_confidence = value;
            SetDirty("Word_confidence");
         }

      }

      public bool ShouldSerializegxTpr_Word_confidence_Json()
      {
         return !gxTv_SdtSpeechMetadata_Word_confidence_N ;
      }

      [SoapElement(ElementName = "timestamps" )]
      [XmlElement(ElementName = "timestamps" )]
      public bool gxTpr_Timestamps
      {
         get {
            return gxTv_SdtSpeechMetadata_Timestamps ;
         }

         set {
            gxTv_SdtSpeechMetadata_Timestamps_N = false;
            gxTv_SdtSpeechMetadata_Timestamps = value;
            SetDirty("Timestamps");
         }

      }

      public bool ShouldSerializegxTpr_Timestamps_Json()
      {
         return !gxTv_SdtSpeechMetadata_Timestamps_N ;
      }

      [SoapElement(ElementName = "smart_formatting" )]
      [XmlElement(ElementName = "smart_formatting" )]
      public bool gxTpr_Smart_formatting
      {
         get {
            return gxTv_SdtSpeechMetadata_Smart_formatting ;
         }

         set {
            gxTv_SdtSpeechMetadata_Smart_formatting_N = false;
            gxTv_SdtSpeechMetadata_Smart_formatting = value;
            SetDirty("Smart_formatting");
         }

      }

      public bool ShouldSerializegxTpr_Smart_formatting_Json()
      {
         return !gxTv_SdtSpeechMetadata_Smart_formatting_N ;
      }

      [SoapElement(ElementName = "speaker_labels" )]
      [XmlElement(ElementName = "speaker_labels" )]
      public bool gxTpr_Speaker_labels
      {
         get {
            return gxTv_SdtSpeechMetadata_Speaker_labels ;
         }

         set {
            gxTv_SdtSpeechMetadata_Speaker_labels_N = false;
            gxTv_SdtSpeechMetadata_Speaker_labels = value;
            SetDirty("Speaker_labels");
         }

      }

      public bool ShouldSerializegxTpr_Speaker_labels_Json()
      {
         return !gxTv_SdtSpeechMetadata_Speaker_labels_N ;
      }

      /// <summary>
      /// Same lazy-creating XML view as keywords, here for the "grammar_name" array.
      /// </summary>
      [SoapElement(ElementName = "grammar_name" )]
      [XmlArray(ElementName = "grammar_name"  )]
      [XmlArrayItemAttribute(ElementName="Item"  , IsNullable=false )]
      public GxSimpleCollection<string> gxTpr_Grammar_name_GxSimpleCollection
      {
         get {
            if ( gxTv_SdtSpeechMetadata_Grammar_name == null )
            {
               gxTv_SdtSpeechMetadata_Grammar_name = new GxSimpleCollection<string>();
            }
            return gxTv_SdtSpeechMetadata_Grammar_name ;
         }
         set {
            gxTv_SdtSpeechMetadata_Grammar_name_N = false;
            gxTv_SdtSpeechMetadata_Grammar_name = value;
         }

      }

      /// <summary>
      /// As with gxTpr_Keywords, a read marks this list assigned and dirty.
      /// </summary>
      [SoapIgnore]
      [System.Xml.Serialization.XmlIgnore]
      public GxSimpleCollection<string> gxTpr_Grammar_name
      {
         get {
            if ( gxTv_SdtSpeechMetadata_Grammar_name == null )
            {
               gxTv_SdtSpeechMetadata_Grammar_name = new GxSimpleCollection<string>();
            }
            gxTv_SdtSpeechMetadata_Grammar_name_N = false;;
            SetDirty("Grammar_name");
            return gxTv_SdtSpeechMetadata_Grammar_name ;
         }
         set {
            gxTv_SdtSpeechMetadata_Grammar_name_N = false;
            gxTv_SdtSpeechMetadata_Grammar_name = value;
            SetDirty("Grammar_name");
         }

      }

      /// <summary>
      /// Resets the grammar list in the same way as the keyword list.
      /// </summary>
      public void gxTv_SdtSpeechMetadata_Grammar_name_SetNull()
      {
         gxTv_SdtSpeechMetadata_Grammar_name_N = true;
         gxTv_SdtSpeechMetadata_Grammar_name = null;
      }

      public bool gxTv_SdtSpeechMetadata_Grammar_name_IsNull()
      {
         return (gxTv_SdtSpeechMetadata_Grammar_name==null) ;
      }
      /// <summary>
      /// Like the keyword check, an empty but non-null list does not count.
      /// </summary>
      public bool ShouldSerializegxTpr_Grammar_name_GxSimpleCollection_Json()
      {
         return (gxTv_SdtSpeechMetadata_Grammar_name != null && gxTv_SdtSpeechMetadata_Grammar_name.Count > 0);
      }

      [SoapElement(ElementName = "redirection" )]
      [XmlElement(ElementName = "redirection" )]
      public bool gxTpr_Redirection
      {
         get {
            return gxTv_SdtSpeechMetadata_Redirection ;
         }

         set {
            gxTv_SdtSpeechMetadata_Redirection_N = false;
            gxTv_SdtSpeechMetadata_Redirection = value;
            SetDirty("Redirection");
         }

      }

      public bool ShouldSerializegxTpr_Redirection_Json()
      {
         return !gxTv_SdtSpeechMetadata_Redirection_N ;
      }

      #endregion

      /// <summary>
      /// True if any one member would be emitted; the two lists count only when non-empty, so an
      /// instance holding just empty lists reports nothing to serialize.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return
         ShouldSerializegxTpr_Part_content_type_Json() ||
         ShouldSerializegxTpr_Data_parts_count_Json() ||
         ShouldSerializegxTpr_Customization_weight_Json() ||
         ShouldSerializegxTpr_Inactivity_timeout_Json() ||
         ShouldSerializegxTpr_Keywords_GxSimpleCollection_Json() ||
         ShouldSerializegxTpr_Keywords_threshold_Json() ||
         ShouldSerializegxTpr_Max_alternatives_Json() ||
         ShouldSerializegxTpr_Word_alternatives_threshold_Json() ||
         ShouldSerializegxTpr_Word_confidence_Json() ||
         ShouldSerializegxTpr_Timestamps_Json() ||
         ShouldSerializegxTpr_Smart_formatting_Json() ||
         ShouldSerializegxTpr_Speaker_labels_Json() ||
         ShouldSerializegxTpr_Grammar_name_GxSimpleCollection_Json() ||
         ShouldSerializegxTpr_Redirection_Json();
      }

      #region Static Type Properties

      /// <summary>
      /// Backed by a static field, so assigning TypeInfo on one instance changes it for every
      /// SdtSpeechMetadata.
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
      #endregion

      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps;

      /// <summary>
      /// Value fields keep their type defaults (0, false, "") while unassigned; each is read
      /// together with its _N flag below, which is the real record of whether a caller set it.
      /// </summary>
      protected decimal gxTv_SdtSpeechMetadata_Customization_weight ;
      protected decimal gxTv_SdtSpeechMetadata_Keywords_threshold ;
      protected decimal gxTv_SdtSpeechMetadata_Word_alternatives_threshold ;
      protected short gxTv_SdtSpeechMetadata_Data_parts_count ;
      protected short gxTv_SdtSpeechMetadata_Inactivity_timeout ;
      protected short gxTv_SdtSpeechMetadata_Max_alternatives ;
      protected bool gxTv_SdtSpeechMetadata_Word_confidence ;
      protected bool gxTv_SdtSpeechMetadata_Timestamps ;
      protected bool gxTv_SdtSpeechMetadata_Smart_formatting ;
      protected bool gxTv_SdtSpeechMetadata_Speaker_labels ;
      protected bool gxTv_SdtSpeechMetadata_Redirection ;
      protected string gxTv_SdtSpeechMetadata_Part_content_type ;
      protected bool gxTv_SdtSpeechMetadata_Part_content_type_N ;
      protected bool gxTv_SdtSpeechMetadata_Data_parts_count_N ;
      protected bool gxTv_SdtSpeechMetadata_Customization_weight_N ;
      protected bool gxTv_SdtSpeechMetadata_Inactivity_timeout_N ;
      protected bool gxTv_SdtSpeechMetadata_Keywords_N ;
      protected bool gxTv_SdtSpeechMetadata_Keywords_threshold_N ;
      protected bool gxTv_SdtSpeechMetadata_Max_alternatives_N ;
      protected bool gxTv_SdtSpeechMetadata_Word_alternatives_threshold_N ;
      protected bool gxTv_SdtSpeechMetadata_Word_confidence_N ;
      protected bool gxTv_SdtSpeechMetadata_Timestamps_N ;
      protected bool gxTv_SdtSpeechMetadata_Smart_formatting_N ;
      protected bool gxTv_SdtSpeechMetadata_Speaker_labels_N ;
      protected bool gxTv_SdtSpeechMetadata_Grammar_name_N ;
      protected bool gxTv_SdtSpeechMetadata_Redirection_N ;
      protected GxSimpleCollection<string> gxTv_SdtSpeechMetadata_Keywords=null ;
      protected GxSimpleCollection<string> gxTv_SdtSpeechMetadata_Grammar_name=null ;

      /// <summary>
      /// Restores the unassigned state for all fourteen members, including the two lists the
      /// parameterless constructor leaves out. It does not clear values already stored, so stale
      /// values stay hidden behind the flags.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSpeechMetadata_Part_content_type = "";
         gxTv_SdtSpeechMetadata_Part_content_type_N = true;

         gxTv_SdtSpeechMetadata_Data_parts_count_N = true;

         gxTv_SdtSpeechMetadata_Customization_weight_N = true;

         gxTv_SdtSpeechMetadata_Inactivity_timeout_N = true;

         gxTv_SdtSpeechMetadata_Keywords_N = true;

         gxTv_SdtSpeechMetadata_Keywords_threshold_N = true;

         gxTv_SdtSpeechMetadata_Max_alternatives_N = true;

         gxTv_SdtSpeechMetadata_Word_alternatives_threshold_N = true;

         gxTv_SdtSpeechMetadata_Word_confidence_N = true;

         gxTv_SdtSpeechMetadata_Timestamps_N = true;

         gxTv_SdtSpeechMetadata_Smart_formatting_N = true;

         gxTv_SdtSpeechMetadata_Speaker_labels_N = true;

         gxTv_SdtSpeechMetadata_Grammar_name_N = true;

         gxTv_SdtSpeechMetadata_Redirection_N = true;

      }

   }

   #region Rest interface
   /// <summary>
   /// DataContract wrapper for REST: each property forwards to the wrapped instance. It returns
   /// null for unassigned members, so EmitDefaultValue=false drops them from the output, and writes
   /// go through the typed setters so flags and dirty marks follow.
   /// </summary>
   [GxJsonSerialization("default")]
   [DataContractAttribute(Name="SpeechMetadata", Namespace="DravaDor")]
   public class SdtSpeechMetadata_RESTInterface : GxGenericCollectionItem<SdtSpeechMetadata>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSpeechMetadata_RESTInterface( ) : base()
      {
      }

      public SdtSpeechMetadata_RESTInterface( SdtSpeechMetadata psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      /// <summary>
      /// Returns null rather than "" when unassigned, so the member is omitted instead of sent as
      /// empty.
      /// </summary>
      [DataMember(Name="part_content_type", Order=0, EmitDefaultValue=false)]
      public  string gxTpr_Part_content_type
      {
         get {
             return sdt.ShouldSerializegxTpr_Part_content_type_Json()? sdt.gxTpr_Part_content_type: null;
         }

         set {
             sdt.gxTpr_Part_content_type =  value ;
         }

      }

      [DataMember(Name="data_parts_count", Order=1, EmitDefaultValue=false)]
      public  Nullable<short> gxTpr_Data_parts_count
      {
         get {
             // The nullable return lets an unassigned count disappear from output while an
             // assigned 0 is still written.
             return sdt.ShouldSerializegxTpr_Data_parts_count_Json()? (short?)sdt.gxTpr_Data_parts_count: null;
         }

         set {
             // A null input becomes 0 and, because the typed setter runs, is then counted as
             // assigned; a JSON null therefore turns into an explicit 0 on the next output.
             sdt.gxTpr_Data_parts_count =  (short)(((value==null))?0:value.Value);
         }

      }

      [DataMember(Name="customization_weight", Order=2, EmitDefaultValue=false)]
      public  string gxTpr_Customization_weight
      {
         get {
             // Decimals travel as strings formatted by StringUtil.Str with length 10 and 5
             // decimals, with leading blanks removed by LTrim.
             return sdt.ShouldSerializegxTpr_Customization_weight_Json()? StringUtil.LTrim(StringUtil.Str(sdt.gxTpr_Customization_weight, 10, 5)): null;
         }

         set {
             // Parsed with "." as the decimal separator, independent of culture, and routed
             // through the typed setter so the value counts as assigned.
             sdt.gxTpr_Customization_weight =  NumberUtil.Val(value, ".");
         }

      }

      [DataMember(Name="inactivity_timeout", Order=3, EmitDefaultValue=false)]
      public  Nullable<short> gxTpr_Inactivity_timeout
      {
         get {
             return sdt.ShouldSerializegxTpr_Inactivity_timeout_Json()? (short?)sdt.gxTpr_Inactivity_timeout: null;
         }

         set {
             sdt.gxTpr_Inactivity_timeout =  (short)(((value==null))?0:value.Value);
         }

      }

      [DataMember(Name="keywords", Order=4, EmitDefaultValue=false)]
      public GxSimpleCollection<string> gxTpr_Keywords
      {
         get {
             // Reading the list through sdt.gxTpr_Keywords runs that getter's side effects,
             // clearing the flag and marking the member dirty during serialization.
             return sdt.ShouldSerializegxTpr_Keywords_GxSimpleCollection_Json()? sdt.gxTpr_Keywords: null;
         }

         set {
             // Goes through the typed setter, so even a null list from the request is recorded as
             // assigned and dirty.
             sdt.gxTpr_Keywords=value;
         }

      }

      [DataMember(Name="keywords_threshold", Order=5, EmitDefaultValue=false)]
      public  string gxTpr_Keywords_threshold
      {
         get {
             // Same string formatting as customization_weight; unassigned thresholds are omitted.
             return sdt.ShouldSerializegxTpr_Keywords_threshold_Json()? StringUtil.LTrim(StringUtil.Str(sdt.gxTpr_Keywords_threshold, 10, 5)): null;
         }

         set {
             sdt.gxTpr_Keywords_threshold =  NumberUtil.Val(value, ".");
         }

      }

      [DataMember(Name="max_alternatives", Order=6, EmitDefaultValue=false)]
      public  Nullable<short> gxTpr_Max_alternatives
      {
         get {
             return sdt.ShouldSerializegxTpr_Max_alternatives_Json()? (short?)sdt.gxTpr_Max_alternatives: null;
         }

         set {
             sdt.gxTpr_Max_alternatives =  (short)(((value==null))?0:value.Value);
         }

      }

      [DataMember(Name="word_alternatives_threshold", Order=7, EmitDefaultValue=false)]
      public  string gxTpr_Word_alternatives_threshold
      {
         get {
             return sdt.ShouldSerializegxTpr_Word_alternatives_threshold_Json()? StringUtil.LTrim(StringUtil.Str(sdt.gxTpr_Word_alternatives_threshold, 10, 5)): null;
         }

         set {
             sdt.gxTpr_Word_alternatives_threshold =  NumberUtil.Val(value, ".");
         }

      }

      [DataMember(Name="word_confidence", Order=8, EmitDefaultValue=false)]
      public  Nullable<bool> gxTpr_Word_confidence
      {
         get {
             return sdt.ShouldSerializegxTpr_Word_confidence_Json()? (bool?)sdt.gxTpr_Word_confidence: null;
         }

         set {
             // A null input is stored as false and marked as assigned, so it is written back as
             // false afterwards.
             sdt.gxTpr_Word_confidence =  value.GetValueOrDefault();;
         }

      }

      [DataMember(Name="timestamps", Order=9, EmitDefaultValue=false)]
      public  Nullable<bool> gxTpr_Timestamps
      {
         get {
             return sdt.ShouldSerializegxTpr_Timestamps_Json()? (bool?)sdt.gxTpr_Timestamps: null;
         }

         set {
             sdt.gxTpr_Timestamps =  value.GetValueOrDefault();;
         }

      }

      [DataMember(Name="smart_formatting", Order=10, EmitDefaultValue=false)]
      public  Nullable<bool> gxTpr_Smart_formatting
      {
         get {
             return sdt.ShouldSerializegxTpr_Smart_formatting_Json()? (bool?)sdt.gxTpr_Smart_formatting: null;
         }

         set {
             sdt.gxTpr_Smart_formatting =  value.GetValueOrDefault();;
         }

      }

      [DataMember(Name="speaker_labels", Order=11, EmitDefaultValue=false)]
      public  Nullable<bool> gxTpr_Speaker_labels
      {
         get {
             return sdt.ShouldSerializegxTpr_Speaker_labels_Json()? (bool?)sdt.gxTpr_Speaker_labels: null;
         }

         set {
             sdt.gxTpr_Speaker_labels =  value.GetValueOrDefault();;
         }

      }

      [DataMember(Name="grammar_name", Order=12, EmitDefaultValue=false)]
      public GxSimpleCollection<string> gxTpr_Grammar_name
      {
         get {
             // Same behaviour as keywords: only a non-empty list is returned, and reading it marks
             // the member dirty.
             return sdt.ShouldSerializegxTpr_Grammar_name_GxSimpleCollection_Json()? sdt.gxTpr_Grammar_name: null;
         }

         set {
             sdt.gxTpr_Grammar_name=value;
         }

      }

      [DataMember(Name="redirection", Order=13, EmitDefaultValue=false)]
      public  Nullable<bool> gxTpr_Redirection
      {
         get {
             return sdt.ShouldSerializegxTpr_Redirection_Json()? (bool?)sdt.gxTpr_Redirection: null;
         }

         set {
             sdt.gxTpr_Redirection =  value.GetValueOrDefault();;
         }

      }

      #endregion

      /// <summary>
      /// Typed access to the wrapped object held by the base class; the cast assumes Sdt holds an
      /// SdtSpeechMetadata.
      /// </summary>
      public SdtSpeechMetadata sdt
      {
         get {
            return (SdtSpeechMetadata)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// DataContract deserialization builds the wrapper without running its constructor, so Sdt
      /// starts null. This hook runs before any member is set and supplies an instance from the
      /// parameterless constructor; without it every property setter above would dereference null.
      /// </summary>
      [System.Runtime.Serialization.OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSpeechMetadata() ;
         }
      }
   }
   #endregion
}
