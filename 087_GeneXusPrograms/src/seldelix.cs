/*
 * Runs the edit form for a record keyed by country, group ID, empresa and sucursal: it sets up
 * fields for the current mode, fills defaults, reads the record and checks its foreign keys. The
 * methods share state through class fields. The A fields hold current values, the Z fields keep a
 * snapshot of them, and the n flags mark nulls. RcdFound110 reports whether a read hit a row, and
 * AnyError collects validation failures. Gx_mode ("INS", "DSP", and so on) and Gx_BScreen decide
 * which defaults apply. A lookup runs getEqualNoModal, then GetKey1E110, then getByPrimaryKey,
 * which calls Load1E110 and ZM1E110, while CheckExtendedTable1E110 validates and
 * CloseExtendedTableCursors1E110 releases its cursors.
 */
using System;
using System.Drawing.Printing;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Reports;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.XML;
using com.elderen;
using com.elderen.db;
using com.elderen.webpanels;
using GeneXus.Programs.genexussecurity;
namespace GeneXus.Programs {
   public partial class seldelix : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Copies values into the Z snapshot fields, choosing the source by GX_JID. With 25 or 0, the
      /// non-key columns come from the T001E3 row buffer, unless the form is inserting; then they
      /// come from the current A fields, since there is no stored row. With -25, every column is
      /// copied from the A fields, including the key columns and the group description.
      /// </summary>
      protected void ZM1E110( short GX_JID )
      {
         if ( ( GX_JID == 25 ) || ( GX_JID == 0 ) )
         {
            // For an existing row, the snapshot is taken from the cursor buffer rather than the A
            // fields, because getByPrimaryKey calls this before it overwrites the A fields.
            if ( ! IsIns( )  )
            {
               Z1123VELRANEXHomoUsuario = T001E3_A1123VELRANEXHomoUsuario[0];
               Z1119VELRANEX_EmpresaNombre = T001E3_A1119VELRANEX_EmpresaNombre[0];
               Z1120VELRANEX_SucursalNombre = T001E3_A1120VELRANEX_SucursalNombre[0];
               Z1121VELRANEXHomoFecha = T001E3_A1121VELRANEXHomoFecha[0];
               Z1122VELRANEXHomoHora = T001E3_A1122VELRANEXHomoHora[0];
               Z3VELRANEXCodigo = T001E3_A3VELRANEXCodigo[0];
               Z1118VELRANEXSucursal = T001E3_A1118VELRANEXSucursal[0];
            }
            else
            {
               Z1123VELRANEXHomoUsuario = A1123VELRANEXHomoUsuario;
               Z1119VELRANEX_EmpresaNombre = A1119VELRANEX_EmpresaNombre;
               Z1120VELRANEX_SucursalNombre = A1120VELRANEX_SucursalNombre;
               Z1121VELRANEXHomoFecha = A1121VELRANEXHomoFecha;
               Z1122VELRANEXHomoHora = A1122VELRANEXHomoHora;
               Z3VELRANEXCodigo = A3VELRANEXCodigo;
               Z1118VELRANEXSucursal = A1118VELRANEXSucursal;
            }
         }
         // Load1E110 passes -25 after a full load, so the snapshot then matches the A fields
         // exactly.
         if ( GX_JID == -25 )
         {
            Z1116VELRANEX_Empresa = A1116VELRANEX_Empresa;
            Z1117VELRANEX_Sucursal = A1117VELRANEX_Sucursal;
            Z1123VELRANEXHomoUsuario = A1123VELRANEXHomoUsuario;
            Z1119VELRANEX_EmpresaNombre = A1119VELRANEX_EmpresaNombre;
            Z1120VELRANEX_SucursalNombre = A1120VELRANEX_SucursalNombre;
            Z1121VELRANEXHomoFecha = A1121VELRANEXHomoFecha;
            Z1122VELRANEXHomoHora = A1122VELRANEXHomoHora;
            Z1tbCountry = A1tbCountry;
            Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
            Z3VELRANEXCodigo = A3VELRANEXCodigo;
            Z1118VELRANEXSucursal = A1118VELRANEXSucursal;
            Z319VELRANEXGrupoDescripcion = A319VELRANEXGrupoDescripcion;
         }
      }

