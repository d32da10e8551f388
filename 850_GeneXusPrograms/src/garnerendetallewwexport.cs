/*
 * Helper routines of an export procedure. They save and close an Excel document with error
 * handling, and they build the export column selector, merging in a saved user layout. They also
 * restore the grid's ordering and filter values from the session or from stored state into fields.
 * The routines pass data through shared fields: the Excel document, the filename and error
 * message, the selector, and the many filter fields. They also share a returnInSub flag, which
 * each routine clears on entry and which S121 sets to make its caller stop. S191 is meant to run
 * once the document holds its content, since it saves and closes it.
 */
using System;
using System.Web.UI;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;

namespace GeneXus.Programs
{
	public partial class garnerendetallewwexport : GXProcedure
	{
		/// <summary>
		/// Saves the workbook and then calls S121 to check for failure. On error, S121 has already
		/// closed the document and set returnInSub, so this routine returns before its own Close.
		/// The document is closed exactly once on either path.
		/// </summary>
		protected void S191( )
		{
			/* 'EXPORTFILE' Routine */
			returnInSub = false;
			// Save comes before the error check because S121 reads ErrCode after this call.
			AV11ExcelDocument.Save();
			/* Execute user subroutine: 'HANDLEEXCELERROR' */
			S121 ();
			// returnInSub is true only when S121 found a nonzero ErrCode and closed the document,
			// so continuing would call Close a second time.
			if (returnInSub) return;
			AV11ExcelDocument.Close();
		}

		/// <summary>
		/// A nonzero ErrCode counts as failure. The routine blanks the filename, copies
		/// ErrDescription into the error message, closes the document and raises returnInSub for
		/// the caller. When ErrCode is 0 nothing changes and returnInSub stays false.
		/// </summary>
		protected void S121( )
		{
			/* 'HANDLEEXCELERROR' Routine */
			returnInSub = false;
			if ( AV11ExcelDocument.ErrCode != 0 )
			{
				// Clearing the filename leaves an empty value where a path would be, paired with
				// the error text set on the next line.
				AV12Filename = "";
				AV13ErrorMessage = AV11ExcelDocument.ErrDescription;
				AV11ExcelDocument.Close();
				returnInSub = true;
				// Unconditional return that ends the routine once the error is recorded and
				// returnInSub is set.
				if (true) return;
			}
		}

