/*
 * Finishes a CSV export of a grid of vehicle quotation rows: it rebuilds the saved column
 * selection and the saved grid filters and sort order, then returns the written text file to the
 * browser as a CSV attachment, or returns the file's error text instead. The routines share the
 * instance fields: AV11TextFile and AV28HttpResponse carry the export file and the reply, and the
 * AV47 to AV116 fields hold the filters that S201 loads. They also share the returnInSub flag:
 * each routine clears it on entry, S121 sets it on an error, and every caller returns at once when
 * it comes back set. cleanup releases cursors and, for the main program only, database
 * connections.
 */
using System;
using System.Drawing;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Programs;

namespace GeneXus.Programs
{
	public partial class renretia_cotizacion_vehiculowwexportcsv : GXWebProcedure, IRequiresSessionState
	{
		/// <summary>
		/// Closes the export file before anything reads its error state or attaches it. If the file
		/// has an error code, S121 writes the error text and sets returnInSub, and this routine
		/// returns without adding headers or the file. Otherwise the file's absolute path is
		/// attached to the response.
		/// </summary>
		protected void S191( )
		{
			returnInSub = false;
			AV11TextFile.Close();
			S121( ) ;
			if (returnInSub) return;
			if ( AV11TextFile.ErrCode == 0 )
			{
				// The CSV content type and download headers are added only for non-Ajax requests.
				// An Ajax request still gets the file attached, but without these two headers.
				if ( ! context.isAjaxRequest( ) )
				{
					AV28HttpResponse.AppendHeader( "Content-Type", "text/csv");
				}
				if ( ! context.isAjaxRequest( ) )
				{
					AV28HttpResponse.AppendHeader( "Content-Disposition", "attachment;filename=RENRETIA_COTIZACION_VEHICULOWWExportCSV.csv");
				}
				AV28HttpResponse.AddFile(AV11TextFile.GetAbsoluteName());
			}
		}

		/// <summary>
		/// Acts only when the text file has a nonzero ErrCode. It clears the file name, closes the
		/// file, and writes ErrDescription as the whole response body. It follows any pending
		/// redirect and then sets returnInSub so that the caller stops. When ErrCode is 0, nothing
		/// changes except the reset flag.
		/// </summary>
		protected void S121( )
		{
			/* 'PRINTERROR' Routine */
			returnInSub = false;
			if ( AV11TextFile.ErrCode != 0 )
			{
				AV12Filename = "";
				AV13ErrorMessage = AV11TextFile.ErrDescription;
				AV11TextFile.Close();
				AV28HttpResponse.AddString(AV13ErrorMessage);
				context.nUserReturn = 1;
				if (context.WillRedirect())
				{
					// wjLoc is emptied right after the redirect so the same location is not used
					// again later in this request.
					context.Redirect( context.wjLoc );
					context.wjLoc = "";
				}
				returnInSub = true;
				if (true) return;
			}
		}

