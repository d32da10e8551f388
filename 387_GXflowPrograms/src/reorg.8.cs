/*
 * Rebuilds three character columns of the WFRoles table on a DB2 for IBM i database by running SQL
 * through the GeneXus data layer. Each column goes through the same round trip. A temporary GX_AUX
 * column of the target type is added and filled with the trimmed old values. The old column is
 * then dropped and re-added with the new definition, the values are copied back, and GX_AUX is
 * dropped. Before each column drop, the job is set to answer inquiry messages from the system
 * reply list; if that fails, a reply list entry is added and the drop is tried again.
 */
using System;
using GeneXus.Reorg;



namespace GXflow.Programs
{
	/// <summary>
	/// Reorganization step derived from GXReorganization. Its only method, ReorganizeWFRoles, holds
	/// all the SQL and needs dsDefault set before it runs.
	/// </summary>
	public class reorg : GeneXus.Reorg.GXReorganization
	{
		/// <summary>
		/// Data store whose Db connection every command uses. It is read but never assigned here,
		/// so a null value makes the first command construction throw a NullReferenceException.
		/// </summary>
		protected GeneXus.Data.IGxDataStore dsDefault;
		/// <summary>
		/// Command slot reused by every statement. Each step assigns a new GxCommand, sets the same
		/// error mask, executes it and drops it before the next step overwrites the field.
		/// </summary>
		protected GeneXus.Data.ADO.GxCommand RGZ ;

		

