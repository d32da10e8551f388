/*
 * Redefines four character columns of the WFProcess table on DB2 for IBM i as VARGRAPHIC with
 * CCSID 13488, then builds the index UWFPRC5. Each column goes through the same round trip: add a
 * scratch column GX_AUX with the new definition, copy the right-trimmed old values into it, drop
 * the old column, re-add it under its old name with the new definition, copy the values back and
 * drop GX_AUX. Every statement runs on its own GxCommand against the dsDefault data store, so the
 * steps must stay in this order. Each column drop first sets the job to answer inquiry messages
 * from the system reply list. If the drop throws, it adds a reply list entry and retries once.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Mail;
using GeneXus.Resorces;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Reorg;
using GeneXus.Configuration;
namespace GXflow.Programs
{
   /// <summary>
   /// Reorganization step derived from GXReorganization; it keeps no state of its own beyond the
   /// data store and the current command.
   /// </summary>
   public class reorg:GXReorganization
   {
   /// <summary>
   /// Data store whose Db connection every statement in ReorganizeWFProcess runs on; it is read
   /// without a null check, so it must be assigned before the method is called.
   /// </summary>
   protected  IGxDataStore dsDefault;
   /// <summary>
   /// Holds only the most recently built command; each step replaces it with a new GxCommand and
   /// calls Drop after executing it, so no command is kept past its statement.
   /// </summary>
   protected GxCommand RGZ;
   /// <summary>
   /// Runs the whole WFProcess reorganization in sequence with no return value; any exception not
   /// caught by a retry block propagates to the caller and stops the remaining statements, possibly
   /// with GX_AUX still in the table.
   /// </summary>
   public void ReorganizeWFProcess( )
   {
      // First round trip, for WFPrcPrjName: the scratch column is NOT NULL to match the target
      // definition, and DEFAULT '' gives existing rows a value so the column can be added to a
      // populated table.
      string Gx_sqlstring=" ALTER TABLE WFProcess ADD GX_AUX VARGRAPHIC(100) CCSID 13488 NOT NULL DEFAULT '' ";RGZ = new GxCommand(dsDefault.Db,Gx_sqlstring,dsDefault); RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK; RGZ.ExecuteStmt();
	RGZ.Drop();
	// Restates the default on GX_AUX after the ADD; the same ADD plus SET DEFAULT pair is used for
	// every column added below.
	Gx_sqlstring=" ALTER TABLE WFProcess ALTER COLUMN GX_AUX SET DEFAULT '' ";RGZ = new GxCommand(dsDefault.Db,Gx_sqlstring,dsDefault); RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK; RGZ.ExecuteStmt();
	RGZ.Drop();
	// RTRIM strips trailing blanks, so a value such as 'Sales   ' lands in GX_AUX as 'Sales'; this
	// copy must finish before WFPrcPrjName is dropped or its data is lost.
	Gx_sqlstring=" UPDATE WFProcess SET GX_AUX = RTRIM(WFPrcPrjName) ";RGZ = new GxCommand(dsDefault.Db,Gx_sqlstring,dsDefault); RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK; RGZ.ExecuteStmt();
	RGZ.Drop();
	// First drop attempt; the try covers both the job change and the drop, so a failure in either
	// goes to the retry block below.
	try
	{
		// QCMDEXC runs a CL command and takes its length as the second argument: 'QSYS/CHGJOB
		// INQMSGRPY(*SYSRPYL)' is 31 characters, hence 31.00000. With *SYSRPYL the job answers
		// inquiry messages from the system reply list.
		Gx_sqlstring=" CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) ";RGZ = new GxCommand(dsDefault.Db,Gx_sqlstring,dsDefault); RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK; RGZ.ExecuteStmt();
		RGZ.Drop();
		// Drops the original column; from here until the copy back, its values exist only in
		// GX_AUX.
		Gx_sqlstring=" ALTER TABLE WFProcess DROP COLUMN WFPrcPrjName ";RGZ = new GxCommand(dsDefault.Db,Gx_sqlstring,dsDefault); RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK; RGZ.ExecuteStmt();
		RGZ.Drop();
	}
	catch(Exception e)
	{
		// Retry path: adds a system reply list entry at sequence 9000 that replies "I" to message
		// CPA32B2. The command is 50 characters long, matching the 50.00000 length argument, with
		// each escaped quote counting as one character.
		Gx_sqlstring=" CALL QSYS/QCMDEXC('QSYS/ADDRPYLE SEQNBR(9000) MSGID(CPA32B2) RPY(\"I\")',0000000050.00000) ";RGZ = new GxCommand(dsDefault.Db,Gx_sqlstring,dsDefault); RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK; RGZ.ExecuteStmt();
		RGZ.Drop();
		// Sets *SYSRPYL again so the job uses the reply list that now holds the entry just added.
		Gx_sqlstring=" CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) ";RGZ = new GxCommand(dsDefault.Db,Gx_sqlstring,dsDefault); RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK; RGZ.ExecuteStmt();
		RGZ.Drop();
		// Second and last drop attempt; if this throws, the exception leaves the method because
		// nothing catches inside a catch block.
		Gx_sqlstring=" ALTER TABLE WFProcess DROP COLUMN WFPrcPrjName ";RGZ = new GxCommand(dsDefault.Db,Gx_sqlstring,dsDefault); RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK; RGZ.ExecuteStmt();
		RGZ.Drop();
	}
	// Re-creates WFPrcPrjName with the new type and NOT NULL; existing rows hold '' until the copy
	// below fills them.
	Gx_sqlstring=" ALTER TABLE WFProcess ADD WFPrcPrjName VARGRAPHIC(100) CCSID 13488 NOT NULL DEFAULT '' ";RGZ = new GxCommand(dsDefault.Db,Gx_sqlstring,dsDefault); RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK; RGZ.ExecuteStmt();
	RGZ.Drop();
	// Same default restatement as for GX_AUX, now on the final column.
	Gx_sqlstring=" ALTER TABLE WFProcess ALTER COLUMN WFPrcPrjName SET DEFAULT '' ";RGZ = new GxCommand(dsDefault.Db,Gx_sqlstring,dsDefault); RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK; RGZ.ExecuteStmt();
	RGZ.Drop();
	// Copies the trimmed values back; both columns are VARGRAPHIC(100) with the same CCSID, so
	// values pass through unchanged.
	Gx_sqlstring=" UPDATE WFProcess SET WFPrcPrjName = GX_AUX ";RGZ = new GxCommand(dsDefault.Db,Gx_sqlstring,dsDefault); RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK; RGZ.ExecuteStmt();
	RGZ.Drop();
	// GX_AUX is dropped with the same retry pattern so the name is free for the next column's
	// round trip; left in place, the next ADD GX_AUX would find the name taken.
	try
	{
		Gx_sqlstring=" CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) ";RGZ = new GxCommand(dsDefault.Db,Gx_sqlstring,dsDefault); RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK; RGZ.ExecuteStmt();
		RGZ.Drop();
		Gx_sqlstring=" ALTER TABLE WFProcess DROP COLUMN GX_AUX ";RGZ = new GxCommand(dsDefault.Db,Gx_sqlstring,dsDefault); RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK; RGZ.ExecuteStmt();
		RGZ.Drop();
	}
	catch(Exception e)
	{
		Gx_sqlstring=" CALL QSYS/QCMDEXC('QSYS/ADDRPYLE SEQNBR(9000) MSGID(CPA32B2) RPY(\"I\")',0000000050.00000) ";RGZ = new GxCommand(dsDefault.Db,Gx_sqlstring,dsDefault); RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK; RGZ.ExecuteStmt();
		RGZ.Drop();
		Gx_sqlstring=" CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) ";RGZ = new GxCommand(dsDefault.Db,Gx_sqlstring,dsDefault); RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK; RGZ.ExecuteStmt();
		RGZ.Drop();
		Gx_sqlstring=" ALTER TABLE WFProcess DROP COLUMN GX_AUX ";RGZ = new GxCommand(dsDefault.Db,Gx_sqlstring,dsDefault); RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK; RGZ.ExecuteStmt();
		RGZ.Drop();
	}
	// WFPrcAuthor round trip: unlike the first, the scratch and final columns omit NOT NULL, so a
	// row whose old value is null stays null, since RTRIM of null is null.
	Gx_sqlstring=" ALTER TABLE WFProcess ADD GX_AUX VARGRAPHIC(100) CCSID 13488 DEFAULT '' ";RGZ = new GxCommand(dsDefault.Db,Gx_sqlstring,dsDefault); RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK; RGZ.ExecuteStmt();
	RGZ.Drop();
	Gx_sqlstring=" ALTER TABLE WFProcess ALTER COLUMN GX_AUX SET DEFAULT '' ";RGZ = new GxCommand(dsDefault.Db,Gx_sqlstring,dsDefault); RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK; RGZ.ExecuteStmt();
	RGZ.Drop();
	// Copies trimmed WFPrcAuthor values into GX_AUX before the original is dropped.
	Gx_sqlstring=" UPDATE WFProcess SET GX_AUX = RTRIM(WFPrcAuthor) ";RGZ = new GxCommand(dsDefault.Db,Gx_sqlstring,dsDefault); RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK; RGZ.ExecuteStmt();
	RGZ.Drop();
	try
	{
		Gx_sqlstring=" CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) ";RGZ = new GxCommand(dsDefault.Db,Gx_sqlstring,dsDefault); RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK; RGZ.ExecuteStmt();
		RGZ.Drop();
		Gx_sqlstring=" ALTER TABLE WFProcess DROP COLUMN WFPrcAuthor ";RGZ = new GxCommand(dsDefault.Db,Gx_sqlstring,dsDefault); RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK; RGZ.ExecuteStmt();
		RGZ.Drop();
	}
	catch(Exception e)
	{
		Gx_sqlstring=" CALL QSYS/QCMDEXC('QSYS/ADDRPYLE SEQNBR(9000) MSGID(CPA32B2) RPY(\"I\")',0000000050.00000) ";RGZ = new GxCommand(dsDefault.Db,Gx_sqlstring,dsDefault); RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK; RGZ.ExecuteStmt();
		RGZ.Drop();
		Gx_sqlstring=" CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) ";RGZ = new GxCommand(dsDefault.Db,Gx_sqlstring,dsDefault); RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK; RGZ.ExecuteStmt();
		RGZ.Drop();
		Gx_sqlstring=" ALTER TABLE WFProcess DROP COLUMN WFPrcAuthor ";RGZ = new GxCommand(dsDefault.Db,Gx_sqlstring,dsDefault); RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK; RGZ.ExecuteStmt();
		RGZ.Drop();
	}
	// Re-adds WFPrcAuthor as nullable VARGRAPHIC(100); being re-added, it now sits after the other
	// columns.
	Gx_sqlstring=" ALTER TABLE WFProcess ADD WFPrcAuthor VARGRAPHIC(100) CCSID 13488 DEFAULT '' ";RGZ = new GxCommand(dsDefault.Db,Gx_sqlstring,dsDefault); RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK; RGZ.ExecuteStmt();
	RGZ.Drop();
	Gx_sqlstring=" ALTER TABLE WFProcess ALTER COLUMN WFPrcAuthor SET DEFAULT '' ";RGZ = new GxCommand(dsDefault.Db,Gx_sqlstring,dsDefault); RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK; RGZ.ExecuteStmt();
	RGZ.Drop();
	// Restores WFPrcAuthor from GX_AUX; null rows copy across as null.
	Gx_sqlstring=" UPDATE WFProcess SET WFPrcAuthor = GX_AUX ";RGZ = new GxCommand(dsDefault.Db,Gx_sqlstring,dsDefault); RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK; RGZ.ExecuteStmt();
	RGZ.Drop();
	try
	{
		Gx_sqlstring=" CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) ";RGZ = new GxCommand(dsDefault.Db,Gx_sqlstring,dsDefault); RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK; RGZ.ExecuteStmt();
		RGZ.Drop();
		Gx_sqlstring=" ALTER TABLE WFProcess DROP COLUMN GX_AUX ";RGZ = new GxCommand(dsDefault.Db,Gx_sqlstring,dsDefault); RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK; RGZ.ExecuteStmt();
		RGZ.Drop();
	}
	catch(Exception e)
	{
		Gx_sqlstring=" CALL QSYS/QCMDEXC('QSYS/ADDRPYLE SEQNBR(9000) MSGID(CPA32B2) RPY(\"I\")',0000000050.00000) ";RGZ = new GxCommand(dsDefault.Db,Gx_sqlstring,dsDefault); RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK; RGZ.ExecuteStmt();
		RGZ.Drop();
		Gx_sqlstring=" CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) ";RGZ = new GxCommand(dsDefault.Db,Gx_sqlstring,dsDefault); RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK; RGZ.ExecuteStmt();
		RGZ.Drop();
		Gx_sqlstring=" ALTER TABLE WFProcess DROP COLUMN GX_AUX ";RGZ = new GxCommand(dsDefault.Db,Gx_sqlstring,dsDefault); RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK; RGZ.ExecuteStmt();
		RGZ.Drop();
	}
	// WFPrcDsc round trip uses a wider scratch column, VARGRAPHIC(254), matching the width it is
	// re-created with below.
	Gx_sqlstring=" ALTER TABLE WFProcess ADD GX_AUX VARGRAPHIC(254) CCSID 13488 DEFAULT '' ";RGZ = new GxCommand(dsDefault.Db,Gx_sqlstring,dsDefault); RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK; RGZ.ExecuteStmt();
	RGZ.Drop();
	Gx_sqlstring=" ALTER TABLE WFProcess ALTER COLUMN GX_AUX SET DEFAULT '' ";RGZ = new GxCommand(dsDefault.Db,Gx_sqlstring,dsDefault); RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK; RGZ.ExecuteStmt();
	RGZ.Drop();
	// Trailing blanks are trimmed here too before the original description column is dropped.
	Gx_sqlstring=" UPDATE WFProcess SET GX_AUX = RTRIM(WFPrcDsc) ";RGZ = new GxCommand(dsDefault.Db,Gx_sqlstring,dsDefault); RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK; RGZ.ExecuteStmt();
	RGZ.Drop();
	try
	{
		Gx_sqlstring=" CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) ";RGZ = new GxCommand(dsDefault.Db,Gx_sqlstring,dsDefault); RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK; RGZ.ExecuteStmt();
		RGZ.Drop();
		Gx_sqlstring=" ALTER TABLE WFProcess DROP COLUMN WFPrcDsc ";RGZ = new GxCommand(dsDefault.Db,Gx_sqlstring,dsDefault); RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK; RGZ.ExecuteStmt();
		RGZ.Drop();
	}
	catch(Exception e)
	{
		Gx_sqlstring=" CALL QSYS/QCMDEXC('QSYS/ADDRPYLE SEQNBR(9000) MSGID(CPA32B2) RPY(\"I\")',0000000050.00000) ";RGZ = new GxCommand(dsDefault.Db,Gx_sqlstring,dsDefault); RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK; RGZ.ExecuteStmt();
		RGZ.Drop();
		Gx_sqlstring=" CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) ";RGZ = new GxCommand(dsDefault.Db,Gx_sqlstring,dsDefault); RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK; RGZ.ExecuteStmt();
		RGZ.Drop();
		Gx_sqlstring=" ALTER TABLE WFProcess DROP COLUMN WFPrcDsc ";RGZ = new GxCommand(dsDefault.Db,Gx_sqlstring,dsDefault); RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK; RGZ.ExecuteStmt();
		RGZ.Drop();
	}
	// Re-creates WFPrcDsc as nullable at 254 characters; the trimmed values are restored from
	// GX_AUX next.
	Gx_sqlstring=" ALTER TABLE WFProcess ADD WFPrcDsc VARGRAPHIC(254) CCSID 13488 DEFAULT '' ";RGZ = new GxCommand(dsDefault.Db,Gx_sqlstring,dsDefault); RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK; RGZ.ExecuteStmt();
	RGZ.Drop();
	Gx_sqlstring=" ALTER TABLE WFProcess ALTER COLUMN WFPrcDsc SET DEFAULT '' ";RGZ = new GxCommand(dsDefault.Db,Gx_sqlstring,dsDefault); RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK; RGZ.ExecuteStmt();
	RGZ.Drop();
	// Restores the description values; the GX_AUX drop that follows must succeed before the
	// WFPrcName round trip adds GX_AUX again.
	Gx_sqlstring=" UPDATE WFProcess SET WFPrcDsc = GX_AUX ";RGZ = new GxCommand(dsDefault.Db,Gx_sqlstring,dsDefault); RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK; RGZ.ExecuteStmt();
	RGZ.Drop();
	try
	{
		Gx_sqlstring=" CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) ";RGZ = new GxCommand(dsDefault.Db,Gx_sqlstring,dsDefault); RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK; RGZ.ExecuteStmt();
		RGZ.Drop();
		Gx_sqlstring=" ALTER TABLE WFProcess DROP COLUMN GX_AUX ";RGZ = new GxCommand(dsDefault.Db,Gx_sqlstring,dsDefault); RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK; RGZ.ExecuteStmt();
		RGZ.Drop();
	}
	catch(Exception e)
	{
		Gx_sqlstring=" CALL QSYS/QCMDEXC('QSYS/ADDRPYLE SEQNBR(9000) MSGID(CPA32B2) RPY(\"I\")',0000000050.00000) ";RGZ = new GxCommand(dsDefault.Db,Gx_sqlstring,dsDefault); RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK; RGZ.ExecuteStmt();
		RGZ.Drop();
		Gx_sqlstring=" CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) ";RGZ = new GxCommand(dsDefault.Db,Gx_sqlstring,dsDefault); RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK; RGZ.ExecuteStmt();
		RGZ.Drop();
		Gx_sqlstring=" ALTER TABLE WFProcess DROP COLUMN GX_AUX ";RGZ = new GxCommand(dsDefault.Db,Gx_sqlstring,dsDefault); RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK; RGZ.ExecuteStmt();
		RGZ.Drop();
	}
	// WFPrcName round trip, which like WFPrcPrjName keeps NOT NULL at 100 characters.
	Gx_sqlstring=" ALTER TABLE WFProcess ADD GX_AUX VARGRAPHIC(100) CCSID 13488 NOT NULL DEFAULT '' ";RGZ = new GxCommand(dsDefault.Db,Gx_sqlstring,dsDefault); RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK; RGZ.ExecuteStmt();
	RGZ.Drop();
	Gx_sqlstring=" ALTER TABLE WFProcess ALTER COLUMN GX_AUX SET DEFAULT '' ";RGZ = new GxCommand(dsDefault.Db,Gx_sqlstring,dsDefault); RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK; RGZ.ExecuteStmt();
	RGZ.Drop();
	// Last copy into GX_AUX; the same trim applies, e.g. 'Approve  ' becomes 'Approve'.
	Gx_sqlstring=" UPDATE WFProcess SET GX_AUX = RTRIM(WFPrcName) ";RGZ = new GxCommand(dsDefault.Db,Gx_sqlstring,dsDefault); RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK; RGZ.ExecuteStmt();
	RGZ.Drop();
	try
	{
		Gx_sqlstring=" CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) ";RGZ = new GxCommand(dsDefault.Db,Gx_sqlstring,dsDefault); RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK; RGZ.ExecuteStmt();
		RGZ.Drop();
		Gx_sqlstring=" ALTER TABLE WFProcess DROP COLUMN WFPrcName ";RGZ = new GxCommand(dsDefault.Db,Gx_sqlstring,dsDefault); RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK; RGZ.ExecuteStmt();
		RGZ.Drop();
	}
	catch(Exception e)
	{
		Gx_sqlstring=" CALL QSYS/QCMDEXC('QSYS/ADDRPYLE SEQNBR(9000) MSGID(CPA32B2) RPY(\"I\")',0000000050.00000) ";RGZ = new GxCommand(dsDefault.Db,Gx_sqlstring,dsDefault); RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK; RGZ.ExecuteStmt();
		RGZ.Drop();
		Gx_sqlstring=" CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) ";RGZ = new GxCommand(dsDefault.Db,Gx_sqlstring,dsDefault); RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK; RGZ.ExecuteStmt();
		RGZ.Drop();
		Gx_sqlstring=" ALTER TABLE WFProcess DROP COLUMN WFPrcName ";RGZ = new GxCommand(dsDefault.Db,Gx_sqlstring,dsDefault); RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK; RGZ.ExecuteStmt();
		RGZ.Drop();
	}
	// WFPrcName is the last of the four columns to be re-added, so it ends up after the other
	// three.
	Gx_sqlstring=" ALTER TABLE WFProcess ADD WFPrcName VARGRAPHIC(100) CCSID 13488 NOT NULL DEFAULT '' ";RGZ = new GxCommand(dsDefault.Db,Gx_sqlstring,dsDefault); RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK; RGZ.ExecuteStmt();
	RGZ.Drop();
	Gx_sqlstring=" ALTER TABLE WFProcess ALTER COLUMN WFPrcName SET DEFAULT '' ";RGZ = new GxCommand(dsDefault.Db,Gx_sqlstring,dsDefault); RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK; RGZ.ExecuteStmt();
	RGZ.Drop();
	// Copies the trimmed names back into the NOT NULL column; GX_AUX is NOT NULL too, so no null
	// reaches it.
	Gx_sqlstring=" UPDATE WFProcess SET WFPrcName = GX_AUX ";RGZ = new GxCommand(dsDefault.Db,Gx_sqlstring,dsDefault); RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK; RGZ.ExecuteStmt();
	RGZ.Drop();
	try
	{
		Gx_sqlstring=" CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) ";RGZ = new GxCommand(dsDefault.Db,Gx_sqlstring,dsDefault); RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK; RGZ.ExecuteStmt();
		RGZ.Drop();
		// Final GX_AUX drop; once it succeeds the table holds no scratch column.
		Gx_sqlstring=" ALTER TABLE WFProcess DROP COLUMN GX_AUX ";RGZ = new GxCommand(dsDefault.Db,Gx_sqlstring,dsDefault); RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK; RGZ.ExecuteStmt();
		RGZ.Drop();
	}
	catch(Exception e)
	{
		Gx_sqlstring=" CALL QSYS/QCMDEXC('QSYS/ADDRPYLE SEQNBR(9000) MSGID(CPA32B2) RPY(\"I\")',0000000050.00000) ";RGZ = new GxCommand(dsDefault.Db,Gx_sqlstring,dsDefault); RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK; RGZ.ExecuteStmt();
		RGZ.Drop();
		Gx_sqlstring=" CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) ";RGZ = new GxCommand(dsDefault.Db,Gx_sqlstring,dsDefault); RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK; RGZ.ExecuteStmt();
		RGZ.Drop();
		Gx_sqlstring=" ALTER TABLE WFProcess DROP COLUMN GX_AUX ";RGZ = new GxCommand(dsDefault.Db,Gx_sqlstring,dsDefault); RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK; RGZ.ExecuteStmt();
		RGZ.Drop();
	}
	// Index step runs only after all four columns are converted; its columns, WFPrcActInst and
	// WFPrcId, are not touched above.
	try
	{
		string[] Task8 = new string[]{" CREATE INDEX UWFPRC5 ON WFProcess (WFPrcActInst ,WFPrcId ) "};
		// The statement text comes from a one-element array and is assigned to Gx_sqlstring before
		// the command is built.
		if (Task8[0].Length > 0) Gx_sqlstring=Task8[0]; RGZ = new GxCommand(dsDefault.Db,Gx_sqlstring,dsDefault); RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK; RGZ.ExecuteStmt();
		RGZ.Drop();
	}
	catch(Exception e)
	{
		// Fallback when CREATE INDEX throws: drop UWFPRC5 and create it again. This drop's error
		// mask uses GX_MASKOBJEXIST where the other statements use GX_MASKNOTFOUND.
		string[] Task9 = new string[]{" DROP INDEX UWFPRC5 "};
		if (Task9[0].Length > 0) Gx_sqlstring=Task9[0]; RGZ = new GxCommand(dsDefault.Db,Gx_sqlstring,dsDefault); RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK; RGZ.ExecuteStmt();
		RGZ.Drop();
		// Same definition as the first attempt, on (WFPrcActInst, WFPrcId) in that column order;
		// an exception here leaves the method.
		string[] Task10 = new string[]{" CREATE INDEX UWFPRC5 ON WFProcess (WFPrcActInst ,WFPrcId ) "};
		if (Task10[0].Length > 0) Gx_sqlstring=Task10[0]; RGZ = new GxCommand(dsDefault.Db,Gx_sqlstring,dsDefault); RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK; RGZ.ExecuteStmt();
		RGZ.Drop();
	}
   }
   }
}
