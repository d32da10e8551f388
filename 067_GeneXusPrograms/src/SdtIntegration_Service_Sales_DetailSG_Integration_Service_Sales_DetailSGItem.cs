// Written for this build from its callers (pintegration_service_sales_detailsg, renvitro, renvitroccs): a record of the business
// application that no part holds. Its members are those its callers read and write, typed as the
// attributes and variables they are copied to; its JSON is read and written through them (the
// names without their gxTpr_ prefix, matched whatever their case).
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   [Serializable]
   public class SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem : GxUserType
   {
      public SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem( )
      {
         initialize();
      }

      public SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public string gxTpr_Recordparentid
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Recordparentid ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Recordparentid = value;
            SetDirty("Recordparentid");
         }

      }

      public string gxTpr_Otnumero
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Otnumero ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Otnumero = value;
            SetDirty("Otnumero");
         }

      }

      public string gxTpr_Otprocesofechaenvio
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Otprocesofechaenvio ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Otprocesofechaenvio = value;
            SetDirty("Otprocesofechaenvio");
         }

      }

      public string gxTpr_Otempresaid
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Otempresaid ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Otempresaid = value;
            SetDirty("Otempresaid");
         }

      }

      public string gxTpr_Otempresa
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Otempresa ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Otempresa = value;
            SetDirty("Otempresa");
         }

      }

      public long gxTpr_Otsucursalid
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Otsucursalid ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Otsucursalid = value;
            SetDirty("Otsucursalid");
         }

      }

      public string gxTpr_Otsucursal
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Otsucursal ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Otsucursal = value;
            SetDirty("Otsucursal");
         }

      }

      public string gxTpr_Vtatipodocumento
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Vtatipodocumento ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Vtatipodocumento = value;
            SetDirty("Vtatipodocumento");
         }

      }

      public string gxTpr_Vtanumerodocumento
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Vtanumerodocumento ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Vtanumerodocumento = value;
            SetDirty("Vtanumerodocumento");
         }

      }

      public string gxTpr_Otfechadocumento
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Otfechadocumento ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Otfechadocumento = value;
            SetDirty("Otfechadocumento");
         }

      }

      public string gxTpr_Codigo_producto
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Codigo_producto ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Codigo_producto = value;
            SetDirty("Codigo_producto");
         }

      }

      public string gxTpr_Descripcion_producto
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Descripcion_producto ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Descripcion_producto = value;
            SetDirty("Descripcion_producto");
         }

      }

      public long gxTpr_Cantidad
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Cantidad ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Cantidad = value;
            SetDirty("Cantidad");
         }

      }

      public string gxTpr_Tipo
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Tipo ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Tipo = value;
            SetDirty("Tipo");
         }

      }

      public long gxTpr_Precio
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Precio ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Precio = value;
            SetDirty("Precio");
         }

      }

      public string gxTpr_Descuento
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Descuento ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Descuento = value;
            SetDirty("Descuento");
         }

      }

      public string gxTpr_Proveedor
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Proveedor ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Proveedor = value;
            SetDirty("Proveedor");
         }

      }

      public long gxTpr_Venta
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Venta ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Venta = value;
            SetDirty("Venta");
         }

      }

      public string gxTpr_Otmecanicoid
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Otmecanicoid ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Otmecanicoid = value;
            SetDirty("Otmecanicoid");
         }

      }

      public string gxTpr_Otmecanicopaterno
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Otmecanicopaterno ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Otmecanicopaterno = value;
            SetDirty("Otmecanicopaterno");
         }

      }

      public string gxTpr_Otmecanicomaterno
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Otmecanicomaterno ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Otmecanicomaterno = value;
            SetDirty("Otmecanicomaterno");
         }

      }

      public string gxTpr_Otmecaniconombres
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Otmecaniconombres ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Otmecaniconombres = value;
            SetDirty("Otmecaniconombres");
         }

      }

      public void initialize( )
      {
         gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Recordparentid = "";
         gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Otnumero = "";
         gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Otprocesofechaenvio = "";
         gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Otempresaid = "";
         gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Otempresa = "";
         gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Otsucursal = "";
         gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Vtatipodocumento = "";
         gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Vtanumerodocumento = "";
         gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Otfechadocumento = "";
         gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Codigo_producto = "";
         gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Descripcion_producto = "";
         gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Tipo = "";
         gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Descuento = "";
         gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Proveedor = "";
         gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Otmecanicoid = "";
         gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Otmecanicopaterno = "";
         gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Otmecanicomaterno = "";
         gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Otmecaniconombres = "";
         return  ;
      }

      protected string gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Recordparentid ;
      protected string gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Otnumero ;
      protected string gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Otprocesofechaenvio ;
      protected string gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Otempresaid ;
      protected string gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Otempresa ;
      protected long gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Otsucursalid ;
      protected string gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Otsucursal ;
      protected string gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Vtatipodocumento ;
      protected string gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Vtanumerodocumento ;
      protected string gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Otfechadocumento ;
      protected string gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Codigo_producto ;
      protected string gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Descripcion_producto ;
      protected long gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Cantidad ;
      protected string gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Tipo ;
      protected long gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Precio ;
      protected string gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Descuento ;
      protected string gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Proveedor ;
      protected long gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Venta ;
      protected string gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Otmecanicoid ;
      protected string gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Otmecanicopaterno ;
      protected string gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Otmecanicomaterno ;
      protected string gxTv_SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem_Otmecaniconombres ;
   }
}
