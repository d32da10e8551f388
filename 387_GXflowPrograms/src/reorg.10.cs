/*
 * Converts four text columns of the WFUsers table to VARGRAPHIC columns of set lengths, and adds
 * WFUsrLoginName. Each existing column is copied, right-trimmed, into a temporary GX_AUX column,
 * dropped, recreated and then refilled. Every statement runs through ExecuteReorgStatement against
 * the default data store.
 */
namespace GXflow.Programs {
  using System;
  using GeneXus.Application;
  using GeneXus.Metadata;
  using GeneXus.Data.ADO;
  using GeneXus.Data;
  using GeneXus.Data.NTier;
  using GeneXus.Data.NTier.ADO;
  using GeneXus.Reorg;
  using System.Data.SqlClient;
  using System.Data.SqlTypes;
  using System.Xml.Serialization;
  public partial class reorg : GXReorganization {
    public  void ReorganizeWFUsers( )
    {
      // WFUsrLoginName is only added, so existing rows receive the empty-string default.
      AddWFUsersColumn( "WFUsrLoginName", 100) ;
      /* Rebuild WFUsrSH through the auxiliary column. */
      AddWFUsersColumn( "GX_AUX", 200) ;
      // The copy lives only in GX_AUX until WFUsrSH is recreated. RTRIM strips trailing blanks, so
      // 'ab  ' becomes 'ab'.
      ExecuteReorgStatement( " UPDATE WFUsers SET GX_AUX = RTRIM(WFUsrSH) ") ;
      DropWFUsersColumn( "WFUsrSH") ;
      AddWFUsersColumn( "WFUsrSH", 200) ;
      ExecuteReorgStatement( " UPDATE WFUsers SET WFUsrSH = GX_AUX ") ;
      // Dropping GX_AUX frees the name for the next rebuild, which adds it again at its own
      // length.
      DropWFUsersColumn( "GX_AUX") ;
      /* Rebuild WFUsrUSub through the auxiliary column. */
      AddWFUsersColumn( "GX_AUX", 100) ;
      ExecuteReorgStatement( " UPDATE WFUsers SET GX_AUX = RTRIM(WFUsrUSub) ") ;
      DropWFUsersColumn( "WFUsrUSub") ;
      AddWFUsersColumn( "WFUsrUSub", 100) ;
      ExecuteReorgStatement( " UPDATE WFUsers SET WFUsrUSub = GX_AUX ") ;
      DropWFUsersColumn( "GX_AUX") ;
      /* Rebuild WFUsrName through the auxiliary column. */
      AddWFUsersColumn( "GX_AUX", 100) ;
      ExecuteReorgStatement( " UPDATE WFUsers SET GX_AUX = RTRIM(WFUsrName) ") ;
      DropWFUsersColumn( "WFUsrName") ;
      AddWFUsersColumn( "WFUsrName", 100) ;
      ExecuteReorgStatement( " UPDATE WFUsers SET WFUsrName = GX_AUX ") ;
      DropWFUsersColumn( "GX_AUX") ;
      /* Rebuild the key column WFUsrCod through the auxiliary column. */
      ExecuteReorgStatement( " ALTER TABLE WFUsers DROP PRIMARY KEY ") ;
      AddWFUsersColumn( "GX_AUX", 100) ;
      ExecuteReorgStatement( " UPDATE WFUsers SET GX_AUX = RTRIM(WFUsrCod) ") ;
      DropWFUsersColumn( "WFUsrCod") ;
      AddWFUsersColumn( "WFUsrCod", 100) ;
      ExecuteReorgStatement( " UPDATE WFUsers SET WFUsrCod = GX_AUX ") ;
      DropWFUsersColumn( "GX_AUX") ;
      ExecuteReorgStatement( " ALTER TABLE WFUsers ADD PRIMARY KEY(WFUsrCod) ") ;
   }

    private void AddWFUsersColumn( string column ,
                                   int length )
    {
      // NOT NULL DEFAULT '' lets the column be added to a table that already holds rows.
      ExecuteReorgStatement( " ALTER TABLE WFUsers ADD " + column + " VARGRAPHIC(" + length + ") CCSID 13488 NOT NULL DEFAULT '' ") ;
      ExecuteReorgStatement( " ALTER TABLE WFUsers ALTER COLUMN " + column + " SET DEFAULT '' ") ;
   }

    private void DropWFUsersColumn( string column )
    {
      try
      {
         ExecuteReorgStatement( " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) ") ;
         ExecuteReorgStatement( " ALTER TABLE WFUsers DROP COLUMN " + column + " ") ;
      }
      catch ( Exception )
      {
         /* Register an automatic reply for the drop confirmation and retry. */
         ExecuteReorgStatement( " CALL QSYS/QCMDEXC('QSYS/ADDRPYLE SEQNBR(9000) MSGID(CPA32B2) RPY(\"I\")',0000000050.00000) ") ;
         // When the first drop fails, a reply-list entry for CPA32B2 is added and the drop is
         // retried; a second failure is not caught.
         ExecuteReorgStatement( " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) ") ;
         ExecuteReorgStatement( " ALTER TABLE WFUsers DROP COLUMN " + column + " ") ;
      }
   }

    private void ExecuteReorgStatement( string cmdBuffer )
    {
      RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
      // Not-found and lock-loop conditions are masked; other errors reach the caller.
      RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
      RGZ.ExecuteStmt() ;
      RGZ.Drop();
   }

  }
}
