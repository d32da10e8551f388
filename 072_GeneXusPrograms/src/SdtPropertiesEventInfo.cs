using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Asks the properties window to show an object's properties: the object's id and type and its property descriptors.
   /// </summary>
   [XmlRoot(ElementName="PropertiesEventInfo")]
   [XmlType(TypeName="PropertiesEventInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtPropertiesEventInfo : GxUserType
   {
      public SdtPropertiesEventInfo( )
      {
         /* Constructor for serialization */
         gxTv_SdtPropertiesEventInfo_Objectid = "";
         gxTv_SdtPropertiesEventInfo_Objecttype = "";
         gxTv_SdtPropertiesEventInfo_Descriptors = new GxSimpleCollection();
      }

      public SdtPropertiesEventInfo( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("ObjectId", gxTpr_Objectid, includeState);
         AddObjectProperty("ObjectType", gxTpr_Objecttype, includeState);
         AddObjectProperty("Descriptors", gxTpr_Descriptors, includeState);
      }

      [XmlElement(ElementName="ObjectId")]
      public string gxTpr_Objectid
      {
         get {
            return gxTv_SdtPropertiesEventInfo_Objectid ;
         }

         set {
            gxTv_SdtPropertiesEventInfo_Objectid = value;
            SetDirty("Objectid");
         }

      }

      [XmlElement(ElementName="ObjectType")]
      public string gxTpr_Objecttype
      {
         get {
            return gxTv_SdtPropertiesEventInfo_Objecttype ;
         }

         set {
            gxTv_SdtPropertiesEventInfo_Objecttype = value;
            SetDirty("Objecttype");
         }

      }

      [XmlElement(ElementName="Descriptors")]
      public IGxCollection gxTpr_Descriptors
      {
         get {
            return gxTv_SdtPropertiesEventInfo_Descriptors ;
         }

         set {
            gxTv_SdtPropertiesEventInfo_Descriptors = value;
            SetDirty("Descriptors");
         }

      }

      public void initialize( )
      {
         gxTv_SdtPropertiesEventInfo_Objectid = "";
         gxTv_SdtPropertiesEventInfo_Objecttype = "";
         gxTv_SdtPropertiesEventInfo_Descriptors = new GxSimpleCollection();
      }

      protected string gxTv_SdtPropertiesEventInfo_Objectid ;
      protected string gxTv_SdtPropertiesEventInfo_Objecttype ;
      protected IGxCollection gxTv_SdtPropertiesEventInfo_Descriptors ;
   }

}
