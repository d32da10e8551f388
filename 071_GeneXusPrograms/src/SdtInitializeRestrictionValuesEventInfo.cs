using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Fills the restriction values component with an attribute's restricted values.
   /// </summary>
   [XmlRoot(ElementName="InitializeRestrictionValuesEventInfo")]
   [XmlType(TypeName="InitializeRestrictionValuesEventInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtInitializeRestrictionValuesEventInfo : GxUserType
   {
      public SdtInitializeRestrictionValuesEventInfo( )
      {
         /* Constructor for serialization */
         gxTv_SdtInitializeRestrictionValuesEventInfo_Parentcomponent = "";
         gxTv_SdtInitializeRestrictionValuesEventInfo_Metaid = "";
         gxTv_SdtInitializeRestrictionValuesEventInfo_Attname = "";
         gxTv_SdtInitializeRestrictionValuesEventInfo_Values = new GxSimpleCollection();
      }

      public SdtInitializeRestrictionValuesEventInfo( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("ParentComponent", gxTpr_Parentcomponent, includeState);
         AddObjectProperty("MetaId", gxTpr_Metaid, includeState);
         AddObjectProperty("AttName", gxTpr_Attname, includeState);
         AddObjectProperty("Values", gxTpr_Values, includeState);
      }

      [XmlElement(ElementName="ParentComponent")]
      public string gxTpr_Parentcomponent
      {
         get {
            return gxTv_SdtInitializeRestrictionValuesEventInfo_Parentcomponent ;
         }

         set {
            gxTv_SdtInitializeRestrictionValuesEventInfo_Parentcomponent = value;
            SetDirty("Parentcomponent");
         }

      }

      [XmlElement(ElementName="MetaId")]
      public string gxTpr_Metaid
      {
         get {
            return gxTv_SdtInitializeRestrictionValuesEventInfo_Metaid ;
         }

         set {
            gxTv_SdtInitializeRestrictionValuesEventInfo_Metaid = value;
            SetDirty("Metaid");
         }

      }

      [XmlElement(ElementName="AttName")]
      public string gxTpr_Attname
      {
         get {
            return gxTv_SdtInitializeRestrictionValuesEventInfo_Attname ;
         }

         set {
            gxTv_SdtInitializeRestrictionValuesEventInfo_Attname = value;
            SetDirty("Attname");
         }

      }

      [XmlElement(ElementName="Values")]
      public IGxCollection gxTpr_Values
      {
         get {
            return gxTv_SdtInitializeRestrictionValuesEventInfo_Values ;
         }

         set {
            gxTv_SdtInitializeRestrictionValuesEventInfo_Values = value;
            SetDirty("Values");
         }

      }

      public void initialize( )
      {
         gxTv_SdtInitializeRestrictionValuesEventInfo_Parentcomponent = "";
         gxTv_SdtInitializeRestrictionValuesEventInfo_Metaid = "";
         gxTv_SdtInitializeRestrictionValuesEventInfo_Attname = "";
         gxTv_SdtInitializeRestrictionValuesEventInfo_Values = new GxSimpleCollection();
      }

      protected string gxTv_SdtInitializeRestrictionValuesEventInfo_Parentcomponent ;
      protected string gxTv_SdtInitializeRestrictionValuesEventInfo_Metaid ;
      protected string gxTv_SdtInitializeRestrictionValuesEventInfo_Attname ;
      protected IGxCollection gxTv_SdtInitializeRestrictionValuesEventInfo_Values ;
   }

}
