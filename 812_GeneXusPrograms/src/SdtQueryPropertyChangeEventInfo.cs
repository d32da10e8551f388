using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Sent when a property of a query changes: the object, the property key and its new value.
   /// </summary>
   [XmlRoot(ElementName="QueryPropertyChangeEventInfo")]
   [XmlType(TypeName="QueryPropertyChangeEventInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtQueryPropertyChangeEventInfo : GxUserType
   {
      public SdtQueryPropertyChangeEventInfo( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtQueryPropertyChangeEventInfo( IGxContext context )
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
            return gxTv_SdtQueryPropertyChangeEventInfo_Objectid ;
         }

         set {
            gxTv_SdtQueryPropertyChangeEventInfo_Objectid = value;
            SetDirty("Objectid");
         }

      }

      [XmlElement(ElementName="PropertyKey")]
      public string gxTpr_Propertykey
      {
         get {
            return gxTv_SdtQueryPropertyChangeEventInfo_Propertykey ;
         }

         set {
            gxTv_SdtQueryPropertyChangeEventInfo_Propertykey = value;
            SetDirty("Propertykey");
         }

      }

      [XmlElement(ElementName="PropertyValue")]
      public string gxTpr_Propertyvalue
      {
         get {
            return gxTv_SdtQueryPropertyChangeEventInfo_Propertyvalue ;
         }

         set {
            gxTv_SdtQueryPropertyChangeEventInfo_Propertyvalue = value;
            SetDirty("Propertyvalue");
         }

      }

      public void initialize( )
      {
         gxTv_SdtQueryPropertyChangeEventInfo_Objectid = "";
         gxTv_SdtQueryPropertyChangeEventInfo_Propertykey = "";
         gxTv_SdtQueryPropertyChangeEventInfo_Propertyvalue = "";
      }

      protected string gxTv_SdtQueryPropertyChangeEventInfo_Objectid ;
      protected string gxTv_SdtQueryPropertyChangeEventInfo_Propertykey ;
      protected string gxTv_SdtQueryPropertyChangeEventInfo_Propertyvalue ;
   }

}
