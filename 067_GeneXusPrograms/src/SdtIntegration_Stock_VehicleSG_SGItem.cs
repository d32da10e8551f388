// Written for this build from its callers (pintegration_service_sales_netcar_, renvitro, renvitroccs): a record of the business
// application that no part holds. Its members are those its callers read and write, typed as the
// attributes and variables they are copied to; its JSON is read and written through them (the
// names without their gxTpr_ prefix, matched whatever their case).
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   [Serializable]
   public class SdtIntegration_Stock_VehicleSG_SGItem : GxUserType
   {
      public SdtIntegration_Stock_VehicleSG_SGItem( )
      {
         initialize();
      }

      public SdtIntegration_Stock_VehicleSG_SGItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public string gxTpr_Recordid
      {
         get {
            return gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Recordid ;
         }

         set {
            gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Recordid = value;
            SetDirty("Recordid");
         }

      }

      public long gxTpr_Vehiempresaid
      {
         get {
            return gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehiempresaid ;
         }

         set {
            gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehiempresaid = value;
            SetDirty("Vehiempresaid");
         }

      }

      public string gxTpr_Vehiempresa
      {
         get {
            return gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehiempresa ;
         }

         set {
            gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehiempresa = value;
            SetDirty("Vehiempresa");
         }

      }

      public long gxTpr_Vehisucursalid
      {
         get {
            return gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehisucursalid ;
         }

         set {
            gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehisucursalid = value;
            SetDirty("Vehisucursalid");
         }

      }

      public string gxTpr_Vehisucursal
      {
         get {
            return gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehisucursal ;
         }

         set {
            gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehisucursal = value;
            SetDirty("Vehisucursal");
         }

      }

      public string gxTpr_Vehisucursalcomuna
      {
         get {
            return gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehisucursalcomuna ;
         }

         set {
            gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehisucursalcomuna = value;
            SetDirty("Vehisucursalcomuna");
         }

      }

      public long gxTpr_Vehicondicionid
      {
         get {
            return gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehicondicionid ;
         }

         set {
            gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehicondicionid = value;
            SetDirty("Vehicondicionid");
         }

      }

      public string gxTpr_Vehicondicion
      {
         get {
            return gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehicondicion ;
         }

         set {
            gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehicondicion = value;
            SetDirty("Vehicondicion");
         }

      }

      public bool gxTpr_Vehinuevo_usado
      {
         get {
            return gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehinuevo_usado ;
         }

         set {
            gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehinuevo_usado = value;
            SetDirty("Vehinuevo_usado");
         }

      }

      public string gxTpr_Vehinumero_vin
      {
         get {
            return gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehinumero_vin ;
         }

         set {
            gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehinumero_vin = value;
            SetDirty("Vehinumero_vin");
         }

      }

      public string gxTpr_Vehinumero_motor
      {
         get {
            return gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehinumero_motor ;
         }

         set {
            gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehinumero_motor = value;
            SetDirty("Vehinumero_motor");
         }

      }

      public string gxTpr_Vehinumero_serie
      {
         get {
            return gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehinumero_serie ;
         }

         set {
            gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehinumero_serie = value;
            SetDirty("Vehinumero_serie");
         }

      }

      public string gxTpr_Vehiplaca_patente
      {
         get {
            return gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehiplaca_patente ;
         }

         set {
            gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehiplaca_patente = value;
            SetDirty("Vehiplaca_patente");
         }

      }

      public string gxTpr_Vehimarca
      {
         get {
            return gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehimarca ;
         }

         set {
            gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehimarca = value;
            SetDirty("Vehimarca");
         }

      }

      public string gxTpr_Vehimodelo
      {
         get {
            return gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehimodelo ;
         }

         set {
            gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehimodelo = value;
            SetDirty("Vehimodelo");
         }

      }

      public string gxTpr_Vehiversion
      {
         get {
            return gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehiversion ;
         }

         set {
            gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehiversion = value;
            SetDirty("Vehiversion");
         }

      }

      public string gxTpr_Vehicodigo_interno
      {
         get {
            return gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehicodigo_interno ;
         }

         set {
            gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehicodigo_interno = value;
            SetDirty("Vehicodigo_interno");
         }

      }

      public string gxTpr_Vehicolor
      {
         get {
            return gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehicolor ;
         }

         set {
            gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehicolor = value;
            SetDirty("Vehicolor");
         }

      }

      public long gxTpr_Costocompra
      {
         get {
            return gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Costocompra ;
         }

         set {
            gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Costocompra = value;
            SetDirty("Costocompra");
         }

      }

      public long gxTpr_Vehigastos
      {
         get {
            return gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehigastos ;
         }

         set {
            gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehigastos = value;
            SetDirty("Vehigastos");
         }

      }

      public long gxTpr_Vehianno
      {
         get {
            return gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehianno ;
         }

         set {
            gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehianno = value;
            SetDirty("Vehianno");
         }

      }

      public string gxTpr_Vehiestado
      {
         get {
            return gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehiestado ;
         }

         set {
            gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehiestado = value;
            SetDirty("Vehiestado");
         }

      }

      public string gxTpr_Vehidocumento_compra
      {
         get {
            return gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehidocumento_compra ;
         }

         set {
            gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehidocumento_compra = value;
            SetDirty("Vehidocumento_compra");
         }

      }

      public long gxTpr_Vehinumero_documento
      {
         get {
            return gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehinumero_documento ;
         }

         set {
            gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehinumero_documento = value;
            SetDirty("Vehinumero_documento");
         }

      }

      public string gxTpr_Vehifecha_documento
      {
         get {
            return gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehifecha_documento ;
         }

         set {
            gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehifecha_documento = value;
            SetDirty("Vehifecha_documento");
         }

      }

      public string gxTpr_Vehifecha_ingreso
      {
         get {
            return gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehifecha_ingreso ;
         }

         set {
            gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehifecha_ingreso = value;
            SetDirty("Vehifecha_ingreso");
         }

      }

      public string gxTpr_Vtaprocesofechaenvio
      {
         get {
            return gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vtaprocesofechaenvio ;
         }

         set {
            gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vtaprocesofechaenvio = value;
            SetDirty("Vtaprocesofechaenvio");
         }

      }

      public void initialize( )
      {
         gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Recordid = "";
         gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehiempresa = "";
         gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehisucursal = "";
         gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehisucursalcomuna = "";
         gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehicondicion = "";
         gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehinumero_vin = "";
         gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehinumero_motor = "";
         gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehinumero_serie = "";
         gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehiplaca_patente = "";
         gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehimarca = "";
         gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehimodelo = "";
         gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehiversion = "";
         gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehicodigo_interno = "";
         gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehicolor = "";
         gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehiestado = "";
         gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehidocumento_compra = "";
         gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehifecha_documento = "";
         gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehifecha_ingreso = "";
         gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vtaprocesofechaenvio = "";
         return  ;
      }

      protected string gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Recordid ;
      protected long gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehiempresaid ;
      protected string gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehiempresa ;
      protected long gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehisucursalid ;
      protected string gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehisucursal ;
      protected string gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehisucursalcomuna ;
      protected long gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehicondicionid ;
      protected string gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehicondicion ;
      protected bool gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehinuevo_usado ;
      protected string gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehinumero_vin ;
      protected string gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehinumero_motor ;
      protected string gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehinumero_serie ;
      protected string gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehiplaca_patente ;
      protected string gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehimarca ;
      protected string gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehimodelo ;
      protected string gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehiversion ;
      protected string gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehicodigo_interno ;
      protected string gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehicolor ;
      protected long gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Costocompra ;
      protected long gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehigastos ;
      protected long gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehianno ;
      protected string gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehiestado ;
      protected string gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehidocumento_compra ;
      protected long gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehinumero_documento ;
      protected string gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehifecha_documento ;
      protected string gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vehifecha_ingreso ;
      protected string gxTv_SdtIntegration_Stock_VehicleSG_SGItem_Vtaprocesofechaenvio ;
   }
}
