using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// Tells the other panels that a property of a Metadata was changed in the properties window: the object's id, the property's key and its new value.
   /// </summary>
   [XmlRoot(ElementName="MetadataPropertyChangeEventInfo")]
   [XmlType(TypeName="MetadataPropertyChangeEventInfo" , Namespace="GXquery" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtMetadataPropertyChangeEventInfo : GxUserType
   {
      public SdtMetadataPropertyChangeEventInfo( )
      {
         /* Constructor for serialization */
         gxTv_SdtMetadataPropertyChangeEventInfo_Objectid = "";
         gxTv_SdtMetadataPropertyChangeEventInfo_Propertykey = "";
         gxTv_SdtMetadataPropertyChangeEventInfo_Propertyvalue = "";
      }

      public SdtMetadataPropertyChangeEventInfo(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName="ObjectId")]
      [XmlElement(ElementName="ObjectId")]
      public string gxTpr_Objectid
      {
         get {
            return gxTv_SdtMetadataPropertyChangeEventInfo_Objectid ;
         }

         set {
            gxTv_SdtMetadataPropertyChangeEventInfo_Objectid = value;
            SetDirty("Objectid");
         }

      }

      [SoapElement(ElementName="PropertyKey")]
      [XmlElement(ElementName="PropertyKey")]
      public string gxTpr_Propertykey
      {
         get {
            return gxTv_SdtMetadataPropertyChangeEventInfo_Propertykey ;
         }

         set {
            gxTv_SdtMetadataPropertyChangeEventInfo_Propertykey = value;
            SetDirty("Propertykey");
         }

      }

      [SoapElement(ElementName="PropertyValue")]
      [XmlElement(ElementName="PropertyValue")]
      public string gxTpr_Propertyvalue
      {
         get {
            return gxTv_SdtMetadataPropertyChangeEventInfo_Propertyvalue ;
         }

         set {
            gxTv_SdtMetadataPropertyChangeEventInfo_Propertyvalue = value;
            SetDirty("Propertyvalue");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      public void initialize( )
      {
         gxTv_SdtMetadataPropertyChangeEventInfo_Objectid = "";
         gxTv_SdtMetadataPropertyChangeEventInfo_Propertykey = "";
         gxTv_SdtMetadataPropertyChangeEventInfo_Propertyvalue = "";
      }

      protected string gxTv_SdtMetadataPropertyChangeEventInfo_Objectid ;
      protected string gxTv_SdtMetadataPropertyChangeEventInfo_Propertykey ;
      protected string gxTv_SdtMetadataPropertyChangeEventInfo_Propertyvalue ;
   }

}
