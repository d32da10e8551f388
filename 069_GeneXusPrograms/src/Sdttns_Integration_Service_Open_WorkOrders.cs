// Written for this build from its callers (pintegration_service_open_workorders): a record of the business
// application that no part holds. Its members are those its callers read and write, typed as the
// attributes and variables they are copied to; its JSON is read and written through them (the
// names without their gxTpr_ prefix, matched whatever their case).
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   [Serializable]
   public class Sdttns_Integration_Service_Open_WorkOrders : GxUserType
   {
      public Sdttns_Integration_Service_Open_WorkOrders( )
      {
         initialize();
      }

      public Sdttns_Integration_Service_Open_WorkOrders( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public int gxTpr_Codigo_dealer
      {
         get {
            return gxTv_Sdttns_Integration_Service_Open_WorkOrders_Codigo_dealer ;
         }

         set {
            gxTv_Sdttns_Integration_Service_Open_WorkOrders_Codigo_dealer = value;
            SetDirty("Codigo_dealer");
         }

      }

      public string gxTpr_Codigo_taller
      {
         get {
            return gxTv_Sdttns_Integration_Service_Open_WorkOrders_Codigo_taller ;
         }

         set {
            gxTv_Sdttns_Integration_Service_Open_WorkOrders_Codigo_taller = value;
            SetDirty("Codigo_taller");
         }

      }

      public string gxTpr_Otnumero
      {
         get {
            return gxTv_Sdttns_Integration_Service_Open_WorkOrders_Otnumero ;
         }

         set {
            gxTv_Sdttns_Integration_Service_Open_WorkOrders_Otnumero = value;
            SetDirty("Otnumero");
         }

      }

      public string gxTpr_Otprocesofechaenvio
      {
         get {
            return gxTv_Sdttns_Integration_Service_Open_WorkOrders_Otprocesofechaenvio ;
         }

         set {
            gxTv_Sdttns_Integration_Service_Open_WorkOrders_Otprocesofechaenvio = value;
            SetDirty("Otprocesofechaenvio");
         }

      }

      public string gxTpr_Otfechadeingreso
      {
         get {
            return gxTv_Sdttns_Integration_Service_Open_WorkOrders_Otfechadeingreso ;
         }

         set {
            gxTv_Sdttns_Integration_Service_Open_WorkOrders_Otfechadeingreso = value;
            SetDirty("Otfechadeingreso");
         }

      }

      public string gxTpr_Codigo_marca
      {
         get {
            return gxTv_Sdttns_Integration_Service_Open_WorkOrders_Codigo_marca ;
         }

         set {
            gxTv_Sdttns_Integration_Service_Open_WorkOrders_Codigo_marca = value;
            SetDirty("Codigo_marca");
         }

      }

      public string gxTpr_Vehinumero_vin
      {
         get {
            return gxTv_Sdttns_Integration_Service_Open_WorkOrders_Vehinumero_vin ;
         }

         set {
            gxTv_Sdttns_Integration_Service_Open_WorkOrders_Vehinumero_vin = value;
            SetDirty("Vehinumero_vin");
         }

      }

      public string gxTpr_Vehiplaca_patente
      {
         get {
            return gxTv_Sdttns_Integration_Service_Open_WorkOrders_Vehiplaca_patente ;
         }

         set {
            gxTv_Sdttns_Integration_Service_Open_WorkOrders_Vehiplaca_patente = value;
            SetDirty("Vehiplaca_patente");
         }

      }

      public long gxTpr_Vehkilometraje
      {
         get {
            return gxTv_Sdttns_Integration_Service_Open_WorkOrders_Vehkilometraje ;
         }

         set {
            gxTv_Sdttns_Integration_Service_Open_WorkOrders_Vehkilometraje = value;
            SetDirty("Vehkilometraje");
         }

      }

      public string gxTpr_Otipo
      {
         get {
            return gxTv_Sdttns_Integration_Service_Open_WorkOrders_Otipo ;
         }

         set {
            gxTv_Sdttns_Integration_Service_Open_WorkOrders_Otipo = value;
            SetDirty("Otipo");
         }

      }

      public string gxTpr_Otclienterut
      {
         get {
            return gxTv_Sdttns_Integration_Service_Open_WorkOrders_Otclienterut ;
         }

         set {
            gxTv_Sdttns_Integration_Service_Open_WorkOrders_Otclienterut = value;
            SetDirty("Otclienterut");
         }

      }

      public string gxTpr_Otasesor
      {
         get {
            return gxTv_Sdttns_Integration_Service_Open_WorkOrders_Otasesor ;
         }

         set {
            gxTv_Sdttns_Integration_Service_Open_WorkOrders_Otasesor = value;
            SetDirty("Otasesor");
         }

      }

      public void initialize( )
      {
         gxTv_Sdttns_Integration_Service_Open_WorkOrders_Codigo_taller = "";
         gxTv_Sdttns_Integration_Service_Open_WorkOrders_Otnumero = "";
         gxTv_Sdttns_Integration_Service_Open_WorkOrders_Otprocesofechaenvio = "";
         gxTv_Sdttns_Integration_Service_Open_WorkOrders_Otfechadeingreso = "";
         gxTv_Sdttns_Integration_Service_Open_WorkOrders_Codigo_marca = "";
         gxTv_Sdttns_Integration_Service_Open_WorkOrders_Vehinumero_vin = "";
         gxTv_Sdttns_Integration_Service_Open_WorkOrders_Vehiplaca_patente = "";
         gxTv_Sdttns_Integration_Service_Open_WorkOrders_Otipo = "";
         gxTv_Sdttns_Integration_Service_Open_WorkOrders_Otclienterut = "";
         gxTv_Sdttns_Integration_Service_Open_WorkOrders_Otasesor = "";
         return  ;
      }

      protected int gxTv_Sdttns_Integration_Service_Open_WorkOrders_Codigo_dealer ;
      protected string gxTv_Sdttns_Integration_Service_Open_WorkOrders_Codigo_taller ;
      protected string gxTv_Sdttns_Integration_Service_Open_WorkOrders_Otnumero ;
      protected string gxTv_Sdttns_Integration_Service_Open_WorkOrders_Otprocesofechaenvio ;
      protected string gxTv_Sdttns_Integration_Service_Open_WorkOrders_Otfechadeingreso ;
      protected string gxTv_Sdttns_Integration_Service_Open_WorkOrders_Codigo_marca ;
      protected string gxTv_Sdttns_Integration_Service_Open_WorkOrders_Vehinumero_vin ;
      protected string gxTv_Sdttns_Integration_Service_Open_WorkOrders_Vehiplaca_patente ;
      protected long gxTv_Sdttns_Integration_Service_Open_WorkOrders_Vehkilometraje ;
      protected string gxTv_Sdttns_Integration_Service_Open_WorkOrders_Otipo ;
      protected string gxTv_Sdttns_Integration_Service_Open_WorkOrders_Otclienterut ;
      protected string gxTv_Sdttns_Integration_Service_Open_WorkOrders_Otasesor ;
   }
}
