// Written for this build from its callers (pintegration_vehicle_quote_siga): a record of the business
// application that no part holds. Its members are those its callers read and write, typed as the
// attributes and variables they are copied to; its JSON is read and written through them (the
// names without their gxTpr_ prefix, matched whatever their case).
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   [Serializable]
   public class SdtSIGA_Vehicle_Quote_DataItem : GxUserType
   {
      public SdtSIGA_Vehicle_Quote_DataItem( )
      {
         initialize();
      }

      public SdtSIGA_Vehicle_Quote_DataItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public string gxTpr_Vqrecordid
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqrecordid ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqrecordid = value;
            SetDirty("Vqrecordid");
         }

      }

      public long gxTpr_Vqvtasucursalid
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtasucursalid ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtasucursalid = value;
            SetDirty("Vqvtasucursalid");
         }

      }

      public long gxTpr_Vqvtaempresaid
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaempresaid ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaempresaid = value;
            SetDirty("Vqvtaempresaid");
         }

      }

      public string gxTpr_Vqvtaempresa
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaempresa ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaempresa = value;
            SetDirty("Vqvtaempresa");
         }

      }

      public string gxTpr_Vqvtasucursal
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtasucursal ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtasucursal = value;
            SetDirty("Vqvtasucursal");
         }

      }

      public string gxTpr_Vqvtasucursalcomuna
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtasucursalcomuna ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtasucursalcomuna = value;
            SetDirty("Vqvtasucursalcomuna");
         }

      }

      public string gxTpr_Vqvtavendedorid
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtavendedorid ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtavendedorid = value;
            SetDirty("Vqvtavendedorid");
         }

      }

      public string gxTpr_Vqvtavendedorpaterno
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtavendedorpaterno ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtavendedorpaterno = value;
            SetDirty("Vqvtavendedorpaterno");
         }

      }

      public string gxTpr_Vqvtavendedormaterno
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtavendedormaterno ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtavendedormaterno = value;
            SetDirty("Vqvtavendedormaterno");
         }

      }

      public string gxTpr_Vqvtavendedornombres
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtavendedornombres ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtavendedornombres = value;
            SetDirty("Vqvtavendedornombres");
         }

      }

      public string gxTpr_Vqvtanuevousado
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtanuevousado ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtanuevousado = value;
            SetDirty("Vqvtanuevousado");
         }

      }

      public string gxTpr_Vqvtavin
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtavin ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtavin = value;
            SetDirty("Vqvtavin");
         }

      }

      public string gxTpr_Vqvtapatente
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtapatente ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtapatente = value;
            SetDirty("Vqvtapatente");
         }

      }

      public string gxTpr_Vqvtamarcaid
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtamarcaid ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtamarcaid = value;
            SetDirty("Vqvtamarcaid");
         }

      }

      public string gxTpr_Vqvtamarca
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtamarca ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtamarca = value;
            SetDirty("Vqvtamarca");
         }

      }

      public string gxTpr_Vqvtamodelo
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtamodelo ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtamodelo = value;
            SetDirty("Vqvtamodelo");
         }

      }

      public string gxTpr_Vqvtaversion
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaversion ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaversion = value;
            SetDirty("Vqvtaversion");
         }

      }

      public string gxTpr_Vqvtacolor
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtacolor ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtacolor = value;
            SetDirty("Vqvtacolor");
         }

      }

      public long gxTpr_Vqvtaprecioventa
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaprecioventa ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaprecioventa = value;
            SetDirty("Vqvtaprecioventa");
         }

      }

      public long gxTpr_Vqvtabonos
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtabonos ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtabonos = value;
            SetDirty("Vqvtabonos");
         }

      }

      public long gxTpr_Vqvtagastos
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtagastos ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtagastos = value;
            SetDirty("Vqvtagastos");
         }

      }

      public DateTime gxTpr_Vqvtafechadocumento
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtafechadocumento ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtafechadocumento = value;
            SetDirty("Vqvtafechadocumento");
         }

      }

      public DateTime gxTpr_Vqvtafechaentrega
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtafechaentrega ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtafechaentrega = value;
            SetDirty("Vqvtafechaentrega");
         }

      }

      public bool gxTpr_Vqvtaventacreditosw
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaventacreditosw ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaventacreditosw = value;
            SetDirty("Vqvtaventacreditosw");
         }

      }

      public bool gxTpr_Vqvtasegurosw
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtasegurosw ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtasegurosw = value;
            SetDirty("Vqvtasegurosw");
         }

      }

      public string gxTpr_Vqvtapartepagomarca
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtapartepagomarca ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtapartepagomarca = value;
            SetDirty("Vqvtapartepagomarca");
         }

      }

      public string gxTpr_Vqvtapartepagomodelo
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtapartepagomodelo ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtapartepagomodelo = value;
            SetDirty("Vqvtapartepagomodelo");
         }

      }

      public string gxTpr_Vqvtapartepagoagno
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtapartepagoagno ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtapartepagoagno = value;
            SetDirty("Vqvtapartepagoagno");
         }

      }

      public string gxTpr_Vqvtapartepagopatente
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtapartepagopatente ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtapartepagopatente = value;
            SetDirty("Vqvtapartepagopatente");
         }

      }

      public long gxTpr_Vqvtapartepagovalortoma
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtapartepagovalortoma ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtapartepagovalortoma = value;
            SetDirty("Vqvtapartepagovalortoma");
         }

      }

      public string gxTpr_Vqvtacodigounidad
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtacodigounidad ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtacodigounidad = value;
            SetDirty("Vqvtacodigounidad");
         }

      }

      public string gxTpr_Vqvtaclienterut
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaclienterut ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaclienterut = value;
            SetDirty("Vqvtaclienterut");
         }

      }

      public string gxTpr_Vqvtaclienterutdigver
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaclienterutdigver ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaclienterutdigver = value;
            SetDirty("Vqvtaclienterutdigver");
         }

      }

      public string gxTpr_Vqvtaclientecodigo_extranjero
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaclientecodigo_extranjero ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaclientecodigo_extranjero = value;
            SetDirty("Vqvtaclientecodigo_extranjero");
         }

      }

      public string gxTpr_Vqvtaclienterazonsocial
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaclienterazonsocial ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaclienterazonsocial = value;
            SetDirty("Vqvtaclienterazonsocial");
         }

      }

      public string gxTpr_Vqvtaclientepaterno
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaclientepaterno ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaclientepaterno = value;
            SetDirty("Vqvtaclientepaterno");
         }

      }

      public string gxTpr_Vqvtaclientematerno
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaclientematerno ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaclientematerno = value;
            SetDirty("Vqvtaclientematerno");
         }

      }

      public string gxTpr_Vqvtaclientenombres
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaclientenombres ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaclientenombres = value;
            SetDirty("Vqvtaclientenombres");
         }

      }

      public string gxTpr_Vqvtaclientesexo
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaclientesexo ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaclientesexo = value;
            SetDirty("Vqvtaclientesexo");
         }

      }

      public string gxTpr_Vqvtaclientegiro
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaclientegiro ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaclientegiro = value;
            SetDirty("Vqvtaclientegiro");
         }

      }

      public string gxTpr_Vqvtaclientemail
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaclientemail ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaclientemail = value;
            SetDirty("Vqvtaclientemail");
         }

      }

      public DateTime gxTpr_Vqvtaclientefechanacimiento
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaclientefechanacimiento ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaclientefechanacimiento = value;
            SetDirty("Vqvtaclientefechanacimiento");
         }

      }

      public long gxTpr_Vqvtaclientecomunaid
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaclientecomunaid ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaclientecomunaid = value;
            SetDirty("Vqvtaclientecomunaid");
         }

      }

      public string gxTpr_Vqvtaclientecomuna
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaclientecomuna ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaclientecomuna = value;
            SetDirty("Vqvtaclientecomuna");
         }

      }

      public long gxTpr_Vqvtaclienteciudadid
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaclienteciudadid ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaclienteciudadid = value;
            SetDirty("Vqvtaclienteciudadid");
         }

      }

      public string gxTpr_Vqvtaclienteciudad
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaclienteciudad ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaclienteciudad = value;
            SetDirty("Vqvtaclienteciudad");
         }

      }

      public string gxTpr_Vqvtaclientedireccion
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaclientedireccion ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaclientedireccion = value;
            SetDirty("Vqvtaclientedireccion");
         }

      }

      public string gxTpr_Vqvtaclientefonocomercial
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaclientefonocomercial ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaclientefonocomercial = value;
            SetDirty("Vqvtaclientefonocomercial");
         }

      }

      public string gxTpr_Vqvtaclientefonoparticular
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaclientefonoparticular ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaclientefonoparticular = value;
            SetDirty("Vqvtaclientefonoparticular");
         }

      }

      public string gxTpr_Vqvtaclientefonocelular
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaclientefonocelular ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaclientefonocelular = value;
            SetDirty("Vqvtaclientefonocelular");
         }

      }

      public string gxTpr_Vqvtacontactopaterno
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtacontactopaterno ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtacontactopaterno = value;
            SetDirty("Vqvtacontactopaterno");
         }

      }

      public string gxTpr_Vqvtacontactomaterno
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtacontactomaterno ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtacontactomaterno = value;
            SetDirty("Vqvtacontactomaterno");
         }

      }

      public string gxTpr_Vqvtacontactonombres
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtacontactonombres ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtacontactonombres = value;
            SetDirty("Vqvtacontactonombres");
         }

      }

      public string gxTpr_Vqvtacontactofono
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtacontactofono ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtacontactofono = value;
            SetDirty("Vqvtacontactofono");
         }

      }

      public long gxTpr_Vqvtanotaventa
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtanotaventa ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtanotaventa = value;
            SetDirty("Vqvtanotaventa");
         }

      }

      public DateTime gxTpr_Vqvtaprocesofechaenvio
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaprocesofechaenvio ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaprocesofechaenvio = value;
            SetDirty("Vqvtaprocesofechaenvio");
         }

      }

      public void initialize( )
      {
         gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqrecordid = "";
         gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaempresa = "";
         gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtasucursal = "";
         gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtasucursalcomuna = "";
         gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtavendedorid = "";
         gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtavendedorpaterno = "";
         gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtavendedormaterno = "";
         gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtavendedornombres = "";
         gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtanuevousado = "";
         gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtavin = "";
         gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtapatente = "";
         gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtamarcaid = "";
         gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtamarca = "";
         gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtamodelo = "";
         gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaversion = "";
         gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtacolor = "";
         gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtafechadocumento = DateTime.MinValue;
         gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtafechaentrega = DateTime.MinValue;
         gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtapartepagomarca = "";
         gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtapartepagomodelo = "";
         gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtapartepagoagno = "";
         gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtapartepagopatente = "";
         gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtacodigounidad = "";
         gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaclienterut = "";
         gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaclienterutdigver = "";
         gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaclientecodigo_extranjero = "";
         gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaclienterazonsocial = "";
         gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaclientepaterno = "";
         gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaclientematerno = "";
         gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaclientenombres = "";
         gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaclientesexo = "";
         gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaclientegiro = "";
         gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaclientemail = "";
         gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaclientefechanacimiento = DateTime.MinValue;
         gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaclientecomuna = "";
         gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaclienteciudad = "";
         gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaclientedireccion = "";
         gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaclientefonocomercial = "";
         gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaclientefonoparticular = "";
         gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaclientefonocelular = "";
         gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtacontactopaterno = "";
         gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtacontactomaterno = "";
         gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtacontactonombres = "";
         gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtacontactofono = "";
         gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaprocesofechaenvio = DateTime.MinValue;
         return  ;
      }

      protected string gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqrecordid ;
      protected long gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtasucursalid ;
      protected long gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaempresaid ;
      protected string gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaempresa ;
      protected string gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtasucursal ;
      protected string gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtasucursalcomuna ;
      protected string gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtavendedorid ;
      protected string gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtavendedorpaterno ;
      protected string gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtavendedormaterno ;
      protected string gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtavendedornombres ;
      protected string gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtanuevousado ;
      protected string gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtavin ;
      protected string gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtapatente ;
      protected string gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtamarcaid ;
      protected string gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtamarca ;
      protected string gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtamodelo ;
      protected string gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaversion ;
      protected string gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtacolor ;
      protected long gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaprecioventa ;
      protected long gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtabonos ;
      protected long gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtagastos ;
      protected DateTime gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtafechadocumento ;
      protected DateTime gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtafechaentrega ;
      protected bool gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaventacreditosw ;
      protected bool gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtasegurosw ;
      protected string gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtapartepagomarca ;
      protected string gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtapartepagomodelo ;
      protected string gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtapartepagoagno ;
      protected string gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtapartepagopatente ;
      protected long gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtapartepagovalortoma ;
      protected string gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtacodigounidad ;
      protected string gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaclienterut ;
      protected string gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaclienterutdigver ;
      protected string gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaclientecodigo_extranjero ;
      protected string gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaclienterazonsocial ;
      protected string gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaclientepaterno ;
      protected string gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaclientematerno ;
      protected string gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaclientenombres ;
      protected string gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaclientesexo ;
      protected string gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaclientegiro ;
      protected string gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaclientemail ;
      protected DateTime gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaclientefechanacimiento ;
      protected long gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaclientecomunaid ;
      protected string gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaclientecomuna ;
      protected long gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaclienteciudadid ;
      protected string gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaclienteciudad ;
      protected string gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaclientedireccion ;
      protected string gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaclientefonocomercial ;
      protected string gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaclientefonoparticular ;
      protected string gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaclientefonocelular ;
      protected string gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtacontactopaterno ;
      protected string gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtacontactomaterno ;
      protected string gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtacontactonombres ;
      protected string gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtacontactofono ;
      protected long gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtanotaventa ;
      protected DateTime gxTv_SdtSIGA_Vehicle_Quote_DataItem_Vqvtaprocesofechaenvio ;
   }
}
