/*
 * Builds the set of columns for a spreadsheet export and writes one bold header cell for each
 * visible column. S141 first fills the column selector, either from XML stored in the session
 * under GARNERENWWColumnsSelector or, when that value is empty, by calling S151. It then appends
 * thirty-six fixed columns, each visible, each ordered after whatever the collection already
 * holds. After sorting by Order it walks the collection once, placing headers left to right on row
 * AV14CellRow starting at AV15FirstColumn, with no gaps for hidden columns. AV11ExcelDocument,
 * AV14CellRow and AV15FirstColumn are only read here, so they must already hold the target
 * document and position.
 */
using System;
using System.Web.Services;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http.Server;
namespace GeneXus.Programs
{
	public partial class garnerenwwexport : GXProcedure
	{
		/// <summary>
		/// Takes no arguments and returns nothing; its results are the extended
		/// AV35ColumnsSelector, the header cells written into AV11ExcelDocument, and
		/// AV43VisibleColumnCount, which is left as the number of headers written.
		/// </summary>
		protected void S141( )
		{
			/* 'GETCOLUMNSSELECTOR' Routine */
			returnInSub = false;
			// This field is both the offset of the next header from AV15FirstColumn and the final
			// count, so it must start at zero; a value left from an earlier run would shift every
			// header right by that many cells.
			AV43VisibleColumnCount = 0;
			// Only a non-empty stored value is parsed as XML; an empty one sends control to S151
			// instead.
			if ( StringUtil.StrCmp(AV31Session.Get("GARNERENWWColumnsSelector"), "") != 0 )
			{
				AV38ColumnsSelectorXML = AV31Session.Get("GARNERENWWColumnsSelector");
				// FromXml loads the stored selector into the existing AV35ColumnsSelector object,
				// and the appends below then extend that loaded list rather than replacing it.
				AV35ColumnsSelector.FromXml(AV38ColumnsSelectorXML, null, "", "");
			}
			else
			{
				// Fallback path, taken when the session holds no stored selector.
				S151 ();
				// If S151 sets returnInSub, S141 ends here: no columns are appended, no header
				// cell is written, and AV43VisibleColumnCount stays at 0.
				if (returnInSub) return;
			}
			// Each six-line block creates a new column object. It sets the column as visible, sets
			// the internal name (used as the header only when the display name is blank) and the
			// display name, gives it an Order one past the current count, and adds it.
			AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			// Every appended column starts visible, so each of the thirty-six produces a header
			// cell. Columns loaded from the session keep their own Isvisible values.
			AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV37ColumnsSelector_Column.gxTpr_Columnname = "INT_Giro";
			AV37ColumnsSelector_Column.gxTpr_Displayname = "Giro";
			// Order is computed from the count before this Add, so each appended column gets one
			// more than the previous one. With an empty collection, Giro gets 1, Fijo gets 2 and
			// so on up to TGT AaK at 36. With five loaded columns, Giro gets 6 and TGT AaK gets
			// 41. The short cast holds any count this routine can reach.
			AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
			// The final left-to-right sequence comes from the Sort on Order below, not from where
			// Add places the item, so the Order value set above decides where this header lands.
			AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
			AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV37ColumnsSelector_Column.gxTpr_Columnname = "INT_TelefonoFijo";
			AV37ColumnsSelector_Column.gxTpr_Displayname = "Fijo";
			AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
			AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
			AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV37ColumnsSelector_Column.gxTpr_Columnname = "INT_TelefonoCelular";
			AV37ColumnsSelector_Column.gxTpr_Displayname = "Teléfono Celular";
			AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
			AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
			AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV37ColumnsSelector_Column.gxTpr_Columnname = "INT_DireccionCompleta";
			AV37ColumnsSelector_Column.gxTpr_Displayname = "Dirección Completa";
			AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
			AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
			AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV37ColumnsSelector_Column.gxTpr_Columnname = "INT_Tratamiento";
			AV37ColumnsSelector_Column.gxTpr_Displayname = "Tratamiento";
			AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
			AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
			AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV37ColumnsSelector_Column.gxTpr_Columnname = "INT_Comuna";
			AV37ColumnsSelector_Column.gxTpr_Displayname = "Comuna";
			AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
			AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
			AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV37ColumnsSelector_Column.gxTpr_Columnname = "INT_Ciudad";
			AV37ColumnsSelector_Column.gxTpr_Displayname = "Ciudad";
			AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
			AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
			AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV37ColumnsSelector_Column.gxTpr_Columnname = "INT_Patente";
			AV37ColumnsSelector_Column.gxTpr_Displayname = "Patente";
			AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
			AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
			AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV37ColumnsSelector_Column.gxTpr_Columnname = "INT_Kilometraje";
			AV37ColumnsSelector_Column.gxTpr_Displayname = "Kilometraje";
			AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
			AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
			AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV37ColumnsSelector_Column.gxTpr_Columnname = "INT_CodigoMarca";
			AV37ColumnsSelector_Column.gxTpr_Displayname = "Código Marca";
			AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
			AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
			AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV37ColumnsSelector_Column.gxTpr_Columnname = "INT_AnoAaK";
			AV37ColumnsSelector_Column.gxTpr_Displayname = "Año AaK";
			AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
			AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
			AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV37ColumnsSelector_Column.gxTpr_Columnname = "INT_CodigoModelo";
			AV37ColumnsSelector_Column.gxTpr_Displayname = "Código Modelo";
			AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
			AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
			AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV37ColumnsSelector_Column.gxTpr_Columnname = "INT_Version";
			AV37ColumnsSelector_Column.gxTpr_Displayname = "Versión";
			AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
			AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
			AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV37ColumnsSelector_Column.gxTpr_Columnname = "INT_TotalInsumosPanol";
			AV37ColumnsSelector_Column.gxTpr_Displayname = "Insumos Panol";
			AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
			AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
			AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV37ColumnsSelector_Column.gxTpr_Columnname = "INT_SIICodigo";
			AV37ColumnsSelector_Column.gxTpr_Displayname = "SII Codigo";
			AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
			AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
			AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV37ColumnsSelector_Column.gxTpr_Columnname = "INT_SIIFolio";
			AV37ColumnsSelector_Column.gxTpr_Displayname = "SII Folio";
			AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
			AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
			AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV37ColumnsSelector_Column.gxTpr_Columnname = "INT_SIIFecha";
			AV37ColumnsSelector_Column.gxTpr_Displayname = "SII Fecha";
			AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
			AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
			AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
			// The display names in these blocks are what appear in the header row. The column
			// names appear only if a display name were blank.
			AV37ColumnsSelector_Column.gxTpr_Columnname = "INT_OT_Tipo";
			AV37ColumnsSelector_Column.gxTpr_Displayname = "OT Tipo";
			AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
			AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
			AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
			// Unlike the surrounding entries, this column name has no INT_ prefix. It is used
			// exactly as written, and its header shows the display name "OT Destino".
			AV37ColumnsSelector_Column.gxTpr_Columnname = "OTDestinosID";
			AV37ColumnsSelector_Column.gxTpr_Displayname = "OT Destino";
			AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
			AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
			AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV37ColumnsSelector_Column.gxTpr_Columnname = "INT_OT_TipoHomologado";
			AV37ColumnsSelector_Column.gxTpr_Displayname = "OT Homologado";
			AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
			AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
			AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV37ColumnsSelector_Column.gxTpr_Columnname = "INT_OT_NombreAsesor";
			AV37ColumnsSelector_Column.gxTpr_Displayname = "Nombre Asesor";
			AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
			AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
			AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV37ColumnsSelector_Column.gxTpr_Columnname = "INT_OT_NombreTecnico";
			AV37ColumnsSelector_Column.gxTpr_Displayname = "Nombre Técnico";
			AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
			AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
			AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV37ColumnsSelector_Column.gxTpr_Columnname = "INT_TotalMO";
			AV37ColumnsSelector_Column.gxTpr_Displayname = "Total MO";
			AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
			AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
			AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV37ColumnsSelector_Column.gxTpr_Columnname = "INT_TotalRepuesto";
			AV37ColumnsSelector_Column.gxTpr_Displayname = "Total Repuesto";
			AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
			AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
			AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV37ColumnsSelector_Column.gxTpr_Columnname = "INT_TotalLubricante";
			AV37ColumnsSelector_Column.gxTpr_Displayname = "Total Lubricante";
			AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
			AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
			AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV37ColumnsSelector_Column.gxTpr_Columnname = "INT_TotalAdicional";
			AV37ColumnsSelector_Column.gxTpr_Displayname = "Total Adicional";
			AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
			AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
			AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV37ColumnsSelector_Column.gxTpr_Columnname = "INT_TotalDescuento";
			AV37ColumnsSelector_Column.gxTpr_Displayname = "Total Descuento";
			AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
			AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
			AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV37ColumnsSelector_Column.gxTpr_Columnname = "INT_TotalBruto";
			AV37ColumnsSelector_Column.gxTpr_Displayname = "Total Bruto";
			AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
			AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
			AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV37ColumnsSelector_Column.gxTpr_Columnname = "INT_SeccionBase";
			AV37ColumnsSelector_Column.gxTpr_Displayname = "Sección Base";
			AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
			AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
			AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV37ColumnsSelector_Column.gxTpr_Columnname = "INT_TipoFacturacion";
			AV37ColumnsSelector_Column.gxTpr_Displayname = "Tipo Facturación";
			AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
			AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
			AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV37ColumnsSelector_Column.gxTpr_Columnname = "INT_TGT_Marca";
			AV37ColumnsSelector_Column.gxTpr_Displayname = "TGT Marca";
			AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
			AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
			AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV37ColumnsSelector_Column.gxTpr_Columnname = "INT_TGT_Color";
			AV37ColumnsSelector_Column.gxTpr_Displayname = "TGT Color";
			AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
			AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
			AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV37ColumnsSelector_Column.gxTpr_Columnname = "INT_TGT_Modelo";
			AV37ColumnsSelector_Column.gxTpr_Displayname = "TGT Modelo";
			AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
			AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
			AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV37ColumnsSelector_Column.gxTpr_Columnname = "INT_TGT_Motor";
			AV37ColumnsSelector_Column.gxTpr_Displayname = "TGT Motor";
			AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
			AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
			AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV37ColumnsSelector_Column.gxTpr_Columnname = "INT_TGT_Version";
			// The display name here does not repeat the column name, so the header reads "TGT CIT"
			// while the column is still named INT_TGT_Version.
			AV37ColumnsSelector_Column.gxTpr_Displayname = "TGT CIT";
			AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
			AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
			AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV37ColumnsSelector_Column.gxTpr_Columnname = "INT_TGT_AaK";
			AV37ColumnsSelector_Column.gxTpr_Displayname = "TGT AaK";
			AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
			AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
			// Columns loaded from the session keep the Order values they were saved with, so
			// appended columns can sort between them. For example, with three loaded columns whose
			// Orders are 1, 2 and 50, the appended ones take 4 to 39 and sort between 2 and 50.
			AV35ColumnsSelector.gxTpr_Columns.Sort("Order");
			// The index runs from 1 through Count inclusive, matching the 1-based Item accessor of
			// this collection.
			AV224GXV2 = 1;
			// Count is re-read on each pass, but nothing inside the loop adds or removes columns,
			// so the body runs once per column after the sort.
			while ( AV224GXV2 <= AV35ColumnsSelector.gxTpr_Columns.Count )
			{
				// The collection returns an untyped item, so it is cast back to the column type
				// before its properties are read. The same field that held the last appended
				// column is reused for the current one.
				AV37ColumnsSelector_Column = ((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV35ColumnsSelector.gxTpr_Columns.Item(AV224GXV2));
				// Hidden columns are skipped without advancing AV43VisibleColumnCount, so the
				// headers stay contiguous. For example, with columns visible, hidden, visible and
				// AV15FirstColumn set to 2, the two headers go to columns 2 and 3.
				if ( AV37ColumnsSelector_Column.gxTpr_Isvisible )
				{
					// The header text is Displayname unless it is blank after RTrim removes
					// trailing spaces, in which case Columnname is used; a display name of only
					// spaces therefore falls back too. The chosen text goes through
					// context.GetMessage before it is written. The last two arguments of get_Cells
					// are 1 and 1, so exactly one cell is addressed.
					AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = context.GetMessage( ((StringUtil.StrCmp(StringUtil.RTrim( AV37ColumnsSelector_Column.gxTpr_Displayname), "")==0) ? AV37ColumnsSelector_Column.gxTpr_Columnname : AV37ColumnsSelector_Column.gxTpr_Displayname), "");
					// The same cell is fetched again for each property. Row and column are
					// recomputed from unchanged values, so the bold setting lands on the cell that
					// just received the text.
					AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Bold = 1;
					// The colour is set on that same single cell, again before the counter moves
					// on.
					AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Color = 11;
					// The counter is incremented only after the text, bold and colour writes. If
					// it were incremented earlier, the formatting would land one column to the
					// right of the text. After the loop it equals the number of visible columns,
					// for example 36 when only the appended columns exist and none were hidden.
					AV43VisibleColumnCount = (long)(AV43VisibleColumnCount+1);
				}
				// The collection index advances for every column, visible or hidden, while
				// AV43VisibleColumnCount advances only for visible ones. That is why the two
				// counters differ once any column is hidden.
				AV224GXV2 = (int)(AV224GXV2+1);
			}
		}
	}

}
