/*
 * Rebuilds the tables CAApp, CAAudCon, CAConMd, CAConMdMV and CAConMdV to a new column layout,
 * with one public method per table and the same sequence in each. Each method creates a staging
 * table GXA00nn with the new layout, runs a conversion object against context, drops the old
 * table, renames the staging table to the old name, adds the primary key and then creates any
 * secondary indexes. Every statement goes through the shared RGZ field. A GxCommand is built on
 * dsDefault with GXflowDBSchemaPrefix put before each object name, given an error mask, executed,
 * and dropped before RGZ is assigned again. The DDL uses Informix syntax, such as lvarchar,
 * DATETIME YEAR TO SECOND and an IN clause naming the storage space.
 */
using System;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Data;
using GeneXus.Data.ADO;
namespace GXflow.Programs
{
   public partial class reorg : GXReorganization
   {
      /// <summary>
      /// Rebuilds CAApp through the staging table GXA0023, and the steps must keep this order. The
      /// staging table has to exist before the conversion runs, and the old CAApp must be gone
      /// before the rename can reuse its name. An exception thrown outside the two try blocks is
      /// not caught here. It leaves the tables as the last completed statement left them, for
      /// example GXA0023 filled but CAApp not yet dropped.
      /// </summary>
      public void ReorganizeCAApp( )
      {
         try
         {
            // The first five columns are NOT NULL and the last five are nullable, so rows put into
            // GXA0023 must supply CAAppId, CAAppDsc, CAAppEstReq, CAAppAudReq and CAAppTyp. No key
            // is declared here, because the primary key is added only after the rename. With a
            // prefix of "gx." the statement creates gx.GXA0023.
            RGZ = new GxCommand( dsDefault.Db, " CREATE TABLE "+GXflowDBSchemaPrefix+"GXA0023 (CAAppId DECIMAL( 10) NOT NULL , CAAppDsc CHAR(254) NOT NULL , CAAppEstReq SMALLINT NOT NULL , CAAppAudReq SMALLINT NOT NULL , CAAppTyp SMALLINT NOT NULL , CAAppPathFdr lvarchar(400) , CAAppSchReq SMALLINT , CAAppSchIdxPath lvarchar(400) , CAAppAutInsCert SMALLINT , CAAppCertsFdr lvarchar(400) ) IN testpg16  ", dsDefault, 0, true, false, null) ;
            // Every CREATE, RENAME and ALTER combines GX_NOMASK with GX_MASKLOOPLOCK, while every
            // DROP uses GX_MASKOBJEXIST in place of GX_NOMASK.
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            // Drop is called on each command before RGZ is pointed at the next statement.
            RGZ.Drop();
         }
         catch ( System.Exception e )
         {
            // Reached when the first CREATE throws, for instance because GXA0023 is left over from
            // an earlier run. The table is dropped and the same statement is issued again. That
            // second CREATE is outside any try, so if it also fails the exception leaves the
            // method.
            RGZ = new GxCommand( dsDefault.Db, " DROP TABLE "+GXflowDBSchemaPrefix+"GXA0023 ", dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
            // This text must stay identical to the CREATE in the try block, so a change to the new
            // layout has to be made in both strings.
            RGZ = new GxCommand( dsDefault.Db, " CREATE TABLE "+GXflowDBSchemaPrefix+"GXA0023 (CAAppId DECIMAL( 10) NOT NULL , CAAppDsc CHAR(254) NOT NULL , CAAppEstReq SMALLINT NOT NULL , CAAppAudReq SMALLINT NOT NULL , CAAppTyp SMALLINT NOT NULL , CAAppPathFdr lvarchar(400) , CAAppSchReq SMALLINT , CAAppSchIdxPath lvarchar(400) , CAAppAutInsCert SMALLINT , CAAppCertsFdr lvarchar(400) ) IN testpg16  ", dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         // Runs after GXA0023 exists and before CAApp is dropped. Any data it needs from CAApp
         // must be read here, because the next statement removes that table.
         new caappconversion(context ).execute();
         // Dropping the old table frees the name CAApp for the rename that follows. From here on,
         // GXA0023 holds the only copy of the data.
         RGZ = new GxCommand( dsDefault.Db, " DROP TABLE "+GXflowDBSchemaPrefix+"CAApp ", dsDefault, 0, true, false, null) ;
         RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         // Moves the staging table to the final name; with a prefix of "gx." this reads RENAME
         // TABLE gx.GXA0023 TO gx.CAApp.
         RGZ = new GxCommand( dsDefault.Db, " RENAME TABLE "+GXflowDBSchemaPrefix+"GXA0023 TO "+GXflowDBSchemaPrefix+"CAApp ", dsDefault, 0, true, false, null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         // The primary key on CAAppId is added after the rename, so it belongs to the table named
         // CAApp. Duplicate CAAppId values left by the conversion would make this statement fail.
         RGZ = new GxCommand( dsDefault.Db, " ALTER TABLE "+GXflowDBSchemaPrefix+"CAApp ADD CONSTRAINT PRIMARY KEY(CAAppId) ", dsDefault, 0, true, false, null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         /* Index for table CAApp, new structure with changes */
         try
         {
            // The secondary index UCAAPP1 on CAAppDsc is built only after the data and key are in
            // place. If this CREATE throws, for example because an index of that name already
            // exists, the catch drops it and creates it again. A failure in that retry propagates.
            RGZ = new GxCommand( dsDefault.Db, " CREATE INDEX "+GXflowDBSchemaPrefix+"UCAAPP1 ON "+GXflowDBSchemaPrefix+"CAApp (CAAppDsc ) ", dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch ( Exception e )
         {
            /* Next, the index is dropped and created again. */
            RGZ = new GxCommand( dsDefault.Db, " DROP INDEX "+GXflowDBSchemaPrefix+"UCAAPP1 ", dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
            RGZ = new GxCommand( dsDefault.Db, " CREATE INDEX "+GXflowDBSchemaPrefix+"UCAAPP1 ON "+GXflowDBSchemaPrefix+"CAApp (CAAppDsc ) ", dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Rebuilds CAAudCon through the staging table GXA0024, in the same order as ReorganizeCAApp.
      /// It then creates two secondary indexes, each with its own drop-and-retry path.
      /// </summary>
      public void ReorganizeCAAudCon( )
      {
         try
         {
            // CAAtcFch is a DATETIME YEAR TO SECOND. All eight columns are NOT NULL, so the
            // conversion must fill every column of every row it writes.
            RGZ = new GxCommand( dsDefault.Db, " CREATE TABLE "+GXflowDBSchemaPrefix+"GXA0024 (CAAtcFch DateTime Year to Second NOT NULL , CAConId DECIMAL( 10) NOT NULL , CAConLng CHAR(3) NOT NULL , CAConVers INT NOT NULL , CAAtcAppId DECIMAL( 10) NOT NULL , CAAtcResp CHAR(254) NOT NULL , CAAtcAct SMALLINT NOT NULL , CAAtcDet CHAR(254) NOT NULL ) IN testpg16  ", dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch ( System.Exception e )
         {
            // Same recovery as for GXA0023: a leftover staging table is dropped and the create is
            // issued once more, outside any try.
            RGZ = new GxCommand( dsDefault.Db, " DROP TABLE "+GXflowDBSchemaPrefix+"GXA0024 ", dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
            RGZ = new GxCommand( dsDefault.Db, " CREATE TABLE "+GXflowDBSchemaPrefix+"GXA0024 (CAAtcFch DateTime Year to Second NOT NULL , CAConId DECIMAL( 10) NOT NULL , CAConLng CHAR(3) NOT NULL , CAConVers INT NOT NULL , CAAtcAppId DECIMAL( 10) NOT NULL , CAAtcResp CHAR(254) NOT NULL , CAAtcAct SMALLINT NOT NULL , CAAtcDet CHAR(254) NOT NULL ) IN testpg16  ", dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         // Must run before the DROP of CAAudCon that follows, since that table is gone afterwards.
         new caaudconconversion(context ).execute();
         RGZ = new GxCommand( dsDefault.Db, " DROP TABLE "+GXflowDBSchemaPrefix+"CAAudCon ", dsDefault, 0, true, false, null) ;
         RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         RGZ = new GxCommand( dsDefault.Db, " RENAME TABLE "+GXflowDBSchemaPrefix+"GXA0024 TO "+GXflowDBSchemaPrefix+"CAAudCon ", dsDefault, 0, true, false, null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         // The key leads with CAAtcFch at one-second precision. Two rows with the same CAConId,
         // CAConLng and CAConVers stamped in the same second would collide and make this statement
         // fail.
         RGZ = new GxCommand( dsDefault.Db, " ALTER TABLE "+GXflowDBSchemaPrefix+"CAAudCon ADD CONSTRAINT PRIMARY KEY(CAAtcFch, CAConId, CAConLng, CAConVers) ", dsDefault, 0, true, false, null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         /* Index for table CAAudCon, new structure with changes */
         try
         {
            // ICAAUDC2 indexes CAAtcAppId, which is not part of this table's primary key.
            RGZ = new GxCommand( dsDefault.Db, " CREATE INDEX "+GXflowDBSchemaPrefix+"ICAAUDC2 ON "+GXflowDBSchemaPrefix+"CAAudCon (CAAtcAppId ) ", dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch ( Exception e )
         {
            /* Next, the index is dropped and created again. */
            RGZ = new GxCommand( dsDefault.Db, " DROP INDEX "+GXflowDBSchemaPrefix+"ICAAUDC2 ", dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
            RGZ = new GxCommand( dsDefault.Db, " CREATE INDEX "+GXflowDBSchemaPrefix+"ICAAUDC2 ON "+GXflowDBSchemaPrefix+"CAAudCon (CAAtcAppId ) ", dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         /* Index for table CAAudCon, new structure with changes */
         try
         {
            // ICAAUDC1 covers CAConId, CAConLng and CAConVers. In the primary key these columns
            // come after CAAtcFch, so lookups on them alone get their own index.
            RGZ = new GxCommand( dsDefault.Db, " CREATE INDEX "+GXflowDBSchemaPrefix+"ICAAUDC1 ON "+GXflowDBSchemaPrefix+"CAAudCon (CAConId ,CAConLng ,CAConVers ) ", dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch ( Exception e )
         {
            /* Next, the index is dropped and created again. */
            RGZ = new GxCommand( dsDefault.Db, " DROP INDEX "+GXflowDBSchemaPrefix+"ICAAUDC1 ", dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
            RGZ = new GxCommand( dsDefault.Db, " CREATE INDEX "+GXflowDBSchemaPrefix+"ICAAUDC1 ON "+GXflowDBSchemaPrefix+"CAAudCon (CAConId ,CAConLng ,CAConVers ) ", dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Rebuilds CAConMd through the staging table GXA0030 with the same sequence: create,
      /// convert, drop, rename, key, then one secondary index.
      /// </summary>
      public void ReorganizeCAConMd( )
      {
         try
         {
            // All six columns are NOT NULL, and CAMtId CHAR(50) and CACmtVal CHAR(254) are fixed
            // width.
            RGZ = new GxCommand( dsDefault.Db, " CREATE TABLE "+GXflowDBSchemaPrefix+"GXA0030 (CAConId DECIMAL( 10) NOT NULL , CAConLng CHAR(3) NOT NULL , CAConVers INT NOT NULL , CAMtAppId DECIMAL( 10) NOT NULL , CAMtId CHAR(50) NOT NULL , CACmtVal CHAR(254) NOT NULL ) IN testpg16  ", dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch ( System.Exception e )
         {
            RGZ = new GxCommand( dsDefault.Db, " DROP TABLE "+GXflowDBSchemaPrefix+"GXA0030 ", dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
            RGZ = new GxCommand( dsDefault.Db, " CREATE TABLE "+GXflowDBSchemaPrefix+"GXA0030 (CAConId DECIMAL( 10) NOT NULL , CAConLng CHAR(3) NOT NULL , CAConVers INT NOT NULL , CAMtAppId DECIMAL( 10) NOT NULL , CAMtId CHAR(50) NOT NULL , CACmtVal CHAR(254) NOT NULL ) IN testpg16  ", dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         // The conversion must finish before CAConMd is dropped on the next statement.
         new caconmdconversion(context ).execute();
         RGZ = new GxCommand( dsDefault.Db, " DROP TABLE "+GXflowDBSchemaPrefix+"CAConMd ", dsDefault, 0, true, false, null) ;
         RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         RGZ = new GxCommand( dsDefault.Db, " RENAME TABLE "+GXflowDBSchemaPrefix+"GXA0030 TO "+GXflowDBSchemaPrefix+"CAConMd ", dsDefault, 0, true, false, null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         // With this five-column key, each combination of CAConId, CAConLng, CAConVers, CAMtAppId
         // and CAMtId may hold only one CACmtVal.
         RGZ = new GxCommand( dsDefault.Db, " ALTER TABLE "+GXflowDBSchemaPrefix+"CAConMd ADD CONSTRAINT PRIMARY KEY(CAConId, CAConLng, CAConVers, CAMtAppId, CAMtId) ", dsDefault, 0, true, false, null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         /* Index for table CAConMd, new structure with changes */
         try
         {
            // ICACONM5 indexes CAMtAppId and CAMtId, the last two key columns, which the key
            // itself does not lead with.
            RGZ = new GxCommand( dsDefault.Db, " CREATE INDEX "+GXflowDBSchemaPrefix+"ICACONM5 ON "+GXflowDBSchemaPrefix+"CAConMd (CAMtAppId ,CAMtId ) ", dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch ( Exception e )
         {
            /* Next, the index is dropped and created again. */
            RGZ = new GxCommand( dsDefault.Db, " DROP INDEX "+GXflowDBSchemaPrefix+"ICACONM5 ", dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
            RGZ = new GxCommand( dsDefault.Db, " CREATE INDEX "+GXflowDBSchemaPrefix+"ICACONM5 ON "+GXflowDBSchemaPrefix+"CAConMd (CAMtAppId ,CAMtId ) ", dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Rebuilds CAConMdMV through GXA0031. Unlike the other methods it creates no secondary index
      /// and ends once the primary key is added.
      /// </summary>
      public void ReorganizeCAConMdMV( )
      {
         try
         {
            // Same columns as GXA0030 except the last, CACmtMVal, which becomes part of the key
            // added later.
            RGZ = new GxCommand( dsDefault.Db, " CREATE TABLE "+GXflowDBSchemaPrefix+"GXA0031 (CAConId DECIMAL( 10) NOT NULL , CAConLng CHAR(3) NOT NULL , CAConVers INT NOT NULL , CAMtAppId DECIMAL( 10) NOT NULL , CAMtId CHAR(50) NOT NULL , CACmtMVal CHAR(254) NOT NULL ) IN testpg16  ", dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch ( System.Exception e )
         {
            RGZ = new GxCommand( dsDefault.Db, " DROP TABLE "+GXflowDBSchemaPrefix+"GXA0031 ", dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
            RGZ = new GxCommand( dsDefault.Db, " CREATE TABLE "+GXflowDBSchemaPrefix+"GXA0031 (CAConId DECIMAL( 10) NOT NULL , CAConLng CHAR(3) NOT NULL , CAConVers INT NOT NULL , CAMtAppId DECIMAL( 10) NOT NULL , CAMtId CHAR(50) NOT NULL , CACmtMVal CHAR(254) NOT NULL ) IN testpg16  ", dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         // Has to complete before the old CAConMdMV is dropped below.
         new caconmdmvconversion(context ).execute();
         RGZ = new GxCommand( dsDefault.Db, " DROP TABLE "+GXflowDBSchemaPrefix+"CAConMdMV ", dsDefault, 0, true, false, null) ;
         RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         RGZ = new GxCommand( dsDefault.Db, " RENAME TABLE "+GXflowDBSchemaPrefix+"GXA0031 TO "+GXflowDBSchemaPrefix+"CAConMdMV ", dsDefault, 0, true, false, null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         // The key spans all six columns, including CACmtMVal. The same CAConId, CAConLng,
         // CAConVers, CAMtAppId and CAMtId may therefore appear on several rows with different
         // values, and only exact duplicate rows are rejected.
         RGZ = new GxCommand( dsDefault.Db, " ALTER TABLE "+GXflowDBSchemaPrefix+"CAConMdMV ADD CONSTRAINT PRIMARY KEY(CAConId, CAConLng, CAConVers, CAMtAppId, CAMtId, CACmtMVal) ", dsDefault, 0, true, false, null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
      }

      /// <summary>
      /// Rebuilds CAConMdV through GXA0032 with the same sequence and one secondary index.
      /// </summary>
      public void ReorganizeCAConMdV( )
      {
         try
         {
            // The column names differ from CAConMd: this table uses CAConMtAppId and CAConMtVMtId
            // where that one uses CAMtAppId and CAMtId. CAMtvId is INT8. Any statement against
            // this table must use these names.
            RGZ = new GxCommand( dsDefault.Db, " CREATE TABLE "+GXflowDBSchemaPrefix+"GXA0032 (CAConId DECIMAL( 10) NOT NULL , CAConLng CHAR(3) NOT NULL , CAConVers INT NOT NULL , CAConMtAppId DECIMAL( 10) NOT NULL , CAConMtVMtId CHAR(50) NOT NULL , CAMtvId INT8 NOT NULL , CAConMtvVal CHAR(254) NOT NULL ) IN testpg16  ", dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch ( System.Exception e )
         {
            RGZ = new GxCommand( dsDefault.Db, " DROP TABLE "+GXflowDBSchemaPrefix+"GXA0032 ", dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
            RGZ = new GxCommand( dsDefault.Db, " CREATE TABLE "+GXflowDBSchemaPrefix+"GXA0032 (CAConId DECIMAL( 10) NOT NULL , CAConLng CHAR(3) NOT NULL , CAConVers INT NOT NULL , CAConMtAppId DECIMAL( 10) NOT NULL , CAConMtVMtId CHAR(50) NOT NULL , CAMtvId INT8 NOT NULL , CAConMtvVal CHAR(254) NOT NULL ) IN testpg16  ", dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         // Runs while both GXA0032 and the old CAConMdV still exist.
         new caconmdvconversion(context ).execute();
         RGZ = new GxCommand( dsDefault.Db, " DROP TABLE "+GXflowDBSchemaPrefix+"CAConMdV ", dsDefault, 0, true, false, null) ;
         RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         RGZ = new GxCommand( dsDefault.Db, " RENAME TABLE "+GXflowDBSchemaPrefix+"GXA0032 TO "+GXflowDBSchemaPrefix+"CAConMdV ", dsDefault, 0, true, false, null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         // The six-column key ends with CAMtvId, so rows are told apart by that id and not by
         // CAConMtvVal.
         RGZ = new GxCommand( dsDefault.Db, " ALTER TABLE "+GXflowDBSchemaPrefix+"CAConMdV ADD CONSTRAINT PRIMARY KEY(CAConId, CAConLng, CAConVers, CAConMtAppId, CAConMtVMtId, CAMtvId) ", dsDefault, 0, true, false, null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         /* Index for table CAConMdV, new structure with changes */
         try
         {
            // ICACONM3 covers the last three key columns in key order, for lookups that do not
            // start with CAConId.
            RGZ = new GxCommand( dsDefault.Db, " CREATE INDEX "+GXflowDBSchemaPrefix+"ICACONM3 ON "+GXflowDBSchemaPrefix+"CAConMdV (CAConMtAppId ,CAConMtVMtId ,CAMtvId ) ", dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch ( Exception e )
         {
            /* Next, the index is dropped and created again. */
            RGZ = new GxCommand( dsDefault.Db, " DROP INDEX "+GXflowDBSchemaPrefix+"ICACONM3 ", dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
            // The retry after the drop is outside any try, so a failure here ends the method with
            // the table and key already in place.
            RGZ = new GxCommand( dsDefault.Db, " CREATE INDEX "+GXflowDBSchemaPrefix+"ICACONM3 ON "+GXflowDBSchemaPrefix+"CAConMdV (CAConMtAppId ,CAConMtVMtId ,CAMtvId ) ", dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
      }

   }

}
