using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// Tells the other panels that a property of a Repository was changed in the properties window: the object's id, the property's key and its new value.
   /// </summary>
   [XmlRoot(ElementName="RepositoryPropertyChangeEventInfo")]
   [XmlType(TypeName="RepositoryPropertyChangeEventInfo" , Namespace="GXquery" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtRepositoryPropertyChangeEventInfo : GxUserType
   {
      public SdtRepositoryPropertyChangeEventInfo( )
      {
         /* Constructor for serialization */
         gxTv_SdtRepositoryPropertyChangeEventInfo_Objectid = "";
         gxTv_SdtRepositoryPropertyChangeEventInfo_Propertykey = "";
         gxTv_SdtRepositoryPropertyChangeEventInfo_Propertyvalue = "";
      }

      public SdtRepositoryPropertyChangeEventInfo(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName="ObjectId")]
      [XmlElement(ElementName="ObjectId")]
      public string gxTpr_Objectid
      {
         get {
            return gxTv_SdtRepositoryPropertyChangeEventInfo_Objectid ;
         }

         set {
            gxTv_SdtRepositoryPropertyChangeEventInfo_Objectid = value;
            SetDirty("Objectid");
         }

      }

      [SoapElement(ElementName="PropertyKey")]
      [XmlElement(ElementName="PropertyKey")]
      public string gxTpr_Propertykey
      {
         get {
            return gxTv_SdtRepositoryPropertyChangeEventInfo_Propertykey ;
         }

         set {
            gxTv_SdtRepositoryPropertyChangeEventInfo_Propertykey = value;
            SetDirty("Propertykey");
         }

      }

      [SoapElement(ElementName="PropertyValue")]
      [XmlElement(ElementName="PropertyValue")]
      public string gxTpr_Propertyvalue
      {
         get {
            return gxTv_SdtRepositoryPropertyChangeEventInfo_Propertyvalue ;
         }

         set {
            gxTv_SdtRepositoryPropertyChangeEventInfo_Propertyvalue = value;
            SetDirty("Propertyvalue");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      public void initialize( )
      {
         gxTv_SdtRepositoryPropertyChangeEventInfo_Objectid = "";
         gxTv_SdtRepositoryPropertyChangeEventInfo_Propertykey = "";
         gxTv_SdtRepositoryPropertyChangeEventInfo_Propertyvalue = "";
      }

      protected string gxTv_SdtRepositoryPropertyChangeEventInfo_Objectid ;
      protected string gxTv_SdtRepositoryPropertyChangeEventInfo_Propertykey ;
      protected string gxTv_SdtRepositoryPropertyChangeEventInfo_Propertyvalue ;
   }

}
