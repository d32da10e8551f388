using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// The data of the ExpandEastPanel event sent between the panels through the dispatcher (onlyproperties).
   /// </summary>
   [XmlRoot(ElementName="ExpandEastPanelEventInfo")]
   [XmlType(TypeName="ExpandEastPanelEventInfo" , Namespace="GXquery" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtExpandEastPanelEventInfo : GxUserType
   {
      public SdtExpandEastPanelEventInfo( )
      {
         /* Constructor for serialization */
      }

      public SdtExpandEastPanelEventInfo(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName="OnlyProperties")]
      [XmlElement(ElementName="OnlyProperties")]
      public bool gxTpr_Onlyproperties
      {
         get {
            return gxTv_SdtExpandEastPanelEventInfo_Onlyproperties ;
         }

         set {
            gxTv_SdtExpandEastPanelEventInfo_Onlyproperties = value;
            SetDirty("Onlyproperties");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      public void initialize( )
      {
      }

      protected bool gxTv_SdtExpandEastPanelEventInfo_Onlyproperties ;
   }

}
