using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// Tells the other panels that a property of an OrderByElement was changed in the properties window: the object's id, the property's key and its new value.
   /// </summary>
   [XmlRoot(ElementName="OrderByElementPropertyChangeEventInfo")]
   [XmlType(TypeName="OrderByElementPropertyChangeEventInfo" , Namespace="GXquery" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtOrderByElementPropertyChangeEventInfo : GxUserType
   {
      public SdtOrderByElementPropertyChangeEventInfo( )
      {
         /* Constructor for serialization */
         gxTv_SdtOrderByElementPropertyChangeEventInfo_Objectid = "";
         gxTv_SdtOrderByElementPropertyChangeEventInfo_Propertykey = "";
         gxTv_SdtOrderByElementPropertyChangeEventInfo_Propertyvalue = "";
      }

      public SdtOrderByElementPropertyChangeEventInfo(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName="ObjectId")]
      [XmlElement(ElementName="ObjectId")]
      public string gxTpr_Objectid
      {
         get {
            return gxTv_SdtOrderByElementPropertyChangeEventInfo_Objectid ;
         }

         set {
            gxTv_SdtOrderByElementPropertyChangeEventInfo_Objectid = value;
            SetDirty("Objectid");
         }

      }

      [SoapElement(ElementName="PropertyKey")]
      [XmlElement(ElementName="PropertyKey")]
      public string gxTpr_Propertykey
      {
         get {
            return gxTv_SdtOrderByElementPropertyChangeEventInfo_Propertykey ;
         }

         set {
            gxTv_SdtOrderByElementPropertyChangeEventInfo_Propertykey = value;
            SetDirty("Propertykey");
         }

      }

      [SoapElement(ElementName="PropertyValue")]
      [XmlElement(ElementName="PropertyValue")]
      public string gxTpr_Propertyvalue
      {
         get {
            return gxTv_SdtOrderByElementPropertyChangeEventInfo_Propertyvalue ;
         }

         set {
            gxTv_SdtOrderByElementPropertyChangeEventInfo_Propertyvalue = value;
            SetDirty("Propertyvalue");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      public void initialize( )
      {
         gxTv_SdtOrderByElementPropertyChangeEventInfo_Objectid = "";
         gxTv_SdtOrderByElementPropertyChangeEventInfo_Propertykey = "";
         gxTv_SdtOrderByElementPropertyChangeEventInfo_Propertyvalue = "";
      }

      protected string gxTv_SdtOrderByElementPropertyChangeEventInfo_Objectid ;
      protected string gxTv_SdtOrderByElementPropertyChangeEventInfo_Propertykey ;
      protected string gxTv_SdtOrderByElementPropertyChangeEventInfo_Propertyvalue ;
   }

}
