/*
 * Rebuilds columns of the WFSessions and WFTask tables on a DB2 for i database as VARGRAPHIC
 * columns while keeping their data. Each column goes through the same cycle: its values are
 * copied, right-trimmed, into a scratch column GX_AUX, the old column is dropped, a new one is
 * added with the target length, the values are copied back, and GX_AUX is dropped so the next
 * cycle can add it again. Every statement runs through a fresh GxCommand held in the shared RGZ
 * field, gets an error mask and is released with Drop. Each column drop first runs a QCMDEXC call
 * that makes the job answer inquiry messages from the system reply list. If the drop throws, it is
 * retried once after a reply-list entry is added.
 */
#define DISPLAY_MESSAGE
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Application;
using System.Web.Services;
using System.Xml.Serialization;
namespace GXflow.Programs
{
	public partial class reorg : GeneXus.Reorg.GXReorganization
	{
		/// <summary>
		/// Error mask set on every reorganization statement in this class, except the DROP INDEX in
		/// the index retry path.
		/// </summary>
		private const GxErrorMask ReorgErrorMask = (GxErrorMask)33 ;
		/// <summary>
		/// Used only for the DROP INDEX that clears UWFSH2 before that index is created a second
		/// time.
		/// </summary>
		private const GxErrorMask DropIndexErrorMask = (GxErrorMask)36 ;
		/// <summary>
		/// Rebuilds WFUsrCod as VARGRAPHIC(100) and WFSH as VARGRAPHIC(200), both NOT NULL. It then
		/// puts the primary key back on WFSH and creates index UWFSH2 on WFSHConTime. The steps
		/// must run in this order, because each statement reads or replaces a column that an
		/// earlier statement created.
		/// </summary>
		public void ReorganizeWFSessions( )
		{
			string cmdBuffer = "";
			cmdBuffer=" ALTER TABLE WFSessions ADD "+"GX_AUX"+" VARGRAPHIC(100) CCSID 13488 NOT NULL DEFAULT '' ";
			// Each statement gets a new GxCommand on dsDefault stored in the shared RGZ field, so
			// Drop has to run before RGZ is reassigned to the next statement.
			RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
			RGZ.ErrorMask = ReorgErrorMask;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			cmdBuffer=" ALTER TABLE WFSessions ALTER COLUMN "+"GX_AUX"+" SET DEFAULT '' ";
			RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
			RGZ.ErrorMask = ReorgErrorMask;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// RTRIM strips trailing blanks, so a value such as 'ana   ' goes into the
			// variable-length copy as 'ana' without its padding.
			cmdBuffer=" UPDATE WFSessions SET "+"GX_AUX"+" = RTRIM("+"WFUsrCod"+") ";
			RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
			RGZ.ErrorMask = ReorgErrorMask;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// The first drop attempt runs under the job's current reply setting. Any exception
			// sends control to the catch block, which adds a reply-list entry and tries the drop
			// again.
			try
			{
				// QCMDEXC takes the command text and its length. 'QSYS/CHGJOB INQMSGRPY(*SYSRPYL)'
				// is 31 characters, so the length is 31.00000. After this call the job answers
				// inquiry messages from the system reply list.
				cmdBuffer=" CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ReorgErrorMask;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				// Dropping the old column frees the name WFUsrCod for the new definition that is
				// added after this try block.
				cmdBuffer=" ALTER TABLE WFSessions DROP COLUMN WFUsrCod ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ReorgErrorMask;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch (Exception e)
			{
				// Adds reply-list entry with sequence 9000, which answers message CPA32B2 with I.
				// The length 50 is the character count of the quoted command. Nothing in this
				// catch block is guarded, so a second failure leaves the method.
				cmdBuffer=" CALL QSYS/QCMDEXC('QSYS/ADDRPYLE SEQNBR(9000) MSGID(CPA32B2) RPY(\"I\")',0000000050.00000) ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ReorgErrorMask;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				// Points the job at the reply list again so the new entry applies to the retried
				// drop below.
				cmdBuffer=" CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ReorgErrorMask;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cmdBuffer=" ALTER TABLE WFSessions DROP COLUMN WFUsrCod ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ReorgErrorMask;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// NOT NULL together with DEFAULT '' lets the column be added to a table that already
			// has rows; every existing row starts as '' until the copy-back below fills it.
			cmdBuffer=" ALTER TABLE WFSessions ADD "+"WFUsrCod"+" VARGRAPHIC(100) CCSID 13488 NOT NULL DEFAULT '' ";
			RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
			RGZ.ErrorMask = ReorgErrorMask;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			cmdBuffer=" ALTER TABLE WFSessions ALTER COLUMN "+"WFUsrCod"+" SET DEFAULT '' ";
			RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
			RGZ.ErrorMask = ReorgErrorMask;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// Copies the trimmed values back from GX_AUX. This must run before GX_AUX is dropped,
			// since GX_AUX then holds the only copy of the column's data.
			cmdBuffer=" UPDATE WFSessions SET "+"WFUsrCod"+" = "+"GX_AUX"+" ";
			RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
			RGZ.ErrorMask = ReorgErrorMask;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			try
			{
				cmdBuffer=" CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ReorgErrorMask;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				// GX_AUX must be gone before it is added again further down with length 200.
				cmdBuffer=" ALTER TABLE WFSessions DROP COLUMN "+"GX_AUX"+" ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ReorgErrorMask;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch (Exception e)
			{
				cmdBuffer=" CALL QSYS/QCMDEXC('QSYS/ADDRPYLE SEQNBR(9000) MSGID(CPA32B2) RPY(\"I\")',0000000050.00000) ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ReorgErrorMask;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cmdBuffer=" CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ReorgErrorMask;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cmdBuffer=" ALTER TABLE WFSessions DROP COLUMN "+"GX_AUX"+" ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ReorgErrorMask;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// The primary key is removed before WFSH is dropped and rebuilt, and it is added back
			// on the new WFSH only after WFSH's data has been restored.
			cmdBuffer=" ALTER TABLE WFSessions DROP PRIMARY KEY ";
			RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
			RGZ.ErrorMask = ReorgErrorMask;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// Same scratch name as before, now VARGRAPHIC(200) to match the new length of WFSH.
			cmdBuffer=" ALTER TABLE WFSessions ADD "+"GX_AUX"+" VARGRAPHIC(200) CCSID 13488 NOT NULL DEFAULT '' ";
			RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
			RGZ.ErrorMask = ReorgErrorMask;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			cmdBuffer=" ALTER TABLE WFSessions ALTER COLUMN "+"GX_AUX"+" SET DEFAULT '' ";
			RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
			RGZ.ErrorMask = ReorgErrorMask;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// Takes a trimmed copy of the key values before WFSH is dropped.
			cmdBuffer=" UPDATE WFSessions SET "+"GX_AUX"+" = RTRIM("+"WFSH"+") ";
			RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
			RGZ.ErrorMask = ReorgErrorMask;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			try
			{
				cmdBuffer=" CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ReorgErrorMask;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cmdBuffer=" ALTER TABLE WFSessions DROP COLUMN WFSH ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ReorgErrorMask;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch (Exception e)
			{
				cmdBuffer=" CALL QSYS/QCMDEXC('QSYS/ADDRPYLE SEQNBR(9000) MSGID(CPA32B2) RPY(\"I\")',0000000050.00000) ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ReorgErrorMask;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cmdBuffer=" CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ReorgErrorMask;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cmdBuffer=" ALTER TABLE WFSessions DROP COLUMN WFSH ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ReorgErrorMask;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// Created with the same length as GX_AUX, so the copy-back below moves each value into
			// a column of equal width.
			cmdBuffer=" ALTER TABLE WFSessions ADD "+"WFSH"+" VARGRAPHIC(200) CCSID 13488 NOT NULL DEFAULT '' ";
			RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
			RGZ.ErrorMask = ReorgErrorMask;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			cmdBuffer=" ALTER TABLE WFSessions ALTER COLUMN "+"WFSH"+" SET DEFAULT '' ";
			RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
			RGZ.ErrorMask = ReorgErrorMask;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			cmdBuffer=" UPDATE WFSessions SET "+"WFSH"+" = "+"GX_AUX"+" ";
			RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
			RGZ.ErrorMask = ReorgErrorMask;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			try
			{
				cmdBuffer=" CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ReorgErrorMask;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cmdBuffer=" ALTER TABLE WFSessions DROP COLUMN "+"GX_AUX"+" ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ReorgErrorMask;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch (Exception e)
			{
				cmdBuffer=" CALL QSYS/QCMDEXC('QSYS/ADDRPYLE SEQNBR(9000) MSGID(CPA32B2) RPY(\"I\")',0000000050.00000) ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ReorgErrorMask;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cmdBuffer=" CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ReorgErrorMask;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cmdBuffer=" ALTER TABLE WFSessions DROP COLUMN "+"GX_AUX"+" ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ReorgErrorMask;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// Runs after the copy-back, so the key is built over the restored WFSH values and not
			// over the '' defaults.
			cmdBuffer=" ALTER TABLE WFSessions ADD PRIMARY KEY("+"WFSH"+") ";
			RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
			RGZ.ErrorMask = ReorgErrorMask;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// If CREATE INDEX throws, UWFSH2 is dropped under DropIndexErrorMask and created once
			// more. A failure of that second create is not caught here.
			try
			{
				cmdBuffer=" CREATE INDEX UWFSH2 ON "+"WFSessions ("+"WFSHConTime ) ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ReorgErrorMask;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch (Exception e)
			{
				cmdBuffer=" DROP INDEX UWFSH2 ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = DropIndexErrorMask;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cmdBuffer=" CREATE INDEX UWFSH2 ON "+"WFSessions ("+"WFSHConTime ) ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ReorgErrorMask;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
		/// <summary>
		/// Rebuilds WFTaskDsc as VARGRAPHIC(254) and WFTaskName as VARGRAPHIC(100) with the same
		/// copy, drop, add and copy-back cycle as ReorganizeWFSessions. Unlike there, the columns
		/// are added without NOT NULL, and no key or index is touched.
		/// </summary>
		public void ReorganizeWFTask( )
		{
			string cmdBuffer = "";
			// Without NOT NULL, the column accepts nulls; existing rows still get '' from the
			// default when the column is added.
			cmdBuffer=" ALTER TABLE WFTask ADD "+"GX_AUX"+" VARGRAPHIC(254) CCSID 13488 DEFAULT '' ";
			RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
			RGZ.ErrorMask = ReorgErrorMask;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			cmdBuffer=" ALTER TABLE WFTask ALTER COLUMN "+"GX_AUX"+" SET DEFAULT '' ";
			RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
			RGZ.ErrorMask = ReorgErrorMask;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// GX_AUX was added with length 254, the same length the new WFTaskDsc gets below.
			cmdBuffer=" UPDATE WFTask SET "+"GX_AUX"+" = RTRIM("+"WFTaskDsc"+") ";
			RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
			RGZ.ErrorMask = ReorgErrorMask;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			try
			{
				cmdBuffer=" CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ReorgErrorMask;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				// Frees the name WFTaskDsc so it can be added again with the new type.
				cmdBuffer=" ALTER TABLE WFTask DROP COLUMN "+"WFTaskDsc"+" ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ReorgErrorMask;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch (Exception e)
			{
				// Same recovery as in ReorganizeWFSessions: add the reply-list entry, reset the
				// job's reply setting, then retry the drop once.
				cmdBuffer=" CALL QSYS/QCMDEXC('QSYS/ADDRPYLE SEQNBR(9000) MSGID(CPA32B2) RPY(\"I\")',0000000050.00000) ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ReorgErrorMask;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cmdBuffer=" CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ReorgErrorMask;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cmdBuffer=" ALTER TABLE WFTask DROP COLUMN "+"WFTaskDsc"+" ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ReorgErrorMask;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			cmdBuffer=" ALTER TABLE WFTask ADD "+"WFTaskDsc"+" VARGRAPHIC(254) CCSID 13488 DEFAULT '' ";
			RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
			RGZ.ErrorMask = ReorgErrorMask;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			cmdBuffer=" ALTER TABLE WFTask ALTER COLUMN "+"WFTaskDsc"+" SET DEFAULT '' ";
			RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
			RGZ.ErrorMask = ReorgErrorMask;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// Restores the description values. GX_AUX and WFTaskDsc are both 254 long, so the copy
			// back has the same width as the copy out.
			cmdBuffer=" UPDATE WFTask SET "+"WFTaskDsc"+" = "+"GX_AUX"+" ";
			RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
			RGZ.ErrorMask = ReorgErrorMask;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			try
			{
				cmdBuffer=" CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ReorgErrorMask;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				// GX_AUX must be dropped here because the next cycle adds it again with length
				// 100.
				cmdBuffer=" ALTER TABLE WFTask DROP COLUMN "+"GX_AUX"+" ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ReorgErrorMask;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch (Exception e)
			{
				cmdBuffer=" CALL QSYS/QCMDEXC('QSYS/ADDRPYLE SEQNBR(9000) MSGID(CPA32B2) RPY(\"I\")',0000000050.00000) ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ReorgErrorMask;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cmdBuffer=" CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ReorgErrorMask;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cmdBuffer=" ALTER TABLE WFTask DROP COLUMN "+"GX_AUX"+" ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ReorgErrorMask;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// Second scratch cycle of this method, sized 100 for WFTaskName.
			cmdBuffer=" ALTER TABLE WFTask ADD "+"GX_AUX"+" VARGRAPHIC(100) CCSID 13488 DEFAULT '' ";
			RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
			RGZ.ErrorMask = ReorgErrorMask;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			cmdBuffer=" ALTER TABLE WFTask ALTER COLUMN "+"GX_AUX"+" SET DEFAULT '' ";
			RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
			RGZ.ErrorMask = ReorgErrorMask;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// Trailing blanks are trimmed here as well, so the copied names carry no padding.
			cmdBuffer=" UPDATE WFTask SET "+"GX_AUX"+" = RTRIM("+"WFTaskName"+") ";
			RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
			RGZ.ErrorMask = ReorgErrorMask;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			try
			{
				cmdBuffer=" CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ReorgErrorMask;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				// Frees the name WFTaskName for the new definition below.
				cmdBuffer=" ALTER TABLE WFTask DROP COLUMN "+"WFTaskName"+" ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ReorgErrorMask;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch (Exception e)
			{
				cmdBuffer=" CALL QSYS/QCMDEXC('QSYS/ADDRPYLE SEQNBR(9000) MSGID(CPA32B2) RPY(\"I\")',0000000050.00000) ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ReorgErrorMask;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cmdBuffer=" CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ReorgErrorMask;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cmdBuffer=" ALTER TABLE WFTask DROP COLUMN "+"WFTaskName"+" ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ReorgErrorMask;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			cmdBuffer=" ALTER TABLE WFTask ADD "+"WFTaskName"+" VARGRAPHIC(100) CCSID 13488 DEFAULT '' ";
			RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
			RGZ.ErrorMask = ReorgErrorMask;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			cmdBuffer=" ALTER TABLE WFTask ALTER COLUMN "+"WFTaskName"+" SET DEFAULT '' ";
			RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
			RGZ.ErrorMask = ReorgErrorMask;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// Last copy-back of the method. After the GX_AUX drop that follows, WFTask is left
			// without the scratch column.
			cmdBuffer=" UPDATE WFTask SET "+"WFTaskName"+" = "+"GX_AUX"+" ";
			RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
			RGZ.ErrorMask = ReorgErrorMask;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			try
			{
				cmdBuffer=" CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ReorgErrorMask;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cmdBuffer=" ALTER TABLE WFTask DROP COLUMN "+"GX_AUX"+" ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ReorgErrorMask;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch (Exception e)
			{
				// Recovery path for the final drop. If this retry fails too, the exception leaves
				// the method and GX_AUX stays in WFTask.
				cmdBuffer=" CALL QSYS/QCMDEXC('QSYS/ADDRPYLE SEQNBR(9000) MSGID(CPA32B2) RPY(\"I\")',0000000050.00000) ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ReorgErrorMask;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cmdBuffer=" CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ReorgErrorMask;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cmdBuffer=" ALTER TABLE WFTask DROP COLUMN "+"GX_AUX"+" ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ReorgErrorMask;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
	}
}
