// Written for this build from its callers (pintegration_vehicle_salessg, renvitro, renvitroccs): a record of the business
// application that no part holds. Its members are those its callers read and write, typed as the
// attributes and variables they are copied to; its JSON is read and written through them (the
// names without their gxTpr_ prefix, matched whatever their case).
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   [Serializable]
   public class SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem : GxUserType
   {
      public SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem( )
      {
         initialize();
      }

      public SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public string gxTpr_Recordid
      {
         get {
            return gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Recordid ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Recordid = value;
            SetDirty("Recordid");
         }

      }

      public string gxTpr_Vtaempresaid
      {
         get {
            return gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaempresaid ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaempresaid = value;
            SetDirty("Vtaempresaid");
         }

      }

      public string gxTpr_Vtaempresa
      {
         get {
            return gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaempresa ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaempresa = value;
            SetDirty("Vtaempresa");
         }

      }

      public string gxTpr_Vtasucursalid
      {
         get {
            return gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtasucursalid ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtasucursalid = value;
            SetDirty("Vtasucursalid");
         }

      }

      public string gxTpr_Vtasucursal
      {
         get {
            return gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtasucursal ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtasucursal = value;
            SetDirty("Vtasucursal");
         }

      }

      public string gxTpr_Vtasucursalcomuna
      {
         get {
            return gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtasucursalcomuna ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtasucursalcomuna = value;
            SetDirty("Vtasucursalcomuna");
         }

      }

      public string gxTpr_Vtavendedorid
      {
         get {
            return gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtavendedorid ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtavendedorid = value;
            SetDirty("Vtavendedorid");
         }

      }

      public string gxTpr_Vtavendedorpaterno
      {
         get {
            return gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtavendedorpaterno ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtavendedorpaterno = value;
            SetDirty("Vtavendedorpaterno");
         }

      }

      public string gxTpr_Vtavendedormaterno
      {
         get {
            return gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtavendedormaterno ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtavendedormaterno = value;
            SetDirty("Vtavendedormaterno");
         }

      }

      public string gxTpr_Vtavendedornombres
      {
         get {
            return gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtavendedornombres ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtavendedornombres = value;
            SetDirty("Vtavendedornombres");
         }

      }

      public string gxTpr_Vtanuevousado
      {
         get {
            return gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtanuevousado ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtanuevousado = value;
            SetDirty("Vtanuevousado");
         }

      }

      public string gxTpr_Vtavin
      {
         get {
            return gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtavin ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtavin = value;
            SetDirty("Vtavin");
         }

      }

      public string gxTpr_Vtapatente
      {
         get {
            return gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtapatente ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtapatente = value;
            SetDirty("Vtapatente");
         }

      }

      public string gxTpr_Vtamarca
      {
         get {
            return gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtamarca ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtamarca = value;
            SetDirty("Vtamarca");
         }

      }

      public string gxTpr_Vtamodelo
      {
         get {
            return gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtamodelo ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtamodelo = value;
            SetDirty("Vtamodelo");
         }

      }

      public string gxTpr_Vtaversion
      {
         get {
            return gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaversion ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaversion = value;
            SetDirty("Vtaversion");
         }

      }

      public string gxTpr_Vtacolor
      {
         get {
            return gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtacolor ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtacolor = value;
            SetDirty("Vtacolor");
         }

      }

      public long gxTpr_Vtaprecioventa
      {
         get {
            return gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaprecioventa ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaprecioventa = value;
            SetDirty("Vtaprecioventa");
         }

      }

      public long gxTpr_Vtabonos
      {
         get {
            return gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtabonos ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtabonos = value;
            SetDirty("Vtabonos");
         }

      }

      public long gxTpr_Vtagastos
      {
         get {
            return gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtagastos ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtagastos = value;
            SetDirty("Vtagastos");
         }

      }

      public string gxTpr_Vtafechadocumento
      {
         get {
            return gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtafechadocumento ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtafechadocumento = value;
            SetDirty("Vtafechadocumento");
         }

      }

      public string gxTpr_Vtafechaentrega
      {
         get {
            return gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtafechaentrega ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtafechaentrega = value;
            SetDirty("Vtafechaentrega");
         }

      }

      public string gxTpr_Vtaventacreditosw
      {
         get {
            return gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaventacreditosw ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaventacreditosw = value;
            SetDirty("Vtaventacreditosw");
         }

      }

      public string gxTpr_Vtasegurosw
      {
         get {
            return gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtasegurosw ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtasegurosw = value;
            SetDirty("Vtasegurosw");
         }

      }

      public string gxTpr_Vtapartepagomarca
      {
         get {
            return gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtapartepagomarca ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtapartepagomarca = value;
            SetDirty("Vtapartepagomarca");
         }

      }

      public string gxTpr_Vtapartepagomodelo
      {
         get {
            return gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtapartepagomodelo ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtapartepagomodelo = value;
            SetDirty("Vtapartepagomodelo");
         }

      }

      public string gxTpr_Vtapartepagoagno
      {
         get {
            return gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtapartepagoagno ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtapartepagoagno = value;
            SetDirty("Vtapartepagoagno");
         }

      }

      public string gxTpr_Vtapartepagopatente
      {
         get {
            return gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtapartepagopatente ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtapartepagopatente = value;
            SetDirty("Vtapartepagopatente");
         }

      }

      public long gxTpr_Vtapartepagovalortoma
      {
         get {
            return gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtapartepagovalortoma ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtapartepagovalortoma = value;
            SetDirty("Vtapartepagovalortoma");
         }

      }

      public string gxTpr_Vtacodigounidad
      {
         get {
            return gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtacodigounidad ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtacodigounidad = value;
            SetDirty("Vtacodigounidad");
         }

      }

      public long gxTpr_Vtaclienterut
      {
         get {
            return gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaclienterut ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaclienterut = value;
            SetDirty("Vtaclienterut");
         }

      }

      public string gxTpr_Vtaclienterutdigver
      {
         get {
            return gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaclienterutdigver ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaclienterutdigver = value;
            SetDirty("Vtaclienterutdigver");
         }

      }

      public string gxTpr_Vtaclienterazonsocial
      {
         get {
            return gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaclienterazonsocial ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaclienterazonsocial = value;
            SetDirty("Vtaclienterazonsocial");
         }

      }

      public string gxTpr_Vtaclientepaterno
      {
         get {
            return gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaclientepaterno ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaclientepaterno = value;
            SetDirty("Vtaclientepaterno");
         }

      }

      public string gxTpr_Vtaclientematerno
      {
         get {
            return gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaclientematerno ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaclientematerno = value;
            SetDirty("Vtaclientematerno");
         }

      }

      public string gxTpr_Vtaclientenombres
      {
         get {
            return gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaclientenombres ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaclientenombres = value;
            SetDirty("Vtaclientenombres");
         }

      }

      public string gxTpr_Vtaclientesexo
      {
         get {
            return gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaclientesexo ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaclientesexo = value;
            SetDirty("Vtaclientesexo");
         }

      }

      public string gxTpr_Vtaclientegiro
      {
         get {
            return gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaclientegiro ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaclientegiro = value;
            SetDirty("Vtaclientegiro");
         }

      }

      public string gxTpr_Vtaclientemail
      {
         get {
            return gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaclientemail ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaclientemail = value;
            SetDirty("Vtaclientemail");
         }

      }

      public string gxTpr_Vtaclientefechanacimiento
      {
         get {
            return gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaclientefechanacimiento ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaclientefechanacimiento = value;
            SetDirty("Vtaclientefechanacimiento");
         }

      }

      public string gxTpr_Vtaclientecomunaid
      {
         get {
            return gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaclientecomunaid ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaclientecomunaid = value;
            SetDirty("Vtaclientecomunaid");
         }

      }

      public string gxTpr_Vtaclienteciudad
      {
         get {
            return gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaclienteciudad ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaclienteciudad = value;
            SetDirty("Vtaclienteciudad");
         }

      }

      public string gxTpr_Vtaclientedireccion
      {
         get {
            return gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaclientedireccion ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaclientedireccion = value;
            SetDirty("Vtaclientedireccion");
         }

      }

      public string gxTpr_Vtaclientefonocomercial
      {
         get {
            return gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaclientefonocomercial ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaclientefonocomercial = value;
            SetDirty("Vtaclientefonocomercial");
         }

      }

      public string gxTpr_Vtaclientefonoparticular
      {
         get {
            return gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaclientefonoparticular ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaclientefonoparticular = value;
            SetDirty("Vtaclientefonoparticular");
         }

      }

      public string gxTpr_Vtaclientefonocelular
      {
         get {
            return gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaclientefonocelular ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaclientefonocelular = value;
            SetDirty("Vtaclientefonocelular");
         }

      }

      public string gxTpr_Vtacontactopaterno
      {
         get {
            return gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtacontactopaterno ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtacontactopaterno = value;
            SetDirty("Vtacontactopaterno");
         }

      }

      public string gxTpr_Vtacontactomaterno
      {
         get {
            return gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtacontactomaterno ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtacontactomaterno = value;
            SetDirty("Vtacontactomaterno");
         }

      }

      public string gxTpr_Vtacontactonombres
      {
         get {
            return gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtacontactonombres ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtacontactonombres = value;
            SetDirty("Vtacontactonombres");
         }

      }

      public string gxTpr_Vtacontactofono
      {
         get {
            return gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtacontactofono ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtacontactofono = value;
            SetDirty("Vtacontactofono");
         }

      }

      public long gxTpr_Vtanotaventa
      {
         get {
            return gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtanotaventa ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtanotaventa = value;
            SetDirty("Vtanotaventa");
         }

      }

      public string gxTpr_Vtaprocesofechaenvio
      {
         get {
            return gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaprocesofechaenvio ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaprocesofechaenvio = value;
            SetDirty("Vtaprocesofechaenvio");
         }

      }

      public string gxTpr_Vtareversatipodocumento
      {
         get {
            return gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtareversatipodocumento ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtareversatipodocumento = value;
            SetDirty("Vtareversatipodocumento");
         }

      }

      public string gxTpr_Vtareversanumerodocumento
      {
         get {
            return gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtareversanumerodocumento ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtareversanumerodocumento = value;
            SetDirty("Vtareversanumerodocumento");
         }

      }

      public void initialize( )
      {
         gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Recordid = "";
         gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaempresaid = "";
         gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaempresa = "";
         gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtasucursalid = "";
         gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtasucursal = "";
         gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtasucursalcomuna = "";
         gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtavendedorid = "";
         gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtavendedorpaterno = "";
         gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtavendedormaterno = "";
         gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtavendedornombres = "";
         gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtanuevousado = "";
         gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtavin = "";
         gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtapatente = "";
         gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtamarca = "";
         gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtamodelo = "";
         gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaversion = "";
         gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtacolor = "";
         gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtafechadocumento = "";
         gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtafechaentrega = "";
         gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaventacreditosw = "";
         gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtasegurosw = "";
         gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtapartepagomarca = "";
         gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtapartepagomodelo = "";
         gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtapartepagoagno = "";
         gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtapartepagopatente = "";
         gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtacodigounidad = "";
         gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaclienterutdigver = "";
         gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaclienterazonsocial = "";
         gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaclientepaterno = "";
         gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaclientematerno = "";
         gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaclientenombres = "";
         gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaclientesexo = "";
         gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaclientegiro = "";
         gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaclientemail = "";
         gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaclientefechanacimiento = "";
         gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaclientecomunaid = "";
         gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaclienteciudad = "";
         gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaclientedireccion = "";
         gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaclientefonocomercial = "";
         gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaclientefonoparticular = "";
         gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaclientefonocelular = "";
         gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtacontactopaterno = "";
         gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtacontactomaterno = "";
         gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtacontactonombres = "";
         gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtacontactofono = "";
         gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaprocesofechaenvio = "";
         gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtareversatipodocumento = "";
         gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtareversanumerodocumento = "";
         return  ;
      }

      protected string gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Recordid ;
      protected string gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaempresaid ;
      protected string gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaempresa ;
      protected string gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtasucursalid ;
      protected string gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtasucursal ;
      protected string gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtasucursalcomuna ;
      protected string gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtavendedorid ;
      protected string gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtavendedorpaterno ;
      protected string gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtavendedormaterno ;
      protected string gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtavendedornombres ;
      protected string gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtanuevousado ;
      protected string gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtavin ;
      protected string gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtapatente ;
      protected string gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtamarca ;
      protected string gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtamodelo ;
      protected string gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaversion ;
      protected string gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtacolor ;
      protected long gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaprecioventa ;
      protected long gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtabonos ;
      protected long gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtagastos ;
      protected string gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtafechadocumento ;
      protected string gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtafechaentrega ;
      protected string gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaventacreditosw ;
      protected string gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtasegurosw ;
      protected string gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtapartepagomarca ;
      protected string gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtapartepagomodelo ;
      protected string gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtapartepagoagno ;
      protected string gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtapartepagopatente ;
      protected long gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtapartepagovalortoma ;
      protected string gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtacodigounidad ;
      protected long gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaclienterut ;
      protected string gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaclienterutdigver ;
      protected string gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaclienterazonsocial ;
      protected string gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaclientepaterno ;
      protected string gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaclientematerno ;
      protected string gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaclientenombres ;
      protected string gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaclientesexo ;
      protected string gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaclientegiro ;
      protected string gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaclientemail ;
      protected string gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaclientefechanacimiento ;
      protected string gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaclientecomunaid ;
      protected string gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaclienteciudad ;
      protected string gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaclientedireccion ;
      protected string gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaclientefonocomercial ;
      protected string gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaclientefonoparticular ;
      protected string gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaclientefonocelular ;
      protected string gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtacontactopaterno ;
      protected string gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtacontactomaterno ;
      protected string gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtacontactonombres ;
      protected string gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtacontactofono ;
      protected long gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtanotaventa ;
      protected string gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtaprocesofechaenvio ;
      protected string gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtareversatipodocumento ;
      protected string gxTv_SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem_Vtareversanumerodocumento ;
   }
}
