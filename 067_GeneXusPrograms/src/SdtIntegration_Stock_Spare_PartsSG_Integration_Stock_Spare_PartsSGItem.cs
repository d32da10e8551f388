// Written for this build from its callers (pIntegration_Stock_Spare_Partssg, renvitro, renvitroccs): a record of the business
// application that no part holds. Its members are those its callers read and write, typed as the
// attributes and variables they are copied to; its JSON is read and written through them (the
// names without their gxTpr_ prefix, matched whatever their case).
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   [Serializable]
   public class SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem : GxUserType
   {
      public SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem( )
      {
         initialize();
      }

      public SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public string gxTpr_Recordid
      {
         get {
            return gxTv_SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem_Recordid ;
         }

         set {
            gxTv_SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem_Recordid = value;
            SetDirty("Recordid");
         }

      }

      public string gxTpr_Vtaprocesofechaenvio
      {
         get {
            return gxTv_SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem_Vtaprocesofechaenvio ;
         }

         set {
            gxTv_SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem_Vtaprocesofechaenvio = value;
            SetDirty("Vtaprocesofechaenvio");
         }

      }

      public long gxTpr_Empresaid
      {
         get {
            return gxTv_SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem_Empresaid ;
         }

         set {
            gxTv_SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem_Empresaid = value;
            SetDirty("Empresaid");
         }

      }

      public string gxTpr_Nombre_empresa
      {
         get {
            return gxTv_SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem_Nombre_empresa ;
         }

         set {
            gxTv_SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem_Nombre_empresa = value;
            SetDirty("Nombre_empresa");
         }

      }

      public long gxTpr_Sucursalid
      {
         get {
            return gxTv_SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem_Sucursalid ;
         }

         set {
            gxTv_SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem_Sucursalid = value;
            SetDirty("Sucursalid");
         }

      }

      public string gxTpr_Sucursal
      {
         get {
            return gxTv_SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem_Sucursal ;
         }

         set {
            gxTv_SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem_Sucursal = value;
            SetDirty("Sucursal");
         }

      }

      public string gxTpr_Sucursalcomunaid
      {
         get {
            return gxTv_SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem_Sucursalcomunaid ;
         }

         set {
            gxTv_SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem_Sucursalcomunaid = value;
            SetDirty("Sucursalcomunaid");
         }

      }

      public string gxTpr_Bodegaid
      {
         get {
            return gxTv_SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem_Bodegaid ;
         }

         set {
            gxTv_SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem_Bodegaid = value;
            SetDirty("Bodegaid");
         }

      }

      public string gxTpr_Bodega
      {
         get {
            return gxTv_SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem_Bodega ;
         }

         set {
            gxTv_SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem_Bodega = value;
            SetDirty("Bodega");
         }

      }

      public string gxTpr_Codigo_repuesto
      {
         get {
            return gxTv_SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem_Codigo_repuesto ;
         }

         set {
            gxTv_SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem_Codigo_repuesto = value;
            SetDirty("Codigo_repuesto");
         }

      }

      public string gxTpr_Descripcion_repuesto
      {
         get {
            return gxTv_SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem_Descripcion_repuesto ;
         }

         set {
            gxTv_SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem_Descripcion_repuesto = value;
            SetDirty("Descripcion_repuesto");
         }

      }

      public long gxTpr_Cantidad_repuesto
      {
         get {
            return gxTv_SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem_Cantidad_repuesto ;
         }

         set {
            gxTv_SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem_Cantidad_repuesto = value;
            SetDirty("Cantidad_repuesto");
         }

      }

      public string gxTpr_Familia_repuesto
      {
         get {
            return gxTv_SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem_Familia_repuesto ;
         }

         set {
            gxTv_SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem_Familia_repuesto = value;
            SetDirty("Familia_repuesto");
         }

      }

      public long gxTpr_Precio_venta_ultimo
      {
         get {
            return gxTv_SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem_Precio_venta_ultimo ;
         }

         set {
            gxTv_SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem_Precio_venta_ultimo = value;
            SetDirty("Precio_venta_ultimo");
         }

      }

      public string gxTpr_Fecha_ultima_compra
      {
         get {
            return gxTv_SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem_Fecha_ultima_compra ;
         }

         set {
            gxTv_SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem_Fecha_ultima_compra = value;
            SetDirty("Fecha_ultima_compra");
         }

      }

      public string gxTpr_Fecha_ultima_venta
      {
         get {
            return gxTv_SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem_Fecha_ultima_venta ;
         }

         set {
            gxTv_SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem_Fecha_ultima_venta = value;
            SetDirty("Fecha_ultima_venta");
         }

      }

      public void initialize( )
      {
         gxTv_SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem_Recordid = "";
         gxTv_SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem_Vtaprocesofechaenvio = "";
         gxTv_SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem_Nombre_empresa = "";
         gxTv_SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem_Sucursal = "";
         gxTv_SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem_Sucursalcomunaid = "";
         gxTv_SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem_Bodegaid = "";
         gxTv_SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem_Bodega = "";
         gxTv_SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem_Codigo_repuesto = "";
         gxTv_SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem_Descripcion_repuesto = "";
         gxTv_SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem_Familia_repuesto = "";
         gxTv_SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem_Fecha_ultima_compra = "";
         gxTv_SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem_Fecha_ultima_venta = "";
         return  ;
      }

      protected string gxTv_SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem_Recordid ;
      protected string gxTv_SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem_Vtaprocesofechaenvio ;
      protected long gxTv_SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem_Empresaid ;
      protected string gxTv_SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem_Nombre_empresa ;
      protected long gxTv_SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem_Sucursalid ;
      protected string gxTv_SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem_Sucursal ;
      protected string gxTv_SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem_Sucursalcomunaid ;
      protected string gxTv_SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem_Bodegaid ;
      protected string gxTv_SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem_Bodega ;
      protected string gxTv_SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem_Codigo_repuesto ;
      protected string gxTv_SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem_Descripcion_repuesto ;
      protected long gxTv_SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem_Cantidad_repuesto ;
      protected string gxTv_SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem_Familia_repuesto ;
      protected long gxTv_SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem_Precio_venta_ultimo ;
      protected string gxTv_SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem_Fecha_ultima_compra ;
      protected string gxTv_SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem_Fecha_ultima_venta ;
   }
}
