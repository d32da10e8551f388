/*
 * Holds one scored entry of the response item list: four decimal values named sentiment,
 * confidence, positive_prob and negative_prob. Each value has two faces. One is a string property
 * that XML and SOAP serialize, formatted with the invariant culture and parsed with
 * NumberUtil.Val. The other is an XML-ignored decimal property for code, whose setter calls
 * SetDirty with the field name. ToJSON writes all four values without conditions.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System.ServiceModel;

namespace GeneXus.AI.dravador.zprovider.bdu.core.api.nlp {
   [Serializable]
   [XmlSerializerFormat]
   [XmlType(TypeName =  "AffectiveResponse.itemsItem" , Namespace = "DravaDor" )]
   [XmlRoot(ElementName = "AffectiveResponse.itemsItem")]
   public class SdtAffectiveResponse_itemsItem : GxUserType
   {
      /// <summary>
      /// Name map for JsonMap, created empty on the first call; nothing here adds entries, so
      /// lookups return null.
      /// </summary>
      private static Hashtable mapper;
#region Extended Api
      [XmlIgnore]
      [SoapIgnore]
      static GXTypeInfo _typeProps ;
#endregion

      /// <summary>
      /// All fields are decimals, so a default instance starts with every value at 0 and needs no
      /// setup.
      /// </summary>
      public SdtAffectiveResponse_itemsItem( )
      {
      }

      /// <summary>
      /// Stores the context and calls initialize, which has nothing to set because no field needs a
      /// non-default start value.
      /// </summary>
      public SdtAffectiveResponse_itemsItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

#region Marshaling Api
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value];
      }
#endregion
      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// All four values are emitted every time, so an unset score is written as 0 rather than left
      /// out.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("sentiment", gxTpr_Sentiment, false);

         AddObjectProperty("confidence", gxTpr_Confidence, false);

         AddObjectProperty("positive_prob", gxTpr_Positive_prob, false);

         AddObjectProperty("negative_prob", gxTpr_Negative_prob, false);
         return;
      }

      /// <summary>
      /// The invariant culture keeps '.' as the separator, so 0.75 is written as "0.75" on any
      /// server locale. The setter parses through NumberUtil.Val and bypasses SetDirty, unlike the
      /// decimal property below.
      /// </summary>
      [SoapElement(ElementName="sentiment")]
      [XmlElement(ElementName="sentiment")]
      public string gxTpr_Sentiment_double
      {
         get {
            return  Convert.ToString(gxTv_SdtAffectiveResponse_itemsItem_Sentiment, CultureInfo.InvariantCulture);
         }
         set {
            gxTv_SdtAffectiveResponse_itemsItem_Sentiment= NumberUtil.Val( value);

         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Sentiment
      {
         get {
            return gxTv_SdtAffectiveResponse_itemsItem_Sentiment ;
         }
         set {
            gxTv_SdtAffectiveResponse_itemsItem_Sentiment = value;
            SetDirty("Sentiment");
         }
      }

      /// <summary>
      /// Same string pattern as sentiment: invariant formatting on output, NumberUtil.Val on input,
      /// and no SetDirty.
      /// </summary>
      [SoapElement(ElementName="confidence")]
      [XmlElement(ElementName="confidence")]
      public string gxTpr_Confidence_double
      {
         get {
            return  Convert.ToString(gxTv_SdtAffectiveResponse_itemsItem_Confidence, CultureInfo.InvariantCulture);
         }
         set {
            gxTv_SdtAffectiveResponse_itemsItem_Confidence= NumberUtil.Val( value);

         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Confidence
      {
         get {
            return gxTv_SdtAffectiveResponse_itemsItem_Confidence ;
         }
         set {
            gxTv_SdtAffectiveResponse_itemsItem_Confidence = value;
            SetDirty("Confidence");
         }
      }

      /// <summary>
      /// Same string pattern as sentiment, with the setter storing directly and skipping SetDirty.
      /// </summary>
      [SoapElement(ElementName="positive_prob")]
      [XmlElement(ElementName="positive_prob")]
      public string gxTpr_Positive_prob_double
      {
         get {
            return  Convert.ToString(gxTv_SdtAffectiveResponse_itemsItem_Positive_prob, CultureInfo.InvariantCulture);
         }
         set {
            gxTv_SdtAffectiveResponse_itemsItem_Positive_prob= NumberUtil.Val( value);

         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Positive_prob
      {
         get {
            return gxTv_SdtAffectiveResponse_itemsItem_Positive_prob ;
         }
         set {
            gxTv_SdtAffectiveResponse_itemsItem_Positive_prob = value;
            SetDirty("Positive_prob");
         }
      }

      /// <summary>
      /// Same string pattern as sentiment, with the setter storing directly and skipping SetDirty.
      /// </summary>
      [SoapElement(ElementName="negative_prob")]
      [XmlElement(ElementName="negative_prob")]
      public string gxTpr_Negative_prob_double
      {
         get {
            return  Convert.ToString(gxTv_SdtAffectiveResponse_itemsItem_Negative_prob, CultureInfo.InvariantCulture);
         }
         set {
            gxTv_SdtAffectiveResponse_itemsItem_Negative_prob= NumberUtil.Val( value);

         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Negative_prob
      {
         get {
            return gxTv_SdtAffectiveResponse_itemsItem_Negative_prob ;
         }
         set {
            gxTv_SdtAffectiveResponse_itemsItem_Negative_prob = value;
            SetDirty("Negative_prob");
         }
      }

      public override Boolean ShouldSerializeSdtJson()
      {
         return true ;
      }
      #region Static TypeInfo Holder
      /// <summary>
      /// Backed by a static field, so every item instance shares the same metadata.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }
         set {
            _typeProps = value;
         }
      }
      #endregion
      public void initialize( )
      {
         return  ;
      }

      protected decimal gxTv_SdtAffectiveResponse_itemsItem_Sentiment ;
      protected decimal gxTv_SdtAffectiveResponse_itemsItem_Confidence ;
      protected decimal gxTv_SdtAffectiveResponse_itemsItem_Positive_prob ;
      protected decimal gxTv_SdtAffectiveResponse_itemsItem_Negative_prob ;
   }
}
