using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// A permission as the security export writes it and the import reads it back: the user or role
   /// it belongs to (type and GUID), the permission's name and its properties. It only describes one;
   /// it grants nothing.
   /// (Written for this build from its callers; no part holds it.)
   /// </summary>
   [XmlRoot(ElementName="GAMObjectAppPrm_EXPORT")]
   [XmlType(TypeName="GAMObjectAppPrm_EXPORT" , Namespace="GXquery" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtGAMObjectAppPrm_EXPORT : GxUserType
   {
      public SdtGAMObjectAppPrm_EXPORT( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtGAMObjectAppPrm_EXPORT(IGxContext context)
      {
         this.context = context;
         initialize();
      }
      [SoapElement(ElementName="GAMObjectType")]
      [XmlElement(ElementName="GAMObjectType")]
      public string gxTpr_Gamobjecttype
      {
         get {
            return gxTv_SdtGAMObjectAppPrm_EXPORT_Gamobjecttype ;
         }

         set {
            gxTv_SdtGAMObjectAppPrm_EXPORT_Gamobjecttype = value;
            SetDirty("Gamobjecttype");
         }

      }

      [SoapElement(ElementName="GAMObjectGUID")]
      [XmlElement(ElementName="GAMObjectGUID")]
      public string gxTpr_Gamobjectguid
      {
         get {
            return gxTv_SdtGAMObjectAppPrm_EXPORT_Gamobjectguid ;
         }

         set {
            gxTv_SdtGAMObjectAppPrm_EXPORT_Gamobjectguid = value;
            SetDirty("Gamobjectguid");
         }

      }

      [SoapElement(ElementName="PermissionName")]
      [XmlElement(ElementName="PermissionName")]
      public string gxTpr_Permissionname
      {
         get {
            return gxTv_SdtGAMObjectAppPrm_EXPORT_Permissionname ;
         }

         set {
            gxTv_SdtGAMObjectAppPrm_EXPORT_Permissionname = value;
            SetDirty("Permissionname");
         }

      }

      [SoapElement(ElementName="Properties")]
      [XmlElement(ElementName="Properties")]
      public IGxCollection gxTpr_Properties
      {
         get {
            return gxTv_SdtGAMObjectAppPrm_EXPORT_Properties ;
         }

         set {
            gxTv_SdtGAMObjectAppPrm_EXPORT_Properties = value;
            SetDirty("Properties");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      public void initialize( )
      {
         gxTv_SdtGAMObjectAppPrm_EXPORT_Gamobjecttype = "";
         gxTv_SdtGAMObjectAppPrm_EXPORT_Gamobjectguid = "";
         gxTv_SdtGAMObjectAppPrm_EXPORT_Permissionname = "";
         gxTv_SdtGAMObjectAppPrm_EXPORT_Properties = new GxObjectCollection( context, "GAMObjectAppPrm_EXPORT.Property", "GXquery", "SdtGAMObjectAppPrm_EXPORT_Property", "GeneXus.Programs");
      }

      protected string gxTv_SdtGAMObjectAppPrm_EXPORT_Gamobjecttype ;
      protected string gxTv_SdtGAMObjectAppPrm_EXPORT_Gamobjectguid ;
      protected string gxTv_SdtGAMObjectAppPrm_EXPORT_Permissionname ;
      protected IGxCollection gxTv_SdtGAMObjectAppPrm_EXPORT_Properties ;
   }

}
