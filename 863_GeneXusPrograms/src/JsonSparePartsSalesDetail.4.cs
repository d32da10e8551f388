/*
 * Reads, steps through and saves a single spare-parts sales detail row identified by a five-part
 * key: country, group id, record id, branch id and detail record id. getByPrimaryKey fetches the
 * row for the key held in the A fields, copies every column into those fields, and records the
 * loaded key in the Z fields; move_next and move_previous walk ordered cursors to the neighbouring
 * key. btn_enter and btn_delete compare the A key with the Z key to choose between insert, update,
 * delete or an error message, so a key edited after the last load is refused for update and
 * delete. RcdFound50, AnyError and Gx_mode are the shared state that each step reads and sets, and
 * each method closes the cursor it opens.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public partial class jsonsparepartssalesdetail : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Set to 1 by the button handlers when an action is refused. getByPrimaryKey reads it after
      /// Load0750, and btn_enter reads it to decide whether focus is cleared and whether
      /// nUserReturn is set.
      /// </summary>
      private short AnyError ;
      private short nKeyPressed ;
      /// <summary>
      /// Current non-key column values of the row. getByPrimaryKey fills them from cursor T00073
      /// and mirrors each through AssignAttri; dates are formatted as 99/99/99, except the load
      /// date, which uses 99/99/9999.
      /// </summary>
      private DateTime A201SPSDvtaProcesoFechaEnvio ;
      private string A202SPSDvtaTipoDocumento ;
      private long A203SPSDvtaNumeroDocumento ;
      private DateTime A204SPSDvtaFechaFacturacion ;
      private string A205SPSDCodigo_Repuesto ;
      private string A206SPSDDescripcion_Repuesto ;
      private long A207SPSDCantidad_Repuesto ;
      private string A208SPSDFamilia_Repuesto ;
      private long A209SPSDPrecio_Unitario ;
      private long A210SPSDDescuento_Item ;
      private long A211SPSDCUP ;
      private string A212SPSDTipo_Rescate ;
      private long A213SPSDFolio_Rescate ;
      private DateTime A1171SPSDCargaFecha ;
      private string A1172SPSDCargaHora ;
      private short A1173SPSDHomologado ;
      /// <summary>
      /// 1 when getByPrimaryKey matched the current key or move_next/move_previous found a
      /// neighbour. Otherwise 0, including when loading raised AnyError.
      /// </summary>
      private short RcdFound50 ;
      /// <summary>
      /// The Z fields hold the key as it stood when getByPrimaryKey last loaded a row. btn_enter
      /// and btn_delete compare them with the A key fields to detect an edited key, and copy them
      /// back when the action is refused.
      /// </summary>
      private long Z11SPSvtaSucursalId ;
      private long A11SPSvtaSucursalId ;
      private string Z1tbCountry ;
      private string Z2VELRANEXGrupoID ;
      private string Z10SPSRecordId ;
      private string Z15SPSDRecordId ;
      /// <summary>
      /// The A key fields are the five key parts, in the order country, group id, record id, branch
      /// id, detail record id. Every cursor takes them as parameters in that same order.
      /// </summary>
      private string A1tbCountry ;
      private string A2VELRANEXGrupoID ;
      private string A10SPSRecordId ;
      /// <summary>
      /// Mode string. The shown code tests it for "UPD" and sets it to "DSP" only while a row is
      /// loaded, restoring the saved value from sMode50 afterwards.
      /// </summary>
      private string Gx_mode ;
      private string GX_FocusControl ;
      /// <summary>
      /// Focus target after each action. The error messages raised here name "TBCOUNTRY" as their
      /// field.
      /// </summary>
      private string edttbCountry_Internalname ;
      private string A15SPSDRecordId ;
      /// <summary>
      /// Holds Gx_mode while getByPrimaryKey runs its load or standaloneModal under "DSP".
      /// </summary>
      private string sMode50 ;
      /// <summary>
      /// Flags read from the cursor alongside each non-key column, one per column in
      /// getByPrimaryKey. The key columns have no such flag.
      /// </summary>
      private bool n201SPSDvtaProcesoFechaEnvio ;
      private bool n202SPSDvtaTipoDocumento ;
      private bool n203SPSDvtaNumeroDocumento ;
      private bool n204SPSDvtaFechaFacturacion ;
      private bool n205SPSDCodigo_Repuesto ;
      private bool n206SPSDDescripcion_Repuesto ;
      private bool n207SPSDCantidad_Repuesto ;
      private bool n208SPSDFamilia_Repuesto ;
      private bool n209SPSDPrecio_Unitario ;
      private bool n210SPSDDescuento_Item ;
      private bool n211SPSDCUP ;
      private bool n212SPSDTipo_Rescate ;
      private bool n213SPSDFolio_Rescate ;
      private bool n1171SPSDCargaFecha ;
      private bool n1172SPSDCargaHora ;
      private bool n1173SPSDHomologado ;
      /// <summary>
      /// Data store that runs the numbered cursors: 1 for the key lookup (T00073), 6 for the next
      /// key (T00078) and 7 for the previous key (T00079). Each execute is followed by getStatus
      /// and close on the same number.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Row buffers for cursor T00073. After execute, index 0 holds the fetched row's columns,
      /// which getByPrimaryKey copies into the matching A fields.
      /// </summary>
      private string[] T00073_A15SPSDRecordId ;
      private DateTime[] T00073_A201SPSDvtaProcesoFechaEnvio ;
      private bool[] T00073_n201SPSDvtaProcesoFechaEnvio ;
      private string[] T00073_A202SPSDvtaTipoDocumento ;
      private bool[] T00073_n202SPSDvtaTipoDocumento ;
      private long[] T00073_A203SPSDvtaNumeroDocumento ;
      private bool[] T00073_n203SPSDvtaNumeroDocumento ;
      private DateTime[] T00073_A204SPSDvtaFechaFacturacion ;
      private bool[] T00073_n204SPSDvtaFechaFacturacion ;
      private string[] T00073_A205SPSDCodigo_Repuesto ;
      private bool[] T00073_n205SPSDCodigo_Repuesto ;
      private string[] T00073_A206SPSDDescripcion_Repuesto ;
      private bool[] T00073_n206SPSDDescripcion_Repuesto ;
      private long[] T00073_A207SPSDCantidad_Repuesto ;
      private bool[] T00073_n207SPSDCantidad_Repuesto ;
      private string[] T00073_A208SPSDFamilia_Repuesto ;
      private bool[] T00073_n208SPSDFamilia_Repuesto ;
      private long[] T00073_A209SPSDPrecio_Unitario ;
      private bool[] T00073_n209SPSDPrecio_Unitario ;
      private long[] T00073_A210SPSDDescuento_Item ;
      private bool[] T00073_n210SPSDDescuento_Item ;
      private long[] T00073_A211SPSDCUP ;
      private bool[] T00073_n211SPSDCUP ;
      private string[] T00073_A212SPSDTipo_Rescate ;
      private bool[] T00073_n212SPSDTipo_Rescate ;
      private long[] T00073_A213SPSDFolio_Rescate ;
      private bool[] T00073_n213SPSDFolio_Rescate ;
      private DateTime[] T00073_A1171SPSDCargaFecha ;
      private bool[] T00073_n1171SPSDCargaFecha ;
      private string[] T00073_A1172SPSDCargaHora ;
      private bool[] T00073_n1172SPSDCargaHora ;
      private short[] T00073_A1173SPSDHomologado ;
      private bool[] T00073_n1173SPSDHomologado ;
      private string[] T00073_A1tbCountry ;
      private string[] T00073_A2VELRANEXGrupoID ;
      private long[] T00073_A11SPSvtaSucursalId ;
      private string[] T00073_A10SPSRecordId ;
      /// <summary>
      /// Buffers for cursor T00078, which supplies only the five key columns that move_next needs.
      /// </summary>
      private string[] T00078_A1tbCountry ;
      private string[] T00078_A2VELRANEXGrupoID ;
      private string[] T00078_A10SPSRecordId ;
      private long[] T00078_A11SPSvtaSucursalId ;
      private string[] T00078_A15SPSDRecordId ;
      /// <summary>
      /// Buffers for cursor T00079, the key-only cursor used by move_previous.
      /// </summary>
      private string[] T00079_A1tbCountry ;
      private string[] T00079_A2VELRANEXGrupoID ;
      private string[] T00079_A10SPSRecordId ;
      private long[] T00079_A11SPSvtaSucursalId ;
      private string[] T00079_A15SPSDRecordId ;
      /// <summary>
      /// Looks up the row whose key equals the five A key fields and loads it. On success
      /// RcdFound50 is 1 and the Z fields match the key; on failure RcdFound50 is 0 and the non-key
      /// fields are reset.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T00073 */
         pr_default.execute(1, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A10SPSRecordId, A11SPSvtaSucursalId, A15SPSDRecordId});
         // A status other than 101 is treated as a row having been fetched into the T00073
         // buffers.
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM0750( 19) ;
            RcdFound50 = 1 ;
            // Each column is copied from index 0 of its buffer together with its flag, then
            // mirrored with AssignAttri. Numbers go through LTrimStr with width 10 and no
            // decimals, so 1234 becomes "1234" with no leading spaces.
            A15SPSDRecordId = T00073_A15SPSDRecordId[0];
            AssignAttri("", false, "A15SPSDRecordId", A15SPSDRecordId);
            A201SPSDvtaProcesoFechaEnvio = T00073_A201SPSDvtaProcesoFechaEnvio[0];
            n201SPSDvtaProcesoFechaEnvio = T00073_n201SPSDvtaProcesoFechaEnvio[0];
            AssignAttri("", false, "A201SPSDvtaProcesoFechaEnvio", context.localUtil.Format(A201SPSDvtaProcesoFechaEnvio, "99/99/99"));
            A202SPSDvtaTipoDocumento = T00073_A202SPSDvtaTipoDocumento[0];
            n202SPSDvtaTipoDocumento = T00073_n202SPSDvtaTipoDocumento[0];
            AssignAttri("", false, "A202SPSDvtaTipoDocumento", A202SPSDvtaTipoDocumento);
            A203SPSDvtaNumeroDocumento = T00073_A203SPSDvtaNumeroDocumento[0];
            n203SPSDvtaNumeroDocumento = T00073_n203SPSDvtaNumeroDocumento[0];
            AssignAttri("", false, "A203SPSDvtaNumeroDocumento", StringUtil.LTrimStr( (decimal)(A203SPSDvtaNumeroDocumento), 10, 0));
            A204SPSDvtaFechaFacturacion = T00073_A204SPSDvtaFechaFacturacion[0];
            n204SPSDvtaFechaFacturacion = T00073_n204SPSDvtaFechaFacturacion[0];
            AssignAttri("", false, "A204SPSDvtaFechaFacturacion", context.localUtil.Format(A204SPSDvtaFechaFacturacion, "99/99/99"));
            A205SPSDCodigo_Repuesto = T00073_A205SPSDCodigo_Repuesto[0];
            n205SPSDCodigo_Repuesto = T00073_n205SPSDCodigo_Repuesto[0];
            AssignAttri("", false, "A205SPSDCodigo_Repuesto", A205SPSDCodigo_Repuesto);
            A206SPSDDescripcion_Repuesto = T00073_A206SPSDDescripcion_Repuesto[0];
            n206SPSDDescripcion_Repuesto = T00073_n206SPSDDescripcion_Repuesto[0];
            AssignAttri("", false, "A206SPSDDescripcion_Repuesto", A206SPSDDescripcion_Repuesto);
            A207SPSDCantidad_Repuesto = T00073_A207SPSDCantidad_Repuesto[0];
            n207SPSDCantidad_Repuesto = T00073_n207SPSDCantidad_Repuesto[0];
            AssignAttri("", false, "A207SPSDCantidad_Repuesto", StringUtil.LTrimStr( (decimal)(A207SPSDCantidad_Repuesto), 10, 0));
            A208SPSDFamilia_Repuesto = T00073_A208SPSDFamilia_Repuesto[0];
            n208SPSDFamilia_Repuesto = T00073_n208SPSDFamilia_Repuesto[0];
            AssignAttri("", false, "A208SPSDFamilia_Repuesto", A208SPSDFamilia_Repuesto);
            A209SPSDPrecio_Unitario = T00073_A209SPSDPrecio_Unitario[0];
            n209SPSDPrecio_Unitario = T00073_n209SPSDPrecio_Unitario[0];
            AssignAttri("", false, "A209SPSDPrecio_Unitario", StringUtil.LTrimStr( (decimal)(A209SPSDPrecio_Unitario), 10, 0));
            A210SPSDDescuento_Item = T00073_A210SPSDDescuento_Item[0];
            n210SPSDDescuento_Item = T00073_n210SPSDDescuento_Item[0];
            AssignAttri("", false, "A210SPSDDescuento_Item", StringUtil.LTrimStr( (decimal)(A210SPSDDescuento_Item), 10, 0));
            A211SPSDCUP = T00073_A211SPSDCUP[0];
            n211SPSDCUP = T00073_n211SPSDCUP[0];
            AssignAttri("", false, "A211SPSDCUP", StringUtil.LTrimStr( (decimal)(A211SPSDCUP), 10, 0));
            A212SPSDTipo_Rescate = T00073_A212SPSDTipo_Rescate[0];
            n212SPSDTipo_Rescate = T00073_n212SPSDTipo_Rescate[0];
            AssignAttri("", false, "A212SPSDTipo_Rescate", A212SPSDTipo_Rescate);
            A213SPSDFolio_Rescate = T00073_A213SPSDFolio_Rescate[0];
            n213SPSDFolio_Rescate = T00073_n213SPSDFolio_Rescate[0];
            AssignAttri("", false, "A213SPSDFolio_Rescate", StringUtil.LTrimStr( (decimal)(A213SPSDFolio_Rescate), 10, 0));
            A1171SPSDCargaFecha = T00073_A1171SPSDCargaFecha[0];
            n1171SPSDCargaFecha = T00073_n1171SPSDCargaFecha[0];
            AssignAttri("", false, "A1171SPSDCargaFecha", context.localUtil.Format(A1171SPSDCargaFecha, "99/99/9999"));
            A1172SPSDCargaHora = T00073_A1172SPSDCargaHora[0];
            n1172SPSDCargaHora = T00073_n1172SPSDCargaHora[0];
            AssignAttri("", false, "A1172SPSDCargaHora", A1172SPSDCargaHora);
            A1173SPSDHomologado = T00073_A1173SPSDHomologado[0];
            n1173SPSDHomologado = T00073_n1173SPSDHomologado[0];
            // The homologated value is formatted with Str at width 1 and no decimals, giving a
            // single character such as "1".
            AssignAttri("", false, "A1173SPSDHomologado", StringUtil.Str( (decimal)(A1173SPSDHomologado), 1, 0));
            A1tbCountry = T00073_A1tbCountry[0];
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            A2VELRANEXGrupoID = T00073_A2VELRANEXGrupoID[0];
            AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
            A11SPSvtaSucursalId = T00073_A11SPSvtaSucursalId[0];
            AssignAttri("", false, "A11SPSvtaSucursalId", StringUtil.LTrimStr( (decimal)(A11SPSvtaSucursalId), 10, 0));
            A10SPSRecordId = T00073_A10SPSRecordId[0];
            AssignAttri("", false, "A10SPSRecordId", A10SPSRecordId);
            // Snapshot the loaded key so that later edits to the A key fields can be detected by
            // btn_enter and btn_delete.
            Z1tbCountry = A1tbCountry;
            Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
            Z10SPSRecordId = A10SPSRecordId;
            Z11SPSvtaSucursalId = A11SPSvtaSucursalId;
            Z15SPSDRecordId = A15SPSDRecordId;
            // The mode is switched to "DSP" only for the duration of Load0750 and restored from
            // sMode50 afterwards, so the caller's mode is unchanged on return.
            sMode50 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load0750( ) ;
            // If loading reported an error, the row counts as not found and its non-key fields are
            // cleared, even though the cursor returned it.
            if ( AnyError == 1 )
            {
               RcdFound50 = 0;
               InitializeNonKey0750( ) ;
            }
            Gx_mode = sMode50;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // No row for this key: non-key fields are reset and standaloneModal runs under "DSP",
            // again restoring the previous mode. The Z fields are not touched here, so they keep
            // the previously loaded key.
            RcdFound50 = 0;
            InitializeNonKey0750( ) ;
            sMode50 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode50;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // Cursor 1 is closed on both the found and the not-found path.
         pr_default.close(1);
      }

      /// <summary>
      /// Runs GetKey0750 and then loads by key. Both branches on RcdFound50 are empty, so the
      /// outcome is whatever getByPrimaryKey sets.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey0750( ) ;
         if ( RcdFound50 == 0 )
         {
         }
         else
         {
         }
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Finds the row whose key comes right after the current A key in the order country, group
      /// id, record id, branch id, detail record id, and makes it the current key. Only the five
      /// key fields change, not the other columns.
      /// </summary>
      protected void move_next( )
      {
         // Cleared first so that a search finding no later row reports 0.
         RcdFound50 = 0;
         /* Using cursor T00078 */
         pr_default.execute(6, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A10SPSRecordId, A11SPSvtaSucursalId, A15SPSDRecordId});
         if ( (pr_default.getStatus(6) != 101) )
         {
            // Because && binds tighter than ||, this reads as a lexicographic "row key < current
            // key" over the five parts; the branch id is compared numerically and the rest with
            // StrCmp. Example: with current (CL, G1, R1, 5, D1), the row (CL, G1, R1, 3, D9) is
            // skipped because 3 < 5 while the first three parts are equal.
            while ( (pr_default.getStatus(6) != 101) && ( ( StringUtil.StrCmp(T00078_A1tbCountry[0], A1tbCountry) < 0 ) || ( StringUtil.StrCmp(T00078_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00078_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) < 0 ) || ( StringUtil.StrCmp(T00078_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00078_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00078_A10SPSRecordId[0], A10SPSRecordId) < 0 ) || ( StringUtil.StrCmp(T00078_A10SPSRecordId[0], A10SPSRecordId) == 0 ) && ( StringUtil.StrCmp(T00078_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00078_A1tbCountry[0], A1tbCountry) == 0 ) && ( T00078_A11SPSvtaSucursalId[0] < A11SPSvtaSucursalId ) || ( T00078_A11SPSvtaSucursalId[0] == A11SPSvtaSucursalId ) && ( StringUtil.StrCmp(T00078_A10SPSRecordId[0], A10SPSRecordId) == 0 ) && ( StringUtil.StrCmp(T00078_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00078_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00078_A15SPSDRecordId[0], A15SPSDRecordId) < 0 ) ) )
            {
               pr_default.readNext(6);
            }
            // Only a row strictly greater than the current key is accepted. A row equal to the
            // current key ends the loop but fails this test, which leaves RcdFound50 at 0.
            if ( (pr_default.getStatus(6) != 101) && ( ( StringUtil.StrCmp(T00078_A1tbCountry[0], A1tbCountry) > 0 ) || ( StringUtil.StrCmp(T00078_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00078_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) > 0 ) || ( StringUtil.StrCmp(T00078_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00078_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00078_A10SPSRecordId[0], A10SPSRecordId) > 0 ) || ( StringUtil.StrCmp(T00078_A10SPSRecordId[0], A10SPSRecordId) == 0 ) && ( StringUtil.StrCmp(T00078_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00078_A1tbCountry[0], A1tbCountry) == 0 ) && ( T00078_A11SPSvtaSucursalId[0] > A11SPSvtaSucursalId ) || ( T00078_A11SPSvtaSucursalId[0] == A11SPSvtaSucursalId ) && ( StringUtil.StrCmp(T00078_A10SPSRecordId[0], A10SPSRecordId) == 0 ) && ( StringUtil.StrCmp(T00078_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00078_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00078_A15SPSDRecordId[0], A15SPSDRecordId) > 0 ) ) )
            {
               A1tbCountry = T00078_A1tbCountry[0];
               AssignAttri("", false, "A1tbCountry", A1tbCountry);
               A2VELRANEXGrupoID = T00078_A2VELRANEXGrupoID[0];
               AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
               A10SPSRecordId = T00078_A10SPSRecordId[0];
               AssignAttri("", false, "A10SPSRecordId", A10SPSRecordId);
               A11SPSvtaSucursalId = T00078_A11SPSvtaSucursalId[0];
               AssignAttri("", false, "A11SPSvtaSucursalId", StringUtil.LTrimStr( (decimal)(A11SPSvtaSucursalId), 10, 0));
               A15SPSDRecordId = T00078_A15SPSDRecordId[0];
               AssignAttri("", false, "A15SPSDRecordId", A15SPSDRecordId);
               RcdFound50 = 1;
            }
         }
         // Cursor 6 is closed whether or not a row was found.
         pr_default.close(6);
      }

      /// <summary>
      /// Mirror of move_next using cursor 7: it skips rows ordered after the current key and
      /// accepts the first one strictly before it. With current D2 under the same first four parts,
      /// a cursor delivering D3 and then D1 would skip D3 and move to D1.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound50 = 0;
         /* Using cursor T00079 */
         pr_default.execute(7, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A10SPSRecordId, A11SPSvtaSucursalId, A15SPSDRecordId});
         if ( (pr_default.getStatus(7) != 101) )
         {
            // Same lexicographic comparison as in move_next with the direction reversed: the loop
            // skips rows whose key is greater than the current key.
            while ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T00079_A1tbCountry[0], A1tbCountry) > 0 ) || ( StringUtil.StrCmp(T00079_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00079_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) > 0 ) || ( StringUtil.StrCmp(T00079_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00079_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00079_A10SPSRecordId[0], A10SPSRecordId) > 0 ) || ( StringUtil.StrCmp(T00079_A10SPSRecordId[0], A10SPSRecordId) == 0 ) && ( StringUtil.StrCmp(T00079_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00079_A1tbCountry[0], A1tbCountry) == 0 ) && ( T00079_A11SPSvtaSucursalId[0] > A11SPSvtaSucursalId ) || ( T00079_A11SPSvtaSucursalId[0] == A11SPSvtaSucursalId ) && ( StringUtil.StrCmp(T00079_A10SPSRecordId[0], A10SPSRecordId) == 0 ) && ( StringUtil.StrCmp(T00079_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00079_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00079_A15SPSDRecordId[0], A15SPSDRecordId) > 0 ) ) )
            {
               pr_default.readNext(7);
            }
            // A row is accepted only if it is strictly less than the current key. The five key
            // fields then take that row's key and RcdFound50 becomes 1.
            if ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T00079_A1tbCountry[0], A1tbCountry) < 0 ) || ( StringUtil.StrCmp(T00079_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00079_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) < 0 ) || ( StringUtil.StrCmp(T00079_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00079_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00079_A10SPSRecordId[0], A10SPSRecordId) < 0 ) || ( StringUtil.StrCmp(T00079_A10SPSRecordId[0], A10SPSRecordId) == 0 ) && ( StringUtil.StrCmp(T00079_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00079_A1tbCountry[0], A1tbCountry) == 0 ) && ( T00079_A11SPSvtaSucursalId[0] < A11SPSvtaSucursalId ) || ( T00079_A11SPSvtaSucursalId[0] == A11SPSvtaSucursalId ) && ( StringUtil.StrCmp(T00079_A10SPSRecordId[0], A10SPSRecordId) == 0 ) && ( StringUtil.StrCmp(T00079_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00079_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00079_A15SPSDRecordId[0], A15SPSDRecordId) < 0 ) ) )
            {
               A1tbCountry = T00079_A1tbCountry[0];
               AssignAttri("", false, "A1tbCountry", A1tbCountry);
               A2VELRANEXGrupoID = T00079_A2VELRANEXGrupoID[0];
               AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
               A10SPSRecordId = T00079_A10SPSRecordId[0];
               AssignAttri("", false, "A10SPSRecordId", A10SPSRecordId);
               A11SPSvtaSucursalId = T00079_A11SPSvtaSucursalId[0];
               AssignAttri("", false, "A11SPSvtaSucursalId", StringUtil.LTrimStr( (decimal)(A11SPSvtaSucursalId), 10, 0));
               A15SPSDRecordId = T00079_A15SPSDRecordId[0];
               AssignAttri("", false, "A15SPSDRecordId", A15SPSDRecordId);
               RcdFound50 = 1;
            }
         }
         // Cursor 7 is closed on every path.
         pr_default.close(7);
      }

      /// <summary>
      /// Handles the confirm action. The key is read first. In insert mode a new row is inserted;
      /// otherwise the choice depends on RcdFound50 and on whether the A key still equals the Z key
      /// captured at load.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         GetKey0750( ) ;
         // In insert mode an insert is tried regardless of RcdFound50. On error the focus control
         // is cleared instead of pointing at the country field.
         if ( IsIns( )  )
         {
            /* Insert record */
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            Insert0750( ) ;
            if ( AnyError == 1 )
            {
               GX_FocusControl = "";
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            if ( RcdFound50 == 1 )
            {
               // A found record whose key differs from the last loaded key is not updated.
               // Instead, the key is put back from the Z fields and the GXM_getbeforeupd message
               // is raised against the country field.
               if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) != 0 ) || ( StringUtil.StrCmp(A10SPSRecordId, Z10SPSRecordId) != 0 ) || ( A11SPSvtaSucursalId != Z11SPSvtaSucursalId ) || ( StringUtil.StrCmp(A15SPSDRecordId, Z15SPSDRecordId) != 0 ) )
               {
                  A1tbCountry = Z1tbCountry;
                  AssignAttri("", false, "A1tbCountry", A1tbCountry);
                  A2VELRANEXGrupoID = Z2VELRANEXGrupoID;
                  AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
                  A10SPSRecordId = Z10SPSRecordId;
                  AssignAttri("", false, "A10SPSRecordId", A10SPSRecordId);
                  A11SPSvtaSucursalId = Z11SPSvtaSucursalId;
                  AssignAttri("", false, "A11SPSvtaSucursalId", StringUtil.LTrimStr( (decimal)(A11SPSvtaSucursalId), 10, 0));
                  A15SPSDRecordId = Z15SPSDRecordId;
                  AssignAttri("", false, "A15SPSDRecordId", A15SPSDRecordId);
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "TBCOUNTRY");
                  AnyError = 1;
                  GX_FocusControl = edttbCountry_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  // Key unchanged: delete in delete mode, otherwise update the existing row.
                  if ( IsDlt( ) )
                  {
                     delete( ) ;
                     AfterTrn( ) ;
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     Update0750( ) ;
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
            }
            else
            {
               // No row exists for the key and the key was edited since the last load, so it is
               // treated as a new row and inserted.
               if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) != 0 ) || ( StringUtil.StrCmp(A10SPSRecordId, Z10SPSRecordId) != 0 ) || ( A11SPSvtaSucursalId != Z11SPSvtaSucursalId ) || ( StringUtil.StrCmp(A15SPSDRecordId, Z15SPSDRecordId) != 0 ) )
               {
                  /* Insert record */
                  GX_FocusControl = edttbCountry_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert0750( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // No row exists and the key is unchanged. In update mode this means the loaded
                  // row no longer exists, which is reported with GXM_recdeleted; in other modes an
                  // insert is attempted.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "TBCOUNTRY");
                     AnyError = 1;
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     Insert0750( ) ;
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "";
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         // nUserReturn is set only when the mode is update or delete and no error was raised; an
         // insert never sets it here.
         AfterTrn( ) ;
         if ( IsUpd( ) || IsDlt( ) )
         {
            if ( AnyError == 0 )
            {
               context.nUserReturn = 1;
            }
         }
      }

      /// <summary>
      /// Handles the delete action. The delete runs only when the A key matches the Z key from the
      /// last load; otherwise the key is restored and GXM_getbeforedlt is raised against the
      /// country field. Unlike btn_enter, this method makes no GetKey0750 call and no RcdFound50
      /// check first.
      /// </summary>
      protected void btn_delete( )
      {
         if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) != 0 ) || ( StringUtil.StrCmp(A10SPSRecordId, Z10SPSRecordId) != 0 ) || ( A11SPSvtaSucursalId != Z11SPSvtaSucursalId ) || ( StringUtil.StrCmp(A15SPSDRecordId, Z15SPSDRecordId) != 0 ) )
         {
            A1tbCountry = Z1tbCountry;
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            A2VELRANEXGrupoID = Z2VELRANEXGrupoID;
            AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
            A10SPSRecordId = Z10SPSRecordId;
            AssignAttri("", false, "A10SPSRecordId", A10SPSRecordId);
            A11SPSvtaSucursalId = Z11SPSvtaSucursalId;
            AssignAttri("", false, "A11SPSvtaSucursalId", StringUtil.LTrimStr( (decimal)(A11SPSvtaSucursalId), 10, 0));
            A15SPSDRecordId = Z15SPSDRecordId;
            AssignAttri("", false, "A15SPSDRecordId", A15SPSDRecordId);
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "TBCOUNTRY");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            // Focus returns to the country field after the delete, whether or not it raised an
            // error.
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( AnyError == 0 )
         {
         }
      }

   }

}
