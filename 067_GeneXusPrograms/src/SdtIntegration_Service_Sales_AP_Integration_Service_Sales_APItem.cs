// Written for this build from its callers (atareaotabiertas, pintegration_service_sales_ap, pintegration_service_sales_ap_abiertas, renvitro, renvitroccs): a record of the business
// application that no part holds. Its members are those its callers read and write, typed as the
// attributes and variables they are copied to; its JSON is read and written through them (the
// names without their gxTpr_ prefix, matched whatever their case).
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   [Serializable]
   public class SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem : GxUserType
   {
      public SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem( )
      {
         initialize();
      }

      public SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public long gxTpr_Recordid
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Recordid ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Recordid = value;
            SetDirty("Recordid");
         }

      }

      public long gxTpr_Otnumero
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otnumero ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otnumero = value;
            SetDirty("Otnumero");
         }

      }

      public long gxTpr_Otempresaid
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otempresaid ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otempresaid = value;
            SetDirty("Otempresaid");
         }

      }

      public string gxTpr_Otempresa
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otempresa ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otempresa = value;
            SetDirty("Otempresa");
         }

      }

      public long gxTpr_Otsucursalid
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otsucursalid ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otsucursalid = value;
            SetDirty("Otsucursalid");
         }

      }

      public string gxTpr_Otsucursal
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otsucursal ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otsucursal = value;
            SetDirty("Otsucursal");
         }

      }

      public string gxTpr_Otsucursalcomuna
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otsucursalcomuna ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otsucursalcomuna = value;
            SetDirty("Otsucursalcomuna");
         }

      }

      public string gxTpr_Otmarca
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otmarca ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otmarca = value;
            SetDirty("Otmarca");
         }

      }

      public string gxTpr_Otmodelo
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otmodelo ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otmodelo = value;
            SetDirty("Otmodelo");
         }

      }

      public string gxTpr_Otversion
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otversion ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otversion = value;
            SetDirty("Otversion");
         }

      }

      public string gxTpr_Otcolor
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otcolor ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otcolor = value;
            SetDirty("Otcolor");
         }

      }

      public long gxTpr_Otag3o
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otag3o ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otag3o = value;
            SetDirty("Otag3o");
         }

      }

      public DateTime gxTpr_Otfechaingresotaller
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otfechaingresotaller ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otfechaingresotaller = value;
            SetDirty("Otfechaingresotaller");
         }

      }

      public long gxTpr_Otrecepcionista
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otrecepcionista ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otrecepcionista = value;
            SetDirty("Otrecepcionista");
         }

      }

      public string gxTpr_Otrecepcionistapaterno
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otrecepcionistapaterno ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otrecepcionistapaterno = value;
            SetDirty("Otrecepcionistapaterno");
         }

      }

      public string gxTpr_Otrecepcionistamaterno
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otrecepcionistamaterno ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otrecepcionistamaterno = value;
            SetDirty("Otrecepcionistamaterno");
         }

      }

      public string gxTpr_Otrecepcionistanombres
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otrecepcionistanombres ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otrecepcionistanombres = value;
            SetDirty("Otrecepcionistanombres");
         }

      }

      public string gxTpr_Otnumero_vin
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otnumero_vin ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otnumero_vin = value;
            SetDirty("Otnumero_vin");
         }

      }

      public string gxTpr_Otnumero_motor
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otnumero_motor ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otnumero_motor = value;
            SetDirty("Otnumero_motor");
         }

      }

      public string gxTpr_Otpatente
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otpatente ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otpatente = value;
            SetDirty("Otpatente");
         }

      }

      public long gxTpr_Otvehiculokilometrajeactual
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otvehiculokilometrajeactual ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otvehiculokilometrajeactual = value;
            SetDirty("Otvehiculokilometrajeactual");
         }

      }

      public string gxTpr_Ottipocargo
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Ottipocargo ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Ottipocargo = value;
            SetDirty("Ottipocargo");
         }

      }

      public long gxTpr_Otmontomanoobra
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otmontomanoobra ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otmontomanoobra = value;
            SetDirty("Otmontomanoobra");
         }

      }

      public long gxTpr_Otmontomanoobradyp
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otmontomanoobradyp ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otmontomanoobradyp = value;
            SetDirty("Otmontomanoobradyp");
         }

      }

      public long gxTpr_Otmontorepuestos
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otmontorepuestos ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otmontorepuestos = value;
            SetDirty("Otmontorepuestos");
         }

      }

      public long gxTpr_Otmontolubricantes
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otmontolubricantes ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otmontolubricantes = value;
            SetDirty("Otmontolubricantes");
         }

      }

      public long gxTpr_Otmontotrabajosterceros
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otmontotrabajosterceros ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otmontotrabajosterceros = value;
            SetDirty("Otmontotrabajosterceros");
         }

      }

      public long gxTpr_Otmontomateriales
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otmontomateriales ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otmontomateriales = value;
            SetDirty("Otmontomateriales");
         }

      }

      public long gxTpr_Otmontodescuentos
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otmontodescuentos ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otmontodescuentos = value;
            SetDirty("Otmontodescuentos");
         }

      }

      public long gxTpr_Otmontootros
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otmontootros ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otmontootros = value;
            SetDirty("Otmontootros");
         }

      }

      public long gxTpr_Otmontototal
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otmontototal ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otmontototal = value;
            SetDirty("Otmontototal");
         }

      }

      public long gxTpr_Othorasvendidas
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Othorasvendidas ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Othorasvendidas = value;
            SetDirty("Othorasvendidas");
         }

      }

      public long gxTpr_Otclienterut
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otclienterut ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otclienterut = value;
            SetDirty("Otclienterut");
         }

      }

      public string gxTpr_Otclienterutdigver
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otclienterutdigver ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otclienterutdigver = value;
            SetDirty("Otclienterutdigver");
         }

      }

      public string gxTpr_Otclienterazonsocial
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otclienterazonsocial ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otclienterazonsocial = value;
            SetDirty("Otclienterazonsocial");
         }

      }

      public string gxTpr_Otclientecodigo_extranjero
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otclientecodigo_extranjero ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otclientecodigo_extranjero = value;
            SetDirty("Otclientecodigo_extranjero");
         }

      }

      public string gxTpr_Otclientepaterno
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otclientepaterno ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otclientepaterno = value;
            SetDirty("Otclientepaterno");
         }

      }

      public string gxTpr_Otclientematerno
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otclientematerno ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otclientematerno = value;
            SetDirty("Otclientematerno");
         }

      }

      public string gxTpr_Otclientenombres
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otclientenombres ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otclientenombres = value;
            SetDirty("Otclientenombres");
         }

      }

      public string gxTpr_Otclientesexo
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otclientesexo ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otclientesexo = value;
            SetDirty("Otclientesexo");
         }

      }

      public string gxTpr_Otclientegiro
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otclientegiro ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otclientegiro = value;
            SetDirty("Otclientegiro");
         }

      }

      public string gxTpr_Otclientemail
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otclientemail ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otclientemail = value;
            SetDirty("Otclientemail");
         }

      }

      public DateTime gxTpr_Otclientefechanacimiento
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otclientefechanacimiento ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otclientefechanacimiento = value;
            SetDirty("Otclientefechanacimiento");
         }

      }

      public string gxTpr_Otclientecomuna
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otclientecomuna ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otclientecomuna = value;
            SetDirty("Otclientecomuna");
         }

      }

      public long gxTpr_Otclienteciudadid
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otclienteciudadid ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otclienteciudadid = value;
            SetDirty("Otclienteciudadid");
         }

      }

      public string gxTpr_Otclienteciudad
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otclienteciudad ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otclienteciudad = value;
            SetDirty("Otclienteciudad");
         }

      }

      public string gxTpr_Otclientedireccion
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otclientedireccion ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otclientedireccion = value;
            SetDirty("Otclientedireccion");
         }

      }

      public string gxTpr_Otclientefonocomercial
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otclientefonocomercial ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otclientefonocomercial = value;
            SetDirty("Otclientefonocomercial");
         }

      }

      public string gxTpr_Otclientefonoparticular
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otclientefonoparticular ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otclientefonoparticular = value;
            SetDirty("Otclientefonoparticular");
         }

      }

      public string gxTpr_Otclientefonocelular
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otclientefonocelular ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otclientefonocelular = value;
            SetDirty("Otclientefonocelular");
         }

      }

      public string gxTpr_Otcontactopaterno
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otcontactopaterno ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otcontactopaterno = value;
            SetDirty("Otcontactopaterno");
         }

      }

      public string gxTpr_Otcontactomaterno
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otcontactomaterno ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otcontactomaterno = value;
            SetDirty("Otcontactomaterno");
         }

      }

      public string gxTpr_Vtacontactonombres
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Vtacontactonombres ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Vtacontactonombres = value;
            SetDirty("Vtacontactonombres");
         }

      }

      public string gxTpr_Otcontactofono
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otcontactofono ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otcontactofono = value;
            SetDirty("Otcontactofono");
         }

      }

      public string gxTpr_Otreversatipodocumento
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otreversatipodocumento ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otreversatipodocumento = value;
            SetDirty("Otreversatipodocumento");
         }

      }

      public long gxTpr_Otreversanumerodocumento
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otreversanumerodocumento ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otreversanumerodocumento = value;
            SetDirty("Otreversanumerodocumento");
         }

      }

      public string gxTpr_Ottipodocumento
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Ottipodocumento ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Ottipodocumento = value;
            SetDirty("Ottipodocumento");
         }

      }

      public DateTime gxTpr_Otreversafechadocumento
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otreversafechadocumento ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otreversafechadocumento = value;
            SetDirty("Otreversafechadocumento");
         }

      }

      public long gxTpr_Otnumerodocumento
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otnumerodocumento ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otnumerodocumento = value;
            SetDirty("Otnumerodocumento");
         }

      }

      public DateTime gxTpr_Otfechadocumento
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otfechadocumento ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otfechadocumento = value;
            SetDirty("Otfechadocumento");
         }

      }

      public string gxTpr_Seccionbase
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Seccionbase ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Seccionbase = value;
            SetDirty("Seccionbase");
         }

      }

      public string gxTpr_Tipofacturacion
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Tipofacturacion ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Tipofacturacion = value;
            SetDirty("Tipofacturacion");
         }

      }

      public long gxTpr_Otmontodeducible
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otmontodeducible ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otmontodeducible = value;
            SetDirty("Otmontodeducible");
         }

      }

      public long gxTpr_Otmontoinsumos
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otmontoinsumos ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otmontoinsumos = value;
            SetDirty("Otmontoinsumos");
         }

      }

      public long gxTpr_Otmontoseguro
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otmontoseguro ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otmontoseguro = value;
            SetDirty("Otmontoseguro");
         }

      }

      public DateTime gxTpr_Otprocesofechaenvio
      {
         get {
            return gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otprocesofechaenvio ;
         }

         set {
            gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otprocesofechaenvio = value;
            SetDirty("Otprocesofechaenvio");
         }

      }

      public void initialize( )
      {
         gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otempresa = "";
         gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otsucursal = "";
         gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otsucursalcomuna = "";
         gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otmarca = "";
         gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otmodelo = "";
         gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otversion = "";
         gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otcolor = "";
         gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otfechaingresotaller = DateTime.MinValue;
         gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otrecepcionistapaterno = "";
         gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otrecepcionistamaterno = "";
         gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otrecepcionistanombres = "";
         gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otnumero_vin = "";
         gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otnumero_motor = "";
         gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otpatente = "";
         gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Ottipocargo = "";
         gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otclienterutdigver = "";
         gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otclienterazonsocial = "";
         gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otclientecodigo_extranjero = "";
         gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otclientepaterno = "";
         gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otclientematerno = "";
         gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otclientenombres = "";
         gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otclientesexo = "";
         gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otclientegiro = "";
         gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otclientemail = "";
         gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otclientefechanacimiento = DateTime.MinValue;
         gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otclientecomuna = "";
         gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otclienteciudad = "";
         gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otclientedireccion = "";
         gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otclientefonocomercial = "";
         gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otclientefonoparticular = "";
         gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otclientefonocelular = "";
         gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otcontactopaterno = "";
         gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otcontactomaterno = "";
         gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Vtacontactonombres = "";
         gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otcontactofono = "";
         gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otreversatipodocumento = "";
         gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Ottipodocumento = "";
         gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otreversafechadocumento = DateTime.MinValue;
         gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otfechadocumento = DateTime.MinValue;
         gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Seccionbase = "";
         gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Tipofacturacion = "";
         gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otprocesofechaenvio = DateTime.MinValue;
         return  ;
      }

      protected long gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Recordid ;
      protected long gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otnumero ;
      protected long gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otempresaid ;
      protected string gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otempresa ;
      protected long gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otsucursalid ;
      protected string gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otsucursal ;
      protected string gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otsucursalcomuna ;
      protected string gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otmarca ;
      protected string gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otmodelo ;
      protected string gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otversion ;
      protected string gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otcolor ;
      protected long gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otag3o ;
      protected DateTime gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otfechaingresotaller ;
      protected long gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otrecepcionista ;
      protected string gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otrecepcionistapaterno ;
      protected string gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otrecepcionistamaterno ;
      protected string gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otrecepcionistanombres ;
      protected string gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otnumero_vin ;
      protected string gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otnumero_motor ;
      protected string gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otpatente ;
      protected long gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otvehiculokilometrajeactual ;
      protected string gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Ottipocargo ;
      protected long gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otmontomanoobra ;
      protected long gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otmontomanoobradyp ;
      protected long gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otmontorepuestos ;
      protected long gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otmontolubricantes ;
      protected long gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otmontotrabajosterceros ;
      protected long gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otmontomateriales ;
      protected long gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otmontodescuentos ;
      protected long gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otmontootros ;
      protected long gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otmontototal ;
      protected long gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Othorasvendidas ;
      protected long gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otclienterut ;
      protected string gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otclienterutdigver ;
      protected string gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otclienterazonsocial ;
      protected string gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otclientecodigo_extranjero ;
      protected string gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otclientepaterno ;
      protected string gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otclientematerno ;
      protected string gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otclientenombres ;
      protected string gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otclientesexo ;
      protected string gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otclientegiro ;
      protected string gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otclientemail ;
      protected DateTime gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otclientefechanacimiento ;
      protected string gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otclientecomuna ;
      protected long gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otclienteciudadid ;
      protected string gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otclienteciudad ;
      protected string gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otclientedireccion ;
      protected string gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otclientefonocomercial ;
      protected string gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otclientefonoparticular ;
      protected string gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otclientefonocelular ;
      protected string gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otcontactopaterno ;
      protected string gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otcontactomaterno ;
      protected string gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Vtacontactonombres ;
      protected string gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otcontactofono ;
      protected string gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otreversatipodocumento ;
      protected long gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otreversanumerodocumento ;
      protected string gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Ottipodocumento ;
      protected DateTime gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otreversafechadocumento ;
      protected long gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otnumerodocumento ;
      protected DateTime gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otfechadocumento ;
      protected string gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Seccionbase ;
      protected string gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Tipofacturacion ;
      protected long gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otmontodeducible ;
      protected long gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otmontoinsumos ;
      protected long gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otmontoseguro ;
      protected DateTime gxTv_SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem_Otprocesofechaenvio ;
   }
}
