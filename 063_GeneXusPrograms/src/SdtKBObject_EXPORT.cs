using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// One knowledge base object (an attribute) as an export file holds it: its type's GUID, name,
   /// description and the names of the categories it is in.
   /// </summary>
   [XmlRoot(ElementName="KBObject_EXPORT")]
   [XmlType(TypeName="KBObject_EXPORT" , Namespace="GXquery" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtKBObject_EXPORT : GxUserType
   {
      public SdtKBObject_EXPORT( )
      {
         /* Constructor for serialization */
         gxTv_SdtKBObject_EXPORT_Type = "";
         gxTv_SdtKBObject_EXPORT_Name = "";
         gxTv_SdtKBObject_EXPORT_Description = "";
         gxTv_SdtKBObject_EXPORT_Categories = new GxSimpleCollection<string>();
      }

      public SdtKBObject_EXPORT(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName="Type")]
      [XmlElement(ElementName="Type")]
      public string gxTpr_Type
      {
         get {
            return gxTv_SdtKBObject_EXPORT_Type ;
         }

         set {
            gxTv_SdtKBObject_EXPORT_Type = value;
            SetDirty("Type");
         }

      }

      [SoapElement(ElementName="Name")]
      [XmlElement(ElementName="Name")]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtKBObject_EXPORT_Name ;
         }

         set {
            gxTv_SdtKBObject_EXPORT_Name = value;
            SetDirty("Name");
         }

      }

      [SoapElement(ElementName="Description")]
      [XmlElement(ElementName="Description")]
      public string gxTpr_Description
      {
         get {
            return gxTv_SdtKBObject_EXPORT_Description ;
         }

         set {
            gxTv_SdtKBObject_EXPORT_Description = value;
            SetDirty("Description");
         }

      }

      [SoapElement(ElementName="Categories")]
      [XmlElement(ElementName="Categories")]
      public IGxCollection gxTpr_Categories
      {
         get {
            return gxTv_SdtKBObject_EXPORT_Categories ;
         }

         set {
            gxTv_SdtKBObject_EXPORT_Categories = value;
            SetDirty("Categories");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      public void initialize( )
      {
         gxTv_SdtKBObject_EXPORT_Type = "";
         gxTv_SdtKBObject_EXPORT_Name = "";
         gxTv_SdtKBObject_EXPORT_Description = "";
         gxTv_SdtKBObject_EXPORT_Categories = new GxSimpleCollection<string>();
      }

      protected string gxTv_SdtKBObject_EXPORT_Type ;
      protected string gxTv_SdtKBObject_EXPORT_Name ;
      protected string gxTv_SdtKBObject_EXPORT_Description ;
      protected IGxCollection gxTv_SdtKBObject_EXPORT_Categories ;
   }

}
