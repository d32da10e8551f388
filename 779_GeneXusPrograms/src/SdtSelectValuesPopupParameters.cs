using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// What the SelectValues popup is opened with: the caller, the metadata and attribute whose values are listed, whether several may be chosen and whether restrictions apply.
   /// </summary>
   [XmlRoot(ElementName="SelectValuesPopupParameters")]
   [XmlType(TypeName="SelectValuesPopupParameters" , Namespace="GXquery" )]
   [Serializable]
   public class SdtSelectValuesPopupParameters : GxUserType
   {
      public SdtSelectValuesPopupParameters( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtSelectValuesPopupParameters( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Caller", gxTpr_Caller, includeState);
         AddObjectProperty("MetaId", gxTpr_Metaid, includeState);
         AddObjectProperty("AttName", gxTpr_Attname, includeState);
         AddObjectProperty("MultiSelect", gxTpr_Multiselect, includeState);
         AddObjectProperty("ApplyRestrictions", gxTpr_Applyrestrictions, includeState);
      }

      [XmlElement(ElementName="Caller")]
      public string gxTpr_Caller
      {
         get {
            return gxTv_SdtSelectValuesPopupParameters_Caller ;
         }

         set {
            gxTv_SdtSelectValuesPopupParameters_Caller = value;
            SetDirty("Caller");
         }

      }

      [XmlElement(ElementName="MetaId")]
      public string gxTpr_Metaid
      {
         get {
            return gxTv_SdtSelectValuesPopupParameters_Metaid ;
         }

         set {
            gxTv_SdtSelectValuesPopupParameters_Metaid = value;
            SetDirty("Metaid");
         }

      }

      [XmlElement(ElementName="AttName")]
      public string gxTpr_Attname
      {
         get {
            return gxTv_SdtSelectValuesPopupParameters_Attname ;
         }

         set {
            gxTv_SdtSelectValuesPopupParameters_Attname = value;
            SetDirty("Attname");
         }

      }

      [XmlElement(ElementName="MultiSelect")]
      public bool gxTpr_Multiselect
      {
         get {
            return gxTv_SdtSelectValuesPopupParameters_Multiselect ;
         }

         set {
            gxTv_SdtSelectValuesPopupParameters_Multiselect = value;
            SetDirty("Multiselect");
         }

      }

      [XmlElement(ElementName="ApplyRestrictions")]
      public bool gxTpr_Applyrestrictions
      {
         get {
            return gxTv_SdtSelectValuesPopupParameters_Applyrestrictions ;
         }

         set {
            gxTv_SdtSelectValuesPopupParameters_Applyrestrictions = value;
            SetDirty("Applyrestrictions");
         }

      }

      public void initialize( )
      {
         gxTv_SdtSelectValuesPopupParameters_Caller = "";
         gxTv_SdtSelectValuesPopupParameters_Metaid = "";
         gxTv_SdtSelectValuesPopupParameters_Attname = "";
         gxTv_SdtSelectValuesPopupParameters_Multiselect = false;
         gxTv_SdtSelectValuesPopupParameters_Applyrestrictions = false;
      }

      protected string gxTv_SdtSelectValuesPopupParameters_Caller ;
      protected string gxTv_SdtSelectValuesPopupParameters_Metaid ;
      protected string gxTv_SdtSelectValuesPopupParameters_Attname ;
      protected bool gxTv_SdtSelectValuesPopupParameters_Multiselect ;
      protected bool gxTv_SdtSelectValuesPopupParameters_Applyrestrictions ;
   }

}
