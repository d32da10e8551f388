/*
 * Models a translation response: a list of translated texts, word and character counts, and an
 * optional error object. Each data class serializes to XML/SOAP through its attributes and to JSON
 * through ToJSON, and marks changed properties with SetDirty. Each _RESTInterface class wraps one
 * data instance through the base-class Sdt property, and its DataContract properties read and
 * write straight through to that instance. Nested members (the translations collection and the
 * error object) are created on first read. Separate _N flags record an explicit SetNull, and
 * assigning a value clears them.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.ibm.core.api.language.languagetranslator
{
   /// <summary>
   /// Root type. It stores translations and error as nullable references and the two counts as
   /// decimals, and exposes the counts to XML as invariant-culture strings.
   /// </summary>
   [XmlRoot(ElementName = "TranslationResult")]
   [XmlType(TypeName = "TranslationResult", Namespace = "DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtTranslationResult : GxUserType
   {
      /// <summary>
      /// Unlike the context constructor, this skips initialize, so context stays unset and both _N
      /// flags keep their default false.
      /// </summary>
      public SdtTranslationResult( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// The stored context is reused when the translations collection or the error object is
      /// created lazily on first read.
      /// </summary>
      public SdtTranslationResult( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMap
      /// <summary>
      /// No entries are ever added for this type, so every lookup returns null from the Hashtable
      /// indexer. The table is static, so all instances share it.
      /// </summary>
      public override String JsonMap( String value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (String)mapper[value] ;
      }

      #endregion

      public override void ToJSON( )
      {
         ToJSON( true) ;
         return;
      }

      /// <summary>
      /// Translations and error appear in the JSON only when their fields are non-null. The counts
      /// are always written, so zero counts appear as zero. includeState is not read.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         if ( gxTv_SdtTranslationResult_Translations != null )
         {
            AddObjectProperty("translations", gxTv_SdtTranslationResult_Translations, false);
         }
         AddObjectProperty("word_count", gxTpr_Word_count, false);
         AddObjectProperty("character_count", gxTpr_Character_count, false);
         if ( gxTv_SdtTranslationResult_Error != null )
         {
            AddObjectProperty("error", gxTv_SdtTranslationResult_Error, false);
         }
         return;
      }

      /// <summary>
      /// Reading this property creates an empty collection when none exists and marks it dirty, so
      /// the field is non-null after any read and ToJSON then writes it. Only the setter clears the
      /// _N flag.
      /// </summary>
      [SoapElement(ElementName="translations" )]
      [XmlArray( ElementName = "translations"  )]
      [XmlArrayItemAttribute( ElementName="translationsItem" , IsNullable= false )]
      public GXBaseCollection<SdtTranslationResult_translationsItem> gxTpr_Translations
      {
         get {
            if ( gxTv_SdtTranslationResult_Translations == null )
            {
               gxTv_SdtTranslationResult_Translations = new GXBaseCollection<SdtTranslationResult_translationsItem>(context, "TranslationResult.translationsItem", "");
            }
            SetDirty("Translations");
            return gxTv_SdtTranslationResult_Translations ;
         }
         set {
            gxTv_SdtTranslationResult_Translations_N = false;
            gxTv_SdtTranslationResult_Translations = value;
            SetDirty("Translations");
         }
      }

      /// <summary>
      /// Sets the flag and drops the reference, so the next read of gxTpr_Translations builds a new
      /// empty collection.
      /// </summary>
      public void gxTv_SdtTranslationResult_Translations_SetNull( )
      {
         gxTv_SdtTranslationResult_Translations_N = true;
         gxTv_SdtTranslationResult_Translations = null;
      }

      /// <summary>
      /// Tests only the reference, not the _N flag, so a collection created by a read counts as not
      /// null.
      /// </summary>
      public bool gxTv_SdtTranslationResult_Translations_IsNull( )
      {
         return (gxTv_SdtTranslationResult_Translations== null) ;
      }

      /// <summary>
      /// True only for a non-empty collection. The REST wrapper uses this to return null for an
      /// empty list, so the key is left out of its output.
      /// </summary>
      public bool ShouldSerializegxTpr_Translations_GxSimpleCollection_Json( )
      {
         return (gxTv_SdtTranslationResult_Translations != null && gxTv_SdtTranslationResult_Translations.Count > 0) ;
      }


      /// <summary>
      /// XML form of the word count. 12.5 is written as "12.5" whatever the thread culture. The
      /// setter parses with NumberUtil.Val and writes the field directly, without SetDirty.
      /// </summary>
      [SoapElement(ElementName="word_count" )]
      [XmlElement(ElementName="word_count"  )]
      public string gxTpr_Word_count_double
      {
         get {
            return Convert.ToString( gxTv_SdtTranslationResult_Word_count, CultureInfo.InvariantCulture);
         }
         set {
            gxTv_SdtTranslationResult_Word_count = NumberUtil.Val( value);
         }

      }

      /// <summary>
      /// Decimal form used by code and by ToJSON. It is hidden from XML/SOAP so the string form
      /// above is the only serialized one.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Word_count
      {
         get {
            return gxTv_SdtTranslationResult_Word_count ;
         }
         set {
            gxTv_SdtTranslationResult_Word_count = value;
            SetDirty("Word_count");
         }
      }


      /// <summary>
      /// Same string round-trip as word_count, for the character count field.
      /// </summary>
      [SoapElement(ElementName="character_count" )]
      [XmlElement(ElementName="character_count"  )]
      public string gxTpr_Character_count_double
      {
         get {
            return Convert.ToString( gxTv_SdtTranslationResult_Character_count, CultureInfo.InvariantCulture);
         }
         set {
            gxTv_SdtTranslationResult_Character_count = NumberUtil.Val( value);
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Character_count
      {
         get {
            return gxTv_SdtTranslationResult_Character_count ;
         }
         set {
            gxTv_SdtTranslationResult_Character_count = value;
            SetDirty("Character_count");
         }
      }


      /// <summary>
      /// A read creates an error object bound to the context if none exists, clears the _N flag and
      /// marks it dirty. After any read, ToJSON emits an error object even when its code and
      /// message stay empty.
      /// </summary>
      [SoapElement(ElementName="error" )]
      [XmlElement(ElementName="error"  )]
      public SdtTranslationResult_error gxTpr_Error
      {
         get {
            if ( gxTv_SdtTranslationResult_Error == null )
            {
               gxTv_SdtTranslationResult_Error = new SdtTranslationResult_error(context);
            }
            gxTv_SdtTranslationResult_Error_N = false;
            SetDirty("Error");
            return gxTv_SdtTranslationResult_Error ;
         }
         set {
            gxTv_SdtTranslationResult_Error_N = false;
            gxTv_SdtTranslationResult_Error = value;
            SetDirty("Error");
         }
      }

      public void gxTv_SdtTranslationResult_Error_SetNull( )
      {
         gxTv_SdtTranslationResult_Error_N = true;
         gxTv_SdtTranslationResult_Error = null;
      }

      public bool gxTv_SdtTranslationResult_Error_IsNull( )
      {
         return (gxTv_SdtTranslationResult_Error== null) ;
      }

      /// <summary>
      /// The error type's ShouldSerializeSdtJson always returns true, so in practice this is a
      /// non-null check on the field.
      /// </summary>
      public bool ShouldSerializegxTpr_Error_Json( )
      {
         return (gxTv_SdtTranslationResult_Error != null && gxTv_SdtTranslationResult_Error.ShouldSerializeSdtJson()) ;
      }

      public override bool ShouldSerializeSdtJson( )
      {
         return (true);
      }



      /// <summary>
      /// Backed by a static field, so a value set through any instance is seen by all instances of
      /// this type.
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
      /// Flags both nested members as null. The counts keep the decimal default of zero.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtTranslationResult_Translations_N = true;
         gxTv_SdtTranslationResult_Error_N = true;
         return  ;
      }

      /// <summary>
      /// The _N flags change only in SetNull, in initialize and in the setters (plus the Error
      /// getter), independently of whether the matching reference is null.
      /// </summary>
      protected bool gxTv_SdtTranslationResult_Translations_N ;
      protected decimal gxTv_SdtTranslationResult_Word_count ;
      protected decimal gxTv_SdtTranslationResult_Character_count ;
      protected bool gxTv_SdtTranslationResult_Error_N ;
      protected GXBaseCollection<SdtTranslationResult_translationsItem> gxTv_SdtTranslationResult_Translations=null ;
      protected SdtTranslationResult_error gxTv_SdtTranslationResult_Error=null ;
      static Hashtable mapper;
      [XmlIgnore]
      [SoapIgnore]
      static GXTypeInfo _typeProps=null;
   }

   /// <summary>
   /// DataContract view of SdtTranslationResult. Member Order fixes the output sequence:
   /// translations, word_count, character_count, error.
   /// </summary>
   [DataContract(Name = @"TranslationResult", Namespace = "DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtTranslationResult_RESTInterface : GxGenericCollectionItem<SdtTranslationResult>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtTranslationResult_RESTInterface( ) : base()
      {
      }

      public SdtTranslationResult_RESTInterface( SdtTranslationResult psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      /// <summary>
      /// Returns null for a missing or empty collection; EmitDefaultValue=false then omits the key.
      /// The setter loads the incoming items into the wrapped collection, which the data getter
      /// creates first if needed.
      /// </summary>
      [DataMember( Name = "translations", Order = 0, EmitDefaultValue=false)]
      public GxGenericCollection<SdtTranslationResult_translationsItem_RESTInterface> gxTpr_Translations
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Translations_GxSimpleCollection_Json() )
               return new GxGenericCollection<SdtTranslationResult_translationsItem_RESTInterface>(sdt.gxTpr_Translations) ;
            return null;
         }

         set {
            value.LoadCollection(sdt.gxTpr_Translations);
         }
      }

      /// <summary>
      /// Exposes the count as text, formatted through StringUtil.Str with length 10 and 5 decimals
      /// and then left-trimmed. The setter parses with "." as the decimal separator.
      /// </summary>
      [DataMember( Name = "word_count", Order = 1 )]
      public string gxTpr_Word_count
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Word_count, 10, 5));
         }

         set {
            sdt.gxTpr_Word_count = NumberUtil.Val( value, ".");
         }

      }

      [DataMember( Name = "character_count", Order = 2 )]
      public string gxTpr_Character_count
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Character_count, 10, 5));
         }

         set {
            sdt.gxTpr_Character_count = NumberUtil.Val( value, ".");
         }

      }

      /// <summary>
      /// Omitted when the wrapped error is null. The setter stores the wrapped data instance of the
      /// incoming wrapper, not the wrapper itself.
      /// </summary>
      [DataMember( Name = "error", Order = 3, EmitDefaultValue=false)]
      public SdtTranslationResult_error_RESTInterface gxTpr_Error
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Error_Json() )
               return new SdtTranslationResult_error_RESTInterface(sdt.gxTpr_Error) ;
            return null;
         }

         set {
            sdt.gxTpr_Error = value.sdt;
         }

      }

      #endregion

      /// <summary>
      /// Typed view of the base Sdt property. Every REST property above reads and writes through
      /// it.
      /// </summary>
      public SdtTranslationResult sdt
      {
         get {
            return (SdtTranslationResult)Sdt ;
         }

         set {
            Sdt = value ;
         }
      }

      /// <summary>
      /// Data contract deserialization does not run constructors, so without this hook sdt would be
      /// null when the property setters start writing into it.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtTranslationResult() ;
         }
      }
   }

   /// <summary>
   /// One element of the translations collection, holding a single translated string.
   /// </summary>
   [XmlRoot(ElementName = "TranslationResult.translationsItem")]
   [XmlType(TypeName = "TranslationResult.translationsItem", Namespace = "DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtTranslationResult_translationsItem : GxUserType
   {
      /// <summary>
      /// The text is set to empty so that a deserialized item never starts with a null translation.
      /// </summary>
      public SdtTranslationResult_translationsItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtTranslationResult_translationsItem_Translation = "";
      }

      public SdtTranslationResult_translationsItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMap
      /// <summary>
      /// The mapper stays empty, so lookups return null.
      /// </summary>
      public override String JsonMap( String value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (String)mapper[value] ;
      }

      #endregion

      public override void ToJSON( )
      {
         ToJSON( true) ;
         return;
      }

      /// <summary>
      /// The translation is always written, even when empty.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("translation", gxTpr_Translation, false);
         return;
      }


      [SoapElement(ElementName="translation" )]
      [XmlElement(ElementName="translation"  )]
      public string gxTpr_Translation
      {
         get {
            return gxTv_SdtTranslationResult_translationsItem_Translation ;
         }
         set {
            gxTv_SdtTranslationResult_translationsItem_Translation = value;
            SetDirty("Translation");
         }
      }

      public override bool ShouldSerializeSdtJson( )
      {
         return (true);
      }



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
         gxTv_SdtTranslationResult_translationsItem_Translation = "";
         return  ;
      }

      protected string gxTv_SdtTranslationResult_translationsItem_Translation ;
      static Hashtable mapper;
      [XmlIgnore]
      [SoapIgnore]
      static GXTypeInfo _typeProps=null;
   }

   /// <summary>
   /// DataContract view of a single translations item. It maps the one translation field through to
   /// the wrapped instance.
   /// </summary>
   [DataContract(Name = @"TranslationResult.translationsItem", Namespace = "DravaDor")]
   [GxJsonSerialization("wrapped")]
   public class SdtTranslationResult_translationsItem_RESTInterface : GxGenericCollectionItem<SdtTranslationResult_translationsItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtTranslationResult_translationsItem_RESTInterface( ) : base()
      {
      }

      public SdtTranslationResult_translationsItem_RESTInterface( SdtTranslationResult_translationsItem psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMember( Name = "translation", Order = 0 )]
      public string gxTpr_Translation
      {
         get {
            return sdt.gxTpr_Translation ;
         }

         set {
            sdt.gxTpr_Translation = value;
         }

      }

      #endregion

      public SdtTranslationResult_translationsItem sdt
      {
         get {
            return (SdtTranslationResult_translationsItem)Sdt ;
         }

         set {
            Sdt = value ;
         }
      }

      /// <summary>
      /// Creates the wrapped instance before deserialized values are written, for the same reason
      /// as in the root wrapper.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtTranslationResult_translationsItem() ;
         }
      }
   }

   /// <summary>
   /// Error payload with a code and a message, both initialized to empty strings by either
   /// constructor.
   /// </summary>
   [XmlRoot(ElementName = "TranslationResult.error")]
   [XmlType(TypeName = "TranslationResult.error", Namespace = "DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtTranslationResult_error : GxUserType
   {
      public SdtTranslationResult_error( )
      {
         /* Constructor for serialization */
         gxTv_SdtTranslationResult_error_Code = "";
         gxTv_SdtTranslationResult_error_Message = "";
      }

      public SdtTranslationResult_error( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMap
      /// <summary>
      /// Maps JSON names to property names: "code_description" to Code and "error" to Message. For
      /// example, mapper["error"] returns "Message", so an "error" key inside this object fills
      /// Message.
      /// </summary>
      public override String JsonMap( String value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
            mapper.Add("code_description", "Code");
            mapper.Add("error", "Message");
         }
         return (String)mapper[value] ;
      }

      #endregion

      public override void ToJSON( )
      {
         ToJSON( true) ;
         return;
      }

      /// <summary>
      /// The JSON names here are code_description and error, while XML uses code and message.
      /// Changing one set does not change the other.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("code_description", gxTpr_Code, false);
         AddObjectProperty("error", gxTpr_Message, false);
         return;
      }


      [SoapElement(ElementName="code")]
      [XmlElement(ElementName="code"  )]
      public string gxTpr_Code
      {
         get {
            return gxTv_SdtTranslationResult_error_Code ;
         }
         set {
            gxTv_SdtTranslationResult_error_Code = value;
            SetDirty("Code");
         }
      }




      [SoapElement(ElementName="message")]
      [XmlElement(ElementName="message"  )]
      public string gxTpr_Message
      {
         get {
            return gxTv_SdtTranslationResult_error_Message ;
         }
         set {
            gxTv_SdtTranslationResult_error_Message = value;
            SetDirty("Message");
         }
      }

      public override bool ShouldSerializeSdtJson( )
      {
         return (true);
      }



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
      /// Called only by the context constructor. It resets both strings to empty.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtTranslationResult_error_Code = "";
         gxTv_SdtTranslationResult_error_Message = "";
         return  ;
      }

      protected string gxTv_SdtTranslationResult_error_Code ;
      protected string gxTv_SdtTranslationResult_error_Message ;
      static Hashtable mapper;
      [XmlIgnore]
      [SoapIgnore]
      static GXTypeInfo _typeProps=null;
   }

   [DataContract(Name = @"TranslationResult.error", Namespace = "DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtTranslationResult_error_RESTInterface : GxGenericCollectionItem<SdtTranslationResult_error>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtTranslationResult_error_RESTInterface( ) : base()
      {
      }

      public SdtTranslationResult_error_RESTInterface( SdtTranslationResult_error psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      /// <summary>
      /// The REST names match the JSON names used by ToJSON, not the XML element names.
      /// </summary>
      [DataMember( Name = "code_description", Order = 0 )]
      public string gxTpr_Code
      {
         get {
            return sdt.gxTpr_Code ;
         }

         set {
            sdt.gxTpr_Code = value;
         }

      }

      [DataMember( Name = "error", Order = 1 )]
      public string gxTpr_Message
      {
         get {
            return sdt.gxTpr_Message ;
         }

         set {
            sdt.gxTpr_Message = value;
         }

      }

      #endregion

      public SdtTranslationResult_error sdt
      {
         get {
            return (SdtTranslationResult_error)Sdt ;
         }

         set {
            Sdt = value ;
         }
      }

      /// <summary>
      /// Ensures an instance exists before deserialized code and message are written through.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtTranslationResult_error() ;
         }
      }
   }

}
