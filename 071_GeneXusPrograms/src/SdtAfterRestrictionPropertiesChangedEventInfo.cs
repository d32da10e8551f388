using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// What the restriction properties dialog tells its listeners after the user changed an attribute's restriction properties.
   /// </summary>
   [XmlRoot(ElementName="AfterRestrictionPropertiesChangedEventInfo")]
   [XmlType(TypeName="AfterRestrictionPropertiesChangedEventInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtAfterRestrictionPropertiesChangedEventInfo : GxUserType
   {
      public SdtAfterRestrictionPropertiesChangedEventInfo( )
      {
         /* Constructor for serialization */
         gxTv_SdtAfterRestrictionPropertiesChangedEventInfo_Attname = "";
         gxTv_SdtAfterRestrictionPropertiesChangedEventInfo_Properties = new SdtAttributeRestriction();
      }

      public SdtAfterRestrictionPropertiesChangedEventInfo( IGxContext context )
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
            return gxTv_SdtAfterRestrictionPropertiesChangedEventInfo_Attname ;
         }

         set {
            gxTv_SdtAfterRestrictionPropertiesChangedEventInfo_Attname = value;
            SetDirty("Attname");
         }

      }

      [XmlElement(ElementName="Properties")]
      public SdtAttributeRestriction gxTpr_Properties
      {
         get {
            return gxTv_SdtAfterRestrictionPropertiesChangedEventInfo_Properties ;
         }

         set {
            gxTv_SdtAfterRestrictionPropertiesChangedEventInfo_Properties = value;
            SetDirty("Properties");
         }

      }

      public void initialize( )
      {
         gxTv_SdtAfterRestrictionPropertiesChangedEventInfo_Attname = "";
         gxTv_SdtAfterRestrictionPropertiesChangedEventInfo_Properties = new SdtAttributeRestriction(context);
      }

      protected string gxTv_SdtAfterRestrictionPropertiesChangedEventInfo_Attname ;
      protected SdtAttributeRestriction gxTv_SdtAfterRestrictionPropertiesChangedEventInfo_Properties ;
   }

}
