// Written for this build from its callers (pintegration_vehicle_sales_siga): a record of the business
// application that no part holds. Its members are those its callers read and write, typed as the
// attributes and variables they are copied to; its JSON is read and written through them (the
// names without their gxTpr_ prefix, matched whatever their case).
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   [Serializable]
   public class SdtSIGA_Vehicle_Sales_DataItem : GxUserType
   {
      public SdtSIGA_Vehicle_Sales_DataItem( )
      {
         initialize();
      }

      public SdtSIGA_Vehicle_Sales_DataItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public string gxTpr_Vsrecordid
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsrecordid ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsrecordid = value;
            SetDirty("Vsrecordid");
         }

      }

      public long gxTpr_Vsvtasucursalid
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtasucursalid ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtasucursalid = value;
            SetDirty("Vsvtasucursalid");
         }

      }

      public long gxTpr_Vsvtaempresaid
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaempresaid ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaempresaid = value;
            SetDirty("Vsvtaempresaid");
         }

      }

      public string gxTpr_Vsvtaempresa
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaempresa ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaempresa = value;
            SetDirty("Vsvtaempresa");
         }

      }

      public string gxTpr_Vsvtasucursal
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtasucursal ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtasucursal = value;
            SetDirty("Vsvtasucursal");
         }

      }

      public string gxTpr_Vsvtasucursalcomuna
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtasucursalcomuna ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtasucursalcomuna = value;
            SetDirty("Vsvtasucursalcomuna");
         }

      }

      public long gxTpr_Vsvtavendedorid
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtavendedorid ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtavendedorid = value;
            SetDirty("Vsvtavendedorid");
         }

      }

      public string gxTpr_Vsvtavendedorpaterno
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtavendedorpaterno ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtavendedorpaterno = value;
            SetDirty("Vsvtavendedorpaterno");
         }

      }

      public string gxTpr_Vsvtavendedormaterno
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtavendedormaterno ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtavendedormaterno = value;
            SetDirty("Vsvtavendedormaterno");
         }

      }

      public string gxTpr_Vsvtavendedornombres
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtavendedornombres ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtavendedornombres = value;
            SetDirty("Vsvtavendedornombres");
         }

      }

      public string gxTpr_Vsvtanuevousado
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtanuevousado ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtanuevousado = value;
            SetDirty("Vsvtanuevousado");
         }

      }

      public string gxTpr_Vsvtapatente
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtapatente ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtapatente = value;
            SetDirty("Vsvtapatente");
         }

      }

      public string gxTpr_Vsvtavin
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtavin ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtavin = value;
            SetDirty("Vsvtavin");
         }

      }

      public string gxTpr_Vsvtamarcaid
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtamarcaid ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtamarcaid = value;
            SetDirty("Vsvtamarcaid");
         }

      }

      public string gxTpr_Vsvtamarca
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtamarca ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtamarca = value;
            SetDirty("Vsvtamarca");
         }

      }

      public string gxTpr_Vsvtamodelo
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtamodelo ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtamodelo = value;
            SetDirty("Vsvtamodelo");
         }

      }

      public string gxTpr_Vsvtaversion
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaversion ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaversion = value;
            SetDirty("Vsvtaversion");
         }

      }

      public string gxTpr_Vsvtacolor
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtacolor ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtacolor = value;
            SetDirty("Vsvtacolor");
         }

      }

      public long gxTpr_Vsvtabonos
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtabonos ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtabonos = value;
            SetDirty("Vsvtabonos");
         }

      }

      public long gxTpr_Vsvtaprecioventa
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaprecioventa ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaprecioventa = value;
            SetDirty("Vsvtaprecioventa");
         }

      }

      public long gxTpr_Vsvtagastos
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtagastos ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtagastos = value;
            SetDirty("Vsvtagastos");
         }

      }

      public DateTime gxTpr_Vsvtafechaentrega
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtafechaentrega ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtafechaentrega = value;
            SetDirty("Vsvtafechaentrega");
         }

      }

      public DateTime gxTpr_Vsvtafechadocumento
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtafechadocumento ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtafechadocumento = value;
            SetDirty("Vsvtafechadocumento");
         }

      }

      public long gxTpr_Vsvtaventacreditosw
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaventacreditosw ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaventacreditosw = value;
            SetDirty("Vsvtaventacreditosw");
         }

      }

      public long gxTpr_Vsvtasegurosw
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtasegurosw ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtasegurosw = value;
            SetDirty("Vsvtasegurosw");
         }

      }

      public string gxTpr_Vsvtapartepagomarca
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtapartepagomarca ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtapartepagomarca = value;
            SetDirty("Vsvtapartepagomarca");
         }

      }

      public string gxTpr_Vsvtapartepagomodelo
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtapartepagomodelo ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtapartepagomodelo = value;
            SetDirty("Vsvtapartepagomodelo");
         }

      }

      public long gxTpr_Vsvtapartepagoagno
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtapartepagoagno ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtapartepagoagno = value;
            SetDirty("Vsvtapartepagoagno");
         }

      }

      public string gxTpr_Vsvtapartepagopatente
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtapartepagopatente ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtapartepagopatente = value;
            SetDirty("Vsvtapartepagopatente");
         }

      }

      public long gxTpr_Vsvtapartepagovalortoma
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtapartepagovalortoma ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtapartepagovalortoma = value;
            SetDirty("Vsvtapartepagovalortoma");
         }

      }

      public string gxTpr_Vsvtacodigounidad
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtacodigounidad ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtacodigounidad = value;
            SetDirty("Vsvtacodigounidad");
         }

      }

      public long gxTpr_Vsvtaclienterut
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaclienterut ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaclienterut = value;
            SetDirty("Vsvtaclienterut");
         }

      }

      public string gxTpr_Vsvtaclienterutdigver
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaclienterutdigver ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaclienterutdigver = value;
            SetDirty("Vsvtaclienterutdigver");
         }

      }

      public string gxTpr_Vsvtaclientecodigo_extranjero
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaclientecodigo_extranjero ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaclientecodigo_extranjero = value;
            SetDirty("Vsvtaclientecodigo_extranjero");
         }

      }

      public string gxTpr_Vsvtaclienterazonsocial
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaclienterazonsocial ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaclienterazonsocial = value;
            SetDirty("Vsvtaclienterazonsocial");
         }

      }

      public string gxTpr_Vsvtaclientepaterno
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaclientepaterno ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaclientepaterno = value;
            SetDirty("Vsvtaclientepaterno");
         }

      }

      public string gxTpr_Vsvtaclientematerno
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaclientematerno ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaclientematerno = value;
            SetDirty("Vsvtaclientematerno");
         }

      }

      public string gxTpr_Vsvtaclientenombres
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaclientenombres ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaclientenombres = value;
            SetDirty("Vsvtaclientenombres");
         }

      }

      public string gxTpr_Vsvtaclientesexo
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaclientesexo ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaclientesexo = value;
            SetDirty("Vsvtaclientesexo");
         }

      }

      public string gxTpr_Vsvtaclientegiro
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaclientegiro ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaclientegiro = value;
            SetDirty("Vsvtaclientegiro");
         }

      }

      public string gxTpr_Vsvtaclientemail
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaclientemail ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaclientemail = value;
            SetDirty("Vsvtaclientemail");
         }

      }

      public DateTime gxTpr_Vsvtaclientefechanacimiento
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaclientefechanacimiento ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaclientefechanacimiento = value;
            SetDirty("Vsvtaclientefechanacimiento");
         }

      }

      public long gxTpr_Vsvtaclientecomunaid
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaclientecomunaid ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaclientecomunaid = value;
            SetDirty("Vsvtaclientecomunaid");
         }

      }

      public string gxTpr_Vsvtaclientecomuna
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaclientecomuna ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaclientecomuna = value;
            SetDirty("Vsvtaclientecomuna");
         }

      }

      public long gxTpr_Vsvtaclienteciudadid
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaclienteciudadid ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaclienteciudadid = value;
            SetDirty("Vsvtaclienteciudadid");
         }

      }

      public string gxTpr_Vsvtaclienteciudad
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaclienteciudad ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaclienteciudad = value;
            SetDirty("Vsvtaclienteciudad");
         }

      }

      public string gxTpr_Vsvtaclientedireccion
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaclientedireccion ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaclientedireccion = value;
            SetDirty("Vsvtaclientedireccion");
         }

      }

      public string gxTpr_Vsvtaclientefonocomercial
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaclientefonocomercial ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaclientefonocomercial = value;
            SetDirty("Vsvtaclientefonocomercial");
         }

      }

      public string gxTpr_Vsvtaclientefonoparticular
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaclientefonoparticular ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaclientefonoparticular = value;
            SetDirty("Vsvtaclientefonoparticular");
         }

      }

      public string gxTpr_Vsvtaclientefonocelular
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaclientefonocelular ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaclientefonocelular = value;
            SetDirty("Vsvtaclientefonocelular");
         }

      }

      public string gxTpr_Vsvtacontactopaterno
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtacontactopaterno ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtacontactopaterno = value;
            SetDirty("Vsvtacontactopaterno");
         }

      }

      public string gxTpr_Vsvtacontactomaterno
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtacontactomaterno ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtacontactomaterno = value;
            SetDirty("Vsvtacontactomaterno");
         }

      }

      public string gxTpr_Vsvtacontactonombres
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtacontactonombres ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtacontactonombres = value;
            SetDirty("Vsvtacontactonombres");
         }

      }

      public string gxTpr_Vsvtacontactofono
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtacontactofono ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtacontactofono = value;
            SetDirty("Vsvtacontactofono");
         }

      }

      public long gxTpr_Vsvtanotaventa
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtanotaventa ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtanotaventa = value;
            SetDirty("Vsvtanotaventa");
         }

      }

      public DateTime gxTpr_Vsvtaprocesofechaenvio
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaprocesofechaenvio ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaprocesofechaenvio = value;
            SetDirty("Vsvtaprocesofechaenvio");
         }

      }

      public string gxTpr_Vsvtareservatipodocumento
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtareservatipodocumento ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtareservatipodocumento = value;
            SetDirty("Vsvtareservatipodocumento");
         }

      }

      public long gxTpr_Vsvtareservanumerodocumento
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtareservanumerodocumento ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtareservanumerodocumento = value;
            SetDirty("Vsvtareservanumerodocumento");
         }

      }

      public DateTime gxTpr_Vsvtareversafechadocumento
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtareversafechadocumento ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtareversafechadocumento = value;
            SetDirty("Vsvtareversafechadocumento");
         }

      }

      public void initialize( )
      {
         gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsrecordid = "";
         gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaempresa = "";
         gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtasucursal = "";
         gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtasucursalcomuna = "";
         gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtavendedorpaterno = "";
         gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtavendedormaterno = "";
         gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtavendedornombres = "";
         gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtanuevousado = "";
         gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtapatente = "";
         gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtavin = "";
         gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtamarcaid = "";
         gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtamarca = "";
         gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtamodelo = "";
         gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaversion = "";
         gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtacolor = "";
         gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtafechaentrega = DateTime.MinValue;
         gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtafechadocumento = DateTime.MinValue;
         gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtapartepagomarca = "";
         gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtapartepagomodelo = "";
         gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtapartepagopatente = "";
         gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtacodigounidad = "";
         gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaclienterutdigver = "";
         gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaclientecodigo_extranjero = "";
         gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaclienterazonsocial = "";
         gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaclientepaterno = "";
         gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaclientematerno = "";
         gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaclientenombres = "";
         gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaclientesexo = "";
         gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaclientegiro = "";
         gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaclientemail = "";
         gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaclientefechanacimiento = DateTime.MinValue;
         gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaclientecomuna = "";
         gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaclienteciudad = "";
         gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaclientedireccion = "";
         gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaclientefonocomercial = "";
         gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaclientefonoparticular = "";
         gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaclientefonocelular = "";
         gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtacontactopaterno = "";
         gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtacontactomaterno = "";
         gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtacontactonombres = "";
         gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtacontactofono = "";
         gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaprocesofechaenvio = DateTime.MinValue;
         gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtareservatipodocumento = "";
         gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtareversafechadocumento = DateTime.MinValue;
         return  ;
      }

      protected string gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsrecordid ;
      protected long gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtasucursalid ;
      protected long gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaempresaid ;
      protected string gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaempresa ;
      protected string gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtasucursal ;
      protected string gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtasucursalcomuna ;
      protected long gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtavendedorid ;
      protected string gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtavendedorpaterno ;
      protected string gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtavendedormaterno ;
      protected string gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtavendedornombres ;
      protected string gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtanuevousado ;
      protected string gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtapatente ;
      protected string gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtavin ;
      protected string gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtamarcaid ;
      protected string gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtamarca ;
      protected string gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtamodelo ;
      protected string gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaversion ;
      protected string gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtacolor ;
      protected long gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtabonos ;
      protected long gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaprecioventa ;
      protected long gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtagastos ;
      protected DateTime gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtafechaentrega ;
      protected DateTime gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtafechadocumento ;
      protected long gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaventacreditosw ;
      protected long gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtasegurosw ;
      protected string gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtapartepagomarca ;
      protected string gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtapartepagomodelo ;
      protected long gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtapartepagoagno ;
      protected string gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtapartepagopatente ;
      protected long gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtapartepagovalortoma ;
      protected string gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtacodigounidad ;
      protected long gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaclienterut ;
      protected string gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaclienterutdigver ;
      protected string gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaclientecodigo_extranjero ;
      protected string gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaclienterazonsocial ;
      protected string gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaclientepaterno ;
      protected string gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaclientematerno ;
      protected string gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaclientenombres ;
      protected string gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaclientesexo ;
      protected string gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaclientegiro ;
      protected string gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaclientemail ;
      protected DateTime gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaclientefechanacimiento ;
      protected long gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaclientecomunaid ;
      protected string gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaclientecomuna ;
      protected long gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaclienteciudadid ;
      protected string gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaclienteciudad ;
      protected string gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaclientedireccion ;
      protected string gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaclientefonocomercial ;
      protected string gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaclientefonoparticular ;
      protected string gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaclientefonocelular ;
      protected string gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtacontactopaterno ;
      protected string gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtacontactomaterno ;
      protected string gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtacontactonombres ;
      protected string gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtacontactofono ;
      protected long gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtanotaventa ;
      protected DateTime gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtaprocesofechaenvio ;
      protected string gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtareservatipodocumento ;
      protected long gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtareservanumerodocumento ;
      protected DateTime gxTv_SdtSIGA_Vehicle_Sales_DataItem_Vsvtareversafechadocumento ;
   }
}
