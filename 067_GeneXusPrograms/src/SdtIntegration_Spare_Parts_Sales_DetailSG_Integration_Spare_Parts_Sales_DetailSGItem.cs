// Written for this build from its callers (pintegration_spare_parts_sales_detailsg, renvitro, renvitroccs): a record of the business
// application that no part holds. Its members are those its callers read and write, typed as the
// attributes and variables they are copied to; its JSON is read and written through them (the
// names without their gxTpr_ prefix, matched whatever their case).
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   [Serializable]
   public class SdtIntegration_Spare_Parts_Sales_DetailSG_Integration_Spare_Parts_Sales_DetailSGItem : GxUserType
   {
      public SdtIntegration_Spare_Parts_Sales_DetailSG_Integration_Spare_Parts_Sales_DetailSGItem( )
      {
         initialize();
      }

      public SdtIntegration_Spare_Parts_Sales_DetailSG_Integration_Spare_Parts_Sales_DetailSGItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public string gxTpr_Recordparentid
      {
         get {
            return gxTv_SdtIntegration_Spare_Parts_Sales_DetailSG_Integration_Spare_Parts_Sales_DetailSGItem_Recordparentid ;
         }

         set {
            gxTv_SdtIntegration_Spare_Parts_Sales_DetailSG_Integration_Spare_Parts_Sales_DetailSGItem_Recordparentid = value;
            SetDirty("Recordparentid");
         }

      }

      public string gxTpr_Recordid
      {
         get {
            return gxTv_SdtIntegration_Spare_Parts_Sales_DetailSG_Integration_Spare_Parts_Sales_DetailSGItem_Recordid ;
         }

         set {
            gxTv_SdtIntegration_Spare_Parts_Sales_DetailSG_Integration_Spare_Parts_Sales_DetailSGItem_Recordid = value;
            SetDirty("Recordid");
         }

      }

      public string gxTpr_Vtaprocesofechaenvio
      {
         get {
            return gxTv_SdtIntegration_Spare_Parts_Sales_DetailSG_Integration_Spare_Parts_Sales_DetailSGItem_Vtaprocesofechaenvio ;
         }

         set {
            gxTv_SdtIntegration_Spare_Parts_Sales_DetailSG_Integration_Spare_Parts_Sales_DetailSGItem_Vtaprocesofechaenvio = value;
            SetDirty("Vtaprocesofechaenvio");
         }

      }

      public string gxTpr_Vtatipodocumento
      {
         get {
            return gxTv_SdtIntegration_Spare_Parts_Sales_DetailSG_Integration_Spare_Parts_Sales_DetailSGItem_Vtatipodocumento ;
         }

         set {
            gxTv_SdtIntegration_Spare_Parts_Sales_DetailSG_Integration_Spare_Parts_Sales_DetailSGItem_Vtatipodocumento = value;
            SetDirty("Vtatipodocumento");
         }

      }

      public long gxTpr_Vtanumerodocumento
      {
         get {
            return gxTv_SdtIntegration_Spare_Parts_Sales_DetailSG_Integration_Spare_Parts_Sales_DetailSGItem_Vtanumerodocumento ;
         }

         set {
            gxTv_SdtIntegration_Spare_Parts_Sales_DetailSG_Integration_Spare_Parts_Sales_DetailSGItem_Vtanumerodocumento = value;
            SetDirty("Vtanumerodocumento");
         }

      }

      public string gxTpr_Vtafechafacturacion
      {
         get {
            return gxTv_SdtIntegration_Spare_Parts_Sales_DetailSG_Integration_Spare_Parts_Sales_DetailSGItem_Vtafechafacturacion ;
         }

         set {
            gxTv_SdtIntegration_Spare_Parts_Sales_DetailSG_Integration_Spare_Parts_Sales_DetailSGItem_Vtafechafacturacion = value;
            SetDirty("Vtafechafacturacion");
         }

      }

      public string gxTpr_Codigo_repuesto
      {
         get {
            return gxTv_SdtIntegration_Spare_Parts_Sales_DetailSG_Integration_Spare_Parts_Sales_DetailSGItem_Codigo_repuesto ;
         }

         set {
            gxTv_SdtIntegration_Spare_Parts_Sales_DetailSG_Integration_Spare_Parts_Sales_DetailSGItem_Codigo_repuesto = value;
            SetDirty("Codigo_repuesto");
         }

      }

      public string gxTpr_Descripcion_repuesto
      {
         get {
            return gxTv_SdtIntegration_Spare_Parts_Sales_DetailSG_Integration_Spare_Parts_Sales_DetailSGItem_Descripcion_repuesto ;
         }

         set {
            gxTv_SdtIntegration_Spare_Parts_Sales_DetailSG_Integration_Spare_Parts_Sales_DetailSGItem_Descripcion_repuesto = value;
            SetDirty("Descripcion_repuesto");
         }

      }

      public long gxTpr_Cantidad_repuesto
      {
         get {
            return gxTv_SdtIntegration_Spare_Parts_Sales_DetailSG_Integration_Spare_Parts_Sales_DetailSGItem_Cantidad_repuesto ;
         }

         set {
            gxTv_SdtIntegration_Spare_Parts_Sales_DetailSG_Integration_Spare_Parts_Sales_DetailSGItem_Cantidad_repuesto = value;
            SetDirty("Cantidad_repuesto");
         }

      }

      public string gxTpr_Familia_repuesto
      {
         get {
            return gxTv_SdtIntegration_Spare_Parts_Sales_DetailSG_Integration_Spare_Parts_Sales_DetailSGItem_Familia_repuesto ;
         }

         set {
            gxTv_SdtIntegration_Spare_Parts_Sales_DetailSG_Integration_Spare_Parts_Sales_DetailSGItem_Familia_repuesto = value;
            SetDirty("Familia_repuesto");
         }

      }

      public long gxTpr_Precio_unitario
      {
         get {
            return gxTv_SdtIntegration_Spare_Parts_Sales_DetailSG_Integration_Spare_Parts_Sales_DetailSGItem_Precio_unitario ;
         }

         set {
            gxTv_SdtIntegration_Spare_Parts_Sales_DetailSG_Integration_Spare_Parts_Sales_DetailSGItem_Precio_unitario = value;
            SetDirty("Precio_unitario");
         }

      }

      public long gxTpr_Descuento_item
      {
         get {
            return gxTv_SdtIntegration_Spare_Parts_Sales_DetailSG_Integration_Spare_Parts_Sales_DetailSGItem_Descuento_item ;
         }

         set {
            gxTv_SdtIntegration_Spare_Parts_Sales_DetailSG_Integration_Spare_Parts_Sales_DetailSGItem_Descuento_item = value;
            SetDirty("Descuento_item");
         }

      }

      public long gxTpr_Cup
      {
         get {
            return gxTv_SdtIntegration_Spare_Parts_Sales_DetailSG_Integration_Spare_Parts_Sales_DetailSGItem_Cup ;
         }

         set {
            gxTv_SdtIntegration_Spare_Parts_Sales_DetailSG_Integration_Spare_Parts_Sales_DetailSGItem_Cup = value;
            SetDirty("Cup");
         }

      }

      public string gxTpr_Tipo_rescate
      {
         get {
            return gxTv_SdtIntegration_Spare_Parts_Sales_DetailSG_Integration_Spare_Parts_Sales_DetailSGItem_Tipo_rescate ;
         }

         set {
            gxTv_SdtIntegration_Spare_Parts_Sales_DetailSG_Integration_Spare_Parts_Sales_DetailSGItem_Tipo_rescate = value;
            SetDirty("Tipo_rescate");
         }

      }

      public long gxTpr_Folio_rescate
      {
         get {
            return gxTv_SdtIntegration_Spare_Parts_Sales_DetailSG_Integration_Spare_Parts_Sales_DetailSGItem_Folio_rescate ;
         }

         set {
            gxTv_SdtIntegration_Spare_Parts_Sales_DetailSG_Integration_Spare_Parts_Sales_DetailSGItem_Folio_rescate = value;
            SetDirty("Folio_rescate");
         }

      }

      public void initialize( )
      {
         gxTv_SdtIntegration_Spare_Parts_Sales_DetailSG_Integration_Spare_Parts_Sales_DetailSGItem_Recordparentid = "";
         gxTv_SdtIntegration_Spare_Parts_Sales_DetailSG_Integration_Spare_Parts_Sales_DetailSGItem_Recordid = "";
         gxTv_SdtIntegration_Spare_Parts_Sales_DetailSG_Integration_Spare_Parts_Sales_DetailSGItem_Vtaprocesofechaenvio = "";
         gxTv_SdtIntegration_Spare_Parts_Sales_DetailSG_Integration_Spare_Parts_Sales_DetailSGItem_Vtatipodocumento = "";
         gxTv_SdtIntegration_Spare_Parts_Sales_DetailSG_Integration_Spare_Parts_Sales_DetailSGItem_Vtafechafacturacion = "";
         gxTv_SdtIntegration_Spare_Parts_Sales_DetailSG_Integration_Spare_Parts_Sales_DetailSGItem_Codigo_repuesto = "";
         gxTv_SdtIntegration_Spare_Parts_Sales_DetailSG_Integration_Spare_Parts_Sales_DetailSGItem_Descripcion_repuesto = "";
         gxTv_SdtIntegration_Spare_Parts_Sales_DetailSG_Integration_Spare_Parts_Sales_DetailSGItem_Familia_repuesto = "";
         gxTv_SdtIntegration_Spare_Parts_Sales_DetailSG_Integration_Spare_Parts_Sales_DetailSGItem_Tipo_rescate = "";
         return  ;
      }

      protected string gxTv_SdtIntegration_Spare_Parts_Sales_DetailSG_Integration_Spare_Parts_Sales_DetailSGItem_Recordparentid ;
      protected string gxTv_SdtIntegration_Spare_Parts_Sales_DetailSG_Integration_Spare_Parts_Sales_DetailSGItem_Recordid ;
      protected string gxTv_SdtIntegration_Spare_Parts_Sales_DetailSG_Integration_Spare_Parts_Sales_DetailSGItem_Vtaprocesofechaenvio ;
      protected string gxTv_SdtIntegration_Spare_Parts_Sales_DetailSG_Integration_Spare_Parts_Sales_DetailSGItem_Vtatipodocumento ;
      protected long gxTv_SdtIntegration_Spare_Parts_Sales_DetailSG_Integration_Spare_Parts_Sales_DetailSGItem_Vtanumerodocumento ;
      protected string gxTv_SdtIntegration_Spare_Parts_Sales_DetailSG_Integration_Spare_Parts_Sales_DetailSGItem_Vtafechafacturacion ;
      protected string gxTv_SdtIntegration_Spare_Parts_Sales_DetailSG_Integration_Spare_Parts_Sales_DetailSGItem_Codigo_repuesto ;
      protected string gxTv_SdtIntegration_Spare_Parts_Sales_DetailSG_Integration_Spare_Parts_Sales_DetailSGItem_Descripcion_repuesto ;
      protected long gxTv_SdtIntegration_Spare_Parts_Sales_DetailSG_Integration_Spare_Parts_Sales_DetailSGItem_Cantidad_repuesto ;
      protected string gxTv_SdtIntegration_Spare_Parts_Sales_DetailSG_Integration_Spare_Parts_Sales_DetailSGItem_Familia_repuesto ;
      protected long gxTv_SdtIntegration_Spare_Parts_Sales_DetailSG_Integration_Spare_Parts_Sales_DetailSGItem_Precio_unitario ;
      protected long gxTv_SdtIntegration_Spare_Parts_Sales_DetailSG_Integration_Spare_Parts_Sales_DetailSGItem_Descuento_item ;
      protected long gxTv_SdtIntegration_Spare_Parts_Sales_DetailSG_Integration_Spare_Parts_Sales_DetailSGItem_Cup ;
      protected string gxTv_SdtIntegration_Spare_Parts_Sales_DetailSG_Integration_Spare_Parts_Sales_DetailSGItem_Tipo_rescate ;
      protected long gxTv_SdtIntegration_Spare_Parts_Sales_DetailSG_Integration_Spare_Parts_Sales_DetailSGItem_Folio_rescate ;
   }
}
