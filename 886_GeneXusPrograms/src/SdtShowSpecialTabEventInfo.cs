using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Asks the main page to show a special tab: its id and two parameters.
   /// </summary>
   [XmlRoot(ElementName="ShowSpecialTabEventInfo")]
   [XmlType(TypeName="ShowSpecialTabEventInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtShowSpecialTabEventInfo : GxUserType
   {
      public SdtShowSpecialTabEventInfo( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtShowSpecialTabEventInfo( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("TabId", gxTpr_Tabid, includeState);
         AddObjectProperty("Parameter1", gxTpr_Parameter1, includeState);
         AddObjectProperty("Parameter2", gxTpr_Parameter2, includeState);
      }

      [XmlElement(ElementName="TabId")]
      public string gxTpr_Tabid
      {
         get {
            return gxTv_SdtShowSpecialTabEventInfo_Tabid ;
         }

         set {
            gxTv_SdtShowSpecialTabEventInfo_Tabid = value;
            SetDirty("Tabid");
         }

      }

      [XmlElement(ElementName="Parameter1")]
      public string gxTpr_Parameter1
      {
         get {
            return gxTv_SdtShowSpecialTabEventInfo_Parameter1 ;
         }

         set {
            gxTv_SdtShowSpecialTabEventInfo_Parameter1 = value;
            SetDirty("Parameter1");
         }

      }

      [XmlElement(ElementName="Parameter2")]
      public string gxTpr_Parameter2
      {
         get {
            return gxTv_SdtShowSpecialTabEventInfo_Parameter2 ;
         }

         set {
            gxTv_SdtShowSpecialTabEventInfo_Parameter2 = value;
            SetDirty("Parameter2");
         }

      }

      public void initialize( )
      {
         gxTv_SdtShowSpecialTabEventInfo_Tabid = "";
         gxTv_SdtShowSpecialTabEventInfo_Parameter1 = "";
         gxTv_SdtShowSpecialTabEventInfo_Parameter2 = "";
      }

      protected string gxTv_SdtShowSpecialTabEventInfo_Tabid ;
      protected string gxTv_SdtShowSpecialTabEventInfo_Parameter1 ;
      protected string gxTv_SdtShowSpecialTabEventInfo_Parameter2 ;
   }

}
