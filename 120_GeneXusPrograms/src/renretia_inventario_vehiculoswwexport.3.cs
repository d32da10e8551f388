/*
 * Supports an Excel export of a vehicle-inventory grid by rebuilding the grid's column choices and
 * its filter and order state, then saving and closing the spreadsheet. The routines share state
 * through fields: AV11ExcelDocument is the open spreadsheet, returnInSub tells a caller to stop
 * after a routine ends early, and the TF-prefixed fields receive the filter values read from the
 * saved grid state. Column state starts from fixed defaults and is then overlaid with any stored
 * user choice. Grid state is read from the session, or from a stored load when the session holds
 * none.
 */
using System;
using System.Web;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Security;
using GeneXus.Web.Security;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.Services;

namespace GeneXus.Programs {
	public partial class renretia_inventario_vehiculoswwexport : GXProcedure {
		/// <summary>
		/// Saves the spreadsheet, then runs S121 to check the result. If the save failed, S121 has
		/// already closed the document and set returnInSub, so the early return keeps Close from
		/// running a second time.
		/// </summary>
		protected void S191( )
		{
			/* 'CLOSEDOCUMENT' Routine */
			returnInSub = false;
			AV11ExcelDocument.Save();
			S121( ) ;
			if (returnInSub) return;
			AV11ExcelDocument.Close();
		}

		/// <summary>
		/// Tests ErrCode after the last spreadsheet operation. A nonzero code blanks AV12Filename,
		/// copies the error text into AV13ErrorMessage, closes the document and sets returnInSub to
		/// true so the caller returns. A zero code leaves returnInSub false and changes nothing.
		/// </summary>
		protected void S121( )
		{
			/* 'HANDLEERRORS' Routine */
			returnInSub = false;
			if ( AV11ExcelDocument.ErrCode != 0 )
			{
				AV12Filename = "";
				AV13ErrorMessage = AV11ExcelDocument.ErrDescription;
				AV11ExcelDocument.Close();
				returnInSub = true;
				// This return only leaves the routine; the caller learns of the failure through
				// returnInSub.
				if (true) return;
			}
		}

		/// <summary>
		/// Builds the column selector from scratch with 15 columns, each added with its visible
		/// flag set to true, and then applies any layout the user saved under the key
		/// RENRETIA_INVENTARIO_VEHICULOSWWColumnsSelector.
		/// </summary>
		protected void S151( )
		{
			/* 'CREATECOLUMNSELECTORSTATE' Routine */
			returnInSub = false;
			AV35ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
			// The selector is passed by ref, so each add call extends the same object.
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector,  "tbCountry",  "",  "Pais",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector,  "VELRANEXGrupoID",  "",  "Sistema",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector,  "IV_CodigoDealer",  "",  "Codigo Dealer",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector,  "IV_CodigoMarca",  "",  "Codigo Marca",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector,  "IV_CodigoModelo",  "",  "Codigo Modelo",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector,  "IV_CodigoUnidad",  "",  "Codigo Unidad",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector,  "IV_VIN",  "",  "VIN",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector,  "IV_NombreVELRANEX",  "",  "VELRANEX",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector,  "IV_NombreEmpresa",  "",  "Empresa",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector,  "IV_DocumentoCompra",  "",  "Documento De Compra",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector,  "IV_Homologado",  "",  "Homologado",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector,  "IV_FechaCompra",  "",  "Fecha De Compra",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector,  "IV_FechaIngreso",  "",  "Fecha De Ingreso",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector,  "IV_CargaFecha",  "",  "Carga Fecha",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector,  "IV_CargaHora",  "",  "Carga Hora",  true,  "") ;
			// GXt_char1 is a temporary that receives the out parameter; its value is copied back
			// into AV39UserCustomValue afterwards.
			GXt_char1 = AV39UserCustomValue;
			new GeneXus.Programs.wwpbaseobjects.loadcolumnsselectorstate(context ).execute(  "RENRETIA_INVENTARIO_VEHICULOSWWColumnsSelector", out  GXt_char1) ;
			AV39UserCustomValue = GXt_char1;
			// The stored value counts only if it is not blank once trailing spaces are trimmed;
			// otherwise the defaults added above stay as they are.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39UserCustomValue)) )
			{
				// Parses the stored XML into a separate selector, then merges it into
				// AV35ColumnsSelector, which ends up holding the result.
				AV36ColumnsSelectorAux.FromXml(AV39UserCustomValue, null, "", "");
				new GeneXus.Programs.wwpbaseobjects.wwp_columnselector_updatecolumns(context ).execute( ref  AV36ColumnsSelectorAux, ref  AV35ColumnsSelector) ;
			}
		}

