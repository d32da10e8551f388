/*
 * Routines of an export procedure that finish a spreadsheet export, load the exportable columns
 * and restore the grid's ordering and filters from saved state. S191 saves the document and then
 * runs S121, which checks the document's error code and, on failure, clears the file name, keeps
 * the error text and closes the document. S151 registers thirteen columns and then overlays a
 * stored column layout if one exists. S201 reads the grid state from the session, or from a stored
 * copy when the session has none, and copies each recognized filter into its own field. The
 * routines communicate through the shared returnInSub flag and the AV fields of the class.
 */
using System;
using System.Xml.Serialization;
using System.Web.UI;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.WebControls;
using GeneXus.Reports;
using GeneXus.Printer;
using GeneXus.Office;
namespace GeneXus.Programs
{
	public partial class jsonsparepartssalesdetailwwexport : GXProcedure
	{
		/// <summary>
		/// Releases resources in order: open cursors first, then connections, then the application
		/// exit.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this procedure runs as the main program.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void S191( )
		{
			/* 'DOEXPORT' Routine */
			returnInSub = false;
			// The save must come before S121 so that the error code it checks reflects the result
			// of this save.
			AV11ExcelDocument.Save();
			S121 ();
			// S121 sets returnInSub only after it has already closed the document, so returning
			// here prevents a second Close.
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			AV11ExcelDocument.Close();
		}

		protected void S121( )
		{
			/* 'CHECKEXPORTRESULT' Routine */
			returnInSub = false;
			// A nonzero ErrCode means failure, so the file name is emptied and the document's
			// error description is kept in AV13ErrorMessage for the caller.
			if ( AV11ExcelDocument.ErrCode != 0 )
			{
				AV12Filename = "";
				AV13ErrorMessage = AV11ExcelDocument.ErrDescription;
				AV11ExcelDocument.Close();
				// Signals S191 to stop before its own Close.
				returnInSub = true;
				if (true) return;
			}
		}

		protected void S151( )
		{
			/* 'LOADCOLUMNSNAMES' Routine */
			returnInSub = false;
			// A new selector on each call keeps columns from an earlier run from piling up.
			AV39ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
			// Each call appends one column by its internal name with its display caption.
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV39ColumnsSelector,  "tbCountry",  "",  "Pais",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV39ColumnsSelector,  "VELRANEXGrupoID",  "",  "Sistema",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV39ColumnsSelector,  "SPSDRecordId",  "",  "Record ID Detail",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV39ColumnsSelector,  "SPSRecordId",  "",  "Record ID",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV39ColumnsSelector,  "SPSvtaSucursalId",  "",  "Sucursal ID",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV39ColumnsSelector,  "SPSDvtaTipoDocumento",  "",  "Tipo Documento",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV39ColumnsSelector,  "SPSDCodigo_Repuesto",  "",  "Codigo Repuesto",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV39ColumnsSelector,  "SPSDDescripcion_Repuesto",  "",  "Descripción Repuesto",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV39ColumnsSelector,  "SPSDHomologado",  "",  "Homologado",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV39ColumnsSelector,  "SPSDvtaFechaFacturacion",  "",  "Fecha Facturación",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV39ColumnsSelector,  "SPSDvtaProcesoFechaEnvio",  "",  "Proceso Fecha Envio",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV39ColumnsSelector,  "SPSDCargaFecha",  "",  "Carga Fecha",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV39ColumnsSelector,  "SPSDCargaHora",  "",  "Carga Hora",  true,  "") ;
			// The temporary GXt_char1 carries the out parameter, and its result is copied back
			// into AV43UserCustomValue.
			GXt_char1 = AV43UserCustomValue;
			new GeneXus.Programs.wwpbaseobjects.loadcolumnsselectorstate(context ).execute(  "JsonSparePartsSalesDetailWWColumnsSelector", out  GXt_char1) ;
			AV43UserCustomValue = GXt_char1;
			// A blank or whitespace-only stored value means no saved layout exists, and the
			// thirteen columns above stay as registered.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV43UserCustomValue)) )
			{
				// The saved XML is parsed into the auxiliary selector, and updatecolumns then
				// merges it into AV39ColumnsSelector through ref.
				AV40ColumnsSelectorAux.FromXml(AV43UserCustomValue, null, "", "");
				new GeneXus.Programs.wwpbaseobjects.wwp_columnselector_updatecolumns(context ).execute(  ref  AV40ColumnsSelectorAux,  ref  AV39ColumnsSelector) ;
			}
		}

