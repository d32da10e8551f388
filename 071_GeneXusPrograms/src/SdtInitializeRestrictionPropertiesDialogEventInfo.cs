using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Opens the restriction properties dialog on an attribute's current restriction.
   /// </summary>
   [XmlRoot(ElementName="InitializeRestrictionPropertiesDialogEventInfo")]
   [XmlType(TypeName="InitializeRestrictionPropertiesDialogEventInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtInitializeRestrictionPropertiesDialogEventInfo : GxUserType
   {
      public SdtInitializeRestrictionPropertiesDialogEventInfo( )
      {
         /* Constructor for serialization */
         gxTv_SdtInitializeRestrictionPropertiesDialogEventInfo_Attname = "";
         gxTv_SdtInitializeRestrictionPropertiesDialogEventInfo_Properties = new SdtAttributeRestriction();
      }

      public SdtInitializeRestrictionPropertiesDialogEventInfo( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("AttName", gxTpr_Attname, includeState);
         AddObjectProperty("Properties", gxTpr_Properties, includeState);
      }

      [XmlElement(ElementName="AttName")]
      public string gxTpr_Attname
      {
         get {
            return gxTv_SdtInitializeRestrictionPropertiesDialogEventInfo_Attname ;
         }

         set {
            gxTv_SdtInitializeRestrictionPropertiesDialogEventInfo_Attname = value;
            SetDirty("Attname");
         }

      }

      [XmlElement(ElementName="Properties")]
      public SdtAttributeRestriction gxTpr_Properties
      {
         get {
            return gxTv_SdtInitializeRestrictionPropertiesDialogEventInfo_Properties ;
         }

         set {
            gxTv_SdtInitializeRestrictionPropertiesDialogEventInfo_Properties = value;
            SetDirty("Properties");
         }

      }

      public void initialize( )
      {
         gxTv_SdtInitializeRestrictionPropertiesDialogEventInfo_Attname = "";
         gxTv_SdtInitializeRestrictionPropertiesDialogEventInfo_Properties = new SdtAttributeRestriction(context);
      }

      protected string gxTv_SdtInitializeRestrictionPropertiesDialogEventInfo_Attname ;
      protected SdtAttributeRestriction gxTv_SdtInitializeRestrictionPropertiesDialogEventInfo_Properties ;
   }

}
