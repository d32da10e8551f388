/*
 * These routines back an Excel export of a grid of dealer, quotation, brand, model and VIN
 * records. S151 builds the list of export columns from fixed defaults and then applies any column
 * layout the user saved. S201 restores the grid's sort order and per-column filter values from the
 * session, or from persisted state when the session holds none. S191 and S121 save the
 * spreadsheet, check its error code and close it. They share the returnInSub flag, which a routine
 * sets to tell its caller to stop early; cleanup closes database connections only when this
 * procedure runs as the main program.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public partial class renretia_cotizacion_vehiculowwexport : GXProcedure
	{
		/// <summary>
		/// Saves the workbook and then checks its error code. If S121 found an error, it has
		/// already closed the document and set returnInSub, so this returns before a second Close.
		/// </summary>
		protected void S191()
		{
			// Each subroutine clears the flag on entry, so a stop signalled by an earlier call
			// does not leak into this one.
			returnInSub = false;
			AV11ExcelDocument.Save();
			S121( ) ;
			if (returnInSub) return;
			AV11ExcelDocument.Close();
		}

		/// <summary>
		/// Checks ErrCode from the last spreadsheet operation; any nonzero value counts as a
		/// failure, and zero leaves every variable untouched.
		/// </summary>
		protected void S121()
		{
			returnInSub = false;
			if ( AV11ExcelDocument.ErrCode != 0 )
			{
				// On failure the filename is blanked and only the error description is kept, so
				// the caller gets a message rather than a path to an unusable file.
				AV12Filename = "";
				AV13ErrorMessage = AV11ExcelDocument.ErrDescription;
				AV11ExcelDocument.Close();
				// Setting the flag tells the caller, such as S191, to return immediately instead
				// of using the closed document.
				returnInSub = true;
				if (true) return;
			}
		}

		/// <summary>
		/// Rebuilds the export column selector from scratch, then merges in the user's stored
		/// layout.
		/// </summary>
		protected void S151()
		{
			returnInSub = false;
			// A new selector on every call keeps repeated runs from adding the default columns
			// twice.
			AV35ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
			// Columns are added in the order of these calls, each with its control name and the
			// caption that appears in the export.
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector, "tbCountry", "", "Pais", true, "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector, "VELRANEXGrupoID", "", "Sistema", true, "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector, "OV_CodigoDealer", "", "Codigo Dealer", true, "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector, "OV_CodigoCotizacion", "", "Codigo Cotización", true, "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector, "OV_CodigoMarca", "", "Codigo Marca", true, "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector, "OV_CodigoModelo", "", "Codigo Modelo", true, "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector, "OV_CodigoColor", "", "Codigo Color", true, "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector, "OV_Version", "", "Versión", true, "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector, "OV_NombreEmpresa", "", "Empresa", true, "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector, "OV_NombreVELRANEX", "", "VELRANEX", true, "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector, "OV_VIN", "", "VIN", true, "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector, "OV_RutCliente", "", "RUT", true, "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector, "OV_AutorizacionTDP", "", "Autorización TDP", true, "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector, "OV_Homologado", "", "Homologado", true, "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector, "OV_FechaVenta", "", "Fecha De Venta", true, "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector, "OV_CargaFecha", "", "Carga Fecha", true, "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector, "OV_CargaHora", "", "Carga Hora", true, "");
			// The saved value goes through a temporary because the loader returns it through an
			// out parameter; it is copied back right after.
			GXt_char1 = AV39UserCustomValue;
			new GeneXus.Programs.wwpbaseobjects.loadcolumnsselectorstate(context ).execute( "RENRETIA_COTIZACION_VEHICULOWWColumnsSelector", out  GXt_char1) ;
			AV39UserCustomValue = GXt_char1;
			// RTrim makes a value of only spaces count as empty. With nothing saved the defaults
			// stand; otherwise the stored XML is parsed and wwp_columnselector_updatecolumns
			// applies it to the default selector.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39UserCustomValue)) )
			{
				AV36ColumnsSelectorAux.FromXml(AV39UserCustomValue, null, "", "");
				new GeneXus.Programs.wwpbaseobjects.wwp_columnselector_updatecolumns(context ).execute( ref  AV36ColumnsSelectorAux, ref  AV35ColumnsSelector) ;
			}
		}

		/// <summary>
		/// Restores the sort order and the column filters the grid had, for use when the export
		/// rows are selected.
		/// </summary>
		protected void S201()
		{
			returnInSub = false;
			// The session copy is used when present. An empty session value falls back to the grid
			// state persisted under the same key.
			if ( StringUtil.StrCmp(AV31Session.Get("RENRETIA_COTIZACION_VEHICULOWWGridState"), "") == 0 )
			{
				AV33GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context).executeUdp( "RENRETIA_COTIZACION_VEHICULOWWGridState"), null, "", "");
			}
			else
			{
				AV33GridState.FromXml(AV31Session.Get("RENRETIA_COTIZACION_VEHICULOWWGridState"), null, "", "");
			}
			AV17OrderedBy = AV33GridState.gxTpr_Orderedby;
			AV18OrderedDsc = AV33GridState.gxTpr_Ordereddsc;
			// Filter values are read 1-based, from item 1 up to Count; an empty collection skips
			// the loop and leaves every filter variable unchanged.
			AV278GXV3 = 1;
			while ( AV278GXV3 <= AV33GridState.gxTpr_Filtervalues.Count )
			{
				AV34GridStateFilterValue = AV33GridState.gxTpr_Filtervalues.Item(AV278GXV3);
				// Each entry is matched by exact name. Names that match none of the branches are
				// ignored, and if a name appears twice, the later entry overwrites the earlier
				// one.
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
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOV_CODIGODEALER") == 0 )
				{
					AV50TFOV_CodigoDealer = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOV_CODIGODEALER_SEL") == 0 )
				{
					AV51TFOV_CodigoDealer_Sel = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOV_CODIGOCOTIZACION") == 0 )
				{
					// Numeric range filters parse Value and ValueTo with "." as the decimal
					// separator and cast them to long. For example, "100" and "250" give the range
					// 100 to 250, and "12.7" becomes 12 because the cast truncates.
					AV52TFOV_CodigoCotizacion = (long)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Value, "."));
					AV53TFOV_CodigoCotizacion_To = (long)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Valueto, "."));
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOV_CODIGOMARCA") == 0 )
				{
					AV64TFOV_CodigoMarca = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOV_CODIGOMARCA_SEL") == 0 )
				{
					AV65TFOV_CodigoMarca_Sel = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOV_CODIGOMODELO") == 0 )
				{
					AV68TFOV_CodigoModelo = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOV_CODIGOMODELO_SEL") == 0 )
				{
					AV69TFOV_CodigoModelo_Sel = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOV_CODIGOCOLOR") == 0 )
				{
					AV74TFOV_CodigoColor = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOV_CODIGOCOLOR_SEL") == 0 )
				{
					AV75TFOV_CodigoColor_Sel = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOV_VERSION") == 0 )
				{
					AV72TFOV_Version = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOV_VERSION_SEL") == 0 )
				{
					AV73TFOV_Version_Sel = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOV_NOMBREEMPRESA") == 0 )
				{
					AV54TFOV_NombreEmpresa = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOV_NOMBREEMPRESA_SEL") == 0 )
				{
					AV55TFOV_NombreEmpresa_Sel = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOV_NOMBRECCS") == 0 )
				{
					// The filter named TFOV_NOMBRECCS fills the NombreVELRANEX variables, so the
					// grid state must keep using that name.
					AV56TFOV_NombreVELRANEX = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOV_NOMBRECCS_SEL") == 0 )
				{
					AV57TFOV_NombreVELRANEX_Sel = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOV_VIN") == 0 )
				{
					AV62TFOV_VIN = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOV_VIN_SEL") == 0 )
				{
					AV63TFOV_VIN_Sel = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOV_RUTCLIENTE") == 0 )
				{
					AV108TFOV_RutCliente = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOV_RUTCLIENTE_SEL") == 0 )
				{
					AV109TFOV_RutCliente_Sel = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOV_AUTORIZACIONTDP") == 0 )
				{
					AV110TFOV_AutorizacionTDP = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOV_AUTORIZACIONTDP_SEL") == 0 )
				{
					AV111TFOV_AutorizacionTDP_Sel = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOV_HOMOLOGADO") == 0 )
				{
					// Homologado is a numeric range like the quotation code, but it is cast to
					// short.
					AV117TFOV_Homologado = (short)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Value, "."));
					AV118TFOV_Homologado_To = (short)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Valueto, "."));
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOV_FECHAVENTA") == 0 )
				{
					// Date range filters convert both ends of the range with CToD, passing the
					// same format argument, 2, each time.
					AV80TFOV_FechaVenta = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Value, 2);
					AV81TFOV_FechaVenta_To = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Valueto, 2);
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOV_CARGAFECHA") == 0 )
				{
					AV113TFOV_CargaFecha = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Value, 2);
					AV114TFOV_CargaFecha_To = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Valueto, 2);
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOV_CARGAHORA") == 0 )
				{
					AV115TFOV_CargaHora = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOV_CARGAHORA_SEL") == 0 )
				{
					AV116TFOV_CargaHora_Sel = AV34GridStateFilterValue.gxTpr_Value;
				}
				// The counter advances after every entry, matched or not, so the loop always ends
				// after Count items.
				AV278GXV3 = (int)(AV278GXV3+1);
			}
		}

		/// <summary>
		/// This subroutine only clears the flag, so a call to it never makes the caller return
		/// early.
		/// </summary>
		protected void S172()
		{
			returnInSub = false;
		}

		/// <summary>
		/// Like S172, this only clears the flag and has no other effect.
		/// </summary>
		protected void S182()
		{
			returnInSub = false;
		}

		/// <summary>
		/// Cursors are closed first, then connections, and the procedure exits last.
		/// </summary>
		public override void cleanup()
		{
			CloseOpenCursors();
			// Connections are closed only when this is the main program, so a program that calls
			// it keeps its own connections open.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// This procedure keeps no cursors of its own, so there is nothing to close here.
		/// </summary>
		protected void CloseOpenCursors()
		{
		}
	}

}