		protected void S201( )
		{
			/* 'LOADGRIDSTATE' Routine */
			returnInSub = false;
			// The session value takes precedence; only an empty session string falls back to the
			// state returned by loadgridstate.
			if ( StringUtil.StrCmp(AV35Session.Get("JsonSparePartsSalesDetailWWGridState"), "") == 0 )
			{
				AV37GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context).executeUdp( "JsonSparePartsSalesDetailWWGridState"), null, "", "");
			}
			else
			{
				AV37GridState.FromXml(AV35Session.Get("JsonSparePartsSalesDetailWWGridState"), null, "", "");
			}
			// The ordering column and direction are copied before the filters are read.
			AV17OrderedBy = AV37GridState.gxTpr_Orderedby;
			AV18OrderedDsc = AV37GridState.gxTpr_Ordereddsc;
			// The index starts at 1 because Item is read by a one-based position running up to
			// Count.
			AV222GXV3 = 1;
			while ( AV222GXV3 <= AV37GridState.gxTpr_Filtervalues.Count )
			{
				AV38GridStateFilterValue = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue)AV37GridState.gxTpr_Filtervalues.Item(AV222GXV3));
				// Names are matched exactly; a name that matches no branch is ignored, and when a
				// name appears twice, the later entry overwrites the earlier one.
				if ( StringUtil.StrCmp(AV38GridStateFilterValue.gxTpr_Name, "TFTBCOUNTRY") == 0 )
				{
					AV50TFtbCountry = AV38GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV38GridStateFilterValue.gxTpr_Name, "TFTBCOUNTRY_SEL") == 0 )
				{
					AV51TFtbCountry_Sel = AV38GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV38GridStateFilterValue.gxTpr_Name, "TFCCSGRUPOID") == 0 )
				{
					AV52TFCCSGrupoID = AV38GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV38GridStateFilterValue.gxTpr_Name, "TFCCSGRUPOID_SEL") == 0 )
				{
					AV53TFCCSGrupoID_Sel = AV38GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV38GridStateFilterValue.gxTpr_Name, "TFSPSDRECORDID") == 0 )
				{
					AV58TFSPSDRecordId = AV38GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV38GridStateFilterValue.gxTpr_Name, "TFSPSDRECORDID_SEL") == 0 )
				{
					AV59TFSPSDRecordId_Sel = AV38GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV38GridStateFilterValue.gxTpr_Name, "TFSPSRECORDID") == 0 )
				{
					AV54TFSPSRecordId = AV38GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV38GridStateFilterValue.gxTpr_Name, "TFSPSRECORDID_SEL") == 0 )
				{
					AV55TFSPSRecordId_Sel = AV38GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV38GridStateFilterValue.gxTpr_Name, "TFSPSVTASUCURSALID") == 0 )
				{
					// Range filters read both Value and Valueto. Each string is parsed with "." as
					// the decimal separator and then cast, so "12.9" becomes 12.
					AV56TFSPSvtaSucursalId = (long)(NumberUtil.Val( AV38GridStateFilterValue.gxTpr_Value, "."));
					AV57TFSPSvtaSucursalId_To = (long)(NumberUtil.Val( AV38GridStateFilterValue.gxTpr_Valueto, "."));
				}
				else if ( StringUtil.StrCmp(AV38GridStateFilterValue.gxTpr_Name, "TFSPSDVTATIPODOCUMENTO") == 0 )
				{
					AV62TFSPSDvtaTipoDocumento = AV38GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV38GridStateFilterValue.gxTpr_Name, "TFSPSDVTATIPODOCUMENTO_SEL") == 0 )
				{
					AV63TFSPSDvtaTipoDocumento_Sel = AV38GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV38GridStateFilterValue.gxTpr_Name, "TFSPSDCODIGO_REPUESTO") == 0 )
				{
					AV68TFSPSDCodigo_Repuesto = AV38GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV38GridStateFilterValue.gxTpr_Name, "TFSPSDCODIGO_REPUESTO_SEL") == 0 )
				{
					AV69TFSPSDCodigo_Repuesto_Sel = AV38GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV38GridStateFilterValue.gxTpr_Name, "TFSPSDDESCRIPCION_REPUESTO") == 0 )
				{
					AV70TFSPSDDescripcion_Repuesto = AV38GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV38GridStateFilterValue.gxTpr_Name, "TFSPSDDESCRIPCION_REPUESTO_SEL") == 0 )
				{
					AV71TFSPSDDescripcion_Repuesto_Sel = AV38GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV38GridStateFilterValue.gxTpr_Name, "TFSPSDHOMOLOGADO") == 0 )
				{
					// The same range parsing applies here, with the result cast to short.
					AV91TFSPSDHomologado = (short)(NumberUtil.Val( AV38GridStateFilterValue.gxTpr_Value, "."));
					AV92TFSPSDHomologado_To = (short)(NumberUtil.Val( AV38GridStateFilterValue.gxTpr_Valueto, "."));
				}
				else if ( StringUtil.StrCmp(AV38GridStateFilterValue.gxTpr_Name, "TFSPSDVTAFECHAFACTURACION") == 0 )
				{
					// Both ends of the date range are converted from text with CToD using format
					// 2.
					AV66TFSPSDvtaFechaFacturacion = context.localUtil.CToD( AV38GridStateFilterValue.gxTpr_Value, 2);
					AV67TFSPSDvtaFechaFacturacion_To = context.localUtil.CToD( AV38GridStateFilterValue.gxTpr_Valueto, 2);
				}
				else if ( StringUtil.StrCmp(AV38GridStateFilterValue.gxTpr_Name, "TFSPSDVTAPROCESOFECHAENVIO") == 0 )
				{
					AV60TFSPSDvtaProcesoFechaEnvio = context.localUtil.CToD( AV38GridStateFilterValue.gxTpr_Value, 2);
					AV61TFSPSDvtaProcesoFechaEnvio_To = context.localUtil.CToD( AV38GridStateFilterValue.gxTpr_Valueto, 2);
				}
				else if ( StringUtil.StrCmp(AV38GridStateFilterValue.gxTpr_Name, "TFSPSDCARGAFECHA") == 0 )
				{
					AV87TFSPSDCargaFecha = context.localUtil.CToD( AV38GridStateFilterValue.gxTpr_Value, 2);
					AV88TFSPSDCargaFecha_To = context.localUtil.CToD( AV38GridStateFilterValue.gxTpr_Valueto, 2);
				}
				else if ( StringUtil.StrCmp(AV38GridStateFilterValue.gxTpr_Name, "TFSPSDCARGAHORA") == 0 )
				{
					// The hour filter is kept as plain text and is not converted to a time.
					AV89TFSPSDCargaHora = AV38GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV38GridStateFilterValue.gxTpr_Name, "TFSPSDCARGAHORA_SEL") == 0 )
				{
					AV90TFSPSDCargaHora_Sel = AV38GridStateFilterValue.gxTpr_Value;
				}
				// Advances to the next filter entry; the loop ends after position Count.
				AV222GXV3 = (int)(AV222GXV3+1);
			}
		}

		/// <summary>
		/// S172 and the S182 routine below only reset returnInSub.
		/// </summary>
		protected void S172( )
		{
			/* 'PREPAREVARIABLESFORAPPLY' Routine */
			returnInSub = false;
		}

		protected void S182( )
		{
			/* 'APPLYGRIDSTATE' Routine */
			returnInSub = false;
		}

		/// <summary>
		/// cleanup calls this first; the body has no statements, so there are no cursors for it to
		/// close.
		/// </summary>
		protected void CloseOpenCursors()
		{
		}
	}

}
