/*
 * Holds one translated text and the target language it was produced for, both strings that start
 * empty. translate loads the first entry of the service's translations array into this object. The
 * GxJsonName attribute on both classes gives it the JSON name translations, matching the key the
 * parent result maps to its Translation property. The REST wrapper passes text and to straight
 * through to the wrapped object.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.AI.dravador.zprovider.branelor.core.api.language.translatortext {
   [XmlSerializerFormat]
   [XmlRoot(ElementName="Translation.result.translation")]
   [XmlType(TypeName="Translation.result.translation", Namespace="DravaDor")]
   [Serializable]
   [GxJsonName("translations")]
   public class SdtTranslation_result_translation : GxUserType
   {
      public SdtTranslation_result_translation( )
      {
         gxTv_SdtTranslation_result_translation_Text = "";
         gxTv_SdtTranslation_result_translation_To = "";
      }

      public SdtTranslation_result_translation(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// The table is never filled, so every lookup returns null.
      /// </summary>
      private static System.Collections.Hashtable mapper;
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
      /// Both fields are always written, even when they are empty.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("text", gxTpr_Text, false);
         AddObjectProperty("to", gxTpr_To, false);
         return  ;
      }

      [SoapElement(ElementName="text")]
      [XmlElement(ElementName="text")]
      public string gxTpr_Text
      {
         get {
            return gxTv_SdtTranslation_result_translation_Text ;
         }

         set {
            gxTv_SdtTranslation_result_translation_Text = value;
            SetDirty("Text");
         }

      }

      /// <summary>
      /// Holds the language value that came back with the translation in the response; translate
      /// never copies the caller's requested target into it.
      /// </summary>
      [SoapElement(ElementName="to")]
      [XmlElement(ElementName="to")]
      public string gxTpr_To
      {
         get {
            return gxTv_SdtTranslation_result_translation_To ;
         }

         set {
            gxTv_SdtTranslation_result_translation_To = value;
            SetDirty("To");
         }

      }

      /// <summary>
      /// Always true, so a translation is serialized whenever its parent holds one.
      /// </summary>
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
      /// Resets both strings to empty for the context constructor, matching what the parameterless
      /// constructor sets.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtTranslation_result_translation_Text = "";
         gxTv_SdtTranslation_result_translation_To = "";
         return  ;
      }

      [XmlIgnore]
      [SoapIgnore]
      static GeneXus.Utils.GXTypeInfo _typeProps ;
      protected string gxTv_SdtTranslation_result_translation_Text ;
      protected string gxTv_SdtTranslation_result_translation_To ;
   }

   [DataContract(Name=@"Translation.result.translation", Namespace="DravaDor")]
   [GxJsonSerialization("default")]
   [GxJsonName("translations")]
   public class SdtTranslation_result_translation_RESTInterface : GxGenericCollectionItem<SdtTranslation_result_translation>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtTranslation_result_translation_RESTInterface( ) : base()
      {
      }

      public SdtTranslation_result_translation_RESTInterface( SdtTranslation_result_translation psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// Passed through without conversion, in the order text, then to.
      /// </summary>
      [DataMember(Name="text", Order=0)]
      public string gxTpr_Text
      {
         get {
            return sdt.gxTpr_Text ;
         }

         set {
            sdt.gxTpr_Text = value;
         }

      }

      [DataMember(Name="to", Order=1)]
      public string gxTpr_To
      {
         get {
            return sdt.gxTpr_To ;
         }

         set {
            sdt.gxTpr_To = value;
         }

      }

      public SdtTranslation_result_translation sdt
      {
         get {
            return (SdtTranslation_result_translation)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Makes sure a wrapped translation exists before deserialization writes into it.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtTranslation_result_translation() ;
         }
      }

   }

}
