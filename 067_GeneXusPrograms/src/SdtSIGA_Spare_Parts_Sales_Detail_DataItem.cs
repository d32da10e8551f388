// Written for this build from its callers (pintegration_spare_parts_sales_detail_siga): a record of the business
// application that no part holds. Its members are those its callers read and write, typed as the
// attributes and variables they are copied to; its JSON is read and written through them (the
// names without their gxTpr_ prefix, matched whatever their case).
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   [Serializable]
   public class SdtSIGA_Spare_Parts_Sales_Detail_DataItem : GxUserType
   {
      public SdtSIGA_Spare_Parts_Sales_Detail_DataItem( )
      {
         initialize();
      }

      public SdtSIGA_Spare_Parts_Sales_Detail_DataItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public string gxTpr_Spsdrecordid
      {
         get {
            return gxTv_SdtSIGA_Spare_Parts_Sales_Detail_DataItem_Spsdrecordid ;
         }

         set {
            gxTv_SdtSIGA_Spare_Parts_Sales_Detail_DataItem_Spsdrecordid = value;
            SetDirty("Spsdrecordid");
         }

      }

      public DateTime gxTpr_Spsdvtaprocesofechaenvio
      {
         get {
            return gxTv_SdtSIGA_Spare_Parts_Sales_Detail_DataItem_Spsdvtaprocesofechaenvio ;
         }

         set {
            gxTv_SdtSIGA_Spare_Parts_Sales_Detail_DataItem_Spsdvtaprocesofechaenvio = value;
            SetDirty("Spsdvtaprocesofechaenvio");
         }

      }

      public string gxTpr_Spsdvtatipodocumento
      {
         get {
            return gxTv_SdtSIGA_Spare_Parts_Sales_Detail_DataItem_Spsdvtatipodocumento ;
         }

         set {
            gxTv_SdtSIGA_Spare_Parts_Sales_Detail_DataItem_Spsdvtatipodocumento = value;
            SetDirty("Spsdvtatipodocumento");
         }

      }

      public long gxTpr_Spsdvtanumerodocumento
      {
         get {
            return gxTv_SdtSIGA_Spare_Parts_Sales_Detail_DataItem_Spsdvtanumerodocumento ;
         }

         set {
            gxTv_SdtSIGA_Spare_Parts_Sales_Detail_DataItem_Spsdvtanumerodocumento = value;
            SetDirty("Spsdvtanumerodocumento");
         }

      }

      public DateTime gxTpr_Spsdvtafechafacturacion
      {
         get {
            return gxTv_SdtSIGA_Spare_Parts_Sales_Detail_DataItem_Spsdvtafechafacturacion ;
         }

         set {
            gxTv_SdtSIGA_Spare_Parts_Sales_Detail_DataItem_Spsdvtafechafacturacion = value;
            SetDirty("Spsdvtafechafacturacion");
         }

      }

      public string gxTpr_Spsdcodigo_repuesto
      {
         get {
            return gxTv_SdtSIGA_Spare_Parts_Sales_Detail_DataItem_Spsdcodigo_repuesto ;
         }

         set {
            gxTv_SdtSIGA_Spare_Parts_Sales_Detail_DataItem_Spsdcodigo_repuesto = value;
            SetDirty("Spsdcodigo_repuesto");
         }

      }

      public string gxTpr_Spsddescripcion_repuesto
      {
         get {
            return gxTv_SdtSIGA_Spare_Parts_Sales_Detail_DataItem_Spsddescripcion_repuesto ;
         }

         set {
            gxTv_SdtSIGA_Spare_Parts_Sales_Detail_DataItem_Spsddescripcion_repuesto = value;
            SetDirty("Spsddescripcion_repuesto");
         }

      }

      public long gxTpr_Spsdcantidad_repuesto
      {
         get {
            return gxTv_SdtSIGA_Spare_Parts_Sales_Detail_DataItem_Spsdcantidad_repuesto ;
         }

         set {
            gxTv_SdtSIGA_Spare_Parts_Sales_Detail_DataItem_Spsdcantidad_repuesto = value;
            SetDirty("Spsdcantidad_repuesto");
         }

      }

      public string gxTpr_Spsdfamilia_repuesto
      {
         get {
            return gxTv_SdtSIGA_Spare_Parts_Sales_Detail_DataItem_Spsdfamilia_repuesto ;
         }

         set {
            gxTv_SdtSIGA_Spare_Parts_Sales_Detail_DataItem_Spsdfamilia_repuesto = value;
            SetDirty("Spsdfamilia_repuesto");
         }

      }

      public long gxTpr_Spsdprecio_unitario
      {
         get {
            return gxTv_SdtSIGA_Spare_Parts_Sales_Detail_DataItem_Spsdprecio_unitario ;
         }

         set {
            gxTv_SdtSIGA_Spare_Parts_Sales_Detail_DataItem_Spsdprecio_unitario = value;
            SetDirty("Spsdprecio_unitario");
         }

      }

      public long gxTpr_Spsddescuento_item
      {
         get {
            return gxTv_SdtSIGA_Spare_Parts_Sales_Detail_DataItem_Spsddescuento_item ;
         }

         set {
            gxTv_SdtSIGA_Spare_Parts_Sales_Detail_DataItem_Spsddescuento_item = value;
            SetDirty("Spsddescuento_item");
         }

      }

      public long gxTpr_Spsdcup
      {
         get {
            return gxTv_SdtSIGA_Spare_Parts_Sales_Detail_DataItem_Spsdcup ;
         }

         set {
            gxTv_SdtSIGA_Spare_Parts_Sales_Detail_DataItem_Spsdcup = value;
            SetDirty("Spsdcup");
         }

      }

      public string gxTpr_Spsdtipo_rescate
      {
         get {
            return gxTv_SdtSIGA_Spare_Parts_Sales_Detail_DataItem_Spsdtipo_rescate ;
         }

         set {
            gxTv_SdtSIGA_Spare_Parts_Sales_Detail_DataItem_Spsdtipo_rescate = value;
            SetDirty("Spsdtipo_rescate");
         }

      }

      public long gxTpr_Spsdfolio_rescate
      {
         get {
            return gxTv_SdtSIGA_Spare_Parts_Sales_Detail_DataItem_Spsdfolio_rescate ;
         }

         set {
            gxTv_SdtSIGA_Spare_Parts_Sales_Detail_DataItem_Spsdfolio_rescate = value;
            SetDirty("Spsdfolio_rescate");
         }

      }

      public void initialize( )
      {
         gxTv_SdtSIGA_Spare_Parts_Sales_Detail_DataItem_Spsdrecordid = "";
         gxTv_SdtSIGA_Spare_Parts_Sales_Detail_DataItem_Spsdvtaprocesofechaenvio = DateTime.MinValue;
         gxTv_SdtSIGA_Spare_Parts_Sales_Detail_DataItem_Spsdvtatipodocumento = "";
         gxTv_SdtSIGA_Spare_Parts_Sales_Detail_DataItem_Spsdvtafechafacturacion = DateTime.MinValue;
         gxTv_SdtSIGA_Spare_Parts_Sales_Detail_DataItem_Spsdcodigo_repuesto = "";
         gxTv_SdtSIGA_Spare_Parts_Sales_Detail_DataItem_Spsddescripcion_repuesto = "";
         gxTv_SdtSIGA_Spare_Parts_Sales_Detail_DataItem_Spsdfamilia_repuesto = "";
         gxTv_SdtSIGA_Spare_Parts_Sales_Detail_DataItem_Spsdtipo_rescate = "";
         return  ;
      }

      protected string gxTv_SdtSIGA_Spare_Parts_Sales_Detail_DataItem_Spsdrecordid ;
      protected DateTime gxTv_SdtSIGA_Spare_Parts_Sales_Detail_DataItem_Spsdvtaprocesofechaenvio ;
      protected string gxTv_SdtSIGA_Spare_Parts_Sales_Detail_DataItem_Spsdvtatipodocumento ;
      protected long gxTv_SdtSIGA_Spare_Parts_Sales_Detail_DataItem_Spsdvtanumerodocumento ;
      protected DateTime gxTv_SdtSIGA_Spare_Parts_Sales_Detail_DataItem_Spsdvtafechafacturacion ;
      protected string gxTv_SdtSIGA_Spare_Parts_Sales_Detail_DataItem_Spsdcodigo_repuesto ;
      protected string gxTv_SdtSIGA_Spare_Parts_Sales_Detail_DataItem_Spsddescripcion_repuesto ;
      protected long gxTv_SdtSIGA_Spare_Parts_Sales_Detail_DataItem_Spsdcantidad_repuesto ;
      protected string gxTv_SdtSIGA_Spare_Parts_Sales_Detail_DataItem_Spsdfamilia_repuesto ;
      protected long gxTv_SdtSIGA_Spare_Parts_Sales_Detail_DataItem_Spsdprecio_unitario ;
      protected long gxTv_SdtSIGA_Spare_Parts_Sales_Detail_DataItem_Spsddescuento_item ;
      protected long gxTv_SdtSIGA_Spare_Parts_Sales_Detail_DataItem_Spsdcup ;
      protected string gxTv_SdtSIGA_Spare_Parts_Sales_Detail_DataItem_Spsdtipo_rescate ;
      protected long gxTv_SdtSIGA_Spare_Parts_Sales_Detail_DataItem_Spsdfolio_rescate ;
   }
}
