/*
 * Writes the header row of a spreadsheet export from the user's column selection. The selection is
 * read from session XML, or built by S151 when none is stored. Headers go in "Order" sequence
 * across row AV14CellRow, starting at AV15FirstColumn.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Web;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;

using GeneXus.Programs;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Panels;
using GeneXus.Web.Security;
using GeneXus.Web.SessionHandling;
using GeneXus.Web.Themes;
using GeneXus.WebControls;
using GeneXus.Webpanels;
using System.Xml.Serialization;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public partial class otcerradaswwexport : GXProcedure
	{
		protected void S141( )
		{
			returnInSub = false;
			// The visible-column count is the column offset, so hidden columns leave no gap in the
			// headers.
			AV43VisibleColumnCount = 0;
			if ( StringUtil.StrCmp(AV31Session.Get("OTCerradasWWColumnsSelector"), "") != 0 )
			{
				AV38ColumnsSelectorXML = AV31Session.Get("OTCerradasWWColumnsSelector");
				AV35ColumnsSelector.FromXml(AV38ColumnsSelectorXML, null, "", "");
			}
			else
			{
				// S151 supplies the selection when the session holds none, and it may set
				// returnInSub to stop this routine.
				S151 ();
				if (returnInSub) return;
			}
			AV35ColumnsSelector.gxTpr_Columns.Sort("Order");
			// Collection items are indexed from 1.
			AV162GXV1 = 1;
			while ( AV162GXV1 <= AV35ColumnsSelector.gxTpr_Columns.Count )
			{
				AV37ColumnsSelector_Column = ((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV35ColumnsSelector.gxTpr_Columns.Item(AV162GXV1));
				if ( AV37ColumnsSelector_Column.gxTpr_Isvisible )
				{
					// A blank display name falls back to the column name. For example, with first
					// column 1 and columns A visible, B hidden and C visible, A lands in column 1
					// and C in column 2.
					AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = context.GetMessage( (String.IsNullOrEmpty(StringUtil.RTrim( AV37ColumnsSelector_Column.gxTpr_Displayname)) ? AV37ColumnsSelector_Column.gxTpr_Columnname : AV37ColumnsSelector_Column.gxTpr_Displayname), "");
					AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Bold = 1;
					AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Color = 11;
					AV43VisibleColumnCount = (long)(AV43VisibleColumnCount+1);
				}
				AV162GXV1 = (int)(AV162GXV1+1);
			}
		}

	}

}
