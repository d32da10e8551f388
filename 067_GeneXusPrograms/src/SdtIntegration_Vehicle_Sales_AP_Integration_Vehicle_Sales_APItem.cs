// Written for this build from its callers (Pintegration_vehicle_sales_ap, renvitro, renvitroccs): a record of the business
// application that no part holds. Its members are those its callers read and write, typed as the
// attributes and variables they are copied to; its JSON is read and written through them (the
// names without their gxTpr_ prefix, matched whatever their case).
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   [Serializable]
   public class SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem : GxUserType
   {
      public SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem( )
      {
         initialize();
      }

      public SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public long gxTpr_Recordid
      {
         get {
            return gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Recordid ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Recordid = value;
            SetDirty("Recordid");
         }

      }

      public long gxTpr_Vtaempresaid
      {
         get {
            return gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaempresaid ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaempresaid = value;
            SetDirty("Vtaempresaid");
         }

      }

      public string gxTpr_Vtaempresa
      {
         get {
            return gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaempresa ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaempresa = value;
            SetDirty("Vtaempresa");
         }

      }

      public long gxTpr_Vtasucursalid
      {
         get {
            return gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtasucursalid ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtasucursalid = value;
            SetDirty("Vtasucursalid");
         }

      }

      public string gxTpr_Vtasucursal
      {
         get {
            return gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtasucursal ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtasucursal = value;
            SetDirty("Vtasucursal");
         }

      }

      public string gxTpr_Vtasucursalcomuna
      {
         get {
            return gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtasucursalcomuna ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtasucursalcomuna = value;
            SetDirty("Vtasucursalcomuna");
         }

      }

      public long gxTpr_Vtavendedorid
      {
         get {
            return gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtavendedorid ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtavendedorid = value;
            SetDirty("Vtavendedorid");
         }

      }

      public string gxTpr_Vtavendedorpaterno
      {
         get {
            return gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtavendedorpaterno ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtavendedorpaterno = value;
            SetDirty("Vtavendedorpaterno");
         }

      }

      public string gxTpr_Vtavendedormaterno
      {
         get {
            return gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtavendedormaterno ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtavendedormaterno = value;
            SetDirty("Vtavendedormaterno");
         }

      }

      public string gxTpr_Vtavendedornombres
      {
         get {
            return gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtavendedornombres ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtavendedornombres = value;
            SetDirty("Vtavendedornombres");
         }

      }

      public string gxTpr_Vtanuevousado
      {
         get {
            return gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtanuevousado ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtanuevousado = value;
            SetDirty("Vtanuevousado");
         }

      }

      public string gxTpr_Vtavin
      {
         get {
            return gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtavin ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtavin = value;
            SetDirty("Vtavin");
         }

      }

      public string gxTpr_Vtapatente
      {
         get {
            return gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtapatente ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtapatente = value;
            SetDirty("Vtapatente");
         }

      }

      public string gxTpr_Vtamarca
      {
         get {
            return gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtamarca ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtamarca = value;
            SetDirty("Vtamarca");
         }

      }

      public string gxTpr_Vtamodelo
      {
         get {
            return gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtamodelo ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtamodelo = value;
            SetDirty("Vtamodelo");
         }

      }

      public string gxTpr_Vtaversion
      {
         get {
            return gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaversion ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaversion = value;
            SetDirty("Vtaversion");
         }

      }

      public string gxTpr_Vtacolor
      {
         get {
            return gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtacolor ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtacolor = value;
            SetDirty("Vtacolor");
         }

      }

      public long gxTpr_Vtaprecioventa
      {
         get {
            return gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaprecioventa ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaprecioventa = value;
            SetDirty("Vtaprecioventa");
         }

      }

      public long gxTpr_Vtabonos
      {
         get {
            return gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtabonos ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtabonos = value;
            SetDirty("Vtabonos");
         }

      }

      public long gxTpr_Vtagastos
      {
         get {
            return gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtagastos ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtagastos = value;
            SetDirty("Vtagastos");
         }

      }

      public DateTime gxTpr_Vtafechadocumento
      {
         get {
            return gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtafechadocumento ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtafechadocumento = value;
            SetDirty("Vtafechadocumento");
         }

      }

      public DateTime gxTpr_Vtafechaentrega
      {
         get {
            return gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtafechaentrega ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtafechaentrega = value;
            SetDirty("Vtafechaentrega");
         }

      }

      public long gxTpr_Vtaventacreditosw
      {
         get {
            return gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaventacreditosw ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaventacreditosw = value;
            SetDirty("Vtaventacreditosw");
         }

      }

      public long gxTpr_Vtasegurosw
      {
         get {
            return gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtasegurosw ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtasegurosw = value;
            SetDirty("Vtasegurosw");
         }

      }

      public string gxTpr_Vtapartepagomarca
      {
         get {
            return gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtapartepagomarca ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtapartepagomarca = value;
            SetDirty("Vtapartepagomarca");
         }

      }

      public string gxTpr_Vtapartepagomodelo
      {
         get {
            return gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtapartepagomodelo ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtapartepagomodelo = value;
            SetDirty("Vtapartepagomodelo");
         }

      }

      public long gxTpr_Vtapartepagoagno
      {
         get {
            return gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtapartepagoagno ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtapartepagoagno = value;
            SetDirty("Vtapartepagoagno");
         }

      }

      public string gxTpr_Vtapartepagopatente
      {
         get {
            return gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtapartepagopatente ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtapartepagopatente = value;
            SetDirty("Vtapartepagopatente");
         }

      }

      public long gxTpr_Vtapartepagovalortoma
      {
         get {
            return gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtapartepagovalortoma ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtapartepagovalortoma = value;
            SetDirty("Vtapartepagovalortoma");
         }

      }

      public string gxTpr_Vtacodigounidad
      {
         get {
            return gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtacodigounidad ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtacodigounidad = value;
            SetDirty("Vtacodigounidad");
         }

      }

      public long gxTpr_Vtaclienterut
      {
         get {
            return gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaclienterut ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaclienterut = value;
            SetDirty("Vtaclienterut");
         }

      }

      public string gxTpr_Vtaclienterutdigver
      {
         get {
            return gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaclienterutdigver ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaclienterutdigver = value;
            SetDirty("Vtaclienterutdigver");
         }

      }

      public string gxTpr_Vtaclientecodigo_extranjero
      {
         get {
            return gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaclientecodigo_extranjero ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaclientecodigo_extranjero = value;
            SetDirty("Vtaclientecodigo_extranjero");
         }

      }

      public string gxTpr_Vtaclienterazonsocial
      {
         get {
            return gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaclienterazonsocial ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaclienterazonsocial = value;
            SetDirty("Vtaclienterazonsocial");
         }

      }

      public string gxTpr_Vtaclientepaterno
      {
         get {
            return gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaclientepaterno ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaclientepaterno = value;
            SetDirty("Vtaclientepaterno");
         }

      }

      public string gxTpr_Vtaclientematerno
      {
         get {
            return gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaclientematerno ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaclientematerno = value;
            SetDirty("Vtaclientematerno");
         }

      }

      public string gxTpr_Vtaclientenombres
      {
         get {
            return gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaclientenombres ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaclientenombres = value;
            SetDirty("Vtaclientenombres");
         }

      }

      public string gxTpr_Vtaclientesexo
      {
         get {
            return gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaclientesexo ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaclientesexo = value;
            SetDirty("Vtaclientesexo");
         }

      }

      public string gxTpr_Vtaclientegiro
      {
         get {
            return gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaclientegiro ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaclientegiro = value;
            SetDirty("Vtaclientegiro");
         }

      }

      public string gxTpr_Vtaclientemail
      {
         get {
            return gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaclientemail ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaclientemail = value;
            SetDirty("Vtaclientemail");
         }

      }

      public DateTime gxTpr_Vtaclientefechanacimiento
      {
         get {
            return gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaclientefechanacimiento ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaclientefechanacimiento = value;
            SetDirty("Vtaclientefechanacimiento");
         }

      }

      public long gxTpr_Vtaclientecomunaid
      {
         get {
            return gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaclientecomunaid ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaclientecomunaid = value;
            SetDirty("Vtaclientecomunaid");
         }

      }

      public string gxTpr_Vtaclientecomuna
      {
         get {
            return gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaclientecomuna ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaclientecomuna = value;
            SetDirty("Vtaclientecomuna");
         }

      }

      public long gxTpr_Vtaclienteciudadid
      {
         get {
            return gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaclienteciudadid ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaclienteciudadid = value;
            SetDirty("Vtaclienteciudadid");
         }

      }

      public string gxTpr_Vtaclienteciudad
      {
         get {
            return gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaclienteciudad ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaclienteciudad = value;
            SetDirty("Vtaclienteciudad");
         }

      }

      public string gxTpr_Vtaclientedireccion
      {
         get {
            return gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaclientedireccion ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaclientedireccion = value;
            SetDirty("Vtaclientedireccion");
         }

      }

      public string gxTpr_Vtaclientefonocomercial
      {
         get {
            return gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaclientefonocomercial ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaclientefonocomercial = value;
            SetDirty("Vtaclientefonocomercial");
         }

      }

      public string gxTpr_Vtaclientefonoparticular
      {
         get {
            return gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaclientefonoparticular ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaclientefonoparticular = value;
            SetDirty("Vtaclientefonoparticular");
         }

      }

      public string gxTpr_Vtaclientefonocelular
      {
         get {
            return gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaclientefonocelular ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaclientefonocelular = value;
            SetDirty("Vtaclientefonocelular");
         }

      }

      public string gxTpr_Vtacontactopaterno
      {
         get {
            return gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtacontactopaterno ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtacontactopaterno = value;
            SetDirty("Vtacontactopaterno");
         }

      }

      public string gxTpr_Vtacontactomaterno
      {
         get {
            return gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtacontactomaterno ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtacontactomaterno = value;
            SetDirty("Vtacontactomaterno");
         }

      }

      public string gxTpr_Vtacontactonombres
      {
         get {
            return gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtacontactonombres ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtacontactonombres = value;
            SetDirty("Vtacontactonombres");
         }

      }

      public string gxTpr_Vtacontactofono
      {
         get {
            return gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtacontactofono ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtacontactofono = value;
            SetDirty("Vtacontactofono");
         }

      }

      public long gxTpr_Vtanotaventa
      {
         get {
            return gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtanotaventa ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtanotaventa = value;
            SetDirty("Vtanotaventa");
         }

      }

      public DateTime gxTpr_Vtaprocesofechaenvio
      {
         get {
            return gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaprocesofechaenvio ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaprocesofechaenvio = value;
            SetDirty("Vtaprocesofechaenvio");
         }

      }

      public string gxTpr_Vtareservatipodocumento
      {
         get {
            return gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtareservatipodocumento ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtareservatipodocumento = value;
            SetDirty("Vtareservatipodocumento");
         }

      }

      public long gxTpr_Vtareservanumerodocumento
      {
         get {
            return gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtareservanumerodocumento ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtareservanumerodocumento = value;
            SetDirty("Vtareservanumerodocumento");
         }

      }

      public DateTime gxTpr_Vtareversafechadocumento
      {
         get {
            return gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtareversafechadocumento ;
         }

         set {
            gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtareversafechadocumento = value;
            SetDirty("Vtareversafechadocumento");
         }

      }

      public void initialize( )
      {
         gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaempresa = "";
         gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtasucursal = "";
         gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtasucursalcomuna = "";
         gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtavendedorpaterno = "";
         gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtavendedormaterno = "";
         gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtavendedornombres = "";
         gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtanuevousado = "";
         gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtavin = "";
         gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtapatente = "";
         gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtamarca = "";
         gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtamodelo = "";
         gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaversion = "";
         gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtacolor = "";
         gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtafechadocumento = DateTime.MinValue;
         gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtafechaentrega = DateTime.MinValue;
         gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtapartepagomarca = "";
         gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtapartepagomodelo = "";
         gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtapartepagopatente = "";
         gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtacodigounidad = "";
         gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaclienterutdigver = "";
         gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaclientecodigo_extranjero = "";
         gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaclienterazonsocial = "";
         gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaclientepaterno = "";
         gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaclientematerno = "";
         gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaclientenombres = "";
         gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaclientesexo = "";
         gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaclientegiro = "";
         gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaclientemail = "";
         gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaclientefechanacimiento = DateTime.MinValue;
         gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaclientecomuna = "";
         gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaclienteciudad = "";
         gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaclientedireccion = "";
         gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaclientefonocomercial = "";
         gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaclientefonoparticular = "";
         gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaclientefonocelular = "";
         gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtacontactopaterno = "";
         gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtacontactomaterno = "";
         gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtacontactonombres = "";
         gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtacontactofono = "";
         gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaprocesofechaenvio = DateTime.MinValue;
         gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtareservatipodocumento = "";
         gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtareversafechadocumento = DateTime.MinValue;
         return  ;
      }

      protected long gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Recordid ;
      protected long gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaempresaid ;
      protected string gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaempresa ;
      protected long gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtasucursalid ;
      protected string gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtasucursal ;
      protected string gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtasucursalcomuna ;
      protected long gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtavendedorid ;
      protected string gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtavendedorpaterno ;
      protected string gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtavendedormaterno ;
      protected string gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtavendedornombres ;
      protected string gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtanuevousado ;
      protected string gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtavin ;
      protected string gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtapatente ;
      protected string gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtamarca ;
      protected string gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtamodelo ;
      protected string gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaversion ;
      protected string gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtacolor ;
      protected long gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaprecioventa ;
      protected long gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtabonos ;
      protected long gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtagastos ;
      protected DateTime gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtafechadocumento ;
      protected DateTime gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtafechaentrega ;
      protected long gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaventacreditosw ;
      protected long gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtasegurosw ;
      protected string gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtapartepagomarca ;
      protected string gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtapartepagomodelo ;
      protected long gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtapartepagoagno ;
      protected string gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtapartepagopatente ;
      protected long gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtapartepagovalortoma ;
      protected string gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtacodigounidad ;
      protected long gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaclienterut ;
      protected string gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaclienterutdigver ;
      protected string gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaclientecodigo_extranjero ;
      protected string gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaclienterazonsocial ;
      protected string gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaclientepaterno ;
      protected string gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaclientematerno ;
      protected string gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaclientenombres ;
      protected string gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaclientesexo ;
      protected string gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaclientegiro ;
      protected string gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaclientemail ;
      protected DateTime gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaclientefechanacimiento ;
      protected long gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaclientecomunaid ;
      protected string gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaclientecomuna ;
      protected long gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaclienteciudadid ;
      protected string gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaclienteciudad ;
      protected string gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaclientedireccion ;
      protected string gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaclientefonocomercial ;
      protected string gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaclientefonoparticular ;
      protected string gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaclientefonocelular ;
      protected string gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtacontactopaterno ;
      protected string gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtacontactomaterno ;
      protected string gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtacontactonombres ;
      protected string gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtacontactofono ;
      protected long gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtanotaventa ;
      protected DateTime gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtaprocesofechaenvio ;
      protected string gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtareservatipodocumento ;
      protected long gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtareservanumerodocumento ;
      protected DateTime gxTv_SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem_Vtareversafechadocumento ;
   }
}
