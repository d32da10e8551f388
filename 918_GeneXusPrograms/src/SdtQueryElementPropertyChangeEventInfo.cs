using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// Tells the other panels that a property of a QueryElement was changed in the properties window: the object's id, the property's key and its new value.
   /// </summary>
   [XmlRoot(ElementName="QueryElementPropertyChangeEventInfo")]
   [XmlType(TypeName="QueryElementPropertyChangeEventInfo" , Namespace="GXquery" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtQueryElementPropertyChangeEventInfo : GxUserType
   {
      public SdtQueryElementPropertyChangeEventInfo( )
      {
         /* Constructor for serialization */
         gxTv_SdtQueryElementPropertyChangeEventInfo_Objectid = "";
         gxTv_SdtQueryElementPropertyChangeEventInfo_Propertykey = "";
         gxTv_SdtQueryElementPropertyChangeEventInfo_Propertyvalue = "";
      }

      public SdtQueryElementPropertyChangeEventInfo(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName="ObjectId")]
      [XmlElement(ElementName="ObjectId")]
      public string gxTpr_Objectid
      {
         get {
            return gxTv_SdtQueryElementPropertyChangeEventInfo_Objectid ;
         }

         set {
            gxTv_SdtQueryElementPropertyChangeEventInfo_Objectid = value;
            SetDirty("Objectid");
         }

      }

      [SoapElement(ElementName="PropertyKey")]
      [XmlElement(ElementName="PropertyKey")]
      public string gxTpr_Propertykey
      {
         get {
            return gxTv_SdtQueryElementPropertyChangeEventInfo_Propertykey ;
         }

         set {
            gxTv_SdtQueryElementPropertyChangeEventInfo_Propertykey = value;
            SetDirty("Propertykey");
         }

      }

      [SoapElement(ElementName="PropertyValue")]
      [XmlElement(ElementName="PropertyValue")]
      public string gxTpr_Propertyvalue
      {
         get {
            return gxTv_SdtQueryElementPropertyChangeEventInfo_Propertyvalue ;
         }

         set {
            gxTv_SdtQueryElementPropertyChangeEventInfo_Propertyvalue = value;
            SetDirty("Propertyvalue");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      public void initialize( )
      {
         gxTv_SdtQueryElementPropertyChangeEventInfo_Objectid = "";
         gxTv_SdtQueryElementPropertyChangeEventInfo_Propertykey = "";
         gxTv_SdtQueryElementPropertyChangeEventInfo_Propertyvalue = "";
      }

      protected string gxTv_SdtQueryElementPropertyChangeEventInfo_Objectid ;
      protected string gxTv_SdtQueryElementPropertyChangeEventInfo_Propertykey ;
      protected string gxTv_SdtQueryElementPropertyChangeEventInfo_Propertyvalue ;
   }

}
