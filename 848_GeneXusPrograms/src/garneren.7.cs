/*
 * Keeps a snapshot of a record's fields in the Z variables and prepares a web form's prefilled
 * values and enabled fields before it is shown. ZM0G103 fills the snapshot either from the first
 * row of the T000G15 arrays or from the current A attributes, depending on GX_JID and on whether
 * an insert is under way. standaloneNotModal resets Gx_BScreen and the program name, disables the
 * delete button, and for several incoming AV values copies a given value into its attribute and
 * locks its field. standaloneModal then applies the rules that depend on Gx_mode, including the
 * country default and the rebuild of the OTDestinosID list. Attribute values and enabled states
 * set in the two standalone methods are sent to the page through AssignAttri and AssignProp.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.XMLSerialize;
using GeneXus.Search;
using GeneXus.Web.Security;
using GeneXus.Services;
using GeneXus.Data.ADO;

namespace GeneXus.Programs {
   public partial class garneren : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Fills the Z snapshot according to GX_JID. The values 34 and 0 take one shared path. The
      /// value -34 takes a second path that also covers seven extra fields. Any other value leaves
      /// every Z field as it was.
      /// </summary>
      protected void ZM0G103( short GX_JID )
      {
         // A call with GX_JID 0 behaves exactly like a call with 34, so both reach the same IsIns
         // branch.
         if ( ( GX_JID == 34 ) || ( GX_JID == 0 ) )
         {
            // When no insert is under way, the snapshot is read from element [0] of each T000G15
            // array. Only that first row is used, so the arrays must already hold the fetched
            // record when this runs, or the Z fields get stale or default values.
            if ( ! IsIns( )  )
            {
               // These assignments set the comparison base for the stored record; any field added
               // to the record would need a line here and in the other two lists to stay in the
               // snapshot.
               Z960INT_VELRANEXNombre = T000G15_A960INT_VELRANEXNombre[0];
               Z962INT_VELRANEXEmpresa = T000G15_A962INT_VELRANEXEmpresa[0];
               Z417INT_Nombres = T000G15_A417INT_Nombres[0];
               Z546INT_ClienteNORA = T000G15_A546INT_ClienteNORA[0];
               Z418INT_Apellidos = T000G15_A418INT_Apellidos[0];
               Z419INT_NombreEmpresa = T000G15_A419INT_NombreEmpresa[0];
               Z577INT_Giro = T000G15_A577INT_Giro[0];
               Z420INT_Correo = T000G15_A420INT_Correo[0];
               Z421INT_TelefonoFijo = T000G15_A421INT_TelefonoFijo[0];
               Z422INT_TelefonoCelular = T000G15_A422INT_TelefonoCelular[0];
               Z423INT_DireccionCompleta = T000G15_A423INT_DireccionCompleta[0];
               Z817INT_Tratamiento = T000G15_A817INT_Tratamiento[0];
               Z424INT_Comuna = T000G15_A424INT_Comuna[0];
               Z425INT_Ciudad = T000G15_A425INT_Ciudad[0];
               Z426INT_VIN = T000G15_A426INT_VIN[0];
               Z1201INT_TGT_Marca = T000G15_A1201INT_TGT_Marca[0];
               Z1202INT_TGT_Modelo = T000G15_A1202INT_TGT_Modelo[0];
               Z1203INT_TGT_AaK = T000G15_A1203INT_TGT_AaK[0];
               Z1204INT_TGT_Version = T000G15_A1204INT_TGT_Version[0];
               Z1205INT_TGT_Color = T000G15_A1205INT_TGT_Color[0];
               Z1206INT_TGT_Motor = T000G15_A1206INT_TGT_Motor[0];
               Z1207INT_TGT_VFABFAB = T000G15_A1207INT_TGT_VFABFAB[0];
               Z1208INT_TGT_Comision = T000G15_A1208INT_TGT_Comision[0];
               Z1209INT_TGT_ModeloDesc = T000G15_A1209INT_TGT_ModeloDesc[0];
               Z1210INT_TGT_Grupo = T000G15_A1210INT_TGT_Grupo[0];
               Z1211INT_TGT_ColorExt = T000G15_A1211INT_TGT_ColorExt[0];
               Z427INT_Patente = T000G15_A427INT_Patente[0];
               Z428INT_Kilometraje = T000G15_A428INT_Kilometraje[0];
               Z429INT_CodigoMarca = T000G15_A429INT_CodigoMarca[0];
               Z430INT_AnoAaK = T000G15_A430INT_AnoAaK[0];
               Z431INT_CodigoModelo = T000G15_A431INT_CodigoModelo[0];
               Z432INT_Version = T000G15_A432INT_Version[0];
               Z433INT_FechaCreacion = T000G15_A433INT_FechaCreacion[0];
               Z442INT_TotalInsumosPanol = T000G15_A442INT_TotalInsumosPanol[0];
               Z547INT_SIICodigo = T000G15_A547INT_SIICodigo[0];
               Z548INT_SIIFolio = T000G15_A548INT_SIIFolio[0];
               Z961INT_SIIFecha = T000G15_A961INT_SIIFecha[0];
               Z444INT_OT_Tipo = T000G15_A444INT_OT_Tipo[0];
               Z581INT_OT_TipoHomologado = T000G15_A581INT_OT_TipoHomologado[0];
               Z435INT_OT_NombreAsesor = T000G15_A435INT_OT_NombreAsesor[0];
               Z436INT_OT_NombreTecnico = T000G15_A436INT_OT_NombreTecnico[0];
               Z437INT_OT_FechaCierre = T000G15_A437INT_OT_FechaCierre[0];
               Z945INT_TotalMO = T000G15_A945INT_TotalMO[0];
               Z946INT_TotalRepuesto = T000G15_A946INT_TotalRepuesto[0];
               Z947INT_TotalLubricante = T000G15_A947INT_TotalLubricante[0];
               Z948INT_TotalAdicional = T000G15_A948INT_TotalAdicional[0];
               Z949INT_TotalDescuento = T000G15_A949INT_TotalDescuento[0];
               Z964INT_TotalNeto = T000G15_A964INT_TotalNeto[0];
               Z965INT_TotalBruto = T000G15_A965INT_TotalBruto[0];
               Z967INT_POSTCarAdvisor = T000G15_A967INT_POSTCarAdvisor[0];
               Z993INT_UploadFecha = T000G15_A993INT_UploadFecha[0];
               Z994INT_UploadHora = T000G15_A994INT_UploadHora[0];
               Z1197INT_SeccionBase = T000G15_A1197INT_SeccionBase[0];
               Z1198INT_TipoFacturacion = T000G15_A1198INT_TipoFacturacion[0];
               Z989OTDestinosID = T000G15_A989OTDestinosID[0];
            }
            else
            {
               // During an insert there is no stored row to read, so the snapshot simply mirrors
               // the values currently being entered in the A attributes.
               Z960INT_VELRANEXNombre = A960INT_VELRANEXNombre;
               Z962INT_VELRANEXEmpresa = A962INT_VELRANEXEmpresa;
               Z417INT_Nombres = A417INT_Nombres;
               Z546INT_ClienteNORA = A546INT_ClienteNORA;
               Z418INT_Apellidos = A418INT_Apellidos;
               Z419INT_NombreEmpresa = A419INT_NombreEmpresa;
               Z577INT_Giro = A577INT_Giro;
               Z420INT_Correo = A420INT_Correo;
               Z421INT_TelefonoFijo = A421INT_TelefonoFijo;
               Z422INT_TelefonoCelular = A422INT_TelefonoCelular;
               Z423INT_DireccionCompleta = A423INT_DireccionCompleta;
               Z817INT_Tratamiento = A817INT_Tratamiento;
               Z424INT_Comuna = A424INT_Comuna;
               Z425INT_Ciudad = A425INT_Ciudad;
               Z426INT_VIN = A426INT_VIN;
               Z1201INT_TGT_Marca = A1201INT_TGT_Marca;
               Z1202INT_TGT_Modelo = A1202INT_TGT_Modelo;
               Z1203INT_TGT_AaK = A1203INT_TGT_AaK;
               Z1204INT_TGT_Version = A1204INT_TGT_Version;
               Z1205INT_TGT_Color = A1205INT_TGT_Color;
               Z1206INT_TGT_Motor = A1206INT_TGT_Motor;
               Z1207INT_TGT_VFABFAB = A1207INT_TGT_VFABFAB;
               Z1208INT_TGT_Comision = A1208INT_TGT_Comision;
               Z1209INT_TGT_ModeloDesc = A1209INT_TGT_ModeloDesc;
               Z1210INT_TGT_Grupo = A1210INT_TGT_Grupo;
               Z1211INT_TGT_ColorExt = A1211INT_TGT_ColorExt;
               Z427INT_Patente = A427INT_Patente;
               Z428INT_Kilometraje = A428INT_Kilometraje;
               Z429INT_CodigoMarca = A429INT_CodigoMarca;
               Z430INT_AnoAaK = A430INT_AnoAaK;
               Z431INT_CodigoModelo = A431INT_CodigoModelo;
               Z432INT_Version = A432INT_Version;
               Z433INT_FechaCreacion = A433INT_FechaCreacion;
               Z442INT_TotalInsumosPanol = A442INT_TotalInsumosPanol;
               Z547INT_SIICodigo = A547INT_SIICodigo;
               Z548INT_SIIFolio = A548INT_SIIFolio;
               Z961INT_SIIFecha = A961INT_SIIFecha;
               Z444INT_OT_Tipo = A444INT_OT_Tipo;
               Z581INT_OT_TipoHomologado = A581INT_OT_TipoHomologado;
               Z435INT_OT_NombreAsesor = A435INT_OT_NombreAsesor;
               Z436INT_OT_NombreTecnico = A436INT_OT_NombreTecnico;
               Z437INT_OT_FechaCierre = A437INT_OT_FechaCierre;
               Z945INT_TotalMO = A945INT_TotalMO;
               Z946INT_TotalRepuesto = A946INT_TotalRepuesto;
               Z947INT_TotalLubricante = A947INT_TotalLubricante;
               Z948INT_TotalAdicional = A948INT_TotalAdicional;
               Z949INT_TotalDescuento = A949INT_TotalDescuento;
               Z964INT_TotalNeto = A964INT_TotalNeto;
               Z965INT_TotalBruto = A965INT_TotalBruto;
               Z967INT_POSTCarAdvisor = A967INT_POSTCarAdvisor;
               Z993INT_UploadFecha = A993INT_UploadFecha;
               Z994INT_UploadHora = A994INT_UploadHora;
               Z1197INT_SeccionBase = A1197INT_SeccionBase;
               Z1198INT_TipoFacturacion = A1198INT_TipoFacturacion;
               Z989OTDestinosID = A989OTDestinosID;
            }
         }
         // Only the -34 case also copies INT_Agente, INT_TipoDocto, INT_Numero, INT_Rut,
         // tbCountry, VELRANEXGrupoID and VELRANEXCodigo. The 34 and 0 cases leave those Z fields untouched.
         if ( GX_JID == -34 )
         {
            // Unlike the 34 and 0 path, this copy ignores IsIns and never reads the T000G15
            // arrays; every Z field here, including the seven extra ones, comes from the current A
            // attributes.
            Z968INT_Agente = A968INT_Agente;
            Z544INT_TipoDocto = A544INT_TipoDocto;
            Z416INT_Numero = A416INT_Numero;
            Z545INT_Rut = A545INT_Rut;
            Z960INT_VELRANEXNombre = A960INT_VELRANEXNombre;
            Z962INT_VELRANEXEmpresa = A962INT_VELRANEXEmpresa;
            Z417INT_Nombres = A417INT_Nombres;
            Z546INT_ClienteNORA = A546INT_ClienteNORA;
            Z418INT_Apellidos = A418INT_Apellidos;
            Z419INT_NombreEmpresa = A419INT_NombreEmpresa;
            Z577INT_Giro = A577INT_Giro;
            Z420INT_Correo = A420INT_Correo;
            Z421INT_TelefonoFijo = A421INT_TelefonoFijo;
            Z422INT_TelefonoCelular = A422INT_TelefonoCelular;
            Z423INT_DireccionCompleta = A423INT_DireccionCompleta;
            Z817INT_Tratamiento = A817INT_Tratamiento;
            Z424INT_Comuna = A424INT_Comuna;
            Z425INT_Ciudad = A425INT_Ciudad;
            Z426INT_VIN = A426INT_VIN;
            Z1201INT_TGT_Marca = A1201INT_TGT_Marca;
            Z1202INT_TGT_Modelo = A1202INT_TGT_Modelo;
            Z1203INT_TGT_AaK = A1203INT_TGT_AaK;
            Z1204INT_TGT_Version = A1204INT_TGT_Version;
            Z1205INT_TGT_Color = A1205INT_TGT_Color;
            Z1206INT_TGT_Motor = A1206INT_TGT_Motor;
            Z1207INT_TGT_VFABFAB = A1207INT_TGT_VFABFAB;
            Z1208INT_TGT_Comision = A1208INT_TGT_Comision;
            Z1209INT_TGT_ModeloDesc = A1209INT_TGT_ModeloDesc;
            Z1210INT_TGT_Grupo = A1210INT_TGT_Grupo;
            Z1211INT_TGT_ColorExt = A1211INT_TGT_ColorExt;
            Z427INT_Patente = A427INT_Patente;
            Z428INT_Kilometraje = A428INT_Kilometraje;
            Z429INT_CodigoMarca = A429INT_CodigoMarca;
            Z430INT_AnoAaK = A430INT_AnoAaK;
            Z431INT_CodigoModelo = A431INT_CodigoModelo;
            Z432INT_Version = A432INT_Version;
            Z433INT_FechaCreacion = A433INT_FechaCreacion;
            Z442INT_TotalInsumosPanol = A442INT_TotalInsumosPanol;
            Z547INT_SIICodigo = A547INT_SIICodigo;
            Z548INT_SIIFolio = A548INT_SIIFolio;
            Z961INT_SIIFecha = A961INT_SIIFecha;
            Z444INT_OT_Tipo = A444INT_OT_Tipo;
            Z581INT_OT_TipoHomologado = A581INT_OT_TipoHomologado;
            Z435INT_OT_NombreAsesor = A435INT_OT_NombreAsesor;
            Z436INT_OT_NombreTecnico = A436INT_OT_NombreTecnico;
            Z437INT_OT_FechaCierre = A437INT_OT_FechaCierre;
            Z945INT_TotalMO = A945INT_TotalMO;
            Z946INT_TotalRepuesto = A946INT_TotalRepuesto;
            Z947INT_TotalLubricante = A947INT_TotalLubricante;
            Z948INT_TotalAdicional = A948INT_TotalAdicional;
            Z949INT_TotalDescuento = A949INT_TotalDescuento;
            Z964INT_TotalNeto = A964INT_TotalNeto;
            Z965INT_TotalBruto = A965INT_TotalBruto;
            Z967INT_POSTCarAdvisor = A967INT_POSTCarAdvisor;
            Z993INT_UploadFecha = A993INT_UploadFecha;
            Z994INT_UploadHora = A994INT_UploadHora;
            Z1197INT_SeccionBase = A1197INT_SeccionBase;
            Z1198INT_TipoFacturacion = A1198INT_TipoFacturacion;
            Z1tbCountry = A1tbCountry;
            Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
            Z3VELRANEXCodigo = A3VELRANEXCodigo;
            Z989OTDestinosID = A989OTDestinosID;
         }
      }

      /// <summary>
      /// Sets the per-request form state that does not depend on Gx_mode, except the OTDestinosID
      /// list at the end. Each optional incoming AV value follows one rule: when given it is copied
      /// into its attribute where the code does so, and its field is locked; when blank or zero,
      /// the field stays editable.
      /// </summary>
      protected void standaloneNotModal( )
      {
         // standaloneModal applies the "CL" country default and rebuilds the OTDestinosID list
         // only while Gx_BScreen is 0, the value set here.
         Gx_BScreen = 0;
         // Str with length 1 and 0 decimals sends the value as a single digit, so 0 reaches the
         // page as "0".
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         AV30Pgmname = "GARNEREN";
         AssignAttri("", false, "AV30Pgmname", AV30Pgmname);
         // The delete button is disabled here on every call, whatever the mode or input values.
         bttBtntrn_delete_Enabled = 0;
         AssignProp("", false, bttBtntrn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtntrn_delete_Enabled), 5, 0), true);
         // RTrim runs before the emptiness test, so a value made only of spaces counts as not
         // given. For example, AV7tbCountry "   " trims to "" and leaves the field enabled. Unlike
         // the fields below, the country value is not copied here; standaloneModal does that.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV7tbCountry)) ) )
         {
            edttbCountry_Enabled = 0;
            AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         }
         else
         {
            edttbCountry_Enabled = 1;
            AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         }
         // The repeated test gives the same answer as the one above, so the end result is still
         // disabled (0) when AV7tbCountry is non-empty and enabled (1) when it is empty.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV7tbCountry)) ) )
         {
            edttbCountry_Enabled = 0;
            AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         }
         // A given VELRANEXGrupoID is copied into the record before its field is locked. The user then
         // sees the key but cannot change it.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV8VELRANEXGrupoID)) ) )
         {
            // A given VELRANEXGrupoID overwrites whatever the attribute held; an empty one leaves
            // the attribute untouched rather than clearing it.
            A2VELRANEXGrupoID = AV8VELRANEXGrupoID;
            AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV8VELRANEXGrupoID)) ) )
         {
            edtVELRANEXGrupoID_Enabled = 0;
            AssignProp("", false, edtVELRANEXGrupoID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXGrupoID_Enabled), 5, 0), true);
         }
         else
         {
            edtVELRANEXGrupoID_Enabled = 1;
            AssignProp("", false, edtVELRANEXGrupoID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXGrupoID_Enabled), 5, 0), true);
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV8VELRANEXGrupoID)) ) )
         {
            edtVELRANEXGrupoID_Enabled = 0;
            AssignProp("", false, edtVELRANEXGrupoID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXGrupoID_Enabled), 5, 0), true);
         }
         // For numeric inputs, zero stands for "not given". For example, AV9VELRANEXCodigo 15 sets
         // A3VELRANEXCodigo to 15 and locks the field, while 0 keeps the current attribute and
         // leaves the field editable.
         if ( ! ( (0==AV9VELRANEXCodigo) ) )
         {
            A3VELRANEXCodigo = AV9VELRANEXCodigo;
            // LTrimStr with length 6 and 0 decimals sends the code as a trimmed whole number, so
            // 15 reaches the page as "15".
            AssignAttri("", false, "A3VELRANEXCodigo", StringUtil.LTrimStr( (decimal)(A3VELRANEXCodigo), 6, 0));
         }
         if ( ! ( (0==AV9VELRANEXCodigo) ) )
         {
            edtVELRANEXCodigo_Enabled = 0;
            AssignProp("", false, edtVELRANEXCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXCodigo_Enabled), 5, 0), true);
         }
         else
         {
            edtVELRANEXCodigo_Enabled = 1;
            AssignProp("", false, edtVELRANEXCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXCodigo_Enabled), 5, 0), true);
         }
         if ( ! ( (0==AV9VELRANEXCodigo) ) )
         {
            edtVELRANEXCodigo_Enabled = 0;
            AssignProp("", false, edtVELRANEXCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXCodigo_Enabled), 5, 0), true);
         }
         // INT_Agente follows the same rule as VELRANEXCodigo: copy and lock when the value is nonzero,
         // otherwise leave it editable.
         if ( ! ( (0==AV29INT_Agente) ) )
         {
            A968INT_Agente = AV29INT_Agente;
            // The agent number is sent as text in the same trimmed six-digit format as
            // VELRANEXCodigo.
            AssignAttri("", false, "A968INT_Agente", StringUtil.LTrimStr( (decimal)(A968INT_Agente), 6, 0));
         }
         if ( ! ( (0==AV29INT_Agente) ) )
         {
            edtINT_Agente_Enabled = 0;
            AssignProp("", false, edtINT_Agente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_Agente_Enabled), 5, 0), true);
         }
         else
         {
            edtINT_Agente_Enabled = 1;
            AssignProp("", false, edtINT_Agente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_Agente_Enabled), 5, 0), true);
         }
         if ( ! ( (0==AV29INT_Agente) ) )
         {
            edtINT_Agente_Enabled = 0;
            AssignProp("", false, edtINT_Agente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_Agente_Enabled), 5, 0), true);
         }
         // The document type follows the string rule: a value that is non-empty after RTrim is
         // copied and its field locked; otherwise the attribute keeps its value and the field
         // stays editable.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV10INT_TipoDocto)) ) )
         {
            A544INT_TipoDocto = AV10INT_TipoDocto;
            AssignAttri("", false, "A544INT_TipoDocto", A544INT_TipoDocto);
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV10INT_TipoDocto)) ) )
         {
            edtINT_TipoDocto_Enabled = 0;
            AssignProp("", false, edtINT_TipoDocto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_TipoDocto_Enabled), 5, 0), true);
         }
         else
         {
            edtINT_TipoDocto_Enabled = 1;
            AssignProp("", false, edtINT_TipoDocto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_TipoDocto_Enabled), 5, 0), true);
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV10INT_TipoDocto)) ) )
         {
            edtINT_TipoDocto_Enabled = 0;
            AssignProp("", false, edtINT_TipoDocto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_TipoDocto_Enabled), 5, 0), true);
         }
         // INT_Numero uses the same copy-then-lock rule as the document type, tested on the
         // trimmed AV11INT_Numero.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV11INT_Numero)) ) )
         {
            A416INT_Numero = AV11INT_Numero;
            AssignAttri("", false, "A416INT_Numero", A416INT_Numero);
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV11INT_Numero)) ) )
         {
            edtINT_Numero_Enabled = 0;
            AssignProp("", false, edtINT_Numero_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_Numero_Enabled), 5, 0), true);
         }
         else
         {
            edtINT_Numero_Enabled = 1;
            AssignProp("", false, edtINT_Numero_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_Numero_Enabled), 5, 0), true);
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV11INT_Numero)) ) )
         {
            edtINT_Numero_Enabled = 0;
            AssignProp("", false, edtINT_Numero_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_Numero_Enabled), 5, 0), true);
         }
         // INT_Rut is handled the same way from AV12INT_Rut; a value of only spaces leaves the
         // field open for editing.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV12INT_Rut)) ) )
         {
            A545INT_Rut = AV12INT_Rut;
            AssignAttri("", false, "A545INT_Rut", A545INT_Rut);
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV12INT_Rut)) ) )
         {
            edtINT_Rut_Enabled = 0;
            AssignProp("", false, edtINT_Rut_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_Rut_Enabled), 5, 0), true);
         }
         else
         {
            edtINT_Rut_Enabled = 1;
            AssignProp("", false, edtINT_Rut_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_Rut_Enabled), 5, 0), true);
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV12INT_Rut)) ) )
         {
            edtINT_Rut_Enabled = 0;
            AssignProp("", false, edtINT_Rut_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_Rut_Enabled), 5, 0), true);
         }
         // Negated, the condition reads: mode is "INS" and AV28Insert_OTDestinosID is nonzero. For
         // example, Gx_mode "INS" with 5 disables the list, while "UPD" with 5, or "INS" with 0,
         // leaves it enabled.
         if ( ! ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) || ( 0 == AV28Insert_OTDestinosID ) ) )
         {
            dynOTDestinosID.Enabled = 0;
            AssignProp("", false, dynOTDestinosID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynOTDestinosID.Enabled), 5, 0), true);
         }
         else
         {
            dynOTDestinosID.Enabled = 1;
            AssignProp("", false, dynOTDestinosID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynOTDestinosID.Enabled), 5, 0), true);
         }
      }

      /// <summary>
      /// Applies the rules that depend on Gx_mode: it presets OTDestinosID on insert, sets the
      /// enter button, settles the country value and, on insert, rebuilds the OTDestinosID list
      /// from that country.
      /// </summary>
      protected void standaloneModal( )
      {
         // Same test as the one that disables the list in standaloneNotModal, so on insert the
         // locked list and the preset value agree. The n989OTDestinosID flag is cleared together
         // with the value.
         if ( ! ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) || ( 0 == AV28Insert_OTDestinosID ) ) )
         {
            A989OTDestinosID = AV28Insert_OTDestinosID;
            n989OTDestinosID = false;
            // The list key is sent with length 4 and no decimals, so 5 reaches the page as "5".
            AssignAttri("", false, "A989OTDestinosID", StringUtil.LTrimStr( (decimal)(A989OTDestinosID), 4, 0));
         }
         // Only display mode ("DSP") disables the enter button; every other mode, including "INS"
         // and "UPD", enables it.
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            bttBtntrn_enter_Enabled = 0;
            AssignProp("", false, bttBtntrn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtntrn_enter_Enabled), 5, 0), true);
         }
         else
         {
            bttBtntrn_enter_Enabled = 1;
            AssignProp("", false, bttBtntrn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtntrn_enter_Enabled), 5, 0), true);
         }
         // A given AV7tbCountry always wins, in every mode. The "CL" default applies only on
         // insert, when the attribute is blank after RTrim and Gx_BScreen is 0. For example,
         // insert with both values empty gives "CL", while an update with an empty A1tbCountry
         // leaves it empty.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV7tbCountry)) ) )
         {
            A1tbCountry = AV7tbCountry;
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
         }
         else
         {
            if ( IsIns( )  && ( String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry)) ) && ( Gx_BScreen == 0 ) )
            {
               A1tbCountry = "CL";
               AssignAttri("", false, "A1tbCountry", A1tbCountry);
            }
         }
         // The list is built from A1tbCountry, so this step must stay after the country is settled
         // above. Run earlier, it would receive the country before the AV7tbCountry copy or the
         // "CL" default.
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
         {
            GXAOTDESTINOSID_html0G103( A1tbCountry) ;
         }
      }
   }
}
