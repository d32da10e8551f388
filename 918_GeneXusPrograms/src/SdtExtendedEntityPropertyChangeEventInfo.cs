using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// Tells the other panels that a property of an ExtendedEntity was changed in the properties window: the object's id, the property's key and its new value.
   /// </summary>
   [XmlRoot(ElementName="ExtendedEntityPropertyChangeEventInfo")]
   [XmlType(TypeName="ExtendedEntityPropertyChangeEventInfo" , Namespace="GXquery" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtExtendedEntityPropertyChangeEventInfo : GxUserType
   {
      public SdtExtendedEntityPropertyChangeEventInfo( )
      {
         /* Constructor for serialization */
         gxTv_SdtExtendedEntityPropertyChangeEventInfo_Objectid = "";
         gxTv_SdtExtendedEntityPropertyChangeEventInfo_Propertykey = "";
         gxTv_SdtExtendedEntityPropertyChangeEventInfo_Propertyvalue = "";
      }

      public SdtExtendedEntityPropertyChangeEventInfo(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName="ObjectId")]
      [XmlElement(ElementName="ObjectId")]
      public string gxTpr_Objectid
      {
         get {
            return gxTv_SdtExtendedEntityPropertyChangeEventInfo_Objectid ;
         }

         set {
            gxTv_SdtExtendedEntityPropertyChangeEventInfo_Objectid = value;
            SetDirty("Objectid");
         }

      }

      [SoapElement(ElementName="PropertyKey")]
      [XmlElement(ElementName="PropertyKey")]
      public string gxTpr_Propertykey
      {
         get {
            return gxTv_SdtExtendedEntityPropertyChangeEventInfo_Propertykey ;
         }

         set {
            gxTv_SdtExtendedEntityPropertyChangeEventInfo_Propertykey = value;
            SetDirty("Propertykey");
         }

      }

      [SoapElement(ElementName="PropertyValue")]
      [XmlElement(ElementName="PropertyValue")]
      public string gxTpr_Propertyvalue
      {
         get {
            return gxTv_SdtExtendedEntityPropertyChangeEventInfo_Propertyvalue ;
         }

         set {
            gxTv_SdtExtendedEntityPropertyChangeEventInfo_Propertyvalue = value;
            SetDirty("Propertyvalue");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      public void initialize( )
      {
         gxTv_SdtExtendedEntityPropertyChangeEventInfo_Objectid = "";
         gxTv_SdtExtendedEntityPropertyChangeEventInfo_Propertykey = "";
         gxTv_SdtExtendedEntityPropertyChangeEventInfo_Propertyvalue = "";
      }

      protected string gxTv_SdtExtendedEntityPropertyChangeEventInfo_Objectid ;
      protected string gxTv_SdtExtendedEntityPropertyChangeEventInfo_Propertykey ;
      protected string gxTv_SdtExtendedEntityPropertyChangeEventInfo_Propertyvalue ;
   }

}
