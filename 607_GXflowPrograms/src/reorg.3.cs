/*
 * Creates six GXflow tables, and the secondary indexes of four of them, on the default data store,
 * one method per table in this part of the reorganization class. Each method sends Oracle-style
 * DDL through the shared RGZ command field. It tries CREATE TABLE; if that throws, it frees the
 * name by trying DROP TABLE, then DROP VIEW, then DROP FUNCTION, stopping at the first that
 * succeeds, and then runs CREATE TABLE again. Indexes are built only after their table exists, and
 * a failed CREATE INDEX is followed by DROP INDEX and a second CREATE INDEX. Each object name
 * starts with GXflowDBSchemaPrefix.
 */
using System;
namespace GXflow.Programs {
public partial class reorg : GeneXus.Reorg.GXReorganization
{
   /// <summary>
   /// Builds the WFWrkClb table and its index on the second key column. The table is created before
   /// the index because the index statement refers to the table by name.
   /// </summary>
   public void CreateWFWrkClb( )
   {
      // Holds each DDL statement in turn; the same variable is reused for every create and drop in
      // this method.
      String sDDL ;
      try
      {
         // The prefix is joined to the name with no separator, so it must carry its own: a prefix
         // of "WF." gives "WF.WFWrkClb". The composite primary key makes each (ItemId, PItemid)
         // pair unique, while either column alone may repeat.
         sDDL = " CREATE TABLE "+GXflowDBSchemaPrefix+"WFWrkClb (WFWrkClbItemId NUMERIC(10) NOT NULL , WFWrkClbPItemid NUMERIC(10) NOT NULL , WFWrkClbSts NCHAR(1) NOT NULL , PRIMARY KEY(WFWrkClbItemId, WFWrkClbPItemid))  " ;
         // RGZ is a class field shared by all these methods, so each statement overwrites the
         // previous command; two of these methods running at once would replace each other's
         // command.
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         // The mask is set before ExecuteStmt so that it governs how the data layer handles errors
         // for this one statement.
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         // Releases the command once it has run; if ExecuteStmt throws, this line is skipped and
         // control goes straight to the catch.
         RGZ.Drop();
      }
      catch ( Exception )
      {
         // Any failure of the first CREATE TABLE, whatever its cause, leads here. The name is
         // assumed to be taken by an old table, view or function, and each nested catch tries the
         // next kind of object.
         try
         {
            sDDL = " DROP TABLE "+GXflowDBSchemaPrefix+"WFWrkClb " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception )
         {
            try
            {
               // Reached only when DROP TABLE failed, for example when the name belongs to a view
               // rather than a table.
               sDDL = " DROP VIEW "+GXflowDBSchemaPrefix+"WFWrkClb CASCADE CONSTRAINTS " ;
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch ( Exception )
            {
               try
               {
                  // Last attempt in the chain, with a different mask combination from the other
                  // steps; if it also fails, the empty catch below swallows the error and the
                  // method still goes on to recreate the table.
                  sDDL = " DROP FUNCTION "+GXflowDBSchemaPrefix+"WFWrkClb CASCADE CONSTRAINTS " ;
                  RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKLOCKERR | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch ( Exception )
               {
               }
            }
         }
         // This second CREATE TABLE has no try, so if the name is still taken or the statement
         // fails again, the exception leaves the method. After a successful drop, the rebuilt
         // table starts with no rows. The text must match the first CREATE TABLE exactly, or the
         // two paths would build different tables.
         sDDL = " CREATE TABLE "+GXflowDBSchemaPrefix+"WFWrkClb (WFWrkClbItemId NUMERIC(10) NOT NULL , WFWrkClbPItemid NUMERIC(10) NOT NULL , WFWrkClbSts NCHAR(1) NOT NULL , PRIMARY KEY(WFWrkClbItemId, WFWrkClbPItemid))  " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }
      try
      {
         // The primary key leads with WFWrkClbItemId, so it cannot serve lookups on
         // WFWrkClbPItemid alone; this index covers those.
         sDDL = " CREATE INDEX "+GXflowDBSchemaPrefix+"IWFWRKCLB2 ON "+GXflowDBSchemaPrefix+"WFWrkClb (WFWrkClbPItemid ) " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }
      catch ( Exception )
      {
         // The index is assumed to exist already. Neither the drop nor the second create is
         // guarded, so a failure in either one reaches the caller.
         sDDL = " DROP INDEX "+GXflowDBSchemaPrefix+"IWFWRKCLB2 " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKLOCKERR | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         sDDL = " CREATE INDEX "+GXflowDBSchemaPrefix+"IWFWRKCLB2 ON "+GXflowDBSchemaPrefix+"WFWrkClb (WFWrkClbPItemid ) " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }
   }

   /// <summary>
   /// Builds the WFWorklist table and two indexes on it, following the same create, drop and
   /// recreate pattern as the other methods.
   /// </summary>
   public void CreateWFWorklist( )
   {
      String sDDL ;
      try
      {
         // Keyed on (ItemId, UsrCod), so one item can appear once for each user code. The user
         // code is NVARCHAR2(100) and the role code is NUMERIC(6), holding up to six digits.
         sDDL = " CREATE TABLE "+GXflowDBSchemaPrefix+"WFWorklist (WFWrkLstItemId NUMERIC(10) NOT NULL , WFWrkLstUsrCod NVARCHAR2(100) NOT NULL , WFWrkLstRolCod NUMERIC(6) NOT NULL , PRIMARY KEY(WFWrkLstItemId, WFWrkLstUsrCod))  " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }
      catch ( Exception )
      {
         try
         {
            sDDL = " DROP TABLE "+GXflowDBSchemaPrefix+"WFWorklist " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception )
         {
            try
            {
               sDDL = " DROP VIEW "+GXflowDBSchemaPrefix+"WFWorklist CASCADE CONSTRAINTS " ;
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch ( Exception )
            {
               try
               {
                  sDDL = " DROP FUNCTION "+GXflowDBSchemaPrefix+"WFWorklist CASCADE CONSTRAINTS " ;
                  RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKLOCKERR | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch ( Exception )
               {
               }
            }
         }
         // Rebuild after the name was freed. It is unguarded and must stay identical to the first
         // CREATE TABLE in this method.
         sDDL = " CREATE TABLE "+GXflowDBSchemaPrefix+"WFWorklist (WFWrkLstItemId NUMERIC(10) NOT NULL , WFWrkLstUsrCod NVARCHAR2(100) NOT NULL , WFWrkLstRolCod NUMERIC(6) NOT NULL , PRIMARY KEY(WFWrkLstItemId, WFWrkLstUsrCod))  " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }
      try
      {
         // Because (WFWrkLstItemId, WFWrkLstUsrCod) is already the primary key, any row set that
         // satisfies the key also satisfies this wider unique index. For example, rows (5, "ana",
         // 1) and (5, "ana", 2) are already rejected by the key, so the UNIQUE here never rejects
         // a row the key accepts.
         sDDL = " CREATE UNIQUE INDEX "+GXflowDBSchemaPrefix+"UWFWRKLST1 ON "+GXflowDBSchemaPrefix+"WFWorklist (WFWrkLstUsrCod ,WFWrkLstItemId ,WFWrkLstRolCod ) " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }
      catch ( Exception )
      {
         // Same recovery as for the other indexes: drop the existing index under this name, then
         // create it again, with neither step guarded.
         sDDL = " DROP INDEX "+GXflowDBSchemaPrefix+"UWFWRKLST1 " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKLOCKERR | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         sDDL = " CREATE UNIQUE INDEX "+GXflowDBSchemaPrefix+"UWFWRKLST1 ON "+GXflowDBSchemaPrefix+"WFWorklist (WFWrkLstUsrCod ,WFWrkLstItemId ,WFWrkLstRolCod ) " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }
      try
      {
         // Not unique. The key order is user code ascending, then item id descending, so the
         // entries for one user run from the highest item id to the lowest, e.g. 42, 17, 3.
         sDDL = " CREATE INDEX "+GXflowDBSchemaPrefix+"UWFWRKLST2 ON "+GXflowDBSchemaPrefix+"WFWorklist (WFWrkLstUsrCod ,WFWrkLstItemId DESC) " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }
      catch ( Exception )
      {
         // Drops the non-unique descending index before creating it again; an error in either
         // statement leaves the method.
         sDDL = " DROP INDEX "+GXflowDBSchemaPrefix+"UWFWRKLST2 " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKLOCKERR | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         sDDL = " CREATE INDEX "+GXflowDBSchemaPrefix+"UWFWRKLST2 ON "+GXflowDBSchemaPrefix+"WFWorklist (WFWrkLstUsrCod ,WFWrkLstItemId DESC) " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }
   }

   /// <summary>
   /// Builds the WFWIComments table. It has no secondary index, so the method ends once the table
   /// exists.
   /// </summary>
   public void CreateWFWIComments( )
   {
      String sDDL ;
      try
      {
         // Single-column key: each comment id appears once. The text is NCLOB, a large Unicode
         // object, and NOT NULL, so every row must carry some text.
         sDDL = " CREATE TABLE "+GXflowDBSchemaPrefix+"WFWIComments (WFCommId NUMERIC(10) NOT NULL , WFItemComm NCLOB NOT NULL , PRIMARY KEY(WFCommId))  " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }
      catch ( Exception )
      {
         try
         {
            sDDL = " DROP TABLE "+GXflowDBSchemaPrefix+"WFWIComments " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception )
         {
            try
            {
               sDDL = " DROP VIEW "+GXflowDBSchemaPrefix+"WFWIComments CASCADE CONSTRAINTS " ;
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch ( Exception )
            {
               try
               {
                  sDDL = " DROP FUNCTION "+GXflowDBSchemaPrefix+"WFWIComments CASCADE CONSTRAINTS " ;
                  RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKLOCKERR | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch ( Exception )
               {
               }
            }
         }
         // Unguarded rebuild; it must match the first CREATE TABLE of this method.
         sDDL = " CREATE TABLE "+GXflowDBSchemaPrefix+"WFWIComments (WFCommId NUMERIC(10) NOT NULL , WFItemComm NCLOB NOT NULL , PRIMARY KEY(WFCommId))  " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }
   }

   /// <summary>
   /// Builds WFUsrVisPrefGrp, which links user codes to preference group ids, and adds an index on
   /// the group id.
   /// </summary>
   public void CreateWFUsrVisPrefGrp( )
   {
      String sDDL ;
      try
      {
         // The key (WFUsrCod, WFPrefGrpId) allows many groups per user and many users per group,
         // but each pairing only once. NUMERIC(4) limits group ids to four digits, so 9999 at
         // most.
         sDDL = " CREATE TABLE "+GXflowDBSchemaPrefix+"WFUsrVisPrefGrp (WFUsrCod NVARCHAR2(100) NOT NULL , WFPrefGrpId NUMERIC(4) NOT NULL , PRIMARY KEY(WFUsrCod, WFPrefGrpId))  " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }
      catch ( Exception )
      {
         try
         {
            sDDL = " DROP TABLE "+GXflowDBSchemaPrefix+"WFUsrVisPrefGrp " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception )
         {
            try
            {
               sDDL = " DROP VIEW "+GXflowDBSchemaPrefix+"WFUsrVisPrefGrp CASCADE CONSTRAINTS " ;
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch ( Exception )
            {
               try
               {
                  sDDL = " DROP FUNCTION "+GXflowDBSchemaPrefix+"WFUsrVisPrefGrp CASCADE CONSTRAINTS " ;
                  RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKLOCKERR | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch ( Exception )
               {
               }
            }
         }
         sDDL = " CREATE TABLE "+GXflowDBSchemaPrefix+"WFUsrVisPrefGrp (WFUsrCod NVARCHAR2(100) NOT NULL , WFPrefGrpId NUMERIC(4) NOT NULL , PRIMARY KEY(WFUsrCod, WFPrefGrpId))  " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }
      try
      {
         // The key leads with the user code, so finding all users of one group would otherwise
         // scan the table; this index is on the group id alone.
         sDDL = " CREATE INDEX "+GXflowDBSchemaPrefix+"IWFUSRVISPREFGRP1 ON "+GXflowDBSchemaPrefix+"WFUsrVisPrefGrp (WFPrefGrpId ) " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }
      catch ( Exception )
      {
         // If creating the index failed, the existing index under this name is dropped and created
         // again; failures here are not caught.
         sDDL = " DROP INDEX "+GXflowDBSchemaPrefix+"IWFUSRVISPREFGRP1 " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKLOCKERR | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         sDDL = " CREATE INDEX "+GXflowDBSchemaPrefix+"IWFUSRVISPREFGRP1 ON "+GXflowDBSchemaPrefix+"WFUsrVisPrefGrp (WFPrefGrpId ) " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }
   }

   /// <summary>
   /// Builds WFUsrVFld with a three-part key and no secondary index.
   /// </summary>
   public void CreateWFUsrVFld( )
   {
      String sDDL ;
      try
      {
         // NCHAR columns are fixed-width, so values are padded with blanks: a name of "Inbox" is
         // stored in NCHAR(30) padded out to 30 characters. The key makes each name unique per
         // (user, application) pair, and the filter is a NOT NULL NCLOB.
         sDDL = " CREATE TABLE "+GXflowDBSchemaPrefix+"WFUsrVFld (WFUsrCod NVARCHAR2(100) NOT NULL , WFUsrVFldApp NCHAR(100) NOT NULL , WFUsrVFldName NCHAR(30) NOT NULL , WFUsrVFldFilter NCLOB NOT NULL , PRIMARY KEY(WFUsrCod, WFUsrVFldApp, WFUsrVFldName))  " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }
      catch ( Exception )
      {
         try
         {
            sDDL = " DROP TABLE "+GXflowDBSchemaPrefix+"WFUsrVFld " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception )
         {
            try
            {
               sDDL = " DROP VIEW "+GXflowDBSchemaPrefix+"WFUsrVFld CASCADE CONSTRAINTS " ;
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch ( Exception )
            {
               try
               {
                  sDDL = " DROP FUNCTION "+GXflowDBSchemaPrefix+"WFUsrVFld CASCADE CONSTRAINTS " ;
                  RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKLOCKERR | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch ( Exception )
               {
               }
            }
         }
         // Unguarded rebuild after the name was freed; it must match the first CREATE TABLE text
         // above.
         sDDL = " CREATE TABLE "+GXflowDBSchemaPrefix+"WFUsrVFld (WFUsrCod NVARCHAR2(100) NOT NULL , WFUsrVFldApp NCHAR(100) NOT NULL , WFUsrVFldName NCHAR(30) NOT NULL , WFUsrVFldFilter NCLOB NOT NULL , PRIMARY KEY(WFUsrCod, WFUsrVFldApp, WFUsrVFldName))  " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }
   }

   /// <summary>
   /// Builds WFUsrPref and two secondary indexes on it. The table comes first, and each index is
   /// then handled in its own try, so a failure with the first index stops the method before the
   /// second is attempted.
   /// </summary>
   public void CreateWFUsrPref( )
   {
      String sDDL ;
      try
      {
         // One value per (user, preference id). Value and scope are fixed-width NCHAR, so short
         // strings are blank-padded to 100 and 20 characters.
         sDDL = " CREATE TABLE "+GXflowDBSchemaPrefix+"WFUsrPref (WFUsrCod NVARCHAR2(100) NOT NULL , WFPrefId NUMERIC(4) NOT NULL , WFUsrPrefValue NCHAR(100) NOT NULL , WFPrefScope NCHAR(20) NOT NULL , PRIMARY KEY(WFUsrCod, WFPrefId))  " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }
      catch ( Exception )
      {
         try
         {
            sDDL = " DROP TABLE "+GXflowDBSchemaPrefix+"WFUsrPref " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception )
         {
            try
            {
               sDDL = " DROP VIEW "+GXflowDBSchemaPrefix+"WFUsrPref CASCADE CONSTRAINTS " ;
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch ( Exception )
            {
               try
               {
                  sDDL = " DROP FUNCTION "+GXflowDBSchemaPrefix+"WFUsrPref CASCADE CONSTRAINTS " ;
                  RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKLOCKERR | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch ( Exception )
               {
               }
            }
         }
         sDDL = " CREATE TABLE "+GXflowDBSchemaPrefix+"WFUsrPref (WFUsrCod NVARCHAR2(100) NOT NULL , WFPrefId NUMERIC(4) NOT NULL , WFUsrPrefValue NCHAR(100) NOT NULL , WFPrefScope NCHAR(20) NOT NULL , PRIMARY KEY(WFUsrCod, WFPrefId))  " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }
      try
      {
         // Supports lookups by preference id alone, which the key leading with the user code
         // cannot serve.
         sDDL = " CREATE INDEX "+GXflowDBSchemaPrefix+"IWFUSRPREF1 ON "+GXflowDBSchemaPrefix+"WFUsrPref (WFPrefId ) " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }
      catch ( Exception )
      {
         // Drop and recreate of IWFUSRPREF1; an error in either statement leaves the method and
         // skips the UWFUSRPREF1 step below.
         sDDL = " DROP INDEX "+GXflowDBSchemaPrefix+"IWFUSRPREF1 " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKLOCKERR | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         sDDL = " CREATE INDEX "+GXflowDBSchemaPrefix+"IWFUSRPREF1 ON "+GXflowDBSchemaPrefix+"WFUsrPref (WFPrefId ) " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }
      try
      {
         // Created without UNIQUE, so one user may hold several rows with the same scope: ("ana",
         // 1, ..., "global") and ("ana", 2, ..., "global") can both be stored. The index lets all
         // preferences of one user in one scope be found together.
         sDDL = " CREATE INDEX "+GXflowDBSchemaPrefix+"UWFUSRPREF1 ON "+GXflowDBSchemaPrefix+"WFUsrPref (WFUsrCod ,WFPrefScope ) " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }
      catch ( Exception )
      {
         // Same unguarded drop and recreate as the index steps above; this is the last statement
         // of the method.
         sDDL = " DROP INDEX "+GXflowDBSchemaPrefix+"UWFUSRPREF1 " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKLOCKERR | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         sDDL = " CREATE INDEX "+GXflowDBSchemaPrefix+"UWFUSRPREF1 ON "+GXflowDBSchemaPrefix+"WFUsrPref (WFUsrCod ,WFPrefScope ) " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }
   }

}
}