		/// <summary>
		/// Restores ordering and per-column filters. The session copy takes priority; an empty
		/// session string means there is none, so the state is loaded with the same key through
		/// loadgridstate.
		/// </summary>
		protected void S201( )
		{
			/* 'LOADGRIDSTATE' Routine */
			returnInSub = false;
			if ( StringUtil.StrCmp(AV31Session.Get("RENRETIA_INVENTARIO_VEHICULOSWWGridState"), "") == 0 )
			{
				AV33GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context).executeUdp( "RENRETIA_INVENTARIO_VEHICULOSWWGridState"), null, "", "");
			}
			else
			{
				AV33GridState.FromXml(AV31Session.Get("RENRETIA_INVENTARIO_VEHICULOSWWGridState"), null, "", "");
			}
			// Copies the sort column and sort direction out of the restored state.
			AV17OrderedBy = AV33GridState.gxTpr_Orderedby;
			AV18OrderedDsc = AV33GridState.gxTpr_Ordereddsc;
			// The index starts at 1 and runs up to and including Count. With no filter values the
			// loop body never runs, and the filter fields keep whatever they held before.
			AV246GXV3 = 1;
			while ( AV246GXV3 <= AV33GridState.gxTpr_Filtervalues.Count )
			{
				AV34GridStateFilterValue = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue)AV33GridState.gxTpr_Filtervalues.Item(AV246GXV3));
				// Names must match exactly, and names not listed are ignored. If a name appears
				// twice, the later entry overwrites the earlier one.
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
					AV48TFCCSGrupoID = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFCCSGRUPOID_SEL") == 0 )
				{
					AV49TFCCSGrupoID_Sel = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFIV_CODIGODEALER") == 0 )
				{
					AV50TFIV_CodigoDealer = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFIV_CODIGODEALER_SEL") == 0 )
				{
					AV51TFIV_CodigoDealer_Sel = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFIV_CODIGOMARCA") == 0 )
				{
					AV62TFIV_CodigoMarca = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFIV_CODIGOMARCA_SEL") == 0 )
				{
					AV63TFIV_CodigoMarca_Sel = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFIV_CODIGOMODELO") == 0 )
				{
					AV66TFIV_CodigoModelo = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFIV_CODIGOMODELO_SEL") == 0 )
				{
					AV67TFIV_CodigoModelo_Sel = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFIV_CODIGOUNIDAD") == 0 )
				{
					// Range filter: Value holds the lower bound and Valueto the upper bound. Both
					// are parsed with "." as the decimal separator, and the (int) cast discards
					// any fractional part.
					AV72TFIV_CodigoUnidad = (int)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Value, "."));
					AV73TFIV_CodigoUnidad_To = (int)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Valueto, "."));
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFIV_VIN") == 0 )
				{
					AV52TFIV_VIN = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFIV_VIN_SEL") == 0 )
				{
					AV53TFIV_VIN_Sel = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFIV_NOMBRECCS") == 0 )
				{
					// The key TFIV_NOMBRECCS fills the NombreVELRANEX fields, and its _SEL variant
					// fills the matching _Sel field.
					AV56TFIV_NombreVELRANEX = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFIV_NOMBRECCS_SEL") == 0 )
				{
					AV57TFIV_NombreVELRANEX_Sel = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFIV_NOMBREEMPRESA") == 0 )
				{
					AV54TFIV_NombreEmpresa = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFIV_NOMBREEMPRESA_SEL") == 0 )
				{
					AV55TFIV_NombreEmpresa_Sel = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFIV_DOCUMENTOCOMPRA") == 0 )
				{
					AV84TFIV_DocumentoCompra = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFIV_DOCUMENTOCOMPRA_SEL") == 0 )
				{
					AV85TFIV_DocumentoCompra_Sel = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFIV_HOMOLOGADO") == 0 )
				{
					// Same range pattern as above, cast to short.
					AV95TFIV_Homologado = (short)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Value, "."));
					AV96TFIV_Homologado_To = (short)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Valueto, "."));
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFIV_FECHACOMPRA") == 0 )
				{
					// Date range: Value is converted to the start date and Valueto to the end
					// date, using the context's local date conversion.
					AV86TFIV_FechaCompra = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Value, 2);
					AV87TFIV_FechaCompra_To = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Valueto, 2);
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFIV_FECHAINGRESO") == 0 )
				{
					AV88TFIV_FechaIngreso = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Value, 2);
					AV89TFIV_FechaIngreso_To = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Valueto, 2);
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFIV_CARGAFECHA") == 0 )
				{
					AV91TFIV_CargaFecha = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Value, 2);
					AV92TFIV_CargaFecha_To = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Valueto, 2);
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFIV_CARGAHORA") == 0 )
				{
					// CargaHora is filtered as text with a _SEL pair, unlike the date ranges above
					// it.
					AV93TFIV_CargaHora = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFIV_CARGAHORA_SEL") == 0 )
				{
					AV94TFIV_CargaHora_Sel = AV34GridStateFilterValue.gxTpr_Value;
				}
				AV246GXV3 = (int)(AV246GXV3+1);
			}
		}

		/// <summary>
		/// Only resets returnInSub; the routine does nothing else.
		/// </summary>
		protected void S172( )
		{
			/* 'CLOSEANDOPENDOCUMENT' Routine */
			returnInSub = false;
		}

		/// <summary>
		/// Only resets returnInSub, like S172.
		/// </summary>
		protected void S182( )
		{
			/* 'CLOSEANDCLEANUP' Routine */
			returnInSub = false;
		}

		/// <summary>
		/// Closes cursors first. Database connections are closed only when this procedure runs as
		/// the main program, so a nested call leaves its caller's connections open. ExitApp runs
		/// last in either case.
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
		/// Has an empty body, so this procedure has no cursors to close.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

	}

}
