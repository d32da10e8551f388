using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// The roles of one user as an export file holds them: the user's GUID and the roles' GUIDs.
   /// </summary>
   [XmlRoot(ElementName="UserMemRole_EXPORT")]
   [XmlType(TypeName="UserMemRole_EXPORT" , Namespace="GXquery" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtUserMemRole_EXPORT : GxUserType
   {
      public SdtUserMemRole_EXPORT( )
      {
         /* Constructor for serialization */
         gxTv_SdtUserMemRole_EXPORT_Userguid = "";
         gxTv_SdtUserMemRole_EXPORT_Roles = new GxSimpleCollection<string>();
      }

      public SdtUserMemRole_EXPORT(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName="UserGUID")]
      [XmlElement(ElementName="UserGUID")]
      public string gxTpr_Userguid
      {
         get {
            return gxTv_SdtUserMemRole_EXPORT_Userguid ;
         }

         set {
            gxTv_SdtUserMemRole_EXPORT_Userguid = value;
            SetDirty("Userguid");
         }

      }

      [SoapElement(ElementName="Roles")]
      [XmlElement(ElementName="Roles")]
      public IGxCollection gxTpr_Roles
      {
         get {
            return gxTv_SdtUserMemRole_EXPORT_Roles ;
         }

         set {
            gxTv_SdtUserMemRole_EXPORT_Roles = value;
            SetDirty("Roles");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      public void initialize( )
      {
         gxTv_SdtUserMemRole_EXPORT_Userguid = "";
         gxTv_SdtUserMemRole_EXPORT_Roles = new GxSimpleCollection<string>();
      }

      protected string gxTv_SdtUserMemRole_EXPORT_Userguid ;
      protected IGxCollection gxTv_SdtUserMemRole_EXPORT_Roles ;
   }

}
