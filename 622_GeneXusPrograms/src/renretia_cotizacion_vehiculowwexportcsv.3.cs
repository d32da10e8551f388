/*
 * Builds the header line of a semicolon-separated text export from a column-selector collection.
 * The collection either comes from XML saved in the session or is set up by S151. Next, every
 * column definition is added with an increasing Order, and the list is sorted by Order. The
 * display names of the visible columns are then joined with ";" and written as one line through
 * AV11TextFile. The fields AV20Session, AV16ColumnsSelector, AV18ColumnsSelector_Column,
 * AV15TextFileLine, AV11TextFile and the returnInSub flag carry the state between S141, S151 and
 * the caller.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Reorganization;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.XML;
namespace GeneXus.Programs {
	public partial class renretia_cotizacion_vehiculowwexportcsv : GXWebProcedure, System.Web.SessionState.IRequiresSessionState {
		/// <summary>
		/// Writes the header row. It returns early, with returnInSub set, only when S151 asks it to
		/// stop; otherwise it always ends by trying to write the header.
		/// </summary>
		protected void S141( )
		{
			// Clears the flag so a value left by an earlier subroutine cannot end this one early.
			returnInSub = false;
			// The header is built up in this field from an empty start, so nothing from a previous
			// line leaks into it.
			AV15TextFileLine = "";
			// A non-empty session entry means a selector state was stored earlier; an empty or
			// missing entry sends control to S151 instead.
			if ( StringUtil.StrCmp(AV20Session.Get("RENRETIA_COTIZACION_VEHICULOWWColumnsSelector"), "") != 0 )
			{
				AV19ColumnsSelectorXML = AV20Session.Get("RENRETIA_COTIZACION_VEHICULOWWColumnsSelector");
				// Fills AV16ColumnsSelector in place from the stored XML, so columns restored here
				// come before the ones added below.
				AV16ColumnsSelector.FromXml(AV19ColumnsSelectorXML, null, "", "");
			}
			else
			{
				// S151 is left to prepare the selector when the session holds nothing, and it may
				// set returnInSub to stop this routine.
				S151 ();
				// When S151 signals a stop, the flag stays set so the caller can see that S141
				// ended early, and no header is written.
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
			}
			// A fresh column object is created for each entry so that every item added to the
			// collection is a separate instance, not the same one changed again.
			AV18ColumnsSelector_Column = new wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV18ColumnsSelector_Column.gxTpr_Columnname = "OV_Condicion";
			AV18ColumnsSelector_Column.gxTpr_Displayname = "Condición";
			// Order is one more than the current column count, so entries are numbered in the
			// order they are added. For example, with an empty selector the first column gets 1
			// and the second 2; if three columns were restored from the session, this one gets 4.
			AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
			// The position in the collection matters less than Order, because the list is sorted
			// by Order before the header is built.
			AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
			AV18ColumnsSelector_Column = new wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV18ColumnsSelector_Column.gxTpr_Columnname = "OV_Patente";
			AV18ColumnsSelector_Column.gxTpr_Displayname = "Patente";
			AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
			AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
			AV18ColumnsSelector_Column = new wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV18ColumnsSelector_Column.gxTpr_Columnname = "OV_NombreMarca";
			AV18ColumnsSelector_Column.gxTpr_Displayname = "Marca";
			AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
			AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
			AV18ColumnsSelector_Column = new wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV18ColumnsSelector_Column.gxTpr_Columnname = "OV_NombreModelo";
			AV18ColumnsSelector_Column.gxTpr_Displayname = "Modelo";
			AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
			AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
			AV18ColumnsSelector_Column = new wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV18ColumnsSelector_Column.gxTpr_Columnname = "OV_NombreColor";
			AV18ColumnsSelector_Column.gxTpr_Displayname = "Color";
			AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
			AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
			AV18ColumnsSelector_Column = new wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV18ColumnsSelector_Column.gxTpr_Columnname = "OV_ValorVenta";
			AV18ColumnsSelector_Column.gxTpr_Displayname = "Valor De Venta";
			AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
			AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
			AV18ColumnsSelector_Column = new wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV18ColumnsSelector_Column.gxTpr_Columnname = "OV_NombreCliente";
			AV18ColumnsSelector_Column.gxTpr_Displayname = "Nombre Cliente";
			AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
			AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
			AV18ColumnsSelector_Column = new wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV18ColumnsSelector_Column.gxTpr_Columnname = "OV_PrimerApellido";
			AV18ColumnsSelector_Column.gxTpr_Displayname = "Primer Apellido";
			AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
			AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
			AV18ColumnsSelector_Column = new wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV18ColumnsSelector_Column.gxTpr_Columnname = "OV_SegundoApellido";
			AV18ColumnsSelector_Column.gxTpr_Displayname = "Segundo Apellido";
			AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
			AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
			AV18ColumnsSelector_Column = new wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV18ColumnsSelector_Column.gxTpr_Columnname = "OV_NombreCompleto";
			AV18ColumnsSelector_Column.gxTpr_Displayname = "Nombre Completo";
			AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
			AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
			AV18ColumnsSelector_Column = new wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV18ColumnsSelector_Column.gxTpr_Columnname = "OV_DireccionCompleta";
			AV18ColumnsSelector_Column.gxTpr_Displayname = "Dirección Completa";
			AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
			AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
			AV18ColumnsSelector_Column = new wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV18ColumnsSelector_Column.gxTpr_Columnname = "OV_CodigoPostal";
			AV18ColumnsSelector_Column.gxTpr_Displayname = "Codigo Postal";
			AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
			AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
			AV18ColumnsSelector_Column = new wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV18ColumnsSelector_Column.gxTpr_Columnname = "OV_Comuna";
			AV18ColumnsSelector_Column.gxTpr_Displayname = "Comuna";
			AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
			AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
			AV18ColumnsSelector_Column = new wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV18ColumnsSelector_Column.gxTpr_Columnname = "OV_Localidad";
			AV18ColumnsSelector_Column.gxTpr_Displayname = "Localidad";
			AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
			AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
			AV18ColumnsSelector_Column = new wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV18ColumnsSelector_Column.gxTpr_Columnname = "OV_Provincia";
			AV18ColumnsSelector_Column.gxTpr_Displayname = "Provincia";
			AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
			AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
			AV18ColumnsSelector_Column = new wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV18ColumnsSelector_Column.gxTpr_Columnname = "OV_Pais";
			// Display names are written to the header exactly as set here, so changing one changes
			// the text of the exported header.
			AV18ColumnsSelector_Column.gxTpr_Displayname = "VV País";
			AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
			AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
			AV18ColumnsSelector_Column = new wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV18ColumnsSelector_Column.gxTpr_Columnname = "OV_TelefonoFijoCliente";
			AV18ColumnsSelector_Column.gxTpr_Displayname = "Teléfono Fijo Cliente";
			AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
			AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
			AV18ColumnsSelector_Column = new wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV18ColumnsSelector_Column.gxTpr_Columnname = "OV_TelefonoMovilCliente";
			AV18ColumnsSelector_Column.gxTpr_Displayname = "Teléfono Móvil Cliente";
			AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
			AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
			AV18ColumnsSelector_Column = new wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV18ColumnsSelector_Column.gxTpr_Columnname = "OV_EmailCliente";
			AV18ColumnsSelector_Column.gxTpr_Displayname = "Emai Cliente";
			AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
			AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
			// Sorting by the Order property sets the left-to-right sequence of the header. Columns
			// restored from the session keep their stored Order values.
			AV16ColumnsSelector.gxTpr_Columns.Sort("Order");
			// The collection is indexed from 1, so the loop runs from 1 up to and including Count.
			AV175GXV1 = 1;
			while ( AV175GXV1 <= AV16ColumnsSelector.gxTpr_Columns.Count )
			{
				// Each item is cast back to the column type to read its visibility and display
				// name.
				AV18ColumnsSelector_Column = ((wwpbaseobjects.SdtWWPColumnsSelector_Column)AV16ColumnsSelector.gxTpr_Columns.Item(AV175GXV1));
				// Hidden columns are skipped, so the header lists only the columns that are set to
				// visible.
				if ( AV18ColumnsSelector_Column.gxTpr_Isvisible )
				{
					// Each name gets a leading ";" and any ";" inside the name becomes ",", so a
					// name cannot split into two header fields. For example, the visible names
					// Patente and Marca give ";Patente;Marca".
					AV15TextFileLine = AV15TextFileLine + ";" + StringUtil.StringReplace( AV18ColumnsSelector_Column.gxTpr_Displayname, ";", ",");
				}
				AV175GXV1 = (int)(AV175GXV1+1);
			}
			// When no column is visible the line stays empty and no header is written.
			if ( StringUtil.Len( AV15TextFileLine) > 0 )
			{
				// Starting at position 2 through to the end drops the leading separator, so
				// ";Patente;Marca" is written as "Patente;Marca".
				AV11TextFile.WriteLine(StringUtil.Substring( AV15TextFileLine, 2, -1));
			}
		}
	}

}
