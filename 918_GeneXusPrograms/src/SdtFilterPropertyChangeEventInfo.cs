using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// Tells the other panels that a property of a Filter was changed in the properties window: the object's id, the property's key and its new value.
   /// </summary>
   [XmlRoot(ElementName="FilterPropertyChangeEventInfo")]
   [XmlType(TypeName="FilterPropertyChangeEventInfo" , Namespace="GXquery" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtFilterPropertyChangeEventInfo : GxUserType
   {
      public SdtFilterPropertyChangeEventInfo( )
      {
         /* Constructor for serialization */
         gxTv_SdtFilterPropertyChangeEventInfo_Objectid = "";
         gxTv_SdtFilterPropertyChangeEventInfo_Propertykey = "";
         gxTv_SdtFilterPropertyChangeEventInfo_Propertyvalue = "";
      }

      public SdtFilterPropertyChangeEventInfo(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName="ObjectId")]
      [XmlElement(ElementName="ObjectId")]
      public string gxTpr_Objectid
      {
         get {
            return gxTv_SdtFilterPropertyChangeEventInfo_Objectid ;
         }

         set {
            gxTv_SdtFilterPropertyChangeEventInfo_Objectid = value;
            SetDirty("Objectid");
         }

      }

      [SoapElement(ElementName="PropertyKey")]
      [XmlElement(ElementName="PropertyKey")]
      public string gxTpr_Propertykey
      {
         get {
            return gxTv_SdtFilterPropertyChangeEventInfo_Propertykey ;
         }

         set {
            gxTv_SdtFilterPropertyChangeEventInfo_Propertykey = value;
            SetDirty("Propertykey");
         }

      }

      [SoapElement(ElementName="PropertyValue")]
      [XmlElement(ElementName="PropertyValue")]
      public string gxTpr_Propertyvalue
      {
         get {
            return gxTv_SdtFilterPropertyChangeEventInfo_Propertyvalue ;
         }

         set {
            gxTv_SdtFilterPropertyChangeEventInfo_Propertyvalue = value;
            SetDirty("Propertyvalue");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      public void initialize( )
      {
         gxTv_SdtFilterPropertyChangeEventInfo_Objectid = "";
         gxTv_SdtFilterPropertyChangeEventInfo_Propertykey = "";
         gxTv_SdtFilterPropertyChangeEventInfo_Propertyvalue = "";
      }

      protected string gxTv_SdtFilterPropertyChangeEventInfo_Objectid ;
      protected string gxTv_SdtFilterPropertyChangeEventInfo_Propertykey ;
      protected string gxTv_SdtFilterPropertyChangeEventInfo_Propertyvalue ;
   }

}
