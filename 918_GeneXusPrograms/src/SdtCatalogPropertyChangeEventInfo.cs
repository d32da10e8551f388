using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// Tells the other panels that a property of a Catalog was changed in the properties window: the object's id, the property's key and its new value.
   /// </summary>
   [XmlRoot(ElementName="CatalogPropertyChangeEventInfo")]
   [XmlType(TypeName="CatalogPropertyChangeEventInfo" , Namespace="GXquery" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtCatalogPropertyChangeEventInfo : GxUserType
   {
      public SdtCatalogPropertyChangeEventInfo( )
      {
         /* Constructor for serialization */
         gxTv_SdtCatalogPropertyChangeEventInfo_Objectid = "";
         gxTv_SdtCatalogPropertyChangeEventInfo_Propertykey = "";
         gxTv_SdtCatalogPropertyChangeEventInfo_Propertyvalue = "";
      }

      public SdtCatalogPropertyChangeEventInfo(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName="ObjectId")]
      [XmlElement(ElementName="ObjectId")]
      public string gxTpr_Objectid
      {
         get {
            return gxTv_SdtCatalogPropertyChangeEventInfo_Objectid ;
         }

         set {
            gxTv_SdtCatalogPropertyChangeEventInfo_Objectid = value;
            SetDirty("Objectid");
         }

      }

      [SoapElement(ElementName="PropertyKey")]
      [XmlElement(ElementName="PropertyKey")]
      public string gxTpr_Propertykey
      {
         get {
            return gxTv_SdtCatalogPropertyChangeEventInfo_Propertykey ;
         }

         set {
            gxTv_SdtCatalogPropertyChangeEventInfo_Propertykey = value;
            SetDirty("Propertykey");
         }

      }

      [SoapElement(ElementName="PropertyValue")]
      [XmlElement(ElementName="PropertyValue")]
      public string gxTpr_Propertyvalue
      {
         get {
            return gxTv_SdtCatalogPropertyChangeEventInfo_Propertyvalue ;
         }

         set {
            gxTv_SdtCatalogPropertyChangeEventInfo_Propertyvalue = value;
            SetDirty("Propertyvalue");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      public void initialize( )
      {
         gxTv_SdtCatalogPropertyChangeEventInfo_Objectid = "";
         gxTv_SdtCatalogPropertyChangeEventInfo_Propertykey = "";
         gxTv_SdtCatalogPropertyChangeEventInfo_Propertyvalue = "";
      }

      protected string gxTv_SdtCatalogPropertyChangeEventInfo_Objectid ;
      protected string gxTv_SdtCatalogPropertyChangeEventInfo_Propertykey ;
      protected string gxTv_SdtCatalogPropertyChangeEventInfo_Propertyvalue ;
   }

}
