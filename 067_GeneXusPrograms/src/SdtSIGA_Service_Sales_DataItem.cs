// Written for this build from its callers (pintegration_service_sales_siga): a record of the business
// application that no part holds. Its members are those its callers read and write, typed as the
// attributes and variables they are copied to; its JSON is read and written through them (the
// names without their gxTpr_ prefix, matched whatever their case).
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   [Serializable]
   public class SdtSIGA_Service_Sales_DataItem : GxUserType
   {
      public SdtSIGA_Service_Sales_DataItem( )
      {
         initialize();
      }

      public SdtSIGA_Service_Sales_DataItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public string gxTpr_Ssrecordid
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_DataItem_Ssrecordid ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_DataItem_Ssrecordid = value;
            SetDirty("Ssrecordid");
         }

      }

      public long gxTpr_Ssotsucursalid
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_DataItem_Ssotsucursalid ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_DataItem_Ssotsucursalid = value;
            SetDirty("Ssotsucursalid");
         }

      }

      public string gxTpr_Ssotnumero
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_DataItem_Ssotnumero ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_DataItem_Ssotnumero = value;
            SetDirty("Ssotnumero");
         }

      }

      public DateTime gxTpr_Ssotprocesofechaenvio
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_DataItem_Ssotprocesofechaenvio ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_DataItem_Ssotprocesofechaenvio = value;
            SetDirty("Ssotprocesofechaenvio");
         }

      }

      public long gxTpr_Ssotempresaid
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_DataItem_Ssotempresaid ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_DataItem_Ssotempresaid = value;
            SetDirty("Ssotempresaid");
         }

      }

      public string gxTpr_Ssotempresa
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_DataItem_Ssotempresa ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_DataItem_Ssotempresa = value;
            SetDirty("Ssotempresa");
         }

      }

      public string gxTpr_Ssotsucursal
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_DataItem_Ssotsucursal ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_DataItem_Ssotsucursal = value;
            SetDirty("Ssotsucursal");
         }

      }

      public string gxTpr_Ssotsucursalcomuna
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_DataItem_Ssotsucursalcomuna ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_DataItem_Ssotsucursalcomuna = value;
            SetDirty("Ssotsucursalcomuna");
         }

      }

      public string gxTpr_Ssotmarca
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_DataItem_Ssotmarca ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_DataItem_Ssotmarca = value;
            SetDirty("Ssotmarca");
         }

      }

      public string gxTpr_Ssotmodelo
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_DataItem_Ssotmodelo ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_DataItem_Ssotmodelo = value;
            SetDirty("Ssotmodelo");
         }

      }

      public string gxTpr_Ssotversion
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_DataItem_Ssotversion ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_DataItem_Ssotversion = value;
            SetDirty("Ssotversion");
         }

      }

      public string gxTpr_Ssotcolor
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_DataItem_Ssotcolor ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_DataItem_Ssotcolor = value;
            SetDirty("Ssotcolor");
         }

      }

      public long gxTpr_Ssotag3o
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_DataItem_Ssotag3o ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_DataItem_Ssotag3o = value;
            SetDirty("Ssotag3o");
         }

      }

      public DateTime gxTpr_Ssotfechaingresotaller
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_DataItem_Ssotfechaingresotaller ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_DataItem_Ssotfechaingresotaller = value;
            SetDirty("Ssotfechaingresotaller");
         }

      }

      public long gxTpr_Ssotrecepcionista
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_DataItem_Ssotrecepcionista ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_DataItem_Ssotrecepcionista = value;
            SetDirty("Ssotrecepcionista");
         }

      }

      public string gxTpr_Ssotrecepcionistapaterno
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_DataItem_Ssotrecepcionistapaterno ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_DataItem_Ssotrecepcionistapaterno = value;
            SetDirty("Ssotrecepcionistapaterno");
         }

      }

      public string gxTpr_Ssotrecepcionistamaterno
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_DataItem_Ssotrecepcionistamaterno ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_DataItem_Ssotrecepcionistamaterno = value;
            SetDirty("Ssotrecepcionistamaterno");
         }

      }

      public string gxTpr_Ssotrecepcionistanombres
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_DataItem_Ssotrecepcionistanombres ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_DataItem_Ssotrecepcionistanombres = value;
            SetDirty("Ssotrecepcionistanombres");
         }

      }

      public string gxTpr_Ssotnumero_vin
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_DataItem_Ssotnumero_vin ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_DataItem_Ssotnumero_vin = value;
            SetDirty("Ssotnumero_vin");
         }

      }

      public string gxTpr_Ssotnumero_motor
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_DataItem_Ssotnumero_motor ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_DataItem_Ssotnumero_motor = value;
            SetDirty("Ssotnumero_motor");
         }

      }

      public string gxTpr_Ssotvehiculopatente
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_DataItem_Ssotvehiculopatente ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_DataItem_Ssotvehiculopatente = value;
            SetDirty("Ssotvehiculopatente");
         }

      }

      public long gxTpr_Ssotvehiculokilometrajeactual
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_DataItem_Ssotvehiculokilometrajeactual ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_DataItem_Ssotvehiculokilometrajeactual = value;
            SetDirty("Ssotvehiculokilometrajeactual");
         }

      }

      public string gxTpr_Ssottipocargo
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_DataItem_Ssottipocargo ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_DataItem_Ssottipocargo = value;
            SetDirty("Ssottipocargo");
         }

      }

      public long gxTpr_Ssotmontomanoobra
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_DataItem_Ssotmontomanoobra ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_DataItem_Ssotmontomanoobra = value;
            SetDirty("Ssotmontomanoobra");
         }

      }

      public long gxTpr_Ssotmontomanoobradyp
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_DataItem_Ssotmontomanoobradyp ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_DataItem_Ssotmontomanoobradyp = value;
            SetDirty("Ssotmontomanoobradyp");
         }

      }

      public long gxTpr_Ssotmontorepuestos
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_DataItem_Ssotmontorepuestos ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_DataItem_Ssotmontorepuestos = value;
            SetDirty("Ssotmontorepuestos");
         }

      }

      public long gxTpr_Ssotmontolubricantes
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_DataItem_Ssotmontolubricantes ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_DataItem_Ssotmontolubricantes = value;
            SetDirty("Ssotmontolubricantes");
         }

      }

      public long gxTpr_Ssotmontotrabajosterceros
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_DataItem_Ssotmontotrabajosterceros ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_DataItem_Ssotmontotrabajosterceros = value;
            SetDirty("Ssotmontotrabajosterceros");
         }

      }

      public long gxTpr_Ssotmontomateriales
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_DataItem_Ssotmontomateriales ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_DataItem_Ssotmontomateriales = value;
            SetDirty("Ssotmontomateriales");
         }

      }

      public long gxTpr_Ssotmontodescuentos
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_DataItem_Ssotmontodescuentos ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_DataItem_Ssotmontodescuentos = value;
            SetDirty("Ssotmontodescuentos");
         }

      }

      public long gxTpr_Ssotmontootros
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_DataItem_Ssotmontootros ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_DataItem_Ssotmontootros = value;
            SetDirty("Ssotmontootros");
         }

      }

      public long gxTpr_Ssotmontototal
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_DataItem_Ssotmontototal ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_DataItem_Ssotmontototal = value;
            SetDirty("Ssotmontototal");
         }

      }

      public long gxTpr_Ssothorasvendidas
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_DataItem_Ssothorasvendidas ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_DataItem_Ssothorasvendidas = value;
            SetDirty("Ssothorasvendidas");
         }

      }

      public long gxTpr_Ssotclienterut
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_DataItem_Ssotclienterut ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_DataItem_Ssotclienterut = value;
            SetDirty("Ssotclienterut");
         }

      }

      public string gxTpr_Ssotclienterutdigver
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_DataItem_Ssotclienterutdigver ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_DataItem_Ssotclienterutdigver = value;
            SetDirty("Ssotclienterutdigver");
         }

      }

      public string gxTpr_Ssotclienterazonsocial
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_DataItem_Ssotclienterazonsocial ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_DataItem_Ssotclienterazonsocial = value;
            SetDirty("Ssotclienterazonsocial");
         }

      }

      public string gxTpr_Ssotclientepaterno
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_DataItem_Ssotclientepaterno ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_DataItem_Ssotclientepaterno = value;
            SetDirty("Ssotclientepaterno");
         }

      }

      public string gxTpr_Ssotclientematerno
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_DataItem_Ssotclientematerno ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_DataItem_Ssotclientematerno = value;
            SetDirty("Ssotclientematerno");
         }

      }

      public string gxTpr_Ssotclientenombres
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_DataItem_Ssotclientenombres ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_DataItem_Ssotclientenombres = value;
            SetDirty("Ssotclientenombres");
         }

      }

      public string gxTpr_Ssotclientecodigo_extranjero
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_DataItem_Ssotclientecodigo_extranjero ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_DataItem_Ssotclientecodigo_extranjero = value;
            SetDirty("Ssotclientecodigo_extranjero");
         }

      }

      public string gxTpr_Ssotclientesexo
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_DataItem_Ssotclientesexo ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_DataItem_Ssotclientesexo = value;
            SetDirty("Ssotclientesexo");
         }

      }

      public string gxTpr_Ssotclientegiro
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_DataItem_Ssotclientegiro ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_DataItem_Ssotclientegiro = value;
            SetDirty("Ssotclientegiro");
         }

      }

      public string gxTpr_Ssotclientemail
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_DataItem_Ssotclientemail ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_DataItem_Ssotclientemail = value;
            SetDirty("Ssotclientemail");
         }

      }

      public DateTime gxTpr_Ssotclientefechanacimiento
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_DataItem_Ssotclientefechanacimiento ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_DataItem_Ssotclientefechanacimiento = value;
            SetDirty("Ssotclientefechanacimiento");
         }

      }

      public long gxTpr_Ssotclientecomunaid
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_DataItem_Ssotclientecomunaid ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_DataItem_Ssotclientecomunaid = value;
            SetDirty("Ssotclientecomunaid");
         }

      }

      public string gxTpr_Ssotclientecomuna
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_DataItem_Ssotclientecomuna ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_DataItem_Ssotclientecomuna = value;
            SetDirty("Ssotclientecomuna");
         }

      }

      public long gxTpr_Ssotclienteciudadid
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_DataItem_Ssotclienteciudadid ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_DataItem_Ssotclienteciudadid = value;
            SetDirty("Ssotclienteciudadid");
         }

      }

      public string gxTpr_Ssotclienteciudad
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_DataItem_Ssotclienteciudad ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_DataItem_Ssotclienteciudad = value;
            SetDirty("Ssotclienteciudad");
         }

      }

      public string gxTpr_Ssotclientedireccion
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_DataItem_Ssotclientedireccion ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_DataItem_Ssotclientedireccion = value;
            SetDirty("Ssotclientedireccion");
         }

      }

      public string gxTpr_Ssotclientefonocomercial
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_DataItem_Ssotclientefonocomercial ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_DataItem_Ssotclientefonocomercial = value;
            SetDirty("Ssotclientefonocomercial");
         }

      }

      public string gxTpr_Ssotclientefonoparticular
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_DataItem_Ssotclientefonoparticular ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_DataItem_Ssotclientefonoparticular = value;
            SetDirty("Ssotclientefonoparticular");
         }

      }

      public string gxTpr_Ssotclientefonocelular
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_DataItem_Ssotclientefonocelular ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_DataItem_Ssotclientefonocelular = value;
            SetDirty("Ssotclientefonocelular");
         }

      }

      public string gxTpr_Ssotcontactopaterno
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_DataItem_Ssotcontactopaterno ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_DataItem_Ssotcontactopaterno = value;
            SetDirty("Ssotcontactopaterno");
         }

      }

      public string gxTpr_Ssotcontactomaterno
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_DataItem_Ssotcontactomaterno ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_DataItem_Ssotcontactomaterno = value;
            SetDirty("Ssotcontactomaterno");
         }

      }

      public string gxTpr_Ssotcontactonombres
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_DataItem_Ssotcontactonombres ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_DataItem_Ssotcontactonombres = value;
            SetDirty("Ssotcontactonombres");
         }

      }

      public string gxTpr_Ssotcontactofono
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_DataItem_Ssotcontactofono ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_DataItem_Ssotcontactofono = value;
            SetDirty("Ssotcontactofono");
         }

      }

      public string gxTpr_Ssotreversatipodocumento
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_DataItem_Ssotreversatipodocumento ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_DataItem_Ssotreversatipodocumento = value;
            SetDirty("Ssotreversatipodocumento");
         }

      }

      public long gxTpr_Ssotreversanumerodocumento
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_DataItem_Ssotreversanumerodocumento ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_DataItem_Ssotreversanumerodocumento = value;
            SetDirty("Ssotreversanumerodocumento");
         }

      }

      public string gxTpr_Ssottipodocumento
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_DataItem_Ssottipodocumento ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_DataItem_Ssottipodocumento = value;
            SetDirty("Ssottipodocumento");
         }

      }

      public DateTime gxTpr_Ssotreversafechadocumento
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_DataItem_Ssotreversafechadocumento ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_DataItem_Ssotreversafechadocumento = value;
            SetDirty("Ssotreversafechadocumento");
         }

      }

      public long gxTpr_Ssotnumerodocumento
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_DataItem_Ssotnumerodocumento ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_DataItem_Ssotnumerodocumento = value;
            SetDirty("Ssotnumerodocumento");
         }

      }

      public DateTime gxTpr_Ssotfechadocumento
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_DataItem_Ssotfechadocumento ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_DataItem_Ssotfechadocumento = value;
            SetDirty("Ssotfechadocumento");
         }

      }

      public string gxTpr_Ssseccionbase
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_DataItem_Ssseccionbase ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_DataItem_Ssseccionbase = value;
            SetDirty("Ssseccionbase");
         }

      }

      public string gxTpr_Sstipofacturacion
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_DataItem_Sstipofacturacion ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_DataItem_Sstipofacturacion = value;
            SetDirty("Sstipofacturacion");
         }

      }

      public long gxTpr_Ssotmontodeducible
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_DataItem_Ssotmontodeducible ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_DataItem_Ssotmontodeducible = value;
            SetDirty("Ssotmontodeducible");
         }

      }

      public long gxTpr_Ssotmontoinsumos
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_DataItem_Ssotmontoinsumos ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_DataItem_Ssotmontoinsumos = value;
            SetDirty("Ssotmontoinsumos");
         }

      }

      public long gxTpr_Ssotmontoseguro
      {
         get {
            return gxTv_SdtSIGA_Service_Sales_DataItem_Ssotmontoseguro ;
         }

         set {
            gxTv_SdtSIGA_Service_Sales_DataItem_Ssotmontoseguro = value;
            SetDirty("Ssotmontoseguro");
         }

      }

      public void initialize( )
      {
         gxTv_SdtSIGA_Service_Sales_DataItem_Ssrecordid = "";
         gxTv_SdtSIGA_Service_Sales_DataItem_Ssotnumero = "";
         gxTv_SdtSIGA_Service_Sales_DataItem_Ssotprocesofechaenvio = DateTime.MinValue;
         gxTv_SdtSIGA_Service_Sales_DataItem_Ssotempresa = "";
         gxTv_SdtSIGA_Service_Sales_DataItem_Ssotsucursal = "";
         gxTv_SdtSIGA_Service_Sales_DataItem_Ssotsucursalcomuna = "";
         gxTv_SdtSIGA_Service_Sales_DataItem_Ssotmarca = "";
         gxTv_SdtSIGA_Service_Sales_DataItem_Ssotmodelo = "";
         gxTv_SdtSIGA_Service_Sales_DataItem_Ssotversion = "";
         gxTv_SdtSIGA_Service_Sales_DataItem_Ssotcolor = "";
         gxTv_SdtSIGA_Service_Sales_DataItem_Ssotfechaingresotaller = DateTime.MinValue;
         gxTv_SdtSIGA_Service_Sales_DataItem_Ssotrecepcionistapaterno = "";
         gxTv_SdtSIGA_Service_Sales_DataItem_Ssotrecepcionistamaterno = "";
         gxTv_SdtSIGA_Service_Sales_DataItem_Ssotrecepcionistanombres = "";
         gxTv_SdtSIGA_Service_Sales_DataItem_Ssotnumero_vin = "";
         gxTv_SdtSIGA_Service_Sales_DataItem_Ssotnumero_motor = "";
         gxTv_SdtSIGA_Service_Sales_DataItem_Ssotvehiculopatente = "";
         gxTv_SdtSIGA_Service_Sales_DataItem_Ssottipocargo = "";
         gxTv_SdtSIGA_Service_Sales_DataItem_Ssotclienterutdigver = "";
         gxTv_SdtSIGA_Service_Sales_DataItem_Ssotclienterazonsocial = "";
         gxTv_SdtSIGA_Service_Sales_DataItem_Ssotclientepaterno = "";
         gxTv_SdtSIGA_Service_Sales_DataItem_Ssotclientematerno = "";
         gxTv_SdtSIGA_Service_Sales_DataItem_Ssotclientenombres = "";
         gxTv_SdtSIGA_Service_Sales_DataItem_Ssotclientecodigo_extranjero = "";
         gxTv_SdtSIGA_Service_Sales_DataItem_Ssotclientesexo = "";
         gxTv_SdtSIGA_Service_Sales_DataItem_Ssotclientegiro = "";
         gxTv_SdtSIGA_Service_Sales_DataItem_Ssotclientemail = "";
         gxTv_SdtSIGA_Service_Sales_DataItem_Ssotclientefechanacimiento = DateTime.MinValue;
         gxTv_SdtSIGA_Service_Sales_DataItem_Ssotclientecomuna = "";
         gxTv_SdtSIGA_Service_Sales_DataItem_Ssotclienteciudad = "";
         gxTv_SdtSIGA_Service_Sales_DataItem_Ssotclientedireccion = "";
         gxTv_SdtSIGA_Service_Sales_DataItem_Ssotclientefonocomercial = "";
         gxTv_SdtSIGA_Service_Sales_DataItem_Ssotclientefonoparticular = "";
         gxTv_SdtSIGA_Service_Sales_DataItem_Ssotclientefonocelular = "";
         gxTv_SdtSIGA_Service_Sales_DataItem_Ssotcontactopaterno = "";
         gxTv_SdtSIGA_Service_Sales_DataItem_Ssotcontactomaterno = "";
         gxTv_SdtSIGA_Service_Sales_DataItem_Ssotcontactonombres = "";
         gxTv_SdtSIGA_Service_Sales_DataItem_Ssotcontactofono = "";
         gxTv_SdtSIGA_Service_Sales_DataItem_Ssotreversatipodocumento = "";
         gxTv_SdtSIGA_Service_Sales_DataItem_Ssottipodocumento = "";
         gxTv_SdtSIGA_Service_Sales_DataItem_Ssotreversafechadocumento = DateTime.MinValue;
         gxTv_SdtSIGA_Service_Sales_DataItem_Ssotfechadocumento = DateTime.MinValue;
         gxTv_SdtSIGA_Service_Sales_DataItem_Ssseccionbase = "";
         gxTv_SdtSIGA_Service_Sales_DataItem_Sstipofacturacion = "";
         return  ;
      }

      protected string gxTv_SdtSIGA_Service_Sales_DataItem_Ssrecordid ;
      protected long gxTv_SdtSIGA_Service_Sales_DataItem_Ssotsucursalid ;
      protected string gxTv_SdtSIGA_Service_Sales_DataItem_Ssotnumero ;
      protected DateTime gxTv_SdtSIGA_Service_Sales_DataItem_Ssotprocesofechaenvio ;
      protected long gxTv_SdtSIGA_Service_Sales_DataItem_Ssotempresaid ;
      protected string gxTv_SdtSIGA_Service_Sales_DataItem_Ssotempresa ;
      protected string gxTv_SdtSIGA_Service_Sales_DataItem_Ssotsucursal ;
      protected string gxTv_SdtSIGA_Service_Sales_DataItem_Ssotsucursalcomuna ;
      protected string gxTv_SdtSIGA_Service_Sales_DataItem_Ssotmarca ;
      protected string gxTv_SdtSIGA_Service_Sales_DataItem_Ssotmodelo ;
      protected string gxTv_SdtSIGA_Service_Sales_DataItem_Ssotversion ;
      protected string gxTv_SdtSIGA_Service_Sales_DataItem_Ssotcolor ;
      protected long gxTv_SdtSIGA_Service_Sales_DataItem_Ssotag3o ;
      protected DateTime gxTv_SdtSIGA_Service_Sales_DataItem_Ssotfechaingresotaller ;
      protected long gxTv_SdtSIGA_Service_Sales_DataItem_Ssotrecepcionista ;
      protected string gxTv_SdtSIGA_Service_Sales_DataItem_Ssotrecepcionistapaterno ;
      protected string gxTv_SdtSIGA_Service_Sales_DataItem_Ssotrecepcionistamaterno ;
      protected string gxTv_SdtSIGA_Service_Sales_DataItem_Ssotrecepcionistanombres ;
      protected string gxTv_SdtSIGA_Service_Sales_DataItem_Ssotnumero_vin ;
      protected string gxTv_SdtSIGA_Service_Sales_DataItem_Ssotnumero_motor ;
      protected string gxTv_SdtSIGA_Service_Sales_DataItem_Ssotvehiculopatente ;
      protected long gxTv_SdtSIGA_Service_Sales_DataItem_Ssotvehiculokilometrajeactual ;
      protected string gxTv_SdtSIGA_Service_Sales_DataItem_Ssottipocargo ;
      protected long gxTv_SdtSIGA_Service_Sales_DataItem_Ssotmontomanoobra ;
      protected long gxTv_SdtSIGA_Service_Sales_DataItem_Ssotmontomanoobradyp ;
      protected long gxTv_SdtSIGA_Service_Sales_DataItem_Ssotmontorepuestos ;
      protected long gxTv_SdtSIGA_Service_Sales_DataItem_Ssotmontolubricantes ;
      protected long gxTv_SdtSIGA_Service_Sales_DataItem_Ssotmontotrabajosterceros ;
      protected long gxTv_SdtSIGA_Service_Sales_DataItem_Ssotmontomateriales ;
      protected long gxTv_SdtSIGA_Service_Sales_DataItem_Ssotmontodescuentos ;
      protected long gxTv_SdtSIGA_Service_Sales_DataItem_Ssotmontootros ;
      protected long gxTv_SdtSIGA_Service_Sales_DataItem_Ssotmontototal ;
      protected long gxTv_SdtSIGA_Service_Sales_DataItem_Ssothorasvendidas ;
      protected long gxTv_SdtSIGA_Service_Sales_DataItem_Ssotclienterut ;
      protected string gxTv_SdtSIGA_Service_Sales_DataItem_Ssotclienterutdigver ;
      protected string gxTv_SdtSIGA_Service_Sales_DataItem_Ssotclienterazonsocial ;
      protected string gxTv_SdtSIGA_Service_Sales_DataItem_Ssotclientepaterno ;
      protected string gxTv_SdtSIGA_Service_Sales_DataItem_Ssotclientematerno ;
      protected string gxTv_SdtSIGA_Service_Sales_DataItem_Ssotclientenombres ;
      protected string gxTv_SdtSIGA_Service_Sales_DataItem_Ssotclientecodigo_extranjero ;
      protected string gxTv_SdtSIGA_Service_Sales_DataItem_Ssotclientesexo ;
      protected string gxTv_SdtSIGA_Service_Sales_DataItem_Ssotclientegiro ;
      protected string gxTv_SdtSIGA_Service_Sales_DataItem_Ssotclientemail ;
      protected DateTime gxTv_SdtSIGA_Service_Sales_DataItem_Ssotclientefechanacimiento ;
      protected long gxTv_SdtSIGA_Service_Sales_DataItem_Ssotclientecomunaid ;
      protected string gxTv_SdtSIGA_Service_Sales_DataItem_Ssotclientecomuna ;
      protected long gxTv_SdtSIGA_Service_Sales_DataItem_Ssotclienteciudadid ;
      protected string gxTv_SdtSIGA_Service_Sales_DataItem_Ssotclienteciudad ;
      protected string gxTv_SdtSIGA_Service_Sales_DataItem_Ssotclientedireccion ;
      protected string gxTv_SdtSIGA_Service_Sales_DataItem_Ssotclientefonocomercial ;
      protected string gxTv_SdtSIGA_Service_Sales_DataItem_Ssotclientefonoparticular ;
      protected string gxTv_SdtSIGA_Service_Sales_DataItem_Ssotclientefonocelular ;
      protected string gxTv_SdtSIGA_Service_Sales_DataItem_Ssotcontactopaterno ;
      protected string gxTv_SdtSIGA_Service_Sales_DataItem_Ssotcontactomaterno ;
      protected string gxTv_SdtSIGA_Service_Sales_DataItem_Ssotcontactonombres ;
      protected string gxTv_SdtSIGA_Service_Sales_DataItem_Ssotcontactofono ;
      protected string gxTv_SdtSIGA_Service_Sales_DataItem_Ssotreversatipodocumento ;
      protected long gxTv_SdtSIGA_Service_Sales_DataItem_Ssotreversanumerodocumento ;
      protected string gxTv_SdtSIGA_Service_Sales_DataItem_Ssottipodocumento ;
      protected DateTime gxTv_SdtSIGA_Service_Sales_DataItem_Ssotreversafechadocumento ;
      protected long gxTv_SdtSIGA_Service_Sales_DataItem_Ssotnumerodocumento ;
      protected DateTime gxTv_SdtSIGA_Service_Sales_DataItem_Ssotfechadocumento ;
      protected string gxTv_SdtSIGA_Service_Sales_DataItem_Ssseccionbase ;
      protected string gxTv_SdtSIGA_Service_Sales_DataItem_Sstipofacturacion ;
      protected long gxTv_SdtSIGA_Service_Sales_DataItem_Ssotmontodeducible ;
      protected long gxTv_SdtSIGA_Service_Sales_DataItem_Ssotmontoinsumos ;
      protected long gxTv_SdtSIGA_Service_Sales_DataItem_Ssotmontoseguro ;
   }
}
