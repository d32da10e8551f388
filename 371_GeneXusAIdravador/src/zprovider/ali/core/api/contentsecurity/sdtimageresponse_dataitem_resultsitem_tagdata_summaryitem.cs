/*
 * Models one summary entry of an image tag result: four string members for category and tag names,
 * plus a decimal rate. The typed setters call SetDirty, XML/SOAP element names come from
 * attributes, and ToJSON writes all five members unconditionally. The rate is exposed twice:
 * gxTpr_Rate as a decimal for code and JSON, and gxTpr_Rate_double as an invariant-culture string
 * for XML and SOAP. Both constructors leave the strings empty rather than null, so readers need no
 * null checks.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using System.ServiceModel;

namespace GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity
{
   [XmlRoot(ElementName = "ImageResponse.dataItem.resultsItem.tagData.summaryItem")]
   [XmlType(TypeName = "ImageResponse.dataItem.resultsItem.tagData.summaryItem" , Namespace = "DravaDor" )]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtImageResponse_dataItem_resultsItem_tagData_summaryItem : GxUserType
   {
      public SdtImageResponse_dataItem_resultsItem_tagData_summaryItem( )
      {
         gxTv_SdtImageResponse_dataItem_resultsItem_tagData_summaryItem_Cncategory = "";
         gxTv_SdtImageResponse_dataItem_resultsItem_tagData_summaryItem_Encategory = "";
         gxTv_SdtImageResponse_dataItem_resultsItem_tagData_summaryItem_Tagcnname = "";
         gxTv_SdtImageResponse_dataItem_resultsItem_tagData_summaryItem_Tagenname = "";
      }

      public SdtImageResponse_dataItem_resultsItem_tagData_summaryItem(IGxContext context)
      {
         this.context = context;
         initialize();
      }
      #region Json
      private static Hashtable mapper;
      /// <summary>
      /// No entries are added to mapper in this class, so every lookup returns null.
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
         ToJSON(true);
         return;
      }

      public override void ToJSON(bool includeState)
      {
         // Every member is written, including empty strings and a zero rate, which matches
         // ShouldSerializeSdtJson always returning true.
         AddObjectProperty("cnCategory", gxTpr_Cncategory, false);


         AddObjectProperty("enCategory", gxTpr_Encategory, false);


         // The decimal itself is passed here, not the invariant string from gxTpr_Rate_double.
         AddObjectProperty("rate", gxTpr_Rate, false);

         AddObjectProperty("tagCnName", gxTpr_Tagcnname, false);


         AddObjectProperty("tagEnName", gxTpr_Tagenname, false);

         return;
      }
      #endregion

      #region Properties

      [SoapElement(ElementName="cnCategory" )]
      [XmlElement(ElementName="cnCategory"   )]
      public string gxTpr_Cncategory
      {
         get {
            return gxTv_SdtImageResponse_dataItem_resultsItem_tagData_summaryItem_Cncategory ;
         }

         set {
            gxTv_SdtImageResponse_dataItem_resultsItem_tagData_summaryItem_Cncategory = value;
            SetDirty("Cncategory");
         }

      }

      [XmlElement(ElementName="enCategory" )]
      [SoapElement(ElementName="enCategory" )]
      public string gxTpr_Encategory
      {
         get {
            return gxTv_SdtImageResponse_dataItem_resultsItem_tagData_summaryItem_Encategory ;
         }

         set {
            gxTv_SdtImageResponse_dataItem_resultsItem_tagData_summaryItem_Encategory = value;
            SetDirty("Encategory");
         }

      }

      [XmlElement(ElementName="rate")]
      [SoapElement(ElementName="rate")]
      public string gxTpr_Rate_double
      {
         get {
            // Invariant culture keeps a period as the decimal separator whatever the server
            // locale, so 0.85 stays "0.85" rather than "0,85".
            return Convert.ToString(gxTv_SdtImageResponse_dataItem_resultsItem_tagData_summaryItem_Rate, System.Globalization.CultureInfo.InvariantCulture);
         }

         set {
            // Parses the XML text back into the decimal field, using the overload without an
            // explicit separator argument, unlike the REST wrapper.
            gxTv_SdtImageResponse_dataItem_resultsItem_tagData_summaryItem_Rate = NumberUtil.Val( value);
         }

      }

      /// <summary>
      /// Excluded from XML and SOAP so that the rate is serialized only once there, through
      /// gxTpr_Rate_double.
      /// </summary>
      [XmlIgnore, SoapIgnore]
      public decimal gxTpr_Rate
      {
         get {
            return gxTv_SdtImageResponse_dataItem_resultsItem_tagData_summaryItem_Rate ;
         }

         set {
            gxTv_SdtImageResponse_dataItem_resultsItem_tagData_summaryItem_Rate = value;
            SetDirty("Rate");
         }

      }

      [SoapElement(ElementName="tagCnName" )]
      [XmlElement(ElementName="tagCnName"   )]
      public string gxTpr_Tagcnname
      {
         get {
            return gxTv_SdtImageResponse_dataItem_resultsItem_tagData_summaryItem_Tagcnname ;
         }

         set {
            gxTv_SdtImageResponse_dataItem_resultsItem_tagData_summaryItem_Tagcnname = value;
            SetDirty("Tagcnname");
         }

      }

      [SoapElement(ElementName="tagEnName" )]
      [XmlElement(ElementName="tagEnName"   )]
      public string gxTpr_Tagenname
      {
         get {
            return gxTv_SdtImageResponse_dataItem_resultsItem_tagData_summaryItem_Tagenname ;
         }

         set {
            gxTv_SdtImageResponse_dataItem_resultsItem_tagData_summaryItem_Tagenname = value;
            SetDirty("Tagenname");
         }

      }

      /// <summary>
      /// Always true, so this item is serialized even when all its members are empty or zero.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

      #endregion


      protected override GXTypeInfo TypeInfo
      {
         get{
            return _typeProps ;
         }
         set{
            _typeProps = value;
         }
      }

      /// <summary>
      /// Repeats the parameterless constructor's defaults for the context constructor, which does
      /// not chain to it.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtImageResponse_dataItem_resultsItem_tagData_summaryItem_Cncategory = "";
         gxTv_SdtImageResponse_dataItem_resultsItem_tagData_summaryItem_Encategory = "";
         gxTv_SdtImageResponse_dataItem_resultsItem_tagData_summaryItem_Tagcnname = "";
         gxTv_SdtImageResponse_dataItem_resultsItem_tagData_summaryItem_Tagenname = "";
         return  ;
      }

      #region Private Members

      [XmlIgnore, SoapIgnore]
      private static GXTypeInfo _typeProps;
      protected string gxTv_SdtImageResponse_dataItem_resultsItem_tagData_summaryItem_Cncategory=@"";
      protected string gxTv_SdtImageResponse_dataItem_resultsItem_tagData_summaryItem_Encategory=@"";
      /// <summary>
      /// Has no initializer, so the rate starts at 0 with either constructor.
      /// </summary>
      protected decimal gxTv_SdtImageResponse_dataItem_resultsItem_tagData_summaryItem_Rate ;
      protected string gxTv_SdtImageResponse_dataItem_resultsItem_tagData_summaryItem_Tagcnname=@"";
      protected string gxTv_SdtImageResponse_dataItem_resultsItem_tagData_summaryItem_Tagenname=@"";
      #endregion
   }
}
