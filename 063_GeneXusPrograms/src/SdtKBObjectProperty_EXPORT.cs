using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// One property of a knowledge base object as an export file holds it: the object's name and
   /// type, the property's id and its value.
   /// </summary>
   [XmlRoot(ElementName="KBObjectProperty_EXPORT")]
   [XmlType(TypeName="KBObjectProperty_EXPORT" , Namespace="GXquery" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtKBObjectProperty_EXPORT : GxUserType
   {
      public SdtKBObjectProperty_EXPORT( )
      {
         /* Constructor for serialization */
         gxTv_SdtKBObjectProperty_EXPORT_Kbobjectname = "";
         gxTv_SdtKBObjectProperty_EXPORT_Kbobjecttype = "";
         gxTv_SdtKBObjectProperty_EXPORT_Id = "";
         gxTv_SdtKBObjectProperty_EXPORT_Value = "";
      }

      public SdtKBObjectProperty_EXPORT(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName="KBObjectName")]
      [XmlElement(ElementName="KBObjectName")]
      public string gxTpr_Kbobjectname
      {
         get {
            return gxTv_SdtKBObjectProperty_EXPORT_Kbobjectname ;
         }

         set {
            gxTv_SdtKBObjectProperty_EXPORT_Kbobjectname = value;
            SetDirty("Kbobjectname");
         }

      }

      [SoapElement(ElementName="KBObjectType")]
      [XmlElement(ElementName="KBObjectType")]
      public string gxTpr_Kbobjecttype
      {
         get {
            return gxTv_SdtKBObjectProperty_EXPORT_Kbobjecttype ;
         }

         set {
            gxTv_SdtKBObjectProperty_EXPORT_Kbobjecttype = value;
            SetDirty("Kbobjecttype");
         }

      }

      [SoapElement(ElementName="Id")]
      [XmlElement(ElementName="Id")]
      public string gxTpr_Id
      {
         get {
            return gxTv_SdtKBObjectProperty_EXPORT_Id ;
         }

         set {
            gxTv_SdtKBObjectProperty_EXPORT_Id = value;
            SetDirty("Id");
         }

      }

      [SoapElement(ElementName="Value")]
      [XmlElement(ElementName="Value")]
      public string gxTpr_Value
      {
         get {
            return gxTv_SdtKBObjectProperty_EXPORT_Value ;
         }

         set {
            gxTv_SdtKBObjectProperty_EXPORT_Value = value;
            SetDirty("Value");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      public void initialize( )
      {
         gxTv_SdtKBObjectProperty_EXPORT_Kbobjectname = "";
         gxTv_SdtKBObjectProperty_EXPORT_Kbobjecttype = "";
         gxTv_SdtKBObjectProperty_EXPORT_Id = "";
         gxTv_SdtKBObjectProperty_EXPORT_Value = "";
      }

      protected string gxTv_SdtKBObjectProperty_EXPORT_Kbobjectname ;
      protected string gxTv_SdtKBObjectProperty_EXPORT_Kbobjecttype ;
      protected string gxTv_SdtKBObjectProperty_EXPORT_Id ;
      protected string gxTv_SdtKBObjectProperty_EXPORT_Value ;
   }

}
