using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// What the query structure editor tells its listeners when an order-by element is added to a query: its structure, its order and where it was dropped.
   /// </summary>
   [XmlRoot(ElementName="NewOrderByElementEventInfo")]
   [XmlType(TypeName="NewOrderByElementEventInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtNewOrderByElementEventInfo : GxUserType
   {
      public SdtNewOrderByElementEventInfo( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtNewOrderByElementEventInfo( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("QueryName", gxTv_SdtNewOrderByElementEventInfo_Queryname, includeState);
         AddObjectProperty("OutputFormatId", gxTv_SdtNewOrderByElementEventInfo_Outputformatid, includeState);
         AddObjectProperty("DropSectorNodeId", gxTv_SdtNewOrderByElementEventInfo_Dropsectornodeid, includeState);
         AddObjectProperty("Structure", gxTv_SdtNewOrderByElementEventInfo_Structure, includeState);
         AddObjectProperty("Order", gxTv_SdtNewOrderByElementEventInfo_Order, includeState);
         AddObjectProperty("UpdateRelatedAttributes", gxTv_SdtNewOrderByElementEventInfo_Updaterelatedattributes, includeState);
      }

      [XmlElement(ElementName="QueryName")]
      public string gxTpr_Queryname
      {
         get {
            return gxTv_SdtNewOrderByElementEventInfo_Queryname ;
         }

         set {
            gxTv_SdtNewOrderByElementEventInfo_Queryname = value;
            SetDirty("Queryname");
         }

      }

      [XmlElement(ElementName="OutputFormatId")]
      public string gxTpr_Outputformatid
      {
         get {
            return gxTv_SdtNewOrderByElementEventInfo_Outputformatid ;
         }

         set {
            gxTv_SdtNewOrderByElementEventInfo_Outputformatid = value;
            SetDirty("Outputformatid");
         }

      }

      [XmlElement(ElementName="DropSectorNodeId")]
      public string gxTpr_Dropsectornodeid
      {
         get {
            return gxTv_SdtNewOrderByElementEventInfo_Dropsectornodeid ;
         }

         set {
            gxTv_SdtNewOrderByElementEventInfo_Dropsectornodeid = value;
            SetDirty("Dropsectornodeid");
         }

      }

      [XmlElement(ElementName="Structure")]
      public string gxTpr_Structure
      {
         get {
            return gxTv_SdtNewOrderByElementEventInfo_Structure ;
         }

         set {
            gxTv_SdtNewOrderByElementEventInfo_Structure = value;
            SetDirty("Structure");
         }

      }

      [XmlElement(ElementName="Order")]
      public string gxTpr_Order
      {
         get {
            return gxTv_SdtNewOrderByElementEventInfo_Order ;
         }

         set {
            gxTv_SdtNewOrderByElementEventInfo_Order = value;
            SetDirty("Order");
         }

      }

      [XmlElement(ElementName="UpdateRelatedAttributes")]
      public bool gxTpr_Updaterelatedattributes
      {
         get {
            return gxTv_SdtNewOrderByElementEventInfo_Updaterelatedattributes ;
         }

         set {
            gxTv_SdtNewOrderByElementEventInfo_Updaterelatedattributes = value;
            SetDirty("Updaterelatedattributes");
         }

      }

      public void initialize( )
      {
         gxTv_SdtNewOrderByElementEventInfo_Queryname = "";
         gxTv_SdtNewOrderByElementEventInfo_Outputformatid = "";
         gxTv_SdtNewOrderByElementEventInfo_Dropsectornodeid = "";
         gxTv_SdtNewOrderByElementEventInfo_Structure = "";
         gxTv_SdtNewOrderByElementEventInfo_Order = "";
         gxTv_SdtNewOrderByElementEventInfo_Updaterelatedattributes = false;
      }

      protected string gxTv_SdtNewOrderByElementEventInfo_Queryname ;
      protected string gxTv_SdtNewOrderByElementEventInfo_Outputformatid ;
      protected string gxTv_SdtNewOrderByElementEventInfo_Dropsectornodeid ;
      protected string gxTv_SdtNewOrderByElementEventInfo_Structure ;
      protected string gxTv_SdtNewOrderByElementEventInfo_Order ;
      protected bool gxTv_SdtNewOrderByElementEventInfo_Updaterelatedattributes ;
   }

}
