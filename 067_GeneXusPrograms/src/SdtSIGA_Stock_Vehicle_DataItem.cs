// Written for this build from its callers (pintegration_stock_vehicle_siga): a record of the business
// application that no part holds. Its members are those its callers read and write, typed as the
// attributes and variables they are copied to; its JSON is read and written through them (the
// names without their gxTpr_ prefix, matched whatever their case).
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   [Serializable]
   public class SdtSIGA_Stock_Vehicle_DataItem : GxUserType
   {
      public SdtSIGA_Stock_Vehicle_DataItem( )
      {
         initialize();
      }

      public SdtSIGA_Stock_Vehicle_DataItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public string gxTpr_Svrecordid
      {
         get {
            return gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svrecordid ;
         }

         set {
            gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svrecordid = value;
            SetDirty("Svrecordid");
         }

      }

      public long gxTpr_Svvehisucursalid
      {
         get {
            return gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehisucursalid ;
         }

         set {
            gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehisucursalid = value;
            SetDirty("Svvehisucursalid");
         }

      }

      public long gxTpr_Svvehiempresaid
      {
         get {
            return gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehiempresaid ;
         }

         set {
            gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehiempresaid = value;
            SetDirty("Svvehiempresaid");
         }

      }

      public string gxTpr_Svvehiempresa
      {
         get {
            return gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehiempresa ;
         }

         set {
            gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehiempresa = value;
            SetDirty("Svvehiempresa");
         }

      }

      public string gxTpr_Svvehisucursal
      {
         get {
            return gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehisucursal ;
         }

         set {
            gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehisucursal = value;
            SetDirty("Svvehisucursal");
         }

      }

      public string gxTpr_Svvehisucursalcomuna
      {
         get {
            return gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehisucursalcomuna ;
         }

         set {
            gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehisucursalcomuna = value;
            SetDirty("Svvehisucursalcomuna");
         }

      }

      public long gxTpr_Svvehicondicionid
      {
         get {
            return gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehicondicionid ;
         }

         set {
            gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehicondicionid = value;
            SetDirty("Svvehicondicionid");
         }

      }

      public string gxTpr_Svvehicondicion
      {
         get {
            return gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehicondicion ;
         }

         set {
            gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehicondicion = value;
            SetDirty("Svvehicondicion");
         }

      }

      public bool gxTpr_Svvehinuevo_usado
      {
         get {
            return gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehinuevo_usado ;
         }

         set {
            gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehinuevo_usado = value;
            SetDirty("Svvehinuevo_usado");
         }

      }

      public string gxTpr_Svvehinumero_vin
      {
         get {
            return gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehinumero_vin ;
         }

         set {
            gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehinumero_vin = value;
            SetDirty("Svvehinumero_vin");
         }

      }

      public string gxTpr_Svvehinumero_motor
      {
         get {
            return gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehinumero_motor ;
         }

         set {
            gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehinumero_motor = value;
            SetDirty("Svvehinumero_motor");
         }

      }

      public string gxTpr_Svvehiplaca_patente
      {
         get {
            return gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehiplaca_patente ;
         }

         set {
            gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehiplaca_patente = value;
            SetDirty("Svvehiplaca_patente");
         }

      }

      public string gxTpr_Svvehicodigo_interno
      {
         get {
            return gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehicodigo_interno ;
         }

         set {
            gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehicodigo_interno = value;
            SetDirty("Svvehicodigo_interno");
         }

      }

      public string gxTpr_Svvehicolor
      {
         get {
            return gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehicolor ;
         }

         set {
            gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehicolor = value;
            SetDirty("Svvehicolor");
         }

      }

      public string gxTpr_Svvehimarca
      {
         get {
            return gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehimarca ;
         }

         set {
            gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehimarca = value;
            SetDirty("Svvehimarca");
         }

      }

      public string gxTpr_Svvehimodelo
      {
         get {
            return gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehimodelo ;
         }

         set {
            gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehimodelo = value;
            SetDirty("Svvehimodelo");
         }

      }

      public string gxTpr_Svvehiversion
      {
         get {
            return gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehiversion ;
         }

         set {
            gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehiversion = value;
            SetDirty("Svvehiversion");
         }

      }

      public long gxTpr_Svvehiagno
      {
         get {
            return gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehiagno ;
         }

         set {
            gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehiagno = value;
            SetDirty("Svvehiagno");
         }

      }

      public long gxTpr_Svvehicosto_compra
      {
         get {
            return gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehicosto_compra ;
         }

         set {
            gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehicosto_compra = value;
            SetDirty("Svvehicosto_compra");
         }

      }

      public string gxTpr_Svvehiestado
      {
         get {
            return gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehiestado ;
         }

         set {
            gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehiestado = value;
            SetDirty("Svvehiestado");
         }

      }

      public string gxTpr_Svvehidocumento_compra
      {
         get {
            return gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehidocumento_compra ;
         }

         set {
            gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehidocumento_compra = value;
            SetDirty("Svvehidocumento_compra");
         }

      }

      public long gxTpr_Svvehinumero_documento
      {
         get {
            return gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehinumero_documento ;
         }

         set {
            gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehinumero_documento = value;
            SetDirty("Svvehinumero_documento");
         }

      }

      public DateTime gxTpr_Svvehifecha_documento
      {
         get {
            return gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehifecha_documento ;
         }

         set {
            gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehifecha_documento = value;
            SetDirty("Svvehifecha_documento");
         }

      }

      public DateTime gxTpr_Svvehifecha_ingreso
      {
         get {
            return gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehifecha_ingreso ;
         }

         set {
            gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehifecha_ingreso = value;
            SetDirty("Svvehifecha_ingreso");
         }

      }

      public DateTime gxTpr_Svvehifechaproceso
      {
         get {
            return gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehifechaproceso ;
         }

         set {
            gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehifechaproceso = value;
            SetDirty("Svvehifechaproceso");
         }

      }

      public long gxTpr_Svvehigastos
      {
         get {
            return gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehigastos ;
         }

         set {
            gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehigastos = value;
            SetDirty("Svvehigastos");
         }

      }

      public string gxTpr_Svvehinumero_serie
      {
         get {
            return gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehinumero_serie ;
         }

         set {
            gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehinumero_serie = value;
            SetDirty("Svvehinumero_serie");
         }

      }

      public void initialize( )
      {
         gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svrecordid = "";
         gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehiempresa = "";
         gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehisucursal = "";
         gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehisucursalcomuna = "";
         gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehicondicion = "";
         gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehinumero_vin = "";
         gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehinumero_motor = "";
         gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehiplaca_patente = "";
         gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehicodigo_interno = "";
         gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehicolor = "";
         gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehimarca = "";
         gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehimodelo = "";
         gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehiversion = "";
         gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehiestado = "";
         gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehidocumento_compra = "";
         gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehifecha_documento = DateTime.MinValue;
         gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehifecha_ingreso = DateTime.MinValue;
         gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehifechaproceso = DateTime.MinValue;
         gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehinumero_serie = "";
         return  ;
      }

      protected string gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svrecordid ;
      protected long gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehisucursalid ;
      protected long gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehiempresaid ;
      protected string gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehiempresa ;
      protected string gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehisucursal ;
      protected string gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehisucursalcomuna ;
      protected long gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehicondicionid ;
      protected string gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehicondicion ;
      protected bool gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehinuevo_usado ;
      protected string gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehinumero_vin ;
      protected string gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehinumero_motor ;
      protected string gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehiplaca_patente ;
      protected string gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehicodigo_interno ;
      protected string gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehicolor ;
      protected string gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehimarca ;
      protected string gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehimodelo ;
      protected string gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehiversion ;
      protected long gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehiagno ;
      protected long gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehicosto_compra ;
      protected string gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehiestado ;
      protected string gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehidocumento_compra ;
      protected long gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehinumero_documento ;
      protected DateTime gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehifecha_documento ;
      protected DateTime gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehifecha_ingreso ;
      protected DateTime gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehifechaproceso ;
      protected long gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehigastos ;
      protected string gxTv_SdtSIGA_Stock_Vehicle_DataItem_Svvehinumero_serie ;
   }
}
