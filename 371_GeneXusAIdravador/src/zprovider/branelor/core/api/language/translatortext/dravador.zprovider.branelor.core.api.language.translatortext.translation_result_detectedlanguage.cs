/*
 * Describes the language the service detected, as a language string and a decimal score. The plain
 * type serves JSON and XML and gives the score to XML as an invariant-culture string. The REST
 * wrapper exposes the score as a five-decimal string and parses it back with a dot separator.
 * translate can fill this object when it loads the first response item into Result.
 */
using System;
using System.Globalization;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.AI.dravador.zprovider.branelor.core.api.language.translatortext {
   [XmlSerializerFormat]
   [XmlRoot(ElementName="Translation.result.detectedLanguage")]
   [XmlType(TypeName="Translation.result.detectedLanguage", Namespace="DravaDor")]
   [Serializable]
   public class SdtTranslation_result_detectedLanguage : GxUserType
   {
      public SdtTranslation_result_detectedLanguage( )
      {
         gxTv_SdtTranslation_result_detectedLanguage_Language = "";
      }

      public SdtTranslation_result_detectedLanguage(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      private static System.Collections.Hashtable mapper;
      /// <summary>
      /// The table is never filled, so every lookup returns null.
      /// </summary>
      public override String JsonMap(String value)
      {
         if (mapper == null)
         {
            mapper = new System.Collections.Hashtable();
         }
         return (String)mapper[value];
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// Both values are always written; a score that was never set is written as 0.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("language", gxTpr_Language, false);
         AddObjectProperty("score", gxTpr_Score, false);
         return  ;
      }

      [SoapElement(ElementName="language")]
      [XmlElement(ElementName="language")]
      public string gxTpr_Language
      {
         get {
            return gxTv_SdtTranslation_result_detectedLanguage_Language ;
         }

         set {
            gxTv_SdtTranslation_result_detectedLanguage_Language = value;
            SetDirty("Language");
         }

      }

      /// <summary>
      /// XML form of the score: the decimal as invariant-culture text, so 0.5 is written 0.5 in any
      /// locale. Setting it parses through NumberUtil.Val and, unlike gxTpr_Score, does not mark
      /// the field dirty.
      /// </summary>
      [SoapElement(ElementName="score")]
      [XmlElement(ElementName="score")]
      public string gxTpr_Score_double
      {
         get {
            return Convert.ToString(gxTv_SdtTranslation_result_detectedLanguage_Score, CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtTranslation_result_detectedLanguage_Score = NumberUtil.Val( value);
         }

      }

      /// <summary>
      /// Numeric score used by code and by JSON. It is hidden from XML so the string form above is
      /// used there instead.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Score
      {
         get {
            return gxTv_SdtTranslation_result_detectedLanguage_Score ;
         }

         set {
            gxTv_SdtTranslation_result_detectedLanguage_Score = value;
            SetDirty("Score");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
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
      /// Only the language is reset; the score keeps the decimal default of zero.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtTranslation_result_detectedLanguage_Language = "";
         return  ;
      }

      [XmlIgnore]
      [SoapIgnore]
      static GeneXus.Utils.GXTypeInfo _typeProps ;
      protected string gxTv_SdtTranslation_result_detectedLanguage_Language ;
      protected decimal gxTv_SdtTranslation_result_detectedLanguage_Score ;
   }

   [DataContract(Name=@"Translation.result.detectedLanguage", Namespace="DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtTranslation_result_detectedLanguage_RESTInterface : GxGenericCollectionItem<SdtTranslation_result_detectedLanguage>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtTranslation_result_detectedLanguage_RESTInterface( ) : base()
      {
      }

      public SdtTranslation_result_detectedLanguage_RESTInterface( SdtTranslation_result_detectedLanguage psdt ) : base(psdt)
      {
      }

      [DataMember(Name="language", Order=0)]
      public string gxTpr_Language
      {
         get {
            return sdt.gxTpr_Language ;
         }

         set {
            sdt.gxTpr_Language = value;
         }

      }

      /// <summary>
      /// Formatted with Str to width 10 and 5 decimals, then left-trimmed, so a score of 0.95 goes
      /// out as 0.95000. Incoming text is parsed with a dot as the decimal separator, whatever the
      /// server's culture.
      /// </summary>
      [DataMember(Name="score", Order=1)]
      public string gxTpr_Score
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Score, 10, 5));
         }

         set {
            sdt.gxTpr_Score = NumberUtil.Val( value, ".");
         }

      }

      public SdtTranslation_result_detectedLanguage sdt
      {
         get {
            return (SdtTranslation_result_detectedLanguage)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Makes sure a wrapped object exists before deserialization writes into it.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtTranslation_result_detectedLanguage() ;
         }
      }

   }

}
