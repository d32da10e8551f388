// Written for this build from its callers (pintegration_service_sales_obvador, renvitro, renvitroccs): a record of the business
// application that no part holds. Its members are those its callers read and write, typed as the
// attributes and variables they are copied to; its JSON is read and written through them (the
// names without their gxTpr_ prefix, matched whatever their case).
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   [Serializable]
   public class SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem : GxUserType
   {
      public SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem( )
      {
         initialize();
      }

      public SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public long gxTpr_Recordid
      {
         get {
            return gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Recordid ;
         }

         set {
            gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Recordid = value;
            SetDirty("Recordid");
         }

      }

      public long gxTpr_Otsucursalid
      {
         get {
            return gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otsucursalid ;
         }

         set {
            gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otsucursalid = value;
            SetDirty("Otsucursalid");
         }

      }

      public long gxTpr_Otnumero
      {
         get {
            return gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otnumero ;
         }

         set {
            gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otnumero = value;
            SetDirty("Otnumero");
         }

      }

      public string gxTpr_Otprocesofechaenvio
      {
         get {
            return gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otprocesofechaenvio ;
         }

         set {
            gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otprocesofechaenvio = value;
            SetDirty("Otprocesofechaenvio");
         }

      }

      public string gxTpr_Otempresaid
      {
         get {
            return gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otempresaid ;
         }

         set {
            gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otempresaid = value;
            SetDirty("Otempresaid");
         }

      }

      public string gxTpr_Otempresa
      {
         get {
            return gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otempresa ;
         }

         set {
            gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otempresa = value;
            SetDirty("Otempresa");
         }

      }

      public string gxTpr_Otsucursal
      {
         get {
            return gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otsucursal ;
         }

         set {
            gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otsucursal = value;
            SetDirty("Otsucursal");
         }

      }

      public string gxTpr_Otsucursalcomuna
      {
         get {
            return gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otsucursalcomuna ;
         }

         set {
            gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otsucursalcomuna = value;
            SetDirty("Otsucursalcomuna");
         }

      }

      public string gxTpr_Otmarca
      {
         get {
            return gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otmarca ;
         }

         set {
            gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otmarca = value;
            SetDirty("Otmarca");
         }

      }

      public string gxTpr_Otmodelo
      {
         get {
            return gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otmodelo ;
         }

         set {
            gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otmodelo = value;
            SetDirty("Otmodelo");
         }

      }

      public string gxTpr_Otversion
      {
         get {
            return gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otversion ;
         }

         set {
            gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otversion = value;
            SetDirty("Otversion");
         }

      }

      public string gxTpr_Otcolor
      {
         get {
            return gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otcolor ;
         }

         set {
            gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otcolor = value;
            SetDirty("Otcolor");
         }

      }

      public long gxTpr_Otanio
      {
         get {
            return gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otanio ;
         }

         set {
            gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otanio = value;
            SetDirty("Otanio");
         }

      }

      public string gxTpr_Otfechaingresotaller
      {
         get {
            return gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otfechaingresotaller ;
         }

         set {
            gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otfechaingresotaller = value;
            SetDirty("Otfechaingresotaller");
         }

      }

      public long gxTpr_Otrecepcionista
      {
         get {
            return gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otrecepcionista ;
         }

         set {
            gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otrecepcionista = value;
            SetDirty("Otrecepcionista");
         }

      }

      public string gxTpr_Otrecepcionistapaterno
      {
         get {
            return gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otrecepcionistapaterno ;
         }

         set {
            gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otrecepcionistapaterno = value;
            SetDirty("Otrecepcionistapaterno");
         }

      }

      public string gxTpr_Otrecepcionistamaterno
      {
         get {
            return gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otrecepcionistamaterno ;
         }

         set {
            gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otrecepcionistamaterno = value;
            SetDirty("Otrecepcionistamaterno");
         }

      }

      public string gxTpr_Otrecepcionistanombres
      {
         get {
            return gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otrecepcionistanombres ;
         }

         set {
            gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otrecepcionistanombres = value;
            SetDirty("Otrecepcionistanombres");
         }

      }

      public string gxTpr_Otnumero_vin
      {
         get {
            return gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otnumero_vin ;
         }

         set {
            gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otnumero_vin = value;
            SetDirty("Otnumero_vin");
         }

      }

      public string gxTpr_Otnumero_motor
      {
         get {
            return gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otnumero_motor ;
         }

         set {
            gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otnumero_motor = value;
            SetDirty("Otnumero_motor");
         }

      }

      public string gxTpr_Otvehiculopatente
      {
         get {
            return gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otvehiculopatente ;
         }

         set {
            gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otvehiculopatente = value;
            SetDirty("Otvehiculopatente");
         }

      }

      public string gxTpr_Otvehiculokilometrajeactual
      {
         get {
            return gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otvehiculokilometrajeactual ;
         }

         set {
            gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otvehiculokilometrajeactual = value;
            SetDirty("Otvehiculokilometrajeactual");
         }

      }

      public string gxTpr_Ottipocargo
      {
         get {
            return gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Ottipocargo ;
         }

         set {
            gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Ottipocargo = value;
            SetDirty("Ottipocargo");
         }

      }

      public long gxTpr_Otmontomanoobra
      {
         get {
            return gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otmontomanoobra ;
         }

         set {
            gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otmontomanoobra = value;
            SetDirty("Otmontomanoobra");
         }

      }

      public long gxTpr_Otmontomanoobradyp
      {
         get {
            return gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otmontomanoobradyp ;
         }

         set {
            gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otmontomanoobradyp = value;
            SetDirty("Otmontomanoobradyp");
         }

      }

      public long gxTpr_Otmontorepuestos
      {
         get {
            return gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otmontorepuestos ;
         }

         set {
            gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otmontorepuestos = value;
            SetDirty("Otmontorepuestos");
         }

      }

      public long gxTpr_Otmontolubricantes
      {
         get {
            return gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otmontolubricantes ;
         }

         set {
            gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otmontolubricantes = value;
            SetDirty("Otmontolubricantes");
         }

      }

      public long gxTpr_Otmontotrabajosterceros
      {
         get {
            return gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otmontotrabajosterceros ;
         }

         set {
            gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otmontotrabajosterceros = value;
            SetDirty("Otmontotrabajosterceros");
         }

      }

      public long gxTpr_Otmontomateriales
      {
         get {
            return gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otmontomateriales ;
         }

         set {
            gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otmontomateriales = value;
            SetDirty("Otmontomateriales");
         }

      }

      public long gxTpr_Otmontodescuentos
      {
         get {
            return gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otmontodescuentos ;
         }

         set {
            gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otmontodescuentos = value;
            SetDirty("Otmontodescuentos");
         }

      }

      public long gxTpr_Otmontootros
      {
         get {
            return gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otmontootros ;
         }

         set {
            gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otmontootros = value;
            SetDirty("Otmontootros");
         }

      }

      public long gxTpr_Otmontototal
      {
         get {
            return gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otmontototal ;
         }

         set {
            gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otmontototal = value;
            SetDirty("Otmontototal");
         }

      }

      public long gxTpr_Othorasvendidas
      {
         get {
            return gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Othorasvendidas ;
         }

         set {
            gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Othorasvendidas = value;
            SetDirty("Othorasvendidas");
         }

      }

      public long gxTpr_Otclienterut
      {
         get {
            return gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otclienterut ;
         }

         set {
            gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otclienterut = value;
            SetDirty("Otclienterut");
         }

      }

      public string gxTpr_Otclienterutdigver
      {
         get {
            return gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otclienterutdigver ;
         }

         set {
            gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otclienterutdigver = value;
            SetDirty("Otclienterutdigver");
         }

      }

      public string gxTpr_Otclienterazonsocial
      {
         get {
            return gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otclienterazonsocial ;
         }

         set {
            gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otclienterazonsocial = value;
            SetDirty("Otclienterazonsocial");
         }

      }

      public string gxTpr_Otclientepaterno
      {
         get {
            return gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otclientepaterno ;
         }

         set {
            gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otclientepaterno = value;
            SetDirty("Otclientepaterno");
         }

      }

      public string gxTpr_Otclientematerno
      {
         get {
            return gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otclientematerno ;
         }

         set {
            gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otclientematerno = value;
            SetDirty("Otclientematerno");
         }

      }

      public string gxTpr_Otclientenombres
      {
         get {
            return gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otclientenombres ;
         }

         set {
            gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otclientenombres = value;
            SetDirty("Otclientenombres");
         }

      }

      public string gxTpr_Otclientesexo
      {
         get {
            return gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otclientesexo ;
         }

         set {
            gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otclientesexo = value;
            SetDirty("Otclientesexo");
         }

      }

      public string gxTpr_Otclientemail
      {
         get {
            return gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otclientemail ;
         }

         set {
            gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otclientemail = value;
            SetDirty("Otclientemail");
         }

      }

      public string gxTpr_Otclientefechanacimiento
      {
         get {
            return gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otclientefechanacimiento ;
         }

         set {
            gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otclientefechanacimiento = value;
            SetDirty("Otclientefechanacimiento");
         }

      }

      public string gxTpr_Otclientecodigocomuna
      {
         get {
            return gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otclientecodigocomuna ;
         }

         set {
            gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otclientecodigocomuna = value;
            SetDirty("Otclientecodigocomuna");
         }

      }

      public string gxTpr_Otclienteciudad
      {
         get {
            return gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otclienteciudad ;
         }

         set {
            gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otclienteciudad = value;
            SetDirty("Otclienteciudad");
         }

      }

      public string gxTpr_Otclientedireccion
      {
         get {
            return gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otclientedireccion ;
         }

         set {
            gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otclientedireccion = value;
            SetDirty("Otclientedireccion");
         }

      }

      public string gxTpr_Otclientefonocomercial
      {
         get {
            return gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otclientefonocomercial ;
         }

         set {
            gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otclientefonocomercial = value;
            SetDirty("Otclientefonocomercial");
         }

      }

      public string gxTpr_Otclientefonoparticular
      {
         get {
            return gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otclientefonoparticular ;
         }

         set {
            gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otclientefonoparticular = value;
            SetDirty("Otclientefonoparticular");
         }

      }

      public string gxTpr_Otclientefonocelular
      {
         get {
            return gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otclientefonocelular ;
         }

         set {
            gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otclientefonocelular = value;
            SetDirty("Otclientefonocelular");
         }

      }

      public string gxTpr_Otcontactopaterno
      {
         get {
            return gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otcontactopaterno ;
         }

         set {
            gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otcontactopaterno = value;
            SetDirty("Otcontactopaterno");
         }

      }

      public string gxTpr_Otcontactomaterno
      {
         get {
            return gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otcontactomaterno ;
         }

         set {
            gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otcontactomaterno = value;
            SetDirty("Otcontactomaterno");
         }

      }

      public string gxTpr_Otcontactonombres
      {
         get {
            return gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otcontactonombres ;
         }

         set {
            gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otcontactonombres = value;
            SetDirty("Otcontactonombres");
         }

      }

      public string gxTpr_Otcontactofono
      {
         get {
            return gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otcontactofono ;
         }

         set {
            gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otcontactofono = value;
            SetDirty("Otcontactofono");
         }

      }

      public string gxTpr_Vtareversatipodocumento
      {
         get {
            return gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Vtareversatipodocumento ;
         }

         set {
            gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Vtareversatipodocumento = value;
            SetDirty("Vtareversatipodocumento");
         }

      }

      public long gxTpr_Vtareversanumerodocumento
      {
         get {
            return gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Vtareversanumerodocumento ;
         }

         set {
            gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Vtareversanumerodocumento = value;
            SetDirty("Vtareversanumerodocumento");
         }

      }

      public string gxTpr_Vtatipodocumento
      {
         get {
            return gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Vtatipodocumento ;
         }

         set {
            gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Vtatipodocumento = value;
            SetDirty("Vtatipodocumento");
         }

      }

      public string gxTpr_Otreversafechadocumento
      {
         get {
            return gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otreversafechadocumento ;
         }

         set {
            gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otreversafechadocumento = value;
            SetDirty("Otreversafechadocumento");
         }

      }

      public long gxTpr_Vtanumerodocumento
      {
         get {
            return gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Vtanumerodocumento ;
         }

         set {
            gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Vtanumerodocumento = value;
            SetDirty("Vtanumerodocumento");
         }

      }

      public string gxTpr_Otfechadocumento
      {
         get {
            return gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otfechadocumento ;
         }

         set {
            gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otfechadocumento = value;
            SetDirty("Otfechadocumento");
         }

      }

      public void initialize( )
      {
         gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otprocesofechaenvio = "";
         gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otempresaid = "";
         gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otempresa = "";
         gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otsucursal = "";
         gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otsucursalcomuna = "";
         gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otmarca = "";
         gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otmodelo = "";
         gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otversion = "";
         gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otcolor = "";
         gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otfechaingresotaller = "";
         gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otrecepcionistapaterno = "";
         gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otrecepcionistamaterno = "";
         gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otrecepcionistanombres = "";
         gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otnumero_vin = "";
         gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otnumero_motor = "";
         gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otvehiculopatente = "";
         gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otvehiculokilometrajeactual = "";
         gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Ottipocargo = "";
         gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otclienterutdigver = "";
         gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otclienterazonsocial = "";
         gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otclientepaterno = "";
         gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otclientematerno = "";
         gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otclientenombres = "";
         gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otclientesexo = "";
         gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otclientemail = "";
         gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otclientefechanacimiento = "";
         gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otclientecodigocomuna = "";
         gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otclienteciudad = "";
         gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otclientedireccion = "";
         gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otclientefonocomercial = "";
         gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otclientefonoparticular = "";
         gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otclientefonocelular = "";
         gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otcontactopaterno = "";
         gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otcontactomaterno = "";
         gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otcontactonombres = "";
         gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otcontactofono = "";
         gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Vtareversatipodocumento = "";
         gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Vtatipodocumento = "";
         gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otreversafechadocumento = "";
         gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otfechadocumento = "";
         return  ;
      }

      protected long gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Recordid ;
      protected long gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otsucursalid ;
      protected long gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otnumero ;
      protected string gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otprocesofechaenvio ;
      protected string gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otempresaid ;
      protected string gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otempresa ;
      protected string gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otsucursal ;
      protected string gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otsucursalcomuna ;
      protected string gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otmarca ;
      protected string gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otmodelo ;
      protected string gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otversion ;
      protected string gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otcolor ;
      protected long gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otanio ;
      protected string gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otfechaingresotaller ;
      protected long gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otrecepcionista ;
      protected string gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otrecepcionistapaterno ;
      protected string gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otrecepcionistamaterno ;
      protected string gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otrecepcionistanombres ;
      protected string gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otnumero_vin ;
      protected string gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otnumero_motor ;
      protected string gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otvehiculopatente ;
      protected string gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otvehiculokilometrajeactual ;
      protected string gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Ottipocargo ;
      protected long gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otmontomanoobra ;
      protected long gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otmontomanoobradyp ;
      protected long gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otmontorepuestos ;
      protected long gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otmontolubricantes ;
      protected long gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otmontotrabajosterceros ;
      protected long gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otmontomateriales ;
      protected long gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otmontodescuentos ;
      protected long gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otmontootros ;
      protected long gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otmontototal ;
      protected long gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Othorasvendidas ;
      protected long gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otclienterut ;
      protected string gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otclienterutdigver ;
      protected string gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otclienterazonsocial ;
      protected string gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otclientepaterno ;
      protected string gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otclientematerno ;
      protected string gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otclientenombres ;
      protected string gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otclientesexo ;
      protected string gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otclientemail ;
      protected string gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otclientefechanacimiento ;
      protected string gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otclientecodigocomuna ;
      protected string gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otclienteciudad ;
      protected string gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otclientedireccion ;
      protected string gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otclientefonocomercial ;
      protected string gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otclientefonoparticular ;
      protected string gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otclientefonocelular ;
      protected string gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otcontactopaterno ;
      protected string gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otcontactomaterno ;
      protected string gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otcontactonombres ;
      protected string gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otcontactofono ;
      protected string gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Vtareversatipodocumento ;
      protected long gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Vtareversanumerodocumento ;
      protected string gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Vtatipodocumento ;
      protected string gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otreversafechadocumento ;
      protected long gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Vtanumerodocumento ;
      protected string gxTv_SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem_Otfechadocumento ;
   }
}
