// Written for this build from its callers (pintegration_stock_spare_parts_ap, renvitro, renvitroccs): a record of the business
// application that no part holds. Its members are those its callers read and write, typed as the
// attributes and variables they are copied to; its JSON is read and written through them (the
// names without their gxTpr_ prefix, matched whatever their case).
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   [Serializable]
   public class SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem : GxUserType
   {
      public SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem( )
      {
         initialize();
      }

      public SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public long gxTpr_Recordid
      {
         get {
            return gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Recordid ;
         }

         set {
            gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Recordid = value;
            SetDirty("Recordid");
         }

      }

      public DateTime gxTpr_Vtaprocesofechaenvio
      {
         get {
            return gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Vtaprocesofechaenvio ;
         }

         set {
            gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Vtaprocesofechaenvio = value;
            SetDirty("Vtaprocesofechaenvio");
         }

      }

      public long gxTpr_Empresaid
      {
         get {
            return gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Empresaid ;
         }

         set {
            gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Empresaid = value;
            SetDirty("Empresaid");
         }

      }

      public string gxTpr_Nombre_empresa
      {
         get {
            return gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Nombre_empresa ;
         }

         set {
            gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Nombre_empresa = value;
            SetDirty("Nombre_empresa");
         }

      }

      public long gxTpr_Sucursalid
      {
         get {
            return gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Sucursalid ;
         }

         set {
            gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Sucursalid = value;
            SetDirty("Sucursalid");
         }

      }

      public string gxTpr_Sucursal
      {
         get {
            return gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Sucursal ;
         }

         set {
            gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Sucursal = value;
            SetDirty("Sucursal");
         }

      }

      public long gxTpr_Sucursalcomunaid
      {
         get {
            return gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Sucursalcomunaid ;
         }

         set {
            gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Sucursalcomunaid = value;
            SetDirty("Sucursalcomunaid");
         }

      }

      public string gxTpr_Sucursalcomuna
      {
         get {
            return gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Sucursalcomuna ;
         }

         set {
            gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Sucursalcomuna = value;
            SetDirty("Sucursalcomuna");
         }

      }

      public long gxTpr_Bodegaid
      {
         get {
            return gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Bodegaid ;
         }

         set {
            gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Bodegaid = value;
            SetDirty("Bodegaid");
         }

      }

      public string gxTpr_Bodega
      {
         get {
            return gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Bodega ;
         }

         set {
            gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Bodega = value;
            SetDirty("Bodega");
         }

      }

      public long gxTpr_Ubicacionid
      {
         get {
            return gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Ubicacionid ;
         }

         set {
            gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Ubicacionid = value;
            SetDirty("Ubicacionid");
         }

      }

      public string gxTpr_Ubicacion
      {
         get {
            return gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Ubicacion ;
         }

         set {
            gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Ubicacion = value;
            SetDirty("Ubicacion");
         }

      }

      public string gxTpr_Codigo_repuesto
      {
         get {
            return gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Codigo_repuesto ;
         }

         set {
            gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Codigo_repuesto = value;
            SetDirty("Codigo_repuesto");
         }

      }

      public string gxTpr_Descripcion_repuesto
      {
         get {
            return gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Descripcion_repuesto ;
         }

         set {
            gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Descripcion_repuesto = value;
            SetDirty("Descripcion_repuesto");
         }

      }

      public long gxTpr_Cantidad_repuesto
      {
         get {
            return gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Cantidad_repuesto ;
         }

         set {
            gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Cantidad_repuesto = value;
            SetDirty("Cantidad_repuesto");
         }

      }

      public string gxTpr_Grupo_repuesto
      {
         get {
            return gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Grupo_repuesto ;
         }

         set {
            gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Grupo_repuesto = value;
            SetDirty("Grupo_repuesto");
         }

      }

      public string gxTpr_Marca_repuesto
      {
         get {
            return gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Marca_repuesto ;
         }

         set {
            gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Marca_repuesto = value;
            SetDirty("Marca_repuesto");
         }

      }

      public long gxTpr_Cup
      {
         get {
            return gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Cup ;
         }

         set {
            gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Cup = value;
            SetDirty("Cup");
         }

      }

      public long gxTpr_Precio_venta
      {
         get {
            return gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Precio_venta ;
         }

         set {
            gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Precio_venta = value;
            SetDirty("Precio_venta");
         }

      }

      public DateTime gxTpr_Fecha_ultima_compra
      {
         get {
            return gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Fecha_ultima_compra ;
         }

         set {
            gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Fecha_ultima_compra = value;
            SetDirty("Fecha_ultima_compra");
         }

      }

      public DateTime gxTpr_Fecha_ultima_venta
      {
         get {
            return gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Fecha_ultima_venta ;
         }

         set {
            gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Fecha_ultima_venta = value;
            SetDirty("Fecha_ultima_venta");
         }

      }

      public void initialize( )
      {
         gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Vtaprocesofechaenvio = DateTime.MinValue;
         gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Nombre_empresa = "";
         gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Sucursal = "";
         gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Sucursalcomuna = "";
         gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Bodega = "";
         gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Ubicacion = "";
         gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Codigo_repuesto = "";
         gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Descripcion_repuesto = "";
         gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Grupo_repuesto = "";
         gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Marca_repuesto = "";
         gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Fecha_ultima_compra = DateTime.MinValue;
         gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Fecha_ultima_venta = DateTime.MinValue;
         return  ;
      }

      protected long gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Recordid ;
      protected DateTime gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Vtaprocesofechaenvio ;
      protected long gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Empresaid ;
      protected string gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Nombre_empresa ;
      protected long gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Sucursalid ;
      protected string gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Sucursal ;
      protected long gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Sucursalcomunaid ;
      protected string gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Sucursalcomuna ;
      protected long gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Bodegaid ;
      protected string gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Bodega ;
      protected long gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Ubicacionid ;
      protected string gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Ubicacion ;
      protected string gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Codigo_repuesto ;
      protected string gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Descripcion_repuesto ;
      protected long gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Cantidad_repuesto ;
      protected string gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Grupo_repuesto ;
      protected string gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Marca_repuesto ;
      protected long gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Cup ;
      protected long gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Precio_venta ;
      protected DateTime gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Fecha_ultima_compra ;
      protected DateTime gxTv_SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem_Fecha_ultima_venta ;
   }
}
