/*
 * These routines serve a procedure that writes an Excel export. They close the workbook and check
 * it for errors, build the list of export columns, and restore the grid's ordering and filter
 * values. They share the returnInSub flag, which each routine clears on entry and which S121 sets
 * to true on failure. S121 also clears AV12Filename and fills AV13ErrorMessage. S201 copies stored
 * filter values into the AV…TFCRO_* fields. S151 leaves the merged column list in
 * AV35ColumnsSelector.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Programs.wwpbaseobjects;
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using GeneXus.Procedure;
namespace GeneXus.Programs
{
	public partial class cro_otwwexport : GXProcedure
	{
		/// <summary>
		/// The call order here matters: the save happens first, then S121 checks its status. If
		/// S121 finds an error it has already closed the document and set returnInSub, so this
		/// routine returns before its own Close and the document is never closed twice. On success,
		/// the document is closed here.
		/// </summary>
		protected void S191( )
		{
			/* 'CLOSEDOCUMENT' Routine */
			returnInSub = false;
			// Saving before the status check lets a save failure show up in ErrCode and be
			// reported.
			AV11ExcelDocument.Save();
			S121 ();
			if (returnInSub) return;
			AV11ExcelDocument.Close();
		}

		/// <summary>
		/// A nonzero ErrCode is turned into a failed result. The filename is emptied so no file is
		/// offered, the error text is copied, the document is closed, and returnInSub is raised.
		/// When ErrCode is zero nothing changes and returnInSub stays false.
		/// </summary>
		protected void S121( )
		{
			/* 'CHECKSTATUS' Routine */
			returnInSub = false;
			if ( AV11ExcelDocument.ErrCode != 0 )
			{
				AV12Filename = "";
				AV13ErrorMessage = AV11ExcelDocument.ErrDescription;
				AV11ExcelDocument.Close();
				returnInSub = true;
				// This return only leaves S121 itself. Each caller must test returnInSub
				// afterwards to stop its own work, as S191 does.
				if (true) return;
			}
		}

		protected void S151( )
		{
			/* 'GETCOLUMNSELECTORVALUE' Routine */
			returnInSub = false;
			// A fresh selector is built on every call, so no column list from a prior call
			// survives. The nineteen add calls below register the columns in the order they
			// appear, all with the same trailing arguments.
			AV35ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector, "CRO_VELRANEX", "", "VELRANEX", true, "")  ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector, "CRO_NumOT", "", "Número OT", true, "")  ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector, "CRO_TipoOT", "", "Tipo OT", true, "")  ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector, "CRO_Cliente", "", "Cliente", true, "")  ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector, "CRO_Patente", "", "Patente", true, "")  ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector, "CRO_MarcaComp", "", "Marca Comp", true, "")  ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector, "CRO_ModeloCod", "", "Modelo Cod", true, "")  ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector, "CRO_TotalREB", "", "Total Reb", true, "")  ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector, "CRO_TotalREN", "", "Total Ren", true, "")  ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector, "CRO_FolioInterno", "", "Folio Interno", true, "")  ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector, "CRO_Homologado", "", "Homologado", true, "")  ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector, "CRO_FechaDev", "", "Fecha Dev", true, "")  ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector, "CRO_FechaFact", "", "Fecha Fact", true, "")  ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector, "CRO_FechaFactGar", "", "Fecha Fact Gar", true, "")  ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector, "CRO_FechaGdd", "", "Fecha Gdd", true, "")  ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector, "CRO_FechaOrden", "", "Fecha Orden", true, "")  ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector, "CRO_CargaFecha", "", "Carga Fecha", true, "")  ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector, "CRO_CargaHora", "", "Carga Hora", true, "")  ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector, "CRO_CargaUsuario", "", "Carga Usuario", true, "")  ;
			// loadcolumnsselectorstate returns its result through an out parameter into the
			// temporary GXt_char1, which is then copied into AV39UserCustomValue.
			GXt_char1 = AV39UserCustomValue;
			new GeneXus.Programs.wwpbaseobjects.loadcolumnsselectorstate(context ).execute( "CRO_OTWWColumnsSelector", out  GXt_char1) ;
			AV39UserCustomValue = GXt_char1;
			// The saved state is parsed and merged only when it is non-empty after trailing spaces
			// are trimmed. A missing or blank saved value leaves the default list built above
			// unchanged.
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV39UserCustomValue)) ) )
			{
				AV36ColumnsSelectorAux.FromXml(AV39UserCustomValue, null, "", "");
				// Both selectors are passed by ref, so the merge call may change either of them.
				new GeneXus.Programs.wwpbaseobjects.wwp_columnselector_updatecolumns(context ).execute( ref  AV36ColumnsSelectorAux, ref  AV35ColumnsSelector) ;
			}
		}

		/// <summary>
		/// The grid state is read from the session when the session holds a non-empty value.
		/// Otherwise the persisted state returned by loadgridstate is used. The ordering and every
		/// recognised filter value are then copied into fields.
		/// </summary>
		protected void S201( )
		{
			/* 'LOADGRIDSTATE' Routine */
			returnInSub = false;
			// An empty string in the session entry counts as no session state and triggers the
			// fallback to the persisted state.
			if ( StringUtil.StrCmp(AV31Session.Get("CRO_OTWWGridState"), "") == 0 )
			{
				AV33GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context).executeUdp( "CRO_OTWWGridState"), null, "", "");
			}
			else
			{
				AV33GridState.FromXml(AV31Session.Get("CRO_OTWWGridState"), null, "", "");
			}
			// Ordering is restored before the filters and does not depend on them.
			AV17OrderedBy = AV33GridState.gxTpr_Orderedby;
			AV18OrderedDsc = AV33GridState.gxTpr_Ordereddsc;
			// The collection is walked from index 1 up to Count inclusive. With 3 filter values,
			// for example, Item is called with indices 1, 2 and 3, and the loop ends when the
			// counter reaches 4. An empty collection skips the loop.
			AV284GXV3 = 1;
			while ( AV284GXV3 <= AV33GridState.gxTpr_Filtervalues.Count )
			{
				AV34GridStateFilterValue = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue)AV33GridState.gxTpr_Filtervalues.Item(AV284GXV3));
				// Each entry's Name is compared exactly against the known filter names. A name
				// matching none of them is ignored. If a name appears more than once, the later
				// entry overwrites the earlier one. Text columns come in pairs: a TF value and a
				// matching _SEL value.
				if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFCRO_VELRANEX") == 0 )
				{
					AV46TFCRO_VELRANEX = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFCRO_VELRANEX_SEL") == 0 )
				{
					AV47TFCRO_VELRANEX_Sel = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFCRO_NUMOT") == 0 )
				{
					AV92TFCRO_NumOT = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFCRO_NUMOT_SEL") == 0 )
				{
					AV93TFCRO_NumOT_Sel = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFCRO_TIPOOT") == 0 )
				{
					AV94TFCRO_TipoOT = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFCRO_TIPOOT_SEL") == 0 )
				{
					AV95TFCRO_TipoOT_Sel = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFCRO_CLIENTE") == 0 )
				{
					AV96TFCRO_Cliente = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFCRO_CLIENTE_SEL") == 0 )
				{
					AV97TFCRO_Cliente_Sel = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFCRO_PATENTE") == 0 )
				{
					AV98TFCRO_Patente = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFCRO_PATENTE_SEL") == 0 )
				{
					AV99TFCRO_Patente_Sel = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFCRO_MARCACOMP") == 0 )
				{
					AV100TFCRO_MarcaComp = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFCRO_MARCACOMP_SEL") == 0 )
				{
					AV101TFCRO_MarcaComp_Sel = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFCRO_MODELOCOD") == 0 )
				{
					AV102TFCRO_ModeloCod = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFCRO_MODELOCOD_SEL") == 0 )
				{
					AV103TFCRO_ModeloCod_Sel = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFCRO_TOTALREB") == 0 )
				{
					AV104TFCRO_TotalREB = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFCRO_TOTALREB_SEL") == 0 )
				{
					AV105TFCRO_TotalREB_Sel = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFCRO_TOTALREN") == 0 )
				{
					AV106TFCRO_TotalREN = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFCRO_TOTALREN_SEL") == 0 )
				{
					AV107TFCRO_TotalREN_Sel = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFCRO_FOLIOINTERNO") == 0 )
				{
					AV108TFCRO_FolioInterno = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFCRO_FOLIOINTERNO_SEL") == 0 )
				{
					AV109TFCRO_FolioInterno_Sel = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFCRO_HOMOLOGADO") == 0 )
				{
					// Homologado is handled as a numeric range, not as text. Value and Valueto are
					// each parsed with "." as the decimal separator and cast to short.
					AV110TFCRO_Homologado = (short)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Value, "."));
					AV111TFCRO_Homologado_To = (short)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Valueto, "."));
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFCRO_FECHADEV") == 0 )
				{
					// Date columns are ranges: Value gives the start and Valueto the end. Each is
					// converted with CToD using the same argument 2 as every other date filter
					// here.
					AV118TFCRO_FechaDev = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Value, 2);
					AV119TFCRO_FechaDev_To = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Valueto, 2);
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFCRO_FECHAFACT") == 0 )
				{
					AV120TFCRO_FechaFact = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Value, 2);
					AV121TFCRO_FechaFact_To = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Valueto, 2);
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFCRO_FECHAFACTGAR") == 0 )
				{
					AV122TFCRO_FechaFactGar = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Value, 2);
					AV123TFCRO_FechaFactGar_To = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Valueto, 2);
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFCRO_FECHAGDD") == 0 )
				{
					AV124TFCRO_FechaGdd = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Value, 2);
					AV125TFCRO_FechaGdd_To = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Valueto, 2);
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFCRO_FECHAORDEN") == 0 )
				{
					AV126TFCRO_FechaOrden = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Value, 2);
					AV127TFCRO_FechaOrden_To = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Valueto, 2);
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFCRO_CARGAFECHA") == 0 )
				{
					AV114TFCRO_CargaFecha = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Value, 2);
					AV115TFCRO_CargaFecha_To = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Valueto, 2);
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFCRO_CARGAHORA") == 0 )
				{
					// CargaHora is treated as a text filter with a _SEL companion, unlike
					// CargaFecha, which is read as a date range.
					AV116TFCRO_CargaHora = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFCRO_CARGAHORA_SEL") == 0 )
				{
					AV117TFCRO_CargaHora_Sel = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFCRO_CARGAUSUARIO") == 0 )
				{
					AV112TFCRO_CargaUsuario = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFCRO_CARGAUSUARIO_SEL") == 0 )
				{
					AV113TFCRO_CargaUsuario_Sel = AV34GridStateFilterValue.gxTpr_Value;
				}
				// The counter is advanced after the whole if-chain, so exactly one branch at most
				// runs per entry before moving on.
				AV284GXV3 = (int)(AV284GXV3+1);
			}
		}

		/// <summary>
		/// Only returnInSub is reset here; the routine has no other effect.
		/// </summary>
		protected void S172( )
		{
			/* 'OPTIONS' Routine */
			returnInSub = false;
		}

		/// <summary>
		/// Like S172, the routine only resets returnInSub.
		/// </summary>
		protected void S182( )
		{
			/* 'CONFIGURAOPENINGDATES' Routine */
			returnInSub = false;
		}

		/// <summary>
		/// Teardown runs in a fixed order: cursors first, then database connections, but only when
		/// IsMain is true, then ExitApp. When the procedure runs as a nested call, the connections
		/// are left open.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// The body is empty, so the first step of cleanup does nothing in this class.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}
	}

}
