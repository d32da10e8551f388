/*
 * Holds the nested data of a translation result, a single translated_text string, and exposes it
 * to XML, SOAP and JSON. SdtTranslationResponse_data stores the value and marks it dirty when set.
 * SdtTranslationResponse_data_RESTInterface wraps an instance for data-contract serialization and
 * forwards the property to it.
 */
using GeneXus;
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Resources;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using System.Xml;
using System.Web.SessionState;

namespace GeneXus.AI.dravador.zprovider.ali.core.api.nlp
{
   [XmlRoot(ElementName="TranslationResponse.data")]
   [XmlType(TypeName="TranslationResponse.data" , Namespace="DravaDor" )]
   [XmlSerializerFormat]
   [Serializable]
   public class SdtTranslationResponse_data : GxUserType
   {
      /// <summary>
      /// Serializer constructor without a context; it sets the text to empty without calling
      /// initialize.
      /// </summary>
      public SdtTranslationResponse_data( )
      {
         /* Constructor for serialization */
         gxTv_SdtTranslationResponse_data_Translated_text = "";
      }

      public SdtTranslationResponse_data(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Creates the static map on the first call; a key with no entry gives null.
      /// </summary>
      public override String JsonMap(String value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (String)mapper[value];
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return  ;
      }

      public override void ToJSON(bool includeState)
      {
         // The single field is always written, and is empty when never set.
         AddObjectProperty("translated_text", gxTpr_Translated_text, false);
         return  ;
      }


      [SoapElement(ElementName="translated_text" )]
      [XmlElement(ElementName="translated_text"  )]
      public string gxTpr_Translated_text
      {
         get {
            return gxTv_SdtTranslationResponse_data_Translated_text ;
         }

         set {
            gxTv_SdtTranslationResponse_data_Translated_text = value;
            SetDirty("Translated_text");
         }

      }

      /// <summary>
      /// Always true, so the parent response emits data whenever this object exists.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }



      #region Static TypeInfo
      [NonSerialized]
      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps;
      override protected GXTypeInfo TypeInfo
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

      /// <summary>
      /// Called by the context constructor; it resets the text to empty.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtTranslationResponse_data_Translated_text = "";
         return  ;
      }

      protected string gxTv_SdtTranslationResponse_data_Translated_text;
      protected static Hashtable mapper;
   }

   [GxJsonSerialization("default")]
   [DataContract(Name = @"TranslationResponse.data", Namespace = "DravaDor")]
   public class SdtTranslationResponse_data_RESTInterface : GxGenericCollectionItem<SdtTranslationResponse_data>, IRequiresSessionState
   {
      public SdtTranslationResponse_data_RESTInterface( ) : base()
      {
      }

      public SdtTranslationResponse_data_RESTInterface( SdtTranslationResponse_data psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMember(Name="translated_text", Order=0)]
      public  string gxTpr_Translated_text
      {
         get {
            return sdt.gxTpr_Translated_text ;
         }

         set {
            sdt.gxTpr_Translated_text = value;
         }

      }

      #endregion

      /// <summary>
      /// Typed view over the base item's Sdt; the REST property reads and writes through it.
      /// </summary>
      public SdtTranslationResponse_data sdt
      {
         get {
            return (SdtTranslationResponse_data)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Creates the wrapped object before members are deserialized, so the setter has a target.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtTranslationResponse_data() ;
         }
      }
   }
}
