// Written for this build from its callers (pintegration_service_sales_detail_ap, renvitro, renvitroccs): a record of the business
// application that no part holds. Its members are those its callers read and write, typed as the
// attributes and variables they are copied to; its JSON is read and written through them (the
// names without their gxTpr_ prefix, matched whatever their case).
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   [Serializable]
   public class SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem : GxUserType
   {
      public SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem( )
      {
         initialize();
      }

      public SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public long gxTpr_Recordparentid
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Recordparentid ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Recordparentid = value;
            SetDirty("Recordparentid");
         }

      }

      public long gxTpr_Otsucursalid
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Otsucursalid ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Otsucursalid = value;
            SetDirty("Otsucursalid");
         }

      }

      public long gxTpr_Otnumero
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Otnumero ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Otnumero = value;
            SetDirty("Otnumero");
         }

      }

      public DateTime gxTpr_Otprocesofechaenvio
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Otprocesofechaenvio ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Otprocesofechaenvio = value;
            SetDirty("Otprocesofechaenvio");
         }

      }

      public long gxTpr_Otempresaid
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Otempresaid ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Otempresaid = value;
            SetDirty("Otempresaid");
         }

      }

      public string gxTpr_Otempresa
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Otempresa ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Otempresa = value;
            SetDirty("Otempresa");
         }

      }

      public string gxTpr_Otsucursal
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Otsucursal ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Otsucursal = value;
            SetDirty("Otsucursal");
         }

      }

      public string gxTpr_Vtatipodocumento
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Vtatipodocumento ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Vtatipodocumento = value;
            SetDirty("Vtatipodocumento");
         }

      }

      public long gxTpr_Vtanumerodocumento
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Vtanumerodocumento ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Vtanumerodocumento = value;
            SetDirty("Vtanumerodocumento");
         }

      }

      public DateTime gxTpr_Otfechafacturacion
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Otfechafacturacion ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Otfechafacturacion = value;
            SetDirty("Otfechafacturacion");
         }

      }

      public string gxTpr_Marca
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Marca ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Marca = value;
            SetDirty("Marca");
         }

      }

      public string gxTpr_Modelo
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Modelo ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Modelo = value;
            SetDirty("Modelo");
         }

      }

      public string gxTpr_Version
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Version ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Version = value;
            SetDirty("Version");
         }

      }

      public string gxTpr_Codigo_producto
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Codigo_producto ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Codigo_producto = value;
            SetDirty("Codigo_producto");
         }

      }

      public string gxTpr_Descripcion_producto
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Descripcion_producto ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Descripcion_producto = value;
            SetDirty("Descripcion_producto");
         }

      }

      public long gxTpr_Cantidad
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Cantidad ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Cantidad = value;
            SetDirty("Cantidad");
         }

      }

      public string gxTpr_Tipo_de_producto
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Tipo_de_producto ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Tipo_de_producto = value;
            SetDirty("Tipo_de_producto");
         }

      }

      public long gxTpr_Precio_unitario
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Precio_unitario ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Precio_unitario = value;
            SetDirty("Precio_unitario");
         }

      }

      public long gxTpr_Descuento
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Descuento ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Descuento = value;
            SetDirty("Descuento");
         }

      }

      public string gxTpr_Proveedor
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Proveedor ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Proveedor = value;
            SetDirty("Proveedor");
         }

      }

      public long gxTpr_Venta_neta
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Venta_neta ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Venta_neta = value;
            SetDirty("Venta_neta");
         }

      }

      public long gxTpr_Otmecanicoid
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Otmecanicoid ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Otmecanicoid = value;
            SetDirty("Otmecanicoid");
         }

      }

      public string gxTpr_Otmecanicopaterno
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Otmecanicopaterno ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Otmecanicopaterno = value;
            SetDirty("Otmecanicopaterno");
         }

      }

      public string gxTpr_Otmecanicomaterno
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Otmecanicomaterno ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Otmecanicomaterno = value;
            SetDirty("Otmecanicomaterno");
         }

      }

      public string gxTpr_Otmecaniconombres
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Otmecaniconombres ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Otmecaniconombres = value;
            SetDirty("Otmecaniconombres");
         }

      }

      public string gxTpr_Servicioreferencia
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Servicioreferencia ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Servicioreferencia = value;
            SetDirty("Servicioreferencia");
         }

      }

      public string gxTpr_Tiposervicio
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Tiposervicio ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Tiposervicio = value;
            SetDirty("Tiposervicio");
         }

      }

      public void initialize( )
      {
         gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Otprocesofechaenvio = DateTime.MinValue;
         gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Otempresa = "";
         gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Otsucursal = "";
         gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Vtatipodocumento = "";
         gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Otfechafacturacion = DateTime.MinValue;
         gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Marca = "";
         gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Modelo = "";
         gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Version = "";
         gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Codigo_producto = "";
         gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Descripcion_producto = "";
         gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Tipo_de_producto = "";
         gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Proveedor = "";
         gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Otmecanicopaterno = "";
         gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Otmecanicomaterno = "";
         gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Otmecaniconombres = "";
         gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Servicioreferencia = "";
         gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Tiposervicio = "";
         return  ;
      }

      protected long gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Recordparentid ;
      protected long gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Otsucursalid ;
      protected long gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Otnumero ;
      protected DateTime gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Otprocesofechaenvio ;
      protected long gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Otempresaid ;
      protected string gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Otempresa ;
      protected string gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Otsucursal ;
      protected string gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Vtatipodocumento ;
      protected long gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Vtanumerodocumento ;
      protected DateTime gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Otfechafacturacion ;
      protected string gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Marca ;
      protected string gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Modelo ;
      protected string gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Version ;
      protected string gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Codigo_producto ;
      protected string gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Descripcion_producto ;
      protected long gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Cantidad ;
      protected string gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Tipo_de_producto ;
      protected long gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Precio_unitario ;
      protected long gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Descuento ;
      protected string gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Proveedor ;
      protected long gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Venta_neta ;
      protected long gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Otmecanicoid ;
      protected string gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Otmecanicopaterno ;
      protected string gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Otmecanicomaterno ;
      protected string gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Otmecaniconombres ;
      protected string gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Servicioreferencia ;
      protected string gxTv_SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem_Tiposervicio ;
   }
}
