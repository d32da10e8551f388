/*
 * Partial class of a procedure that saves an Excel document, turns a failed save into a cleared
 * filename plus an error message, and prepares settings for the export. One routine builds a
 * sixteen-column selector and merges in a saved custom layout. Another restores sort order and
 * per-column filter values from a grid state held in the session or loaded from storage. The
 * routines share instance fields and the returnInSub flag, which each routine clears on entry and
 * sets to tell its caller to stop.
 */
using System;
using GeneXus.Utils;

namespace GeneXus.Programs {
public partial class jsonstockvehiclewwexport : GeneXus.Procedure.GXProcedure
{
	/// <summary>
	/// Saves the workbook, then runs the error check; if that check sets returnInSub, this routine
	/// returns at once, because the check has already closed the document.
	/// </summary>
	protected void S191( )
	{
		returnInSub = false;
		// The save must come before the check, since the error code read there reflects this save.
		AV11ExcelDocument.Save();
		// On an error, S121 leaves AV12Filename empty and AV13ErrorMessage set for whoever called
		// this routine.
		S121();
		if (returnInSub) return;
		AV11ExcelDocument.Close();
	}

	/// <summary>
	/// Any non-zero ErrCode counts as failure; zero leaves every field unchanged and returnInSub
	/// false.
	/// </summary>
	protected void S121( )
	{
		/* 'CHECKERRORS' Routine */
		returnInSub = false;
		if ( AV11ExcelDocument.ErrCode != 0 )
		{
			// Clearing the filename signals that no usable file was produced, and the document's
			// own description becomes the message.
			AV12Filename = "";
			AV13ErrorMessage = AV11ExcelDocument.ErrDescription;
			AV11ExcelDocument.Close();
			// Set after closing so a caller such as S191 skips its own Close and avoids closing
			// twice.
			returnInSub = true;
			if (true) return;
		}
	}

