/*
 * Writes the header row of a spreadsheet export for a sales listing. It first gets a
 * column-selector collection, either deserialized from a session entry or built by the
 * LOADCOLUMNSSELECTOR routine. It then appends a column descriptor for each exported field, sorts
 * the collection by its Order property and writes one header cell per visible column. It shares
 * state with the rest of the procedure through fields: the Excel document, the header row index,
 * the first column index, the returnInSub flag and the visible-column counter, which holds the
 * number of headers written once the routine ends normally.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;

namespace GeneXus.Programs
{
	public partial class renretia_ventas_mostradorwwexport : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Write columns header
		/// </summary>
		protected void S141()
		{
			/* 'WRITECOLUMNSHEADER' Routine */
			returnInSub = false;
			// The counter is reset on every call because it both positions each header cell and,
			// after the loop, records how many visible headers were written; without the reset, a
			// second call would start writing to the right of the earlier headers.
			AV43VisibleColumnCount = 0;
			// A non-empty session value is taken as a saved selector in XML form; an empty entry
			// compares equal to "" and falls through to the default loader instead.
			if ( StringUtil.StrCmp(AV31Session.Get("RENRETIA_VENTAS_MOSTRADORWWColumnsSelector"), "") != 0 )
			{
				AV38ColumnsSelectorXML = AV31Session.Get("RENRETIA_VENTAS_MOSTRADORWWColumnsSelector");
				// The same session key is read again, and its XML is deserialized into the
				// selector field in place of calling the default loader.
				AV35ColumnsSelector.FromXml(AV38ColumnsSelectorXML, null, "", "");
			}
			else
			{
				/* Execute user subroutine: 'LOADCOLUMNSSELECTOR' */
				S151 ();
				// The loader can set returnInSub to request an early exit; in that case no columns
				// are appended, no header cells are written and the visible count stays at zero.
				if (returnInSub) return;
			}
			// Each block below creates a fresh descriptor before setting its fields, so every
			// entry added to the collection is a distinct instance rather than one object added
			// repeatedly with its values overwritten.
			AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV37ColumnsSelector_Column.gxTpr_Columnname = "VM_NombreAlmacen";
			AV37ColumnsSelector_Column.gxTpr_Displayname = "Almacén";
			// Order is set to one past the current collection size, so the columns appended here
			// rank after whatever the selector already held, in the order written; for an empty
			// selector the first appended column gets 1, the second 2 and the eighteenth 18.
			AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
			AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
			AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV37ColumnsSelector_Column.gxTpr_Columnname = "VM_ImporteTotal";
			AV37ColumnsSelector_Column.gxTpr_Displayname = "Importe Total";
			AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
			AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
			AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV37ColumnsSelector_Column.gxTpr_Columnname = "VM_NombreCliente";
			AV37ColumnsSelector_Column.gxTpr_Displayname = "Cliente";
			AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
			AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
			AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV37ColumnsSelector_Column.gxTpr_Columnname = "VM_PrimerApellido";
			AV37ColumnsSelector_Column.gxTpr_Displayname = "Primer Apellido";
			AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
			AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
			AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV37ColumnsSelector_Column.gxTpr_Columnname = "VM_SegundoApellido";
			AV37ColumnsSelector_Column.gxTpr_Displayname = "Segundo Apellido";
			AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
			AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
			AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV37ColumnsSelector_Column.gxTpr_Columnname = "VM_DireccionCompleta";
			AV37ColumnsSelector_Column.gxTpr_Displayname = "Dirección Completa";
			AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
			AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
			AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV37ColumnsSelector_Column.gxTpr_Columnname = "VM_CP";
			AV37ColumnsSelector_Column.gxTpr_Displayname = "CP";
			AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
			AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
			AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV37ColumnsSelector_Column.gxTpr_Columnname = "VM_Comuna";
			AV37ColumnsSelector_Column.gxTpr_Displayname = "Comuna";
			AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
			AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
			AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV37ColumnsSelector_Column.gxTpr_Columnname = "VM_Localidad";
			AV37ColumnsSelector_Column.gxTpr_Displayname = "Localidad";
			AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
			AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
			AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV37ColumnsSelector_Column.gxTpr_Columnname = "VM_Provincia";
			AV37ColumnsSelector_Column.gxTpr_Displayname = "Provincia";
			AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
			AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
			AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV37ColumnsSelector_Column.gxTpr_Columnname = "VM_Pais";
			AV37ColumnsSelector_Column.gxTpr_Displayname = "VM País";
			AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
			AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
			AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV37ColumnsSelector_Column.gxTpr_Columnname = "VM_TelefonoFijoCliente";
			AV37ColumnsSelector_Column.gxTpr_Displayname = "Teléfono Fijo Cliente";
			AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
			AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
			AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV37ColumnsSelector_Column.gxTpr_Columnname = "VM_TelefonoMovilCliente";
			AV37ColumnsSelector_Column.gxTpr_Displayname = "Teléfono Móvil Cliente";
			AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
			AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
			AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV37ColumnsSelector_Column.gxTpr_Columnname = "VM_EmailCliente";
			AV37ColumnsSelector_Column.gxTpr_Displayname = "Emai Cliente";
			AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
			AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
			AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV37ColumnsSelector_Column.gxTpr_Columnname = "VM_NombreRepuesto";
			AV37ColumnsSelector_Column.gxTpr_Displayname = "Nombre Repuesto";
			AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
			AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
			AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV37ColumnsSelector_Column.gxTpr_Columnname = "VM_FamiliaRepuesto";
			AV37ColumnsSelector_Column.gxTpr_Displayname = "Familia Repuesto";
			AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
			AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
			AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV37ColumnsSelector_Column.gxTpr_Columnname = "VM_Cantidad";
			AV37ColumnsSelector_Column.gxTpr_Displayname = "Cantidad";
			AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
			AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
			AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV37ColumnsSelector_Column.gxTpr_Columnname = "VM_PrecioUnitario";
			AV37ColumnsSelector_Column.gxTpr_Displayname = "Precio Unitario";
			AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
			AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
			// Sorting by Order puts the collection into display order before any header is
			// written, so the Order values, including those that came from the session XML, decide
			// the left-to-right layout of the sheet.
			AV35ColumnsSelector.gxTpr_Columns.Sort("Order");
			// The collection is read with 1-based indexes here, so the loop runs from 1 up to and
			// including Count.
			AV149GXV1 = 1;
			while ( AV149GXV1 <= AV35ColumnsSelector.gxTpr_Columns.Count )
			{
				// The item is cast back to the column descriptor type so that its visibility and
				// name properties can be read.
				AV37ColumnsSelector_Column = ((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV35ColumnsSelector.gxTpr_Columns.Item(AV149GXV1));
				// Hidden columns are skipped without advancing the column offset, so visible
				// headers sit in adjacent cells with no gaps: with FirstColumn 2 and columns
				// visible, hidden, visible, the headers land in columns 2 and 3.
				if ( AV37ColumnsSelector_Column.gxTpr_Isvisible )
				{
					// The header text is the display name, or the internal column name when the
					// display name is empty or only trailing blanks after RTrim; the chosen text
					// goes through GetMessage before being written at the header row.
					AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = context.GetMessage( (StringUtil.StrCmp(StringUtil.RTrim( AV37ColumnsSelector_Column.gxTpr_Displayname), "")==0 ? AV37ColumnsSelector_Column.gxTpr_Columnname : AV37ColumnsSelector_Column.gxTpr_Displayname), "");
					AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Bold = 1;
					AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Color = 11;
					// Incrementing only after the text, bold and color are set keeps all three
					// writes on the same cell; moving this line earlier would put the formatting
					// on the next cell instead.
					AV43VisibleColumnCount = (long)(AV43VisibleColumnCount+1);
				}
				// The index advances for every item, visible or not, so the loop always ends after
				// Count iterations.
				AV149GXV1 = (int)(AV149GXV1+1);
			}
		}

	}
}