		/// <summary>
		/// Builds the default column selector with 17 columns in a fixed order, each added with the
		/// same trailing true flag. It then overlays any layout the user saved under the
		/// RENRETIA_COTIZACION_VEHICULOWWColumnsSelector key. Both selectors are passed by ref, so
		/// wwp_columnselector_updatecolumns can change AV16ColumnsSelector in place.
		/// </summary>
		protected void S151( )
		{
			/* 'LOADCOLUMNSELECTORSTATE' Routine */
			returnInSub = false;
			AV16ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "tbCountry", "", "Pais", true, "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "VELRANEXGrupoID", "", "Sistema", true, "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "OV_CodigoDealer", "", "Codigo Dealer", true, "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "OV_CodigoCotizacion", "", "Codigo Cotización", true, "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "OV_CodigoMarca", "", "Codigo Marca", true, "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "OV_CodigoModelo", "", "Codigo Modelo", true, "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "OV_CodigoColor", "", "Codigo Color", true, "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "OV_Version", "", "Versión", true, "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "OV_NombreEmpresa", "", "Empresa", true, "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "OV_NombreVELRANEX", "", "VELRANEX", true, "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "OV_VIN", "", "VIN", true, "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "OV_RutCliente", "", "RUT", true, "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "OV_AutorizacionTDP", "", "Autorización TDP", true, "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "OV_Homologado", "", "Homologado", true, "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "OV_FechaVenta", "", "Fecha De Venta", true, "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "OV_CargaFecha", "", "Carga Fecha", true, "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "OV_CargaHora", "", "Carga Hora", true, "");
			// The out parameter goes through the GXt_char2 temporary and is copied back to
			// AV21UserCustomValue afterwards.
			GXt_char2 = AV21UserCustomValue;
			new GeneXus.Programs.wwpbaseobjects.loadcolumnsselectorstate(context ).execute( "RENRETIA_COTIZACION_VEHICULOWWColumnsSelector", out  GXt_char2) ;
			AV21UserCustomValue = GXt_char2;
			// A saved value that is empty or only trailing blanks is skipped, so the defaults
			// above stay as built.
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV21UserCustomValue)) ) )
			{
				AV17ColumnsSelectorAux.FromXml(AV21UserCustomValue, null, "", "");
				new GeneXus.Programs.wwpbaseobjects.wwp_columnselector_updatecolumns(context ).execute( ref  AV17ColumnsSelectorAux, ref  AV16ColumnsSelector) ;
			}
		}

		/// <summary>
		/// Loads the grid's sort order and filter values. The session copy is used when it is
		/// non-empty; an empty session entry falls back to the value that loadgridstate returns for
		/// the same key. The routine then copies each filter into its own field and calls S131
		/// last.
		/// </summary>
		protected void S201( )
		{
			/* 'LOADGRIDSTATE' Routine */
			returnInSub = false;
			if ( StringUtil.StrCmp(AV20Session.Get("RENRETIA_COTIZACION_VEHICULOWWGridState"), "") == 0 )
			{
				AV45GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context).executeUdp( "RENRETIA_COTIZACION_VEHICULOWWGridState"), null, "", "");
			}
			else
			{
				AV45GridState.FromXml(AV20Session.Get("RENRETIA_COTIZACION_VEHICULOWWGridState"), null, "", "");
			}
			// The sort column number and direction come straight from the state, whichever source
			// supplied it.
			AV29OrderedBy = AV45GridState.gxTpr_Orderedby;
			AV30OrderedDsc = AV45GridState.gxTpr_Ordereddsc;
			// The filter collection is read 1-based, up to and including Count. An empty
			// collection leaves every filter field untouched.
			AV277GXV3 = 1;
			while ( AV277GXV3 <= AV45GridState.gxTpr_Filtervalues.Count )
			{
				AV46GridStateFilterValue = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue)AV45GridState.gxTpr_Filtervalues.Item(AV277GXV3));
				// Filters are matched by exact name. Names with no branch are ignored, and if a
				// name appears twice the later entry overwrites the earlier one.
				if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFTBCOUNTRY") == 0 )
				{
					AV47TFtbCountry = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFTBCOUNTRY_SEL") == 0 )
				{
					AV48TFtbCountry_Sel = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFCCSGRUPOID") == 0 )
				{
					AV49TFCCSGrupoID = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFCCSGRUPOID_SEL") == 0 )
				{
					AV50TFCCSGrupoID_Sel = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOV_CODIGODEALER") == 0 )
				{
					AV51TFOV_CodigoDealer = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOV_CODIGODEALER_SEL") == 0 )
				{
					AV52TFOV_CodigoDealer_Sel = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOV_CODIGOCOTIZACION") == 0 )
				{
					AV53TFOV_CodigoCotizacion = (long)(NumberUtil.Val( AV46GridStateFilterValue.gxTpr_Value, "."));
					AV54TFOV_CodigoCotizacion_To = (long)(NumberUtil.Val( AV46GridStateFilterValue.gxTpr_Valueto, "."));
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOV_CODIGOMARCA") == 0 )
				{
					AV65TFOV_CodigoMarca = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOV_CODIGOMARCA_SEL") == 0 )
				{
					AV66TFOV_CodigoMarca_Sel = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOV_CODIGOMODELO") == 0 )
				{
					AV69TFOV_CodigoModelo = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOV_CODIGOMODELO_SEL") == 0 )
				{
					AV70TFOV_CodigoModelo_Sel = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOV_CODIGOCOLOR") == 0 )
				{
					AV75TFOV_CodigoColor = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOV_CODIGOCOLOR_SEL") == 0 )
				{
					AV76TFOV_CodigoColor_Sel = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOV_VERSION") == 0 )
				{
					AV73TFOV_Version = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOV_VERSION_SEL") == 0 )
				{
					AV74TFOV_Version_Sel = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOV_NOMBREEMPRESA") == 0 )
				{
					AV55TFOV_NombreEmpresa = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOV_NOMBREEMPRESA_SEL") == 0 )
				{
					AV56TFOV_NombreEmpresa_Sel = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOV_NOMBRECCS") == 0 )
				{
					AV57TFOV_NombreVELRANEX = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOV_NOMBRECCS_SEL") == 0 )
				{
					AV58TFOV_NombreVELRANEX_Sel = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOV_VIN") == 0 )
				{
					AV63TFOV_VIN = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOV_VIN_SEL") == 0 )
				{
					AV64TFOV_VIN_Sel = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOV_RUTCLIENTE") == 0 )
				{
					AV109TFOV_RutCliente = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOV_RUTCLIENTE_SEL") == 0 )
				{
					AV110TFOV_RutCliente_Sel = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOV_AUTORIZACIONTDP") == 0 )
				{
					AV111TFOV_AutorizacionTDP = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOV_AUTORIZACIONTDP_SEL") == 0 )
				{
					AV112TFOV_AutorizacionTDP_Sel = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOV_HOMOLOGADO") == 0 )
				{
					AV117TFOV_Homologado = (short)(NumberUtil.Val( AV46GridStateFilterValue.gxTpr_Value, "."));
					AV118TFOV_Homologado_To = (short)(NumberUtil.Val( AV46GridStateFilterValue.gxTpr_Valueto, "."));
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOV_FECHAVENTA") == 0 )
				{
					AV81TFOV_FechaVenta = context.localUtil.CToD( AV46GridStateFilterValue.gxTpr_Value, 2);
					AV82TFOV_FechaVenta_To = context.localUtil.CToD( AV46GridStateFilterValue.gxTpr_Valueto, 2);
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOV_CARGAFECHA") == 0 )
				{
					AV113TFOV_CargaFecha = context.localUtil.CToD( AV46GridStateFilterValue.gxTpr_Value, 2);
					AV114TFOV_CargaFecha_To = context.localUtil.CToD( AV46GridStateFilterValue.gxTpr_Valueto, 2);
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOV_CARGAHORA") == 0 )
				{
					AV115TFOV_CargaHora = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOV_CARGAHORA_SEL") == 0 )
				{
					AV116TFOV_CargaHora_Sel = AV46GridStateFilterValue.gxTpr_Value;
				}
				AV277GXV3 = (int)(AV277GXV3+1);
			}
			// S131 runs only after every filter field has been assigned. If it sets returnInSub,
			// this routine returns straight away.
			S131( ) ;
			if (returnInSub) return;
		}

		protected void S172( )
		{
			/* 'EXPORTFILTERDATA' Routine */
			returnInSub = false;
		}

		protected void S182( )
		{
			/* 'EXPORTDATA' Routine */
			returnInSub = false;
		}

		/// <summary>
		/// Releases resources in a fixed order: open cursors first, then the base class cleanup.
		/// Database connections are closed only when this object is the main program, so a caller
		/// that shares the context keeps its connections. ExitApp runs last in every case.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			base.cleanup();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

	}
}
