/*
 * Holds one moderation label, with its confidence, name and parent name, and writes all three to
 * JSON. Confidence is kept as a decimal. XML and SOAP see it through a string twin under the
 * element name "Confidence", while the decimal property is hidden from them and used by ToJSON.
 * Both constructors leave the two names as empty strings, the context one through initialize.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.XML;
namespace GeneXus.AI.dravador.zprovider.aws.core.api.rekognition
{
   [System.Serializable]
   [XmlRoot(ElementName="GetResponse.ModerationLabelsItem.ModerationLabel")]
   [XmlType(TypeName="GetResponse.ModerationLabelsItem.ModerationLabel" , Namespace="DravaDor" )]
   [XmlSerializerFormat]
   public class SdtGetResponse_ModerationLabelsItem_ModerationLabel : GxUserType
   {
      private static System.Collections.Hashtable mapper;
      public SdtGetResponse_ModerationLabelsItem_ModerationLabel( )
      {
         /* Constructor for serialization */
         gxTv_SdtGetResponse_ModerationLabelsItem_ModerationLabel_Name = "";
         gxTv_SdtGetResponse_ModerationLabelsItem_ModerationLabel_Parentname = "";
      }

      public SdtGetResponse_ModerationLabelsItem_ModerationLabel(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new System.Collections.Hashtable();
         }
         // The static table is created empty and nothing here fills it, so the lookup returns null
         // for any key.
         return (string)mapper[value]; ;
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return  ;
      }

      public override void ToJSON(bool includeState)
      {
         // includeState is not consulted; all three properties are written every time, confidence
         // as a decimal.
         AddObjectProperty("Confidence", gxTpr_Confidence, false);
         AddObjectProperty("Name", gxTpr_Name, false);
         AddObjectProperty("ParentName", gxTpr_Parentname, false);
         return  ;
      }

      [SoapElement(ElementName="Confidence")]
      [XmlElement(ElementName="Confidence")]
      public string gxTpr_Confidence_double
      {
         get {
            // Invariant culture keeps "." as the separator, so 87.5 is written as "87.5" on any
            // server locale.
            return Convert.ToString( gxTv_SdtGetResponse_ModerationLabelsItem_ModerationLabel_Confidence, System.Globalization.CultureInfo.InvariantCulture);
         }

         set {
            // Parses the element text into the decimal field; unlike the decimal setter, this path
            // does not call SetDirty.
            gxTv_SdtGetResponse_ModerationLabelsItem_ModerationLabel_Confidence = NumberUtil.Val( value);
         }

      }

      /// <summary>
      /// XmlIgnore leaves XML and SOAP to the string twin; code and ToJSON use this decimal form.
      /// </summary>
      [XmlIgnore, SoapIgnore]
      public decimal gxTpr_Confidence
      {
         get {
            return gxTv_SdtGetResponse_ModerationLabelsItem_ModerationLabel_Confidence ;
         }

         set {
            gxTv_SdtGetResponse_ModerationLabelsItem_ModerationLabel_Confidence = (decimal)(value);
            SetDirty("Confidence");
         }

      }

      [SoapElement(ElementName="Name")]
      [XmlElement(ElementName="Name")]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtGetResponse_ModerationLabelsItem_ModerationLabel_Name ;
         }

         set {
            gxTv_SdtGetResponse_ModerationLabelsItem_ModerationLabel_Name = (string)(value);
            SetDirty("Name");
         }

      }

      [SoapElement(ElementName="ParentName")]
      [XmlElement(ElementName="ParentName")]
      public string gxTpr_Parentname
      {
         get {
            return gxTv_SdtGetResponse_ModerationLabelsItem_ModerationLabel_Parentname ;
         }

         set {
            gxTv_SdtGetResponse_ModerationLabelsItem_ModerationLabel_Parentname = (string)(value);
            // Dirty tracking uses "Parentname", not the JSON key "ParentName".
            SetDirty("Parentname");
         }

      }

      /// <summary>
      /// Returns true unconditionally, so SdtGetResponse_ModerationLabelsItem treats any non-null
      /// label as worth serializing.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

      #pragma warning disable CS0109
      [XmlIgnore, SoapIgnore]
      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }

         set {
            _typeProps = value ;
         }
      }

      public void initialize( )
      {
         gxTv_SdtGetResponse_ModerationLabelsItem_ModerationLabel_Name = "";
         gxTv_SdtGetResponse_ModerationLabelsItem_ModerationLabel_Parentname = "";
         return  ;
      }

      #pragma warning restore CS0109

      protected decimal gxTv_SdtGetResponse_ModerationLabelsItem_ModerationLabel_Confidence;
      protected string gxTv_SdtGetResponse_ModerationLabelsItem_ModerationLabel_Name;
      protected string gxTv_SdtGetResponse_ModerationLabelsItem_ModerationLabel_Parentname;
      [XmlIgnore, SoapIgnore]
      private static GXTypeInfo _typeProps ;
   }
}
