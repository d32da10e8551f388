// Written for this build from its callers (pintegration_service_sales_detail_pritazo): a record of the business
// application that no part holds. Its members are those its callers read, all texts (the caller converts
// them to the numbers and dates of the attributes they are copied to); its JSON is read and written
// through them (the names without their gxTpr_ prefix, matched whatever their case).
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   [Serializable]
   public class Sdttns_Integration_Service_Sales_Detail : GxUserType
   {
      public Sdttns_Integration_Service_Sales_Detail( )
      {
         initialize();
      }

      public Sdttns_Integration_Service_Sales_Detail( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public string gxTpr_Recordparentid
      {
         get {
            return gxTv_Sdttns_Integration_Service_Sales_Detail_Recordparentid ;
         }

         set {
            gxTv_Sdttns_Integration_Service_Sales_Detail_Recordparentid = value;
            SetDirty("Recordparentid");
         }

      }

      public string gxTpr_Otsucursalid
      {
         get {
            return gxTv_Sdttns_Integration_Service_Sales_Detail_Otsucursalid ;
         }

         set {
            gxTv_Sdttns_Integration_Service_Sales_Detail_Otsucursalid = value;
            SetDirty("Otsucursalid");
         }

      }

      public string gxTpr_Otnumero
      {
         get {
            return gxTv_Sdttns_Integration_Service_Sales_Detail_Otnumero ;
         }

         set {
            gxTv_Sdttns_Integration_Service_Sales_Detail_Otnumero = value;
            SetDirty("Otnumero");
         }

      }

      public string gxTpr_Otprocesofechaenvio
      {
         get {
            return gxTv_Sdttns_Integration_Service_Sales_Detail_Otprocesofechaenvio ;
         }

         set {
            gxTv_Sdttns_Integration_Service_Sales_Detail_Otprocesofechaenvio = value;
            SetDirty("Otprocesofechaenvio");
         }

      }

      public string gxTpr_Otempresaid
      {
         get {
            return gxTv_Sdttns_Integration_Service_Sales_Detail_Otempresaid ;
         }

         set {
            gxTv_Sdttns_Integration_Service_Sales_Detail_Otempresaid = value;
            SetDirty("Otempresaid");
         }

      }

      public string gxTpr_Otempresa
      {
         get {
            return gxTv_Sdttns_Integration_Service_Sales_Detail_Otempresa ;
         }

         set {
            gxTv_Sdttns_Integration_Service_Sales_Detail_Otempresa = value;
            SetDirty("Otempresa");
         }

      }

      public string gxTpr_Otsucursal
      {
         get {
            return gxTv_Sdttns_Integration_Service_Sales_Detail_Otsucursal ;
         }

         set {
            gxTv_Sdttns_Integration_Service_Sales_Detail_Otsucursal = value;
            SetDirty("Otsucursal");
         }

      }

      public string gxTpr_Vtatipodocumento
      {
         get {
            return gxTv_Sdttns_Integration_Service_Sales_Detail_Vtatipodocumento ;
         }

         set {
            gxTv_Sdttns_Integration_Service_Sales_Detail_Vtatipodocumento = value;
            SetDirty("Vtatipodocumento");
         }

      }

      public string gxTpr_Vtanumerodocumento
      {
         get {
            return gxTv_Sdttns_Integration_Service_Sales_Detail_Vtanumerodocumento ;
         }

         set {
            gxTv_Sdttns_Integration_Service_Sales_Detail_Vtanumerodocumento = value;
            SetDirty("Vtanumerodocumento");
         }

      }

      public string gxTpr_Otfechafacturacion
      {
         get {
            return gxTv_Sdttns_Integration_Service_Sales_Detail_Otfechafacturacion ;
         }

         set {
            gxTv_Sdttns_Integration_Service_Sales_Detail_Otfechafacturacion = value;
            SetDirty("Otfechafacturacion");
         }

      }

      public string gxTpr_Codigo_producto
      {
         get {
            return gxTv_Sdttns_Integration_Service_Sales_Detail_Codigo_producto ;
         }

         set {
            gxTv_Sdttns_Integration_Service_Sales_Detail_Codigo_producto = value;
            SetDirty("Codigo_producto");
         }

      }

      public string gxTpr_Descripcion_producto
      {
         get {
            return gxTv_Sdttns_Integration_Service_Sales_Detail_Descripcion_producto ;
         }

         set {
            gxTv_Sdttns_Integration_Service_Sales_Detail_Descripcion_producto = value;
            SetDirty("Descripcion_producto");
         }

      }

      public string gxTpr_Cantidad
      {
         get {
            return gxTv_Sdttns_Integration_Service_Sales_Detail_Cantidad ;
         }

         set {
            gxTv_Sdttns_Integration_Service_Sales_Detail_Cantidad = value;
            SetDirty("Cantidad");
         }

      }

      public string gxTpr_Tipo
      {
         get {
            return gxTv_Sdttns_Integration_Service_Sales_Detail_Tipo ;
         }

         set {
            gxTv_Sdttns_Integration_Service_Sales_Detail_Tipo = value;
            SetDirty("Tipo");
         }

      }

      public string gxTpr_Precio
      {
         get {
            return gxTv_Sdttns_Integration_Service_Sales_Detail_Precio ;
         }

         set {
            gxTv_Sdttns_Integration_Service_Sales_Detail_Precio = value;
            SetDirty("Precio");
         }

      }

      public string gxTpr_Descuento
      {
         get {
            return gxTv_Sdttns_Integration_Service_Sales_Detail_Descuento ;
         }

         set {
            gxTv_Sdttns_Integration_Service_Sales_Detail_Descuento = value;
            SetDirty("Descuento");
         }

      }

      public string gxTpr_Proveedor
      {
         get {
            return gxTv_Sdttns_Integration_Service_Sales_Detail_Proveedor ;
         }

         set {
            gxTv_Sdttns_Integration_Service_Sales_Detail_Proveedor = value;
            SetDirty("Proveedor");
         }

      }

      public string gxTpr_Venta
      {
         get {
            return gxTv_Sdttns_Integration_Service_Sales_Detail_Venta ;
         }

         set {
            gxTv_Sdttns_Integration_Service_Sales_Detail_Venta = value;
            SetDirty("Venta");
         }

      }

      public string gxTpr_Otmecanicoid
      {
         get {
            return gxTv_Sdttns_Integration_Service_Sales_Detail_Otmecanicoid ;
         }

         set {
            gxTv_Sdttns_Integration_Service_Sales_Detail_Otmecanicoid = value;
            SetDirty("Otmecanicoid");
         }

      }

      public string gxTpr_Otmecanicopaterno
      {
         get {
            return gxTv_Sdttns_Integration_Service_Sales_Detail_Otmecanicopaterno ;
         }

         set {
            gxTv_Sdttns_Integration_Service_Sales_Detail_Otmecanicopaterno = value;
            SetDirty("Otmecanicopaterno");
         }

      }

      public string gxTpr_Otmecanicomaterno
      {
         get {
            return gxTv_Sdttns_Integration_Service_Sales_Detail_Otmecanicomaterno ;
         }

         set {
            gxTv_Sdttns_Integration_Service_Sales_Detail_Otmecanicomaterno = value;
            SetDirty("Otmecanicomaterno");
         }

      }

      public string gxTpr_Otmecaniconombres
      {
         get {
            return gxTv_Sdttns_Integration_Service_Sales_Detail_Otmecaniconombres ;
         }

         set {
            gxTv_Sdttns_Integration_Service_Sales_Detail_Otmecaniconombres = value;
            SetDirty("Otmecaniconombres");
         }

      }

      public void initialize( )
      {
         gxTv_Sdttns_Integration_Service_Sales_Detail_Recordparentid = "";
         gxTv_Sdttns_Integration_Service_Sales_Detail_Otsucursalid = "";
         gxTv_Sdttns_Integration_Service_Sales_Detail_Otnumero = "";
         gxTv_Sdttns_Integration_Service_Sales_Detail_Otprocesofechaenvio = "";
         gxTv_Sdttns_Integration_Service_Sales_Detail_Otempresaid = "";
         gxTv_Sdttns_Integration_Service_Sales_Detail_Otempresa = "";
         gxTv_Sdttns_Integration_Service_Sales_Detail_Otsucursal = "";
         gxTv_Sdttns_Integration_Service_Sales_Detail_Vtatipodocumento = "";
         gxTv_Sdttns_Integration_Service_Sales_Detail_Vtanumerodocumento = "";
         gxTv_Sdttns_Integration_Service_Sales_Detail_Otfechafacturacion = "";
         gxTv_Sdttns_Integration_Service_Sales_Detail_Codigo_producto = "";
         gxTv_Sdttns_Integration_Service_Sales_Detail_Descripcion_producto = "";
         gxTv_Sdttns_Integration_Service_Sales_Detail_Cantidad = "";
         gxTv_Sdttns_Integration_Service_Sales_Detail_Tipo = "";
         gxTv_Sdttns_Integration_Service_Sales_Detail_Precio = "";
         gxTv_Sdttns_Integration_Service_Sales_Detail_Descuento = "";
         gxTv_Sdttns_Integration_Service_Sales_Detail_Proveedor = "";
         gxTv_Sdttns_Integration_Service_Sales_Detail_Venta = "";
         gxTv_Sdttns_Integration_Service_Sales_Detail_Otmecanicoid = "";
         gxTv_Sdttns_Integration_Service_Sales_Detail_Otmecanicopaterno = "";
         gxTv_Sdttns_Integration_Service_Sales_Detail_Otmecanicomaterno = "";
         gxTv_Sdttns_Integration_Service_Sales_Detail_Otmecaniconombres = "";
         return  ;
      }

      protected string gxTv_Sdttns_Integration_Service_Sales_Detail_Recordparentid ;
      protected string gxTv_Sdttns_Integration_Service_Sales_Detail_Otsucursalid ;
      protected string gxTv_Sdttns_Integration_Service_Sales_Detail_Otnumero ;
      protected string gxTv_Sdttns_Integration_Service_Sales_Detail_Otprocesofechaenvio ;
      protected string gxTv_Sdttns_Integration_Service_Sales_Detail_Otempresaid ;
      protected string gxTv_Sdttns_Integration_Service_Sales_Detail_Otempresa ;
      protected string gxTv_Sdttns_Integration_Service_Sales_Detail_Otsucursal ;
      protected string gxTv_Sdttns_Integration_Service_Sales_Detail_Vtatipodocumento ;
      protected string gxTv_Sdttns_Integration_Service_Sales_Detail_Vtanumerodocumento ;
      protected string gxTv_Sdttns_Integration_Service_Sales_Detail_Otfechafacturacion ;
      protected string gxTv_Sdttns_Integration_Service_Sales_Detail_Codigo_producto ;
      protected string gxTv_Sdttns_Integration_Service_Sales_Detail_Descripcion_producto ;
      protected string gxTv_Sdttns_Integration_Service_Sales_Detail_Cantidad ;
      protected string gxTv_Sdttns_Integration_Service_Sales_Detail_Tipo ;
      protected string gxTv_Sdttns_Integration_Service_Sales_Detail_Precio ;
      protected string gxTv_Sdttns_Integration_Service_Sales_Detail_Descuento ;
      protected string gxTv_Sdttns_Integration_Service_Sales_Detail_Proveedor ;
      protected string gxTv_Sdttns_Integration_Service_Sales_Detail_Venta ;
      protected string gxTv_Sdttns_Integration_Service_Sales_Detail_Otmecanicoid ;
      protected string gxTv_Sdttns_Integration_Service_Sales_Detail_Otmecanicopaterno ;
      protected string gxTv_Sdttns_Integration_Service_Sales_Detail_Otmecanicomaterno ;
      protected string gxTv_Sdttns_Integration_Service_Sales_Detail_Otmecaniconombres ;
   }
}
