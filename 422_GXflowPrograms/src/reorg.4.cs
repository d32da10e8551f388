/*
 * Rebuilds three workflow tables, WFUsers, WFPIRstUsers and WFRstMgr, by sending DDL and INSERT
 * ... SELECT statements through the shared RGZ command field on the default data store. Every
 * statement follows the same steps: build one GxCommand, set its error mask, execute it, then drop
 * it before the next statement reuses RGZ. Each first attempt at a CREATE sits in a try, and its
 * catch drops the object and creates it again, so a rerun replaces objects left over from an
 * earlier run. Rows pass through a staging table (GXA0104, GXA0132 or GXA0133), which is dropped
 * once the rows reach their final table, and secondary indexes are added only after that copy.
 */
namespace GXflow.Programs
{
   public partial class reorg : GeneXus.Reorg.GXReorganization
   {
      /// <summary>
      /// Rebuilds WFUsers with a primary key on WFUsrCod. It stages rows in GXA0104, recreates
      /// WFUsers, copies the rows across, drops the stage and then builds five secondary indexes.
      /// GXA0104 must exist before wfusersconversion runs and before the INSERT reads from it. The
      /// indexes are created after the copy, once WFUsers holds its rows.
      /// </summary>
      public void ReorganizeWFUsers( )
      {
         // One string is reused for every statement, and each assignment replaces the previous SQL
         // before a new GxCommand is built from it.
         string sSelectCommand ;
         System.Exception ex;
         try
         {
            // GXA0104 repeats every WFUsers column with the same type and nullability, with
            // WFCalId and WFLngId the only nullable ones. It has no PRIMARY KEY clause, so it can
            // hold rows that share a WFUsrCod. GXflowDBSchemaPrefix is placed directly before the
            // table name with nothing between them, so a schema prefix must include its own
            // separator.
            sSelectCommand = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0104 (WFUsrCod CHAR(30) NOT NULL , WFUsrName CHAR(100) NOT NULL , WFUsrEmail CHAR(100) NOT NULL , WFUsrEncPwd CHAR(30) NOT NULL , WFCalId NUMERIC(4) , WFUsrPrcCal CHAR(1) NOT NULL , WFUsrAccLev NUMERIC(1) NOT NULL , WFUsrAccType CHAR(1) NOT NULL , WFUsrOut NUMERIC(1) NOT NULL , WFUsrOutStart DATE NOT NULL , WFUsrOutReturn DATE NOT NULL , WFUsrOutMsg CLOB(31744) NOT NULL , WFUsrAutBck NUMERIC(1) NOT NULL , WFUsrSubAct NUMERIC(1) NOT NULL , WFUsrUSub CHAR(30) NOT NULL , WFUsrRSub NUMERIC(4) NOT NULL , WFUsrSH CHAR(100) NOT NULL , WFUsrExpTime TIMESTAMP NOT NULL , WFUsrLstCon TIMESTAMP NOT NULL , WFUsrBloc NUMERIC(1) NOT NULL , WFLngId CHAR(3) , WFUsrRblReq NUMERIC(1) NOT NULL , WFUsrInternal NUMERIC(1) NOT NULL ) " + " ";
            // A new command is built on the default data store for each statement, and the
            // trailing constructor arguments are the same for every statement in the file.
            RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sSelectCommand, this.dsDefault, 0, true, false, null);
            // Every CREATE and INSERT in the file uses GX_NOMASK together with GX_MASKLOOPLOCK.
            // Every DROP puts GX_MASKNOTFOUND in place of GX_NOMASK.
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            // Drop releases this command before RGZ is overwritten by the next one.
            RGZ.Drop();
         }
         catch ( System.Exception e )
         {
            ex = e;
            // Any exception from the first CREATE, such as one caused by a GXA0104 left from an
            // earlier run, leads here. The table is dropped and then created again, so the stage
            // starts empty. An error from the second CREATE is not caught and ends the method.
            sSelectCommand = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0104 ";
            RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sSelectCommand, this.dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // This must stay identical to the CREATE in the try above. If only one copy is
            // changed, the resulting schema depends on whether the first attempt failed.
            sSelectCommand = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0104 (WFUsrCod CHAR(30) NOT NULL , WFUsrName CHAR(100) NOT NULL , WFUsrEmail CHAR(100) NOT NULL , WFUsrEncPwd CHAR(30) NOT NULL , WFCalId NUMERIC(4) , WFUsrPrcCal CHAR(1) NOT NULL , WFUsrAccLev NUMERIC(1) NOT NULL , WFUsrAccType CHAR(1) NOT NULL , WFUsrOut NUMERIC(1) NOT NULL , WFUsrOutStart DATE NOT NULL , WFUsrOutReturn DATE NOT NULL , WFUsrOutMsg CLOB(31744) NOT NULL , WFUsrAutBck NUMERIC(1) NOT NULL , WFUsrSubAct NUMERIC(1) NOT NULL , WFUsrUSub CHAR(30) NOT NULL , WFUsrRSub NUMERIC(4) NOT NULL , WFUsrSH CHAR(100) NOT NULL , WFUsrExpTime TIMESTAMP NOT NULL , WFUsrLstCon TIMESTAMP NOT NULL , WFUsrBloc NUMERIC(1) NOT NULL , WFLngId CHAR(3) , WFUsrRblReq NUMERIC(1) NOT NULL , WFUsrInternal NUMERIC(1) NOT NULL ) " + " ";
            RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sSelectCommand, this.dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // wfusersconversion runs after GXA0104 exists and while the earlier WFUsers table is
         // still in place, before the block below may drop it. Whatever it leaves in GXA0104 is
         // what the INSERT ... SELECT later moves into WFUsers.
         new GXflow.Programs.wfusersconversion(context).execute();
         try
         {
            // The final table differs from GXA0104 only by PRIMARY KEY(WFUsrCod), so every
            // WFUsrCod copied into it must be unique.
            sSelectCommand = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFUsers (WFUsrCod CHAR(30) NOT NULL , WFUsrName CHAR(100) NOT NULL , WFUsrEmail CHAR(100) NOT NULL , WFUsrEncPwd CHAR(30) NOT NULL , WFCalId NUMERIC(4) , WFUsrPrcCal CHAR(1) NOT NULL , WFUsrAccLev NUMERIC(1) NOT NULL , WFUsrAccType CHAR(1) NOT NULL , WFUsrOut NUMERIC(1) NOT NULL , WFUsrOutStart DATE NOT NULL , WFUsrOutReturn DATE NOT NULL , WFUsrOutMsg CLOB(31744) NOT NULL , WFUsrAutBck NUMERIC(1) NOT NULL , WFUsrSubAct NUMERIC(1) NOT NULL , WFUsrUSub CHAR(30) NOT NULL , WFUsrRSub NUMERIC(4) NOT NULL , WFUsrSH CHAR(100) NOT NULL , WFUsrExpTime TIMESTAMP NOT NULL , WFUsrLstCon TIMESTAMP NOT NULL , WFUsrBloc NUMERIC(1) NOT NULL , WFLngId CHAR(3) , WFUsrRblReq NUMERIC(1) NOT NULL , WFUsrInternal NUMERIC(1) NOT NULL , PRIMARY KEY(WFUsrCod)) " + " ";
            RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sSelectCommand, this.dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( System.Exception e )
         {
            ex = e;
            // If WFUsers cannot be created, for example because it already exists, it is dropped
            // together with any rows it holds and then recreated empty. Only the rows staged in
            // GXA0104 end up in it.
            sSelectCommand = " DROP TABLE " + GXflowDBSchemaPrefix + "WFUsers ";
            RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sSelectCommand, this.dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // This mirrors the CREATE in the try above, primary key included, and the two copies
            // must be kept identical.
            sSelectCommand = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFUsers (WFUsrCod CHAR(30) NOT NULL , WFUsrName CHAR(100) NOT NULL , WFUsrEmail CHAR(100) NOT NULL , WFUsrEncPwd CHAR(30) NOT NULL , WFCalId NUMERIC(4) , WFUsrPrcCal CHAR(1) NOT NULL , WFUsrAccLev NUMERIC(1) NOT NULL , WFUsrAccType CHAR(1) NOT NULL , WFUsrOut NUMERIC(1) NOT NULL , WFUsrOutStart DATE NOT NULL , WFUsrOutReturn DATE NOT NULL , WFUsrOutMsg CLOB(31744) NOT NULL , WFUsrAutBck NUMERIC(1) NOT NULL , WFUsrSubAct NUMERIC(1) NOT NULL , WFUsrUSub CHAR(30) NOT NULL , WFUsrRSub NUMERIC(4) NOT NULL , WFUsrSH CHAR(100) NOT NULL , WFUsrExpTime TIMESTAMP NOT NULL , WFUsrLstCon TIMESTAMP NOT NULL , WFUsrBloc NUMERIC(1) NOT NULL , WFLngId CHAR(3) , WFUsrRblReq NUMERIC(1) NOT NULL , WFUsrInternal NUMERIC(1) NOT NULL , PRIMARY KEY(WFUsrCod)) " + " ";
            RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sSelectCommand, this.dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // This copies every staged row into WFUsers, naming all 23 columns in the same order on
         // both sides. Adding or renaming a column means changing this list and all four CREATE
         // TABLE strings together. The statement is outside any try, so two staged rows with code
         // ADMIN would violate the primary key, and the exception would leave the method before
         // GXA0104 is dropped.
         sSelectCommand = " INSERT INTO " + GXflowDBSchemaPrefix + "WFUsers (WFUsrCod, WFUsrName, WFUsrEmail, WFUsrEncPwd, WFCalId, WFUsrPrcCal, WFUsrAccLev, WFUsrAccType, WFUsrOut, WFUsrOutStart, WFUsrOutReturn, WFUsrOutMsg, WFUsrAutBck, WFUsrSubAct, WFUsrUSub, WFUsrRSub, WFUsrSH, WFUsrExpTime, WFUsrLstCon, WFUsrBloc, WFLngId, WFUsrRblReq, WFUsrInternal) SELECT WFUsrCod, WFUsrName, WFUsrEmail, WFUsrEncPwd, WFCalId, WFUsrPrcCal, WFUsrAccLev, WFUsrAccType, WFUsrOut, WFUsrOutStart, WFUsrOutReturn, WFUsrOutMsg, WFUsrAutBck, WFUsrSubAct, WFUsrUSub, WFUsrRSub, WFUsrSH, WFUsrExpTime, WFUsrLstCon, WFUsrBloc, WFLngId, WFUsrRblReq, WFUsrInternal FROM " + GXflowDBSchemaPrefix + "GXA0104 T1 ";
         RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sSelectCommand, this.dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // Dropping the stage completes the copy. It is reached only after the INSERT above has
         // succeeded.
         sSelectCommand = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0104 ";
         RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sSelectCommand, this.dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         try
         {
            // Five secondary indexes follow, each using the same pattern of create, or drop and
            // create again. None of them is declared UNIQUE, so names and e-mail addresses may
            // repeat across rows.
            sSelectCommand = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFUSER5 ON " + GXflowDBSchemaPrefix + "WFUsers (WFLngId ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sSelectCommand, this.dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( System.Exception e )
         {
            ex = e;
            // DROP INDEX names only the prefixed index, not the table it belongs to.
            sSelectCommand = " DROP INDEX " + GXflowDBSchemaPrefix + "IWFUSER5 ";
            RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sSelectCommand, this.dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            sSelectCommand = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFUSER5 ON " + GXflowDBSchemaPrefix + "WFUsers (WFLngId ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sSelectCommand, this.dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try
         {
            // IWFUSR2 covers WFCalId, and IWFUSER5 above covers WFLngId. These are the two
            // nullable columns.
            sSelectCommand = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFUSR2 ON " + GXflowDBSchemaPrefix + "WFUsers (WFCalId ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sSelectCommand, this.dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( System.Exception e )
         {
            ex = e;
            sSelectCommand = " DROP INDEX " + GXflowDBSchemaPrefix + "IWFUSR2 ";
            RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sSelectCommand, this.dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            sSelectCommand = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFUSR2 ON " + GXflowDBSchemaPrefix + "WFUsers (WFCalId ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sSelectCommand, this.dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try
         {
            // UWFUSR3 on WFUsrName is a plain CREATE INDEX, so the database accepts duplicate
            // names.
            sSelectCommand = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFUSR3 ON " + GXflowDBSchemaPrefix + "WFUsers (WFUsrName ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sSelectCommand, this.dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( System.Exception e )
         {
            ex = e;
            sSelectCommand = " DROP INDEX " + GXflowDBSchemaPrefix + "UWFUSR3 ";
            RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sSelectCommand, this.dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            sSelectCommand = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFUSR3 ON " + GXflowDBSchemaPrefix + "WFUsers (WFUsrName ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sSelectCommand, this.dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try
         {
            // This index is ordered by WFUsrAccLev first and WFUsrCod second. Because WFUsrCod is
            // the primary key, no two rows share the same pair.
            sSelectCommand = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFUSR1 ON " + GXflowDBSchemaPrefix + "WFUsers (WFUsrAccLev ,WFUsrCod ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sSelectCommand, this.dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( System.Exception e )
         {
            ex = e;
            sSelectCommand = " DROP INDEX " + GXflowDBSchemaPrefix + "UWFUSR1 ";
            RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sSelectCommand, this.dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            sSelectCommand = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFUSR1 ON " + GXflowDBSchemaPrefix + "WFUsers (WFUsrAccLev ,WFUsrCod ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sSelectCommand, this.dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try
         {
            // UWFUSR2 on WFUsrEmail is the last step. If its second CREATE in the catch fails, the
            // exception leaves the method after the table and the other four indexes are already
            // in place.
            sSelectCommand = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFUSR2 ON " + GXflowDBSchemaPrefix + "WFUsers (WFUsrEmail ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sSelectCommand, this.dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( System.Exception e )
         {
            ex = e;
            sSelectCommand = " DROP INDEX " + GXflowDBSchemaPrefix + "UWFUSR2 ";
            RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sSelectCommand, this.dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            sSelectCommand = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFUSR2 ON " + GXflowDBSchemaPrefix + "WFUsers (WFUsrEmail ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sSelectCommand, this.dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Rebuilds WFPIRstUsers with the composite primary key (WFPIRstInstPrcId, WFPIRstUsrCod) by
      /// a round trip. It copies the current rows out to GXA0132, drops and recreates WFPIRstUsers,
      /// copies the rows back, drops GXA0132 and adds one index. No conversion program runs here,
      /// and both tables have the same column types, so the rows come back unchanged.
      /// </summary>
      public void ReorganizeWFPIRstUsers( )
      {
         string sSelectCommand ;
         System.Exception ex;
         try
         {
            // GXA0132 has the same two columns as WFPIRstUsers but no key, so it accepts every
            // pair the current table holds, including duplicates.
            sSelectCommand = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0132 (WFPIRstInstPrcId NUMERIC(10) NOT NULL , WFPIRstUsrCod CHAR(30) NOT NULL ) " + " ";
            RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sSelectCommand, this.dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( System.Exception e )
         {
            ex = e;
            // A GXA0132 left from an interrupted run is dropped here, so the copy below starts
            // from an empty stage and does not add to stale rows.
            sSelectCommand = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0132 ";
            RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sSelectCommand, this.dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            sSelectCommand = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0132 (WFPIRstInstPrcId NUMERIC(10) NOT NULL , WFPIRstUsrCod CHAR(30) NOT NULL ) " + " ";
            RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sSelectCommand, this.dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // This copy must come before the CREATE below, whose catch drops WFPIRstUsers, because it
         // is the only place the existing rows are saved. It is not in a try, so if WFPIRstUsers
         // does not exist, the SELECT fails and the method stops before anything else is changed.
         sSelectCommand = " INSERT INTO " + GXflowDBSchemaPrefix + "GXA0132 (WFPIRstInstPrcId, WFPIRstUsrCod) SELECT WFPIRstInstPrcId, WFPIRstUsrCod FROM " + GXflowDBSchemaPrefix + "WFPIRstUsers T1 ";
         RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sSelectCommand, this.dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         try
         {
            // When WFPIRstUsers already exists, this CREATE fails and the catch drops and rebuilds
            // the table. By then its rows are already held in GXA0132.
            sSelectCommand = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFPIRstUsers (WFPIRstInstPrcId NUMERIC(10) NOT NULL , WFPIRstUsrCod CHAR(30) NOT NULL , PRIMARY KEY(WFPIRstInstPrcId, WFPIRstUsrCod)) " + " ";
            RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sSelectCommand, this.dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( System.Exception e )
         {
            ex = e;
            sSelectCommand = " DROP TABLE " + GXflowDBSchemaPrefix + "WFPIRstUsers ";
            RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sSelectCommand, this.dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // This must match the CREATE in the try above, including the two-column primary key.
            sSelectCommand = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFPIRstUsers (WFPIRstInstPrcId NUMERIC(10) NOT NULL , WFPIRstUsrCod CHAR(30) NOT NULL , PRIMARY KEY(WFPIRstInstPrcId, WFPIRstUsrCod)) " + " ";
            RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sSelectCommand, this.dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // This copies the saved pairs back. If a pair occurs twice in GXA0132, say instance 17
         // with user code JDOE, it violates the new primary key. The exception escapes, and
         // GXA0132 keeps all the rows because its DROP comes after this statement.
         sSelectCommand = " INSERT INTO " + GXflowDBSchemaPrefix + "WFPIRstUsers (WFPIRstInstPrcId, WFPIRstUsrCod) SELECT WFPIRstInstPrcId, WFPIRstUsrCod FROM " + GXflowDBSchemaPrefix + "GXA0132 T1 ";
         RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sSelectCommand, this.dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // The stage is dropped only after the copy back has succeeded.
         sSelectCommand = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0132 ";
         RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sSelectCommand, this.dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         try
         {
            // This adds one secondary index on WFPIRstUsrCod after the rows are back. The primary
            // key already begins with WFPIRstInstPrcId.
            sSelectCommand = " CREATE INDEX " + GXflowDBSchemaPrefix + "ITWFPIRSTUSERS1 ON " + GXflowDBSchemaPrefix + "WFPIRstUsers (WFPIRstUsrCod ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sSelectCommand, this.dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( System.Exception e )
         {
            ex = e;
            sSelectCommand = " DROP INDEX " + GXflowDBSchemaPrefix + "ITWFPIRSTUSERS1 ";
            RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sSelectCommand, this.dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            sSelectCommand = " CREATE INDEX " + GXflowDBSchemaPrefix + "ITWFPIRSTUSERS1 ON " + GXflowDBSchemaPrefix + "WFPIRstUsers (WFPIRstUsrCod ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sSelectCommand, this.dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Fills WFRstMgr through the stage GXA0133, runs wfrstmgrconversion in between, and then
      /// indexes WFRstMgrId. WFRstMgr itself is never created or dropped here, so it must already
      /// exist with the columns WFRstCod and WFRstMgrId before the call.
      /// </summary>
      public void ReorganizeWFRstMgr( )
      {
         string sSelectCommand ;
         System.Exception ex;
         try
         {
            // WFRstCod is CHAR(40), and WFRstMgrId is CHAR(30), the same width as WFUsrCod and
            // WFPIRstUsrCod.
            sSelectCommand = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0133 (WFRstCod CHAR(40) NOT NULL , WFRstMgrId CHAR(30) NOT NULL ) " + " ";
            RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sSelectCommand, this.dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( System.Exception e )
         {
            ex = e;
            // A GXA0133 left from an earlier run is dropped and recreated here, so the stage
            // starts empty.
            sSelectCommand = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0133 ";
            RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sSelectCommand, this.dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            sSelectCommand = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0133 (WFRstCod CHAR(40) NOT NULL , WFRstMgrId CHAR(30) NOT NULL ) " + " ";
            RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sSelectCommand, this.dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // wfrstmgrconversion runs after GXA0133 exists and before its rows are read, so whatever
         // it leaves in GXA0133 is what the INSERT adds to WFRstMgr.
         new GXflow.Programs.wfrstmgrconversion(context).execute();
         // Rows are added to WFRstMgr as it stands, and nothing here clears it first, so rows
         // already in it stay. The statement is outside any try, so a failure here ends the method
         // with GXA0133 still present.
         sSelectCommand = " INSERT INTO " + GXflowDBSchemaPrefix + "WFRstMgr (WFRstCod, WFRstMgrId) SELECT WFRstCod, WFRstMgrId FROM " + GXflowDBSchemaPrefix + "GXA0133 T1 ";
         RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sSelectCommand, this.dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // The stage is dropped only after its rows have been inserted.
         sSelectCommand = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0133 ";
         RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sSelectCommand, this.dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         try
         {
            // IWFRSTMGR on WFRstMgrId uses the same create, or drop and create again, pattern as
            // the other indexes.
            sSelectCommand = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFRSTMGR ON " + GXflowDBSchemaPrefix + "WFRstMgr (WFRstMgrId ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sSelectCommand, this.dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( System.Exception e )
         {
            ex = e;
            sSelectCommand = " DROP INDEX " + GXflowDBSchemaPrefix + "IWFRSTMGR ";
            RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sSelectCommand, this.dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            sSelectCommand = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFRSTMGR ON " + GXflowDBSchemaPrefix + "WFRstMgr (WFRstMgrId ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sSelectCommand, this.dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

   }

}
