using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// The data of the AfterMetadataRestrictionPropertiesChanged event sent between the panels through the dispatcher (attname, isnewrestriction, values).
   /// </summary>
   [XmlRoot(ElementName="AfterMetadataRestrictionPropertiesChangedEventInfo")]
   [XmlType(TypeName="AfterMetadataRestrictionPropertiesChangedEventInfo" , Namespace="GXquery" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtAfterMetadataRestrictionPropertiesChangedEventInfo : GxUserType
   {
      public SdtAfterMetadataRestrictionPropertiesChangedEventInfo( )
      {
         /* Constructor for serialization */
         gxTv_SdtAfterMetadataRestrictionPropertiesChangedEventInfo_Attname = "";
      }

      public SdtAfterMetadataRestrictionPropertiesChangedEventInfo(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName="AttName")]
      [XmlElement(ElementName="AttName")]
      public string gxTpr_Attname
      {
         get {
            return gxTv_SdtAfterMetadataRestrictionPropertiesChangedEventInfo_Attname ;
         }

         set {
            gxTv_SdtAfterMetadataRestrictionPropertiesChangedEventInfo_Attname = value;
            SetDirty("Attname");
         }

      }

      [SoapElement(ElementName="IsNewRestriction")]
      [XmlElement(ElementName="IsNewRestriction")]
      public bool gxTpr_Isnewrestriction
      {
         get {
            return gxTv_SdtAfterMetadataRestrictionPropertiesChangedEventInfo_Isnewrestriction ;
         }

         set {
            gxTv_SdtAfterMetadataRestrictionPropertiesChangedEventInfo_Isnewrestriction = value;
            SetDirty("Isnewrestriction");
         }

      }

      [SoapElement(ElementName="Values")]
      [XmlArray(ElementName="Values")]
      [XmlArrayItemAttribute(ElementName="Item" , IsNullable=false)]
      public IGxCollection gxTpr_Values
      {
         get {
            if ( gxTv_SdtAfterMetadataRestrictionPropertiesChangedEventInfo_Values == null )
            {
               gxTv_SdtAfterMetadataRestrictionPropertiesChangedEventInfo_Values = new GxSimpleCollection<string>();
            }
            return gxTv_SdtAfterMetadataRestrictionPropertiesChangedEventInfo_Values ;
         }

         set {
            gxTv_SdtAfterMetadataRestrictionPropertiesChangedEventInfo_Values = value;
            SetDirty("Values");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      public void initialize( )
      {
         gxTv_SdtAfterMetadataRestrictionPropertiesChangedEventInfo_Attname = "";
      }

      protected string gxTv_SdtAfterMetadataRestrictionPropertiesChangedEventInfo_Attname ;
      protected bool gxTv_SdtAfterMetadataRestrictionPropertiesChangedEventInfo_Isnewrestriction ;
      protected IGxCollection gxTv_SdtAfterMetadataRestrictionPropertiesChangedEventInfo_Values=null ;
   }

}
