// Written for this build from its callers (pintegration_service_salessg, renvitro, renvitroccs): a record of the business
// application that no part holds. Its members are those its callers read and write, typed as the
// attributes and variables they are copied to; its JSON is read and written through them (the
// names without their gxTpr_ prefix, matched whatever their case).
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   [Serializable]
   public class SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem : GxUserType
   {
      public SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem( )
      {
         initialize();
      }

      public SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public string gxTpr_Recordid
      {
         get {
            return gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Recordid ;
         }

         set {
            gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Recordid = value;
            SetDirty("Recordid");
         }

      }

      public string gxTpr_Otnumero
      {
         get {
            return gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otnumero ;
         }

         set {
            gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otnumero = value;
            SetDirty("Otnumero");
         }

      }

      public string gxTpr_Otprocesofechaenvio
      {
         get {
            return gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otprocesofechaenvio ;
         }

         set {
            gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otprocesofechaenvio = value;
            SetDirty("Otprocesofechaenvio");
         }

      }

      public string gxTpr_Otempresaid
      {
         get {
            return gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otempresaid ;
         }

         set {
            gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otempresaid = value;
            SetDirty("Otempresaid");
         }

      }

      public string gxTpr_Otempresa
      {
         get {
            return gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otempresa ;
         }

         set {
            gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otempresa = value;
            SetDirty("Otempresa");
         }

      }

      public long gxTpr_Otsucursalid
      {
         get {
            return gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otsucursalid ;
         }

         set {
            gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otsucursalid = value;
            SetDirty("Otsucursalid");
         }

      }

      public string gxTpr_Otsucursal
      {
         get {
            return gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otsucursal ;
         }

         set {
            gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otsucursal = value;
            SetDirty("Otsucursal");
         }

      }

      public string gxTpr_Otsucursalcomuna
      {
         get {
            return gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otsucursalcomuna ;
         }

         set {
            gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otsucursalcomuna = value;
            SetDirty("Otsucursalcomuna");
         }

      }

      public string gxTpr_Otmarca
      {
         get {
            return gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otmarca ;
         }

         set {
            gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otmarca = value;
            SetDirty("Otmarca");
         }

      }

      public string gxTpr_Otmodelo
      {
         get {
            return gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otmodelo ;
         }

         set {
            gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otmodelo = value;
            SetDirty("Otmodelo");
         }

      }

      public string gxTpr_Otversion
      {
         get {
            return gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otversion ;
         }

         set {
            gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otversion = value;
            SetDirty("Otversion");
         }

      }

      public string gxTpr_Otcolor
      {
         get {
            return gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otcolor ;
         }

         set {
            gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otcolor = value;
            SetDirty("Otcolor");
         }

      }

      public string gxTpr_Otanno
      {
         get {
            return gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otanno ;
         }

         set {
            gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otanno = value;
            SetDirty("Otanno");
         }

      }

      public string gxTpr_Otfechaingresotaller
      {
         get {
            return gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otfechaingresotaller ;
         }

         set {
            gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otfechaingresotaller = value;
            SetDirty("Otfechaingresotaller");
         }

      }

      public string gxTpr_Otrecepcionista
      {
         get {
            return gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otrecepcionista ;
         }

         set {
            gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otrecepcionista = value;
            SetDirty("Otrecepcionista");
         }

      }

      public string gxTpr_Otrecepcionistapaterno
      {
         get {
            return gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otrecepcionistapaterno ;
         }

         set {
            gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otrecepcionistapaterno = value;
            SetDirty("Otrecepcionistapaterno");
         }

      }

      public string gxTpr_Otrecepcionistamaterno
      {
         get {
            return gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otrecepcionistamaterno ;
         }

         set {
            gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otrecepcionistamaterno = value;
            SetDirty("Otrecepcionistamaterno");
         }

      }

      public string gxTpr_Otrecepcionistanombres
      {
         get {
            return gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otrecepcionistanombres ;
         }

         set {
            gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otrecepcionistanombres = value;
            SetDirty("Otrecepcionistanombres");
         }

      }

      public string gxTpr_Otnumero_vin
      {
         get {
            return gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otnumero_vin ;
         }

         set {
            gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otnumero_vin = value;
            SetDirty("Otnumero_vin");
         }

      }

      public string gxTpr_Otnumero_motor
      {
         get {
            return gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otnumero_motor ;
         }

         set {
            gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otnumero_motor = value;
            SetDirty("Otnumero_motor");
         }

      }

      public string gxTpr_Otvehiculopatente
      {
         get {
            return gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otvehiculopatente ;
         }

         set {
            gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otvehiculopatente = value;
            SetDirty("Otvehiculopatente");
         }

      }

      public string gxTpr_Otvehiculokilometrajeactual
      {
         get {
            return gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otvehiculokilometrajeactual ;
         }

         set {
            gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otvehiculokilometrajeactual = value;
            SetDirty("Otvehiculokilometrajeactual");
         }

      }

      public string gxTpr_Ottipocargo
      {
         get {
            return gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Ottipocargo ;
         }

         set {
            gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Ottipocargo = value;
            SetDirty("Ottipocargo");
         }

      }

      public string gxTpr_Otmontomanoobra
      {
         get {
            return gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otmontomanoobra ;
         }

         set {
            gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otmontomanoobra = value;
            SetDirty("Otmontomanoobra");
         }

      }

      public string gxTpr_Otmontomanoobradyp
      {
         get {
            return gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otmontomanoobradyp ;
         }

         set {
            gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otmontomanoobradyp = value;
            SetDirty("Otmontomanoobradyp");
         }

      }

      public string gxTpr_Otmontorepuestos
      {
         get {
            return gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otmontorepuestos ;
         }

         set {
            gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otmontorepuestos = value;
            SetDirty("Otmontorepuestos");
         }

      }

      public string gxTpr_Otmontolubricantes
      {
         get {
            return gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otmontolubricantes ;
         }

         set {
            gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otmontolubricantes = value;
            SetDirty("Otmontolubricantes");
         }

      }

      public string gxTpr_Otmontotrabajosterceros
      {
         get {
            return gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otmontotrabajosterceros ;
         }

         set {
            gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otmontotrabajosterceros = value;
            SetDirty("Otmontotrabajosterceros");
         }

      }

      public string gxTpr_Otmontomateriales
      {
         get {
            return gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otmontomateriales ;
         }

         set {
            gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otmontomateriales = value;
            SetDirty("Otmontomateriales");
         }

      }

      public string gxTpr_Otmontodescuentos
      {
         get {
            return gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otmontodescuentos ;
         }

         set {
            gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otmontodescuentos = value;
            SetDirty("Otmontodescuentos");
         }

      }

      public string gxTpr_Otmontootros
      {
         get {
            return gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otmontootros ;
         }

         set {
            gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otmontootros = value;
            SetDirty("Otmontootros");
         }

      }

      public string gxTpr_Otmontototal
      {
         get {
            return gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otmontototal ;
         }

         set {
            gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otmontototal = value;
            SetDirty("Otmontototal");
         }

      }

      public string gxTpr_Othorasvendidas
      {
         get {
            return gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Othorasvendidas ;
         }

         set {
            gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Othorasvendidas = value;
            SetDirty("Othorasvendidas");
         }

      }

      public long gxTpr_Otclienterut
      {
         get {
            return gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otclienterut ;
         }

         set {
            gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otclienterut = value;
            SetDirty("Otclienterut");
         }

      }

      public string gxTpr_Otclienterutdigver
      {
         get {
            return gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otclienterutdigver ;
         }

         set {
            gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otclienterutdigver = value;
            SetDirty("Otclienterutdigver");
         }

      }

      public string gxTpr_Otclienterazonsocial
      {
         get {
            return gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otclienterazonsocial ;
         }

         set {
            gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otclienterazonsocial = value;
            SetDirty("Otclienterazonsocial");
         }

      }

      public string gxTpr_Otclientepaterno
      {
         get {
            return gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otclientepaterno ;
         }

         set {
            gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otclientepaterno = value;
            SetDirty("Otclientepaterno");
         }

      }

      public string gxTpr_Otclientematerno
      {
         get {
            return gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otclientematerno ;
         }

         set {
            gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otclientematerno = value;
            SetDirty("Otclientematerno");
         }

      }

      public string gxTpr_Otclientenombres
      {
         get {
            return gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otclientenombres ;
         }

         set {
            gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otclientenombres = value;
            SetDirty("Otclientenombres");
         }

      }

      public string gxTpr_Otclientesexo
      {
         get {
            return gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otclientesexo ;
         }

         set {
            gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otclientesexo = value;
            SetDirty("Otclientesexo");
         }

      }

      public string gxTpr_Otclientegiro
      {
         get {
            return gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otclientegiro ;
         }

         set {
            gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otclientegiro = value;
            SetDirty("Otclientegiro");
         }

      }

      public string gxTpr_Otclientemail
      {
         get {
            return gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otclientemail ;
         }

         set {
            gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otclientemail = value;
            SetDirty("Otclientemail");
         }

      }

      public string gxTpr_Otclientefechanacimiento
      {
         get {
            return gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otclientefechanacimiento ;
         }

         set {
            gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otclientefechanacimiento = value;
            SetDirty("Otclientefechanacimiento");
         }

      }

      public string gxTpr_Otclientecomunaid
      {
         get {
            return gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otclientecomunaid ;
         }

         set {
            gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otclientecomunaid = value;
            SetDirty("Otclientecomunaid");
         }

      }

      public string gxTpr_Otclienteciudad
      {
         get {
            return gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otclienteciudad ;
         }

         set {
            gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otclienteciudad = value;
            SetDirty("Otclienteciudad");
         }

      }

      public string gxTpr_Otclientedireccion
      {
         get {
            return gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otclientedireccion ;
         }

         set {
            gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otclientedireccion = value;
            SetDirty("Otclientedireccion");
         }

      }

      public string gxTpr_Otclientefonocomercial
      {
         get {
            return gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otclientefonocomercial ;
         }

         set {
            gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otclientefonocomercial = value;
            SetDirty("Otclientefonocomercial");
         }

      }

      public string gxTpr_Otclientefonoparticular
      {
         get {
            return gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otclientefonoparticular ;
         }

         set {
            gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otclientefonoparticular = value;
            SetDirty("Otclientefonoparticular");
         }

      }

      public string gxTpr_Otclientefonocelular
      {
         get {
            return gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otclientefonocelular ;
         }

         set {
            gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otclientefonocelular = value;
            SetDirty("Otclientefonocelular");
         }

      }

      public string gxTpr_Otcontactopaterno
      {
         get {
            return gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otcontactopaterno ;
         }

         set {
            gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otcontactopaterno = value;
            SetDirty("Otcontactopaterno");
         }

      }

      public string gxTpr_Otcontactomaterno
      {
         get {
            return gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otcontactomaterno ;
         }

         set {
            gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otcontactomaterno = value;
            SetDirty("Otcontactomaterno");
         }

      }

      public string gxTpr_Otcontactonombres
      {
         get {
            return gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otcontactonombres ;
         }

         set {
            gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otcontactonombres = value;
            SetDirty("Otcontactonombres");
         }

      }

      public string gxTpr_Otcontactofono
      {
         get {
            return gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otcontactofono ;
         }

         set {
            gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otcontactofono = value;
            SetDirty("Otcontactofono");
         }

      }

      public string gxTpr_Vtareversatipodocumento
      {
         get {
            return gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Vtareversatipodocumento ;
         }

         set {
            gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Vtareversatipodocumento = value;
            SetDirty("Vtareversatipodocumento");
         }

      }

      public string gxTpr_Vtareversanumerodocumento
      {
         get {
            return gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Vtareversanumerodocumento ;
         }

         set {
            gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Vtareversanumerodocumento = value;
            SetDirty("Vtareversanumerodocumento");
         }

      }

      public string gxTpr_Otreversafechadocumento
      {
         get {
            return gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otreversafechadocumento ;
         }

         set {
            gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otreversafechadocumento = value;
            SetDirty("Otreversafechadocumento");
         }

      }

      public long gxTpr_Vtatipodocumento
      {
         get {
            return gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Vtatipodocumento ;
         }

         set {
            gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Vtatipodocumento = value;
            SetDirty("Vtatipodocumento");
         }

      }

      public long gxTpr_Vtanumerodocumento
      {
         get {
            return gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Vtanumerodocumento ;
         }

         set {
            gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Vtanumerodocumento = value;
            SetDirty("Vtanumerodocumento");
         }

      }

      public string gxTpr_Otfechadocumento
      {
         get {
            return gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otfechadocumento ;
         }

         set {
            gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otfechadocumento = value;
            SetDirty("Otfechadocumento");
         }

      }

      public void initialize( )
      {
         gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Recordid = "";
         gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otnumero = "";
         gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otprocesofechaenvio = "";
         gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otempresaid = "";
         gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otempresa = "";
         gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otsucursal = "";
         gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otsucursalcomuna = "";
         gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otmarca = "";
         gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otmodelo = "";
         gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otversion = "";
         gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otcolor = "";
         gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otanno = "";
         gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otfechaingresotaller = "";
         gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otrecepcionista = "";
         gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otrecepcionistapaterno = "";
         gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otrecepcionistamaterno = "";
         gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otrecepcionistanombres = "";
         gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otnumero_vin = "";
         gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otnumero_motor = "";
         gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otvehiculopatente = "";
         gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otvehiculokilometrajeactual = "";
         gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Ottipocargo = "";
         gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otmontomanoobra = "";
         gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otmontomanoobradyp = "";
         gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otmontorepuestos = "";
         gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otmontolubricantes = "";
         gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otmontotrabajosterceros = "";
         gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otmontomateriales = "";
         gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otmontodescuentos = "";
         gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otmontootros = "";
         gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otmontototal = "";
         gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Othorasvendidas = "";
         gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otclienterutdigver = "";
         gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otclienterazonsocial = "";
         gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otclientepaterno = "";
         gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otclientematerno = "";
         gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otclientenombres = "";
         gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otclientesexo = "";
         gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otclientegiro = "";
         gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otclientemail = "";
         gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otclientefechanacimiento = "";
         gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otclientecomunaid = "";
         gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otclienteciudad = "";
         gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otclientedireccion = "";
         gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otclientefonocomercial = "";
         gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otclientefonoparticular = "";
         gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otclientefonocelular = "";
         gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otcontactopaterno = "";
         gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otcontactomaterno = "";
         gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otcontactonombres = "";
         gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otcontactofono = "";
         gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Vtareversatipodocumento = "";
         gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Vtareversanumerodocumento = "";
         gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otreversafechadocumento = "";
         gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otfechadocumento = "";
         return  ;
      }

      protected string gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Recordid ;
      protected string gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otnumero ;
      protected string gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otprocesofechaenvio ;
      protected string gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otempresaid ;
      protected string gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otempresa ;
      protected long gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otsucursalid ;
      protected string gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otsucursal ;
      protected string gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otsucursalcomuna ;
      protected string gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otmarca ;
      protected string gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otmodelo ;
      protected string gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otversion ;
      protected string gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otcolor ;
      protected string gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otanno ;
      protected string gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otfechaingresotaller ;
      protected string gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otrecepcionista ;
      protected string gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otrecepcionistapaterno ;
      protected string gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otrecepcionistamaterno ;
      protected string gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otrecepcionistanombres ;
      protected string gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otnumero_vin ;
      protected string gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otnumero_motor ;
      protected string gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otvehiculopatente ;
      protected string gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otvehiculokilometrajeactual ;
      protected string gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Ottipocargo ;
      protected string gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otmontomanoobra ;
      protected string gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otmontomanoobradyp ;
      protected string gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otmontorepuestos ;
      protected string gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otmontolubricantes ;
      protected string gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otmontotrabajosterceros ;
      protected string gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otmontomateriales ;
      protected string gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otmontodescuentos ;
      protected string gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otmontootros ;
      protected string gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otmontototal ;
      protected string gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Othorasvendidas ;
      protected long gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otclienterut ;
      protected string gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otclienterutdigver ;
      protected string gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otclienterazonsocial ;
      protected string gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otclientepaterno ;
      protected string gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otclientematerno ;
      protected string gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otclientenombres ;
      protected string gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otclientesexo ;
      protected string gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otclientegiro ;
      protected string gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otclientemail ;
      protected string gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otclientefechanacimiento ;
      protected string gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otclientecomunaid ;
      protected string gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otclienteciudad ;
      protected string gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otclientedireccion ;
      protected string gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otclientefonocomercial ;
      protected string gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otclientefonoparticular ;
      protected string gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otclientefonocelular ;
      protected string gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otcontactopaterno ;
      protected string gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otcontactomaterno ;
      protected string gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otcontactonombres ;
      protected string gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otcontactofono ;
      protected string gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Vtareversatipodocumento ;
      protected string gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Vtareversanumerodocumento ;
      protected string gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otreversafechadocumento ;
      protected long gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Vtatipodocumento ;
      protected long gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Vtanumerodocumento ;
      protected string gxTv_SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem_Otfechadocumento ;
   }
}
