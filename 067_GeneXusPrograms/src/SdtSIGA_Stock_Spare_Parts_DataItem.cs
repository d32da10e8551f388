// Written for this build from its callers (pintegration_stock_spare_parts_siga): a record of the business
// application that no part holds. Its members are those its callers read and write, typed as the
// attributes and variables they are copied to; its JSON is read and written through them (the
// names without their gxTpr_ prefix, matched whatever their case).
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   [Serializable]
   public class SdtSIGA_Stock_Spare_Parts_DataItem : GxUserType
   {
      public SdtSIGA_Stock_Spare_Parts_DataItem( )
      {
         initialize();
      }

      public SdtSIGA_Stock_Spare_Parts_DataItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public string gxTpr_Ssprecordid
      {
         get {
            return gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Ssprecordid ;
         }

         set {
            gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Ssprecordid = value;
            SetDirty("Ssprecordid");
         }

      }

      public long gxTpr_Sspsucursalid
      {
         get {
            return gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Sspsucursalid ;
         }

         set {
            gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Sspsucursalid = value;
            SetDirty("Sspsucursalid");
         }

      }

      public DateTime gxTpr_Sspvtaprocesofechaenvio
      {
         get {
            return gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Sspvtaprocesofechaenvio ;
         }

         set {
            gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Sspvtaprocesofechaenvio = value;
            SetDirty("Sspvtaprocesofechaenvio");
         }

      }

      public long gxTpr_Sspempresaid
      {
         get {
            return gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Sspempresaid ;
         }

         set {
            gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Sspempresaid = value;
            SetDirty("Sspempresaid");
         }

      }

      public string gxTpr_Sspnombre_empresa
      {
         get {
            return gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Sspnombre_empresa ;
         }

         set {
            gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Sspnombre_empresa = value;
            SetDirty("Sspnombre_empresa");
         }

      }

      public string gxTpr_Sspsucursal
      {
         get {
            return gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Sspsucursal ;
         }

         set {
            gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Sspsucursal = value;
            SetDirty("Sspsucursal");
         }

      }

      public long gxTpr_Sspsucursalcomunaid
      {
         get {
            return gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Sspsucursalcomunaid ;
         }

         set {
            gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Sspsucursalcomunaid = value;
            SetDirty("Sspsucursalcomunaid");
         }

      }

      public string gxTpr_Sspsucursalcomuna
      {
         get {
            return gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Sspsucursalcomuna ;
         }

         set {
            gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Sspsucursalcomuna = value;
            SetDirty("Sspsucursalcomuna");
         }

      }

      public long gxTpr_Sspbodegaid
      {
         get {
            return gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Sspbodegaid ;
         }

         set {
            gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Sspbodegaid = value;
            SetDirty("Sspbodegaid");
         }

      }

      public string gxTpr_Sspbodega
      {
         get {
            return gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Sspbodega ;
         }

         set {
            gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Sspbodega = value;
            SetDirty("Sspbodega");
         }

      }

      public long gxTpr_Sspubicacionid
      {
         get {
            return gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Sspubicacionid ;
         }

         set {
            gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Sspubicacionid = value;
            SetDirty("Sspubicacionid");
         }

      }

      public string gxTpr_Sspubicacion
      {
         get {
            return gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Sspubicacion ;
         }

         set {
            gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Sspubicacion = value;
            SetDirty("Sspubicacion");
         }

      }

      public string gxTpr_Sspcodigo_repuesto
      {
         get {
            return gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Sspcodigo_repuesto ;
         }

         set {
            gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Sspcodigo_repuesto = value;
            SetDirty("Sspcodigo_repuesto");
         }

      }

      public string gxTpr_Sspdescripcion_repuesto
      {
         get {
            return gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Sspdescripcion_repuesto ;
         }

         set {
            gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Sspdescripcion_repuesto = value;
            SetDirty("Sspdescripcion_repuesto");
         }

      }

      public long gxTpr_Sspcantidad_repuesto
      {
         get {
            return gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Sspcantidad_repuesto ;
         }

         set {
            gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Sspcantidad_repuesto = value;
            SetDirty("Sspcantidad_repuesto");
         }

      }

      public string gxTpr_Sspgrupo_repuesto
      {
         get {
            return gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Sspgrupo_repuesto ;
         }

         set {
            gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Sspgrupo_repuesto = value;
            SetDirty("Sspgrupo_repuesto");
         }

      }

      public string gxTpr_Sspmarca_repuesto
      {
         get {
            return gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Sspmarca_repuesto ;
         }

         set {
            gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Sspmarca_repuesto = value;
            SetDirty("Sspmarca_repuesto");
         }

      }

      public long gxTpr_Sspcup
      {
         get {
            return gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Sspcup ;
         }

         set {
            gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Sspcup = value;
            SetDirty("Sspcup");
         }

      }

      public long gxTpr_Sspprecio_venta
      {
         get {
            return gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Sspprecio_venta ;
         }

         set {
            gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Sspprecio_venta = value;
            SetDirty("Sspprecio_venta");
         }

      }

      public DateTime gxTpr_Sspfecha_ultima_compra
      {
         get {
            return gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Sspfecha_ultima_compra ;
         }

         set {
            gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Sspfecha_ultima_compra = value;
            SetDirty("Sspfecha_ultima_compra");
         }

      }

      public DateTime gxTpr_Sspfecha_ultima_venta
      {
         get {
            return gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Sspfecha_ultima_venta ;
         }

         set {
            gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Sspfecha_ultima_venta = value;
            SetDirty("Sspfecha_ultima_venta");
         }

      }

      public void initialize( )
      {
         gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Ssprecordid = "";
         gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Sspvtaprocesofechaenvio = DateTime.MinValue;
         gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Sspnombre_empresa = "";
         gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Sspsucursal = "";
         gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Sspsucursalcomuna = "";
         gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Sspbodega = "";
         gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Sspubicacion = "";
         gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Sspcodigo_repuesto = "";
         gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Sspdescripcion_repuesto = "";
         gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Sspgrupo_repuesto = "";
         gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Sspmarca_repuesto = "";
         gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Sspfecha_ultima_compra = DateTime.MinValue;
         gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Sspfecha_ultima_venta = DateTime.MinValue;
         return  ;
      }

      protected string gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Ssprecordid ;
      protected long gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Sspsucursalid ;
      protected DateTime gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Sspvtaprocesofechaenvio ;
      protected long gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Sspempresaid ;
      protected string gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Sspnombre_empresa ;
      protected string gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Sspsucursal ;
      protected long gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Sspsucursalcomunaid ;
      protected string gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Sspsucursalcomuna ;
      protected long gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Sspbodegaid ;
      protected string gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Sspbodega ;
      protected long gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Sspubicacionid ;
      protected string gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Sspubicacion ;
      protected string gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Sspcodigo_repuesto ;
      protected string gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Sspdescripcion_repuesto ;
      protected long gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Sspcantidad_repuesto ;
      protected string gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Sspgrupo_repuesto ;
      protected string gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Sspmarca_repuesto ;
      protected long gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Sspcup ;
      protected long gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Sspprecio_venta ;
      protected DateTime gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Sspfecha_ultima_compra ;
      protected DateTime gxTv_SdtSIGA_Stock_Spare_Parts_DataItem_Sspfecha_ultima_venta ;
   }
}