		/// <summary>
		/// Builds a new selector holding 28 columns, then looks up a saved layout under the key
		/// GARNERENDETALLEWWColumnsSelector. When a saved layout exists, it is parsed and passed
		/// with the defaults to wwp_columnselector_updatecolumns. AV48ColumnsSelector is the result
		/// the routine leaves behind.
		/// </summary>
		protected void S151( )
		{
			/* 'LOADCOLUMNSSELECTOR' Routine */
			returnInSub = false;
			// A fresh selector on every call means columns from an earlier run are not added
			// twice.
			AV48ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
			// Every column below is added with empty strings in the second and last arguments and
			// true as the fourth. Only the identifier and the caption differ between calls.
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV48ColumnsSelector,  "tbCountry",  "",  "Pais",  true,  "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV48ColumnsSelector,  "VELRANEXGrupoID",  "",  "Sistema",  true,  "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV48ColumnsSelector,  "VELRANEXCodigo",  "",  "HDL",  true,  "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV48ColumnsSelector,  "INT_Agente",  "",  "Agente",  true,  "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV48ColumnsSelector,  "INT_TipoDocto",  "",  "Tipo Documento",  true,  "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV48ColumnsSelector,  "INT_Numero",  "",  "Número",  true,  "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV48ColumnsSelector,  "INT_Rut",  "",  "RUT",  true,  "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV48ColumnsSelector,  "INT_VELRANEXNombre",  "",  "VELRANEX Nombre",  true,  "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV48ColumnsSelector,  "INT_VELRANEXEmpresa",  "",  "VELRANEX Empresa",  true,  "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV48ColumnsSelector,  "INT_Nombres",  "",  "Nombres",  true,  "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV48ColumnsSelector,  "INT_ClienteNORA",  "",  "Tratamiento",  true,  "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV48ColumnsSelector,  "INT_Apellidos",  "",  "Apellidos",  true,  "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV48ColumnsSelector,  "INT_NombreEmpresa",  "",  "Nombre Empresa",  true,  "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV48ColumnsSelector,  "INT_ALL_Linea",  "",  "Línea",  true,  "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV48ColumnsSelector,  "INT_ALL_Codigo",  "",  "Codigo",  true,  "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV48ColumnsSelector,  "INT_ALL_Descripcion",  "",  "Descripción",  true,  "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV48ColumnsSelector,  "INT_ALL_Cantidad",  "",  "Cantidad",  true,  "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV48ColumnsSelector,  "INT_ALL_Precio",  "",  "Precio",  true,  "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV48ColumnsSelector,  "INT_ALL_Descuento",  "",  "Descuento",  true,  "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV48ColumnsSelector,  "INT_ALL_Total",  "",  "Total",  true,  "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV48ColumnsSelector,  "INT_ALL_TipoRepuesto",  "",  "Tipo Repuesto",  true,  "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV48ColumnsSelector,  "INT_ALL_Servicio",  "",  "Servicio",  true,  "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV48ColumnsSelector,  "INT_ALL_Asesor",  "",  "Asesor",  true,  "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV48ColumnsSelector,  "INT_ALL_Mecanico",  "",  "Mecánico",  true,  "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV48ColumnsSelector,  "INT_FechaCreacion",  "",  "Fecha Creación",  true,  "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV48ColumnsSelector,  "INT_OT_FechaCierre",  "",  "Fecha Cierre",  true,  "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV48ColumnsSelector,  "INT_UploadFecha",  "",  "Fecha Carga",  true,  "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV48ColumnsSelector,  "INT_UploadHora",  "",  "Hora Carga",  true,  "");
			// GXt_char1 is a temporary because the value comes back through an out parameter; it
			// is copied into AV52UserCustomValue right after the call.
			GXt_char1 = AV52UserCustomValue;
			new GeneXus.Programs.wwpbaseobjects.loadcolumnsselectorstate(context ).execute(  "GARNERENDETALLEWWColumnsSelector", out  GXt_char1) ;
			AV52UserCustomValue = GXt_char1;
			// RTrim before the emptiness test makes a whitespace-only saved value count as none.
			// For example, "   " trims to "", the branch is skipped and the 28 defaults stay as
			// built.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV52UserCustomValue)) )
			{
				// The saved XML goes into a separate auxiliary selector rather than over the
				// defaults, so the update call below receives both sets.
				AV49ColumnsSelectorAux.FromXml(AV52UserCustomValue, null, "", "");
				// Both selectors are passed by ref. AV48ColumnsSelector holds whatever the update
				// leaves in it.
				new GeneXus.Programs.wwpbaseobjects.wwp_columnselector_updatecolumns(context ).execute( ref  AV49ColumnsSelectorAux, ref  AV48ColumnsSelector) ;
			}
		}

