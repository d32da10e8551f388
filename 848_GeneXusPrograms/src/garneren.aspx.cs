/*
 * Saves a header record and its detail grids in a web transaction page, then lets a caller walk
 * the header records through a database cursor. ProcessLevel0G103 runs the nested grid levels in a
 * fixed order. Each level reads its posted rows one by one and uses three per-row flags to pick
 * insert, update or delete, recording the choice in Gx_mode. It then echoes the row's current and
 * old values back into the posted form. EndLevel0G103 closes the open cursors and commits or rolls
 * back depending on the shared AnyError flag. ScanStart0G103, ScanNext0G103 and ScanEnd0G103 must
 * run in that order to step through cursor 25.
 */
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// The page needs session state, and it shares fields across methods. Gx_mode holds the current
	/// row or header mode, AnyError is set to 1 by any failing step, and each grid has its own
	/// nRcdExists, nIsMod and nRcdDeleted flags plus row index and row count.
	/// </summary>
	public class garneren : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Walks the nRC_GXsfl_311 rows posted for grid 311. The index is reset here but never
		/// incremented in this method, so the loop ends only because ReadRow0G106 moves
		/// nGXsfl_311_idx forward as it loads each row.
		/// </summary>
		protected void ProcessNestedLevel0G106( )
		{
			nGXsfl_311_idx = 0;
			while ( nGXsfl_311_idx < nRC_GXsfl_311 )
			{
				ReadRow0G106( ) ;
				// Rows that neither exist in the database nor were edited are skipped, so blank
				// lines the user never touched cause no database work.
				if ( ( nRcdExists_106 != 0 ) || ( nIsMod_106 != 0 ) )
				{
					standaloneNotModal0G106( ) ;
					GetKey0G106( ) ;
					// Decision table for a row. If it does not exist and is not marked deleted, it
					// is inserted. For example, a newly typed line arrives with exists 0, modified
					// 1 and deleted 0, so it becomes INS.
					if ( ( nRcdExists_106 == 0 ) && ( nRcdDeleted_106 == 0 ) )
					{
						Gx_mode = "INS";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						Insert0G106( ) ;
					}
					else
					{
						// For rows that exist or are marked deleted, RcdFound106 as left by
						// GetKey0G106 picks the path. If found, the row is deleted when it is both
						// marked deleted and existing, and updated when it merely exists. A found
						// row marked deleted but with exists 0 gets no action.
						if ( RcdFound106 != 0 )
						{
							if ( ( nRcdDeleted_106 != 0 ) && ( nRcdExists_106 != 0 ) )
							{
								Gx_mode = "DLT";
								AssignAttri("", false, "Gx_mode", Gx_mode);
								Delete0G106( ) ;
							}
							else
							{
								if ( nRcdExists_106 != 0 )
								{
									Gx_mode = "UPD";
									AssignAttri("", false, "Gx_mode", Gx_mode);
									Update0G106( ) ;
								}
							}
						}
						else
						{
							// If the key was not found and the row is not marked deleted, the
							// record vanished since the page was built. The GXM_recdeleted message
							// is tied to this row's code control by suffixing the row index,
							// AnyError is raised, and focus moves there. A missing row that was
							// marked deleted is silently ignored.
							if ( nRcdDeleted_106 == 0 )
							{
								GXCCtl = "INT_LUB_CODIGO_" + sGXsfl_311_idx;
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
								AnyError = 1;
								GX_FocusControl = edtINT_Lub_Codigo_Internalname;
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
				// Each row, whether acted on or skipped, writes its current values back into the
				// posted fields so the redisplayed grid shows them. Quantities are formatted with
				// NToC as 7,2 and amounts as 12,2.
				ChangePostValue( edtINT_Lub_Codigo_Internalname, StringUtil.RTrim( A440INT_Lub_Codigo)) ;
				ChangePostValue( edtINT_Lub_Cantidad_Internalname, StringUtil.LTrim( StringUtil.NToC( A554INT_Lub_Cantidad, 7, 2, ",", ""))) ;
				ChangePostValue( edtINT_Lub_Valor_Internalname, StringUtil.LTrim( StringUtil.NToC( A555INT_Lub_Valor, 12, 2, ",", ""))) ;
				// The old Z values go into hidden ZT_ fields whose names end with the row index.
				// Each row therefore keeps its own copy, separate from the visible current values.
				ChangePostValue( "ZT_Z440INT_Lub_Codigo_"+sGXsfl_311_idx, StringUtil.RTrim( Z440INT_Lub_Codigo)) ;
				ChangePostValue( "ZT_Z554INT_Lub_Cantidad_"+sGXsfl_311_idx, StringUtil.LTrim( StringUtil.NToC( Z554INT_Lub_Cantidad, 7, 2, ",", ""))) ;
				ChangePostValue( "ZT_Z555INT_Lub_Valor_"+sGXsfl_311_idx, StringUtil.LTrim( StringUtil.NToC( Z555INT_Lub_Valor, 12, 2, ",", ""))) ;
				// The three row flags are also posted back per row under names ending in the row
				// index. That lets the next read of the same row see the same exists, modified and
				// deleted state.
				ChangePostValue( "nRcdDeleted_106_"+sGXsfl_311_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_106), 4, 0, ",", ""))) ;
				ChangePostValue( "nRcdExists_106_"+sGXsfl_311_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_106), 4, 0, ",", ""))) ;
				ChangePostValue( "nIsMod_106_"+sGXsfl_311_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_106), 4, 0, ",", ""))) ;
				// Enabled states of the row's edit controls are posted only for rows that were
				// modified.
				if ( nIsMod_106 != 0 )
				{
					ChangePostValue( "INT_LUB_CODIGO_"+sGXsfl_311_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_Lub_Codigo_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "INT_LUB_CANTIDAD_"+sGXsfl_311_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_Lub_Cantidad_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "INT_LUB_VALOR_"+sGXsfl_311_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_Lub_Valor_Enabled), 5, 0, ".", ""))) ;
				}
			}
			// After the loop the level's attributes are reinitialised and its three flags zeroed.
			// Without this, the last row's flags would still be set when other code reads them.
			InitAll0G106( ) ;
			if ( AnyError != 0 )
			{
			}
			nRcdExists_106 = 0;
			nIsMod_106 = 0;
			nRcdDeleted_106 = 0;
		}

		/// <summary>
		/// Same row loop as grid 311, applied to grid 320 with its own index, row count, flags and
		/// key control INT_ADI_CODIGO.
		/// </summary>
		protected void ProcessNestedLevel0G107( )
		{
			nGXsfl_320_idx = 0;
			while ( nGXsfl_320_idx < nRC_GXsfl_320 )
			{
				ReadRow0G107( ) ;
				if ( ( nRcdExists_107 != 0 ) || ( nIsMod_107 != 0 ) )
				{
					standaloneNotModal0G107( ) ;
					GetKey0G107( ) ;
					if ( ( nRcdExists_107 == 0 ) && ( nRcdDeleted_107 == 0 ) )
					{
						Gx_mode = "INS";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						Insert0G107( ) ;
					}
					else
					{
						if ( RcdFound107 != 0 )
						{
							if ( ( nRcdDeleted_107 != 0 ) && ( nRcdExists_107 != 0 ) )
							{
								Gx_mode = "DLT";
								AssignAttri("", false, "Gx_mode", Gx_mode);
								Delete0G107( ) ;
							}
							else
							{
								if ( nRcdExists_107 != 0 )
								{
									Gx_mode = "UPD";
									AssignAttri("", false, "Gx_mode", Gx_mode);
									Update0G107( ) ;
								}
							}
						}
						else
						{
							if ( nRcdDeleted_107 == 0 )
							{
								// Not-found error for grid 320, tied to the row's INT_ADI_CODIGO
								// control.
								GXCCtl = "INT_ADI_CODIGO_" + sGXsfl_320_idx;
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
								AnyError = 1;
								GX_FocusControl = edtINT_Adi_Codigo_Internalname;
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
				ChangePostValue( edtINT_Adi_Codigo_Internalname, StringUtil.RTrim( A441INT_Adi_Codigo)) ;
				ChangePostValue( edtINT_Adi_Cantidad_Internalname, StringUtil.LTrim( StringUtil.NToC( A556INT_Adi_Cantidad, 7, 2, ",", ""))) ;
				ChangePostValue( edtINT_Adi_Valor_Internalname, StringUtil.LTrim( StringUtil.NToC( A557INT_Adi_Valor, 12, 2, ",", ""))) ;
				ChangePostValue( "ZT_Z441INT_Adi_Codigo_"+sGXsfl_320_idx, StringUtil.RTrim( Z441INT_Adi_Codigo)) ;
				ChangePostValue( "ZT_Z556INT_Adi_Cantidad_"+sGXsfl_320_idx, StringUtil.LTrim( StringUtil.NToC( Z556INT_Adi_Cantidad, 7, 2, ",", ""))) ;
				ChangePostValue( "ZT_Z557INT_Adi_Valor_"+sGXsfl_320_idx, StringUtil.LTrim( StringUtil.NToC( Z557INT_Adi_Valor, 12, 2, ",", ""))) ;
				ChangePostValue( "nRcdDeleted_107_"+sGXsfl_320_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_107), 4, 0, ",", ""))) ;
				ChangePostValue( "nRcdExists_107_"+sGXsfl_320_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_107), 4, 0, ",", ""))) ;
				ChangePostValue( "nIsMod_107_"+sGXsfl_320_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_107), 4, 0, ",", ""))) ;
				if ( nIsMod_107 != 0 )
				{
					ChangePostValue( "INT_ADI_CODIGO_"+sGXsfl_320_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_Adi_Codigo_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "INT_ADI_CANTIDAD_"+sGXsfl_320_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_Adi_Cantidad_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "INT_ADI_VALOR_"+sGXsfl_320_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_Adi_Valor_Enabled), 5, 0, ".", ""))) ;
				}
			}
			InitAll0G107( ) ;
			if ( AnyError != 0 )
			{
			}
			nRcdExists_107 = 0;
			nIsMod_107 = 0;
			nRcdDeleted_107 = 0;
		}

		/// <summary>
		/// Same row loop applied to grid 329, which has four columns, type and code as strings and
		/// quantity and value as numbers.
		/// </summary>
		protected void ProcessNestedLevel0G108( )
		{
			nGXsfl_329_idx = 0;
			while ( nGXsfl_329_idx < nRC_GXsfl_329 )
			{
				ReadRow0G108( ) ;
				if ( ( nRcdExists_108 != 0 ) || ( nIsMod_108 != 0 ) )
				{
					standaloneNotModal0G108( ) ;
					GetKey0G108( ) ;
					if ( ( nRcdExists_108 == 0 ) && ( nRcdDeleted_108 == 0 ) )
					{
						Gx_mode = "INS";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						Insert0G108( ) ;
					}
					else
					{
						if ( RcdFound108 != 0 )
						{
							if ( ( nRcdDeleted_108 != 0 ) && ( nRcdExists_108 != 0 ) )
							{
								Gx_mode = "DLT";
								AssignAttri("", false, "Gx_mode", Gx_mode);
								Delete0G108( ) ;
							}
							else
							{
								if ( nRcdExists_108 != 0 )
								{
									Gx_mode = "UPD";
									AssignAttri("", false, "Gx_mode", Gx_mode);
									Update0G108( ) ;
								}
							}
						}
						else
						{
							if ( nRcdDeleted_108 == 0 )
							{
								// Not-found error for grid 329, tied to the row's INT_MES_TIPO
								// control.
								GXCCtl = "INT_MES_TIPO_" + sGXsfl_329_idx;
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
								AnyError = 1;
								GX_FocusControl = edtINT_Mes_Tipo_Internalname;
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
				ChangePostValue( edtINT_Mes_Tipo_Internalname, StringUtil.RTrim( A558INT_Mes_Tipo)) ;
				ChangePostValue( edtINT_Mes_Codigo_Internalname, StringUtil.RTrim( A559INT_Mes_Codigo)) ;
				ChangePostValue( edtINT_Mes_Cantidad_Internalname, StringUtil.LTrim( StringUtil.NToC( A560INT_Mes_Cantidad, 7, 2, ",", ""))) ;
				ChangePostValue( edtINT_Mes_Valor_Internalname, StringUtil.LTrim( StringUtil.NToC( A561INT_Mes_Valor, 12, 2, ",", ""))) ;
				ChangePostValue( "ZT_Z558INT_Mes_Tipo_"+sGXsfl_329_idx, StringUtil.RTrim( Z558INT_Mes_Tipo)) ;
				ChangePostValue( "ZT_Z559INT_Mes_Codigo_"+sGXsfl_329_idx, StringUtil.RTrim( Z559INT_Mes_Codigo)) ;
				ChangePostValue( "ZT_Z560INT_Mes_Cantidad_"+sGXsfl_329_idx, StringUtil.LTrim( StringUtil.NToC( Z560INT_Mes_Cantidad, 7, 2, ",", ""))) ;
				ChangePostValue( "ZT_Z561INT_Mes_Valor_"+sGXsfl_329_idx, StringUtil.LTrim( StringUtil.NToC( Z561INT_Mes_Valor, 12, 2, ",", ""))) ;
				ChangePostValue( "nRcdDeleted_108_"+sGXsfl_329_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_108), 4, 0, ",", ""))) ;
				ChangePostValue( "nRcdExists_108_"+sGXsfl_329_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_108), 4, 0, ",", ""))) ;
				ChangePostValue( "nIsMod_108_"+sGXsfl_329_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_108), 4, 0, ",", ""))) ;
				if ( nIsMod_108 != 0 )
				{
					ChangePostValue( "INT_MES_TIPO_"+sGXsfl_329_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_Mes_Tipo_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "INT_MES_CODIGO_"+sGXsfl_329_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_Mes_Codigo_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "INT_MES_CANTIDAD_"+sGXsfl_329_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_Mes_Cantidad_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "INT_MES_VALOR_"+sGXsfl_329_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_Mes_Valor_Enabled), 5, 0, ".", ""))) ;
				}
			}
			InitAll0G108( ) ;
			if ( AnyError != 0 )
			{
			}
			nRcdExists_108 = 0;
			nIsMod_108 = 0;
			nRcdDeleted_108 = 0;
		}

		/// <summary>
		/// Same row loop applied to grid 339, the widest grid with eleven columns. Its key control
		/// is the line number rather than a code.
		/// </summary>
		protected void ProcessNestedLevel0G109( )
		{
			nGXsfl_339_idx = 0;
			while ( nGXsfl_339_idx < nRC_GXsfl_339 )
			{
				ReadRow0G109( ) ;
				if ( ( nRcdExists_109 != 0 ) || ( nIsMod_109 != 0 ) )
				{
					standaloneNotModal0G109( ) ;
					GetKey0G109( ) ;
					if ( ( nRcdExists_109 == 0 ) && ( nRcdDeleted_109 == 0 ) )
					{
						Gx_mode = "INS";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						Insert0G109( ) ;
					}
					else
					{
						if ( RcdFound109 != 0 )
						{
							if ( ( nRcdDeleted_109 != 0 ) && ( nRcdExists_109 != 0 ) )
							{
								Gx_mode = "DLT";
								AssignAttri("", false, "Gx_mode", Gx_mode);
								Delete0G109( ) ;
							}
							else
							{
								if ( nRcdExists_109 != 0 )
								{
									Gx_mode = "UPD";
									AssignAttri("", false, "Gx_mode", Gx_mode);
									Update0G109( ) ;
								}
							}
						}
						else
						{
							if ( nRcdDeleted_109 == 0 )
							{
								GXCCtl = "INT_ALL_LINEA_" + sGXsfl_339_idx;
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
								AnyError = 1;
								GX_FocusControl = edtINT_ALL_Linea_Internalname;
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
				// The line number is an integer formatted with 4 digits and no decimals. The
				// description, spare part type, service, adviser and mechanic columns are posted
				// unformatted.
				ChangePostValue( edtINT_ALL_Linea_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A944INT_ALL_Linea), 4, 0, ",", ""))) ;
				ChangePostValue( edtINT_ALL_Codigo_Internalname, StringUtil.RTrim( A950INT_ALL_Codigo)) ;
				ChangePostValue( edtINT_ALL_Descripcion_Internalname, A951INT_ALL_Descripcion) ;
				ChangePostValue( edtINT_ALL_Cantidad_Internalname, StringUtil.LTrim( StringUtil.NToC( A952INT_ALL_Cantidad, 7, 2, ",", ""))) ;
				ChangePostValue( edtINT_ALL_Precio_Internalname, StringUtil.LTrim( StringUtil.NToC( A953INT_ALL_Precio, 12, 2, ",", ""))) ;
				ChangePostValue( edtINT_ALL_Descuento_Internalname, StringUtil.LTrim( StringUtil.NToC( A954INT_ALL_Descuento, 12, 2, ",", ""))) ;
				ChangePostValue( edtINT_ALL_Total_Internalname, StringUtil.LTrim( StringUtil.NToC( A955INT_ALL_Total, 12, 2, ",", ""))) ;
				ChangePostValue( edtINT_ALL_TipoRepuesto_Internalname, A956INT_ALL_TipoRepuesto) ;
				ChangePostValue( edtINT_ALL_Servicio_Internalname, A957INT_ALL_Servicio) ;
				ChangePostValue( edtINT_ALL_Asesor_Internalname, A958INT_ALL_Asesor) ;
				ChangePostValue( edtINT_ALL_Mecanico_Internalname, A959INT_ALL_Mecanico) ;
				ChangePostValue( "ZT_Z944INT_ALL_Linea_"+sGXsfl_339_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z944INT_ALL_Linea), 4, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z950INT_ALL_Codigo_"+sGXsfl_339_idx, StringUtil.RTrim( Z950INT_ALL_Codigo)) ;
				ChangePostValue( "ZT_Z951INT_ALL_Descripcion_"+sGXsfl_339_idx, Z951INT_ALL_Descripcion) ;
				ChangePostValue( "ZT_Z952INT_ALL_Cantidad_"+sGXsfl_339_idx, StringUtil.LTrim( StringUtil.NToC( Z952INT_ALL_Cantidad, 7, 2, ",", ""))) ;
				ChangePostValue( "ZT_Z953INT_ALL_Precio_"+sGXsfl_339_idx, StringUtil.LTrim( StringUtil.NToC( Z953INT_ALL_Precio, 12, 2, ",", ""))) ;
				ChangePostValue( "ZT_Z954INT_ALL_Descuento_"+sGXsfl_339_idx, StringUtil.LTrim( StringUtil.NToC( Z954INT_ALL_Descuento, 12, 2, ",", ""))) ;
				ChangePostValue( "ZT_Z955INT_ALL_Total_"+sGXsfl_339_idx, StringUtil.LTrim( StringUtil.NToC( Z955INT_ALL_Total, 12, 2, ",", ""))) ;
				ChangePostValue( "ZT_Z956INT_ALL_TipoRepuesto_"+sGXsfl_339_idx, Z956INT_ALL_TipoRepuesto) ;
				ChangePostValue( "ZT_Z957INT_ALL_Servicio_"+sGXsfl_339_idx, Z957INT_ALL_Servicio) ;
				ChangePostValue( "ZT_Z958INT_ALL_Asesor_"+sGXsfl_339_idx, Z958INT_ALL_Asesor) ;
				ChangePostValue( "ZT_Z959INT_ALL_Mecanico_"+sGXsfl_339_idx, Z959INT_ALL_Mecanico) ;
				ChangePostValue( "nRcdDeleted_109_"+sGXsfl_339_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_109), 4, 0, ",", ""))) ;
				ChangePostValue( "nRcdExists_109_"+sGXsfl_339_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_109), 4, 0, ",", ""))) ;
				ChangePostValue( "nIsMod_109_"+sGXsfl_339_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_109), 4, 0, ",", ""))) ;
				// As in the other grids, enabled states are sent only for modified rows, here for
				// all eleven columns.
				if ( nIsMod_109 != 0 )
				{
					ChangePostValue( "INT_ALL_LINEA_"+sGXsfl_339_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_ALL_Linea_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "INT_ALL_CODIGO_"+sGXsfl_339_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_ALL_Codigo_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "INT_ALL_DESCRIPCION_"+sGXsfl_339_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_ALL_Descripcion_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "INT_ALL_CANTIDAD_"+sGXsfl_339_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_ALL_Cantidad_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "INT_ALL_PRECIO_"+sGXsfl_339_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_ALL_Precio_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "INT_ALL_DESCUENTO_"+sGXsfl_339_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_ALL_Descuento_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "INT_ALL_TOTAL_"+sGXsfl_339_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_ALL_Total_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "INT_ALL_TIPOREPUESTO_"+sGXsfl_339_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_ALL_TipoRepuesto_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "INT_ALL_SERVICIO_"+sGXsfl_339_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_ALL_Servicio_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "INT_ALL_ASESOR_"+sGXsfl_339_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_ALL_Asesor_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "INT_ALL_MECANICO_"+sGXsfl_339_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_ALL_Mecanico_Enabled), 5, 0, ".", ""))) ;
				}
			}
			InitAll0G109( ) ;
			if ( AnyError != 0 )
			{
			}
			nRcdExists_109 = 0;
			nIsMod_109 = 0;
			nRcdDeleted_109 = 0;
		}

		/// <summary>
		/// Processes every detail grid under the current header. Each nested level overwrites
		/// Gx_mode with INS, UPD or DLT per row, so the header's mode is saved first and restored
		/// at the end. Without the restore, later header steps would run in the last row's mode.
		/// </summary>
		protected void ProcessLevel0G103( )
		{
			/* Save parent mode. */
			sMode103 = Gx_mode;
			ProcessNestedLevel0G104( ) ;
			ProcessNestedLevel0G105( ) ;
			ProcessNestedLevel0G106( ) ;
			ProcessNestedLevel0G107( ) ;
			ProcessNestedLevel0G108( ) ;
			ProcessNestedLevel0G109( ) ;
			if ( AnyError != 0 )
			{
			}
			/* Restore parent mode. */
			Gx_mode = sMode103;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Finishes the whole transaction. Cursor 12 is closed only when the header mode is not
		/// insert. The empty BeforeComplete0G103 hook runs only if no step failed.
		/// </summary>
		protected void EndLevel0G103( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(12);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete0G103( ) ;
			}
			// On success the remaining cursors are closed in descending order from 13 down to 0,
			// skipping 12, before the data stores are committed under the name garneren.
			if ( AnyError == 0 )
			{
				pr_default.close(13);
				pr_default.close(11);
				pr_default.close(10);
				pr_default.close(9);
				pr_default.close(8);
				pr_default.close(7);
				pr_default.close(6);
				pr_default.close(5);
				pr_default.close(4);
				pr_default.close(3);
				pr_default.close(2);
				pr_default.close(1);
				pr_default.close(0);
				context.CommitDataStores("garneren",pr_default);
				// AnyError is checked again after the commit before ConfirmValues0G0 runs.
				// trnEnded is set to 1 whenever the commit path was taken.
				if ( AnyError == 0 )
				{
					ConfirmValues0G0( ) ;
				}
				trnEnded = 1;
			}
			else
			{
				// On failure the same cursors are closed and every change made in this request is
				// rolled back.
				pr_default.close(13);
				pr_default.close(11);
				pr_default.close(10);
				pr_default.close(9);
				pr_default.close(8);
				pr_default.close(7);
				pr_default.close(6);
				pr_default.close(5);
				pr_default.close(4);
				pr_default.close(3);
				pr_default.close(2);
				pr_default.close(1);
				pr_default.close(0);
				context.RollbackDataStores("garneren",pr_default);
			}
			// IsModified is cleared on both paths. On error, context.wjLoc is emptied and
			// context.nUserReturn reset to 0.
			IsModified = 0;
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 25 (T000G27) and loads its first record. A status of 101 means no record,
		/// leaving RcdFound103 at 0. Otherwise the first element of each result buffer is copied
		/// into the key attributes and pushed to the client, with the numeric ones sent as trimmed
		/// 6-digit strings.
		/// </summary>
		public void ScanStart0G103( )
		{
			/* Scan By routine */
			/* Using cursor T000G27 */
			pr_default.execute(25);
			RcdFound103 = 0;
			if ( (pr_default.getStatus(25) != 101) )
			{
				RcdFound103 = 1;
				A1tbCountry = T000G27_A1tbCountry[0];
				AssignAttri("", false, "A1tbCountry", A1tbCountry);
				A2VELRANEXGrupoID = T000G27_A2VELRANEXGrupoID[0];
				AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
				A3VELRANEXCodigo = T000G27_A3VELRANEXCodigo[0];
				AssignAttri("", false, "A3VELRANEXCodigo", StringUtil.LTrimStr( (decimal)(A3VELRANEXCodigo), 6, 0));
				A968INT_Agente = T000G27_A968INT_Agente[0];
				AssignAttri("", false, "A968INT_Agente", StringUtil.LTrimStr( (decimal)(A968INT_Agente), 6, 0));
				A544INT_TipoDocto = T000G27_A544INT_TipoDocto[0];
				AssignAttri("", false, "A544INT_TipoDocto", A544INT_TipoDocto);
				A416INT_Numero = T000G27_A416INT_Numero[0];
				AssignAttri("", false, "A416INT_Numero", A416INT_Numero);
				A545INT_Rut = T000G27_A545INT_Rut[0];
				AssignAttri("", false, "A545INT_Rut", A545INT_Rut);
			}
		}

		/// <summary>
		/// Advances cursor 25 by one record and maps it exactly like ScanStart0G103. RcdFound103
		/// drops to 0 once status 101 is returned, so a caller loops while it is 1. It must follow
		/// ScanStart0G103, which opened the cursor.
		/// </summary>
		protected void ScanNext0G103( )
		{
			/* Scan next routine */
			pr_default.readNext(25);
			RcdFound103 = 0;
			if ( (pr_default.getStatus(25) != 101) )
			{
				RcdFound103 = 1;
				A1tbCountry = T000G27_A1tbCountry[0];
				AssignAttri("", false, "A1tbCountry", A1tbCountry);
				A2VELRANEXGrupoID = T000G27_A2VELRANEXGrupoID[0];
				AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
				A3VELRANEXCodigo = T000G27_A3VELRANEXCodigo[0];
				AssignAttri("", false, "A3VELRANEXCodigo", StringUtil.LTrimStr( (decimal)(A3VELRANEXCodigo), 6, 0));
				A968INT_Agente = T000G27_A968INT_Agente[0];
				AssignAttri("", false, "A968INT_Agente", StringUtil.LTrimStr( (decimal)(A968INT_Agente), 6, 0));
				A544INT_TipoDocto = T000G27_A544INT_TipoDocto[0];
				AssignAttri("", false, "A544INT_TipoDocto", A544INT_TipoDocto);
				A416INT_Numero = T000G27_A416INT_Numero[0];
				AssignAttri("", false, "A416INT_Numero", A416INT_Numero);
				A545INT_Rut = T000G27_A545INT_Rut[0];
				AssignAttri("", false, "A545INT_Rut", A545INT_Rut);
			}
		}

		/// <summary>
		/// Closes cursor 25 after a scan. It must run once the caller stops calling ScanNext0G103.
		/// </summary>
		protected void ScanEnd0G103( )
		{
			pr_default.close(25);
		}

		/// <summary>
		/// This hook and the ones below have empty bodies, so calling them changes nothing. Logic
		/// added to BeforeComplete0G103 runs only when AnyError is 0, just before the commit.
		/// </summary>
		protected void AfterConfirm0G103( )
		{
		}

		protected void BeforeInsert0G103( )
		{
		}

		protected void BeforeUpdate0G103( )
		{
		}

		protected void BeforeDelete0G103( )
		{
		}

		protected void BeforeComplete0G103( )
		{
		}

		protected void BeforeValidate0G103( )
		{
		}

	}
}
