// Written for this build from its callers (pintegration_service_sales_detail_siga): a record of the business
// application that no part holds. Its members are those its callers read and write, typed as the
// attributes and variables they are copied to; its JSON is read and written through them (the
// names without their gxTpr_ prefix, matched whatever their case).
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   [Serializable]
   public class SdtSIGA_Service_Sales_Detail_DataItem : GxUserType
   {
      public SdtSIGA_Service_Sales_Detail_DataItem( )
      {
         initialize();
      }

      public SdtSIGA_Service_Sales_Detail_DataItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public string gxTpr_Ssdrecordid
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdrecordid ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdrecordid = value;
            SetDirty("Ssdrecordid");
         }

      }

      public string gxTpr_Ssdrecordparentid
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdrecordparentid ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdrecordparentid = value;
            SetDirty("Ssdrecordparentid");
         }

      }

      public long gxTpr_Ssdotsucursalid
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdotsucursalid ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdotsucursalid = value;
            SetDirty("Ssdotsucursalid");
         }

      }

      public long gxTpr_Ssdotnumero
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdotnumero ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdotnumero = value;
            SetDirty("Ssdotnumero");
         }

      }

      public DateTime gxTpr_Ssdotprocesofechaenvio
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdotprocesofechaenvio ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdotprocesofechaenvio = value;
            SetDirty("Ssdotprocesofechaenvio");
         }

      }

      public long gxTpr_Ssdotempresaid
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdotempresaid ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdotempresaid = value;
            SetDirty("Ssdotempresaid");
         }

      }

      public string gxTpr_Ssdotempresa
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdotempresa ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdotempresa = value;
            SetDirty("Ssdotempresa");
         }

      }

      public string gxTpr_Ssdotsucursal
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdotsucursal ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdotsucursal = value;
            SetDirty("Ssdotsucursal");
         }

      }

      public string gxTpr_Ssdvtatipodocumento
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdvtatipodocumento ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdvtatipodocumento = value;
            SetDirty("Ssdvtatipodocumento");
         }

      }

      public long gxTpr_Ssdvtanumerodocumento
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdvtanumerodocumento ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdvtanumerodocumento = value;
            SetDirty("Ssdvtanumerodocumento");
         }

      }

      public DateTime gxTpr_Ssdotfechafacturacion
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdotfechafacturacion ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdotfechafacturacion = value;
            SetDirty("Ssdotfechafacturacion");
         }

      }

      public string gxTpr_Ssdmarca
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdmarca ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdmarca = value;
            SetDirty("Ssdmarca");
         }

      }

      public string gxTpr_Ssdmodelo
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdmodelo ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdmodelo = value;
            SetDirty("Ssdmodelo");
         }

      }

      public string gxTpr_Ssdversion
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdversion ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdversion = value;
            SetDirty("Ssdversion");
         }

      }

      public string gxTpr_Ssdcodigo_producto
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdcodigo_producto ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdcodigo_producto = value;
            SetDirty("Ssdcodigo_producto");
         }

      }

      public string gxTpr_Ssddescripcion_producto
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssddescripcion_producto ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssddescripcion_producto = value;
            SetDirty("Ssddescripcion_producto");
         }

      }

      public long gxTpr_Ssdcantidad
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdcantidad ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdcantidad = value;
            SetDirty("Ssdcantidad");
         }

      }

      public string gxTpr_Ssdtipo_de_producto
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdtipo_de_producto ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdtipo_de_producto = value;
            SetDirty("Ssdtipo_de_producto");
         }

      }

      public long gxTpr_Ssdprecio_unitario
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdprecio_unitario ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdprecio_unitario = value;
            SetDirty("Ssdprecio_unitario");
         }

      }

      public long gxTpr_Ssddescuento
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssddescuento ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssddescuento = value;
            SetDirty("Ssddescuento");
         }

      }

      public string gxTpr_Ssdproveedor
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdproveedor ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdproveedor = value;
            SetDirty("Ssdproveedor");
         }

      }

      public long gxTpr_Ssdventa_neta
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdventa_neta ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdventa_neta = value;
            SetDirty("Ssdventa_neta");
         }

      }

      public long gxTpr_Ssdotmecanicoid
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdotmecanicoid ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdotmecanicoid = value;
            SetDirty("Ssdotmecanicoid");
         }

      }

      public string gxTpr_Ssdotmecanicopaterno
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdotmecanicopaterno ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdotmecanicopaterno = value;
            SetDirty("Ssdotmecanicopaterno");
         }

      }

      public string gxTpr_Ssdotmecanicomaterno
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdotmecanicomaterno ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdotmecanicomaterno = value;
            SetDirty("Ssdotmecanicomaterno");
         }

      }

      public string gxTpr_Ssdotmecaniconombres
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdotmecaniconombres ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdotmecaniconombres = value;
            SetDirty("Ssdotmecaniconombres");
         }

      }

      public string gxTpr_Ssdservicioreferencia
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdservicioreferencia ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdservicioreferencia = value;
            SetDirty("Ssdservicioreferencia");
         }

      }

      public string gxTpr_Ssdtiposervicio
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdtiposervicio ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdtiposervicio = value;
            SetDirty("Ssdtiposervicio");
         }

      }

      public void initialize( )
      {
         gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdrecordid = "";
         gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdrecordparentid = "";
         gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdotprocesofechaenvio = DateTime.MinValue;
         gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdotempresa = "";
         gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdotsucursal = "";
         gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdvtatipodocumento = "";
         gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdotfechafacturacion = DateTime.MinValue;
         gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdmarca = "";
         gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdmodelo = "";
         gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdversion = "";
         gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdcodigo_producto = "";
         gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssddescripcion_producto = "";
         gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdtipo_de_producto = "";
         gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdproveedor = "";
         gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdotmecanicopaterno = "";
         gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdotmecanicomaterno = "";
         gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdotmecaniconombres = "";
         gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdservicioreferencia = "";
         gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdtiposervicio = "";
         return  ;
      }

      protected string gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdrecordid ;
      protected string gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdrecordparentid ;
      protected long gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdotsucursalid ;
      protected long gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdotnumero ;
      protected DateTime gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdotprocesofechaenvio ;
      protected long gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdotempresaid ;
      protected string gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdotempresa ;
      protected string gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdotsucursal ;
      protected string gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdvtatipodocumento ;
      protected long gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdvtanumerodocumento ;
      protected DateTime gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdotfechafacturacion ;
      protected string gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdmarca ;
      protected string gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdmodelo ;
      protected string gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdversion ;
      protected string gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdcodigo_producto ;
      protected string gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssddescripcion_producto ;
      protected long gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdcantidad ;
      protected string gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdtipo_de_producto ;
      protected long gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdprecio_unitario ;
      protected long gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssddescuento ;
      protected string gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdproveedor ;
      protected long gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdventa_neta ;
      protected long gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdotmecanicoid ;
      protected string gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdotmecanicopaterno ;
      protected string gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdotmecanicomaterno ;
      protected string gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdotmecaniconombres ;
      protected string gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdservicioreferencia ;
      protected string gxTv_SdtSIGA_Service_Sales_Detail_DataItem_Ssdtiposervicio ;
   }
}
