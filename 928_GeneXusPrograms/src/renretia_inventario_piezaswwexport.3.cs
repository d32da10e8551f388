/*
 * Handles the closing steps of a spreadsheet export of a filtered, ordered grid. It saves and
 * closes the Excel document, and on an error it clears the file name and keeps the error text. It
 * builds the default column list and lays the user's saved column choices over it. It reads the
 * grid's ordering and filter values from the session, or from stored state, into fields. These
 * routines share the returnInSub flag: a routine that sets it makes its caller stop before the
 * next step.
 */
using GeneXus.Application;

using GeneXus.Utils;

using GeneXus.Http;


using GeneXus.Data;
using GeneXus.Data.NTier;

using System;

using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Reorg;
using GeneXus.Procedure;
using Excel=GeneXus.Programs.Excel;
using Document_Excel=GeneXus.Programs.Document_Excel;
using GeneXus.Programs;
using System.Runtime;
namespace GeneXus.Programs
{
	#pragma warning disable 0219
	public partial class renretia_inventario_piezaswwexport : GXProcedure
	{
		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this procedure is the main program. When another
			// program calls it, the caller's connections stay open for the caller to use.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void S191( )
		{
			/* 'PRINT' Routine */
			returnInSub = false;
			// Saving comes before the error check because S121 reads the ErrCode that Save leaves
			// on the document.
			AV11ExcelDocument.Save();
			S121( ) ;
			// On an error S121 has already closed the document and set returnInSub, so returning
			// here keeps Close from being called a second time.
			if (returnInSub) return;
			AV11ExcelDocument.Close();
		}

		protected void S121( )
		{
			/* 'HANDLE XLS ERRORS' Routine */
			returnInSub = false;
			// A nonzero ErrCode means the last Excel operation failed. The blank AV12Filename then
			// tells the caller that no file was produced, and AV13ErrorMessage carries the
			// document's own description of the error.
			if ( AV11ExcelDocument.ErrCode != 0 )
			{
				AV12Filename = "";
				AV13ErrorMessage = AV11ExcelDocument.ErrDescription;
				AV11ExcelDocument.Close();
				returnInSub = true;
			}
		}

		protected void S151( )
		{
			/* 'INITIALIZECOLUMNSSELECTOR' Routine */
			returnInSub = false;
			// A new selector is created on each call, so columns added by an earlier run do not
			// pile up. The order of the add calls below gives the default column order, and every
			// column starts visible (the true argument) with the caption shown.
			AV35ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector,  "tbCountry",  "",  "Pais",  true,  "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector,  "VELRANEXGrupoID",  "",  "Sistema",  true,  "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector,  "IP_CodigoDealer",  "",  "Codigo Dealer",  true,  "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector,  "IP_CodigoArticulo",  "",  "Codigo Artículo",  true,  "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector,  "IP_NombreArticulo",  "",  "Artículo",  true,  "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector,  "IP_NombreVELRANEX",  "",  "VELRANEX",  true,  "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector,  "IP_CodigoBodega",  "",  "Dealer",  true,  "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector,  "IP_NombreMarca",  "",  "Marca",  true,  "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector,  "IP_Homologado",  "",  "Homologado",  true,  "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector,  "IP_FechaUltimaCompra",  "",  "Fecha Ultima Compra",  true,  "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector,  "IP_FechaUltimaVenta",  "",  "Fecha Ultima Venta",  true,  "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector,  "IP_CargaFecha",  "",  "Carga Fecha",  true,  "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector,  "IP_CargaHora",  "",  "Carga Hora",  true,  "");
			// GXt_char1 is a temporary used to receive the out parameter, whose value is then
			// copied into AV39UserCustomValue.
			GXt_char1 = AV39UserCustomValue;
			new GeneXus.Programs.wwpbaseobjects.loadcolumnsselectorstate(context ).execute(  "RENRETIA_INVENTARIO_PIEZASWWColumnsSelector", out  GXt_char1) ;
			AV39UserCustomValue = GXt_char1;
			// Only a value that is not blank after trimming trailing spaces is parsed. With an
			// empty or all-space value, the default column list built above is kept as it is.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39UserCustomValue)) )
			{
				AV36ColumnsSelectorAux.FromXml(AV39UserCustomValue, null, "", "");
				// The parsed saved selector and the fresh default one are both passed by ref, so
				// the saved visibility and order can be applied to the columns defined above.
				new GeneXus.Programs.wwpbaseobjects.wwp_columnselector_updatecolumns(context ).execute(  ref  AV36ColumnsSelectorAux,  ref  AV35ColumnsSelector) ;
			}
		}

