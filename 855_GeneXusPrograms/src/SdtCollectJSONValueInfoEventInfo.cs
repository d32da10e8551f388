using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// One value line the JSON collection editor collects from its lines: the line's number, its value, whether it is selected and whether it is shown.
   /// </summary>
   [XmlRoot(ElementName="CollectJSONValueInfoEventInfo")]
   [XmlType(TypeName="CollectJSONValueInfoEventInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtCollectJSONValueInfoEventInfo : GxUserType
   {
      public SdtCollectJSONValueInfoEventInfo( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtCollectJSONValueInfoEventInfo( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("LineId", gxTpr_Lineid, includeState);
         AddObjectProperty("Value", gxTpr_Value, includeState);
         AddObjectProperty("Selected", gxTpr_Selected, includeState);
         AddObjectProperty("Visible", gxTpr_Visible, includeState);
      }

      [XmlElement(ElementName="LineId")]
      public short gxTpr_Lineid
      {
         get {
            return gxTv_SdtCollectJSONValueInfoEventInfo_Lineid ;
         }

         set {
            gxTv_SdtCollectJSONValueInfoEventInfo_Lineid = value;
            SetDirty("Lineid");
         }

      }

      [XmlElement(ElementName="Value")]
      public string gxTpr_Value
      {
         get {
            return gxTv_SdtCollectJSONValueInfoEventInfo_Value ;
         }

         set {
            gxTv_SdtCollectJSONValueInfoEventInfo_Value = value;
            SetDirty("Value");
         }

      }

      [XmlElement(ElementName="Selected")]
      public bool gxTpr_Selected
      {
         get {
            return gxTv_SdtCollectJSONValueInfoEventInfo_Selected ;
         }

         set {
            gxTv_SdtCollectJSONValueInfoEventInfo_Selected = value;
            SetDirty("Selected");
         }

      }

      [XmlElement(ElementName="Visible")]
      public bool gxTpr_Visible
      {
         get {
            return gxTv_SdtCollectJSONValueInfoEventInfo_Visible ;
         }

         set {
            gxTv_SdtCollectJSONValueInfoEventInfo_Visible = value;
            SetDirty("Visible");
         }

      }

      public void initialize( )
      {
         gxTv_SdtCollectJSONValueInfoEventInfo_Lineid = 0;
         gxTv_SdtCollectJSONValueInfoEventInfo_Value = "";
         gxTv_SdtCollectJSONValueInfoEventInfo_Selected = false;
         gxTv_SdtCollectJSONValueInfoEventInfo_Visible = false;
      }

      protected short gxTv_SdtCollectJSONValueInfoEventInfo_Lineid ;
      protected string gxTv_SdtCollectJSONValueInfoEventInfo_Value ;
      protected bool gxTv_SdtCollectJSONValueInfoEventInfo_Selected ;
      protected bool gxTv_SdtCollectJSONValueInfoEventInfo_Visible ;
   }

}
