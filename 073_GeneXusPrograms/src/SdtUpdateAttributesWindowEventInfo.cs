using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Asks the window with the given id to reload its attributes, even when nothing seems changed if ForceUpdate is set.
   /// </summary>
   [XmlRoot(ElementName="UpdateAttributesWindowEventInfo")]
   [XmlType(TypeName="UpdateAttributesWindowEventInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtUpdateAttributesWindowEventInfo : GxUserType
   {
      public SdtUpdateAttributesWindowEventInfo( )
      {
         /* Constructor for serialization */
         gxTv_SdtUpdateAttributesWindowEventInfo_Windowid = "";
         gxTv_SdtUpdateAttributesWindowEventInfo_Forceupdate = false;
      }

      public SdtUpdateAttributesWindowEventInfo( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("WindowId", gxTpr_Windowid, includeState);
         AddObjectProperty("ForceUpdate", gxTpr_Forceupdate, includeState);
      }

      [XmlElement(ElementName="WindowId")]
      public string gxTpr_Windowid
      {
         get {
            return gxTv_SdtUpdateAttributesWindowEventInfo_Windowid ;
         }

         set {
            gxTv_SdtUpdateAttributesWindowEventInfo_Windowid = value;
            SetDirty("Windowid");
         }

      }

      [XmlElement(ElementName="ForceUpdate")]
      public bool gxTpr_Forceupdate
      {
         get {
            return gxTv_SdtUpdateAttributesWindowEventInfo_Forceupdate ;
         }

         set {
            gxTv_SdtUpdateAttributesWindowEventInfo_Forceupdate = value;
            SetDirty("Forceupdate");
         }

      }

      public void initialize( )
      {
         gxTv_SdtUpdateAttributesWindowEventInfo_Windowid = "";
         gxTv_SdtUpdateAttributesWindowEventInfo_Forceupdate = false;
      }

      protected string gxTv_SdtUpdateAttributesWindowEventInfo_Windowid ;
      protected bool gxTv_SdtUpdateAttributesWindowEventInfo_Forceupdate ;
   }

}
