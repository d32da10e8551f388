// Written for this build from its callers (pintegration_stock_repuestos_zalveno_impl): a record of the business
// application that no part holds. Its members are those its callers read and write, typed as the
// attributes and variables they are copied to; its JSON is read and written through them (the
// names without their gxTpr_ prefix, matched whatever their case).
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   [Serializable]
   public class Sdtstock_repuestos_zalveno_resultItem : GxUserType
   {
      public Sdtstock_repuestos_zalveno_resultItem( )
      {
         initialize();
      }

      public Sdtstock_repuestos_zalveno_resultItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public string gxTpr_Sucursalid
      {
         get {
            return gxTv_Sdtstock_repuestos_zalveno_resultItem_Sucursalid ;
         }

         set {
            gxTv_Sdtstock_repuestos_zalveno_resultItem_Sucursalid = value;
            SetDirty("Sucursalid");
         }

      }

      public string gxTpr_Recordid
      {
         get {
            return gxTv_Sdtstock_repuestos_zalveno_resultItem_Recordid ;
         }

         set {
            gxTv_Sdtstock_repuestos_zalveno_resultItem_Recordid = value;
            SetDirty("Recordid");
         }

      }

      public string gxTpr_Vtaprocesofechaenvio
      {
         get {
            return gxTv_Sdtstock_repuestos_zalveno_resultItem_Vtaprocesofechaenvio ;
         }

         set {
            gxTv_Sdtstock_repuestos_zalveno_resultItem_Vtaprocesofechaenvio = value;
            SetDirty("Vtaprocesofechaenvio");
         }

      }

      public string gxTpr_Empresaid
      {
         get {
            return gxTv_Sdtstock_repuestos_zalveno_resultItem_Empresaid ;
         }

         set {
            gxTv_Sdtstock_repuestos_zalveno_resultItem_Empresaid = value;
            SetDirty("Empresaid");
         }

      }

      public string gxTpr_Nombre_empresa
      {
         get {
            return gxTv_Sdtstock_repuestos_zalveno_resultItem_Nombre_empresa ;
         }

         set {
            gxTv_Sdtstock_repuestos_zalveno_resultItem_Nombre_empresa = value;
            SetDirty("Nombre_empresa");
         }

      }

      public string gxTpr_Sucursal
      {
         get {
            return gxTv_Sdtstock_repuestos_zalveno_resultItem_Sucursal ;
         }

         set {
            gxTv_Sdtstock_repuestos_zalveno_resultItem_Sucursal = value;
            SetDirty("Sucursal");
         }

      }

      public string gxTpr_Sucursalcomunaid
      {
         get {
            return gxTv_Sdtstock_repuestos_zalveno_resultItem_Sucursalcomunaid ;
         }

         set {
            gxTv_Sdtstock_repuestos_zalveno_resultItem_Sucursalcomunaid = value;
            SetDirty("Sucursalcomunaid");
         }

      }

      public string gxTpr_Bodegaid
      {
         get {
            return gxTv_Sdtstock_repuestos_zalveno_resultItem_Bodegaid ;
         }

         set {
            gxTv_Sdtstock_repuestos_zalveno_resultItem_Bodegaid = value;
            SetDirty("Bodegaid");
         }

      }

      public string gxTpr_Bodega
      {
         get {
            return gxTv_Sdtstock_repuestos_zalveno_resultItem_Bodega ;
         }

         set {
            gxTv_Sdtstock_repuestos_zalveno_resultItem_Bodega = value;
            SetDirty("Bodega");
         }

      }

      public string gxTpr_Codigo_repuesto
      {
         get {
            return gxTv_Sdtstock_repuestos_zalveno_resultItem_Codigo_repuesto ;
         }

         set {
            gxTv_Sdtstock_repuestos_zalveno_resultItem_Codigo_repuesto = value;
            SetDirty("Codigo_repuesto");
         }

      }

      public string gxTpr_Descripcion_repuesto
      {
         get {
            return gxTv_Sdtstock_repuestos_zalveno_resultItem_Descripcion_repuesto ;
         }

         set {
            gxTv_Sdtstock_repuestos_zalveno_resultItem_Descripcion_repuesto = value;
            SetDirty("Descripcion_repuesto");
         }

      }

      public string gxTpr_Cantidad_repuesto
      {
         get {
            return gxTv_Sdtstock_repuestos_zalveno_resultItem_Cantidad_repuesto ;
         }

         set {
            gxTv_Sdtstock_repuestos_zalveno_resultItem_Cantidad_repuesto = value;
            SetDirty("Cantidad_repuesto");
         }

      }

      public string gxTpr_Familia_repuesto
      {
         get {
            return gxTv_Sdtstock_repuestos_zalveno_resultItem_Familia_repuesto ;
         }

         set {
            gxTv_Sdtstock_repuestos_zalveno_resultItem_Familia_repuesto = value;
            SetDirty("Familia_repuesto");
         }

      }

      public string gxTpr_Marca_repuesto
      {
         get {
            return gxTv_Sdtstock_repuestos_zalveno_resultItem_Marca_repuesto ;
         }

         set {
            gxTv_Sdtstock_repuestos_zalveno_resultItem_Marca_repuesto = value;
            SetDirty("Marca_repuesto");
         }

      }

      public string gxTpr_Cup
      {
         get {
            return gxTv_Sdtstock_repuestos_zalveno_resultItem_Cup ;
         }

         set {
            gxTv_Sdtstock_repuestos_zalveno_resultItem_Cup = value;
            SetDirty("Cup");
         }

      }

      public string gxTpr_Precio_venta
      {
         get {
            return gxTv_Sdtstock_repuestos_zalveno_resultItem_Precio_venta ;
         }

         set {
            gxTv_Sdtstock_repuestos_zalveno_resultItem_Precio_venta = value;
            SetDirty("Precio_venta");
         }

      }

      public string gxTpr_Fecha_ultima_compra
      {
         get {
            return gxTv_Sdtstock_repuestos_zalveno_resultItem_Fecha_ultima_compra ;
         }

         set {
            gxTv_Sdtstock_repuestos_zalveno_resultItem_Fecha_ultima_compra = value;
            SetDirty("Fecha_ultima_compra");
         }

      }

      public string gxTpr_Fecha_ultima_venta
      {
         get {
            return gxTv_Sdtstock_repuestos_zalveno_resultItem_Fecha_ultima_venta ;
         }

         set {
            gxTv_Sdtstock_repuestos_zalveno_resultItem_Fecha_ultima_venta = value;
            SetDirty("Fecha_ultima_venta");
         }

      }

      public void initialize( )
      {
         gxTv_Sdtstock_repuestos_zalveno_resultItem_Sucursalid = "";
         gxTv_Sdtstock_repuestos_zalveno_resultItem_Recordid = "";
         gxTv_Sdtstock_repuestos_zalveno_resultItem_Vtaprocesofechaenvio = "";
         gxTv_Sdtstock_repuestos_zalveno_resultItem_Empresaid = "";
         gxTv_Sdtstock_repuestos_zalveno_resultItem_Nombre_empresa = "";
         gxTv_Sdtstock_repuestos_zalveno_resultItem_Sucursal = "";
         gxTv_Sdtstock_repuestos_zalveno_resultItem_Sucursalcomunaid = "";
         gxTv_Sdtstock_repuestos_zalveno_resultItem_Bodegaid = "";
         gxTv_Sdtstock_repuestos_zalveno_resultItem_Bodega = "";
         gxTv_Sdtstock_repuestos_zalveno_resultItem_Codigo_repuesto = "";
         gxTv_Sdtstock_repuestos_zalveno_resultItem_Descripcion_repuesto = "";
         gxTv_Sdtstock_repuestos_zalveno_resultItem_Cantidad_repuesto = "";
         gxTv_Sdtstock_repuestos_zalveno_resultItem_Familia_repuesto = "";
         gxTv_Sdtstock_repuestos_zalveno_resultItem_Marca_repuesto = "";
         gxTv_Sdtstock_repuestos_zalveno_resultItem_Cup = "";
         gxTv_Sdtstock_repuestos_zalveno_resultItem_Precio_venta = "";
         gxTv_Sdtstock_repuestos_zalveno_resultItem_Fecha_ultima_compra = "";
         gxTv_Sdtstock_repuestos_zalveno_resultItem_Fecha_ultima_venta = "";
         return  ;
      }

      protected string gxTv_Sdtstock_repuestos_zalveno_resultItem_Sucursalid ;
      protected string gxTv_Sdtstock_repuestos_zalveno_resultItem_Recordid ;
      protected string gxTv_Sdtstock_repuestos_zalveno_resultItem_Vtaprocesofechaenvio ;
      protected string gxTv_Sdtstock_repuestos_zalveno_resultItem_Empresaid ;
      protected string gxTv_Sdtstock_repuestos_zalveno_resultItem_Nombre_empresa ;
      protected string gxTv_Sdtstock_repuestos_zalveno_resultItem_Sucursal ;
      protected string gxTv_Sdtstock_repuestos_zalveno_resultItem_Sucursalcomunaid ;
      protected string gxTv_Sdtstock_repuestos_zalveno_resultItem_Bodegaid ;
      protected string gxTv_Sdtstock_repuestos_zalveno_resultItem_Bodega ;
      protected string gxTv_Sdtstock_repuestos_zalveno_resultItem_Codigo_repuesto ;
      protected string gxTv_Sdtstock_repuestos_zalveno_resultItem_Descripcion_repuesto ;
      protected string gxTv_Sdtstock_repuestos_zalveno_resultItem_Cantidad_repuesto ;
      protected string gxTv_Sdtstock_repuestos_zalveno_resultItem_Familia_repuesto ;
      protected string gxTv_Sdtstock_repuestos_zalveno_resultItem_Marca_repuesto ;
      protected string gxTv_Sdtstock_repuestos_zalveno_resultItem_Cup ;
      protected string gxTv_Sdtstock_repuestos_zalveno_resultItem_Precio_venta ;
      protected string gxTv_Sdtstock_repuestos_zalveno_resultItem_Fecha_ultima_compra ;
      protected string gxTv_Sdtstock_repuestos_zalveno_resultItem_Fecha_ultima_venta ;
   }
}