      /// <summary>
      /// Sets up state that does not depend on the record: screen flag, program name, current time
      /// and date, and which key fields can be edited. A key field is locked when the caller
      /// already supplied its value in an AV variable, and for group, empresa and sucursal that
      /// value is copied into the A field here.
      /// </summary>
      protected void standaloneNotModal( )
      {
         // Gx_BScreen 0 lets standaloneModal apply its insert-only defaults;
         // CheckExtendedTable1E110 sets it to 1 to suppress them.
         Gx_BScreen = 0;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         AV21Pgmname = "SeldeLix";
         AssignAttri("", false, "AV21Pgmname", AV21Pgmname);
         Gx_time = context.localUtil.Time( );
         AssignAttri("", false, "Gx_time", Gx_time);
         Gx_date = DateTimeUtil.Today( context);
         // The date is shown with a two-digit year here, while HomoFecha is shown with four
         // digits.
         AssignAttri("", false, "Gx_date", context.localUtil.Format(Gx_date, "99/99/99"));
         bttBtntrn_delete_Enabled = 0;
         AssignProp("", false, bttBtntrn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtntrn_delete_Enabled), 5, 0), true);
         // A country supplied through AV7tbCountry locks the country field; blank or
         // whitespace-only input leaves it editable. The value itself is copied into A1tbCountry
         // later, in standaloneModal.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV7tbCountry))) )
         {
            edttbCountry_Enabled = 0;
            AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         }
         else
         {
            edttbCountry_Enabled = 1;
            AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV7tbCountry))) )
         {
            edttbCountry_Enabled = 0;
            AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         }
         // A group ID passed in by the caller becomes the key value and is then locked, so the
         // user cannot change it.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV8VELRANEXGrupoID))) )
         {
            A2VELRANEXGrupoID = AV8VELRANEXGrupoID;
            AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV8VELRANEXGrupoID))) )
         {
            edtVELRANEXGrupoID_Enabled = 0;
            AssignProp("", false, edtVELRANEXGrupoID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXGrupoID_Enabled), 5, 0), true);
         }
         else
         {
            edtVELRANEXGrupoID_Enabled = 1;
            AssignProp("", false, edtVELRANEXGrupoID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXGrupoID_Enabled), 5, 0), true);
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV8VELRANEXGrupoID))) )
         {
            edtVELRANEXGrupoID_Enabled = 0;
            AssignProp("", false, edtVELRANEXGrupoID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXGrupoID_Enabled), 5, 0), true);
         }
         // Empresa and sucursal treat 0 as "not supplied". For example, AV9VELRANEX_Empresa = 0
         // keeps the field enabled, and 15 sets A1116VELRANEX_Empresa to 15 and disables the
         // field.
         if ( ! (0==AV9VELRANEX_Empresa) )
         {
            A1116VELRANEX_Empresa = AV9VELRANEX_Empresa;
            AssignAttri("", false, "A1116VELRANEX_Empresa", StringUtil.LTrimStr( (decimal)(A1116VELRANEX_Empresa), 6, 0));
         }
         if ( ! (0==AV9VELRANEX_Empresa) )
         {
            edtVELRANEX_Empresa_Enabled = 0;
            AssignProp("", false, edtVELRANEX_Empresa_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEX_Empresa_Enabled), 5, 0), true);
         }
         else
         {
            edtVELRANEX_Empresa_Enabled = 1;
            AssignProp("", false, edtVELRANEX_Empresa_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEX_Empresa_Enabled), 5, 0), true);
         }
         if ( ! (0==AV9VELRANEX_Empresa) )
         {
            edtVELRANEX_Empresa_Enabled = 0;
            AssignProp("", false, edtVELRANEX_Empresa_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEX_Empresa_Enabled), 5, 0), true);
         }
         if ( ! (0==AV10VELRANEX_Sucursal) )
         {
            A1117VELRANEX_Sucursal = AV10VELRANEX_Sucursal;
            AssignAttri("", false, "A1117VELRANEX_Sucursal", StringUtil.LTrimStr( (decimal)(A1117VELRANEX_Sucursal), 6, 0));
         }
         if ( ! (0==AV10VELRANEX_Sucursal) )
         {
            edtVELRANEX_Sucursal_Enabled = 0;
            AssignProp("", false, edtVELRANEX_Sucursal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEX_Sucursal_Enabled), 5, 0), true);
         }
         else
         {
            edtVELRANEX_Sucursal_Enabled = 1;
            AssignProp("", false, edtVELRANEX_Sucursal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEX_Sucursal_Enabled), 5, 0), true);
         }
         if ( ! (0==AV10VELRANEX_Sucursal) )
         {
            edtVELRANEX_Sucursal_Enabled = 0;
            AssignProp("", false, edtVELRANEX_Sucursal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEX_Sucursal_Enabled), 5, 0), true);
         }
         // The code field is locked only when inserting with a preset AV16Insert_VELRANEXCodigo.
         // In every other mode, or when that value is 0, the field stays editable.
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ! (0==AV16Insert_VELRANEXCodigo) )
         {
            edtVELRANEXCodigo_Enabled = 0;
            AssignProp("", false, edtVELRANEXCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXCodigo_Enabled), 5, 0), true);
         }
         else
         {
            edtVELRANEXCodigo_Enabled = 1;
            AssignProp("", false, edtVELRANEXCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXCodigo_Enabled), 5, 0), true);
         }
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ! (0==AV18Insert_VELRANEXSucursal) )
         {
            edtVELRANEXSucursal_Enabled = 0;
            AssignProp("", false, edtVELRANEXSucursal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXSucursal_Enabled), 5, 0), true);
         }
         else
         {
            edtVELRANEXSucursal_Enabled = 1;
            AssignProp("", false, edtVELRANEXSucursal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXSucursal_Enabled), 5, 0), true);
         }
      }

      /// <summary>
      /// Applies values that depend on the mode and on the current key, and runs again from
      /// CheckExtendedTable1E110 and getByPrimaryKey. Each call stamps HomoUsuario, HomoFecha and
      /// HomoHora anew. The user name comes from SdtGAMUser, and the date and time were captured by
      /// standaloneNotModal.
      /// </summary>
      protected void standaloneModal( )
      {
         A1123VELRANEXHomoUsuario = new GeneXus.Programs.genexussecurity.SdtGAMUser(context).getname();
         n1123VELRANEXHomoUsuario = false;
         AssignAttri("", false, "A1123VELRANEXHomoUsuario", A1123VELRANEXHomoUsuario);
         // In insert mode, non-zero preset values for sucursal and code are copied into the A
         // fields, and their null flags are cleared.
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ! (0==AV18Insert_VELRANEXSucursal) )
         {
            A1118VELRANEXSucursal = AV18Insert_VELRANEXSucursal;
            n1118VELRANEXSucursal = false;
            AssignAttri("", false, "A1118VELRANEXSucursal", StringUtil.LTrimStr( (decimal)(A1118VELRANEXSucursal), 6, 0));
         }
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ! (0==AV16Insert_VELRANEXCodigo) )
         {
            A3VELRANEXCodigo = AV16Insert_VELRANEXCodigo;
            n3VELRANEXCodigo = false;
            AssignAttri("", false, "A3VELRANEXCodigo", StringUtil.LTrimStr( (decimal)(A3VELRANEXCodigo), 6, 0));
         }
         // In display mode the enter button is disabled; in any other mode it is re-enabled.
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
         A1121VELRANEXHomoFecha = Gx_date;
         n1121VELRANEXHomoFecha = false;
         AssignAttri("", false, "A1121VELRANEXHomoFecha", context.localUtil.Format(A1121VELRANEXHomoFecha, "99/99/9999"));
         A1122VELRANEXHomoHora = Gx_time;
         n1122VELRANEXHomoHora = false;
         AssignAttri("", false, "A1122VELRANEXHomoHora", A1122VELRANEXHomoHora);
         // A caller-supplied country always wins. Otherwise "CL" is filled in only while
         // inserting, only when the country is still blank, and only when Gx_BScreen is 0, so
         // values are not overwritten during validation.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV7tbCountry))) )
         {
            A1tbCountry = AV7tbCountry;
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
         }
         else
         {
            if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry))) && ( Gx_BScreen == 0 ) )
            {
               A1tbCountry = "CL";
               AssignAttri("", false, "A1tbCountry", A1tbCountry);
            }
         }
         // Fetches the group description for display while inserting. The cursor's found status is
         // not examined here; CheckExtendedTable1E110 reports a missing group.
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
         {
            /* Using cursor T001E4 */
            pr_default.execute(2, new Object[] {A1tbCountry, A2VELRANEXGrupoID});
            A319VELRANEXGrupoDescripcion = T001E4_A319VELRANEXGrupoDescripcion[0];
            n319VELRANEXGrupoDescripcion = T001E4_n319VELRANEXGrupoDescripcion[0];
            AssignAttri("", false, "A319VELRANEXGrupoDescripcion", A319VELRANEXGrupoDescripcion);
            pr_default.close(2);
         }
      }

      /// <summary>
      /// Reads the full row for the four-part key through cursor 5, which also brings back the
      /// group description. A status of 101 means no row was found, and in that case the A fields
      /// are left as they were.
      /// </summary>
      protected void Load1E110( )
      {
         /* Using cursor T001E7 */
         pr_default.execute(5, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A1116VELRANEX_Empresa, A1117VELRANEX_Sucursal});
         if ( (pr_default.getStatus(5) != 101) )
         {
            RcdFound110 = 1;
            A1123VELRANEXHomoUsuario = T001E7_A1123VELRANEXHomoUsuario[0];
            n1123VELRANEXHomoUsuario = T001E7_n1123VELRANEXHomoUsuario[0];
            AssignAttri("", false, "A1123VELRANEXHomoUsuario", A1123VELRANEXHomoUsuario);
            A319VELRANEXGrupoDescripcion = T001E7_A319VELRANEXGrupoDescripcion[0];
            n319VELRANEXGrupoDescripcion = T001E7_n319VELRANEXGrupoDescripcion[0];
            AssignAttri("", false, "A319VELRANEXGrupoDescripcion", A319VELRANEXGrupoDescripcion);
            A1119VELRANEX_EmpresaNombre = T001E7_A1119VELRANEX_EmpresaNombre[0];
            n1119VELRANEX_EmpresaNombre = T001E7_n1119VELRANEX_EmpresaNombre[0];
            AssignAttri("", false, "A1119VELRANEX_EmpresaNombre", A1119VELRANEX_EmpresaNombre);
            A1120VELRANEX_SucursalNombre = T001E7_A1120VELRANEX_SucursalNombre[0];
            n1120VELRANEX_SucursalNombre = T001E7_n1120VELRANEX_SucursalNombre[0];
            AssignAttri("", false, "A1120VELRANEX_SucursalNombre", A1120VELRANEX_SucursalNombre);
            A1121VELRANEXHomoFecha = T001E7_A1121VELRANEXHomoFecha[0];
            n1121VELRANEXHomoFecha = T001E7_n1121VELRANEXHomoFecha[0];
            AssignAttri("", false, "A1121VELRANEXHomoFecha", context.localUtil.Format(A1121VELRANEXHomoFecha, "99/99/9999"));
            A1122VELRANEXHomoHora = T001E7_A1122VELRANEXHomoHora[0];
            n1122VELRANEXHomoHora = T001E7_n1122VELRANEXHomoHora[0];
            AssignAttri("", false, "A1122VELRANEXHomoHora", A1122VELRANEXHomoHora);
            A3VELRANEXCodigo = T001E7_A3VELRANEXCodigo[0];
            n3VELRANEXCodigo = T001E7_n3VELRANEXCodigo[0];
            AssignAttri("", false, "A3VELRANEXCodigo", StringUtil.LTrimStr( (decimal)(A3VELRANEXCodigo), 6, 0));
            A1118VELRANEXSucursal = T001E7_A1118VELRANEXSucursal[0];
            n1118VELRANEXSucursal = T001E7_n1118VELRANEXSucursal[0];
            AssignAttri("", false, "A1118VELRANEXSucursal", StringUtil.LTrimStr( (decimal)(A1118VELRANEXSucursal), 6, 0));
            // Once the row is loaded, the snapshot is refreshed from all A fields, keys included.
            ZM1E110( -25) ;
         }
         pr_default.close(5);
         OnLoadActions1E110( ) ;
      }

      protected void OnLoadActions1E110( )
      {
      }

      /// <summary>
      /// Validates the current values before saving. Gx_BScreen is set to 1 first, so
      /// standaloneModal refreshes the audit fields but skips the "CL" default and the insert-time
      /// lookup. Each failure adds a message, sets AnyError to 1 and moves the focus. Checking
      /// continues after a failure, so several errors can be reported at once.
      /// </summary>
      protected void CheckExtendedTable1E110( )
      {
         nIsDirty_110 = 0;
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal( ) ;
         /* Using cursor T001E4 */
         pr_default.execute(2, new Object[] {A1tbCountry, A2VELRANEXGrupoID});
         // The group must exist for the given country; this reference is checked with no exemption
         // for empty values.
         if ( (pr_default.getStatus(2) == 101) )
         {
            GX_msglist.addItem("No existe 'PrideRix'.", "ForeignKeyNotFound", 1, "CCSGRUPOID");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         A319VELRANEXGrupoDescripcion = T001E4_A319VELRANEXGrupoDescripcion[0];
         n319VELRANEXGrupoDescripcion = T001E4_n319VELRANEXGrupoDescripcion[0];
         AssignAttri("", false, "A319VELRANEXGrupoDescripcion", A319VELRANEXGrupoDescripcion);
         pr_default.close(2);
         /* Using cursor T001E5 */
         pr_default.execute(3, new Object[] {A1tbCountry, A2VELRANEXGrupoID, n3VELRANEXCodigo, A3VELRANEXCodigo});
         if ( (pr_default.getStatus(3) == 101) )
         {
            // The 'Lista' reference counts as optional. A missing row is an error only when
            // country, group and code are all filled in, so a code of 0 or a blank country passes.
            if ( ! ( ( StringUtil.StrCmp(StringUtil.RTrim( A1tbCountry), "") == 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( A2VELRANEXGrupoID), "") == 0 ) || ( A3VELRANEXCodigo == 0 ) ) )
            {
               GX_msglist.addItem("No existe 'Lista'.", "ForeignKeyNotFound", 1, "CCSCODIGO");
               AnyError = 1;
               GX_FocusControl = edttbCountry_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         pr_default.close(3);
         /* Using cursor T001E6 */
         pr_default.execute(4, new Object[] {A1tbCountry, A2VELRANEXGrupoID, n3VELRANEXCodigo, A3VELRANEXCodigo, n1118VELRANEXSucursal, A1118VELRANEXSucursal});
         if ( (pr_default.getStatus(4) == 101) )
         {
            // The agent reference follows the same rule, with sucursal added: any blank or zero
            // part among the four skips the error.
            if ( ! ( ( StringUtil.StrCmp(StringUtil.RTrim( A1tbCountry), "") == 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( A2VELRANEXGrupoID), "") == 0 ) || ( A3VELRANEXCodigo == 0 ) || ( A1118VELRANEXSucursal == 0 ) ) )
            {
               GX_msglist.addItem("No existe 'GrupoVELRANEXAgente'.", "ForeignKeyNotFound", 1, "CCSSUCURSAL");
               AnyError = 1;
               GX_FocusControl = edttbCountry_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         pr_default.close(4);
         // HomoFecha passes when it is empty (DateTime.MinValue) or on or after 1753-01-01,
         // compared by date only. For example, 1752-12-31 fails, while 1753-01-01 passes.
         if ( ! ( (DateTime.MinValue==A1121VELRANEXHomoFecha) || ( DateTimeUtil.ResetTime(A1121VELRANEXHomoFecha) >= DateTimeUtil.ResetTime(context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo VELRANEXHomo Fecha fuera de rango", "OutOfRange", 1, "CCSHOMOFECHA");
            AnyError = 1;
            GX_FocusControl = edtVELRANEXHomoFecha_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      /// <summary>
      /// Closes the three cursors that CheckExtendedTable1E110 opens, for callers that stop partway
      /// through validation.
      /// </summary>
      protected void CloseExtendedTableCursors1E110( )
      {
         pr_default.close(2);
         pr_default.close(3);
         pr_default.close(4);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Answers a client-side lookup of the group description for a country and group ID. The
      /// output is a JSON-style array: [["desc"]] when the group is found, and [["desc"],101] when
      /// it is not, with the error also queued in the message list.
      /// </summary>
      protected void gxLoad_26( string A1tbCountry ,
                                string A2VELRANEXGrupoID )
      {
         /* Using cursor T001E8 */
         pr_default.execute(6, new Object[] {A1tbCountry, A2VELRANEXGrupoID});
         if ( (pr_default.getStatus(6) == 101) )
         {
            GX_msglist.addItem("No existe 'PrideRix'.", "ForeignKeyNotFound", 1, "CCSGRUPOID");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         A319VELRANEXGrupoDescripcion = T001E8_A319VELRANEXGrupoDescripcion[0];
         n319VELRANEXGrupoDescripcion = T001E8_n319VELRANEXGrupoDescripcion[0];
         AssignAttri("", false, "A319VELRANEXGrupoDescripcion", A319VELRANEXGrupoDescripcion);
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         // The description is escaped with EncodeJSConstant before it is placed inside the quotes.
         AddString( "\"" + GXUtil.EncodeJSConstant( A319VELRANEXGrupoDescripcion) + "\"");
         AddString( "]");
         if ( (pr_default.getStatus(6) == 101) )
         {
            AddString( ",");
            AddString( "101");
         }
         AddString( "]");
         pr_default.close(6);
      }

      /// <summary>
      /// Answers a lookup of the 'Lista' reference. The inner array is always empty, and 101 is
      /// appended only when no row was found, so a client gets [[]] or [[],101].
      /// </summary>
      protected void gxLoad_27( string A1tbCountry ,
                                string A2VELRANEXGrupoID ,
                                int A3VELRANEXCodigo )
      {
         /* Using cursor T001E9 */
         pr_default.execute(7, new Object[] {A1tbCountry, A2VELRANEXGrupoID, n3VELRANEXCodigo, A3VELRANEXCodigo});
         if ( (pr_default.getStatus(7) == 101) )
         {
            // As in CheckExtendedTable1E110, the error message is queued only when all three key
            // parts are non-empty and non-zero. The 101 marker below, however, is written whenever
            // the row was not found.
            if ( ! ( ( StringUtil.StrCmp(StringUtil.RTrim( A1tbCountry), "") == 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( A2VELRANEXGrupoID), "") == 0 ) || ( A3VELRANEXCodigo == 0 ) ) )
            {
               GX_msglist.addItem("No existe 'Lista'.", "ForeignKeyNotFound", 1, "CCSCODIGO");
               AnyError = 1;
               GX_FocusControl = edttbCountry_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         AddString( "]");
         if ( (pr_default.getStatus(7) == 101) )
         {
            AddString( ",");
            AddString( "101");
         }
         AddString( "]");
         pr_default.close(7);
      }

      /// <summary>
      /// Answers a lookup of the agent reference on the same pattern as gxLoad_27. The key has four
      /// parts, including sucursal, and the response is [[]] or [[],101].
      /// </summary>
      protected void gxLoad_28( string A1tbCountry ,
                                string A2VELRANEXGrupoID ,
                                int A3VELRANEXCodigo ,
                                int A1118VELRANEXSucursal )
      {
         /* Using cursor T001E10 */
         pr_default.execute(8, new Object[] {A1tbCountry, A2VELRANEXGrupoID, n3VELRANEXCodigo, A3VELRANEXCodigo, n1118VELRANEXSucursal, A1118VELRANEXSucursal});
         if ( (pr_default.getStatus(8) == 101) )
         {
            if ( ! ( ( StringUtil.StrCmp(StringUtil.RTrim( A1tbCountry), "") == 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( A2VELRANEXGrupoID), "") == 0 ) || ( A3VELRANEXCodigo == 0 ) || ( A1118VELRANEXSucursal == 0 ) ) )
            {
               GX_msglist.addItem("No existe 'GrupoVELRANEXAgente'.", "ForeignKeyNotFound", 1, "CCSSUCURSAL");
               AnyError = 1;
               GX_FocusControl = edttbCountry_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         AddString( "]");
         if ( (pr_default.getStatus(8) == 101) )
         {
            AddString( ",");
            AddString( "101");
         }
         AddString( "]");
         pr_default.close(8);
      }

      /// <summary>
      /// Checks only whether a row exists for the four-part key and records the answer in
      /// RcdFound110 (1 or 0); no column values are copied.
      /// </summary>
      protected void GetKey1E110( )
      {
         /* Using cursor T001E11 */
         pr_default.execute(9, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A1116VELRANEX_Empresa, A1117VELRANEX_Sucursal});
         if ( (pr_default.getStatus(9) != 101) )
         {
            RcdFound110 = 1;
         }
         else
         {
            RcdFound110 = 0;
         }
         pr_default.close(9);
      }

      /// <summary>
      /// Reads the row with the current four-part key through cursor 1. When found, it fills every
      /// A field from the buffer and snapshots the keys into the Z fields. It then reloads in
      /// display mode through Load1E110 and restores the caller's mode. When not found, it clears
      /// the non-key fields and applies the defaults of standaloneModal.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T001E3 */
         pr_default.execute(1, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A1116VELRANEX_Empresa, A1117VELRANEX_Sucursal});
         if ( (pr_default.getStatus(1) != 101) )
         {
            // The snapshot must be taken before the buffer values are copied into the A fields,
            // because ZM1E110 reads from the T001E3 buffer directly.
            ZM1E110( 25) ;
            RcdFound110 = 1;
            A1116VELRANEX_Empresa = T001E3_A1116VELRANEX_Empresa[0];
            AssignAttri("", false, "A1116VELRANEX_Empresa", StringUtil.LTrimStr( (decimal)(A1116VELRANEX_Empresa), 6, 0));
            A1117VELRANEX_Sucursal = T001E3_A1117VELRANEX_Sucursal[0];
            AssignAttri("", false, "A1117VELRANEX_Sucursal", StringUtil.LTrimStr( (decimal)(A1117VELRANEX_Sucursal), 6, 0));
            A1123VELRANEXHomoUsuario = T001E3_A1123VELRANEXHomoUsuario[0];
            n1123VELRANEXHomoUsuario = T001E3_n1123VELRANEXHomoUsuario[0];
            AssignAttri("", false, "A1123VELRANEXHomoUsuario", A1123VELRANEXHomoUsuario);
            A1119VELRANEX_EmpresaNombre = T001E3_A1119VELRANEX_EmpresaNombre[0];
            n1119VELRANEX_EmpresaNombre = T001E3_n1119VELRANEX_EmpresaNombre[0];
            AssignAttri("", false, "A1119VELRANEX_EmpresaNombre", A1119VELRANEX_EmpresaNombre);
            A1120VELRANEX_SucursalNombre = T001E3_A1120VELRANEX_SucursalNombre[0];
            n1120VELRANEX_SucursalNombre = T001E3_n1120VELRANEX_SucursalNombre[0];
            AssignAttri("", false, "A1120VELRANEX_SucursalNombre", A1120VELRANEX_SucursalNombre);
            A1121VELRANEXHomoFecha = T001E3_A1121VELRANEXHomoFecha[0];
            n1121VELRANEXHomoFecha = T001E3_n1121VELRANEXHomoFecha[0];
            AssignAttri("", false, "A1121VELRANEXHomoFecha", context.localUtil.Format(A1121VELRANEXHomoFecha, "99/99/9999"));
            A1122VELRANEXHomoHora = T001E3_A1122VELRANEXHomoHora[0];
            n1122VELRANEXHomoHora = T001E3_n1122VELRANEXHomoHora[0];
            AssignAttri("", false, "A1122VELRANEXHomoHora", A1122VELRANEXHomoHora);
            A1tbCountry = T001E3_A1tbCountry[0];
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            A2VELRANEXGrupoID = T001E3_A2VELRANEXGrupoID[0];
            AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
            A3VELRANEXCodigo = T001E3_A3VELRANEXCodigo[0];
            n3VELRANEXCodigo = T001E3_n3VELRANEXCodigo[0];
            AssignAttri("", false, "A3VELRANEXCodigo", StringUtil.LTrimStr( (decimal)(A3VELRANEXCodigo), 6, 0));
            A1118VELRANEXSucursal = T001E3_A1118VELRANEXSucursal[0];
            n1118VELRANEXSucursal = T001E3_n1118VELRANEXSucursal[0];
            AssignAttri("", false, "A1118VELRANEXSucursal", StringUtil.LTrimStr( (decimal)(A1118VELRANEXSucursal), 6, 0));
            Z1tbCountry = A1tbCountry;
            Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
            Z1116VELRANEX_Empresa = A1116VELRANEX_Empresa;
            Z1117VELRANEX_Sucursal = A1117VELRANEX_Sucursal;
            // The mode is switched to "DSP" for the reload, so insert-only logic stays off, and
            // sMode110 is restored afterward.
            sMode110 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load1E110( ) ;
            // If the reload raised an error, the record is treated as not found and its non-key
            // fields are cleared.
            if ( AnyError == 1 )
            {
               RcdFound110 = 0;
               InitializeNonKey1E110( ) ;
            }
            Gx_mode = sMode110;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound110 = 0;
            InitializeNonKey1E110( ) ;
            sMode110 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            // standaloneModal runs in display mode here, so the insert-time country default and
            // group lookup are skipped. It also leaves the enter button disabled until
            // standaloneModal runs again in another mode.
            standaloneModal( ) ;
            Gx_mode = sMode110;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Looks up the current key. The result of GetKey1E110 is set in RcdFound110, but both
      /// branches are empty, so getByPrimaryKey always runs and sets RcdFound110 again from its own
      /// read.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey1E110( ) ;
         if ( RcdFound110 == 0 )
         {
         }
         else
         {
         }
         getByPrimaryKey( ) ;
      }
   }

}
