/*
 * Stores one detected language code for a word and writes it as JSON, XML or SOAP; a REST wrapper
 * class at the end exposes the same code for data-contract JSON. Both constructors start the code
 * as an empty string rather than null. ToJSON always writes the code, and ShouldSerializeSdtJson
 * always reports the item as worth writing, so an item with no code still appears with an empty
 * languageCode.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GxClasses.Helpers;
using GeneXus.Metadata;

namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision{
   [XmlRoot(ElementName="AnnFullTextPage.blocksItem.parItem.wordsItem.prop.detectedLanguagesItem")]
   [XmlType(TypeName="AnnFullTextPage.blocksItem.parItem.wordsItem.prop.detectedLanguagesItem", Namespace ="DravaDor")]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtAnnFullTextPage_blocksItem_parItem_wordsItem_prop_detectedLanguagesItem : GxUserType
   {
      public SdtAnnFullTextPage_blocksItem_parItem_wordsItem_prop_detectedLanguagesItem( )
      {
         gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_prop_detectedLanguagesItem_Languagecode = "";
      }

      /// <summary>
      /// initialize sets the code to an empty string, matching the parameterless constructor, which
      /// sets it directly.
      /// </summary>
      public SdtAnnFullTextPage_blocksItem_parItem_wordsItem_prop_detectedLanguagesItem(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      #region Json
      private static Hashtable mapper;
      /// <summary>
      /// No entries are added, so every lookup returns null and no JSON name is renamed.
      /// </summary>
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

      public override void ToJSON(bool includeState)
      {
         // Written even when empty; for example, an item never given a code outputs languageCode
         // as "".
         AddObjectProperty("languageCode", gxTpr_Languagecode, false);
   }

      [SoapElement(ElementName="languageCode")]
      [XmlElement(ElementName="languageCode")]
      public string gxTpr_Languagecode
      {
         get {
            return gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_prop_detectedLanguagesItem_Languagecode; 
         }

         // Any string, including null, is stored as given and marked dirty.
         set {
            gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_prop_detectedLanguagesItem_Languagecode = value;
            SetDirty("Languagecode");
         }

      }




      [XmlIgnore]
      [SoapIgnore]
      static GXTypeInfo _typeProps;
      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }

         set {
            _typeProps = value ;
         }

      }
  
      #endregion

      /// <summary>
      /// Always true, so this item is never skipped as empty.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         bool ret;
         ret = true;

         return ret  ;
      }

      public void initialize( )
      {
         gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_prop_detectedLanguagesItem_Languagecode = "";
         return  ;
      }

      #region Declaration
      protected string gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_prop_detectedLanguagesItem_Languagecode;
      #endregion
   }

   #region RESTInterface
   /// <summary>
   /// Uses "wrapped" serialization; this is the item type that the word property wrapper uses for
   /// its detectedLanguages list.
   /// </summary>
   [GxJsonSerialization("wrapped")]
   [DataContract(Name = @"AnnFullTextPage.blocksItem.parItem.wordsItem.prop.detectedLanguagesItem", Namespace = "DravaDor")]
   public class SdtAnnFullTextPage_blocksItem_parItem_wordsItem_prop_detectedLanguagesItem_RESTInterface : GxGenericCollectionItem<GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnFullTextPage_blocksItem_parItem_wordsItem_prop_detectedLanguagesItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtAnnFullTextPage_blocksItem_parItem_wordsItem_prop_detectedLanguagesItem_RESTInterface() : base ()
      {
      }

      public SdtAnnFullTextPage_blocksItem_parItem_wordsItem_prop_detectedLanguagesItem_RESTInterface(GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnFullTextPage_blocksItem_parItem_wordsItem_prop_detectedLanguagesItem psdt) : base (psdt)
      {
      }

      #region Rest Properties
      /// <summary>
      /// Passes the code through unchanged in both directions; since EmitDefaultValue=false is not
      /// set, it is emitted even when empty.
      /// </summary>
      [DataMember(Name = "languageCode", Order = 0)]
      public string gxTpr_Languagecode
      {
         get {
                return sdt.gxTpr_Languagecode;

         }

         set {
            sdt.gxTpr_Languagecode = value;
         }

      }


      public GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnFullTextPage_blocksItem_parItem_wordsItem_prop_detectedLanguagesItem sdt
      {
         get {
            return (GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnFullTextPage_blocksItem_parItem_wordsItem_prop_detectedLanguagesItem)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// The deserializer skips constructors, so this creates the wrapped item, whose code starts
      /// as an empty string, before languageCode is assigned.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnFullTextPage_blocksItem_parItem_wordsItem_prop_detectedLanguagesItem() ;
         }
      }

      #endregion
   }
   #endregion
}