		/// <summary>
		/// Restores grid state under the key GARNERENDETALLEWWGridState. A non-empty session value
		/// is used first; otherwise the stored state from loadgridstate is used. It copies the
		/// ordering and then walks the filter list, storing each recognised filter in its field.
		/// Filters with unrecognised names are ignored. If a name repeats, the later entry
		/// overwrites the earlier one. Fields whose filter is absent keep the values they already
		/// had.
		/// </summary>
		protected void S201( )
		{
			/* 'LOADGRIDSTATE' Routine */
			returnInSub = false;
			// The session is checked first. Only an empty session value falls through to the
			// stored state.
			if ( StringUtil.StrCmp(AV44Session.Get("GARNERENDETALLEWWGridState"), "") == 0 )
			{
				// The fallback reads the stored state through loadgridstate under the same key
				// string the session uses.
				AV46GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context).executeUdp( "GARNERENDETALLEWWGridState"), null, "", "");
			}
			else
			{
				// The session value is read a second time here rather than reused from the test
				// above.
				AV46GridState.FromXml(AV44Session.Get("GARNERENDETALLEWWGridState"), null, "", "");
			}
			AV17OrderedBy = AV46GridState.gxTpr_Orderedby;
			AV18OrderedDsc = AV46GridState.gxTpr_Ordereddsc;
			// Positions run from 1 up to Count inclusive, so Item is addressed 1-based. With an
			// empty filter list the loop body never runs.
			AV350GXV3 = 1;
			while ( AV350GXV3 <= AV46GridState.gxTpr_Filtervalues.Count )
			{
				AV47GridStateFilterValue = AV46GridState.gxTpr_Filtervalues.Item(AV350GXV3);
				// Names are compared exactly with StrCmp. Text filters come in pairs: a plain
				// value and a _SEL variant, each stored in its own field.
				if ( StringUtil.StrCmp(AV47GridStateFilterValue.gxTpr_Name, "TFTBCOUNTRY") == 0 )
				{
					AV122TFtbCountry = AV47GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV47GridStateFilterValue.gxTpr_Name, "TFTBCOUNTRY_SEL") == 0 )
				{
					AV123TFtbCountry_Sel = AV47GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV47GridStateFilterValue.gxTpr_Name, "TFCCSGRUPOID") == 0 )
				{
					AV124TFCCSGrupoID = AV47GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV47GridStateFilterValue.gxTpr_Name, "TFCCSGRUPOID_SEL") == 0 )
				{
					AV125TFCCSGrupoID_Sel = AV47GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV47GridStateFilterValue.gxTpr_Name, "TFCCSCODIGO") == 0 )
				{
					// Range filters put the lower bound in Value and the upper bound in Valueto,
					// parsed with "." as decimal separator. The int cast drops any fraction, so
					// "12.7" becomes 12.
					AV126TFCCSCodigo = (int)(NumberUtil.Val( AV47GridStateFilterValue.gxTpr_Value, "."));
					AV127TFCCSCodigo_To = (int)(NumberUtil.Val( AV47GridStateFilterValue.gxTpr_Valueto, "."));
				}
				else if ( StringUtil.StrCmp(AV47GridStateFilterValue.gxTpr_Name, "TFINT_AGENTE") == 0 )
				{
					AV128TFINT_Agente = (int)(NumberUtil.Val( AV47GridStateFilterValue.gxTpr_Value, "."));
					AV129TFINT_Agente_To = (int)(NumberUtil.Val( AV47GridStateFilterValue.gxTpr_Valueto, "."));
				}
				else if ( StringUtil.StrCmp(AV47GridStateFilterValue.gxTpr_Name, "TFINT_TIPODOCTO") == 0 )
				{
					AV130TFINT_TipoDocto = AV47GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV47GridStateFilterValue.gxTpr_Name, "TFINT_TIPODOCTO_SEL") == 0 )
				{
					AV131TFINT_TipoDocto_Sel = AV47GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV47GridStateFilterValue.gxTpr_Name, "TFINT_NUMERO") == 0 )
				{
					AV132TFINT_Numero = AV47GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV47GridStateFilterValue.gxTpr_Name, "TFINT_NUMERO_SEL") == 0 )
				{
					AV133TFINT_Numero_Sel = AV47GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV47GridStateFilterValue.gxTpr_Name, "TFINT_RUT") == 0 )
				{
					AV134TFINT_Rut = AV47GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV47GridStateFilterValue.gxTpr_Name, "TFINT_RUT_SEL") == 0 )
				{
					AV135TFINT_Rut_Sel = AV47GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV47GridStateFilterValue.gxTpr_Name, "TFINT_CCSNOMBRE") == 0 )
				{
					// Filter names here, such as TFINT_CCSNOMBRE, are matched literally and differ
					// from the column identifiers in S151, such as INT_VELRANEXNombre. Renaming
					// either side will not carry over to the other.
					AV136TFINT_VELRANEXNombre = AV47GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV47GridStateFilterValue.gxTpr_Name, "TFINT_CCSNOMBRE_SEL") == 0 )
				{
					AV137TFINT_VELRANEXNombre_Sel = AV47GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV47GridStateFilterValue.gxTpr_Name, "TFINT_CCSEMPRESA") == 0 )
				{
					AV138TFINT_VELRANEXEmpresa = AV47GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV47GridStateFilterValue.gxTpr_Name, "TFINT_CCSEMPRESA_SEL") == 0 )
				{
					AV139TFINT_VELRANEXEmpresa_Sel = AV47GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV47GridStateFilterValue.gxTpr_Name, "TFINT_NOMBRES") == 0 )
				{
					AV140TFINT_Nombres = AV47GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV47GridStateFilterValue.gxTpr_Name, "TFINT_NOMBRES_SEL") == 0 )
				{
					AV141TFINT_Nombres_Sel = AV47GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV47GridStateFilterValue.gxTpr_Name, "TFINT_CLIENTENORA") == 0 )
				{
					AV142TFINT_ClienteNORA = AV47GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV47GridStateFilterValue.gxTpr_Name, "TFINT_CLIENTENORA_SEL") == 0 )
				{
					AV143TFINT_ClienteNORA_Sel = AV47GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV47GridStateFilterValue.gxTpr_Name, "TFINT_APELLIDOS") == 0 )
				{
					AV144TFINT_Apellidos = AV47GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV47GridStateFilterValue.gxTpr_Name, "TFINT_APELLIDOS_SEL") == 0 )
				{
					AV145TFINT_Apellidos_Sel = AV47GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV47GridStateFilterValue.gxTpr_Name, "TFINT_NOMBREEMPRESA") == 0 )
				{
					AV146TFINT_NombreEmpresa = AV47GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV47GridStateFilterValue.gxTpr_Name, "TFINT_NOMBREEMPRESA_SEL") == 0 )
				{
					AV147TFINT_NombreEmpresa_Sel = AV47GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV47GridStateFilterValue.gxTpr_Name, "TFINT_ALL_LINEA") == 0 )
				{
					// Same lower and upper pattern as the other numeric ranges, but the bounds are
					// cast to short.
					AV148TFINT_ALL_Linea = (short)(NumberUtil.Val( AV47GridStateFilterValue.gxTpr_Value, "."));
					AV149TFINT_ALL_Linea_To = (short)(NumberUtil.Val( AV47GridStateFilterValue.gxTpr_Valueto, "."));
				}
				else if ( StringUtil.StrCmp(AV47GridStateFilterValue.gxTpr_Name, "TFINT_ALL_CODIGO") == 0 )
				{
					AV150TFINT_ALL_Codigo = AV47GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV47GridStateFilterValue.gxTpr_Name, "TFINT_ALL_CODIGO_SEL") == 0 )
				{
					AV151TFINT_ALL_Codigo_Sel = AV47GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV47GridStateFilterValue.gxTpr_Name, "TFINT_ALL_DESCRIPCION") == 0 )
				{
					AV152TFINT_ALL_Descripcion = AV47GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV47GridStateFilterValue.gxTpr_Name, "TFINT_ALL_DESCRIPCION_SEL") == 0 )
				{
					AV153TFINT_ALL_Descripcion_Sel = AV47GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV47GridStateFilterValue.gxTpr_Name, "TFINT_ALL_CANTIDAD") == 0 )
				{
					// These bounds keep the parsed number without an integer cast, so a fractional
					// bound such as "2.5" stays 2.5.
					AV154TFINT_ALL_Cantidad = NumberUtil.Val( AV47GridStateFilterValue.gxTpr_Value, ".");
					AV155TFINT_ALL_Cantidad_To = NumberUtil.Val( AV47GridStateFilterValue.gxTpr_Valueto, ".");
				}
				else if ( StringUtil.StrCmp(AV47GridStateFilterValue.gxTpr_Name, "TFINT_ALL_PRECIO") == 0 )
				{
					AV156TFINT_ALL_Precio = NumberUtil.Val( AV47GridStateFilterValue.gxTpr_Value, ".");
					AV157TFINT_ALL_Precio_To = NumberUtil.Val( AV47GridStateFilterValue.gxTpr_Valueto, ".");
				}
				else if ( StringUtil.StrCmp(AV47GridStateFilterValue.gxTpr_Name, "TFINT_ALL_DESCUENTO") == 0 )
				{
					AV158TFINT_ALL_Descuento = NumberUtil.Val( AV47GridStateFilterValue.gxTpr_Value, ".");
					AV159TFINT_ALL_Descuento_To = NumberUtil.Val( AV47GridStateFilterValue.gxTpr_Valueto, ".");
				}
				else if ( StringUtil.StrCmp(AV47GridStateFilterValue.gxTpr_Name, "TFINT_ALL_TOTAL") == 0 )
				{
					AV160TFINT_ALL_Total = NumberUtil.Val( AV47GridStateFilterValue.gxTpr_Value, ".");
					AV161TFINT_ALL_Total_To = NumberUtil.Val( AV47GridStateFilterValue.gxTpr_Valueto, ".");
				}
				else if ( StringUtil.StrCmp(AV47GridStateFilterValue.gxTpr_Name, "TFINT_ALL_TIPOREPUESTO") == 0 )
				{
					AV162TFINT_ALL_TipoRepuesto = AV47GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV47GridStateFilterValue.gxTpr_Name, "TFINT_ALL_TIPOREPUESTO_SEL") == 0 )
				{
					AV163TFINT_ALL_TipoRepuesto_Sel = AV47GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV47GridStateFilterValue.gxTpr_Name, "TFINT_ALL_SERVICIO") == 0 )
				{
					AV164TFINT_ALL_Servicio = AV47GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV47GridStateFilterValue.gxTpr_Name, "TFINT_ALL_SERVICIO_SEL") == 0 )
				{
					AV165TFINT_ALL_Servicio_Sel = AV47GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV47GridStateFilterValue.gxTpr_Name, "TFINT_ALL_ASESOR") == 0 )
				{
					AV166TFINT_ALL_Asesor = AV47GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV47GridStateFilterValue.gxTpr_Name, "TFINT_ALL_ASESOR_SEL") == 0 )
				{
					AV167TFINT_ALL_Asesor_Sel = AV47GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV47GridStateFilterValue.gxTpr_Name, "TFINT_ALL_MECANICO") == 0 )
				{
					AV168TFINT_ALL_Mecanico = AV47GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV47GridStateFilterValue.gxTpr_Name, "TFINT_ALL_MECANICO_SEL") == 0 )
				{
					AV169TFINT_ALL_Mecanico_Sel = AV47GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV47GridStateFilterValue.gxTpr_Name, "TFINT_FECHACREACION") == 0 )
				{
					// Both ends of a date range are parsed with CToD and the same format argument
					// 2, so the two bounds are read alike.
					AV170TFINT_FechaCreacion = context.localUtil.CToD( AV47GridStateFilterValue.gxTpr_Value, 2);
					AV171TFINT_FechaCreacion_To = context.localUtil.CToD( AV47GridStateFilterValue.gxTpr_Valueto, 2);
				}
				else if ( StringUtil.StrCmp(AV47GridStateFilterValue.gxTpr_Name, "TFINT_OT_FECHACIERRE") == 0 )
				{
					AV59TFINT_OT_FechaCierre = context.localUtil.CToD( AV47GridStateFilterValue.gxTpr_Value, 2);
					AV60TFINT_OT_FechaCierre_To = context.localUtil.CToD( AV47GridStateFilterValue.gxTpr_Valueto, 2);
				}
				else if ( StringUtil.StrCmp(AV47GridStateFilterValue.gxTpr_Name, "TFINT_UPLOADFECHA") == 0 )
				{
					AV172TFINT_UploadFecha = context.localUtil.CToD( AV47GridStateFilterValue.gxTpr_Value, 2);
					AV173TFINT_UploadFecha_To = context.localUtil.CToD( AV47GridStateFilterValue.gxTpr_Valueto, 2);
				}
				else if ( StringUtil.StrCmp(AV47GridStateFilterValue.gxTpr_Name, "TFINT_UPLOADHORA") == 0 )
				{
					// The upload time is filtered as a text value plus _SEL pair, not as a from–to
					// range like the dates above.
					AV174TFINT_UploadHora = AV47GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV47GridStateFilterValue.gxTpr_Name, "TFINT_UPLOADHORA_SEL") == 0 )
				{
					AV175TFINT_UploadHora_Sel = AV47GridStateFilterValue.gxTpr_Value;
				}
				// The increment sits after the whole if/else chain, so every entry advances the
				// index once, matched or not; without it the loop would not end.
				AV350GXV3 = (int)(AV350GXV3+1);
			}
		}

		/// <summary>
		/// Only clears returnInSub and performs no check, so callers always continue.
		/// </summary>
		protected void S172( )
		{
			/* 'CHECKSECURITYFORFILTER' Routine */
			returnInSub = false;
		}

		/// <summary>
		/// Only clears returnInSub and performs no check, so callers always continue.
		/// </summary>
		protected void S182( )
		{
			/* 'CHECKSECURITYFORACTIONS' Routine */
			returnInSub = false;
		}

		/// <summary>
		/// Closes cursors first, then closes the context's connections only when this procedure
		/// runs as the main program. Otherwise the connections are left open for whatever invoked
		/// it. ExitApp runs in both cases.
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
		/// Has an empty body, so the call from cleanup does nothing here.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}
	}

}
