using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// Tells the other panels that a property of an User was changed in the properties window: the object's id, the property's key and its new value.
   /// </summary>
   [XmlRoot(ElementName="UserPropertyChangeEventInfo")]
   [XmlType(TypeName="UserPropertyChangeEventInfo" , Namespace="GXquery" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtUserPropertyChangeEventInfo : GxUserType
   {
      public SdtUserPropertyChangeEventInfo( )
      {
         /* Constructor for serialization */
         gxTv_SdtUserPropertyChangeEventInfo_Objectid = "";
         gxTv_SdtUserPropertyChangeEventInfo_Propertykey = "";
         gxTv_SdtUserPropertyChangeEventInfo_Propertyvalue = "";
      }

      public SdtUserPropertyChangeEventInfo(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName="ObjectId")]
      [XmlElement(ElementName="ObjectId")]
      public string gxTpr_Objectid
      {
         get {
            return gxTv_SdtUserPropertyChangeEventInfo_Objectid ;
         }

         set {
            gxTv_SdtUserPropertyChangeEventInfo_Objectid = value;
            SetDirty("Objectid");
         }

      }

      [SoapElement(ElementName="PropertyKey")]
      [XmlElement(ElementName="PropertyKey")]
      public string gxTpr_Propertykey
      {
         get {
            return gxTv_SdtUserPropertyChangeEventInfo_Propertykey ;
         }

         set {
            gxTv_SdtUserPropertyChangeEventInfo_Propertykey = value;
            SetDirty("Propertykey");
         }

      }

      [SoapElement(ElementName="PropertyValue")]
      [XmlElement(ElementName="PropertyValue")]
      public string gxTpr_Propertyvalue
      {
         get {
            return gxTv_SdtUserPropertyChangeEventInfo_Propertyvalue ;
         }

         set {
            gxTv_SdtUserPropertyChangeEventInfo_Propertyvalue = value;
            SetDirty("Propertyvalue");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      public void initialize( )
      {
         gxTv_SdtUserPropertyChangeEventInfo_Objectid = "";
         gxTv_SdtUserPropertyChangeEventInfo_Propertykey = "";
         gxTv_SdtUserPropertyChangeEventInfo_Propertyvalue = "";
      }

      protected string gxTv_SdtUserPropertyChangeEventInfo_Objectid ;
      protected string gxTv_SdtUserPropertyChangeEventInfo_Propertykey ;
      protected string gxTv_SdtUserPropertyChangeEventInfo_Propertyvalue ;
   }

}
