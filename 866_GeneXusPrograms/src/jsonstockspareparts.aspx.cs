/*
 * Runs a web transaction over rows of a table keyed by four columns: A1tbCountry,
 * A2VELRANEXGrupoID, A13SSPSucursalId and A12SSPRecordId. getByPrimaryKey reads one row through
 * cursor 1 into the A fields and their n null flags, then copies the loaded key into the Z fields.
 * move_next and move_previous run cursors 6 and 7 and move the A key to a neighbouring row.
 * btn_enter and btn_delete compare the A key with the Z key to choose between insert, update,
 * delete or an error message. Both buttons rely on the RcdFound25, Z key and Gx_mode values left
 * by the last lookup, and AnyError carries failures between steps.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Web.Security;

namespace GeneXus.Programs {
	public partial class jsonstockspareparts : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Set to 1 when a step fails. getByPrimaryKey reads it to undo a load, btn_enter reads it
		/// to clear focus after a failed insert, and context.nUserReturn is set only while it is 0.
		/// </summary>
		private short AnyError ;
		private short nKeyPressed ;
		private short A1019SSP_Homologado ;
		/// <summary>
		/// 1 when the last getByPrimaryKey, move_next or move_previous found a row, else 0;
		/// btn_enter uses it to choose between the update/delete path and the insert path.
		/// </summary>
		private short RcdFound25 ;
		/// <summary>
		/// The Z key fields hold the key of the row last loaded by getByPrimaryKey; any difference
		/// from the A key fields means the key was edited after that load.
		/// </summary>
		private long Z13SSPSucursalId ;
		/// <summary>
		/// The A fields hold the current values of the row being edited, including the four key
		/// parts that the cursors take as parameters.
		/// </summary>
		private long A13SSPSucursalId ;
		private long A183SSPEmpresaId ;
		private long A186SSPSucursalComunaId ;
		private long A188SSPBodegaId ;
		private long A190SSPUbicacionId ;
		private long A194SSPCantidad_Repuesto ;
		private long A197SSPCUP ;
		private long A198SSPPrecio_Venta ;
		private string Z1tbCountry ;
		private string Z2VELRANEXGrupoID ;
		private string Z12SSPRecordId ;
		private string A1tbCountry ;
		private string A2VELRANEXGrupoID ;
		private string Gx_mode ;
		private string GX_FocusControl ;
		private string edttbCountry_Internalname ;
		private string A12SSPRecordId ;
		private string A1167SSPCargaHora ;
		/// <summary>
		/// Holds Gx_mode while getByPrimaryKey switches it to "DSP", so the caller's mode can be
		/// put back afterwards.
		/// </summary>
		private string sMode25 ;
		private DateTime A182SSPvtaProcesoFechaEnvio ;
		private DateTime A199SSPFecha_Ultima_Compra ;
		private DateTime A200SSPFecha_Ultima_Venta ;
		private DateTime A1166SSPCargaFecha ;
		/// <summary>
		/// Each n flag pairs with the A field of the same name and is copied from the cursor
		/// together with it, so a null column can be told apart from a zero or empty value.
		/// </summary>
		private bool n182SSPvtaProcesoFechaEnvio ;
		private bool n183SSPEmpresaId ;
		private bool n184SSPNombre_Empresa ;
		private bool n185SSPSucursal ;
		private bool n186SSPSucursalComunaId ;
		private bool n187SSPSucursalComuna ;
		private bool n188SSPBodegaId ;
		private bool n189SSPBodega ;
		private bool n190SSPUbicacionId ;
		private bool n191SSPUbicacion ;
		private bool n192SSPCodigo_Repuesto ;
		private bool n193SSPDescripcion_Repuesto ;
		private bool n194SSPCantidad_Repuesto ;
		private bool n195SSPGrupo_Repuesto ;
		private bool n196SSPMarca_Repuesto ;
		private bool n197SSPCUP ;
		private bool n198SSPPrecio_Venta ;
		private bool n199SSPFecha_Ultima_Compra ;
		private bool n200SSPFecha_Ultima_Venta ;
		private bool n1019SSP_Homologado ;
		private bool n1166SSPCargaFecha ;
		private bool n1167SSPCargaHora ;
		private string A184SSPNombre_Empresa ;
		private string A185SSPSucursal ;
		private string A187SSPSucursalComuna ;
		private string A189SSPBodega ;
		private string A191SSPUbicacion ;
		private string A192SSPCodigo_Repuesto ;
		private string A193SSPDescripcion_Repuesto ;
		private string A195SSPGrupo_Repuesto ;
		private string A196SSPMarca_Repuesto ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Result buffers for cursor 1; after execute, getByPrimaryKey reads the single fetched row
		/// at index 0.
		/// </summary>
		private long[] T00063_A13SSPSucursalId ;
		private string[] T00063_A12SSPRecordId ;
		private DateTime[] T00063_A182SSPvtaProcesoFechaEnvio ;
		private bool[] T00063_n182SSPvtaProcesoFechaEnvio ;
		private long[] T00063_A183SSPEmpresaId ;
		private bool[] T00063_n183SSPEmpresaId ;
		private string[] T00063_A184SSPNombre_Empresa ;
		private bool[] T00063_n184SSPNombre_Empresa ;
		private string[] T00063_A185SSPSucursal ;
		private bool[] T00063_n185SSPSucursal ;
		private long[] T00063_A186SSPSucursalComunaId ;
		private bool[] T00063_n186SSPSucursalComunaId ;
		private string[] T00063_A187SSPSucursalComuna ;
		private bool[] T00063_n187SSPSucursalComuna ;
		private long[] T00063_A188SSPBodegaId ;
		private bool[] T00063_n188SSPBodegaId ;
		private string[] T00063_A189SSPBodega ;
		private bool[] T00063_n189SSPBodega ;
		private long[] T00063_A190SSPUbicacionId ;
		private bool[] T00063_n190SSPUbicacionId ;
		private string[] T00063_A191SSPUbicacion ;
		private bool[] T00063_n191SSPUbicacion ;
		private string[] T00063_A192SSPCodigo_Repuesto ;
		private bool[] T00063_n192SSPCodigo_Repuesto ;
		private string[] T00063_A193SSPDescripcion_Repuesto ;
		private bool[] T00063_n193SSPDescripcion_Repuesto ;
		private long[] T00063_A194SSPCantidad_Repuesto ;
		private bool[] T00063_n194SSPCantidad_Repuesto ;
		private string[] T00063_A195SSPGrupo_Repuesto ;
		private bool[] T00063_n195SSPGrupo_Repuesto ;
		private string[] T00063_A196SSPMarca_Repuesto ;
		private bool[] T00063_n196SSPMarca_Repuesto ;
		private long[] T00063_A197SSPCUP ;
		private bool[] T00063_n197SSPCUP ;
		private long[] T00063_A198SSPPrecio_Venta ;
		private bool[] T00063_n198SSPPrecio_Venta ;
		private DateTime[] T00063_A199SSPFecha_Ultima_Compra ;
		private bool[] T00063_n199SSPFecha_Ultima_Compra ;
		private DateTime[] T00063_A200SSPFecha_Ultima_Venta ;
		private bool[] T00063_n200SSPFecha_Ultima_Venta ;
		private short[] T00063_A1019SSP_Homologado ;
		private bool[] T00063_n1019SSP_Homologado ;
		private DateTime[] T00063_A1166SSPCargaFecha ;
		private bool[] T00063_n1166SSPCargaFecha ;
		private string[] T00063_A1167SSPCargaHora ;
		private bool[] T00063_n1167SSPCargaHora ;
		private string[] T00063_A1tbCountry ;
		private string[] T00063_A2VELRANEXGrupoID ;
		/// <summary>
		/// Key buffers for cursor 6, read row by row by move_next.
		/// </summary>
		private string[] T00068_A1tbCountry ;
		private string[] T00068_A2VELRANEXGrupoID ;
		private long[] T00068_A13SSPSucursalId ;
		private string[] T00068_A12SSPRecordId ;
		/// <summary>
		/// Key buffers for cursor 7, read row by row by move_previous.
		/// </summary>
		private string[] T00069_A1tbCountry ;
		private string[] T00069_A2VELRANEXGrupoID ;
		private long[] T00069_A13SSPSucursalId ;
		private string[] T00069_A12SSPRecordId ;

		/// <summary>
		/// Looks up the row whose four-part key equals the current A key. On a hit it copies every
		/// column and null flag into the A fields, snapshots the key into the Z fields and runs
		/// Load0625 in "DSP" mode. On a miss it clears the non-key fields. Either way RcdFound25
		/// reports the outcome and Gx_mode ends as it was on entry.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor T00063 */
			pr_default.execute(1, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A13SSPSucursalId, A12SSPRecordId});
			// Any status other than 101 is handled as a found row; 101 leads to the not-found
			// branch below.
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM0625( 18) ;
				RcdFound25 = 1 ;
				A13SSPSucursalId = T00063_A13SSPSucursalId[0] ;
				// Numeric columns are sent as strings through StringUtil.LTrimStr with length 10
				// and 0 decimals.
				AssignAttri("", false, "A13SSPSucursalId", StringUtil.LTrimStr( (decimal)(A13SSPSucursalId), 10, 0));
				A12SSPRecordId = T00063_A12SSPRecordId[0] ;
				AssignAttri("", false, "A12SSPRecordId", A12SSPRecordId);
				A182SSPvtaProcesoFechaEnvio = T00063_A182SSPvtaProcesoFechaEnvio[0] ;
				n182SSPvtaProcesoFechaEnvio = T00063_n182SSPvtaProcesoFechaEnvio[0] ;
				// Three dates use the two-digit-year picture "99/99/99"; A1166SSPCargaFecha below
				// uses "99/99/9999".
				AssignAttri("", false, "A182SSPvtaProcesoFechaEnvio", context.localUtil.Format(A182SSPvtaProcesoFechaEnvio, "99/99/99"));
				A183SSPEmpresaId = T00063_A183SSPEmpresaId[0] ;
				n183SSPEmpresaId = T00063_n183SSPEmpresaId[0] ;
				AssignAttri("", false, "A183SSPEmpresaId", StringUtil.LTrimStr( (decimal)(A183SSPEmpresaId), 10, 0));
				A184SSPNombre_Empresa = T00063_A184SSPNombre_Empresa[0] ;
				n184SSPNombre_Empresa = T00063_n184SSPNombre_Empresa[0] ;
				AssignAttri("", false, "A184SSPNombre_Empresa", A184SSPNombre_Empresa);
				A185SSPSucursal = T00063_A185SSPSucursal[0] ;
				n185SSPSucursal = T00063_n185SSPSucursal[0] ;
				AssignAttri("", false, "A185SSPSucursal", A185SSPSucursal);
				A186SSPSucursalComunaId = T00063_A186SSPSucursalComunaId[0] ;
				n186SSPSucursalComunaId = T00063_n186SSPSucursalComunaId[0] ;
				AssignAttri("", false, "A186SSPSucursalComunaId", StringUtil.LTrimStr( (decimal)(A186SSPSucursalComunaId), 10, 0));
				A187SSPSucursalComuna = T00063_A187SSPSucursalComuna[0] ;
				n187SSPSucursalComuna = T00063_n187SSPSucursalComuna[0] ;
				AssignAttri("", false, "A187SSPSucursalComuna", A187SSPSucursalComuna);
				A188SSPBodegaId = T00063_A188SSPBodegaId[0] ;
				n188SSPBodegaId = T00063_n188SSPBodegaId[0] ;
				AssignAttri("", false, "A188SSPBodegaId", StringUtil.LTrimStr( (decimal)(A188SSPBodegaId), 10, 0));
				A189SSPBodega = T00063_A189SSPBodega[0] ;
				n189SSPBodega = T00063_n189SSPBodega[0] ;
				AssignAttri("", false, "A189SSPBodega", A189SSPBodega);
				A190SSPUbicacionId = T00063_A190SSPUbicacionId[0] ;
				n190SSPUbicacionId = T00063_n190SSPUbicacionId[0] ;
				AssignAttri("", false, "A190SSPUbicacionId", StringUtil.LTrimStr( (decimal)(A190SSPUbicacionId), 10, 0));
				A191SSPUbicacion = T00063_A191SSPUbicacion[0] ;
				n191SSPUbicacion = T00063_n191SSPUbicacion[0] ;
				AssignAttri("", false, "A191SSPUbicacion", A191SSPUbicacion);
				A192SSPCodigo_Repuesto = T00063_A192SSPCodigo_Repuesto[0] ;
				n192SSPCodigo_Repuesto = T00063_n192SSPCodigo_Repuesto[0] ;
				AssignAttri("", false, "A192SSPCodigo_Repuesto", A192SSPCodigo_Repuesto);
				A193SSPDescripcion_Repuesto = T00063_A193SSPDescripcion_Repuesto[0] ;
				n193SSPDescripcion_Repuesto = T00063_n193SSPDescripcion_Repuesto[0] ;
				AssignAttri("", false, "A193SSPDescripcion_Repuesto", A193SSPDescripcion_Repuesto);
				A194SSPCantidad_Repuesto = T00063_A194SSPCantidad_Repuesto[0] ;
				n194SSPCantidad_Repuesto = T00063_n194SSPCantidad_Repuesto[0] ;
				AssignAttri("", false, "A194SSPCantidad_Repuesto", StringUtil.LTrimStr( (decimal)(A194SSPCantidad_Repuesto), 10, 0));
				A195SSPGrupo_Repuesto = T00063_A195SSPGrupo_Repuesto[0] ;
				n195SSPGrupo_Repuesto = T00063_n195SSPGrupo_Repuesto[0] ;
				AssignAttri("", false, "A195SSPGrupo_Repuesto", A195SSPGrupo_Repuesto);
				A196SSPMarca_Repuesto = T00063_A196SSPMarca_Repuesto[0] ;
				n196SSPMarca_Repuesto = T00063_n196SSPMarca_Repuesto[0] ;
				AssignAttri("", false, "A196SSPMarca_Repuesto", A196SSPMarca_Repuesto);
				A197SSPCUP = T00063_A197SSPCUP[0] ;
				n197SSPCUP = T00063_n197SSPCUP[0] ;
				AssignAttri("", false, "A197SSPCUP", StringUtil.LTrimStr( (decimal)(A197SSPCUP), 10, 0));
				A198SSPPrecio_Venta = T00063_A198SSPPrecio_Venta[0] ;
				n198SSPPrecio_Venta = T00063_n198SSPPrecio_Venta[0] ;
				AssignAttri("", false, "A198SSPPrecio_Venta", StringUtil.LTrimStr( (decimal)(A198SSPPrecio_Venta), 10, 0));
				A199SSPFecha_Ultima_Compra = T00063_A199SSPFecha_Ultima_Compra[0] ;
				n199SSPFecha_Ultima_Compra = T00063_n199SSPFecha_Ultima_Compra[0] ;
				AssignAttri("", false, "A199SSPFecha_Ultima_Compra", context.localUtil.Format(A199SSPFecha_Ultima_Compra, "99/99/99"));
				A200SSPFecha_Ultima_Venta = T00063_A200SSPFecha_Ultima_Venta[0] ;
				n200SSPFecha_Ultima_Venta = T00063_n200SSPFecha_Ultima_Venta[0] ;
				AssignAttri("", false, "A200SSPFecha_Ultima_Venta", context.localUtil.Format(A200SSPFecha_Ultima_Venta, "99/99/99"));
				A1019SSP_Homologado = T00063_A1019SSP_Homologado[0] ;
				n1019SSP_Homologado = T00063_n1019SSP_Homologado[0] ;
				// A1019SSP_Homologado is a short rendered with StringUtil.Str at length 1 and 0
				// decimals.
				AssignAttri("", false, "A1019SSP_Homologado", StringUtil.Str( (decimal)(A1019SSP_Homologado), 1, 0));
				A1166SSPCargaFecha = T00063_A1166SSPCargaFecha[0] ;
				n1166SSPCargaFecha = T00063_n1166SSPCargaFecha[0] ;
				AssignAttri("", false, "A1166SSPCargaFecha", context.localUtil.Format(A1166SSPCargaFecha, "99/99/9999"));
				A1167SSPCargaHora = T00063_A1167SSPCargaHora[0] ;
				n1167SSPCargaHora = T00063_n1167SSPCargaHora[0] ;
				AssignAttri("", false, "A1167SSPCargaHora", A1167SSPCargaHora);
				A1tbCountry = T00063_A1tbCountry[0] ;
				AssignAttri("", false, "A1tbCountry", A1tbCountry);
				A2VELRANEXGrupoID = T00063_A2VELRANEXGrupoID[0] ;
				AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
				// The Z snapshot must be taken here, on a successful read, because btn_enter and
				// btn_delete compare against it to detect an edited key.
				Z1tbCountry = A1tbCountry;
				Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
				Z13SSPSucursalId = A13SSPSucursalId;
				Z12SSPRecordId = A12SSPRecordId;
				sMode25 = Gx_mode ;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				Load0625( ) ;
				// A failure inside Load0625 turns the hit into a miss: RcdFound25 drops to 0 and
				// the non-key fields are cleared, but the Z key keeps the values set above.
				if ( AnyError == 1 )
				{
					RcdFound25 = 0 ;
					InitializeNonKey0625( ) ;
				}
				Gx_mode = sMode25;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// No row matched, so the non-key fields are cleared and standaloneModal runs in
				// "DSP" mode. The Z key is not touched here, so it still holds the last loaded
				// key.
				RcdFound25 = 0 ;
				InitializeNonKey0625( ) ;
				sMode25 = Gx_mode ;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode25;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			// Cursor 1 is closed on both paths, so each call starts a fresh query.
			pr_default.close(1);
		}

		/// <summary>
		/// Reads the key through GetKey0625 and then loads the row for that key; the order matters
		/// because getByPrimaryKey queries with the A key fields.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey0625( ) ;
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Finds the first row from cursor 6 whose key orders after the current A key and makes it
		/// the current key. Only the key fields change here; loading the rest of the row is left to
		/// a later lookup.
		/// </summary>
		protected void move_next( )
		{
			// Reset first, so reaching the end of the cursor or finding no later row leaves
			// RcdFound25 at 0.
			RcdFound25 = 0;
			/* Using cursor T00068 */
			pr_default.execute(6, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A13SSPSucursalId, A12SSPRecordId});
			if ( (pr_default.getStatus(6) != 101) )
			{
				// Since && binds tighter than ||, the condition compares the keys in the order
				// country, group id, branch id, record id and skips every row that orders before
				// the current key. With the current key (C, G, 5, "R2"), the row (C, G, 5, "R1")
				// is skipped because only its record id is smaller.
				while ( (pr_default.getStatus(6) != 101) && ( ( StringUtil.StrCmp(T00068_A1tbCountry[0], A1tbCountry) < 0 ) || ( StringUtil.StrCmp(T00068_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00068_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) < 0 ) || ( StringUtil.StrCmp(T00068_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00068_A1tbCountry[0], A1tbCountry) == 0 ) && ( T00068_A13SSPSucursalId[0] < A13SSPSucursalId ) || ( T00068_A13SSPSucursalId[0] == A13SSPSucursalId ) && ( StringUtil.StrCmp(T00068_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00068_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00068_A12SSPRecordId[0], A12SSPRecordId) < 0 ) ) )
				{
					pr_default.readNext(6);
				}
				// The row is taken only if it orders strictly after the current key. For the
				// current key (C, G, 5, "R2"), the row (C, G, 7, "R0") qualifies because branch id
				// 7 > 5. A row whose key equals the current key leaves RcdFound25 at 0.
				if ( (pr_default.getStatus(6) != 101) && ( ( StringUtil.StrCmp(T00068_A1tbCountry[0], A1tbCountry) > 0 ) || ( StringUtil.StrCmp(T00068_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00068_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) > 0 ) || ( StringUtil.StrCmp(T00068_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00068_A1tbCountry[0], A1tbCountry) == 0 ) && ( T00068_A13SSPSucursalId[0] > A13SSPSucursalId ) || ( T00068_A13SSPSucursalId[0] == A13SSPSucursalId ) && ( StringUtil.StrCmp(T00068_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00068_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00068_A12SSPRecordId[0], A12SSPRecordId) > 0 ) ) )
				{
					A1tbCountry = T00068_A1tbCountry[0] ;
					AssignAttri("", false, "A1tbCountry", A1tbCountry);
					A2VELRANEXGrupoID = T00068_A2VELRANEXGrupoID[0] ;
					AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
					A13SSPSucursalId = T00068_A13SSPSucursalId[0] ;
					AssignAttri("", false, "A13SSPSucursalId", StringUtil.LTrimStr( (decimal)(A13SSPSucursalId), 10, 0));
					A12SSPRecordId = T00068_A12SSPRecordId[0] ;
					AssignAttri("", false, "A12SSPRecordId", A12SSPRecordId);
					RcdFound25 = 1 ;
				}
			}
			// Cursor 6 is closed whether or not a row was taken.
			pr_default.close(6);
		}

		/// <summary>
		/// Mirror image of move_next over cursor 7: it takes the first row whose key orders before
		/// the current A key and makes that key current.
		/// </summary>
		protected void move_previous( )
		{
			RcdFound25 = 0;
			/* Using cursor T00069 */
			pr_default.execute(7, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A13SSPSucursalId, A12SSPRecordId});
			if ( (pr_default.getStatus(7) != 101) )
			{
				// Skips rows that order after the current key, using the same comparison order
				// with every comparison reversed.
				while ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T00069_A1tbCountry[0], A1tbCountry) > 0 ) || ( StringUtil.StrCmp(T00069_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00069_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) > 0 ) || ( StringUtil.StrCmp(T00069_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00069_A1tbCountry[0], A1tbCountry) == 0 ) && ( T00069_A13SSPSucursalId[0] > A13SSPSucursalId ) || ( T00069_A13SSPSucursalId[0] == A13SSPSucursalId ) && ( StringUtil.StrCmp(T00069_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00069_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00069_A12SSPRecordId[0], A12SSPRecordId) > 0 ) ) )
				{
					pr_default.readNext(7);
				}
				// The row is taken only if it orders strictly before the current key; for the
				// current key (C, G, 5, "R2"), the row (C, G, 5, "R1") qualifies.
				if ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T00069_A1tbCountry[0], A1tbCountry) < 0 ) || ( StringUtil.StrCmp(T00069_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00069_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) < 0 ) || ( StringUtil.StrCmp(T00069_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00069_A1tbCountry[0], A1tbCountry) == 0 ) && ( T00069_A13SSPSucursalId[0] < A13SSPSucursalId ) || ( T00069_A13SSPSucursalId[0] == A13SSPSucursalId ) && ( StringUtil.StrCmp(T00069_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T00069_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00069_A12SSPRecordId[0], A12SSPRecordId) < 0 ) ) )
				{
					A1tbCountry = T00069_A1tbCountry[0] ;
					AssignAttri("", false, "A1tbCountry", A1tbCountry);
					A2VELRANEXGrupoID = T00069_A2VELRANEXGrupoID[0] ;
					AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
					A13SSPSucursalId = T00069_A13SSPSucursalId[0] ;
					AssignAttri("", false, "A13SSPSucursalId", StringUtil.LTrimStr( (decimal)(A13SSPSucursalId), 10, 0));
					A12SSPRecordId = T00069_A12SSPRecordId[0] ;
					AssignAttri("", false, "A12SSPRecordId", A12SSPRecordId);
					RcdFound25 = 1 ;
				}
			}
			pr_default.close(7);
		}

		/// <summary>
		/// Applies the Enter action. In insert mode it inserts directly. Otherwise the choice rests
		/// on RcdFound25 and on whether the A key still equals the Z key: a found row with an
		/// unchanged key is updated or deleted, a changed key is refused or inserted as new, and an
		/// unchanged key with no row in update mode is reported as deleted.
		/// </summary>
		protected void btn_enter( )
		{
			nKeyPressed = 1;
			GetKey0625( ) ;
			if ( IsIns( ) )
			{
				/* Insert record */
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				Insert0625( ) ;
				// After a failed insert, focus is cleared instead of left on the first key field.
				if ( AnyError == 1 )
				{
					GX_FocusControl = "";
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				if ( RcdFound25 == 1 )
				{
					// A row was loaded, but the key on the form differs from it. The Z key is
					// restored into the A fields and the GXM_getbeforeupd message is raised, so
					// the row is not written under a key it was never read with.
					if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) != 0 ) || ( A13SSPSucursalId != Z13SSPSucursalId ) || ( StringUtil.StrCmp(A12SSPRecordId, Z12SSPRecordId) != 0 ) )
					{
						A1tbCountry = Z1tbCountry;
						AssignAttri("", false, "A1tbCountry", A1tbCountry);
						A2VELRANEXGrupoID = Z2VELRANEXGrupoID;
						AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
						A13SSPSucursalId = Z13SSPSucursalId;
						AssignAttri("", false, "A13SSPSucursalId", StringUtil.LTrimStr( (decimal)(A13SSPSucursalId), 10, 0));
						A12SSPRecordId = Z12SSPRecordId;
						AssignAttri("", false, "A12SSPRecordId", A12SSPRecordId);
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "TBCOUNTRY");
						AnyError = 1;
						GX_FocusControl = edttbCountry_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						/* Delete record */
						if ( IsDlt() )
						{
							// Delete mode with an unchanged key. AfterTrn runs here and again at
							// the end of the method.
							delete( ) ;
							AfterTrn( ) ;
							GX_FocusControl = edttbCountry_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							// Any mode other than insert or delete, with a found row and an
							// unchanged key, ends in an update.
							Update0625( ) ;
							GX_FocusControl = edttbCountry_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
				}
				else
				{
					// No row is loaded and the key differs from the last loaded one, so the edited
					// key is handled as a new row and inserted.
					if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) != 0 ) || ( A13SSPSucursalId != Z13SSPSucursalId ) || ( StringUtil.StrCmp(A12SSPRecordId, Z12SSPRecordId) != 0 ) )
					{
						GX_FocusControl = edttbCountry_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						Insert0625( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// The key equals the last loaded key but no row was found. In "UPD" mode
						// the GXM_recdeleted message is raised instead of inserting; in other
						// modes the row is inserted.
						if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "TBCOUNTRY");
							AnyError = 1;
							GX_FocusControl = edttbCountry_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							/* Insert record */
							GX_FocusControl = edttbCountry_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							Insert0625( ) ;
							if ( AnyError == 1 )
							{
								GX_FocusControl = "";
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
			}
			// AfterTrn runs on every path. Only a successful update or delete sets
			// context.nUserReturn to 1; inserts and failures leave it unchanged.
			AfterTrn( ) ;
			if ( ( IsUpd() || IsDlt() ) && ( AnyError == 0 ) )
			{
				context.nUserReturn = 1;
			}
		}

		/// <summary>
		/// Deletes the loaded row only if the A key still equals the Z key from the last load.
		/// Otherwise it restores the Z key, raises GXM_getbeforedlt and sets AnyError, so a user
		/// cannot delete under a key typed after loading.
		/// </summary>
		protected void btn_delete( )
		{
			// Each of the four key parts is compared separately; a difference in any one of them
			// blocks the delete.
			if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) != 0 ) || ( A13SSPSucursalId != Z13SSPSucursalId ) || ( StringUtil.StrCmp(A12SSPRecordId, Z12SSPRecordId) != 0 ) )
			{
				A1tbCountry = Z1tbCountry;
				AssignAttri("", false, "A1tbCountry", A1tbCountry);
				A2VELRANEXGrupoID = Z2VELRANEXGrupoID;
				AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
				A13SSPSucursalId = Z13SSPSucursalId;
				AssignAttri("", false, "A13SSPSucursalId", StringUtil.LTrimStr( (decimal)(A13SSPSucursalId), 10, 0));
				A12SSPRecordId = Z12SSPRecordId;
				AssignAttri("", false, "A12SSPRecordId", A12SSPRecordId);
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "TBCOUNTRY");
				AnyError = 1;
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				// The keys match, so the row is deleted, AfterTrn runs and focus returns to the
				// first key field.
				delete( ) ;
				AfterTrn( ) ;
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}
	}
}
