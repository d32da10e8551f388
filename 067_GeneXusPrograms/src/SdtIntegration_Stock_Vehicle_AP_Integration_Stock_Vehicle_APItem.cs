// Written for this build from its callers (pintegration_stock_vehicle_ap, renvitro, renvitroccs): a record of the business
// application that no part holds. Its members are those its callers read and write, typed as the
// attributes and variables they are copied to; its JSON is read and written through them (the
// names without their gxTpr_ prefix, matched whatever their case).
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   [Serializable]
   public class SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem : GxUserType
   {
      public SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem( )
      {
         initialize();
      }

      public SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public long gxTpr_Vehisucursalid
      {
         get {
            return gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehisucursalid ;
         }

         set {
            gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehisucursalid = value;
            SetDirty("Vehisucursalid");
         }

      }

      public long gxTpr_Recordid
      {
         get {
            return gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Recordid ;
         }

         set {
            gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Recordid = value;
            SetDirty("Recordid");
         }

      }

      public long gxTpr_Vehiempresaid
      {
         get {
            return gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehiempresaid ;
         }

         set {
            gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehiempresaid = value;
            SetDirty("Vehiempresaid");
         }

      }

      public string gxTpr_Vehiempresa
      {
         get {
            return gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehiempresa ;
         }

         set {
            gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehiempresa = value;
            SetDirty("Vehiempresa");
         }

      }

      public string gxTpr_Vehisucursal
      {
         get {
            return gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehisucursal ;
         }

         set {
            gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehisucursal = value;
            SetDirty("Vehisucursal");
         }

      }

      public string gxTpr_Vehisucursalcomuna
      {
         get {
            return gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehisucursalcomuna ;
         }

         set {
            gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehisucursalcomuna = value;
            SetDirty("Vehisucursalcomuna");
         }

      }

      public long gxTpr_Vehicondicionid
      {
         get {
            return gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehicondicionid ;
         }

         set {
            gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehicondicionid = value;
            SetDirty("Vehicondicionid");
         }

      }

      public string gxTpr_Vehicondicion
      {
         get {
            return gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehicondicion ;
         }

         set {
            gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehicondicion = value;
            SetDirty("Vehicondicion");
         }

      }

      public bool gxTpr_Vehinuevo_usado
      {
         get {
            return gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehinuevo_usado ;
         }

         set {
            gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehinuevo_usado = value;
            SetDirty("Vehinuevo_usado");
         }

      }

      public string gxTpr_Vehinumero_vin
      {
         get {
            return gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehinumero_vin ;
         }

         set {
            gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehinumero_vin = value;
            SetDirty("Vehinumero_vin");
         }

      }

      public string gxTpr_Vehinumero_motor
      {
         get {
            return gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehinumero_motor ;
         }

         set {
            gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehinumero_motor = value;
            SetDirty("Vehinumero_motor");
         }

      }

      public string gxTpr_Vehiplaca_patente
      {
         get {
            return gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehiplaca_patente ;
         }

         set {
            gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehiplaca_patente = value;
            SetDirty("Vehiplaca_patente");
         }

      }

      public string gxTpr_Vehicodigo_interno
      {
         get {
            return gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehicodigo_interno ;
         }

         set {
            gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehicodigo_interno = value;
            SetDirty("Vehicodigo_interno");
         }

      }

      public string gxTpr_Vehicolor
      {
         get {
            return gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehicolor ;
         }

         set {
            gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehicolor = value;
            SetDirty("Vehicolor");
         }

      }

      public string gxTpr_Vehimarca
      {
         get {
            return gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehimarca ;
         }

         set {
            gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehimarca = value;
            SetDirty("Vehimarca");
         }

      }

      public string gxTpr_Vehimodelo
      {
         get {
            return gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehimodelo ;
         }

         set {
            gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehimodelo = value;
            SetDirty("Vehimodelo");
         }

      }

      public string gxTpr_Vehiversion
      {
         get {
            return gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehiversion ;
         }

         set {
            gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehiversion = value;
            SetDirty("Vehiversion");
         }

      }

      public long gxTpr_Vehiagno
      {
         get {
            return gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehiagno ;
         }

         set {
            gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehiagno = value;
            SetDirty("Vehiagno");
         }

      }

      public long gxTpr_Vehicosto_compra
      {
         get {
            return gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehicosto_compra ;
         }

         set {
            gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehicosto_compra = value;
            SetDirty("Vehicosto_compra");
         }

      }

      public string gxTpr_Vehiestado
      {
         get {
            return gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehiestado ;
         }

         set {
            gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehiestado = value;
            SetDirty("Vehiestado");
         }

      }

      public string gxTpr_Vehidocumento_compra
      {
         get {
            return gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehidocumento_compra ;
         }

         set {
            gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehidocumento_compra = value;
            SetDirty("Vehidocumento_compra");
         }

      }

      public long gxTpr_Vehinumero_documento
      {
         get {
            return gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehinumero_documento ;
         }

         set {
            gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehinumero_documento = value;
            SetDirty("Vehinumero_documento");
         }

      }

      public DateTime gxTpr_Vehifecha_documento
      {
         get {
            return gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehifecha_documento ;
         }

         set {
            gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehifecha_documento = value;
            SetDirty("Vehifecha_documento");
         }

      }

      public DateTime gxTpr_Vehifecha_ingreso
      {
         get {
            return gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehifecha_ingreso ;
         }

         set {
            gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehifecha_ingreso = value;
            SetDirty("Vehifecha_ingreso");
         }

      }

      public DateTime gxTpr_Vehifechaproceso
      {
         get {
            return gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehifechaproceso ;
         }

         set {
            gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehifechaproceso = value;
            SetDirty("Vehifechaproceso");
         }

      }

      public long gxTpr_Vehigastos
      {
         get {
            return gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehigastos ;
         }

         set {
            gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehigastos = value;
            SetDirty("Vehigastos");
         }

      }

      public string gxTpr_Vehinumero_serie
      {
         get {
            return gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehinumero_serie ;
         }

         set {
            gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehinumero_serie = value;
            SetDirty("Vehinumero_serie");
         }

      }

      public void initialize( )
      {
         gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehiempresa = "";
         gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehisucursal = "";
         gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehisucursalcomuna = "";
         gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehicondicion = "";
         gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehinumero_vin = "";
         gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehinumero_motor = "";
         gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehiplaca_patente = "";
         gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehicodigo_interno = "";
         gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehicolor = "";
         gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehimarca = "";
         gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehimodelo = "";
         gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehiversion = "";
         gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehiestado = "";
         gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehidocumento_compra = "";
         gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehifecha_documento = DateTime.MinValue;
         gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehifecha_ingreso = DateTime.MinValue;
         gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehifechaproceso = DateTime.MinValue;
         gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehinumero_serie = "";
         return  ;
      }

      protected long gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehisucursalid ;
      protected long gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Recordid ;
      protected long gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehiempresaid ;
      protected string gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehiempresa ;
      protected string gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehisucursal ;
      protected string gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehisucursalcomuna ;
      protected long gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehicondicionid ;
      protected string gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehicondicion ;
      protected bool gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehinuevo_usado ;
      protected string gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehinumero_vin ;
      protected string gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehinumero_motor ;
      protected string gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehiplaca_patente ;
      protected string gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehicodigo_interno ;
      protected string gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehicolor ;
      protected string gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehimarca ;
      protected string gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehimodelo ;
      protected string gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehiversion ;
      protected long gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehiagno ;
      protected long gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehicosto_compra ;
      protected string gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehiestado ;
      protected string gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehidocumento_compra ;
      protected long gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehinumero_documento ;
      protected DateTime gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehifecha_documento ;
      protected DateTime gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehifecha_ingreso ;
      protected DateTime gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehifechaproceso ;
      protected long gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehigastos ;
      protected string gxTv_SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem_Vehinumero_serie ;
   }
}