	/// <summary>
	/// Builds a fresh selector on every call, so columns added before are discarded.
	/// </summary>
	protected void S151( )
	{
		/* 'LOADCOLUMNSSELECTOR' Routine */
		returnInSub = false;
		// Each add call passes a column key and a caption, with the fifth argument true for all
		// sixteen columns; the order of these calls is the default column order.
		AV35ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
		new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector,  "tbCountry",  "",  "Pais",  true,  "") ;
		new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector,  "VELRANEXGrupoID",  "",  "Sistema",  true,  "") ;
		new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector,  "SVvehiSucursalId",  "",  "Sucursal Id",  true,  "") ;
		new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector,  "SVvehiSucursal",  "",  "Sucursal",  true,  "") ;
		new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector,  "SVRecordId",  "",  "Record ID",  true,  "") ;
		new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector,  "SVvehiEmpresaId",  "",  "Empresa ID",  true,  "") ;
		new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector,  "SVvehiCondicionId",  "",  "Condición ID",  true,  "") ;
		new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector,  "SVvehiNumero_VIN",  "",  "VIN",  true,  "") ;
		new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector,  "SVvehiCodigo_Interno",  "",  "Codigo Interno",  true,  "") ;
		new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector,  "SvvehHomologado",  "",  "Homologado",  true,  "") ;
		new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector,  "SVvehiDocumento_Compra",  "",  "Documento Compra",  true,  "") ;
		new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector,  "SVvehiFecha_Documento",  "",  "Fecha Documento",  true,  "") ;
		new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector,  "SVvehiFecha_Ingreso",  "",  "Fecha Ingreso",  true,  "") ;
		new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector,  "SVvehiFechaProceso",  "",  "Fecha Proceso",  true,  "") ;
		new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector,  "SVVehCargaFecha",  "",  "Carga Fecha",  true,  "") ;
		new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector,  "SVvehCargaHora",  "",  "Carga Hora",  true,  "") ;
		GXt_char1 = AV39UserCustomValue;
		// Reads the saved layout under a fixed key; the value comes back through the out
		// parameter, routed via GXt_char1 into AV39UserCustomValue.
		new GeneXus.Programs.wwpbaseobjects.loadcolumnsselectorstate(context ).execute( "JsonStockVehicleWWColumnsSelector", out  GXt_char1) ;
		AV39UserCustomValue = GXt_char1;
		// A blank or whitespace-only value means nothing was saved, so the default sixteen-column
		// layout stands.
		if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39UserCustomValue)) )
		{
			// The saved XML is parsed into a separate aux selector instead of AV35ColumnsSelector,
			// so the full default list built above is kept and updated from it by the next call.
			AV36ColumnsSelectorAux.FromXml(AV39UserCustomValue, null, "", "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnselector_updatecolumns(context ).execute( ref  AV36ColumnsSelectorAux, ref  AV35ColumnsSelector) ;
		}
	}

	/// <summary>
	/// Fills the order fields and the TF* filter fields from the grid state; filter fields whose
	/// names never appear keep whatever value they already had.
	/// </summary>
	protected void S201( )
	{
		/* 'LOADGRIDSTATE' Routine */
		returnInSub = false;
		// A non-empty session value takes priority; only when the session holds an empty string is
		// the state read via loadgridstate.
		if ( StringUtil.StrCmp(AV31Session.Get("JsonStockVehicleWWGridState"), "") == 0 )
		{
			AV33GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context).executeUdp( "JsonStockVehicleWWGridState"), null, "", "");
		}
		else
		{
			AV33GridState.FromXml(AV31Session.Get("JsonStockVehicleWWGridState"), null, "", "");
		}
		AV17OrderedBy = AV33GridState.gxTpr_Orderedby;
		AV18OrderedDsc = AV33GridState.gxTpr_Ordereddsc;
		AV274GXV3 = 1;
		// Filter values are read by a 1-based index up to Count; an empty collection leaves all
		// filter fields unchanged.
		while ( AV274GXV3 <= AV33GridState.gxTpr_Filtervalues.Count )
		{
			AV34GridStateFilterValue = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue)AV33GridState.gxTpr_Filtervalues.Item(AV274GXV3));
			// Each entry is matched by exact name against this chain; names not listed are
			// ignored, and if a name repeats, the later entry overwrites the earlier one.
			if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFTBCOUNTRY") == 0 )
			{
				AV46TFtbCountry = AV34GridStateFilterValue.gxTpr_Value;
			}
			else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFTBCOUNTRY_SEL") == 0 )
			{
				AV47TFtbCountry_Sel = AV34GridStateFilterValue.gxTpr_Value;
			}
			else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFCCSGRUPOID") == 0 )
			{
				// The TFCCSGRUPOID filter names feed the CCSGrupoID fields, although the column
				// selector lists this column as VELRANEXGrupoID.
				AV48TFCCSGrupoID = AV34GridStateFilterValue.gxTpr_Value;
			}
			else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFCCSGRUPOID_SEL") == 0 )
			{
				AV49TFCCSGrupoID_Sel = AV34GridStateFilterValue.gxTpr_Value;
			}
			else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFSVVEHISUCURSALID") == 0 )
			{
				// Range filters read both Value and Valueto; NumberUtil.Val uses "." as the
				// decimal separator and the cast to long truncates, so "12.7" gives 12.
				AV50TFSVvehiSucursalId = (long)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Value, "."));
				AV51TFSVvehiSucursalId_To = (long)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Valueto, "."));
			}
			else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFSVVEHISUCURSAL") == 0 )
			{
				AV58TFSVvehiSucursal = AV34GridStateFilterValue.gxTpr_Value;
			}
			else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFSVVEHISUCURSAL_SEL") == 0 )
			{
				AV59TFSVvehiSucursal_Sel = AV34GridStateFilterValue.gxTpr_Value;
			}
			else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFSVRECORDID") == 0 )
			{
				AV52TFSVRecordId = AV34GridStateFilterValue.gxTpr_Value;
			}
			else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFSVRECORDID_SEL") == 0 )
			{
				AV53TFSVRecordId_Sel = AV34GridStateFilterValue.gxTpr_Value;
			}
			else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFSVVEHIEMPRESAID") == 0 )
			{
				AV54TFSVvehiEmpresaId = (long)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Value, "."));
				AV55TFSVvehiEmpresaId_To = (long)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Valueto, "."));
			}
			else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFSVVEHICONDICIONID") == 0 )
			{
				AV62TFSVvehiCondicionId = (long)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Value, "."));
				AV63TFSVvehiCondicionId_To = (long)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Valueto, "."));
			}
			else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFSVVEHINUMERO_VIN") == 0 )
			{
				AV67TFSVvehiNumero_VIN = AV34GridStateFilterValue.gxTpr_Value;
			}
			else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFSVVEHINUMERO_VIN_SEL") == 0 )
			{
				AV68TFSVvehiNumero_VIN_Sel = AV34GridStateFilterValue.gxTpr_Value;
			}
			else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFSVVEHICODIGO_INTERNO") == 0 )
			{
				AV73TFSVvehiCodigo_Interno = AV34GridStateFilterValue.gxTpr_Value;
			}
			else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFSVVEHICODIGO_INTERNO_SEL") == 0 )
			{
				AV74TFSVvehiCodigo_Interno_Sel = AV34GridStateFilterValue.gxTpr_Value;
			}
			else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFSVVEHHOMOLOGADO") == 0 )
			{
				// Same range pattern as the id filters, but narrowed to short.
				AV109TFSvvehHomologado = (short)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Value, "."));
				AV110TFSvvehHomologado_To = (short)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Valueto, "."));
			}
			else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFSVVEHIDOCUMENTO_COMPRA") == 0 )
			{
				AV90TFSVvehiDocumento_Compra = AV34GridStateFilterValue.gxTpr_Value;
			}
			else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFSVVEHIDOCUMENTO_COMPRA_SEL") == 0 )
			{
				AV91TFSVvehiDocumento_Compra_Sel = AV34GridStateFilterValue.gxTpr_Value;
			}
			else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFSVVEHIFECHA_DOCUMENTO") == 0 )
			{
				// Date ranges are parsed from both ends with CToD using format argument 2, the
				// same argument for every date filter here.
				AV94TFSVvehiFecha_Documento = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Value, 2);
				AV95TFSVvehiFecha_Documento_To = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Valueto, 2);
			}
			else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFSVVEHIFECHA_INGRESO") == 0 )
			{
				AV96TFSVvehiFecha_Ingreso = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Value, 2);
				AV97TFSVvehiFecha_Ingreso_To = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Valueto, 2);
			}
			else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFSVVEHIFECHAPROCESO") == 0 )
			{
				AV98TFSVvehiFechaProceso = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Value, 2);
				AV99TFSVvehiFechaProceso_To = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Valueto, 2);
			}
			else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFSVVEHCARGAFECHA") == 0 )
			{
				AV105TFSVVehCargaFecha = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Value, 2);
				AV106TFSVVehCargaFecha_To = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Valueto, 2);
			}
			else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFSVVEHCARGAHORA") == 0 )
			{
				// Carga Hora is kept as a text filter with a _Sel partner, not as a numeric or
				// date range.
				AV107TFSVvehCargaHora = AV34GridStateFilterValue.gxTpr_Value;
			}
			else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFSVVEHCARGAHORA_SEL") == 0 )
			{
				AV108TFSVvehCargaHora_Sel = AV34GridStateFilterValue.gxTpr_Value;
			}
			// The index advances on every pass, matched or not, so unknown names cannot stall the
			// loop.
			AV274GXV3 = (int)(AV274GXV3+1);
		}
	}

	/// <summary>
	/// Only resets returnInSub, so a caller checking the flag after this call always continues.
	/// </summary>
	protected void S172( )
	{
		returnInSub = false;
	}

	/// <summary>
	/// Like S172, it clears returnInSub and does nothing else.
	/// </summary>
	protected void S182( )
	{
		returnInSub = false;
	}

	/// <summary>
	/// Open cursors are closed first, and connections are closed only when this procedure runs as
	/// the main program, so a calling program's connections stay open.
	/// </summary>
	public override void cleanup( )
	{
		CloseOpenCursors();
		if ( IsMain )
		{
			context.CloseConnections();
		}
		// Called on every path, after the cursor and connection steps.
		ExitApp();
	}

	protected void CloseOpenCursors( )
	{
	}
}

}
