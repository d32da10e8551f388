/*
 * Holds the export procedure's cleanup and helper routines for its spreadsheet document, column
 * list and grid state. S191 saves the document and then calls S121, which checks the document's
 * error code. On an error, S121 clears AV12Filename, keeps the error text in AV13ErrorMessage,
 * closes the document and sets returnInSub so the caller stops. S151 builds the default column
 * list and merges in a saved user layout, and S201 restores sort order and filter fields from the
 * session or from stored grid state. These routines fill shared fields that other routines of the
 * class read.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.Programs;
using GeneXus.Http;
namespace GeneXus.Programs
{
	public partial class cyrelorwwexport : GXProcedure
	{
		/// <summary>
		/// Closes cursors first, then releases connections only when this procedure is the main
		/// program, and always ends with ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				// When another program invoked this procedure, its connections are left open for
				// that caller.
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Has an empty body, so the call from cleanup does nothing.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Saves before checking status, so a failed save is caught by S121. On failure, S121 has
		/// already closed the document, so this routine returns without closing it again; otherwise
		/// it closes the document here.
		/// </summary>
		protected void S191( )
		{
			/* 'CLOSEANDOPENDOCUMENT' Routine */
			returnInSub = false;
			AV11ExcelDocument.Save();
			S121 ();
			if ( returnInSub )
			{
				// Keeps returnInSub true so this routine's caller also sees the failure and stops.
				returnInSub = true;
				if (true) return;
			}
			AV11ExcelDocument.Close();
		}

		/// <summary>
		/// Callers must test returnInSub after calling; it is true only when ErrCode is nonzero.
		/// </summary>
		protected void S121( )
		{
			/* 'CHECKSTATUS' Routine */
			returnInSub = false;
			if ( AV11ExcelDocument.ErrCode != 0 )
			{
				// An empty filename tells the rest of the procedure that no exported file exists.
				AV12Filename = "";
				AV13ErrorMessage = AV11ExcelDocument.ErrDescription;
				AV11ExcelDocument.Close();
				returnInSub = true;
				if (true) return;
			}
		}

		protected void S151( )
		{
			/* 'LOADCOLUMNSSELECTORINICIAL' Routine */
			returnInSub = false;
			// A fresh selector on every call keeps repeated calls from adding the columns twice.
			AV35ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
			// Fifteen columns are added in a fixed sequence, from tbCountry to Mi_HoraCarga, each
			// with its column id and display caption; this sequence is the default layout.
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector,  "tbCountry",  "",  "Pais Código",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector,  "Mi_Type",  "",  "Tipo",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector,  "Mi_Number",  "",  "Numero",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector,  "Mi_SIIFolio",  "",  "SII Folio",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector,  "Mi_HDL",  "",  "HDL",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector,  "Mi_Rut",  "",  "Rut",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector,  "Mi_Nombres",  "",  "Nombres",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector,  "Mi_Apellidos",  "",  "Apellidos",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector,  "Mi_Correo",  "",  "Correo",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector,  "Mi_Vin",  "",  "Vin",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector,  "Mi_Aak",  "",  "Aak",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector,  "Mi_Homologado",  "",  "Homologado",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector,  "Mi_SIIFecha",  "",  "SII Fecha",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector,  "Mi_FechaCarga",  "",  "Fecha Carga",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector,  "Mi_HoraCarga",  "",  "Hora Carga",  true,  "") ;
			GXt_char1 = AV39UserCustomValue;
			// The saved layout comes back as an XML string through the out parameter, via the
			// GXt_char1 temporary.
			new GeneXus.Programs.wwpbaseobjects.loadcolumnsselectorstate(context ).execute(  "CyreLorWWColumnsSelector", out  GXt_char1) ;
			AV39UserCustomValue = GXt_char1;
			// A blank or whitespace-only saved value leaves the default list unchanged.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39UserCustomValue)) )
			{
				AV36ColumnsSelectorAux.FromXml(AV39UserCustomValue, null, "", "");
				// Both selectors are passed by reference, and the default list in
				// AV35ColumnsSelector is updated from the saved layout in AV36ColumnsSelectorAux.
				new GeneXus.Programs.wwpbaseobjects.wwp_columnselector_updatecolumns(context ).execute(  ref  AV36ColumnsSelectorAux,  ref  AV35ColumnsSelector) ;
			}
		}

		protected void S201( )
		{
			/* 'LOADGRIDSTATE' Routine */
			returnInSub = false;
			// Session state takes priority. Only when the session holds an empty string is the
			// stored grid state loaded instead.
			if ( StringUtil.StrCmp(AV31Session.Get("CyreLorWWGridState"), "") == 0 )
			{
				AV33GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context).executeUdp( "CyreLorWWGridState"), null, "", "");
			}
			else
			{
				AV33GridState.FromXml(AV31Session.Get("CyreLorWWGridState"), null, "", "");
			}
			// Sort column and direction are copied out before the filter values are read.
			AV17OrderedBy = AV33GridState.gxTpr_Orderedby;
			AV18OrderedDsc = AV33GridState.gxTpr_Ordereddsc;
			// The filter collection is indexed from 1, so the loop runs from 1 up to Count
			// inclusive.
			AV220GXV3 = 1;
			while ( AV220GXV3 <= AV33GridState.gxTpr_Filtervalues.Count )
			{
				AV34GridStateFilterValue = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue)AV33GridState.gxTpr_Filtervalues.Item(AV220GXV3));
				// Names must match exactly. Unknown names are skipped, and if a name appears
				// twice, the later value overwrites the earlier one.
				if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFTBCOUNTRY") == 0 )
				{
					AV113TFtbCountry = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFTBCOUNTRY_SEL") == 0 )
				{
					AV114TFtbCountry_Sel = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFMI_TYPE") == 0 )
				{
					AV80TFMi_Type = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFMI_TYPE_SEL") == 0 )
				{
					AV81TFMi_Type_Sel = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFMI_NUMBER") == 0 )
				{
					AV82TFMi_Number = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFMI_NUMBER_SEL") == 0 )
				{
					AV83TFMi_Number_Sel = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFMI_SIIFOLIO") == 0 )
				{
					AV84TFMi_SIIFolio = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFMI_SIIFOLIO_SEL") == 0 )
				{
					AV85TFMi_SIIFolio_Sel = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFMI_HDL") == 0 )
				{
					AV86TFMi_HDL = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFMI_HDL_SEL") == 0 )
				{
					AV87TFMi_HDL_Sel = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFMI_RUT") == 0 )
				{
					AV88TFMi_Rut = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFMI_RUT_SEL") == 0 )
				{
					AV89TFMi_Rut_Sel = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFMI_NOMBRES") == 0 )
				{
					AV90TFMi_Nombres = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFMI_NOMBRES_SEL") == 0 )
				{
					AV91TFMi_Nombres_Sel = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFMI_APELLIDOS") == 0 )
				{
					AV92TFMi_Apellidos = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFMI_APELLIDOS_SEL") == 0 )
				{
					AV93TFMi_Apellidos_Sel = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFMI_CORREO") == 0 )
				{
					AV94TFMi_Correo = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFMI_CORREO_SEL") == 0 )
				{
					AV95TFMi_Correo_Sel = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFMI_VIN") == 0 )
				{
					AV96TFMi_Vin = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFMI_VIN_SEL") == 0 )
				{
					AV97TFMi_Vin_Sel = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFMI_AAK") == 0 )
				{
					// Both ends of the numeric range are parsed with "." as the decimal separator
					// and cast to short, so "12" gives 12 and "3.7" gives 3.
					AV98TFMi_Aak = (short)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Value, "."));
					AV99TFMi_Aak_To = (short)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Valueto, "."));
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFMI_HOMOLOGADO_SEL") == 0 )
				{
					// Homologado has only a selection filter, read as a number rather than as
					// text.
					AV52TFMi_Homologado_Sel = (short)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Value, "."));
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFMI_SIIFECHA") == 0 )
				{
					// Both ends of the date range are converted from text with the same format
					// code.
					AV125TFMi_SIIFecha = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Value, 2);
					AV126TFMi_SIIFecha_To = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Valueto, 2);
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFMI_FECHACARGA") == 0 )
				{
					AV115TFMi_FechaCarga = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Value, 2);
					AV116TFMi_FechaCarga_To = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Valueto, 2);
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFMI_HORACARGA") == 0 )
				{
					// Hora Carga filters stay as text, unlike the date ranges above.
					AV117TFMi_HoraCarga = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFMI_HORACARGA_SEL") == 0 )
				{
					AV118TFMi_HoraCarga_Sel = AV34GridStateFilterValue.gxTpr_Value;
				}
				// Advances to the next filter value. Without this step the loop would never end.
				AV220GXV3 = (int)(AV220GXV3+1);
			}
		}

		/// <summary>
		/// Only resets returnInSub.
		/// </summary>
		protected void S172( )
		{
			/* 'LOADCOLUMNSSELECTOR' Routine */
			returnInSub = false;
		}

		/// <summary>
		/// Only resets returnInSub.
		/// </summary>
		protected void S182( )
		{
			/* 'COLUMNSSELECTORCHECKBOXES' Routine */
			returnInSub = false;
		}
	}
}
