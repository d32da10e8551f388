using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Sent when a property of a query element changes: the object, the property key and its new value.
   /// </summary>
   [XmlRoot(ElementName="QueryElementPropertyChangeEventInfo")]
   [XmlType(TypeName="QueryElementPropertyChangeEventInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtQueryElementPropertyChangeEventInfo : GxUserType
   {
      public SdtQueryElementPropertyChangeEventInfo( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtQueryElementPropertyChangeEventInfo( IGxContext context )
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
            return gxTv_SdtQueryElementPropertyChangeEventInfo_Objectid ;
         }

         set {
            gxTv_SdtQueryElementPropertyChangeEventInfo_Objectid = value;
            SetDirty("Objectid");
         }

      }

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
