// Written for this build from its callers (pintegration_service_sales_netcar, renvitro, renvitroccs): a record of the business
// application that no part holds. Its members are those its callers read and write, typed as the
// attributes and variables they are copied to; its JSON is read and written through them (the
// names without their gxTpr_ prefix, matched whatever their case).
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   [Serializable]
   public class SdtServiceSalesNetcar_ServiceSalesNetcarItem : GxUserType
   {
      public SdtServiceSalesNetcar_ServiceSalesNetcarItem( )
      {
         initialize();
      }

      public SdtServiceSalesNetcar_ServiceSalesNetcarItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public string gxTpr_Recordid
      {
         get {
            return gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Recordid ;
         }

         set {
            gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Recordid = value;
            SetDirty("Recordid");
         }

      }

      public long gxTpr_Otnumero
      {
         get {
            return gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otnumero ;
         }

         set {
            gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otnumero = value;
            SetDirty("Otnumero");
         }

      }

      public string gxTpr_Otprocesofechaenvio
      {
         get {
            return gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otprocesofechaenvio ;
         }

         set {
            gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otprocesofechaenvio = value;
            SetDirty("Otprocesofechaenvio");
         }

      }

      public long gxTpr_Otempresaid
      {
         get {
            return gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otempresaid ;
         }

         set {
            gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otempresaid = value;
            SetDirty("Otempresaid");
         }

      }

      public string gxTpr_Otempresa
      {
         get {
            return gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otempresa ;
         }

         set {
            gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otempresa = value;
            SetDirty("Otempresa");
         }

      }

      public long gxTpr_Otsucursalid
      {
         get {
            return gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otsucursalid ;
         }

         set {
            gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otsucursalid = value;
            SetDirty("Otsucursalid");
         }

      }

      public string gxTpr_Otsucursal
      {
         get {
            return gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otsucursal ;
         }

         set {
            gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otsucursal = value;
            SetDirty("Otsucursal");
         }

      }

      public string gxTpr_Otsucursalcomuna
      {
         get {
            return gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otsucursalcomuna ;
         }

         set {
            gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otsucursalcomuna = value;
            SetDirty("Otsucursalcomuna");
         }

      }

      public string gxTpr_Otfechaingresotaller
      {
         get {
            return gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otfechaingresotaller ;
         }

         set {
            gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otfechaingresotaller = value;
            SetDirty("Otfechaingresotaller");
         }

      }

      public long gxTpr_Otrecepcionistaid
      {
         get {
            return gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otrecepcionistaid ;
         }

         set {
            gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otrecepcionistaid = value;
            SetDirty("Otrecepcionistaid");
         }

      }

      public string gxTpr_Otrecepcionistapaterno
      {
         get {
            return gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otrecepcionistapaterno ;
         }

         set {
            gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otrecepcionistapaterno = value;
            SetDirty("Otrecepcionistapaterno");
         }

      }

      public string gxTpr_Otrecepcionistamaterno
      {
         get {
            return gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otrecepcionistamaterno ;
         }

         set {
            gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otrecepcionistamaterno = value;
            SetDirty("Otrecepcionistamaterno");
         }

      }

      public string gxTpr_Otrecepcionistanombres
      {
         get {
            return gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otrecepcionistanombres ;
         }

         set {
            gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otrecepcionistanombres = value;
            SetDirty("Otrecepcionistanombres");
         }

      }

      public string gxTpr_Otmarca
      {
         get {
            return gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otmarca ;
         }

         set {
            gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otmarca = value;
            SetDirty("Otmarca");
         }

      }

      public string gxTpr_Otmodelo
      {
         get {
            return gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otmodelo ;
         }

         set {
            gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otmodelo = value;
            SetDirty("Otmodelo");
         }

      }

      public string gxTpr_Otversion
      {
         get {
            return gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otversion ;
         }

         set {
            gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otversion = value;
            SetDirty("Otversion");
         }

      }

      public string gxTpr_Otcolor
      {
         get {
            return gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otcolor ;
         }

         set {
            gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otcolor = value;
            SetDirty("Otcolor");
         }

      }

      public long gxTpr_Item_0
      {
         get {
            return gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Item_0 ;
         }

         set {
            gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Item_0 = value;
            SetDirty("Item_0");
         }

      }

      public string gxTpr_Otnumero_vin
      {
         get {
            return gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otnumero_vin ;
         }

         set {
            gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otnumero_vin = value;
            SetDirty("Otnumero_vin");
         }

      }

      public string gxTpr_Otnumero_motor
      {
         get {
            return gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otnumero_motor ;
         }

         set {
            gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otnumero_motor = value;
            SetDirty("Otnumero_motor");
         }

      }

      public string gxTpr_Otvehiculopatente
      {
         get {
            return gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otvehiculopatente ;
         }

         set {
            gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otvehiculopatente = value;
            SetDirty("Otvehiculopatente");
         }

      }

      public long gxTpr_Otvehiculokilometrajeactual
      {
         get {
            return gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otvehiculokilometrajeactual ;
         }

         set {
            gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otvehiculokilometrajeactual = value;
            SetDirty("Otvehiculokilometrajeactual");
         }

      }

      public string gxTpr_Ottipocargo
      {
         get {
            return gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Ottipocargo ;
         }

         set {
            gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Ottipocargo = value;
            SetDirty("Ottipocargo");
         }

      }

      public long gxTpr_Otmontomanoobra
      {
         get {
            return gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otmontomanoobra ;
         }

         set {
            gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otmontomanoobra = value;
            SetDirty("Otmontomanoobra");
         }

      }

      public long gxTpr_Otmontomanoobradyp
      {
         get {
            return gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otmontomanoobradyp ;
         }

         set {
            gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otmontomanoobradyp = value;
            SetDirty("Otmontomanoobradyp");
         }

      }

      public long gxTpr_Otmontorepuestos
      {
         get {
            return gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otmontorepuestos ;
         }

         set {
            gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otmontorepuestos = value;
            SetDirty("Otmontorepuestos");
         }

      }

      public long gxTpr_Otmontolubricantes
      {
         get {
            return gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otmontolubricantes ;
         }

         set {
            gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otmontolubricantes = value;
            SetDirty("Otmontolubricantes");
         }

      }

      public long gxTpr_Otmontotrabajoterceros
      {
         get {
            return gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otmontotrabajoterceros ;
         }

         set {
            gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otmontotrabajoterceros = value;
            SetDirty("Otmontotrabajoterceros");
         }

      }

      public long gxTpr_Otmontomateriales
      {
         get {
            return gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otmontomateriales ;
         }

         set {
            gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otmontomateriales = value;
            SetDirty("Otmontomateriales");
         }

      }

      public long gxTpr_Otmontodescuentos
      {
         get {
            return gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otmontodescuentos ;
         }

         set {
            gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otmontodescuentos = value;
            SetDirty("Otmontodescuentos");
         }

      }

      public long gxTpr_Otmontootros
      {
         get {
            return gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otmontootros ;
         }

         set {
            gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otmontootros = value;
            SetDirty("Otmontootros");
         }

      }

      public long gxTpr_Otmontototal
      {
         get {
            return gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otmontototal ;
         }

         set {
            gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otmontototal = value;
            SetDirty("Otmontototal");
         }

      }

      public long gxTpr_Othorasvendidas
      {
         get {
            return gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Othorasvendidas ;
         }

         set {
            gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Othorasvendidas = value;
            SetDirty("Othorasvendidas");
         }

      }

      public string gxTpr_Otclienterut
      {
         get {
            return gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otclienterut ;
         }

         set {
            gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otclienterut = value;
            SetDirty("Otclienterut");
         }

      }

      public string gxTpr_Otclienterutdigver
      {
         get {
            return gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otclienterutdigver ;
         }

         set {
            gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otclienterutdigver = value;
            SetDirty("Otclienterutdigver");
         }

      }

      public string gxTpr_Vtaclienterazonsocial
      {
         get {
            return gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Vtaclienterazonsocial ;
         }

         set {
            gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Vtaclienterazonsocial = value;
            SetDirty("Vtaclienterazonsocial");
         }

      }

      public string gxTpr_Otclientepaterno
      {
         get {
            return gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otclientepaterno ;
         }

         set {
            gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otclientepaterno = value;
            SetDirty("Otclientepaterno");
         }

      }

      public string gxTpr_Otclientematerno
      {
         get {
            return gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otclientematerno ;
         }

         set {
            gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otclientematerno = value;
            SetDirty("Otclientematerno");
         }

      }

      public string gxTpr_Otclientenombres
      {
         get {
            return gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otclientenombres ;
         }

         set {
            gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otclientenombres = value;
            SetDirty("Otclientenombres");
         }

      }

      public string gxTpr_Otclientesexo
      {
         get {
            return gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otclientesexo ;
         }

         set {
            gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otclientesexo = value;
            SetDirty("Otclientesexo");
         }

      }

      public string gxTpr_Otclientemail
      {
         get {
            return gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otclientemail ;
         }

         set {
            gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otclientemail = value;
            SetDirty("Otclientemail");
         }

      }

      public string gxTpr_Otclientefechanacimiento
      {
         get {
            return gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otclientefechanacimiento ;
         }

         set {
            gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otclientefechanacimiento = value;
            SetDirty("Otclientefechanacimiento");
         }

      }

      public long gxTpr_Otclientecodigocomuna
      {
         get {
            return gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otclientecodigocomuna ;
         }

         set {
            gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otclientecodigocomuna = value;
            SetDirty("Otclientecodigocomuna");
         }

      }

      public string gxTpr_Otclienteciudad
      {
         get {
            return gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otclienteciudad ;
         }

         set {
            gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otclienteciudad = value;
            SetDirty("Otclienteciudad");
         }

      }

      public string gxTpr_Otclientedireccion
      {
         get {
            return gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otclientedireccion ;
         }

         set {
            gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otclientedireccion = value;
            SetDirty("Otclientedireccion");
         }

      }

      public string gxTpr_Otclientefonocomercial
      {
         get {
            return gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otclientefonocomercial ;
         }

         set {
            gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otclientefonocomercial = value;
            SetDirty("Otclientefonocomercial");
         }

      }

      public string gxTpr_Otclientefonoparticular
      {
         get {
            return gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otclientefonoparticular ;
         }

         set {
            gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otclientefonoparticular = value;
            SetDirty("Otclientefonoparticular");
         }

      }

      public string gxTpr_Otclientefonocelular
      {
         get {
            return gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otclientefonocelular ;
         }

         set {
            gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otclientefonocelular = value;
            SetDirty("Otclientefonocelular");
         }

      }

      public string gxTpr_Otcontactopaterno
      {
         get {
            return gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otcontactopaterno ;
         }

         set {
            gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otcontactopaterno = value;
            SetDirty("Otcontactopaterno");
         }

      }

      public string gxTpr_Otcontactomaterno
      {
         get {
            return gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otcontactomaterno ;
         }

         set {
            gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otcontactomaterno = value;
            SetDirty("Otcontactomaterno");
         }

      }

      public string gxTpr_Otcontactonombres
      {
         get {
            return gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otcontactonombres ;
         }

         set {
            gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otcontactonombres = value;
            SetDirty("Otcontactonombres");
         }

      }

      public long gxTpr_Otcontactofono
      {
         get {
            return gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otcontactofono ;
         }

         set {
            gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otcontactofono = value;
            SetDirty("Otcontactofono");
         }

      }

      public long gxTpr_Vtareversatipodocumento
      {
         get {
            return gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Vtareversatipodocumento ;
         }

         set {
            gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Vtareversatipodocumento = value;
            SetDirty("Vtareversatipodocumento");
         }

      }

      public long gxTpr_Vtareversanumerodocumento
      {
         get {
            return gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Vtareversanumerodocumento ;
         }

         set {
            gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Vtareversanumerodocumento = value;
            SetDirty("Vtareversanumerodocumento");
         }

      }

      public string gxTpr_Otreversafechadocumento
      {
         get {
            return gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otreversafechadocumento ;
         }

         set {
            gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otreversafechadocumento = value;
            SetDirty("Otreversafechadocumento");
         }

      }

      public long gxTpr_Vtatipodocumento
      {
         get {
            return gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Vtatipodocumento ;
         }

         set {
            gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Vtatipodocumento = value;
            SetDirty("Vtatipodocumento");
         }

      }

      public long gxTpr_Vtanumerodocumento
      {
         get {
            return gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Vtanumerodocumento ;
         }

         set {
            gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Vtanumerodocumento = value;
            SetDirty("Vtanumerodocumento");
         }

      }

      public string gxTpr_Vtafechadocumento
      {
         get {
            return gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Vtafechadocumento ;
         }

         set {
            gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Vtafechadocumento = value;
            SetDirty("Vtafechadocumento");
         }

      }

      public void initialize( )
      {
         gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Recordid = "";
         gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otprocesofechaenvio = "";
         gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otempresa = "";
         gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otsucursal = "";
         gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otsucursalcomuna = "";
         gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otfechaingresotaller = "";
         gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otrecepcionistapaterno = "";
         gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otrecepcionistamaterno = "";
         gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otrecepcionistanombres = "";
         gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otmarca = "";
         gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otmodelo = "";
         gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otversion = "";
         gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otcolor = "";
         gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otnumero_vin = "";
         gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otnumero_motor = "";
         gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otvehiculopatente = "";
         gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Ottipocargo = "";
         gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otclienterut = "";
         gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otclienterutdigver = "";
         gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Vtaclienterazonsocial = "";
         gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otclientepaterno = "";
         gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otclientematerno = "";
         gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otclientenombres = "";
         gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otclientesexo = "";
         gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otclientemail = "";
         gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otclientefechanacimiento = "";
         gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otclienteciudad = "";
         gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otclientedireccion = "";
         gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otclientefonocomercial = "";
         gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otclientefonoparticular = "";
         gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otclientefonocelular = "";
         gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otcontactopaterno = "";
         gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otcontactomaterno = "";
         gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otcontactonombres = "";
         gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otreversafechadocumento = "";
         gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Vtafechadocumento = "";
         return  ;
      }

      protected string gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Recordid ;
      protected long gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otnumero ;
      protected string gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otprocesofechaenvio ;
      protected long gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otempresaid ;
      protected string gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otempresa ;
      protected long gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otsucursalid ;
      protected string gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otsucursal ;
      protected string gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otsucursalcomuna ;
      protected string gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otfechaingresotaller ;
      protected long gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otrecepcionistaid ;
      protected string gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otrecepcionistapaterno ;
      protected string gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otrecepcionistamaterno ;
      protected string gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otrecepcionistanombres ;
      protected string gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otmarca ;
      protected string gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otmodelo ;
      protected string gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otversion ;
      protected string gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otcolor ;
      protected long gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Item_0 ;
      protected string gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otnumero_vin ;
      protected string gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otnumero_motor ;
      protected string gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otvehiculopatente ;
      protected long gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otvehiculokilometrajeactual ;
      protected string gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Ottipocargo ;
      protected long gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otmontomanoobra ;
      protected long gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otmontomanoobradyp ;
      protected long gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otmontorepuestos ;
      protected long gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otmontolubricantes ;
      protected long gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otmontotrabajoterceros ;
      protected long gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otmontomateriales ;
      protected long gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otmontodescuentos ;
      protected long gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otmontootros ;
      protected long gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otmontototal ;
      protected long gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Othorasvendidas ;
      protected string gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otclienterut ;
      protected string gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otclienterutdigver ;
      protected string gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Vtaclienterazonsocial ;
      protected string gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otclientepaterno ;
      protected string gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otclientematerno ;
      protected string gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otclientenombres ;
      protected string gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otclientesexo ;
      protected string gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otclientemail ;
      protected string gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otclientefechanacimiento ;
      protected long gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otclientecodigocomuna ;
      protected string gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otclienteciudad ;
      protected string gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otclientedireccion ;
      protected string gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otclientefonocomercial ;
      protected string gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otclientefonoparticular ;
      protected string gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otclientefonocelular ;
      protected string gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otcontactopaterno ;
      protected string gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otcontactomaterno ;
      protected string gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otcontactonombres ;
      protected long gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otcontactofono ;
      protected long gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Vtareversatipodocumento ;
      protected long gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Vtareversanumerodocumento ;
      protected string gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Otreversafechadocumento ;
      protected long gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Vtatipodocumento ;
      protected long gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Vtanumerodocumento ;
      protected string gxTv_SdtServiceSalesNetcar_ServiceSalesNetcarItem_Vtafechadocumento ;
   }
}
