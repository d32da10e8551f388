using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// One preference of a user as an export file holds it: its id and value.
   /// </summary>
   [XmlRoot(ElementName="UserPreferences_EXPORT.Preference")]
   [XmlType(TypeName="UserPreferences_EXPORT.Preference" , Namespace="GXquery" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtUserPreferences_EXPORT_Preference : GxUserType
   {
      public SdtUserPreferences_EXPORT_Preference( )
      {
         /* Constructor for serialization */
         gxTv_SdtUserPreferences_EXPORT_Preference_Id = "";
         gxTv_SdtUserPreferences_EXPORT_Preference_Value = "";
      }

      public SdtUserPreferences_EXPORT_Preference(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName="Id")]
      [XmlElement(ElementName="Id")]
      public string gxTpr_Id
      {
         get {
            return gxTv_SdtUserPreferences_EXPORT_Preference_Id ;
         }

         set {
            gxTv_SdtUserPreferences_EXPORT_Preference_Id = value;
            SetDirty("Id");
         }

      }

      [SoapElement(ElementName="Value")]
      [XmlElement(ElementName="Value")]
      public string gxTpr_Value
      {
         get {
            return gxTv_SdtUserPreferences_EXPORT_Preference_Value ;
         }

         set {
            gxTv_SdtUserPreferences_EXPORT_Preference_Value = value;
            SetDirty("Value");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      public void initialize( )
      {
         gxTv_SdtUserPreferences_EXPORT_Preference_Id = "";
         gxTv_SdtUserPreferences_EXPORT_Preference_Value = "";
      }

      protected string gxTv_SdtUserPreferences_EXPORT_Preference_Id ;
      protected string gxTv_SdtUserPreferences_EXPORT_Preference_Value ;
   }

}
