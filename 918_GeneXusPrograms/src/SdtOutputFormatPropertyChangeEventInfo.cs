using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Sent when a property of a query's output format changes: the object, the property key and its new value.
   /// </summary>
   [XmlRoot(ElementName="OutputFormatPropertyChangeEventInfo")]
   [XmlType(TypeName="OutputFormatPropertyChangeEventInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtOutputFormatPropertyChangeEventInfo : GxUserType
   {
      public SdtOutputFormatPropertyChangeEventInfo( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtOutputFormatPropertyChangeEventInfo( IGxContext context )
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
            return gxTv_SdtOutputFormatPropertyChangeEventInfo_Objectid ;
         }

         set {
            gxTv_SdtOutputFormatPropertyChangeEventInfo_Objectid = value;
            SetDirty("Objectid");
         }

      }

      [XmlElement(ElementName="PropertyKey")]
      public string gxTpr_Propertykey
      {
         get {
            return gxTv_SdtOutputFormatPropertyChangeEventInfo_Propertykey ;
         }

         set {
            gxTv_SdtOutputFormatPropertyChangeEventInfo_Propertykey = value;
            SetDirty("Propertykey");
         }

      }

      [XmlElement(ElementName="PropertyValue")]
      public string gxTpr_Propertyvalue
      {
         get {
            return gxTv_SdtOutputFormatPropertyChangeEventInfo_Propertyvalue ;
         }

         set {
            gxTv_SdtOutputFormatPropertyChangeEventInfo_Propertyvalue = value;
            SetDirty("Propertyvalue");
         }

      }

      public void initialize( )
      {
         gxTv_SdtOutputFormatPropertyChangeEventInfo_Objectid = "";
         gxTv_SdtOutputFormatPropertyChangeEventInfo_Propertykey = "";
         gxTv_SdtOutputFormatPropertyChangeEventInfo_Propertyvalue = "";
      }

      protected string gxTv_SdtOutputFormatPropertyChangeEventInfo_Objectid ;
      protected string gxTv_SdtOutputFormatPropertyChangeEventInfo_Propertykey ;
      protected string gxTv_SdtOutputFormatPropertyChangeEventInfo_Propertyvalue ;
   }

}
