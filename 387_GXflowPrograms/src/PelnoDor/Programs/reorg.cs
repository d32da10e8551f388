/*
 * Rebuilds the WFRestr1 table's WFRstValDsc, WFRstValue and WFRstCod columns on a DB2 for IBM i
 * database by sending raw SQL through the GeneXus data layer. Each column goes through the same
 * round trip: add a GX_AUX helper column, copy the right-trimmed value into it, drop the original,
 * re-add it with its new definition, copy the value back, then drop GX_AUX. Every statement goes
 * through Executedb, which runs it on dsDefault, so dsDefault must be set before
 * ReorganizeWFRestr1 is called. The primary key is removed before the key columns are rebuilt and
 * restored once both exist again.
 */
using System;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.Common;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.ExceptionHandling;
using GeneXus.Diagnostics;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.IO;
namespace PelnoDor.Programs {
public class reorg : GeneXus.Reorg.GXReorganization
{
   /// <summary>
   /// Data store that every statement runs against; nothing here assigns it, so it must be set
   /// before the reorganization starts.
   /// </summary>
   protected GeneXus.Data.IGxDataStore dsDefault ;
   /// <summary>
   /// Holds the command for the statement now running; Executedb replaces it on each call, so after
   /// a call it refers to the last, already dropped, command.
   /// </summary>
   protected GeneXus.Data.ADO.GxCommand RGZ ;
   /// <summary>
   /// The steps run strictly in order, and GX_AUX is reused, so each column must finish its round
   /// trip and drop GX_AUX before the next one adds it again.
   /// </summary>
   public void ReorganizeWFRestr1( )
   {
      string cmdBuffer = "" ;
      // New rows in the helper column get '' by default, so it starts out non-null.
      cmdBuffer = " ALTER TABLE WFRestr1 ADD GX_AUX VARGRAPHIC(254) CCSID 13488 DEFAULT '' " ;
      Executedb( cmdBuffer ) ;
      cmdBuffer = " ALTER TABLE WFRestr1 ALTER COLUMN GX_AUX SET DEFAULT '' " ;
      Executedb( cmdBuffer ) ;
      // RTRIM drops trailing blanks on the way out, so a value like 'Pago  ' comes back as 'Pago'
      // after the copy back.
      cmdBuffer = " UPDATE WFRestr1 SET GX_AUX = RTRIM(WFRstValDsc) " ;
      Executedb( cmdBuffer ) ;
      // CHGJOB INQMSGRPY(*SYSRPYL) makes the job answer inquiry messages from the system reply
      // list, which the DROP COLUMN that follows runs under.
      try
      {
         cmdBuffer = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) " ;
         Executedb( cmdBuffer ) ;
         cmdBuffer = " ALTER TABLE WFRestr1 DROP COLUMN WFRstValDsc " ;
         Executedb( cmdBuffer ) ;
      }
      catch (System.Exception)
      {
         // If the first drop fails, a reply-list entry with sequence 9000 is added for message
         // CPA32B2 with reply I, and then the job setting and the drop are retried. A second
         // failure is not caught.
         cmdBuffer = " CALL QSYS/QCMDEXC('QSYS/ADDRPYLE SEQNBR(9000) MSGID(CPA32B2) RPY(\"I\")',0000000050.00000) " ;
         Executedb( cmdBuffer ) ;
         cmdBuffer = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) " ;
         Executedb( cmdBuffer ) ;
         cmdBuffer = " ALTER TABLE WFRestr1 DROP COLUMN WFRstValDsc " ;
         Executedb( cmdBuffer ) ;
      }
      // The column comes back as VARGRAPHIC(254) with CCSID 13488. Unlike the key columns below,
      // it stays nullable.
      cmdBuffer = " ALTER TABLE WFRestr1 ADD WFRstValDsc VARGRAPHIC(254) CCSID 13488 DEFAULT '' " ;
      Executedb( cmdBuffer ) ;
      cmdBuffer = " ALTER TABLE WFRestr1 ALTER COLUMN WFRstValDsc SET DEFAULT '' " ;
      Executedb( cmdBuffer ) ;
      // Copies back the value trimmed earlier, so the rebuilt column holds the data without its
      // trailing blanks.
      cmdBuffer = " UPDATE WFRestr1 SET WFRstValDsc = GX_AUX " ;
      Executedb( cmdBuffer ) ;
      try
      {
         cmdBuffer = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) " ;
         Executedb( cmdBuffer ) ;
         cmdBuffer = " ALTER TABLE WFRestr1 DROP COLUMN GX_AUX " ;
         Executedb( cmdBuffer ) ;
      }
      catch (System.Exception)
      {
         cmdBuffer = " CALL QSYS/QCMDEXC('QSYS/ADDRPYLE SEQNBR(9000) MSGID(CPA32B2) RPY(\"I\")',0000000050.00000) " ;
         Executedb( cmdBuffer ) ;
         cmdBuffer = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) " ;
         Executedb( cmdBuffer ) ;
         cmdBuffer = " ALTER TABLE WFRestr1 DROP COLUMN GX_AUX " ;
         Executedb( cmdBuffer ) ;
      }
      // The key is dropped here, before any of its columns are dropped and rebuilt. The re-add at
      // the end shows it covers WFRstCod and WFRstValue.
      cmdBuffer = " ALTER TABLE WFRestr1 DROP PRIMARY KEY " ;
      Executedb( cmdBuffer ) ;
      // NOT NULL with a default of '' lets the column be added to a table that already has rows.
      // Each existing row gets '' until the UPDATE fills it.
      cmdBuffer = " ALTER TABLE WFRestr1 ADD GX_AUX VARGRAPHIC(50) CCSID 13488 NOT NULL DEFAULT '' " ;
      Executedb( cmdBuffer ) ;
      cmdBuffer = " ALTER TABLE WFRestr1 ALTER COLUMN GX_AUX SET DEFAULT '' " ;
      Executedb( cmdBuffer ) ;
      cmdBuffer = " UPDATE WFRestr1 SET GX_AUX = RTRIM(WFRstValue) " ;
      Executedb( cmdBuffer ) ;
      try
      {
         cmdBuffer = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) " ;
         Executedb( cmdBuffer ) ;
         cmdBuffer = " ALTER TABLE WFRestr1 DROP COLUMN WFRstValue " ;
         Executedb( cmdBuffer ) ;
      }
      catch (System.Exception)
      {
         cmdBuffer = " CALL QSYS/QCMDEXC('QSYS/ADDRPYLE SEQNBR(9000) MSGID(CPA32B2) RPY(\"I\")',0000000050.00000) " ;
         Executedb( cmdBuffer ) ;
         cmdBuffer = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) " ;
         Executedb( cmdBuffer ) ;
         cmdBuffer = " ALTER TABLE WFRestr1 DROP COLUMN WFRstValue " ;
         Executedb( cmdBuffer ) ;
      }
      // Rebuilt as VARGRAPHIC(50), NOT NULL, so it can be part of the restored primary key.
      cmdBuffer = " ALTER TABLE WFRestr1 ADD WFRstValue VARGRAPHIC(50) CCSID 13488 NOT NULL DEFAULT '' " ;
      Executedb( cmdBuffer ) ;
      cmdBuffer = " ALTER TABLE WFRestr1 ALTER COLUMN WFRstValue SET DEFAULT '' " ;
      Executedb( cmdBuffer ) ;
      cmdBuffer = " UPDATE WFRestr1 SET WFRstValue = GX_AUX " ;
      Executedb( cmdBuffer ) ;
      try
      {
         cmdBuffer = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) " ;
         Executedb( cmdBuffer ) ;
         cmdBuffer = " ALTER TABLE WFRestr1 DROP COLUMN GX_AUX " ;
         Executedb( cmdBuffer ) ;
      }
      catch (System.Exception)
      {
         cmdBuffer = " CALL QSYS/QCMDEXC('QSYS/ADDRPYLE SEQNBR(9000) MSGID(CPA32B2) RPY(\"I\")',0000000050.00000) " ;
         Executedb( cmdBuffer ) ;
         cmdBuffer = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) " ;
         Executedb( cmdBuffer ) ;
         cmdBuffer = " ALTER TABLE WFRestr1 DROP COLUMN GX_AUX " ;
         Executedb( cmdBuffer ) ;
      }
      // Same round trip for WFRstCod, the last column of the key.
      cmdBuffer = " ALTER TABLE WFRestr1 ADD GX_AUX VARGRAPHIC(50) CCSID 13488 NOT NULL DEFAULT '' " ;
      Executedb( cmdBuffer ) ;
      cmdBuffer = " ALTER TABLE WFRestr1 ALTER COLUMN GX_AUX SET DEFAULT '' " ;
      Executedb( cmdBuffer ) ;
      cmdBuffer = " UPDATE WFRestr1 SET GX_AUX = RTRIM(WFRstCod) " ;
      Executedb( cmdBuffer ) ;
      try
      {
         cmdBuffer = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) " ;
         Executedb( cmdBuffer ) ;
         cmdBuffer = " ALTER TABLE WFRestr1 DROP COLUMN WFRstCod " ;
         Executedb( cmdBuffer ) ;
      }
      catch (System.Exception)
      {
         cmdBuffer = " CALL QSYS/QCMDEXC('QSYS/ADDRPYLE SEQNBR(9000) MSGID(CPA32B2) RPY(\"I\")',0000000050.00000) " ;
         Executedb( cmdBuffer ) ;
         cmdBuffer = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) " ;
         Executedb( cmdBuffer ) ;
         cmdBuffer = " ALTER TABLE WFRestr1 DROP COLUMN WFRstCod " ;
         Executedb( cmdBuffer ) ;
      }
      cmdBuffer = " ALTER TABLE WFRestr1 ADD WFRstCod VARGRAPHIC(50) CCSID 13488 NOT NULL DEFAULT '' " ;
      Executedb( cmdBuffer ) ;
      cmdBuffer = " ALTER TABLE WFRestr1 ALTER COLUMN WFRstCod SET DEFAULT '' " ;
      Executedb( cmdBuffer ) ;
      cmdBuffer = " UPDATE WFRestr1 SET WFRstCod = GX_AUX " ;
      Executedb( cmdBuffer ) ;
      try
      {
         cmdBuffer = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) " ;
         Executedb( cmdBuffer ) ;
         cmdBuffer = " ALTER TABLE WFRestr1 DROP COLUMN GX_AUX " ;
         Executedb( cmdBuffer ) ;
      }
      catch (System.Exception)
      {
         cmdBuffer = " CALL QSYS/QCMDEXC('QSYS/ADDRPYLE SEQNBR(9000) MSGID(CPA32B2) RPY(\"I\")',0000000050.00000) " ;
         Executedb( cmdBuffer ) ;
         cmdBuffer = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) " ;
         Executedb( cmdBuffer ) ;
         cmdBuffer = " ALTER TABLE WFRestr1 DROP COLUMN GX_AUX " ;
         Executedb( cmdBuffer ) ;
      }
      // Both key columns exist again by this point. Rows whose trimmed values collide on WFRstCod
      // and WFRstValue would make this ALTER fail.
      cmdBuffer = " ALTER TABLE WFRestr1 ADD PRIMARY KEY(WFRstCod, WFRstValue) " ;
      Executedb( cmdBuffer ) ;
   }

   /// <summary>
   /// Runs one SQL string as its own command and releases the command right after. Any exception
   /// from the statement goes back to the caller, which is what lets the catch blocks above react
   /// to it.
   /// </summary>
   private void Executedb( string cmdBuffer )
   {
      // A fresh GxCommand is built for each call on the data store's connection, with the
      // statement text as given.
      RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null) ;
      // The error mask combines the not-found and loop-lock flags for this command.
      RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK ;
      RGZ.ExecuteStmt() ;
      RGZ.Drop() ;
   }

}
}
