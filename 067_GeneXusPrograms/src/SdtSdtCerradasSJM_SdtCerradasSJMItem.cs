// Written for this build from its callers (psjmcerradas, renvitro): a record of the business
// application that no part holds. Its members are those its callers read and write, typed as the
// attributes and variables they are copied to; its JSON is read and written through them (the
// names without their gxTpr_ prefix, matched whatever their case).
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   [Serializable]
   public class SdtSdtCerradasSJM_SdtCerradasSJMItem : GxUserType
   {
      public SdtSdtCerradasSJM_SdtCerradasSJMItem( )
      {
         initialize();
      }

      public SdtSdtCerradasSJM_SdtCerradasSJMItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public string gxTpr_Int_numeroboleta
      {
         get {
            return gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_numeroboleta ;
         }

         set {
            gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_numeroboleta = value;
            SetDirty("Int_numeroboleta");
         }

      }

      public long gxTpr_Ccscodigo
      {
         get {
            return gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Ccscodigo ;
         }

         set {
            gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Ccscodigo = value;
            SetDirty("Ccscodigo");
         }

      }

      public long gxTpr_Int_agente
      {
         get {
            return gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_agente ;
         }

         set {
            gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_agente = value;
            SetDirty("Int_agente");
         }

      }

      public string gxTpr_Int_tipodocto
      {
         get {
            return gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_tipodocto ;
         }

         set {
            gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_tipodocto = value;
            SetDirty("Int_tipodocto");
         }

      }

      public string gxTpr_Int_rutcliente
      {
         get {
            return gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_rutcliente ;
         }

         set {
            gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_rutcliente = value;
            SetDirty("Int_rutcliente");
         }

      }

      public string gxTpr_Int_ccsnombre
      {
         get {
            return gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_ccsnombre ;
         }

         set {
            gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_ccsnombre = value;
            SetDirty("Int_ccsnombre");
         }

      }

      public string gxTpr_Int_ccsempresa
      {
         get {
            return gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_ccsempresa ;
         }

         set {
            gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_ccsempresa = value;
            SetDirty("Int_ccsempresa");
         }

      }

      public string gxTpr_Int_nombres
      {
         get {
            return gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_nombres ;
         }

         set {
            gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_nombres = value;
            SetDirty("Int_nombres");
         }

      }

      public string gxTpr_Int_clientenora
      {
         get {
            return gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_clientenora ;
         }

         set {
            gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_clientenora = value;
            SetDirty("Int_clientenora");
         }

      }

      public string gxTpr_Int_apellidos
      {
         get {
            return gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_apellidos ;
         }

         set {
            gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_apellidos = value;
            SetDirty("Int_apellidos");
         }

      }

      public string gxTpr_Int_giroempresa
      {
         get {
            return gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_giroempresa ;
         }

         set {
            gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_giroempresa = value;
            SetDirty("Int_giroempresa");
         }

      }

      public string gxTpr_Int_correocliente
      {
         get {
            return gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_correocliente ;
         }

         set {
            gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_correocliente = value;
            SetDirty("Int_correocliente");
         }

      }

      public string gxTpr_Int_telefonofijocliente
      {
         get {
            return gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_telefonofijocliente ;
         }

         set {
            gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_telefonofijocliente = value;
            SetDirty("Int_telefonofijocliente");
         }

      }

      public string gxTpr_Int_telefonocelularcliente
      {
         get {
            return gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_telefonocelularcliente ;
         }

         set {
            gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_telefonocelularcliente = value;
            SetDirty("Int_telefonocelularcliente");
         }

      }

      public string gxTpr_Int_direccioncompletacliente
      {
         get {
            return gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_direccioncompletacliente ;
         }

         set {
            gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_direccioncompletacliente = value;
            SetDirty("Int_direccioncompletacliente");
         }

      }

      public string gxTpr_Int_tratamientocliente
      {
         get {
            return gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_tratamientocliente ;
         }

         set {
            gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_tratamientocliente = value;
            SetDirty("Int_tratamientocliente");
         }

      }

      public string gxTpr_Int_comunacliente
      {
         get {
            return gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_comunacliente ;
         }

         set {
            gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_comunacliente = value;
            SetDirty("Int_comunacliente");
         }

      }

      public string gxTpr_Int_ciudadcliente
      {
         get {
            return gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_ciudadcliente ;
         }

         set {
            gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_ciudadcliente = value;
            SetDirty("Int_ciudadcliente");
         }

      }

      public string gxTpr_Int_vin
      {
         get {
            return gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_vin ;
         }

         set {
            gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_vin = value;
            SetDirty("Int_vin");
         }

      }

      public string gxTpr_Int_patente
      {
         get {
            return gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_patente ;
         }

         set {
            gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_patente = value;
            SetDirty("Int_patente");
         }

      }

      public string gxTpr_Int_kilometraje
      {
         get {
            return gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_kilometraje ;
         }

         set {
            gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_kilometraje = value;
            SetDirty("Int_kilometraje");
         }

      }

      public string gxTpr_Int_codigomarca
      {
         get {
            return gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_codigomarca ;
         }

         set {
            gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_codigomarca = value;
            SetDirty("Int_codigomarca");
         }

      }

      public long gxTpr_Int_anoaak
      {
         get {
            return gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_anoaak ;
         }

         set {
            gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_anoaak = value;
            SetDirty("Int_anoaak");
         }

      }

      public decimal gxTpr_Int_codigomodelo
      {
         get {
            return gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_codigomodelo ;
         }

         set {
            gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_codigomodelo = value;
            SetDirty("Int_codigomodelo");
         }

      }

      public string gxTpr_Int_version
      {
         get {
            return gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_version ;
         }

         set {
            gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_version = value;
            SetDirty("Int_version");
         }

      }

      public string gxTpr_Int_fechacreacion
      {
         get {
            return gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_fechacreacion ;
         }

         set {
            gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_fechacreacion = value;
            SetDirty("Int_fechacreacion");
         }

      }

      public string gxTpr_Int_totalinsumospanol
      {
         get {
            return gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_totalinsumospanol ;
         }

         set {
            gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_totalinsumospanol = value;
            SetDirty("Int_totalinsumospanol");
         }

      }

      public long gxTpr_Int_siicodigo
      {
         get {
            return gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_siicodigo ;
         }

         set {
            gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_siicodigo = value;
            SetDirty("Int_siicodigo");
         }

      }

      public string gxTpr_Int_siifolio
      {
         get {
            return gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_siifolio ;
         }

         set {
            gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_siifolio = value;
            SetDirty("Int_siifolio");
         }

      }

      public string gxTpr_Int_siifecha
      {
         get {
            return gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_siifecha ;
         }

         set {
            gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_siifecha = value;
            SetDirty("Int_siifecha");
         }

      }

      public string gxTpr_Int_ot_tipo
      {
         get {
            return gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_ot_tipo ;
         }

         set {
            gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_ot_tipo = value;
            SetDirty("Int_ot_tipo");
         }

      }

      public string gxTpr_Otdesinoid
      {
         get {
            return gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Otdesinoid ;
         }

         set {
            gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Otdesinoid = value;
            SetDirty("Otdesinoid");
         }

      }

      public string gxTpr_Int_ot_nombreasesor
      {
         get {
            return gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_ot_nombreasesor ;
         }

         set {
            gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_ot_nombreasesor = value;
            SetDirty("Int_ot_nombreasesor");
         }

      }

      public string gxTpr_Int_ot_nombretecnico
      {
         get {
            return gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_ot_nombretecnico ;
         }

         set {
            gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_ot_nombretecnico = value;
            SetDirty("Int_ot_nombretecnico");
         }

      }

      public string gxTpr_Int_ot_fechacierre
      {
         get {
            return gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_ot_fechacierre ;
         }

         set {
            gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_ot_fechacierre = value;
            SetDirty("Int_ot_fechacierre");
         }

      }

      public string gxTpr_Int_totalmanoobra
      {
         get {
            return gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_totalmanoobra ;
         }

         set {
            gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_totalmanoobra = value;
            SetDirty("Int_totalmanoobra");
         }

      }

      public string gxTpr_Int_totalrepuesto
      {
         get {
            return gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_totalrepuesto ;
         }

         set {
            gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_totalrepuesto = value;
            SetDirty("Int_totalrepuesto");
         }

      }

      public decimal gxTpr_Int_totallubricante
      {
         get {
            return gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_totallubricante ;
         }

         set {
            gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_totallubricante = value;
            SetDirty("Int_totallubricante");
         }

      }

      public decimal gxTpr_Int_totaladicional
      {
         get {
            return gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_totaladicional ;
         }

         set {
            gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_totaladicional = value;
            SetDirty("Int_totaladicional");
         }

      }

      public decimal gxTpr_Int_totaldescuento
      {
         get {
            return gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_totaldescuento ;
         }

         set {
            gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_totaldescuento = value;
            SetDirty("Int_totaldescuento");
         }

      }

      public string gxTpr_Int_totalneto
      {
         get {
            return gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_totalneto ;
         }

         set {
            gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_totalneto = value;
            SetDirty("Int_totalneto");
         }

      }

      public string gxTpr_Int_totalbruto
      {
         get {
            return gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_totalbruto ;
         }

         set {
            gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_totalbruto = value;
            SetDirty("Int_totalbruto");
         }

      }

      public string gxTpr_Int_seccionbase
      {
         get {
            return gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_seccionbase ;
         }

         set {
            gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_seccionbase = value;
            SetDirty("Int_seccionbase");
         }

      }

      public string gxTpr_Int_tipofacturacion
      {
         get {
            return gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_tipofacturacion ;
         }

         set {
            gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_tipofacturacion = value;
            SetDirty("Int_tipofacturacion");
         }

      }

      public void initialize( )
      {
         gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_numeroboleta = "";
         gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_tipodocto = "";
         gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_rutcliente = "";
         gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_ccsnombre = "";
         gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_ccsempresa = "";
         gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_nombres = "";
         gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_clientenora = "";
         gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_apellidos = "";
         gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_giroempresa = "";
         gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_correocliente = "";
         gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_telefonofijocliente = "";
         gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_telefonocelularcliente = "";
         gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_direccioncompletacliente = "";
         gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_tratamientocliente = "";
         gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_comunacliente = "";
         gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_ciudadcliente = "";
         gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_vin = "";
         gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_patente = "";
         gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_kilometraje = "";
         gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_codigomarca = "";
         gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_version = "";
         gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_fechacreacion = "";
         gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_totalinsumospanol = "";
         gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_siifolio = "";
         gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_siifecha = "";
         gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_ot_tipo = "";
         gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Otdesinoid = "";
         gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_ot_nombreasesor = "";
         gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_ot_nombretecnico = "";
         gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_ot_fechacierre = "";
         gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_totalmanoobra = "";
         gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_totalrepuesto = "";
         gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_totalneto = "";
         gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_totalbruto = "";
         gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_seccionbase = "";
         gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_tipofacturacion = "";
         return  ;
      }

      protected string gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_numeroboleta ;
      protected long gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Ccscodigo ;
      protected long gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_agente ;
      protected string gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_tipodocto ;
      protected string gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_rutcliente ;
      protected string gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_ccsnombre ;
      protected string gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_ccsempresa ;
      protected string gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_nombres ;
      protected string gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_clientenora ;
      protected string gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_apellidos ;
      protected string gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_giroempresa ;
      protected string gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_correocliente ;
      protected string gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_telefonofijocliente ;
      protected string gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_telefonocelularcliente ;
      protected string gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_direccioncompletacliente ;
      protected string gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_tratamientocliente ;
      protected string gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_comunacliente ;
      protected string gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_ciudadcliente ;
      protected string gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_vin ;
      protected string gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_patente ;
      protected string gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_kilometraje ;
      protected string gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_codigomarca ;
      protected long gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_anoaak ;
      protected decimal gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_codigomodelo ;
      protected string gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_version ;
      protected string gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_fechacreacion ;
      protected string gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_totalinsumospanol ;
      protected long gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_siicodigo ;
      protected string gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_siifolio ;
      protected string gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_siifecha ;
      protected string gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_ot_tipo ;
      protected string gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Otdesinoid ;
      protected string gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_ot_nombreasesor ;
      protected string gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_ot_nombretecnico ;
      protected string gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_ot_fechacierre ;
      protected string gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_totalmanoobra ;
      protected string gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_totalrepuesto ;
      protected decimal gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_totallubricante ;
      protected decimal gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_totaladicional ;
      protected decimal gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_totaldescuento ;
      protected string gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_totalneto ;
      protected string gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_totalbruto ;
      protected string gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_seccionbase ;
      protected string gxTv_SdtSdtCerradasSJM_SdtCerradasSJMItem_Int_tipofacturacion ;
   }
}
