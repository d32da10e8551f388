/*
 * Upgrades the workflow tables in an Informix database: it adds two password columns to WFUsers
 * and creates the WFPasswords, WFCategProc and WFCategories tables, plus an index on WFCategProc.
 * The run starts at reorg.execute. initialize builds a cursor provider over reorg__default and
 * allocates the arrays its queries fill. PreviousCheck then queries SYSTABLES and SYSCOLUMNS and
 * stops the run if any target object already exists. Otherwise ExecuteReorganization prints the
 * WFUsers row count and, unless only counts are wanted, registers four numbered blocks by method
 * name, gives each a message, and submits them on one thread. Configuration values are read once
 * and cached in static fields.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Reorg;
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Configuration;
using IBM.Data.Informix;
namespace GXflow.Programs
{
	/// <summary>
	/// Each DDL step is a public method so it can be registered and invoked by name as a numbered
	/// block. The buffer arrays filled by reorg__default are shared through fields that initialize
	/// allocates.
	/// </summary>
	public class reorg:GXReorganization
	{
		/// <summary>
		/// ExecuteReorganization only proceeds while this is 0, which is its default value.
		/// </summary>
		protected short ErrCode;
		/// <summary>
		/// Filled by TablesCount from cursor 0 and printed, so the operator sees the table size
		/// before the DDL runs.
		/// </summary>
		protected int WFUsersCount;
		/// <summary>
		/// Static cache shared by every reorg instance; null means the key has not been read yet.
		/// reorg__default keeps its own separate cache of the same key.
		/// </summary>
		private static string _GXflowDataStore=null;
		private string GXflowDataStore
		{
			get{
				if(_GXflowDataStore==null)
				{
					// If the key is absent, the name falls back to "Default", so the constructors
					// always have a store name to look up.
					if(!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					_GXflowDataStore="Default";
				}
				return _GXflowDataStore;
			}
		}
		private static string _GXflowDBSchema=null;
		private string GXflowDBSchema
		{
			get{
				if(_GXflowDBSchema==null)
				{
					// If the key is absent, the schema is the empty string, and
					// GXflowDBSchemaPrefix then leaves table names unqualified.
					if(!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					_GXflowDBSchema="";
				}
				return _GXflowDBSchema;
			}
		}
		private static string _GXFlowDeclareRI=null;
		private string GXFlowDeclareRI
		{
			get{
				if(_GXFlowDeclareRI==null)
				{
					if(!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					_GXFlowDeclareRI="";
				}
				return _GXFlowDeclareRI;
			}
		}
		/// <summary>
		/// Example: schema "wf" gives "wf.", so DDL targets "wf.WFUsers"; an empty schema gives "",
		/// so it targets plain "WFUsers".
		/// </summary>
		private string GXflowDBSchemaPrefix { get {  if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty; } }
		/// <summary>
		/// Standalone entry: creates its own context, loads every data store into it, and marks
		/// itself as the main program.
		/// </summary>
		public reorg(  )
		{
			context = new GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
		}
		/// <summary>
		/// Embedded entry: reuses the caller's context and does not call LoadDataStores, so that
		/// context must already hold the configured store.
		/// </summary>
		public reorg( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void release( )
		{
		}

		public void execute( )
		{
			// initialize must run first, because it creates pr_default and the result arrays that
			// PreviousCheck's catalog queries write into.
			initialize();
			executePrivate();
		}

		void executePrivate( )
		{
			// A false result from the pre-check skips all counting and DDL.
			if ( PreviousCheck() )
			{
				ExecuteReorganization();
			}
		}

		/// <summary>
		/// Block 1. Both columns are added NOT NULL with defaults (0 and year 1 at midnight), so
		/// existing rows get values during the ADD. Each column is then redefined with DEFAULT
		/// NULL. The ADD must come first, because the MODIFY statements need the columns to exist.
		/// </summary>
		public void ReorganizeWFUsers( )
		{
			string cmdBuffer;
			cmdBuffer = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFUsers ADD (WFUsrPwdMustChg SMALLINT DEFAULT 0 NOT NULL , WFUsrPwdExpDate DateTime Year to Second DEFAULT DATETIME( 0001-01-01 00:00:00) YEAR TO SECOND NOT NULL ) ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault,0,true,false,null);
			RGZ.ErrorMask=GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			// Every statement drops its command before RGZ is reassigned to the next one.
			RGZ.Drop();
			cmdBuffer = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFUsers MODIFY WFUsrPwdMustChg SMALLINT DEFAULT NULL ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault,0,true,false,null);
			RGZ.ErrorMask=GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			cmdBuffer = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFUsers MODIFY WFUsrPwdExpDate DateTime Year to Second DEFAULT NULL ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault,0,true,false,null);
			RGZ.ErrorMask=GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}

		/// <summary>
		/// Block 2. If the CREATE throws for any reason, the table is dropped and created again, so
		/// any rows already in it are lost. The DROP masks with GX_MASKOBJEXIST instead of
		/// GX_MASKNOTFOUND. An exception from the second CREATE is not caught and leaves the
		/// method.
		/// </summary>
		public void CreateWFPasswords( )
		{
			string cmdBuffer;
			try
			{
				cmdBuffer = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFPasswords (WFUsrCod CHAR(30) NOT NULL , WFUsrOldEncPwd CHAR(30) NOT NULL , WFUsrPwdDate DateTime Year to Day NOT NULL , PRIMARY KEY(WFUsrCod, WFUsrOldEncPwd))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault,0,true,false,null);
				RGZ.ErrorMask=GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch(System.Exception ){
				cmdBuffer = " DROP TABLE " + GXflowDBSchemaPrefix + "WFPasswords ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault,0,true,false,null);
				RGZ.ErrorMask=GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cmdBuffer = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFPasswords (WFUsrCod CHAR(30) NOT NULL , WFUsrOldEncPwd CHAR(30) NOT NULL , WFUsrPwdDate DateTime Year to Day NOT NULL , PRIMARY KEY(WFUsrCod, WFUsrOldEncPwd))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault,0,true,false,null);
				RGZ.ErrorMask=GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Block 3: creates the table, then the index, each with the same drop-and-recreate retry.
		/// </summary>
		public void CreateWFCategProc( )
		{
			string cmdBuffer;
			try
			{
				cmdBuffer = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFCategProc (WFCatId CHAR(254) NOT NULL , WFPrcId SMALLINT NOT NULL , PRIMARY KEY(WFCatId, WFPrcId))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault,0,true,false,null);
				RGZ.ErrorMask=GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch(System.Exception ){
				cmdBuffer = " DROP TABLE " + GXflowDBSchemaPrefix + "WFCategProc ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault,0,true,false,null);
				RGZ.ErrorMask=GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cmdBuffer = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFCategProc (WFCatId CHAR(254) NOT NULL , WFPrcId SMALLINT NOT NULL , PRIMARY KEY(WFCatId, WFPrcId))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault,0,true,false,null);
				RGZ.ErrorMask=GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// A separate try around the index means a failure here retries only the index, not the
			// table that was just created.
			try
			{
				// The index covers WFPrcId alone, which is the second column of the composite
				// primary key.
				cmdBuffer = " CREATE INDEX " + GXflowDBSchemaPrefix + "ITWFCAT11 ON " + GXflowDBSchemaPrefix + "WFCategProc (WFPrcId ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault,0,true,false,null);
				RGZ.ErrorMask=GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch(System.Exception ){
				cmdBuffer = " DROP INDEX " + GXflowDBSchemaPrefix + "ITWFCAT11 ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault,0,true,false,null);
				RGZ.ErrorMask=GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cmdBuffer = " CREATE INDEX " + GXflowDBSchemaPrefix + "ITWFCAT11 ON " + GXflowDBSchemaPrefix + "WFCategProc (WFPrcId ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault,0,true,false,null);
				RGZ.ErrorMask=GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Block 4: same create, or drop and recreate, pattern. WFCatId is the key, with the same
		/// CHAR(254) type as WFCatId in WFCategProc.
		/// </summary>
		public void CreateWFCategories( )
		{
			string cmdBuffer;
			try
			{
				cmdBuffer = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFCategories (WFCatId CHAR(254) NOT NULL , WFCatDsc CHAR(254) NOT NULL , WFCatUID CHAR(100) NOT NULL , PRIMARY KEY(WFCatId))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault,0,true,false,null);
				RGZ.ErrorMask=GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch(System.Exception ){
				cmdBuffer = " DROP TABLE " + GXflowDBSchemaPrefix + "WFCategories ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault,0,true,false,null);
				RGZ.ErrorMask=GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cmdBuffer = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFCategories (WFCatId CHAR(254) NOT NULL , WFCatDsc CHAR(254) NOT NULL , WFCatUID CHAR(100) NOT NULL , PRIMARY KEY(WFCatId))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault,0,true,false,null);
				RGZ.ErrorMask=GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Skipped in resume mode. Cursor 0 writes the count into P00012_AWFUsersCount[0] through
		/// reorg__default.getResults case 0.
		/// </summary>
		void TablesCount( )
		{
			if ( ! IsResumeMode( ) )
			{
				pr_default.execute(0);
				WFUsersCount = P00012_AWFUsersCount[0];
				pr_default.close(0);
				PrintRecordCount("WFUsers", WFUsersCount);
			}
		}

		/// <summary>
		/// When MustRunCheck is false, the check is skipped and the run proceeds. Otherwise each
		/// object the four blocks would add is looked up, columns first and then tables. The first
		/// one found records a message through SetCheckError and returns false, so nothing runs
		/// against a database that is already partly upgraded.
		/// </summary>
		private bool PreviousCheck( )
		{
			if ( ! MustRunCheck( ) )
			{
				return true ;
			}
			// The configured schema is passed to the catalog queries as the OWNER value to match.
			sSchemaVar = "" + GXflowDBSchema + "";
			if ( ColumnExist("WFUsers", sSchemaVar, "WFUsrPwdMustChg") )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_column_exist", new Object[] {"WFUsrPwdMustChg", "WFUsers"}) );
				return false ;
			}
			if ( ColumnExist("WFUsers", sSchemaVar, "WFUsrPwdExpDate") )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_column_exist", new Object[] {"WFUsrPwdExpDate", "WFUsers"}) );
				return false ;
			}
			if ( tableexist("WFPasswords", sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_exist", new Object[] {"WFPasswords"}) );
				return false ;
			}
			if ( tableexist("WFCategProc", sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_exist", new Object[] {"WFCategProc"}) );
				return false ;
			}
			if ( tableexist("WFCategories", sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_exist", new Object[] {"WFCategories"}) );
				return false ;
			}
			return true ;
		}

		protected string sSchemaVar;
		protected string sTableName;
		protected string scmdbuf;
		protected string sMySchemaName;
		/// <summary>
		/// Runs cursor 1 against SYSTABLES, matching name and owner case-insensitively. Rows are
		/// read until getStatus reports 101, and any row read sets the result to true. The row
		/// values are copied into fields, but only the boolean is returned. The cursor is closed so
		/// the next call can execute it again.
		/// </summary>
		bool tableexist( string sTableName ,
						 string sMySchemaName )
		{
			/* Using cursor P00023 */
			pr_default.execute(1, new Object[] {sTableName, sMySchemaName});
			bool result = false;
			while ( (pr_default.getStatus(1) != 101) )
			{
				tablename = P00023_Atablename[0];
				ntablename = P00023_ntablename[0];
				schemaname = P00023_Aschemaname[0];
				nschemaname = P00023_nschemaname[0];
				result = true;
				pr_default.readNext(1);
			}
			pr_default.close(1);
			return result ;
		}

		protected string sMyColumnName;
		protected string tablename;
		protected bool ntablename;
		protected string schemaname;
		protected bool nschemaname;
		protected string columnname;
		protected bool ncolumnname;
		protected string tabid;
		protected bool ntabid;
		protected string tabid1;
		protected bool ntabid1;
		/// <summary>
		/// Runs cursor 2, which joins SYSTABLES to SYSCOLUMNS on TABID. Example: ("WFUsers", "wf",
		/// "WFUsrPwdMustChg") returns true only if the catalog lists that column for a WFUsers
		/// table owned by wf, ignoring case.
		/// </summary>
		bool ColumnExist( string sTableName ,
						  string sMySchemaName ,
						  string sMyColumnName )
		{
			/* Using cursor P00034 */
			pr_default.execute(2, new Object[] {sTableName, sMySchemaName, sMyColumnName});
			bool result = false;
			while ( (pr_default.getStatus(2) != 101) )
			{
				tablename = P00034_Atablename[0];
				ntablename = P00034_ntablename[0];
				schemaname = P00034_Aschemaname[0];
				nschemaname = P00034_nschemaname[0];
				columnname = P00034_Acolumnname[0];
				ncolumnname = P00034_ncolumnname[0];
				tabid = P00034_Atabid[0];
				ntabid = P00034_ntabid[0];
				tabid1 = P00034_Atabid1[0];
				ntabid1 = P00034_ntabid1[0];
				result = true;
				pr_default.readNext(2);
			}
			pr_default.close(2);
			return result ;
		}

		/// <summary>
		/// Block ids 1 to 4 must match the SetMsg ids in SetPrecedencetables. Each method name must
		/// match a public method above, invoked with an empty argument array.
		/// </summary>
		private void ExecuteOnlyTablesReorganization( )
		{
			ReorgExecute.RegisterBlockForSubmit(1, "ReorganizeWFUsers", new Object[]{ });
			ReorgExecute.RegisterBlockForSubmit(2, "CreateWFPasswords", new Object[]{ });
			ReorgExecute.RegisterBlockForSubmit(3, "CreateWFCategProc", new Object[]{ });
			ReorgExecute.RegisterBlockForSubmit(4, "CreateWFCategories", new Object[]{ });
		}

		private void ExecuteOnlyRisReorganization( )
		{
		}

		/// <summary>
		/// Registration comes before SetOnlyOneThread and SubmitAll, so all four blocks are queued
		/// and then run on a single thread.
		/// </summary>
		private void ExecuteTablesReorganization( )
		{
			ExecuteOnlyTablesReorganization();
			ExecuteOnlyRisReorganization();
			ReorgExecute.SetOnlyOneThread();
			ReorgExecute.SubmitAll();
		}

		/// <summary>
		/// Called before ExecuteTablesReorganization, so each block id already has its message when
		/// the blocks are submitted.
		/// </summary>
		private void SetPrecedence( )
		{
			SetPrecedencetables();
			SetPrecedenceris();
		}

		private void SetPrecedencetables( )
		{
			// WFUsers gets the file-update message because block 1 alters an existing table;
			// blocks 2 to 4 get the file-creation message.
			SetMsg(1, GXResourceManager.GetMessage("GXM_fileupdate", new Object[] {"WFUsers", ""}));
			SetMsg(2, GXResourceManager.GetMessage("GXM_filecrea", new Object[] {"WFPasswords", ""}));
			SetMsg(3, GXResourceManager.GetMessage("GXM_filecrea", new Object[] {"WFCategProc", ""}));
			SetMsg(4, GXResourceManager.GetMessage("GXM_filecrea", new Object[] {"WFCategories", ""}));
		}

		private void SetPrecedenceris( )
		{
		}

		/// <summary>
		/// The record count is printed first. If PrintOnlyRecordCount is true, the run stops there
		/// and no DDL is registered.
		/// </summary>
		void ExecuteReorganization( )
		{
			if ( ErrCode == 0 )
			{
				TablesCount();
				if ( ! ( PrintOnlyRecordCount() ) )
				{
					FirstActions();
					SetPrecedence();
					ExecuteTablesReorganization();
				}
			}
		}

		public void UtilsCleanup( )
		{
			cleanup();
		}

		/// <summary>
		/// Commits the store named "DefaultDataStore" through the context, then calls
		/// CloseOpenCursors.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "DefaultDataStore");
			CloseOpenCursors();
		}

		protected void CloseOpenCursors( )
		{
		}

		private void FirstActions()
		{
		}

		/// <summary>
		/// Allocates one-element arrays because every cursor copies each column into element 0. The
		/// three buffer groups passed to DataStoreProvider are in cursor order 0, 1, 2. Within each
		/// group, the arrays must follow the column order that reorg__default.getResults writes,
		/// because results are placed by position.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00012_AWFUsersCount = new int[1] ;
			sSchemaVar = "";
			sTableName = "";
			sMySchemaName = "";
			tablename = "";
			ntablename = false;
			schemaname = "";
			nschemaname = false;
			P00023_Atablename = new string[] {""} ;
			P00023_ntablename = new bool[] {false} ;
			P00023_Aschemaname = new string[] {""} ;
			P00023_nschemaname = new bool[] {false} ;
			sMyColumnName = "";
			columnname = "";
			ncolumnname = false;
			tabid = "";
			ntabid = false;
			tabid1 = "";
			ntabid1 = false;
			P00034_Atablename = new string[] {""} ;
			P00034_ntablename = new bool[] {false} ;
			P00034_Aschemaname = new string[] {""} ;
			P00034_nschemaname = new bool[] {false} ;
			P00034_Acolumnname = new string[] {""} ;
			P00034_ncolumnname = new bool[] {false} ;
			P00034_Atabid = new string[] {""} ;
			P00034_ntabid = new bool[] {false} ;
			P00034_Atabid1 = new string[] {""} ;
			P00034_ntabid1 = new bool[] {false} ;
			pr_default = new DataStoreProvider(context, new reorg__default(),
				new Object[][] {
				new Object[] {
				P00012_AWFUsersCount
				}
				, new Object[] {
				P00023_Atablename, P00023_Aschemaname
				}
				, new Object[] {
				P00034_Atablename, P00034_Aschemaname, P00034_Acolumnname, P00034_Atabid, P00034_Atabid1
				}
				}
			);
		}

		protected GeneXus.Data.IGxDataStore dsDefault ;
		/// <summary>
		/// A single command field reused for every DDL statement in the four blocks.
		/// </summary>
		protected GeneXus.Data.ADO.GxCommand RGZ ;
		/// <summary>
		/// Built in initialize; cursor numbers 0 to 2 index the cursors returned by
		/// reorg__default.getCursors.
		/// </summary>
		protected GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		protected int[] P00012_AWFUsersCount ;
		protected string[] P00023_Atablename ;
		protected bool[] P00023_ntablename ;
		protected string[] P00023_Aschemaname ;
		protected bool[] P00023_nschemaname ;
		protected string[] P00034_Atablename ;
		protected bool[] P00034_ntablename ;
		protected string[] P00034_Aschemaname ;
		protected bool[] P00034_nschemaname ;
		protected string[] P00034_Acolumnname ;
		protected bool[] P00034_ncolumnname ;
		protected string[] P00034_Atabid ;
		protected bool[] P00034_ntabid ;
		protected string[] P00034_Atabid1 ;
		protected bool[] P00034_ntabid1 ;
	}

	/// <summary>
	/// Supplies the three cursors used by reorg: the SQL text, the parameter declarations,
	/// parameter binding, and copying result columns into reorg's buffers. It keeps its own static
	/// cache of the same configuration keys.
	/// </summary>
	public class reorg__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static and shared by all instances; built once by cursorDefinitions on the first
		/// getCursors call.
		/// </summary>
		private static CursorDef[] def;
		private static string _GXflowDataStore=null;
		private string GXflowDataStore
		{
			get{
				if(_GXflowDataStore==null)
				{
					if(!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					_GXflowDataStore="Default";
				}
				return _GXflowDataStore;
			}
		}
		private static string _GXflowDBSchema=null;
		private string GXflowDBSchema
		{
			get{
				if(_GXflowDBSchema==null)
				{
					if(!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					_GXflowDBSchema="";
				}
				return _GXflowDBSchema;
			}
		}
		private static string _GXFlowDeclareRI=null;
		private string GXFlowDeclareRI
		{
			get{
				if(_GXFlowDeclareRI==null)
				{
					if(!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					_GXFlowDeclareRI="";
				}
				return _GXFlowDeclareRI;
			}
		}
		private string GXflowDBSchemaPrefix { get {  if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty; } }

		/// <summary>
		/// Returns the same configured store name that reorg uses, so the cursors run on that
		/// store.
		/// </summary>
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The array position is the cursor number used in pr_default.execute: 0 counts WFUsers
			// rows, 1 looks up a table, 2 looks up a column.
			return new GeneXus.Data.NTier.ICursor[] {new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			};
		}

		private void cursorDefinitions( )
		{
			// The null check builds the definitions only once, so the schema prefix in the P00012
			// SQL is fixed when it is first built.
			if ( def == null )
			{
				Object[] prmP00012;
				 prmP00012 = new Object[] {
				};
				Object[] prmP00023;
				 // Each parameter is declared as an Informix Char of length 255, in the same order
				 // as the placeholders in the SQL.
				 prmP00023 = new Object[] {
				new Object[] {"sTableName",IfxType.Char,255,0} ,
				new Object[] {"sMySchemaName",IfxType.Char,255,0}
				};
				Object[] prmP00034;
				 prmP00034 = new Object[] {
				new Object[] {"sTableName",IfxType.Char,255,0} ,
				new Object[] {"sMySchemaName",IfxType.Char,255,0} ,
				new Object[] {"sMyColumnName",IfxType.Char,255,0}
				};
				// The two catalog queries apply UPPER to both sides, so name, owner and column
				// matches ignore case. They read SYSTABLES and SYSCOLUMNS without the schema
				// prefix; only the count query uses it.
				def= new CursorDef[] {
					new CursorDef("P00012", "SELECT COUNT(*) FROM " + GXflowDBSchemaPrefix + "WFUsers ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmP00012,100, 1 ,true,false )
					,new CursorDef("P00023", "SELECT TABNAME, OWNER FROM SYSTABLES WHERE (UPPER(TABNAME) = UPPER(?)) AND (UPPER(OWNER) = UPPER(?)) ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmP00023,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00034", "SELECT T.TABNAME, T.OWNER, T1.COLNAME, T.TABID, T1.TABID FROM SYSTABLES T, SYSCOLUMNS T1 WHERE (UPPER(T.TABNAME) = UPPER(?)) AND (UPPER(T.OWNER) = UPPER(?)) AND (UPPER(T1.COLNAME) = UPPER(?)) AND (T.TABID = T1.TABID) ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmP00034,100, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Reads columns by 1-based index into element 0 of each buffer array, in SELECT order.
		/// Example: for cursor 2, column 3 (COLNAME) goes to buf[2], which is P00034_Acolumnname.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					break;
				case 1 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					break;
				case 2 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((string[]) buf[4])[0] = rslt.getVarchar(5);
					break;
			}
		}

		/// <summary>
		/// Cursor 0 takes no parameters, so it has no case. The positions here follow the
		/// placeholder order: table name, owner, then column name for cursor 2.
		/// </summary>
		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			switch ( cursor )
			{
				case 1 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					break;
				case 2 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					break;
			}
		}

	}

}
