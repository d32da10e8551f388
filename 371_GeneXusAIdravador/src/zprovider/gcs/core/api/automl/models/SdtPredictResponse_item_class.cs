/*
 * Holds the classification result of a predicted item as a single decimal score. The score is
 * exposed both as a decimal property and as an invariant-culture string for XML. JSON output and
 * the GxJsonName attribute both use the name classification for this object. ToJSON always writes
 * the score, so an object with no score set writes 0.
 */
using System;
using System.Collections;
using System.Globalization;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Reorg;
using GeneXus.Data;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.automl.models
{
   [XmlRoot(ElementName="PredictResponse.item.class")]
   [XmlType(TypeName="PredictResponse.item.class", Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   [GxJsonName("classification")]
   public class SdtPredictResponse_item_class : GxUserType
   {
      public SdtPredictResponse_item_class( )
      {
         /* Constructor for serialization */
      }

      public SdtPredictResponse_item_class( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value];
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("score", gxTpr_Score, false);
         return  ;
      }

      [SoapElement(ElementName="score" )]
      [XmlElement(ElementName="score"  )]
      public string gxTpr_Score_double
      {
         get {
            return Convert.ToString( gxTv_SdtPredictResponse_item_class_Score, CultureInfo.InvariantCulture) ;
         }
         set {
            gxTv_SdtPredictResponse_item_class_Score = NumberUtil.Val( value);
         }

      }

      [XmlIgnore]
      [SoapIgnore]
      public decimal gxTpr_Score
      {
         get {
            return gxTv_SdtPredictResponse_item_class_Score ;
         }
         set {
            gxTv_SdtPredictResponse_item_class_Score = value;
            SetDirty("Score");
         }

      }

      /// <summary>
      /// Always true, so a classification object is written whenever it exists.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true ;
      }

      override protected GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }
         set {
            _typeProps = value ;
         }
      }

      /// <summary>
      /// Nothing to set, because the score starts at decimal zero.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }




      private static Hashtable mapper;
      [XmlIgnore]
      [SoapIgnore]
      static GXTypeInfo _typeProps;
      /// <summary>
      /// Shared by both score properties; the string form converts to and from this value on each
      /// access.
      /// </summary>
      protected decimal gxTv_SdtPredictResponse_item_class_Score;
   }
}
