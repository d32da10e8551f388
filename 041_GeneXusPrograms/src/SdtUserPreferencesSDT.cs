using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// A user's preferences: the metadata opened first, the language, whether lists are paged and how
   /// many rows a page holds, whether objects are shown by name, and whether related attributes are
   /// updated.
   /// (Written for this build from its callers; no part holds it.)
   /// </summary>
   [XmlRoot(ElementName="UserPreferencesSDT")]
   [XmlType(TypeName="UserPreferencesSDT" , Namespace="GXquery" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtUserPreferencesSDT : GxUserType
   {
      public SdtUserPreferencesSDT( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtUserPreferencesSDT(IGxContext context)
      {
         this.context = context;
         initialize();
      }
      [SoapElement(ElementName="DefaultMetadata")]
      [XmlElement(ElementName="DefaultMetadata")]
      public string gxTpr_Defaultmetadata
      {
         get {
            return gxTv_SdtUserPreferencesSDT_Defaultmetadata ;
         }

         set {
            gxTv_SdtUserPreferencesSDT_Defaultmetadata = value;
            SetDirty("Defaultmetadata");
         }

      }

      [SoapElement(ElementName="Language")]
      [XmlElement(ElementName="Language")]
      public string gxTpr_Language
      {
         get {
            return gxTv_SdtUserPreferencesSDT_Language ;
         }

         set {
            gxTv_SdtUserPreferencesSDT_Language = value;
            SetDirty("Language");
         }

      }

      [SoapElement(ElementName="Paging")]
      [XmlElement(ElementName="Paging")]
      public bool gxTpr_Paging
      {
         get {
            return gxTv_SdtUserPreferencesSDT_Paging ;
         }

         set {
            gxTv_SdtUserPreferencesSDT_Paging = value;
            SetDirty("Paging");
         }

      }

      [SoapElement(ElementName="PageSize")]
      [XmlElement(ElementName="PageSize")]
      public short gxTpr_Pagesize
      {
         get {
            return gxTv_SdtUserPreferencesSDT_Pagesize ;
         }

         set {
            gxTv_SdtUserPreferencesSDT_Pagesize = value;
            SetDirty("Pagesize");
         }

      }

      [SoapElement(ElementName="ShowObjectsByName")]
      [XmlElement(ElementName="ShowObjectsByName")]
      public bool gxTpr_Showobjectsbyname
      {
         get {
            return gxTv_SdtUserPreferencesSDT_Showobjectsbyname ;
         }

         set {
            gxTv_SdtUserPreferencesSDT_Showobjectsbyname = value;
            SetDirty("Showobjectsbyname");
         }

      }

      [SoapElement(ElementName="UpdateRelatedAttributes")]
      [XmlElement(ElementName="UpdateRelatedAttributes")]
      public bool gxTpr_Updaterelatedattributes
      {
         get {
            return gxTv_SdtUserPreferencesSDT_Updaterelatedattributes ;
         }

         set {
            gxTv_SdtUserPreferencesSDT_Updaterelatedattributes = value;
            SetDirty("Updaterelatedattributes");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      public void initialize( )
      {
         gxTv_SdtUserPreferencesSDT_Defaultmetadata = "";
         gxTv_SdtUserPreferencesSDT_Language = "";
         gxTv_SdtUserPreferencesSDT_Paging = false;
         gxTv_SdtUserPreferencesSDT_Pagesize = 0;
         gxTv_SdtUserPreferencesSDT_Showobjectsbyname = false;
         gxTv_SdtUserPreferencesSDT_Updaterelatedattributes = false;
      }

      protected string gxTv_SdtUserPreferencesSDT_Defaultmetadata ;
      protected string gxTv_SdtUserPreferencesSDT_Language ;
      protected bool gxTv_SdtUserPreferencesSDT_Paging ;
      protected short gxTv_SdtUserPreferencesSDT_Pagesize ;
      protected bool gxTv_SdtUserPreferencesSDT_Showobjectsbyname ;
      protected bool gxTv_SdtUserPreferencesSDT_Updaterelatedattributes ;
   }

}
