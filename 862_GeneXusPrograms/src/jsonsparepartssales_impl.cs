/*
 * Reads and validates one sales record in this page class. The record is keyed by country, group
 * id, branch id and record id, and is read through numbered cursors on pr_default. Each column and
 * its null flag are copied into the A and n fields, and a formatted copy goes to the client
 * through AssignAttri. getEqualNoModal runs GetKey0523 and then getByPrimaryKey, which saves the
 * key into the Z fields and runs Load0523 with Gx_mode set to "DSP" before restoring the previous
 * mode. CheckExtendedTable0523 checks the parent reference and four dates, and reports problems
 * through GX_msglist, AnyError and GX_FocusControl. RcdFound23, AnyError and Gx_mode are state
 * that these methods share.
 */
using System;
using System.Data.SqlTypes;
using System.Drawing.Printing;
using System.Security;
using System.Security.Permissions;
using System.Web;
using System.Web.Caching;
using System.Web.Configuration;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.HttpClient;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Reports;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class jsonsparepartssales : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Loads the non-key columns of the row matching all four key fields through cursor 3. It
      /// leaves the key fields themselves untouched. When no row matches, nothing is copied and
      /// RcdFound23 keeps whatever value it had before, because only the found branch sets it.
      /// </summary>
      protected void Load0523( )
      {
         /* Using cursor T00055 */
         pr_default.execute(3, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A11SPSvtaSucursalId, A10SPSRecordId});
         // A cursor status of 101 is treated as no row throughout this code, so any other status
         // means the row exists and its first result slot is read.
         if ( (pr_default.getStatus(3) != 101) )
         {
            // Marks the record as found for callers that test RcdFound23 after loading.
            RcdFound23 = 1;
            // Each column is copied in two parts: the value goes into its A field and the matching
            // n field keeps the null flag read from the same row. Keep the two in step when adding
            // columns.
            A321SPSvtaProcesoFechaEnvio = T00055_A321SPSvtaProcesoFechaEnvio[0];
            n321SPSvtaProcesoFechaEnvio = T00055_n321SPSvtaProcesoFechaEnvio[0];
            // Dates are sent to the client as text in the "99/99/9999" picture, and the A field
            // keeps the DateTime value itself.
            AssignAttri("", false, "A321SPSvtaProcesoFechaEnvio", context.localUtil.Format(A321SPSvtaProcesoFechaEnvio, "99/99/9999"));
            A155SPSvtaEmpresaId = T00055_A155SPSvtaEmpresaId[0];
            n155SPSvtaEmpresaId = T00055_n155SPSvtaEmpresaId[0];
            // Numeric ids and amounts are sent as text with length 10 and no decimals. For
            // example, an empty id of 0 goes out as "0" and 1500 goes out as "1500".
            AssignAttri("", false, "A155SPSvtaEmpresaId", StringUtil.LTrimStr( (decimal)(A155SPSvtaEmpresaId), 10, 0));
            A156SPSvtaEmpresa = T00055_A156SPSvtaEmpresa[0];
            n156SPSvtaEmpresa = T00055_n156SPSvtaEmpresa[0];
            AssignAttri("", false, "A156SPSvtaEmpresa", A156SPSvtaEmpresa);
            A157SPSvtaSucursal = T00055_A157SPSvtaSucursal[0];
            n157SPSvtaSucursal = T00055_n157SPSvtaSucursal[0];
            AssignAttri("", false, "A157SPSvtaSucursal", A157SPSvtaSucursal);
            A158SPSvtaSucursalComuna = T00055_A158SPSvtaSucursalComuna[0];
            n158SPSvtaSucursalComuna = T00055_n158SPSvtaSucursalComuna[0];
            AssignAttri("", false, "A158SPSvtaSucursalComuna", A158SPSvtaSucursalComuna);
            A159SPSvtaMontoTotal = T00055_A159SPSvtaMontoTotal[0];
            n159SPSvtaMontoTotal = T00055_n159SPSvtaMontoTotal[0];
            AssignAttri("", false, "A159SPSvtaMontoTotal", StringUtil.LTrimStr( (decimal)(A159SPSvtaMontoTotal), 10, 0));
            A160SPSvtaTipoDocumento = T00055_A160SPSvtaTipoDocumento[0];
            n160SPSvtaTipoDocumento = T00055_n160SPSvtaTipoDocumento[0];
            AssignAttri("", false, "A160SPSvtaTipoDocumento", A160SPSvtaTipoDocumento);
            A161SPSvtaNumeroDocumento = T00055_A161SPSvtaNumeroDocumento[0];
            n161SPSvtaNumeroDocumento = T00055_n161SPSvtaNumeroDocumento[0];
            AssignAttri("", false, "A161SPSvtaNumeroDocumento", StringUtil.LTrimStr( (decimal)(A161SPSvtaNumeroDocumento), 10, 0));
            A162SPSvtaFechaFacturacion = T00055_A162SPSvtaFechaFacturacion[0];
            n162SPSvtaFechaFacturacion = T00055_n162SPSvtaFechaFacturacion[0];
            AssignAttri("", false, "A162SPSvtaFechaFacturacion", context.localUtil.Format(A162SPSvtaFechaFacturacion, "99/99/9999"));
            A163SPSvtaClienteRut = T00055_A163SPSvtaClienteRut[0];
            n163SPSvtaClienteRut = T00055_n163SPSvtaClienteRut[0];
            AssignAttri("", false, "A163SPSvtaClienteRut", StringUtil.LTrimStr( (decimal)(A163SPSvtaClienteRut), 10, 0));
            A164SPSvtaClienteRutDigVer = T00055_A164SPSvtaClienteRutDigVer[0];
            n164SPSvtaClienteRutDigVer = T00055_n164SPSvtaClienteRutDigVer[0];
            AssignAttri("", false, "A164SPSvtaClienteRutDigVer", A164SPSvtaClienteRutDigVer);
            A165SPSvtaClienteRazonSocial = T00055_A165SPSvtaClienteRazonSocial[0];
            n165SPSvtaClienteRazonSocial = T00055_n165SPSvtaClienteRazonSocial[0];
            AssignAttri("", false, "A165SPSvtaClienteRazonSocial", A165SPSvtaClienteRazonSocial);
            A166SPSvtaClientePaterno = T00055_A166SPSvtaClientePaterno[0];
            n166SPSvtaClientePaterno = T00055_n166SPSvtaClientePaterno[0];
            AssignAttri("", false, "A166SPSvtaClientePaterno", A166SPSvtaClientePaterno);
            A167SPSvtaClienteMaterno = T00055_A167SPSvtaClienteMaterno[0];
            n167SPSvtaClienteMaterno = T00055_n167SPSvtaClienteMaterno[0];
            AssignAttri("", false, "A167SPSvtaClienteMaterno", A167SPSvtaClienteMaterno);
            A168SPSvtaClienteNombres = T00055_A168SPSvtaClienteNombres[0];
            n168SPSvtaClienteNombres = T00055_n168SPSvtaClienteNombres[0];
            AssignAttri("", false, "A168SPSvtaClienteNombres", A168SPSvtaClienteNombres);
            A169SPSvtaClienteSexo = T00055_A169SPSvtaClienteSexo[0];
            n169SPSvtaClienteSexo = T00055_n169SPSvtaClienteSexo[0];
            AssignAttri("", false, "A169SPSvtaClienteSexo", A169SPSvtaClienteSexo);
            A170SPSvtaClienteMail = T00055_A170SPSvtaClienteMail[0];
            n170SPSvtaClienteMail = T00055_n170SPSvtaClienteMail[0];
            AssignAttri("", false, "A170SPSvtaClienteMail", A170SPSvtaClienteMail);
            A171SPSvtaClienteFechaNacimiento = T00055_A171SPSvtaClienteFechaNacimiento[0];
            n171SPSvtaClienteFechaNacimiento = T00055_n171SPSvtaClienteFechaNacimiento[0];
            AssignAttri("", false, "A171SPSvtaClienteFechaNacimiento", context.localUtil.Format(A171SPSvtaClienteFechaNacimiento, "99/99/9999"));
            A172SPSvtaClienteComuna = T00055_A172SPSvtaClienteComuna[0];
            n172SPSvtaClienteComuna = T00055_n172SPSvtaClienteComuna[0];
            AssignAttri("", false, "A172SPSvtaClienteComuna", A172SPSvtaClienteComuna);
            A173SPSvtaClienteCiudad = T00055_A173SPSvtaClienteCiudad[0];
            n173SPSvtaClienteCiudad = T00055_n173SPSvtaClienteCiudad[0];
            AssignAttri("", false, "A173SPSvtaClienteCiudad", A173SPSvtaClienteCiudad);
            A174SPSvtaClienteDireccion = T00055_A174SPSvtaClienteDireccion[0];
            n174SPSvtaClienteDireccion = T00055_n174SPSvtaClienteDireccion[0];
            AssignAttri("", false, "A174SPSvtaClienteDireccion", A174SPSvtaClienteDireccion);
            A175SPSvtaClienteFonoComercial = T00055_A175SPSvtaClienteFonoComercial[0];
            n175SPSvtaClienteFonoComercial = T00055_n175SPSvtaClienteFonoComercial[0];
            AssignAttri("", false, "A175SPSvtaClienteFonoComercial", A175SPSvtaClienteFonoComercial);
            A176SPSvtaClienteFonoParticular = T00055_A176SPSvtaClienteFonoParticular[0];
            n176SPSvtaClienteFonoParticular = T00055_n176SPSvtaClienteFonoParticular[0];
            AssignAttri("", false, "A176SPSvtaClienteFonoParticular", A176SPSvtaClienteFonoParticular);
            A177SPSvtaClienteFonoCelular = T00055_A177SPSvtaClienteFonoCelular[0];
            n177SPSvtaClienteFonoCelular = T00055_n177SPSvtaClienteFonoCelular[0];
            AssignAttri("", false, "A177SPSvtaClienteFonoCelular", A177SPSvtaClienteFonoCelular);
            A178SPSvtaContactoPaterno = T00055_A178SPSvtaContactoPaterno[0];
            n178SPSvtaContactoPaterno = T00055_n178SPSvtaContactoPaterno[0];
            AssignAttri("", false, "A178SPSvtaContactoPaterno", A178SPSvtaContactoPaterno);
            A179SPSvtaContactoMaterno = T00055_A179SPSvtaContactoMaterno[0];
            n179SPSvtaContactoMaterno = T00055_n179SPSvtaContactoMaterno[0];
            AssignAttri("", false, "A179SPSvtaContactoMaterno", A179SPSvtaContactoMaterno);
            A180SPSvtaContactoNombres = T00055_A180SPSvtaContactoNombres[0];
            n180SPSvtaContactoNombres = T00055_n180SPSvtaContactoNombres[0];
            AssignAttri("", false, "A180SPSvtaContactoNombres", A180SPSvtaContactoNombres);
            A181SPSvtaContactoFono = T00055_A181SPSvtaContactoFono[0];
            n181SPSvtaContactoFono = T00055_n181SPSvtaContactoFono[0];
            AssignAttri("", false, "A181SPSvtaContactoFono", A181SPSvtaContactoFono);
            A1174SPSvtaCargaFecha = T00055_A1174SPSvtaCargaFecha[0];
            n1174SPSvtaCargaFecha = T00055_n1174SPSvtaCargaFecha[0];
            AssignAttri("", false, "A1174SPSvtaCargaFecha", context.localUtil.Format(A1174SPSvtaCargaFecha, "99/99/9999"));
            A1175SPSvtaCargaHora = T00055_A1175SPSvtaCargaHora[0];
            n1175SPSvtaCargaHora = T00055_n1175SPSvtaCargaHora[0];
            AssignAttri("", false, "A1175SPSvtaCargaHora", A1175SPSvtaCargaHora);
            A1176SPSvtaHomologado = T00055_A1176SPSvtaHomologado[0];
            n1176SPSvtaHomologado = T00055_n1176SPSvtaHomologado[0];
            // This flag is sent with length 1 and no decimals, so a value of 1 goes out as "1".
            AssignAttri("", false, "A1176SPSvtaHomologado", StringUtil.Str( (decimal)(A1176SPSvtaHomologado), 1, 0));
            // Called with -17 after the columns are read, while getByPrimaryKey calls it with 17
            // before reading. Keep this order if the read sequence changes.
            ZM0523( -17) ;
         }
         // Cursor 3 is closed whether or not a row was found, so the next load can execute it
         // again.
         pr_default.close(3);
         // Runs on both the found and not-found paths, after the cursor is closed.
         OnLoadActions0523( ) ;
      }

      /// <summary>
      /// Has no statements, so the call at the end of Load0523 has no effect.
      /// </summary>
      protected void OnLoadActions0523( )
      {
      }

      /// <summary>
      /// Checks the fields the user can edit against the parent table and against date ranges. It
      /// does not stop at the first problem: every failed check adds its own message and sets
      /// AnyError to 1. Because each failure also overwrites GX_FocusControl, focus ends on the
      /// last field that failed, in this order: country, send date, billing date, birth date, load
      /// date.
      /// </summary>
      protected void CheckExtendedTable0523( )
      {
         // Clears the dirty counter before the checks run.
         nIsDirty_23 = 0;
         // Sets Gx_BScreen to 1 and sends it to the client before standaloneModal runs.
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         // Runs before the parent lookup, so the lookup sees any values that standaloneModal sets.
         standaloneModal( ) ;
         /* Using cursor T00054 */
         pr_default.execute(2, new Object[] {A1tbCountry, A2VELRANEXGrupoID});
         // Cursor 2 looks up the parent row by country and group id only. Status 101 means that
         // pair has no parent, and this is reported as a ForeignKeyNotFound error.
         if ( (pr_default.getStatus(2) == 101) )
         {
            // The message is tied to CCSGRUPOID, but focus is moved to the country control on the
            // next lines.
            GX_msglist.addItem("No existe 'PrideRix'.", "ForeignKeyNotFound", 1, "CCSGRUPOID");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // The parent cursor is closed here right after use. CloseExtendedTableCursors0523 closes
         // the same cursor again.
         pr_default.close(2);
         // A date passes if it is DateTime.MinValue, which counts as empty, or if its date part is
         // on or after 1753-01-01, the same day as SqlDateTime.MinValue. For example, 1700-05-01
         // fails and adds the OutOfRange message, while 0001-01-01 passes as empty. ResetTime
         // drops the time of day before the comparison.
         if ( ! ( (DateTime.MinValue==A321SPSvtaProcesoFechaEnvio) || ( DateTimeUtil.ResetTime ( A321SPSvtaProcesoFechaEnvio ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fecha Envio fuera de rango", "OutOfRange", 1, "SPSVTAPROCESOFECHAENVIO");
            AnyError = 1;
            GX_FocusControl = edtSPSvtaProcesoFechaEnvio_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // Same rule for the billing date: empty or on or after 1753-01-01.
         if ( ! ( (DateTime.MinValue==A162SPSvtaFechaFacturacion) || ( DateTimeUtil.ResetTime ( A162SPSvtaFechaFacturacion ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fecha Facturación fuera de rango", "OutOfRange", 1, "SPSVTAFECHAFACTURACION");
            AnyError = 1;
            GX_FocusControl = edtSPSvtaFechaFacturacion_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // Same rule for the client birth date. A birth date of 1752-12-31 would fail, while no
         // value at all is accepted.
         if ( ! ( (DateTime.MinValue==A171SPSvtaClienteFechaNacimiento) || ( DateTimeUtil.ResetTime ( A171SPSvtaClienteFechaNacimiento ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Cliente Fecha Nacimiento fuera de rango", "OutOfRange", 1, "SPSVTACLIENTEFECHANACIMIENTO");
            AnyError = 1;
            GX_FocusControl = edtSPSvtaClienteFechaNacimiento_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // Last check in the sequence, so a failure here leaves focus on the load date control
         // even if earlier checks also failed.
         if ( ! ( (DateTime.MinValue==A1174SPSvtaCargaFecha) || ( DateTimeUtil.ResetTime ( A1174SPSvtaCargaFecha ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fecha Carga fuera de rango", "OutOfRange", 1, "SPSVTACARGAFECHA");
            AnyError = 1;
            GX_FocusControl = edtSPSvtaCargaFecha_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      /// <summary>
      /// Closes cursor 2, the parent lookup used by CheckExtendedTable0523. It is called as a
      /// separate step from the checks.
      /// </summary>
      protected void CloseExtendedTableCursors0523( )
      {
         pr_default.close(2);
      }

      /// <summary>
      /// Has no statements, so no control is enabled or disabled by this call.
      /// </summary>
      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Answers a lookup request for the parent pair given as parameters, not for the A fields. It
      /// writes a small bracketed reply straight into the response.
      /// </summary>
      protected void gxLoad_18( string A1tbCountry ,
                                string A2VELRANEXGrupoID )
      {
         /* Using cursor T00056 */
         pr_default.execute(4, new Object[] {A1tbCountry, A2VELRANEXGrupoID});
         // A missing parent gives the same ForeignKeyNotFound message and the same focus move as
         // CheckExtendedTable0523.
         if ( (pr_default.getStatus(4) == 101) )
         {
            GX_msglist.addItem("No existe 'PrideRix'.", "ForeignKeyNotFound", 1, "CCSGRUPOID");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // The headers are set before any body text is added.
         GxWebStd.set_html_headers( context, 0, "", "");
         // The reply always opens with an empty inner list. When the parent exists the full text
         // is "[[]]", and when cursor 4 reports 101 it is "[[],101]".
         AddString( "[[")
         ;
         AddString( "]") ;
         // Cursor 4 is still open here, so its status can be read again. It is only closed after
         // the reply is complete.
         if ( (pr_default.getStatus(4) == 101) )
         {
            AddString( ",")
            ;
            AddString( "101")
            ;
         }
         // Closes the outer bracket on both paths, so the reply is always a complete bracketed
         // list.
         AddString( "]");
         pr_default.close(4);
      }

      /// <summary>
      /// Checks only whether a row with all four key values exists, using cursor 5. It sets
      /// RcdFound23 to 1 or 0 and copies no columns.
      /// </summary>
      protected void GetKey0523( )
      {
         /* Using cursor T00057 */
         pr_default.execute(5, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A11SPSvtaSucursalId, A10SPSRecordId});
         // Any status other than 101 counts as a match.
         if ( (pr_default.getStatus(5) != 101) )
         {
            RcdFound23 = 1;
         }
         else
         {
            // Both branches assign RcdFound23, so its earlier value never survives this call.
            RcdFound23 = 0;
         }
         // Cursor 5 is closed on both paths.
         pr_default.close(5);
      }

      /// <summary>
      /// Reads the full row for the current four key values through cursor 1. When the row exists,
      /// it fills the key and data fields, sends them to the client and then runs Load0523. When it
      /// does not exist, it clears the non-key fields. In both cases Gx_mode is the same after the
      /// call as before it.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T00053 */
         pr_default.execute(1, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A11SPSvtaSucursalId, A10SPSRecordId});
         // Status 101 on cursor 1 means no row for this key, and control goes to the else branch.
         if ( (pr_default.getStatus(1) != 101) )
         {
            // Called with 17 before any column is copied, the mirror of the -17 call at the end of
            // Load0523.
            ZM0523( 17) ;
            RcdFound23 = 1;
            // The key fields are overwritten with the values stored in the row, so the client sees
            // the key exactly as it was read.
            A11SPSvtaSucursalId = T00053_A11SPSvtaSucursalId[0];
            AssignAttri("", false, "A11SPSvtaSucursalId", StringUtil.LTrimStr( (decimal)(A11SPSvtaSucursalId), 10, 0));
            A10SPSRecordId = T00053_A10SPSRecordId[0];
            AssignAttri("", false, "A10SPSRecordId", A10SPSRecordId);
            A321SPSvtaProcesoFechaEnvio = T00053_A321SPSvtaProcesoFechaEnvio[0];
            n321SPSvtaProcesoFechaEnvio = T00053_n321SPSvtaProcesoFechaEnvio[0];
            AssignAttri("", false, "A321SPSvtaProcesoFechaEnvio", context.localUtil.Format(A321SPSvtaProcesoFechaEnvio, "99/99/9999"));
            A155SPSvtaEmpresaId = T00053_A155SPSvtaEmpresaId[0];
            n155SPSvtaEmpresaId = T00053_n155SPSvtaEmpresaId[0];
            AssignAttri("", false, "A155SPSvtaEmpresaId", StringUtil.LTrimStr( (decimal)(A155SPSvtaEmpresaId), 10, 0));
            A156SPSvtaEmpresa = T00053_A156SPSvtaEmpresa[0];
            n156SPSvtaEmpresa = T00053_n156SPSvtaEmpresa[0];
            AssignAttri("", false, "A156SPSvtaEmpresa", A156SPSvtaEmpresa);
            A157SPSvtaSucursal = T00053_A157SPSvtaSucursal[0];
            n157SPSvtaSucursal = T00053_n157SPSvtaSucursal[0];
            AssignAttri("", false, "A157SPSvtaSucursal", A157SPSvtaSucursal);
            A158SPSvtaSucursalComuna = T00053_A158SPSvtaSucursalComuna[0];
            n158SPSvtaSucursalComuna = T00053_n158SPSvtaSucursalComuna[0];
            AssignAttri("", false, "A158SPSvtaSucursalComuna", A158SPSvtaSucursalComuna);
            A159SPSvtaMontoTotal = T00053_A159SPSvtaMontoTotal[0];
            n159SPSvtaMontoTotal = T00053_n159SPSvtaMontoTotal[0];
            AssignAttri("", false, "A159SPSvtaMontoTotal", StringUtil.LTrimStr( (decimal)(A159SPSvtaMontoTotal), 10, 0));
            A160SPSvtaTipoDocumento = T00053_A160SPSvtaTipoDocumento[0];
            n160SPSvtaTipoDocumento = T00053_n160SPSvtaTipoDocumento[0];
            AssignAttri("", false, "A160SPSvtaTipoDocumento", A160SPSvtaTipoDocumento);
            A161SPSvtaNumeroDocumento = T00053_A161SPSvtaNumeroDocumento[0];
            n161SPSvtaNumeroDocumento = T00053_n161SPSvtaNumeroDocumento[0];
            AssignAttri("", false, "A161SPSvtaNumeroDocumento", StringUtil.LTrimStr( (decimal)(A161SPSvtaNumeroDocumento), 10, 0));
            A162SPSvtaFechaFacturacion = T00053_A162SPSvtaFechaFacturacion[0];
            n162SPSvtaFechaFacturacion = T00053_n162SPSvtaFechaFacturacion[0];
            AssignAttri("", false, "A162SPSvtaFechaFacturacion", context.localUtil.Format(A162SPSvtaFechaFacturacion, "99/99/9999"));
            A163SPSvtaClienteRut = T00053_A163SPSvtaClienteRut[0];
            n163SPSvtaClienteRut = T00053_n163SPSvtaClienteRut[0];
            AssignAttri("", false, "A163SPSvtaClienteRut", StringUtil.LTrimStr( (decimal)(A163SPSvtaClienteRut), 10, 0));
            A164SPSvtaClienteRutDigVer = T00053_A164SPSvtaClienteRutDigVer[0];
            n164SPSvtaClienteRutDigVer = T00053_n164SPSvtaClienteRutDigVer[0];
            AssignAttri("", false, "A164SPSvtaClienteRutDigVer", A164SPSvtaClienteRutDigVer);
            A165SPSvtaClienteRazonSocial = T00053_A165SPSvtaClienteRazonSocial[0];
            n165SPSvtaClienteRazonSocial = T00053_n165SPSvtaClienteRazonSocial[0];
            AssignAttri("", false, "A165SPSvtaClienteRazonSocial", A165SPSvtaClienteRazonSocial);
            A166SPSvtaClientePaterno = T00053_A166SPSvtaClientePaterno[0];
            n166SPSvtaClientePaterno = T00053_n166SPSvtaClientePaterno[0];
            AssignAttri("", false, "A166SPSvtaClientePaterno", A166SPSvtaClientePaterno);
            A167SPSvtaClienteMaterno = T00053_A167SPSvtaClienteMaterno[0];
            n167SPSvtaClienteMaterno = T00053_n167SPSvtaClienteMaterno[0];
            AssignAttri("", false, "A167SPSvtaClienteMaterno", A167SPSvtaClienteMaterno);
            A168SPSvtaClienteNombres = T00053_A168SPSvtaClienteNombres[0];
            n168SPSvtaClienteNombres = T00053_n168SPSvtaClienteNombres[0];
            AssignAttri("", false, "A168SPSvtaClienteNombres", A168SPSvtaClienteNombres);
            A169SPSvtaClienteSexo = T00053_A169SPSvtaClienteSexo[0];
            n169SPSvtaClienteSexo = T00053_n169SPSvtaClienteSexo[0];
            AssignAttri("", false, "A169SPSvtaClienteSexo", A169SPSvtaClienteSexo);
            A170SPSvtaClienteMail = T00053_A170SPSvtaClienteMail[0];
            n170SPSvtaClienteMail = T00053_n170SPSvtaClienteMail[0];
            AssignAttri("", false, "A170SPSvtaClienteMail", A170SPSvtaClienteMail);
            A171SPSvtaClienteFechaNacimiento = T00053_A171SPSvtaClienteFechaNacimiento[0];
            n171SPSvtaClienteFechaNacimiento = T00053_n171SPSvtaClienteFechaNacimiento[0];
            AssignAttri("", false, "A171SPSvtaClienteFechaNacimiento", context.localUtil.Format(A171SPSvtaClienteFechaNacimiento, "99/99/9999"));
            A172SPSvtaClienteComuna = T00053_A172SPSvtaClienteComuna[0];
            n172SPSvtaClienteComuna = T00053_n172SPSvtaClienteComuna[0];
            AssignAttri("", false, "A172SPSvtaClienteComuna", A172SPSvtaClienteComuna);
            A173SPSvtaClienteCiudad = T00053_A173SPSvtaClienteCiudad[0];
            n173SPSvtaClienteCiudad = T00053_n173SPSvtaClienteCiudad[0];
            AssignAttri("", false, "A173SPSvtaClienteCiudad", A173SPSvtaClienteCiudad);
            A174SPSvtaClienteDireccion = T00053_A174SPSvtaClienteDireccion[0];
            n174SPSvtaClienteDireccion = T00053_n174SPSvtaClienteDireccion[0];
            AssignAttri("", false, "A174SPSvtaClienteDireccion", A174SPSvtaClienteDireccion);
            A175SPSvtaClienteFonoComercial = T00053_A175SPSvtaClienteFonoComercial[0];
            n175SPSvtaClienteFonoComercial = T00053_n175SPSvtaClienteFonoComercial[0];
            AssignAttri("", false, "A175SPSvtaClienteFonoComercial", A175SPSvtaClienteFonoComercial);
            A176SPSvtaClienteFonoParticular = T00053_A176SPSvtaClienteFonoParticular[0];
            n176SPSvtaClienteFonoParticular = T00053_n176SPSvtaClienteFonoParticular[0];
            AssignAttri("", false, "A176SPSvtaClienteFonoParticular", A176SPSvtaClienteFonoParticular);
            A177SPSvtaClienteFonoCelular = T00053_A177SPSvtaClienteFonoCelular[0];
            n177SPSvtaClienteFonoCelular = T00053_n177SPSvtaClienteFonoCelular[0];
            AssignAttri("", false, "A177SPSvtaClienteFonoCelular", A177SPSvtaClienteFonoCelular);
            A178SPSvtaContactoPaterno = T00053_A178SPSvtaContactoPaterno[0];
            n178SPSvtaContactoPaterno = T00053_n178SPSvtaContactoPaterno[0];
            AssignAttri("", false, "A178SPSvtaContactoPaterno", A178SPSvtaContactoPaterno);
            A179SPSvtaContactoMaterno = T00053_A179SPSvtaContactoMaterno[0];
            n179SPSvtaContactoMaterno = T00053_n179SPSvtaContactoMaterno[0];
            AssignAttri("", false, "A179SPSvtaContactoMaterno", A179SPSvtaContactoMaterno);
            A180SPSvtaContactoNombres = T00053_A180SPSvtaContactoNombres[0];
            n180SPSvtaContactoNombres = T00053_n180SPSvtaContactoNombres[0];
            AssignAttri("", false, "A180SPSvtaContactoNombres", A180SPSvtaContactoNombres);
            A181SPSvtaContactoFono = T00053_A181SPSvtaContactoFono[0];
            n181SPSvtaContactoFono = T00053_n181SPSvtaContactoFono[0];
            AssignAttri("", false, "A181SPSvtaContactoFono", A181SPSvtaContactoFono);
            A1174SPSvtaCargaFecha = T00053_A1174SPSvtaCargaFecha[0];
            n1174SPSvtaCargaFecha = T00053_n1174SPSvtaCargaFecha[0];
            AssignAttri("", false, "A1174SPSvtaCargaFecha", context.localUtil.Format(A1174SPSvtaCargaFecha, "99/99/9999"));
            A1175SPSvtaCargaHora = T00053_A1175SPSvtaCargaHora[0];
            n1175SPSvtaCargaHora = T00053_n1175SPSvtaCargaHora[0];
            AssignAttri("", false, "A1175SPSvtaCargaHora", A1175SPSvtaCargaHora);
            A1176SPSvtaHomologado = T00053_A1176SPSvtaHomologado[0];
            n1176SPSvtaHomologado = T00053_n1176SPSvtaHomologado[0];
            AssignAttri("", false, "A1176SPSvtaHomologado", StringUtil.Str( (decimal)(A1176SPSvtaHomologado), 1, 0));
            // Country and group id are also taken from the row. These two form the parent
            // reference that CheckExtendedTable0523 and gxLoad_18 look up.
            A1tbCountry = T00053_A1tbCountry[0];
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            A2VELRANEXGrupoID = T00053_A2VELRANEXGrupoID[0];
            AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
            // The Z fields receive the four key values only after all the A key fields have been
            // assigned from the row.
            Z1tbCountry = A1tbCountry;
            Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
            Z11SPSvtaSucursalId = A11SPSvtaSucursalId;
            Z10SPSRecordId = A10SPSRecordId;
            // Saves the current mode so it can be restored once Load0523 has run under "DSP".
            sMode23 = Gx_mode;
            // The mode change is sent to the client here and again when it is restored, so the
            // client sees both changes.
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            // Load0523 reads the same row through cursor 3 with the key fields just assigned. If
            // that read finds no row, RcdFound23 stays 1 from the line above.
            Load0523( ) ;
            // AnyError is not cleared in this method, so an error set before this call also leads
            // into this branch. In that case the record is treated as not found and its non-key
            // fields are cleared.
            if ( AnyError == 1 )
            {
               // Overrides the earlier RcdFound23 = 1 so callers see the load as failed.
               RcdFound23 = 0;
               InitializeNonKey0523( ) ;
            }
            // Restores the saved mode on the found path, whether or not an error occurred.
            Gx_mode = sMode23;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // No row matches the key, so the flag is cleared and the non-key fields are reset. The
            // key fields keep the values that were searched for.
            RcdFound23 = 0;
            InitializeNonKey0523( ) ;
            // The not-found path also switches to "DSP" around standaloneModal and then restores
            // the saved mode.
            sMode23 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            // Runs with Gx_mode set to "DSP", so it sees the display mode and not the caller's
            // mode.
            standaloneModal( ) ;
            Gx_mode = sMode23;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // Cursor 1 is closed on both paths.
         pr_default.close(1);
      }

      /// <summary>
      /// Runs the existence check and then the full read for the current key values, in that order.
      /// </summary>
      protected void getEqualNoModal( )
      {
         // Sets RcdFound23 from cursor 5.
         GetKey0523( ) ;
         // Sets RcdFound23 again on every path, so after this call its value comes from this read
         // and from any error raised in Load0523, not from GetKey0523.
         getByPrimaryKey( ) ;
      }

   }

}
