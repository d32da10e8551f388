using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// What the properties window tells the attributes tree after a property of an attribute folder changed: the folder, the property and its new value.
   /// </summary>
   [XmlRoot(ElementName="AttributeFolderPropertyChangeEventInfo")]
   [XmlType(TypeName="AttributeFolderPropertyChangeEventInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtAttributeFolderPropertyChangeEventInfo : GxUserType
   {
      public SdtAttributeFolderPropertyChangeEventInfo( )
      {
         /* Constructor for serialization */
         gxTv_SdtAttributeFolderPropertyChangeEventInfo_Objectid = "";
         gxTv_SdtAttributeFolderPropertyChangeEventInfo_Propertykey = "";
         gxTv_SdtAttributeFolderPropertyChangeEventInfo_Propertyvalue = "";
      }

      public SdtAttributeFolderPropertyChangeEventInfo( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("ObjectId", gxTpr_Objectid, includeState);
         AddObjectProperty("PropertyKey", gxTpr_Propertykey, includeState);
         AddObjectProperty("PropertyValue", gxTpr_Propertyvalue, includeState);
      }

      [XmlElement(ElementName="ObjectId")]
      public string gxTpr_Objectid
      {
         get {
            return gxTv_SdtAttributeFolderPropertyChangeEventInfo_Objectid ;
         }

         set {
            gxTv_SdtAttributeFolderPropertyChangeEventInfo_Objectid = value;
            SetDirty("Objectid");
         }

      }

      [XmlElement(ElementName="PropertyKey")]
      public string gxTpr_Propertykey
      {
         get {
            return gxTv_SdtAttributeFolderPropertyChangeEventInfo_Propertykey ;
         }

         set {
            gxTv_SdtAttributeFolderPropertyChangeEventInfo_Propertykey = value;
            SetDirty("Propertykey");
         }

      }

      [XmlElement(ElementName="PropertyValue")]
      public string gxTpr_Propertyvalue
      {
         get {
            return gxTv_SdtAttributeFolderPropertyChangeEventInfo_Propertyvalue ;
         }

         set {
            gxTv_SdtAttributeFolderPropertyChangeEventInfo_Propertyvalue = value;
            SetDirty("Propertyvalue");
         }

      }

      public void initialize( )
      {
         gxTv_SdtAttributeFolderPropertyChangeEventInfo_Objectid = "";
         gxTv_SdtAttributeFolderPropertyChangeEventInfo_Propertykey = "";
         gxTv_SdtAttributeFolderPropertyChangeEventInfo_Propertyvalue = "";
      }

      protected string gxTv_SdtAttributeFolderPropertyChangeEventInfo_Objectid ;
      protected string gxTv_SdtAttributeFolderPropertyChangeEventInfo_Propertykey ;
      protected string gxTv_SdtAttributeFolderPropertyChangeEventInfo_Propertyvalue ;
   }

}
