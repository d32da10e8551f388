using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// Tells the other panels that a property of a QueryFolder was changed in the properties window: the object's id, the property's key and its new value.
   /// </summary>
   [XmlRoot(ElementName="QueryFolderPropertyChangeEventInfo")]
   [XmlType(TypeName="QueryFolderPropertyChangeEventInfo" , Namespace="GXquery" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtQueryFolderPropertyChangeEventInfo : GxUserType
   {
      public SdtQueryFolderPropertyChangeEventInfo( )
      {
         /* Constructor for serialization */
         gxTv_SdtQueryFolderPropertyChangeEventInfo_Objectid = "";
         gxTv_SdtQueryFolderPropertyChangeEventInfo_Propertykey = "";
         gxTv_SdtQueryFolderPropertyChangeEventInfo_Propertyvalue = "";
      }

      public SdtQueryFolderPropertyChangeEventInfo(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName="ObjectId")]
      [XmlElement(ElementName="ObjectId")]
      public string gxTpr_Objectid
      {
         get {
            return gxTv_SdtQueryFolderPropertyChangeEventInfo_Objectid ;
         }

         set {
            gxTv_SdtQueryFolderPropertyChangeEventInfo_Objectid = value;
            SetDirty("Objectid");
         }

      }

      [SoapElement(ElementName="PropertyKey")]
      [XmlElement(ElementName="PropertyKey")]
      public string gxTpr_Propertykey
      {
         get {
            return gxTv_SdtQueryFolderPropertyChangeEventInfo_Propertykey ;
         }

         set {
            gxTv_SdtQueryFolderPropertyChangeEventInfo_Propertykey = value;
            SetDirty("Propertykey");
         }

      }

      [SoapElement(ElementName="PropertyValue")]
      [XmlElement(ElementName="PropertyValue")]
      public string gxTpr_Propertyvalue
      {
         get {
            return gxTv_SdtQueryFolderPropertyChangeEventInfo_Propertyvalue ;
         }

         set {
            gxTv_SdtQueryFolderPropertyChangeEventInfo_Propertyvalue = value;
            SetDirty("Propertyvalue");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      public void initialize( )
      {
         gxTv_SdtQueryFolderPropertyChangeEventInfo_Objectid = "";
         gxTv_SdtQueryFolderPropertyChangeEventInfo_Propertykey = "";
         gxTv_SdtQueryFolderPropertyChangeEventInfo_Propertyvalue = "";
      }

      protected string gxTv_SdtQueryFolderPropertyChangeEventInfo_Objectid ;
      protected string gxTv_SdtQueryFolderPropertyChangeEventInfo_Propertykey ;
      protected string gxTv_SdtQueryFolderPropertyChangeEventInfo_Propertyvalue ;
   }

}
