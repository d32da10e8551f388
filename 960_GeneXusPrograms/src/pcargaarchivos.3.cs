/*
 * Opens an input file and checks its header row before loading, using a shared set of fields. S111
 * opens the path in AV12Archivo as a spreadsheet. S121 opens the same path as a delimited text
 * file, using AV9Separador and AV10Delimitador. S131 checks the header for the mode in AV168modo:
 * most modes read spreadsheet cells, while INV and CSV read delimited fields, so the matching open
 * must run first. Each subroutine reports a problem by setting AV181ArchivoError to 1, and cleanup
 * commits and closes connections at the end.
 */
using System;
using System.Data.Odbc;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	public partial class pcargaarchivos : GXProcedure {
		protected void S111( )
		{
			returnInSub = false;
			// Only S111 clears the flag. S121 and S131 only ever set it to 1, so an error from an
			// earlier step stays set through later ones.
			AV181ArchivoError = 0;
			AV182ExcelDocument.Open(AV12Archivo);
			// A nonzero ErrCode means the open failed. The library's description is added to
			// AV183Messages, and the document is closed.
			if ( (0!=AV182ExcelDocument.ErrCode) )
			{
				new GeneXus.Programs.wwpbaseobjects.wwp_addmessage(context ).execute(  "WWP_ErrorExcelDocument",  1,  AV182ExcelDocument.ErrDescription, ref  AV183Messages) ;
				AV181ArchivoError = 1;
				AV182ExcelDocument.Close();
				// returnInSub is true only on this failure path; every other path through these
				// subroutines leaves it false.
				returnInSub = true;
				if (true) return;
			}
		}

		protected void S121( )
		{
			returnInSub = false;
			// Opens the file with a record length of 1024 and the windows-1252 encoding. A nonzero
			// return code means the open failed.
			AV11i = context.FileIOInstance.dfropen(AV12Archivo, (int)(1024), AV9Separador, AV10Delimitador, "windows-1252");
			if ( AV11i != 0 )
			{
				AV181ArchivoError = 1;
			}
		}

		protected void S131( )
		{
			returnInSub = false;
			// Modes are compared exactly, so a mode outside the six listed, or one in different
			// case such as "odt", runs no check and leaves the flag unchanged.
			if ( StringUtil.StrCmp(AV168modo, "ODT") == 0 )
			{
				// get_Cells(1, c, 1, 1) reads row 1, column c. The cell text is uppercased before
				// the exact comparison, so "cro_numot" in cell B1 still passes. Each check runs
				// even after one fails.
				if ( ! ( StringUtil.StrCmp(StringUtil.Upper( AV182ExcelDocument.get_Cells(1, 1, 1, 1).Text), "CRO_VELRANEX") == 0 ) )
				{
					AV181ArchivoError = 1;
				}
				if ( ! ( StringUtil.StrCmp(StringUtil.Upper( AV182ExcelDocument.get_Cells(1, 2, 1, 1).Text), "CRO_NUMOT") == 0 ) )
				{
					AV181ArchivoError = 1;
				}
				if ( ! ( StringUtil.StrCmp(StringUtil.Upper( AV182ExcelDocument.get_Cells(1, 3, 1, 1).Text), "CRO_TIPOOT") == 0 ) )
				{
					AV181ArchivoError = 1;
				}
				if ( ! ( StringUtil.StrCmp(StringUtil.Upper( AV182ExcelDocument.get_Cells(1, 4, 1, 1).Text), "CRO_CLIENTE") == 0 ) )
				{
					AV181ArchivoError = 1;
				}
			}
			else if ( StringUtil.StrCmp(AV168modo, "ACR") == 0 )
			{
				if ( ! ( StringUtil.StrCmp(StringUtil.Upper( AV182ExcelDocument.get_Cells(1, 1, 1, 1).Text), "RECEPCIÓN") == 0 ) )
				{
					AV181ArchivoError = 1;
				}
				if ( ! ( StringUtil.StrCmp(StringUtil.Upper( AV182ExcelDocument.get_Cells(1, 2, 1, 1).Text), "N.º ORDEN") == 0 ) )
				{
					AV181ArchivoError = 1;
				}
				if ( ! ( StringUtil.StrCmp(StringUtil.Upper( AV182ExcelDocument.get_Cells(1, 3, 1, 1).Text), "CONCESIONARIA") == 0 ) )
				{
					AV181ArchivoError = 1;
				}
			}
			else if ( StringUtil.StrCmp(AV168modo, "AXL") == 0 )
			{
				// Here the expected text is uppercased too, so the literal can keep its mixed
				// case.
				if ( ! ( StringUtil.StrCmp(StringUtil.Upper( AV182ExcelDocument.get_Cells(1, 1, 1, 1).Text), StringUtil.Upper( "Fecha de envío del archivo")) == 0 ) )
				{
					AV181ArchivoError = 1;
				}
				if ( ! ( StringUtil.StrCmp(StringUtil.Upper( AV182ExcelDocument.get_Cells(1, 2, 1, 1).Text), StringUtil.Upper( "Fecha Ingreso de la OT")) == 0 ) )
				{
					AV181ArchivoError = 1;
				}
				if ( ! ( StringUtil.StrCmp(StringUtil.Upper( AV182ExcelDocument.get_Cells(1, 3, 1, 1).Text), StringUtil.Upper( "N° OT")) == 0 ) )
				{
					AV181ArchivoError = 1;
				}
			}
			else if ( StringUtil.StrCmp(AV168modo, "FOL") == 0 )
			{
				// FOL checks only the first column.
				if ( ! ( StringUtil.StrCmp(StringUtil.Upper( AV182ExcelDocument.get_Cells(1, 1, 1, 1).Text), "CRO_VELRANEX") == 0 ) )
				{
					AV181ArchivoError = 1;
				}
			}
			else if ( StringUtil.StrCmp(AV168modo, "INV") == 0 )
			{
				// dfrnext moves to the first record, which is the header line. Each dfrgtxt call
				// then reads the next field, up to 40 characters, so the titles must appear in
				// this column order.
				AV11i = context.FileIOInstance.dfrnext();
				AV209titulo = "";
				GXt_int2 = context.FileIOInstance.dfrgtxt(out  AV209titulo, (int)(40));
				AV11i = GXt_int2;
				AV210titulo1 = "Mandante";
				// This is a substring test, so a header such as "Mandante ID" passes.
				if ( ! ( StringUtil.Contains( AV209titulo, AV210titulo1)) )
				{
					AV181ArchivoError = 1;
				}
				AV209titulo = "";
				GXt_int2 = context.FileIOInstance.dfrgtxt(out  AV209titulo, (int)(40));
				AV11i = GXt_int2;
				AV211titulo2 = "Módulo";
				if ( ! ( StringUtil.Contains( AV209titulo, AV211titulo2)) )
				{
					AV181ArchivoError = 1;
				}
				AV209titulo = "";
				GXt_int2 = context.FileIOInstance.dfrgtxt(out  AV209titulo, (int)(40));
				AV11i = GXt_int2;
				AV212titulo3 = "N.º inventario";
				if ( ! ( StringUtil.Contains( AV209titulo, AV212titulo3)) )
				{
					AV181ArchivoError = 1;
				}
				AV209titulo = "";
				GXt_int2 = context.FileIOInstance.dfrgtxt(out  AV209titulo, (int)(40));
				AV11i = GXt_int2;
				AV213titulo4 = "NC";
				if ( ! ( StringUtil.Contains( AV209titulo, AV213titulo4)) )
				{
					AV181ArchivoError = 1;
				}
			}
			else if ( StringUtil.StrCmp(AV168modo, "CXL") == 0 )
			{
				// CXL expects the same four names as CSV but reads them from spreadsheet cells,
				// and each cell must match exactly apart from case.
				if ( ! ( StringUtil.StrCmp(StringUtil.Upper( AV182ExcelDocument.get_Cells(1, 1, 1, 1).Text), StringUtil.Upper( "VELRANEXCodigo")) == 0 ) )
				{
					AV181ArchivoError = 1;
				}
				if ( ! ( StringUtil.StrCmp(StringUtil.Upper( AV182ExcelDocument.get_Cells(1, 2, 1, 1).Text), StringUtil.Upper( "INT_Agente")) == 0 ) )
				{
					AV181ArchivoError = 1;
				}
				if ( ! ( StringUtil.StrCmp(StringUtil.Upper( AV182ExcelDocument.get_Cells(1, 3, 1, 1).Text), StringUtil.Upper( "INT_TipoDocto")) == 0 ) )
				{
					AV181ArchivoError = 1;
				}
				if ( ! ( StringUtil.StrCmp(StringUtil.Upper( AV182ExcelDocument.get_Cells(1, 4, 1, 1).Text), StringUtil.Upper( "INT_NumeroBoleta")) == 0 ) )
				{
					AV181ArchivoError = 1;
				}
			}
			else if ( StringUtil.StrCmp(AV168modo, "CSV") == 0 )
			{
				// CSV reads the same four names from the delimited file, using substring tests
				// like INV.
				AV11i = context.FileIOInstance.dfrnext();
				AV209titulo = "";
				GXt_int2 = context.FileIOInstance.dfrgtxt(out  AV209titulo, (int)(40));
				AV11i = GXt_int2;
				AV210titulo1 = "VELRANEXCodigo";
				if ( ! ( StringUtil.Contains( AV209titulo, AV210titulo1)) )
				{
					AV181ArchivoError = 1;
				}
				AV209titulo = "";
				GXt_int2 = context.FileIOInstance.dfrgtxt(out  AV209titulo, (int)(40));
				AV11i = GXt_int2;
				AV211titulo2 = "INT_Agente";
				if ( ! ( StringUtil.Contains( AV209titulo, AV211titulo2)) )
				{
					AV181ArchivoError = 1;
				}
				AV209titulo = "";
				GXt_int2 = context.FileIOInstance.dfrgtxt(out  AV209titulo, (int)(40));
				AV11i = GXt_int2;
				AV212titulo3 = "INT_TipoDocto";
				if ( ! ( StringUtil.Contains( AV209titulo, AV212titulo3)) )
				{
					AV181ArchivoError = 1;
				}
				AV209titulo = "";
				GXt_int2 = context.FileIOInstance.dfrgtxt(out  AV209titulo, (int)(40));
				AV11i = GXt_int2;
				AV213titulo4 = "INT_NumeroBoleta";
				if ( ! ( StringUtil.Contains( AV209titulo, AV213titulo4)) )
				{
					AV181ArchivoError = 1;
				}
			}
		}

		public override void cleanup( )
		{
			// Commits pending work before the cursors are closed. Connections are closed only when
			// this procedure is the main program, so a caller's connections are left open.
			context.CommitDataStores("pcargaarchivos",pr_default);
			CloseOpenCursors();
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