		/// <summary>
		/// Runs the whole rebuild as straight-line code with no return value, handling WFRolExtId,
		/// WFRolDesc and WFRolDsc in that order. Every pass reuses the name GX_AUX, so the drop of
		/// GX_AUX at the end of one pass must come before the next pass adds it again. Any
		/// exception that no try block catches leaves the method and skips all remaining steps.
		/// </summary>
		public void ReorganizeWFRoles() {
			String sSqlStmt;
			// First pass, for WFRolExtId. The temporary column gets the target type
			// VARGRAPHIC(100) CCSID 13488. NOT NULL DEFAULT '' gives every existing row an empty
			// string, so the column can be non-null from the start.
			sSqlStmt = " ALTER TABLE WFRoles ADD GX_AUX VARGRAPHIC(100) CCSID 13488 NOT NULL DEFAULT '' ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSqlStmt, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt() ;
			RGZ.Drop() ;

			// Sets the empty-string default again as its own statement; every ADD in this method
			// is followed by the same kind of statement.
			sSqlStmt = " ALTER TABLE WFRoles ALTER COLUMN GX_AUX SET DEFAULT '' ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSqlStmt, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt() ;
			RGZ.Drop() ;

			// RTRIM removes trailing blanks while copying, so a stored 'ADMIN' followed by five
			// spaces lands in GX_AUX as the five characters 'ADMIN'.
			sSqlStmt = " UPDATE WFRoles SET GX_AUX = RTRIM(WFRolExtId) ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSqlStmt, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt() ;
			RGZ.Drop() ;


			// The drop is tried once under the current job settings. An exception from either
			// statement in this block sends control to the catch block, which adds a reply list
			// entry and repeats both statements.
			try
			{
				
				// QCMDEXC runs an IBM i CL command, and its second argument is the command length.
				// Here that is 31, the character count of QSYS/CHGJOB INQMSGRPY(*SYSRPYL): 11 for
				// QSYS/CHGJOB, 1 space and 19 for the parameter. The command makes the job answer
				// inquiry messages from the system reply list.
				sSqlStmt = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSqlStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop() ;
				
				// Dropping the original column keeps its data only because the trimmed values were
				// already copied into GX_AUX by the update above.
				sSqlStmt = " ALTER TABLE WFRoles DROP COLUMN WFRolExtId ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSqlStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop() ;
			}
			catch(Exception)
			{
				// Adds a system reply list entry with sequence number 9000 for message CPA32B2
				// with reply I. The length 50 counts the command text as the database receives it,
				// with each C# \" escape becoming one double-quote character: 13 + 1 + 12 + 1 + 14
				// + 1 + 8.
				sSqlStmt = " CALL QSYS/QCMDEXC('QSYS/ADDRPYLE SEQNBR(9000) MSGID(CPA32B2) RPY(\"I\")',0000000050.00000) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSqlStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop() ;

				// With the reply list entry in place, the job setting is applied again and the
				// drop is retried. An exception here is not caught, so it ends the method while
				// GX_AUX still holds the copied values.
				sSqlStmt = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSqlStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop() ;

				sSqlStmt = " ALTER TABLE WFRoles DROP COLUMN WFRolExtId ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSqlStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop() ;
			}

			// Re-creates WFRolExtId under its old name with the same VARGRAPHIC(100) CCSID 13488
			// definition used for GX_AUX, so the copy back is between identical types.
			sSqlStmt = " ALTER TABLE WFRoles ADD WFRolExtId VARGRAPHIC(100) CCSID 13488 NOT NULL DEFAULT '' ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSqlStmt, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt() ;
			RGZ.Drop() ;

			sSqlStmt = " ALTER TABLE WFRoles ALTER COLUMN WFRolExtId SET DEFAULT '' ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSqlStmt, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt() ;
			RGZ.Drop() ;

			// Copies without RTRIM because the values in GX_AUX were already trimmed on the way
			// out.
			sSqlStmt = " UPDATE WFRoles SET WFRolExtId = GX_AUX ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSqlStmt, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt() ;
			RGZ.Drop() ;


			// Removes the temporary column with the same try-then-retry pattern, freeing the name
			// GX_AUX for the next pass.
			try
			{
				
				sSqlStmt = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSqlStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop() ;
				
				sSqlStmt = " ALTER TABLE WFRoles DROP COLUMN GX_AUX ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSqlStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop() ;
			}
			catch(Exception)
			{
				sSqlStmt = " CALL QSYS/QCMDEXC('QSYS/ADDRPYLE SEQNBR(9000) MSGID(CPA32B2) RPY(\"I\")',0000000050.00000) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSqlStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop() ;

				sSqlStmt = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSqlStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop() ;

				sSqlStmt = " ALTER TABLE WFRoles DROP COLUMN GX_AUX ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSqlStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop() ;
			}                

			// Second pass, for WFRolDesc. GX_AUX is sized VARGRAPHIC(254) here to match the new
			// WFRolDesc length, instead of the 100 used for the other two columns.
			sSqlStmt = " ALTER TABLE WFRoles ADD GX_AUX VARGRAPHIC(254) CCSID 13488 NOT NULL DEFAULT '' ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSqlStmt, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt() ;
			RGZ.Drop() ;

			sSqlStmt = " ALTER TABLE WFRoles ALTER COLUMN GX_AUX SET DEFAULT '' ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSqlStmt, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt() ;
			RGZ.Drop() ;

			// Holds the trimmed WFRolDesc values while the original column is dropped and rebuilt.
			sSqlStmt = " UPDATE WFRoles SET GX_AUX = RTRIM(WFRolDesc) ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSqlStmt, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt() ;
			RGZ.Drop() ;


			try
			{
				
				sSqlStmt = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSqlStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop() ;
				
				// Same guarded drop as in the first pass: job setting first, then the reply list
				// entry and a retry if anything fails.
				sSqlStmt = " ALTER TABLE WFRoles DROP COLUMN WFRolDesc ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSqlStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop() ;
			}
			catch(Exception)
			{
				sSqlStmt = " CALL QSYS/QCMDEXC('QSYS/ADDRPYLE SEQNBR(9000) MSGID(CPA32B2) RPY(\"I\")',0000000050.00000) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSqlStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop() ;

				sSqlStmt = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSqlStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop() ;

				sSqlStmt = " ALTER TABLE WFRoles DROP COLUMN WFRolDesc ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSqlStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop() ;
			}

			// WFRolDesc comes back as VARGRAPHIC(254) CCSID 13488, the same type as its holding
			// column.
			sSqlStmt = " ALTER TABLE WFRoles ADD WFRolDesc VARGRAPHIC(254) CCSID 13488 NOT NULL DEFAULT '' ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSqlStmt, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt() ;
			RGZ.Drop() ;

			sSqlStmt = " ALTER TABLE WFRoles ALTER COLUMN WFRolDesc SET DEFAULT '' ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSqlStmt, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt() ;
			RGZ.Drop() ;

			// Restores the trimmed descriptions into the re-created column.
			sSqlStmt = " UPDATE WFRoles SET WFRolDesc = GX_AUX ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSqlStmt, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt() ;
			RGZ.Drop() ;


			try
			{
				
				sSqlStmt = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSqlStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop() ;
				
				// GX_AUX has to be gone before the third pass, because the ADD below creates a
				// column with that same name at length 100.
				sSqlStmt = " ALTER TABLE WFRoles DROP COLUMN GX_AUX ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSqlStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop() ;
			}
			catch(Exception)
			{
				sSqlStmt = " CALL QSYS/QCMDEXC('QSYS/ADDRPYLE SEQNBR(9000) MSGID(CPA32B2) RPY(\"I\")',0000000050.00000) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSqlStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop() ;

				sSqlStmt = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSqlStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop() ;

				sSqlStmt = " ALTER TABLE WFRoles DROP COLUMN GX_AUX ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSqlStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop() ;
			}

			// Third pass, for WFRolDsc, which goes back to VARGRAPHIC(100) for the holding column.
			sSqlStmt = " ALTER TABLE WFRoles ADD GX_AUX VARGRAPHIC(100) CCSID 13488 NOT NULL DEFAULT '' ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSqlStmt, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt() ;
			RGZ.Drop() ;

			sSqlStmt = " ALTER TABLE WFRoles ALTER COLUMN GX_AUX SET DEFAULT '' ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSqlStmt, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt() ;
			RGZ.Drop() ;

			// WFRolDsc is a separate column from WFRolDesc, and each one is trimmed and rebuilt in
			// its own pass.
			sSqlStmt = " UPDATE WFRoles SET GX_AUX = RTRIM(WFRolDsc) ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSqlStmt, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt() ;
			RGZ.Drop() ;


			try
			{
				
				sSqlStmt = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSqlStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop() ;
				
				// Drops the old WFRolDsc once its values are in GX_AUX, using the same retry
				// pattern.
				sSqlStmt = " ALTER TABLE WFRoles DROP COLUMN WFRolDsc ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSqlStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop() ;
			}
			catch(Exception)
			{
				sSqlStmt = " CALL QSYS/QCMDEXC('QSYS/ADDRPYLE SEQNBR(9000) MSGID(CPA32B2) RPY(\"I\")',0000000050.00000) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSqlStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop() ;

				sSqlStmt = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSqlStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop() ;

				sSqlStmt = " ALTER TABLE WFRoles DROP COLUMN WFRolDsc ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSqlStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop() ;
			}
			
			// Re-creates WFRolDsc as VARGRAPHIC(100) CCSID 13488.
			sSqlStmt = " ALTER TABLE WFRoles ADD WFRolDsc VARGRAPHIC(100) CCSID 13488 NOT NULL DEFAULT '' ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSqlStmt, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt() ;
			RGZ.Drop() ;

			sSqlStmt = " ALTER TABLE WFRoles ALTER COLUMN WFRolDsc SET DEFAULT '' ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSqlStmt, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt() ;
			RGZ.Drop() ;

			// Final copy back; after this update GX_AUX holds nothing the table still needs.
			sSqlStmt = " UPDATE WFRoles SET WFRolDsc = GX_AUX ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSqlStmt, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt() ;
			RGZ.Drop() ;


			try
			{
				
				sSqlStmt = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSqlStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop() ;
				
				// Last cleanup. Once this drop succeeds, WFRoles has no GX_AUX column and the
				// three rebuilt columns carry the trimmed values.
				sSqlStmt = " ALTER TABLE WFRoles DROP COLUMN GX_AUX ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSqlStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop() ;
			}
			catch(Exception)
			{
				sSqlStmt = " CALL QSYS/QCMDEXC('QSYS/ADDRPYLE SEQNBR(9000) MSGID(CPA32B2) RPY(\"I\")',0000000050.00000) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSqlStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop() ;

				sSqlStmt = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSqlStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop() ;

				// Retries the final drop after the reply list entry is added. Every catch path in
				// this method adds the identical entry with sequence number 9000 before retrying.
				sSqlStmt = " ALTER TABLE WFRoles DROP COLUMN GX_AUX ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSqlStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop() ;
			}
        
		}		
	}
}
