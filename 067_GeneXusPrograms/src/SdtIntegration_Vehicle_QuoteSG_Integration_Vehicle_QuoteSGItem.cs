// Written for this build from its callers (atareaotabiertas, pintegration_vehicle_quotesg, renvitro, renvitroccs): a record of the business
// application that no part holds. Its members are those its callers read and write, typed as the
// attributes and variables they are copied to; its JSON is read and written through them (the
// names without their gxTpr_ prefix, matched whatever their case).
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   [Serializable]
   public class SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem : GxUserType
   {
      public SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem( )
      {
         initialize();
      }

      public SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public long gxTpr_Vtasucursalid
      {
         get {
            return gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtasucursalid ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtasucursalid = value;
            SetDirty("Vtasucursalid");
         }

      }

      public string gxTpr_Recordid
      {
         get {
            return gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Recordid ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Recordid = value;
            SetDirty("Recordid");
         }

      }

      public long gxTpr_Vtaempresaid
      {
         get {
            return gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaempresaid ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaempresaid = value;
            SetDirty("Vtaempresaid");
         }

      }

      public string gxTpr_Vtaempresa
      {
         get {
            return gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaempresa ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaempresa = value;
            SetDirty("Vtaempresa");
         }

      }

      public string gxTpr_Vtasucursal
      {
         get {
            return gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtasucursal ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtasucursal = value;
            SetDirty("Vtasucursal");
         }

      }

      public string gxTpr_Vtasucursalcomuna
      {
         get {
            return gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtasucursalcomuna ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtasucursalcomuna = value;
            SetDirty("Vtasucursalcomuna");
         }

      }

      public long gxTpr_Vtavendedorid
      {
         get {
            return gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtavendedorid ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtavendedorid = value;
            SetDirty("Vtavendedorid");
         }

      }

      public string gxTpr_Vtavendedorpaterno
      {
         get {
            return gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtavendedorpaterno ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtavendedorpaterno = value;
            SetDirty("Vtavendedorpaterno");
         }

      }

      public string gxTpr_Vtavendedormaterno
      {
         get {
            return gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtavendedormaterno ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtavendedormaterno = value;
            SetDirty("Vtavendedormaterno");
         }

      }

      public string gxTpr_Vtavendedornombres
      {
         get {
            return gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtavendedornombres ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtavendedornombres = value;
            SetDirty("Vtavendedornombres");
         }

      }

      public string gxTpr_Vtanuevousado
      {
         get {
            return gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtanuevousado ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtanuevousado = value;
            SetDirty("Vtanuevousado");
         }

      }

      public string gxTpr_Vtapatente
      {
         get {
            return gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtapatente ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtapatente = value;
            SetDirty("Vtapatente");
         }

      }

      public string gxTpr_Vtavin
      {
         get {
            return gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtavin ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtavin = value;
            SetDirty("Vtavin");
         }

      }

      public long gxTpr_Vtamarcaid
      {
         get {
            return gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtamarcaid ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtamarcaid = value;
            SetDirty("Vtamarcaid");
         }

      }

      public string gxTpr_Vtamarca
      {
         get {
            return gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtamarca ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtamarca = value;
            SetDirty("Vtamarca");
         }

      }

      public string gxTpr_Vtamodelo
      {
         get {
            return gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtamodelo ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtamodelo = value;
            SetDirty("Vtamodelo");
         }

      }

      public string gxTpr_Vtaversion
      {
         get {
            return gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaversion ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaversion = value;
            SetDirty("Vtaversion");
         }

      }

      public string gxTpr_Vtacolor
      {
         get {
            return gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtacolor ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtacolor = value;
            SetDirty("Vtacolor");
         }

      }

      public long gxTpr_Vtabonos
      {
         get {
            return gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtabonos ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtabonos = value;
            SetDirty("Vtabonos");
         }

      }

      public long gxTpr_Vtaprecioventa
      {
         get {
            return gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaprecioventa ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaprecioventa = value;
            SetDirty("Vtaprecioventa");
         }

      }

      public long gxTpr_Vtagastos
      {
         get {
            return gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtagastos ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtagastos = value;
            SetDirty("Vtagastos");
         }

      }

      public string gxTpr_Vtafechaentrega
      {
         get {
            return gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtafechaentrega ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtafechaentrega = value;
            SetDirty("Vtafechaentrega");
         }

      }

      public string gxTpr_Vtafechadocumento
      {
         get {
            return gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtafechadocumento ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtafechadocumento = value;
            SetDirty("Vtafechadocumento");
         }

      }

      public string gxTpr_Vtaventacreditosw
      {
         get {
            return gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaventacreditosw ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaventacreditosw = value;
            SetDirty("Vtaventacreditosw");
         }

      }

      public string gxTpr_Vtasegurosw
      {
         get {
            return gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtasegurosw ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtasegurosw = value;
            SetDirty("Vtasegurosw");
         }

      }

      public string gxTpr_Vtapartepagomarca
      {
         get {
            return gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtapartepagomarca ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtapartepagomarca = value;
            SetDirty("Vtapartepagomarca");
         }

      }

      public string gxTpr_Vtapartepagomodelo
      {
         get {
            return gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtapartepagomodelo ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtapartepagomodelo = value;
            SetDirty("Vtapartepagomodelo");
         }

      }

      public string gxTpr_Vtapartepagoagno
      {
         get {
            return gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtapartepagoagno ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtapartepagoagno = value;
            SetDirty("Vtapartepagoagno");
         }

      }

      public string gxTpr_Vtapartepagopatente
      {
         get {
            return gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtapartepagopatente ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtapartepagopatente = value;
            SetDirty("Vtapartepagopatente");
         }

      }

      public long gxTpr_Vtapartepagovalortoma
      {
         get {
            return gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtapartepagovalortoma ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtapartepagovalortoma = value;
            SetDirty("Vtapartepagovalortoma");
         }

      }

      public string gxTpr_Vtacodigounidad
      {
         get {
            return gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtacodigounidad ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtacodigounidad = value;
            SetDirty("Vtacodigounidad");
         }

      }

      public long gxTpr_Vtaclienterut
      {
         get {
            return gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaclienterut ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaclienterut = value;
            SetDirty("Vtaclienterut");
         }

      }

      public string gxTpr_Vtaclienterutdigver
      {
         get {
            return gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaclienterutdigver ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaclienterutdigver = value;
            SetDirty("Vtaclienterutdigver");
         }

      }

      public string gxTpr_Vtaclientecodigo_extranjero
      {
         get {
            return gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaclientecodigo_extranjero ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaclientecodigo_extranjero = value;
            SetDirty("Vtaclientecodigo_extranjero");
         }

      }

      public string gxTpr_Vtaclienterazonsocial
      {
         get {
            return gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaclienterazonsocial ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaclienterazonsocial = value;
            SetDirty("Vtaclienterazonsocial");
         }

      }

      public string gxTpr_Vtaclientepaterno
      {
         get {
            return gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaclientepaterno ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaclientepaterno = value;
            SetDirty("Vtaclientepaterno");
         }

      }

      public string gxTpr_Vtaclientematerno
      {
         get {
            return gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaclientematerno ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaclientematerno = value;
            SetDirty("Vtaclientematerno");
         }

      }

      public string gxTpr_Vtaclientenombres
      {
         get {
            return gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaclientenombres ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaclientenombres = value;
            SetDirty("Vtaclientenombres");
         }

      }

      public string gxTpr_Vtaclientesexo
      {
         get {
            return gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaclientesexo ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaclientesexo = value;
            SetDirty("Vtaclientesexo");
         }

      }

      public string gxTpr_Vtaclientegiro
      {
         get {
            return gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaclientegiro ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaclientegiro = value;
            SetDirty("Vtaclientegiro");
         }

      }

      public string gxTpr_Vtaclientemail
      {
         get {
            return gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaclientemail ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaclientemail = value;
            SetDirty("Vtaclientemail");
         }

      }

      public string gxTpr_Vtaclientefechanacimiento
      {
         get {
            return gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaclientefechanacimiento ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaclientefechanacimiento = value;
            SetDirty("Vtaclientefechanacimiento");
         }

      }

      public long gxTpr_Vtaclientecomunaid
      {
         get {
            return gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaclientecomunaid ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaclientecomunaid = value;
            SetDirty("Vtaclientecomunaid");
         }

      }

      public string gxTpr_Vtaclientecomuna
      {
         get {
            return gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaclientecomuna ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaclientecomuna = value;
            SetDirty("Vtaclientecomuna");
         }

      }

      public long gxTpr_Vtaclienteciudadid
      {
         get {
            return gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaclienteciudadid ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaclienteciudadid = value;
            SetDirty("Vtaclienteciudadid");
         }

      }

      public string gxTpr_Vtaclienteciudad
      {
         get {
            return gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaclienteciudad ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaclienteciudad = value;
            SetDirty("Vtaclienteciudad");
         }

      }

      public string gxTpr_Vtaclientedireccion
      {
         get {
            return gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaclientedireccion ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaclientedireccion = value;
            SetDirty("Vtaclientedireccion");
         }

      }

      public string gxTpr_Vtaclientefonocomercial
      {
         get {
            return gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaclientefonocomercial ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaclientefonocomercial = value;
            SetDirty("Vtaclientefonocomercial");
         }

      }

      public string gxTpr_Vtaclientefonoparticular
      {
         get {
            return gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaclientefonoparticular ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaclientefonoparticular = value;
            SetDirty("Vtaclientefonoparticular");
         }

      }

      public string gxTpr_Vtaclientefonocelular
      {
         get {
            return gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaclientefonocelular ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaclientefonocelular = value;
            SetDirty("Vtaclientefonocelular");
         }

      }

      public string gxTpr_Vtacontactopaterno
      {
         get {
            return gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtacontactopaterno ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtacontactopaterno = value;
            SetDirty("Vtacontactopaterno");
         }

      }

      public string gxTpr_Vtacontactomaterno
      {
         get {
            return gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtacontactomaterno ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtacontactomaterno = value;
            SetDirty("Vtacontactomaterno");
         }

      }

      public string gxTpr_Vtacontactonombres
      {
         get {
            return gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtacontactonombres ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtacontactonombres = value;
            SetDirty("Vtacontactonombres");
         }

      }

      public string gxTpr_Vtacontactofono
      {
         get {
            return gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtacontactofono ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtacontactofono = value;
            SetDirty("Vtacontactofono");
         }

      }

      public long gxTpr_Vtanotaventa
      {
         get {
            return gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtanotaventa ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtanotaventa = value;
            SetDirty("Vtanotaventa");
         }

      }

      public string gxTpr_Vtaprocesofechaenvio
      {
         get {
            return gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaprocesofechaenvio ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaprocesofechaenvio = value;
            SetDirty("Vtaprocesofechaenvio");
         }

      }

      public void initialize( )
      {
         gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Recordid = "";
         gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaempresa = "";
         gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtasucursal = "";
         gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtasucursalcomuna = "";
         gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtavendedorpaterno = "";
         gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtavendedormaterno = "";
         gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtavendedornombres = "";
         gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtanuevousado = "";
         gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtapatente = "";
         gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtavin = "";
         gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtamarca = "";
         gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtamodelo = "";
         gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaversion = "";
         gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtacolor = "";
         gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtafechaentrega = "";
         gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtafechadocumento = "";
         gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaventacreditosw = "";
         gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtasegurosw = "";
         gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtapartepagomarca = "";
         gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtapartepagomodelo = "";
         gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtapartepagoagno = "";
         gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtapartepagopatente = "";
         gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtacodigounidad = "";
         gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaclienterutdigver = "";
         gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaclientecodigo_extranjero = "";
         gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaclienterazonsocial = "";
         gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaclientepaterno = "";
         gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaclientematerno = "";
         gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaclientenombres = "";
         gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaclientesexo = "";
         gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaclientegiro = "";
         gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaclientemail = "";
         gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaclientefechanacimiento = "";
         gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaclientecomuna = "";
         gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaclienteciudad = "";
         gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaclientedireccion = "";
         gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaclientefonocomercial = "";
         gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaclientefonoparticular = "";
         gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaclientefonocelular = "";
         gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtacontactopaterno = "";
         gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtacontactomaterno = "";
         gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtacontactonombres = "";
         gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtacontactofono = "";
         gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaprocesofechaenvio = "";
         return  ;
      }

      protected long gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtasucursalid ;
      protected string gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Recordid ;
      protected long gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaempresaid ;
      protected string gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaempresa ;
      protected string gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtasucursal ;
      protected string gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtasucursalcomuna ;
      protected long gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtavendedorid ;
      protected string gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtavendedorpaterno ;
      protected string gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtavendedormaterno ;
      protected string gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtavendedornombres ;
      protected string gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtanuevousado ;
      protected string gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtapatente ;
      protected string gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtavin ;
      protected long gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtamarcaid ;
      protected string gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtamarca ;
      protected string gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtamodelo ;
      protected string gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaversion ;
      protected string gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtacolor ;
      protected long gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtabonos ;
      protected long gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaprecioventa ;
      protected long gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtagastos ;
      protected string gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtafechaentrega ;
      protected string gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtafechadocumento ;
      protected string gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaventacreditosw ;
      protected string gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtasegurosw ;
      protected string gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtapartepagomarca ;
      protected string gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtapartepagomodelo ;
      protected string gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtapartepagoagno ;
      protected string gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtapartepagopatente ;
      protected long gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtapartepagovalortoma ;
      protected string gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtacodigounidad ;
      protected long gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaclienterut ;
      protected string gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaclienterutdigver ;
      protected string gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaclientecodigo_extranjero ;
      protected string gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaclienterazonsocial ;
      protected string gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaclientepaterno ;
      protected string gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaclientematerno ;
      protected string gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaclientenombres ;
      protected string gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaclientesexo ;
      protected string gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaclientegiro ;
      protected string gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaclientemail ;
      protected string gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaclientefechanacimiento ;
      protected long gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaclientecomunaid ;
      protected string gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaclientecomuna ;
      protected long gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaclienteciudadid ;
      protected string gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaclienteciudad ;
      protected string gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaclientedireccion ;
      protected string gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaclientefonocomercial ;
      protected string gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaclientefonoparticular ;
      protected string gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaclientefonocelular ;
      protected string gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtacontactopaterno ;
      protected string gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtacontactomaterno ;
      protected string gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtacontactonombres ;
      protected string gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtacontactofono ;
      protected long gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtanotaventa ;
      protected string gxTv_SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem_Vtaprocesofechaenvio ;
   }
}
