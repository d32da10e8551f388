/*
 * Widens string columns in the workflow event tables to 100 characters. Each column is copied into
 * a temporary GX_AUX column, then dropped and re-added with the new type, refilled from GX_AUX,
 * and GX_AUX is removed. Every SQL statement runs through ExecuteReorgStatement, which reuses the
 * shared RGZ command field.
 */
using System;
using System.Web;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Data.ADO;

namespace GXflow.Programs {
	public partial class reorg : GXReorganization {
		public void ReorganizeWFEvents( )
		{
			ExpandStringColumn( "WFEvents", "WFEvnUser", 100) ;
		}

		public void ReorganizeWFEvnAss( )
		{
			ExpandStringColumn( "WFEvnAss", "WFAssEvnNewAss", 100) ;
			ExpandStringColumn( "WFEvnAss", "WFAssEvnOldAss", 100) ;
		}

		public void ReorganizeWFEvnLisParams( )
		{
			 string sqlStatement = "";
			 // The key includes WFEvnLisParmName, which ExpandStringColumn drops and re-creates,
			 // so the key is removed first and rebuilt afterwards over the same five columns.
			 sqlStatement = " ALTER TABLE WFEvnLisParams DROP PRIMARY KEY " ;
			RGZ = new GxCommand(dsDefault.Db, sqlStatement, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt() ;
			RGZ.Drop();
			ExpandStringColumn( "WFEvnLisParams", "WFEvnLisParmName", 100) ;
			sqlStatement = " ALTER TABLE WFEvnLisParams ADD PRIMARY KEY(WFEvnType, WFEvnLisScope, WFEvnLisArg, WFEvnLisApp, WFEvnLisParmName) " ;
			RGZ = new GxCommand(dsDefault.Db, sqlStatement, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt() ;
			RGZ.Drop();
		}

		private void ExpandStringColumn( string table, string column, int length )
		{
			// The helper and the re-added column share this type. Values pass through GX_AUX with
			// trailing blanks removed by RTRIM, so old padding is not copied into the wider
			// column.
			string columnType = "VARGRAPHIC(" + length + ") CCSID 13488 NOT NULL DEFAULT ''";
			ExecuteReorgStatement( " ALTER TABLE " + table + " ADD GX_AUX " + columnType + " ") ;
			ExecuteReorgStatement( " ALTER TABLE " + table + " ALTER COLUMN GX_AUX SET DEFAULT '' ") ;
			ExecuteReorgStatement( " UPDATE " + table + " SET GX_AUX = RTRIM(" + column + ") ") ;
			DropReorgColumn( table, column) ;
			ExecuteReorgStatement( " ALTER TABLE " + table + " ADD " + column + " " + columnType + " ") ;
			ExecuteReorgStatement( " ALTER TABLE " + table + " ALTER COLUMN " + column + " SET DEFAULT '' ") ;
			ExecuteReorgStatement( " UPDATE " + table + " SET " + column + " = GX_AUX ") ;
			DropReorgColumn( table, "GX_AUX") ;
		}

		private void DropReorgColumn( string table, string column )
		{
			// If the first drop throws, the catch adds a system reply list entry, switches the job
			// to answer inquiries from that list, and retries the drop. A failure in the retry is
			// not caught here.
			try
			{
				ExecuteReorgStatement( " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) ") ;
				ExecuteReorgStatement( " ALTER TABLE " + table + " DROP COLUMN " + column + " ") ;
			}
			catch ( Exception )
			{
				ExecuteReorgStatement( " CALL QSYS/QCMDEXC('QSYS/ADDRPYLE SEQNBR(9000) MSGID(CPA32B2) RPY(\"I\")',0000000050.00000) ") ;
				ExecuteReorgStatement( " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) ") ;
				ExecuteReorgStatement( " ALTER TABLE " + table + " DROP COLUMN " + column + " ") ;
			}
		}

		private void ExecuteReorgStatement( string sqlStatement )
		{
			// Each call replaces RGZ with a new command and drops it after running. Not-found and
			// lock-loop errors are masked.
			RGZ = new GxCommand(dsDefault.Db, sqlStatement, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt() ;
			RGZ.Drop();
		}

	}

}
