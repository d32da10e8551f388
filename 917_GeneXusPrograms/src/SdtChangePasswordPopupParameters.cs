using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// What the ChangePassword popup is opened with (userguid).
   /// </summary>
   [XmlRoot(ElementName="ChangePasswordPopupParameters")]
   [XmlType(TypeName="ChangePasswordPopupParameters" , Namespace="GXquery" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtChangePasswordPopupParameters : GxUserType
   {
      public SdtChangePasswordPopupParameters( )
      {
         /* Constructor for serialization */
         gxTv_SdtChangePasswordPopupParameters_Userguid = "";
      }

      public SdtChangePasswordPopupParameters(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName="UserGuid")]
      [XmlElement(ElementName="UserGuid")]
      public string gxTpr_Userguid
      {
         get {
            return gxTv_SdtChangePasswordPopupParameters_Userguid ;
         }

         set {
            gxTv_SdtChangePasswordPopupParameters_Userguid = value;
            SetDirty("Userguid");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      public void initialize( )
      {
         gxTv_SdtChangePasswordPopupParameters_Userguid = "";
      }

      protected string gxTv_SdtChangePasswordPopupParameters_Userguid ;
   }

}
