using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// Tells the other panels that a property of an OutputFormat was changed in the properties window: the object's id, the property's key and its new value.
   /// </summary>
   [XmlRoot(ElementName="OutputFormatPropertyChangeEventInfo")]
   [XmlType(TypeName="OutputFormatPropertyChangeEventInfo" , Namespace="GXquery" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtOutputFormatPropertyChangeEventInfo : GxUserType
   {
      public SdtOutputFormatPropertyChangeEventInfo( )
      {
         /* Constructor for serialization */
         gxTv_SdtOutputFormatPropertyChangeEventInfo_Objectid = "";
         gxTv_SdtOutputFormatPropertyChangeEventInfo_Propertykey = "";
         gxTv_SdtOutputFormatPropertyChangeEventInfo_Propertyvalue = "";
      }

      public SdtOutputFormatPropertyChangeEventInfo(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName="ObjectId")]
      [XmlElement(ElementName="ObjectId")]
      public string gxTpr_Objectid
      {
         get {
            return gxTv_SdtOutputFormatPropertyChangeEventInfo_Objectid ;
         }

         set {
            gxTv_SdtOutputFormatPropertyChangeEventInfo_Objectid = value;
            SetDirty("Objectid");
         }

      }

      [SoapElement(ElementName="PropertyKey")]
      [XmlElement(ElementName="PropertyKey")]
      public string gxTpr_Propertykey
      {
         get {
            return gxTv_SdtOutputFormatPropertyChangeEventInfo_Propertykey ;
         }

         set {
            gxTv_SdtOutputFormatPropertyChangeEventInfo_Propertykey = value;
            SetDirty("Propertykey");
         }

      }

      [SoapElement(ElementName="PropertyValue")]
      [XmlElement(ElementName="PropertyValue")]
      public string gxTpr_Propertyvalue
      {
         get {
            return gxTv_SdtOutputFormatPropertyChangeEventInfo_Propertyvalue ;
         }

         set {
            gxTv_SdtOutputFormatPropertyChangeEventInfo_Propertyvalue = value;
            SetDirty("Propertyvalue");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      public void initialize( )
      {
         gxTv_SdtOutputFormatPropertyChangeEventInfo_Objectid = "";
         gxTv_SdtOutputFormatPropertyChangeEventInfo_Propertykey = "";
         gxTv_SdtOutputFormatPropertyChangeEventInfo_Propertyvalue = "";
      }

      protected string gxTv_SdtOutputFormatPropertyChangeEventInfo_Objectid ;
      protected string gxTv_SdtOutputFormatPropertyChangeEventInfo_Propertykey ;
      protected string gxTv_SdtOutputFormatPropertyChangeEventInfo_Propertyvalue ;
   }

}
