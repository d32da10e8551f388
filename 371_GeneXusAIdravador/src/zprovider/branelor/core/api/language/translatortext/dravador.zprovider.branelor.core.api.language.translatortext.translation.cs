/*
 * Defines the result part of a Translation: an optional detected language and one translation,
 * each a nested object created on first read. SdtTranslation_result is the data type that the
 * translate procedure loads from JSON. SdtTranslation_result_RESTInterface wraps it for
 * data-contract serialization under the names detectedLanguage and translations. Each nested value
 * has a null flag that initialize sets and any get or set clears, while the actual reference
 * decides whether the value is written out.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.AI.dravador.zprovider.branelor.core.api.language.translatortext {
   [XmlSerializerFormat]
   [XmlRoot(ElementName="Translation.result")]
   [XmlType(TypeName="Translation.result", Namespace="DravaDor")]
   [Serializable]
   public class SdtTranslation_result : GxUserType
   {
      public SdtTranslation_result( )
      {
      }

      public SdtTranslation_result(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Shared by all instances and built on first use. It maps the JSON name translations to the
      /// Translation property, so an incoming translations key fills the single translation object;
      /// any other name gives null.
      /// </summary>
      private static System.Collections.Hashtable mapper;
      public override String JsonMap(String value)
      {
         if (mapper == null)
         {
            mapper = new System.Collections.Hashtable();
            mapper["translations"] = "Translation";
         }
         return (String)mapper[value];
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// Writes only the nested objects that exist. includeState is not used here, so both
      /// overloads produce the same output.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         if ( gxTv_SdtTranslation_result_Detectedlanguage != null )
         {
            AddObjectProperty("detectedLanguage", gxTv_SdtTranslation_result_Detectedlanguage, false);
         }
         if ( gxTv_SdtTranslation_result_Translation != null )
         {
            AddObjectProperty("translations", gxTv_SdtTranslation_result_Translation, false);
         }
         return  ;
      }

      [SoapElement(ElementName="detectedLanguage")]
      [XmlElement(ElementName="detectedLanguage")]
      public SdtTranslation_result_detectedLanguage gxTpr_Detectedlanguage
      {
         // Reading creates the nested object when it is missing, clears the null flag and marks it
         // dirty, so even a plain read makes it appear in later serialization.
         get {
            if ( gxTv_SdtTranslation_result_Detectedlanguage == null )
            {
               gxTv_SdtTranslation_result_Detectedlanguage = new SdtTranslation_result_detectedLanguage(context);
            }
            gxTv_SdtTranslation_result_Detectedlanguage_N = false;
            SetDirty("Detectedlanguage");
            return gxTv_SdtTranslation_result_Detectedlanguage ;
         }

         set {
            gxTv_SdtTranslation_result_Detectedlanguage_N = false;
            gxTv_SdtTranslation_result_Detectedlanguage = value;
            SetDirty("Detectedlanguage");
         }

      }

      /// <summary>
      /// Drops the nested object and sets the null flag; the next read creates a new empty one.
      /// </summary>
      public void gxTv_SdtTranslation_result_Detectedlanguage_SetNull( )
      {
         gxTv_SdtTranslation_result_Detectedlanguage_N = true;
         gxTv_SdtTranslation_result_Detectedlanguage = null;
         return  ;
      }

      public bool gxTv_SdtTranslation_result_Detectedlanguage_IsNull( )
      {
         return (gxTv_SdtTranslation_result_Detectedlanguage==null) ;
      }

      /// <summary>
      /// True only when the object exists and reports itself serializable. The nested type always
      /// answers true, so this amounts to a non-null test.
      /// </summary>
      public bool ShouldSerializegxTpr_Detectedlanguage_Json( )
      {
         return (gxTv_SdtTranslation_result_Detectedlanguage!=null)&&(gxTv_SdtTranslation_result_Detectedlanguage.ShouldSerializeSdtJson()) ;
      }

      /// <summary>
      /// XML uses the element name translation, while JSON uses translations through the mapper and
      /// ToJSON.
      /// </summary>
      [SoapElement(ElementName="translation")]
      [XmlElement(ElementName="translation")]
      public SdtTranslation_result_translation gxTpr_Translation
      {
         get {
            if ( gxTv_SdtTranslation_result_Translation == null )
            {
               gxTv_SdtTranslation_result_Translation = new SdtTranslation_result_translation(context);
            }
            gxTv_SdtTranslation_result_Translation_N = false;
            SetDirty("Translation");
            return gxTv_SdtTranslation_result_Translation ;
         }

         set {
            gxTv_SdtTranslation_result_Translation_N = false;
            gxTv_SdtTranslation_result_Translation = value;
            SetDirty("Translation");
         }

      }

      public void gxTv_SdtTranslation_result_Translation_SetNull( )
      {
         gxTv_SdtTranslation_result_Translation_N = true;
         gxTv_SdtTranslation_result_Translation = null;
         return  ;
      }

      public bool gxTv_SdtTranslation_result_Translation_IsNull( )
      {
         return (gxTv_SdtTranslation_result_Translation==null) ;
      }

      public bool ShouldSerializegxTpr_Translation_Json( )
      {
         return (gxTv_SdtTranslation_result_Translation!=null)&&(gxTv_SdtTranslation_result_Translation.ShouldSerializeSdtJson()) ;
      }

      /// <summary>
      /// The result is worth writing as JSON when either nested object would be written.
      /// </summary>
      public override bool ShouldSerializeSdtJson( )
      {
         return  ShouldSerializegxTpr_Detectedlanguage_Json() || ShouldSerializegxTpr_Translation_Json()  ;
      }

      override protected GeneXus.Utils.GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }

         set {
            _typeProps = value;
         }

      }

      /// <summary>
      /// Marks both nested values as null without creating them; the references already start null
      /// from their field initializers.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtTranslation_result_Detectedlanguage_N = true;
         gxTv_SdtTranslation_result_Translation_N = true;
         return  ;
      }

      protected bool gxTv_SdtTranslation_result_Detectedlanguage_N;
      protected bool gxTv_SdtTranslation_result_Translation_N;
      [XmlIgnore]
      [SoapIgnore]
      static GeneXus.Utils.GXTypeInfo _typeProps ;
      protected SdtTranslation_result_detectedLanguage gxTv_SdtTranslation_result_Detectedlanguage=null ;
      protected SdtTranslation_result_translation gxTv_SdtTranslation_result_Translation=null ;
   }

   [DataContract(Name=@"Translation.result", Namespace="DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtTranslation_result_RESTInterface : GxGenericCollectionItem<SdtTranslation_result>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtTranslation_result_RESTInterface( ) : base()
      {
      }

      public SdtTranslation_result_RESTInterface( SdtTranslation_result psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// Returns null, without touching the wrapped getter, when no detected language exists, and
      /// EmitDefaultValue false then leaves the member out. The setter stores the object wrapped by
      /// the incoming wrapper.
      /// </summary>
      [DataMember(Name="detectedLanguage", Order=0, EmitDefaultValue=false)]
      public SdtTranslation_result_detectedLanguage_RESTInterface gxTpr_Detectedlanguage
      {
         get {
            return (sdt.ShouldSerializegxTpr_Detectedlanguage_Json()) ? new SdtTranslation_result_detectedLanguage_RESTInterface(sdt.gxTpr_Detectedlanguage) : null;
         }

         set {
            sdt.gxTpr_Detectedlanguage = value.sdt;
         }

      }

      /// <summary>
      /// Same pattern for the translation, emitted second under the JSON name translations.
      /// </summary>
      [DataMember(Name="translations", Order=1, EmitDefaultValue=false)]
      public SdtTranslation_result_translation_RESTInterface gxTpr_Translation
      {
         get {
            return (sdt.ShouldSerializegxTpr_Translation_Json()) ? new SdtTranslation_result_translation_RESTInterface(sdt.gxTpr_Translation) : null;
         }

         set {
            sdt.gxTpr_Translation = value.sdt;
         }

      }

      public SdtTranslation_result sdt
      {
         get {
            return (SdtTranslation_result)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Runs before deserialization fills the members, so the setters above always have a result
      /// object to write into.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtTranslation_result() ;
         }
      }

   }

}
