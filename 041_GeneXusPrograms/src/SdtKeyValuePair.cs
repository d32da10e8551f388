using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// A key with its value.
   /// (Written for this build from its callers; no part holds it.)
   /// </summary>
   [XmlRoot(ElementName="KeyValuePair")]
   [XmlType(TypeName="KeyValuePair" , Namespace="GXquery" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtKeyValuePair : GxUserType
   {
      public SdtKeyValuePair( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtKeyValuePair(IGxContext context)
      {
         this.context = context;
         initialize();
      }
      [SoapElement(ElementName="Key")]
      [XmlElement(ElementName="Key")]
      public string gxTpr_Key
      {
         get {
            return gxTv_SdtKeyValuePair_Key ;
         }

         set {
            gxTv_SdtKeyValuePair_Key = value;
            SetDirty("Key");
         }

      }

      [SoapElement(ElementName="Value")]
      [XmlElement(ElementName="Value")]
      public string gxTpr_Value
      {
         get {
            return gxTv_SdtKeyValuePair_Value ;
         }

         set {
            gxTv_SdtKeyValuePair_Value = value;
            SetDirty("Value");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      public void initialize( )
      {
         gxTv_SdtKeyValuePair_Key = "";
         gxTv_SdtKeyValuePair_Value = "";
      }

      protected string gxTv_SdtKeyValuePair_Key ;
      protected string gxTv_SdtKeyValuePair_Value ;
   }

}
