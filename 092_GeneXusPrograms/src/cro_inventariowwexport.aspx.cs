/*
 * Saves and closes an Excel document after checking its error status, and prepares the sort order,
 * filter values and column layout for an inventory grid export. S201 reads the grid state from the
 * session, or from stored state when the session entry is empty, and copies each recognised filter
 * into its own field. S151 builds a column selector with twelve columns and overlays any saved
 * user layout on it. S191 saves, lets S121 check the error code, and closes the document. The
 * routines share fields and the returnInSub flag, which S121 sets to tell its caller to stop.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.Types;
using GeneXus.Procedure;
using System;
using System.Data.Common;
namespace GeneXus.Programs
{
	public partial class cro_inventariowwexport : GXProcedure
	{
		protected void S191( )
		{
			/* 'FINAL' Routine */
			returnInSub = false;
			// Saving comes before the status check so that a failed save is caught by S121, which
			// closes the document itself.
			AV11ExcelDocument.Save();
			S121 ();
			// When S121 found an error it has already closed the document, so returning here
			// avoids a second Close.
			if (returnInSub) return;
			AV11ExcelDocument.Close();
		}

		protected void S121( )
		{
			/* 'CHECKSTATUS' Routine */
			returnInSub = false;
			// Any non-zero ErrCode counts as failure: the file name is cleared and the document's
			// error text is kept in AV13ErrorMessage.
			if ( AV11ExcelDocument.ErrCode != 0 )
			{
				AV12Filename = "";
				AV13ErrorMessage = AV11ExcelDocument.ErrDescription;
				AV11ExcelDocument.Close();
				// Setting returnInSub makes the calling routine return right after this one.
				returnInSub = true;
				if (true) return;
			}
		}

		protected void S151( )
		{
			/* 'LOADCOLUMNSELECTORSTATE' Routine */
			returnInSub = false;
			AV35ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
			// Each call adds one column entry, by control name and caption, to
			// AV35ColumnsSelector, which is passed by ref.
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector, "tbCountry", "", "Pais Código", true, "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector, "CROINV_VELRANEX", "", "VELRANEX", true, "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector, "CROINV_Mandante", "", "Mandante", true, "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector, "CROINV_Modulo", "", "Módulo", true, "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector, "CROINV_NINV", "", "inventario", true, "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector, "CROINV_NC", "", "NC", true, "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector, "CROINV_Empresa", "", "Empresa", true, "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector, "CROINV_Homologado", "", "Homologado", true, "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector, "CROINV_CargaUsuario", "", "Usuario", true, "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector, "CROINV_FechaRecepSocio", "", "Recep Socio", true, "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector, "CROINV_CargaFecha", "", "Fecha", true, "");
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector, "CROINV_CargaHora", "", "Hora", true, "");
			GXt_char1 = AV39UserCustomValue;
			// The saved layout is read under the key CRO_InventarioWWColumnsSelector into a
			// temporary and then copied to AV39UserCustomValue.
			new GeneXus.Programs.wwpbaseobjects.loadcolumnsselectorstate(context ).execute( "CRO_InventarioWWColumnsSelector", out  GXt_char1) ;
			AV39UserCustomValue = GXt_char1;
			// A blank or whitespace-only saved value leaves the default selector as built above.
			// Otherwise the XML is parsed into the auxiliary selector and merged into
			// AV35ColumnsSelector.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39UserCustomValue)) )
			{
				AV36ColumnsSelectorAux.FromXml(AV39UserCustomValue, null, "", "");
				new GeneXus.Programs.wwpbaseobjects.wwp_columnselector_updatecolumns(context ).execute( ref  AV36ColumnsSelectorAux, ref  AV35ColumnsSelector) ;
			}
		}

		protected void S201( )
		{
			/* 'LOADGRIDSTATE' Routine */
			returnInSub = false;
			// The session copy takes priority, and stored grid state is loaded only when the
			// session entry is empty.
			if ( StringUtil.StrCmp(AV31Session.Get("CRO_InventarioWWGridState"), "") == 0 )
			{
				AV33GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context).executeUdp( "CRO_InventarioWWGridState"), null, "", "");
			}
			else
			{
				AV33GridState.FromXml(AV31Session.Get("CRO_InventarioWWGridState"), null, "", "");
			}
			AV17OrderedBy = AV33GridState.gxTpr_Orderedby;
			AV18OrderedDsc = AV33GridState.gxTpr_Ordereddsc;
			// The filter collection is walked with a 1-based index, from 1 up to Count inclusive.
			AV184GXV3 = 1;
			while ( AV184GXV3 <= AV33GridState.gxTpr_Filtervalues.Count )
			{
				AV34GridStateFilterValue = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue)AV33GridState.gxTpr_Filtervalues.Item(AV184GXV3));
				// Names must match exactly. Unknown names are ignored, and a later entry with the
				// same name overwrites an earlier one.
				if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFTBCOUNTRY") == 0 )
				{
					AV68TFtbCountry = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFTBCOUNTRY_SEL") == 0 )
				{
					AV69TFtbCountry_Sel = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFCROINV_VELRANEX") == 0 )
				{
					// In range filters the lower bound comes from Value and the upper bound from
					// Valueto. Both are parsed with "." as the decimal separator and truncated by
					// the int cast, so "12.7" becomes 12.
					AV56TFCROINV_VELRANEX = (int)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Value, "."));
					AV67TFCROINV_VELRANEX_To = (int)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Valueto, "."));
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFCROINV_MANDANTE") == 0 )
				{
					AV46TFCROINV_Mandante = (int)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Value, "."));
					AV47TFCROINV_Mandante_To = (int)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Valueto, "."));
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFCROINV_MODULO") == 0 )
				{
					AV48TFCROINV_Modulo = (int)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Value, "."));
					AV49TFCROINV_Modulo_To = (int)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Valueto, "."));
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFCROINV_NINV") == 0 )
				{
					AV50TFCROINV_NINV = (int)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Value, "."));
					AV51TFCROINV_NINV_To = (int)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Valueto, "."));
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFCROINV_EMPRESA") == 0 )
				{
					// Text filters come as a pair: a typed value and a separate _SEL entry that
					// holds the selected value.
					AV70TFCROINV_Empresa = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFCROINV_EMPRESA_SEL") == 0 )
				{
					AV71TFCROINV_Empresa_Sel = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFCROINV_HOMOLOGADO") == 0 )
				{
					// The Homologado bounds are cast to short rather than int.
					AV64TFCROINV_Homologado = (short)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Value, "."));
					AV65TFCROINV_Homologado_To = (short)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Valueto, "."));
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFCROINV_CARGAUSUARIO") == 0 )
				{
					AV58TFCROINV_CargaUsuario = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFCROINV_CARGAUSUARIO_SEL") == 0 )
				{
					AV59TFCROINV_CargaUsuario_Sel = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFCROINV_CARGAFECHA") == 0 )
				{
					// Both date bounds go through context.localUtil.CToD with the same format
					// argument.
					AV60TFCROINV_CargaFecha = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Value, 2);
					AV61TFCROINV_CargaFecha_To = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Valueto, 2);
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFCROINV_CARGAHORA") == 0 )
				{
					AV62TFCROINV_CargaHora = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFCROINV_CARGAHORA_SEL") == 0 )
				{
					AV66TFCROINV_CargaHora_Sel = AV34GridStateFilterValue.gxTpr_Value;
				}
				AV184GXV3 = (int)(AV184GXV3+1);
			}
		}

		/// <summary>
		/// Like S182, this routine only resets returnInSub and does nothing else.
		/// </summary>
		protected void S172( )
		{
			/* 'STRINGTODATETIMEVALUE' Routine */
			returnInSub = false;
		}

		protected void S182( )
		{
			/* 'PREPARECANDIDATEVALUE' Routine */
			returnInSub = false;
		}

		protected void CloseOpenCursors()
		{
		}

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
	}

}
