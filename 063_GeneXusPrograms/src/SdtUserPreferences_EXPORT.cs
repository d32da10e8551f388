using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// The preferences of one user as an export file holds them: the user's GUID and the
   /// preferences (SdtUserPreferences_EXPORT_Preference items).
   /// </summary>
   [XmlRoot(ElementName="UserPreferences_EXPORT")]
   [XmlType(TypeName="UserPreferences_EXPORT" , Namespace="GXquery" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtUserPreferences_EXPORT : GxUserType
   {
      public SdtUserPreferences_EXPORT( )
      {
         /* Constructor for serialization */
         gxTv_SdtUserPreferences_EXPORT_Userguid = "";
         gxTv_SdtUserPreferences_EXPORT_Preferences = new GxObjectCollection( context, "UserPreferences_EXPORT.Preference", "GXquery", "SdtUserPreferences_EXPORT_Preference", "GeneXus.Programs");
      }

      public SdtUserPreferences_EXPORT(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName="UserGUID")]
      [XmlElement(ElementName="UserGUID")]
      public string gxTpr_Userguid
      {
         get {
            return gxTv_SdtUserPreferences_EXPORT_Userguid ;
         }

         set {
            gxTv_SdtUserPreferences_EXPORT_Userguid = value;
            SetDirty("Userguid");
         }

      }

      [SoapElement(ElementName="Preferences")]
      [XmlElement(ElementName="Preferences")]
      public IGxCollection gxTpr_Preferences
      {
         get {
            return gxTv_SdtUserPreferences_EXPORT_Preferences ;
         }

         set {
            gxTv_SdtUserPreferences_EXPORT_Preferences = value;
            SetDirty("Preferences");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      public void initialize( )
      {
         gxTv_SdtUserPreferences_EXPORT_Userguid = "";
         gxTv_SdtUserPreferences_EXPORT_Preferences = new GxObjectCollection( context, "UserPreferences_EXPORT.Preference", "GXquery", "SdtUserPreferences_EXPORT_Preference", "GeneXus.Programs");
      }

      protected string gxTv_SdtUserPreferences_EXPORT_Userguid ;
      protected IGxCollection gxTv_SdtUserPreferences_EXPORT_Preferences ;
   }

}