		protected void S201( )
		{
			/* 'LOADGRIDSTATE' Routine */
			returnInSub = false;
			// A grid state held in the session wins over the stored one. The stored state is
			// loaded only when the session entry is the empty string.
			if ( StringUtil.StrCmp(AV31Session.Get("RENRETIA_INVENTARIO_PIEZASWWGridState"), "") == 0 )
			{
				AV33GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context).executeUdp(  "RENRETIA_INVENTARIO_PIEZASWWGridState"), null, "", "");
			}
			else
			{
				AV33GridState.FromXml(AV31Session.Get("RENRETIA_INVENTARIO_PIEZASWWGridState"), null, "", "");
			}
			// The ordering fields are copied before the filters; they take whatever the
			// deserialized state holds, including its defaults when nothing was saved.
			AV17OrderedBy = AV33GridState.gxTpr_Orderedby;
			AV18OrderedDsc = AV33GridState.gxTpr_Ordereddsc;
			AV214GXV3 = 1;
			// The filter collection is indexed from 1, so the loop runs from 1 to Count inclusive.
			while ( AV214GXV3 <= AV33GridState.gxTpr_Filtervalues.Count )
			{
				AV34GridStateFilterValue = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue)AV33GridState.gxTpr_Filtervalues.Item(AV214GXV3));
				// Filters are matched by exact name. Names not listed here are ignored, and if a
				// name appears twice the later value overwrites the earlier one.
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
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFIP_CODIGODEALER") == 0 )
				{
					AV50TFIP_CodigoDealer = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFIP_CODIGODEALER_SEL") == 0 )
				{
					AV51TFIP_CodigoDealer_Sel = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFIP_CODIGOARTICULO") == 0 )
				{
					AV52TFIP_CodigoArticulo = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFIP_CODIGOARTICULO_SEL") == 0 )
				{
					AV53TFIP_CodigoArticulo_Sel = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFIP_NOMBREARTICULO") == 0 )
				{
					AV60TFIP_NombreArticulo = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFIP_NOMBREARTICULO_SEL") == 0 )
				{
					AV61TFIP_NombreArticulo_Sel = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFIP_NOMBRECCS") == 0 )
				{
					// The filter named TFIP_NOMBRECCS fills the AV54TFIP_NombreVELRANEX field, and
					// its _SEL variant fills AV55TFIP_NombreVELRANEX_Sel.
					AV54TFIP_NombreVELRANEX = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFIP_NOMBRECCS_SEL") == 0 )
				{
					AV55TFIP_NombreVELRANEX_Sel = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFIP_CODIGOBODEGA") == 0 )
				{
					AV56TFIP_CodigoBodega = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFIP_CODIGOBODEGA_SEL") == 0 )
				{
					AV57TFIP_CodigoBodega_Sel = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFIP_NOMBREMARCA") == 0 )
				{
					AV66TFIP_NombreMarca = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFIP_NOMBREMARCA_SEL") == 0 )
				{
					AV67TFIP_NombreMarca_Sel = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFIP_HOMOLOGADO") == 0 )
				{
					// Range filters keep both ends. Value and Valueto are parsed with "." as the
					// decimal separator and cast to short, so for example "1" and "3" give 1 and
					// 3. A fractional part is dropped by the cast.
					AV75TFIP_Homologado = (short)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Value, "."));
					AV76TFIP_Homologado_To = (short)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Valueto, "."));
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFIP_FECHAULTIMACOMPRA") == 0 )
				{
					// Date ranges are converted from text by context.localUtil.CToD, using the
					// same format code for both the start and the end value.
					AV70TFIP_FechaUltimaCompra = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Value, 2);
					AV71TFIP_FechaUltimaCompra_To = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Valueto, 2);
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFIP_FECHAULTIMAVENTA") == 0 )
				{
					AV72TFIP_FechaUltimaVenta = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Value, 2);
					AV73TFIP_FechaUltimaVenta_To = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Valueto, 2);
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFIP_CARGAFECHA") == 0 )
				{
					AV77TFIP_CargaFecha = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Value, 2);
					AV78TFIP_CargaFecha_To = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Valueto, 2);
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFIP_CARGAHORA") == 0 )
				{
					// Carga Hora is handled as text with a _SEL variant, unlike the other
					// date-like columns that are read as ranges.
					AV79TFIP_CargaHora = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFIP_CARGAHORA_SEL") == 0 )
				{
					AV80TFIP_CargaHora_Sel = AV34GridStateFilterValue.gxTpr_Value;
				}
				// The index must advance on every pass, whether or not a name matched, or the loop
				// would never end.
				AV214GXV3 = (int)(AV214GXV3+1);
			}
		}

		/// <summary>
		/// Only resets returnInSub; no cursor is closed in this body.
		/// </summary>
		protected void S172( )
		{
			/* 'CLOSECURSOR' Routine */
			returnInSub = false;
		}

		/// <summary>
		/// Only resets returnInSub; nothing is written to a CSV file here.
		/// </summary>
		protected void S182( )
		{
			/* 'CSVFILE' Routine */
			returnInSub = false;
		}

		protected void CloseOpenCursors( )
		{
		}
	}

}
