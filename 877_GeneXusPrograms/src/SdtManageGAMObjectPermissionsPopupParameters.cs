using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// What the ManageGAMObjectPermissions popup is opened with; the callers set none of its fields, so it carries nothing but its kind.
   /// </summary>
   [XmlRoot(ElementName="ManageGAMObjectPermissionsPopupParameters")]
   [XmlType(TypeName="ManageGAMObjectPermissionsPopupParameters" , Namespace="GXquery" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtManageGAMObjectPermissionsPopupParameters : GxUserType
   {
      public SdtManageGAMObjectPermissionsPopupParameters( )
      {
         /* Constructor for serialization */
      }

      public SdtManageGAMObjectPermissionsPopupParameters(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      public void initialize( )
      {
      }

   }

}
