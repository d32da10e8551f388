using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// Tells the other panels that a property of a Role was changed in the properties window: the object's id, the property's key and its new value.
   /// </summary>
   [XmlRoot(ElementName="RolePropertyChangeEventInfo")]
   [XmlType(TypeName="RolePropertyChangeEventInfo" , Namespace="GXquery" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtRolePropertyChangeEventInfo : GxUserType
   {
      public SdtRolePropertyChangeEventInfo( )
      {
         /* Constructor for serialization */
         gxTv_SdtRolePropertyChangeEventInfo_Objectid = "";
         gxTv_SdtRolePropertyChangeEventInfo_Propertykey = "";
         gxTv_SdtRolePropertyChangeEventInfo_Propertyvalue = "";
      }

      public SdtRolePropertyChangeEventInfo(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName="ObjectId")]
      [XmlElement(ElementName="ObjectId")]
      public string gxTpr_Objectid
      {
         get {
            return gxTv_SdtRolePropertyChangeEventInfo_Objectid ;
         }

         set {
            gxTv_SdtRolePropertyChangeEventInfo_Objectid = value;
            SetDirty("Objectid");
         }

      }

      [SoapElement(ElementName="PropertyKey")]
      [XmlElement(ElementName="PropertyKey")]
      public string gxTpr_Propertykey
      {
         get {
            return gxTv_SdtRolePropertyChangeEventInfo_Propertykey ;
         }

         set {
            gxTv_SdtRolePropertyChangeEventInfo_Propertykey = value;
            SetDirty("Propertykey");
         }

      }

      [SoapElement(ElementName="PropertyValue")]
      [XmlElement(ElementName="PropertyValue")]
      public string gxTpr_Propertyvalue
      {
         get {
            return gxTv_SdtRolePropertyChangeEventInfo_Propertyvalue ;
         }

         set {
            gxTv_SdtRolePropertyChangeEventInfo_Propertyvalue = value;
            SetDirty("Propertyvalue");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      public void initialize( )
      {
         gxTv_SdtRolePropertyChangeEventInfo_Objectid = "";
         gxTv_SdtRolePropertyChangeEventInfo_Propertykey = "";
         gxTv_SdtRolePropertyChangeEventInfo_Propertyvalue = "";
      }

      protected string gxTv_SdtRolePropertyChangeEventInfo_Objectid ;
      protected string gxTv_SdtRolePropertyChangeEventInfo_Propertykey ;
      protected string gxTv_SdtRolePropertyChangeEventInfo_Propertyvalue ;
   }

}
