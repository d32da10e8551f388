using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// What the ManageUserRoles popup is opened with; the callers set none of its fields, so it carries nothing but its kind.
   /// </summary>
   [XmlRoot(ElementName="ManageUserRolesPopupParameters")]
   [XmlType(TypeName="ManageUserRolesPopupParameters" , Namespace="GXquery" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtManageUserRolesPopupParameters : GxUserType
   {
      public SdtManageUserRolesPopupParameters( )
      {
         /* Constructor for serialization */
      }

      public SdtManageUserRolesPopupParameters(IGxContext context)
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
