// Written for this build from its callers (pgetotfacturadateltara_zalveno): a record of the business
// application that no part holds. Its members are those its callers read and write, typed as the
// attributes and variables they are copied to; its JSON is read and written through them (the
// names without their gxTpr_ prefix, matched whatever their case).
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   [Serializable]
   public class SdtSdtZalvenoCerradas_datosItem : GxUserType
   {
      public SdtSdtZalvenoCerradas_datosItem( )
      {
         initialize();
      }

      public SdtSdtZalvenoCerradas_datosItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public string gxTpr_Int_numero_boleta_ot
      {
         get {
            return gxTv_SdtSdtZalvenoCerradas_datosItem_Int_numero_boleta_ot ;
         }

         set {
            gxTv_SdtSdtZalvenoCerradas_datosItem_Int_numero_boleta_ot = value;
            SetDirty("Int_numero_boleta_ot");
         }

      }

      public string gxTpr_Velranex_codigo_ot
      {
         get {
            return gxTv_SdtSdtZalvenoCerradas_datosItem_Velranex_codigo_ot ;
         }

         set {
            gxTv_SdtSdtZalvenoCerradas_datosItem_Velranex_codigo_ot = value;
            SetDirty("Velranex_codigo_ot");
         }

      }

      public string gxTpr_Int_agente_ot
      {
         get {
            return gxTv_SdtSdtZalvenoCerradas_datosItem_Int_agente_ot ;
         }

         set {
            gxTv_SdtSdtZalvenoCerradas_datosItem_Int_agente_ot = value;
            SetDirty("Int_agente_ot");
         }

      }

      public string gxTpr_Int_tipo_docto_ot
      {
         get {
            return gxTv_SdtSdtZalvenoCerradas_datosItem_Int_tipo_docto_ot ;
         }

         set {
            gxTv_SdtSdtZalvenoCerradas_datosItem_Int_tipo_docto_ot = value;
            SetDirty("Int_tipo_docto_ot");
         }

      }

      public string gxTpr_Int_rut_cliente_ot
      {
         get {
            return gxTv_SdtSdtZalvenoCerradas_datosItem_Int_rut_cliente_ot ;
         }

         set {
            gxTv_SdtSdtZalvenoCerradas_datosItem_Int_rut_cliente_ot = value;
            SetDirty("Int_rut_cliente_ot");
         }

      }

      public string gxTpr_Int_velranex_nombre_ot
      {
         get {
            return gxTv_SdtSdtZalvenoCerradas_datosItem_Int_velranex_nombre_ot ;
         }

         set {
            gxTv_SdtSdtZalvenoCerradas_datosItem_Int_velranex_nombre_ot = value;
            SetDirty("Int_velranex_nombre_ot");
         }

      }

      public string gxTpr_Int_velranex_empresa_ot
      {
         get {
            return gxTv_SdtSdtZalvenoCerradas_datosItem_Int_velranex_empresa_ot ;
         }

         set {
            gxTv_SdtSdtZalvenoCerradas_datosItem_Int_velranex_empresa_ot = value;
            SetDirty("Int_velranex_empresa_ot");
         }

      }

      public string gxTpr_Int_nombres_ot
      {
         get {
            return gxTv_SdtSdtZalvenoCerradas_datosItem_Int_nombres_ot ;
         }

         set {
            gxTv_SdtSdtZalvenoCerradas_datosItem_Int_nombres_ot = value;
            SetDirty("Int_nombres_ot");
         }

      }

      public string gxTpr_Int_cliente_nora_ot
      {
         get {
            return gxTv_SdtSdtZalvenoCerradas_datosItem_Int_cliente_nora_ot ;
         }

         set {
            gxTv_SdtSdtZalvenoCerradas_datosItem_Int_cliente_nora_ot = value;
            SetDirty("Int_cliente_nora_ot");
         }

      }

      public string gxTpr_Int_apellidos_ot
      {
         get {
            return gxTv_SdtSdtZalvenoCerradas_datosItem_Int_apellidos_ot ;
         }

         set {
            gxTv_SdtSdtZalvenoCerradas_datosItem_Int_apellidos_ot = value;
            SetDirty("Int_apellidos_ot");
         }

      }

      public string gxTpr_Int_nombre_empresa_cliente_ot
      {
         get {
            return gxTv_SdtSdtZalvenoCerradas_datosItem_Int_nombre_empresa_cliente_ot ;
         }

         set {
            gxTv_SdtSdtZalvenoCerradas_datosItem_Int_nombre_empresa_cliente_ot = value;
            SetDirty("Int_nombre_empresa_cliente_ot");
         }

      }

      public string gxTpr_Int_giro_empresa_ot
      {
         get {
            return gxTv_SdtSdtZalvenoCerradas_datosItem_Int_giro_empresa_ot ;
         }

         set {
            gxTv_SdtSdtZalvenoCerradas_datosItem_Int_giro_empresa_ot = value;
            SetDirty("Int_giro_empresa_ot");
         }

      }

      public string gxTpr_Int_correo_cliente_ot
      {
         get {
            return gxTv_SdtSdtZalvenoCerradas_datosItem_Int_correo_cliente_ot ;
         }

         set {
            gxTv_SdtSdtZalvenoCerradas_datosItem_Int_correo_cliente_ot = value;
            SetDirty("Int_correo_cliente_ot");
         }

      }

      public string gxTpr_Int_telefono_fijo_cliente_ot
      {
         get {
            return gxTv_SdtSdtZalvenoCerradas_datosItem_Int_telefono_fijo_cliente_ot ;
         }

         set {
            gxTv_SdtSdtZalvenoCerradas_datosItem_Int_telefono_fijo_cliente_ot = value;
            SetDirty("Int_telefono_fijo_cliente_ot");
         }

      }

      public string gxTpr_Int_telefono_celular_cliente_ot
      {
         get {
            return gxTv_SdtSdtZalvenoCerradas_datosItem_Int_telefono_celular_cliente_ot ;
         }

         set {
            gxTv_SdtSdtZalvenoCerradas_datosItem_Int_telefono_celular_cliente_ot = value;
            SetDirty("Int_telefono_celular_cliente_ot");
         }

      }

      public string gxTpr_Int_direccion_completa_cliente_ot
      {
         get {
            return gxTv_SdtSdtZalvenoCerradas_datosItem_Int_direccion_completa_cliente_ot ;
         }

         set {
            gxTv_SdtSdtZalvenoCerradas_datosItem_Int_direccion_completa_cliente_ot = value;
            SetDirty("Int_direccion_completa_cliente_ot");
         }

      }

      public string gxTpr_Int_tratamiento_cliente_ot
      {
         get {
            return gxTv_SdtSdtZalvenoCerradas_datosItem_Int_tratamiento_cliente_ot ;
         }

         set {
            gxTv_SdtSdtZalvenoCerradas_datosItem_Int_tratamiento_cliente_ot = value;
            SetDirty("Int_tratamiento_cliente_ot");
         }

      }

      public string gxTpr_Int_comuna_cliente_ot
      {
         get {
            return gxTv_SdtSdtZalvenoCerradas_datosItem_Int_comuna_cliente_ot ;
         }

         set {
            gxTv_SdtSdtZalvenoCerradas_datosItem_Int_comuna_cliente_ot = value;
            SetDirty("Int_comuna_cliente_ot");
         }

      }

      public string gxTpr_Int_ciudad_cliente_ot
      {
         get {
            return gxTv_SdtSdtZalvenoCerradas_datosItem_Int_ciudad_cliente_ot ;
         }

         set {
            gxTv_SdtSdtZalvenoCerradas_datosItem_Int_ciudad_cliente_ot = value;
            SetDirty("Int_ciudad_cliente_ot");
         }

      }

      public string gxTpr_Int_vin_ot
      {
         get {
            return gxTv_SdtSdtZalvenoCerradas_datosItem_Int_vin_ot ;
         }

         set {
            gxTv_SdtSdtZalvenoCerradas_datosItem_Int_vin_ot = value;
            SetDirty("Int_vin_ot");
         }

      }

      public string gxTpr_Int_patente_ot
      {
         get {
            return gxTv_SdtSdtZalvenoCerradas_datosItem_Int_patente_ot ;
         }

         set {
            gxTv_SdtSdtZalvenoCerradas_datosItem_Int_patente_ot = value;
            SetDirty("Int_patente_ot");
         }

      }

      public string gxTpr_Int_kilometraje_ot
      {
         get {
            return gxTv_SdtSdtZalvenoCerradas_datosItem_Int_kilometraje_ot ;
         }

         set {
            gxTv_SdtSdtZalvenoCerradas_datosItem_Int_kilometraje_ot = value;
            SetDirty("Int_kilometraje_ot");
         }

      }

      public string gxTpr_Int_codigo_marca_ot
      {
         get {
            return gxTv_SdtSdtZalvenoCerradas_datosItem_Int_codigo_marca_ot ;
         }

         set {
            gxTv_SdtSdtZalvenoCerradas_datosItem_Int_codigo_marca_ot = value;
            SetDirty("Int_codigo_marca_ot");
         }

      }

      public string gxTpr_Int_ano_aak_ot
      {
         get {
            return gxTv_SdtSdtZalvenoCerradas_datosItem_Int_ano_aak_ot ;
         }

         set {
            gxTv_SdtSdtZalvenoCerradas_datosItem_Int_ano_aak_ot = value;
            SetDirty("Int_ano_aak_ot");
         }

      }

      public string gxTpr_Int_codigo_modelo_ot
      {
         get {
            return gxTv_SdtSdtZalvenoCerradas_datosItem_Int_codigo_modelo_ot ;
         }

         set {
            gxTv_SdtSdtZalvenoCerradas_datosItem_Int_codigo_modelo_ot = value;
            SetDirty("Int_codigo_modelo_ot");
         }

      }

      public string gxTpr_Int_version_ot
      {
         get {
            return gxTv_SdtSdtZalvenoCerradas_datosItem_Int_version_ot ;
         }

         set {
            gxTv_SdtSdtZalvenoCerradas_datosItem_Int_version_ot = value;
            SetDirty("Int_version_ot");
         }

      }

      public string gxTpr_Int_fecha_creacion_ot
      {
         get {
            return gxTv_SdtSdtZalvenoCerradas_datosItem_Int_fecha_creacion_ot ;
         }

         set {
            gxTv_SdtSdtZalvenoCerradas_datosItem_Int_fecha_creacion_ot = value;
            SetDirty("Int_fecha_creacion_ot");
         }

      }

      public string gxTpr_Int_total_insumos_panol_ot
      {
         get {
            return gxTv_SdtSdtZalvenoCerradas_datosItem_Int_total_insumos_panol_ot ;
         }

         set {
            gxTv_SdtSdtZalvenoCerradas_datosItem_Int_total_insumos_panol_ot = value;
            SetDirty("Int_total_insumos_panol_ot");
         }

      }

      public string gxTpr_Int_sii_codigo_ot
      {
         get {
            return gxTv_SdtSdtZalvenoCerradas_datosItem_Int_sii_codigo_ot ;
         }

         set {
            gxTv_SdtSdtZalvenoCerradas_datosItem_Int_sii_codigo_ot = value;
            SetDirty("Int_sii_codigo_ot");
         }

      }

      public string gxTpr_Int_sii_folio_ot
      {
         get {
            return gxTv_SdtSdtZalvenoCerradas_datosItem_Int_sii_folio_ot ;
         }

         set {
            gxTv_SdtSdtZalvenoCerradas_datosItem_Int_sii_folio_ot = value;
            SetDirty("Int_sii_folio_ot");
         }

      }

      public string gxTpr_Int_sii_fecha_ot
      {
         get {
            return gxTv_SdtSdtZalvenoCerradas_datosItem_Int_sii_fecha_ot ;
         }

         set {
            gxTv_SdtSdtZalvenoCerradas_datosItem_Int_sii_fecha_ot = value;
            SetDirty("Int_sii_fecha_ot");
         }

      }

      public string gxTpr_Int_ot_tipo_ot
      {
         get {
            return gxTv_SdtSdtZalvenoCerradas_datosItem_Int_ot_tipo_ot ;
         }

         set {
            gxTv_SdtSdtZalvenoCerradas_datosItem_Int_ot_tipo_ot = value;
            SetDirty("Int_ot_tipo_ot");
         }

      }

      public string gxTpr_Ot_destinos_id_ot
      {
         get {
            return gxTv_SdtSdtZalvenoCerradas_datosItem_Ot_destinos_id_ot ;
         }

         set {
            gxTv_SdtSdtZalvenoCerradas_datosItem_Ot_destinos_id_ot = value;
            SetDirty("Ot_destinos_id_ot");
         }

      }

      public string gxTpr_Int_ot_nombre_asesor_ot
      {
         get {
            return gxTv_SdtSdtZalvenoCerradas_datosItem_Int_ot_nombre_asesor_ot ;
         }

         set {
            gxTv_SdtSdtZalvenoCerradas_datosItem_Int_ot_nombre_asesor_ot = value;
            SetDirty("Int_ot_nombre_asesor_ot");
         }

      }

      public string gxTpr_Int_ot_nombre_tecnico_ot
      {
         get {
            return gxTv_SdtSdtZalvenoCerradas_datosItem_Int_ot_nombre_tecnico_ot ;
         }

         set {
            gxTv_SdtSdtZalvenoCerradas_datosItem_Int_ot_nombre_tecnico_ot = value;
            SetDirty("Int_ot_nombre_tecnico_ot");
         }

      }

      public string gxTpr_Int_ot_fecha_cierre_ot
      {
         get {
            return gxTv_SdtSdtZalvenoCerradas_datosItem_Int_ot_fecha_cierre_ot ;
         }

         set {
            gxTv_SdtSdtZalvenoCerradas_datosItem_Int_ot_fecha_cierre_ot = value;
            SetDirty("Int_ot_fecha_cierre_ot");
         }

      }

      public string gxTpr_Int_total_mano_obra_ot
      {
         get {
            return gxTv_SdtSdtZalvenoCerradas_datosItem_Int_total_mano_obra_ot ;
         }

         set {
            gxTv_SdtSdtZalvenoCerradas_datosItem_Int_total_mano_obra_ot = value;
            SetDirty("Int_total_mano_obra_ot");
         }

      }

      public string gxTpr_Int_total_repueto_ot
      {
         get {
            return gxTv_SdtSdtZalvenoCerradas_datosItem_Int_total_repueto_ot ;
         }

         set {
            gxTv_SdtSdtZalvenoCerradas_datosItem_Int_total_repueto_ot = value;
            SetDirty("Int_total_repueto_ot");
         }

      }

      public string gxTpr_Int_total_lubricante_ot
      {
         get {
            return gxTv_SdtSdtZalvenoCerradas_datosItem_Int_total_lubricante_ot ;
         }

         set {
            gxTv_SdtSdtZalvenoCerradas_datosItem_Int_total_lubricante_ot = value;
            SetDirty("Int_total_lubricante_ot");
         }

      }

      public string gxTpr_Int_total_adicional_ot
      {
         get {
            return gxTv_SdtSdtZalvenoCerradas_datosItem_Int_total_adicional_ot ;
         }

         set {
            gxTv_SdtSdtZalvenoCerradas_datosItem_Int_total_adicional_ot = value;
            SetDirty("Int_total_adicional_ot");
         }

      }

      public string gxTpr_Int_total_descuento_ot
      {
         get {
            return gxTv_SdtSdtZalvenoCerradas_datosItem_Int_total_descuento_ot ;
         }

         set {
            gxTv_SdtSdtZalvenoCerradas_datosItem_Int_total_descuento_ot = value;
            SetDirty("Int_total_descuento_ot");
         }

      }

      public string gxTpr_Int_total_neto_ot
      {
         get {
            return gxTv_SdtSdtZalvenoCerradas_datosItem_Int_total_neto_ot ;
         }

         set {
            gxTv_SdtSdtZalvenoCerradas_datosItem_Int_total_neto_ot = value;
            SetDirty("Int_total_neto_ot");
         }

      }

      public string gxTpr_Int_total_bruto_ot
      {
         get {
            return gxTv_SdtSdtZalvenoCerradas_datosItem_Int_total_bruto_ot ;
         }

         set {
            gxTv_SdtSdtZalvenoCerradas_datosItem_Int_total_bruto_ot = value;
            SetDirty("Int_total_bruto_ot");
         }

      }

      public string gxTpr_Int_seccion_base_ot
      {
         get {
            return gxTv_SdtSdtZalvenoCerradas_datosItem_Int_seccion_base_ot ;
         }

         set {
            gxTv_SdtSdtZalvenoCerradas_datosItem_Int_seccion_base_ot = value;
            SetDirty("Int_seccion_base_ot");
         }

      }

      public string gxTpr_Int_tipo_facturacion_ot
      {
         get {
            return gxTv_SdtSdtZalvenoCerradas_datosItem_Int_tipo_facturacion_ot ;
         }

         set {
            gxTv_SdtSdtZalvenoCerradas_datosItem_Int_tipo_facturacion_ot = value;
            SetDirty("Int_tipo_facturacion_ot");
         }

      }

      public void initialize( )
      {
         gxTv_SdtSdtZalvenoCerradas_datosItem_Int_numero_boleta_ot = "";
         gxTv_SdtSdtZalvenoCerradas_datosItem_Velranex_codigo_ot = "";
         gxTv_SdtSdtZalvenoCerradas_datosItem_Int_agente_ot = "";
         gxTv_SdtSdtZalvenoCerradas_datosItem_Int_tipo_docto_ot = "";
         gxTv_SdtSdtZalvenoCerradas_datosItem_Int_rut_cliente_ot = "";
         gxTv_SdtSdtZalvenoCerradas_datosItem_Int_velranex_nombre_ot = "";
         gxTv_SdtSdtZalvenoCerradas_datosItem_Int_velranex_empresa_ot = "";
         gxTv_SdtSdtZalvenoCerradas_datosItem_Int_nombres_ot = "";
         gxTv_SdtSdtZalvenoCerradas_datosItem_Int_cliente_nora_ot = "";
         gxTv_SdtSdtZalvenoCerradas_datosItem_Int_apellidos_ot = "";
         gxTv_SdtSdtZalvenoCerradas_datosItem_Int_nombre_empresa_cliente_ot = "";
         gxTv_SdtSdtZalvenoCerradas_datosItem_Int_giro_empresa_ot = "";
         gxTv_SdtSdtZalvenoCerradas_datosItem_Int_correo_cliente_ot = "";
         gxTv_SdtSdtZalvenoCerradas_datosItem_Int_telefono_fijo_cliente_ot = "";
         gxTv_SdtSdtZalvenoCerradas_datosItem_Int_telefono_celular_cliente_ot = "";
         gxTv_SdtSdtZalvenoCerradas_datosItem_Int_direccion_completa_cliente_ot = "";
         gxTv_SdtSdtZalvenoCerradas_datosItem_Int_tratamiento_cliente_ot = "";
         gxTv_SdtSdtZalvenoCerradas_datosItem_Int_comuna_cliente_ot = "";
         gxTv_SdtSdtZalvenoCerradas_datosItem_Int_ciudad_cliente_ot = "";
         gxTv_SdtSdtZalvenoCerradas_datosItem_Int_vin_ot = "";
         gxTv_SdtSdtZalvenoCerradas_datosItem_Int_patente_ot = "";
         gxTv_SdtSdtZalvenoCerradas_datosItem_Int_kilometraje_ot = "";
         gxTv_SdtSdtZalvenoCerradas_datosItem_Int_codigo_marca_ot = "";
         gxTv_SdtSdtZalvenoCerradas_datosItem_Int_ano_aak_ot = "";
         gxTv_SdtSdtZalvenoCerradas_datosItem_Int_codigo_modelo_ot = "";
         gxTv_SdtSdtZalvenoCerradas_datosItem_Int_version_ot = "";
         gxTv_SdtSdtZalvenoCerradas_datosItem_Int_fecha_creacion_ot = "";
         gxTv_SdtSdtZalvenoCerradas_datosItem_Int_total_insumos_panol_ot = "";
         gxTv_SdtSdtZalvenoCerradas_datosItem_Int_sii_codigo_ot = "";
         gxTv_SdtSdtZalvenoCerradas_datosItem_Int_sii_folio_ot = "";
         gxTv_SdtSdtZalvenoCerradas_datosItem_Int_sii_fecha_ot = "";
         gxTv_SdtSdtZalvenoCerradas_datosItem_Int_ot_tipo_ot = "";
         gxTv_SdtSdtZalvenoCerradas_datosItem_Ot_destinos_id_ot = "";
         gxTv_SdtSdtZalvenoCerradas_datosItem_Int_ot_nombre_asesor_ot = "";
         gxTv_SdtSdtZalvenoCerradas_datosItem_Int_ot_nombre_tecnico_ot = "";
         gxTv_SdtSdtZalvenoCerradas_datosItem_Int_ot_fecha_cierre_ot = "";
         gxTv_SdtSdtZalvenoCerradas_datosItem_Int_total_mano_obra_ot = "";
         gxTv_SdtSdtZalvenoCerradas_datosItem_Int_total_repueto_ot = "";
         gxTv_SdtSdtZalvenoCerradas_datosItem_Int_total_lubricante_ot = "";
         gxTv_SdtSdtZalvenoCerradas_datosItem_Int_total_adicional_ot = "";
         gxTv_SdtSdtZalvenoCerradas_datosItem_Int_total_descuento_ot = "";
         gxTv_SdtSdtZalvenoCerradas_datosItem_Int_total_neto_ot = "";
         gxTv_SdtSdtZalvenoCerradas_datosItem_Int_total_bruto_ot = "";
         gxTv_SdtSdtZalvenoCerradas_datosItem_Int_seccion_base_ot = "";
         gxTv_SdtSdtZalvenoCerradas_datosItem_Int_tipo_facturacion_ot = "";
         return  ;
      }

      protected string gxTv_SdtSdtZalvenoCerradas_datosItem_Int_numero_boleta_ot ;
      protected string gxTv_SdtSdtZalvenoCerradas_datosItem_Velranex_codigo_ot ;
      protected string gxTv_SdtSdtZalvenoCerradas_datosItem_Int_agente_ot ;
      protected string gxTv_SdtSdtZalvenoCerradas_datosItem_Int_tipo_docto_ot ;
      protected string gxTv_SdtSdtZalvenoCerradas_datosItem_Int_rut_cliente_ot ;
      protected string gxTv_SdtSdtZalvenoCerradas_datosItem_Int_velranex_nombre_ot ;
      protected string gxTv_SdtSdtZalvenoCerradas_datosItem_Int_velranex_empresa_ot ;
      protected string gxTv_SdtSdtZalvenoCerradas_datosItem_Int_nombres_ot ;
      protected string gxTv_SdtSdtZalvenoCerradas_datosItem_Int_cliente_nora_ot ;
      protected string gxTv_SdtSdtZalvenoCerradas_datosItem_Int_apellidos_ot ;
      protected string gxTv_SdtSdtZalvenoCerradas_datosItem_Int_nombre_empresa_cliente_ot ;
      protected string gxTv_SdtSdtZalvenoCerradas_datosItem_Int_giro_empresa_ot ;
      protected string gxTv_SdtSdtZalvenoCerradas_datosItem_Int_correo_cliente_ot ;
      protected string gxTv_SdtSdtZalvenoCerradas_datosItem_Int_telefono_fijo_cliente_ot ;
      protected string gxTv_SdtSdtZalvenoCerradas_datosItem_Int_telefono_celular_cliente_ot ;
      protected string gxTv_SdtSdtZalvenoCerradas_datosItem_Int_direccion_completa_cliente_ot ;
      protected string gxTv_SdtSdtZalvenoCerradas_datosItem_Int_tratamiento_cliente_ot ;
      protected string gxTv_SdtSdtZalvenoCerradas_datosItem_Int_comuna_cliente_ot ;
      protected string gxTv_SdtSdtZalvenoCerradas_datosItem_Int_ciudad_cliente_ot ;
      protected string gxTv_SdtSdtZalvenoCerradas_datosItem_Int_vin_ot ;
      protected string gxTv_SdtSdtZalvenoCerradas_datosItem_Int_patente_ot ;
      protected string gxTv_SdtSdtZalvenoCerradas_datosItem_Int_kilometraje_ot ;
      protected string gxTv_SdtSdtZalvenoCerradas_datosItem_Int_codigo_marca_ot ;
      protected string gxTv_SdtSdtZalvenoCerradas_datosItem_Int_ano_aak_ot ;
      protected string gxTv_SdtSdtZalvenoCerradas_datosItem_Int_codigo_modelo_ot ;
      protected string gxTv_SdtSdtZalvenoCerradas_datosItem_Int_version_ot ;
      protected string gxTv_SdtSdtZalvenoCerradas_datosItem_Int_fecha_creacion_ot ;
      protected string gxTv_SdtSdtZalvenoCerradas_datosItem_Int_total_insumos_panol_ot ;
      protected string gxTv_SdtSdtZalvenoCerradas_datosItem_Int_sii_codigo_ot ;
      protected string gxTv_SdtSdtZalvenoCerradas_datosItem_Int_sii_folio_ot ;
      protected string gxTv_SdtSdtZalvenoCerradas_datosItem_Int_sii_fecha_ot ;
      protected string gxTv_SdtSdtZalvenoCerradas_datosItem_Int_ot_tipo_ot ;
      protected string gxTv_SdtSdtZalvenoCerradas_datosItem_Ot_destinos_id_ot ;
      protected string gxTv_SdtSdtZalvenoCerradas_datosItem_Int_ot_nombre_asesor_ot ;
      protected string gxTv_SdtSdtZalvenoCerradas_datosItem_Int_ot_nombre_tecnico_ot ;
      protected string gxTv_SdtSdtZalvenoCerradas_datosItem_Int_ot_fecha_cierre_ot ;
      protected string gxTv_SdtSdtZalvenoCerradas_datosItem_Int_total_mano_obra_ot ;
      protected string gxTv_SdtSdtZalvenoCerradas_datosItem_Int_total_repueto_ot ;
      protected string gxTv_SdtSdtZalvenoCerradas_datosItem_Int_total_lubricante_ot ;
      protected string gxTv_SdtSdtZalvenoCerradas_datosItem_Int_total_adicional_ot ;
      protected string gxTv_SdtSdtZalvenoCerradas_datosItem_Int_total_descuento_ot ;
      protected string gxTv_SdtSdtZalvenoCerradas_datosItem_Int_total_neto_ot ;
      protected string gxTv_SdtSdtZalvenoCerradas_datosItem_Int_total_bruto_ot ;
      protected string gxTv_SdtSdtZalvenoCerradas_datosItem_Int_seccion_base_ot ;
      protected string gxTv_SdtSdtZalvenoCerradas_datosItem_Int_tipo_facturacion_ot ;
   }
}
