/*
 * Migrates objects in the "gam" schema of the Default data store: it rebuilds EventSuscriptionProp
 * through a temporary table and a conversion step, creates EventSuscription with an index, and
 * drops RepositoryEvents. execute runs initialize and then PreviousCheck, which stops the run when
 * EventSuscription already exists or RepositoryEvents is missing. ExecuteReorganization then
 * registers the three public methods as numbered blocks with the GeneXus reorg runner and submits
 * them on one thread. Each DDL statement is wrapped in a GxCommand on dsDefault, executed and
 * dropped, and all of them reuse the shared RGZ field. Existence checks read through pr_default
 * cursors whose rows land in the P0001x arrays that initialize binds.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Utils;
using System;
using GeneXus.Data.NTier;
namespace Jalnora.Security.API
{
	/// <summary>
	/// State lives in fields, so initialize must run before any cursor method; pr_default stays
	/// null until then.
	/// </summary>
	public class reorg : GeneXus.Reorg.GXReorganization
	{
		protected short ErrCode ;
		protected string sSchemaVar ;
		protected string sTableName ;
		protected string sMySchemaName ;
		protected string scmdbuf ;
		protected string sMyColumnName ;
		protected bool ntablename ;
		protected bool nschemaname ;
		protected bool ncolumnname ;
		protected bool ntabid ;
		protected bool ntabid1 ;
		protected string tablename ;
		protected string schemaname ;
		protected string columnname ;
		protected string tabid ;
		protected string tabid1 ;
		protected IGxDataStore dsGAM ;
		/// <summary>
		/// Every DDL statement below runs on this store, even though the tables it touches are
		/// qualified with the gam schema.
		/// </summary>
		protected IGxDataStore dsDefault ;
		/// <summary>
		/// Each statement replaces this shared command object, so the blocks that use it must not
		/// run at the same time.
		/// </summary>
		protected GxCommand RGZ;
		protected IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that cursor 0 fills with the current row; tableexist copies them
		/// into the scalar fields.
		/// </summary>
		protected string[] P00012_Atablename ;
		protected bool[] P00012_ntablename ;
		protected string[] P00012_Aschemaname ;
		protected bool[] P00012_nschemaname ;
		/// <summary>
		/// Buffers that cursor 1 fills for ColumnExist, one slot per selected value.
		/// </summary>
		protected string[] P00023_Atablename ;
		protected bool[] P00023_ntablename ;
		protected string[] P00023_Aschemaname ;
		protected bool[] P00023_nschemaname ;
		protected string[] P00023_Acolumnname ;
		protected bool[] P00023_ncolumnname ;
		protected string[] P00023_Atabid ;
		protected bool[] P00023_ntabid ;
		protected string[] P00023_Atabid1 ;
		protected bool[] P00023_ntabid1 ;
		/// <summary>
		/// Standalone entry: builds its own context, loads the data stores and marks the run as the
		/// main one.
		/// </summary>
		public reorg( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = this.context.GetDataStore("GAM");;
			dsDefault = this.context.GetDataStore("Default");;
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Used when running inside an existing context: IsMain is false and the theme is left
		/// unchanged.
		/// </summary>
		public reorg( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = this.context.GetDataStore("GAM");;
			dsDefault = this.context.GetDataStore("Default");;
		}

		public  void release( )
		{
		}

		/// <summary>
		/// initialize must come first because it creates pr_default, which PreviousCheck uses
		/// through tableexist.
		/// </summary>
		public  void execute( )
		{
			initialize();
			executePrivate();
		}

		void executePrivate( )
		{
			// When the check fails, no block is registered and the error comes from SetCheckError.
			if ( PreviousCheck( ) )
			{
				ExecuteReorganization();
			}
		}

		void FirstActions( )
		{
		}

		/// <summary>
		/// Creates GXA0189 with the new layout, runs the conversion, drops the old
		/// EventSuscriptionProp, renames GXA0189 into its place and then adds the primary key. The
		/// conversion must run before the drop, while the old table still exists.
		/// </summary>
		public  void ReorganizeEventSuscriptionProp( )
		{
			string scmdbuf;
			try {
				scmdbuf = " CREATE TABLE gam.GXA0189 (RepId  INT NOT NULL , EveSusId  CHAR(40) NOT NULL , EveSusPropId  CHAR(60) NOT NULL , EveSusPropToken  CHAR(40) NOT NULL , EveSusPropValue  lvarchar(400) )  ";
				RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch (System.Exception e )
			{
				// Creation failed, so a leftover object with that name is dropped as a table, then
				// a view, then a function. The last try uses GX_MASKOBJEXIST and swallows its
				// exception, so the chain ends quietly.
				try {
					scmdbuf = " DROP TABLE gam.GXA0189 ";
					RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch (System.Exception ) {
					try {
						scmdbuf = " DROP VIEW gam.GXA0189 ";
						RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch (System.Exception ) {
						try {
							scmdbuf = " DROP FUNCTION gam.GXA0189 ";
							RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
							RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						} catch ( System.Exception ) {
						}
					}
				}
				// This second create is not guarded, so a failure here aborts the whole block.
				scmdbuf = " CREATE TABLE gam.GXA0189 (RepId  INT NOT NULL , EveSusId  CHAR(40) NOT NULL , EveSusPropId  CHAR(60) NOT NULL , EveSusPropToken  CHAR(40) NOT NULL , EveSusPropValue  lvarchar(400) )  ";
				RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// Runs eventsuscriptionpropconversion with the same context, between creating GXA0189
			// and dropping the old table.
			new eventsuscriptionpropconversion(context ).execute();
			// The outer catch is empty, so the rename below still runs when no object named
			// EventSuscriptionProp could be dropped.
			try {
				try {
					scmdbuf = " DROP TABLE gam.EventSuscriptionProp ";
					RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch (System.Exception e ) {
					try {
						scmdbuf = " DROP VIEW gam.EventSuscriptionProp ";
						RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					} catch ( System.Exception ) {
						try {
							scmdbuf = " DROP FUNCTION gam.EventSuscriptionProp ";
							RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
							RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						} catch ( System.Exception ) {
						}
					}
				}
			}
			catch (System.Exception E ) {
			}
			// If the rename throws, the method ends before the primary key is added.
			scmdbuf = " RENAME TABLE gam.GXA0189 TO EventSuscriptionProp ";
			RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// The key is added only after the rows are in place, so any two rows that share RepId,
			// EveSusId, EveSusPropId and EveSusPropToken make this statement fail.
			scmdbuf = " ALTER TABLE gam.EventSuscriptionProp ADD CONSTRAINT PRIMARY KEY(RepId, EveSusId, EveSusPropId, EveSusPropToken) ";
			RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}

		/// <summary>
		/// Uses the same create, drop-leftover, recreate pattern as above. Here the primary key on
		/// (RepId, EveSusId) is declared inside CREATE TABLE.
		/// </summary>
		public  void CreateEventSuscription( )
		{
			string scmdbuf;
			try {
				scmdbuf = " CREATE TABLE gam.EventSuscription (RepId  INT NOT NULL , EveSusId  CHAR(40) NOT NULL , EveSusDsc  CHAR(254) NOT NULL , EveSusStatus  CHAR(1) NOT NULL , EveSusEntity  CHAR(60) NOT NULL , EveSusAction  CHAR(20) NOT NULL , EveSusClassName  CHAR(60) NOT NULL , EveSusCreDate  DateTime Year to Second , EveSusCreUser  varchar(250,60) , EveSusUpdDate  DateTime Year to Second , EveSusUpdUser  varchar(250,60) , EveSusFileName  CHAR(254) NOT NULL , EveSusMethodName  CHAR(60) NOT NULL , PRIMARY KEY(RepId, EveSusId))  ";
				RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch (System.Exception ) {
				try {
					scmdbuf = " DROP TABLE gam.EventSuscription ";
					RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch (System.Exception ) {
					try {
						scmdbuf = " DROP VIEW gam.EventSuscription ";
						RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch (System.Exception ) {
						try {
							scmdbuf = " DROP FUNCTION gam.EventSuscription ";
							RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
							RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						} catch ( System.Exception ) {
						}
					}
				}
				scmdbuf = " CREATE TABLE gam.EventSuscription (RepId  INT NOT NULL , EveSusId  CHAR(40) NOT NULL , EveSusDsc  CHAR(254) NOT NULL , EveSusStatus  CHAR(1) NOT NULL , EveSusEntity  CHAR(60) NOT NULL , EveSusAction  CHAR(20) NOT NULL , EveSusClassName  CHAR(60) NOT NULL , EveSusCreDate  DateTime Year to Second , EveSusCreUser  varchar(250,60) , EveSusUpdDate  DateTime Year to Second , EveSusUpdUser  varchar(250,60) , EveSusFileName  CHAR(254) NOT NULL , EveSusMethodName  CHAR(60) NOT NULL , PRIMARY KEY(RepId, EveSusId))  ";
				RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// If the index cannot be created, it is dropped with GX_MASKOBJEXIST and created
			// again. Neither step is guarded, so a second failure propagates.
			try {
				scmdbuf = " CREATE INDEX gam.UEVENTSUSCRIPTION ON gam.EventSuscription (RepId ,EveSusEntity ,EveSusAction ,EveSusClassName ,EveSusMethodName ) ";
				RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch (System.Exception E ) {
				scmdbuf = " DROP INDEX gam.UEVENTSUSCRIPTION ";
				RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				scmdbuf = " CREATE INDEX gam.UEVENTSUSCRIPTION ON gam.EventSuscription (RepId ,EveSusEntity ,EveSusAction ,EveSusClassName ,EveSusMethodName ) ";
				RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Tries to drop the object as a table, then a view, then a function. Every failure is
		/// caught, so this method never throws.
		/// </summary>
		public  void DeleteRepositoryEvents( )
		{
			string scmdbuf;
			try {
				scmdbuf = " DROP TABLE gam.RepositoryEvents ";
				RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch (System.Exception ) {
				try {
					scmdbuf = " DROP VIEW gam.RepositoryEvents ";
					RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch (System.Exception ) {
					try {
						scmdbuf = " DROP FUNCTION gam.RepositoryEvents ";
						RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					} catch ( System.Exception ) {
					}
				}
			}
		}

		void TablesCount( )
		{
		}

		/// <summary>
		/// Returns true at once when MustRunCheck is false. Example: if gam.EventSuscription is
		/// found, the result is false with GXM_table_exist. If it is absent but
		/// gam.RepositoryEvents is also absent, the result is false with GXM_table_not_exist.
		/// Because the checks run in order, only one message is set.
		/// </summary>
		bool PreviousCheck( )
		{
			if ( ! MustRunCheck( ) )
			{
				return true ;
			}
			sSchemaVar = "gam";
			if ( tableexist( "EventSuscription",  sSchemaVar) )
			{
				SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_exist", new   object[]  {"EventSuscription"}));
				return false ;
			}
			if ( ! ( tableexist( "RepositoryEvents",  sSchemaVar) ) )
			{
				SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"RepositoryEvents"}));
				return false ;
			}
			return true ;
		}

		/// <summary>
		/// Runs cursor 0 with the table and schema names, and any returned row makes the result
		/// true. The row values are copied into fields as a side effect. Closing cursor 0 lets the
		/// next call execute it again. Example: tableexist("EventSuscription", "gam") returns false
		/// when the cursor yields no rows.
		/// </summary>
		bool tableexist( string sTableName ,
		                 string sMySchemaName )
		{
			bool returnexist = false ;
			/* Using cursor P00012 */
			pr_default.execute(0, new Object[] {sTableName, sMySchemaName});
			while ( (pr_default.getStatus(0) != 101) )
			{
				tablename = P00012_Atablename[0] ;
				ntablename = P00012_ntablename[0] ;
				schemaname = P00012_Aschemaname[0] ;
				nschemaname = P00012_nschemaname[0] ;
				returnexist = true ;
				pr_default.readNext(0);
			}
			pr_default.close(0);
			return returnexist ;
		}

		/// <summary>
		/// Same pattern as tableexist, but on cursor 1 with a column name as well. Each row
		/// overwrites the five value fields and their flags.
		/// </summary>
		bool ColumnExist( string sTableName ,
		                  string sMySchemaName ,
		                  string sMyColumnName )
		{
			bool returnexist = false ;
			/* Using cursor P00023 */
			pr_default.execute(1, new Object[] {sTableName, sMySchemaName, sMyColumnName});
			while ( (pr_default.getStatus(1) != 101) )
			{
				tablename = P00023_Atablename[0] ;
				ntablename = P00023_ntablename[0] ;
				schemaname = P00023_Aschemaname[0] ;
				nschemaname = P00023_nschemaname[0] ;
				columnname = P00023_Acolumnname[0] ;
				ncolumnname = P00023_ncolumnname[0] ;
				tabid = P00023_Atabid[0] ;
				ntabid = P00023_ntabid[0] ;
				tabid1 = P00023_Atabid1[0] ;
				ntabid1 = P00023_ntabid1[0] ;
				returnexist = true ;
				pr_default.readNext(1);
			}
			pr_default.close(1);
			return returnexist ;
		}

		void ExecuteOnlyTablesReorganization( )
		{
			// The strings name the public methods above, and the numbers 1 to 3 match the message
			// ids set in SetPrecedencetables.
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(1, "ReorganizeEventSuscriptionProp" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(2, "CreateEventSuscription" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(3, "DeleteRepositoryEvents" );
		}

		void ExecuteOnlyRisReorganization( )
		{
		}

		void ExecuteTablesReorganization( )
		{
			ExecuteOnlyTablesReorganization();
			ExecuteOnlyRisReorganization();
			// All blocks assign the shared RGZ field, so running them on one thread keeps them
			// from overwriting each other's command.
			GeneXus.Reorg.ReorgExecute.SetOnlyOneThread();
			GeneXus.Reorg.ReorgExecute.SubmitAll() ;
		}

		void SetPrecedence( )
		{
			SetPrecedencetables( ) ;
			SetPrecedenceris( ) ;
		}

		void SetPrecedencetables( )
		{
			// Message ids match the block numbers, so each block reports as an update, a creation
			// or a removal of its table.
			SetMsg( 1,  GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"EventSuscriptionProp", ""}) );
			SetMsg( 2,  GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"EventSuscription", ""}) );
			SetMsg( 3,  GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileremove", new   object[]  {"RepositoryEvents", ""}) );
		}

		void SetPrecedenceris( )
		{
		}

		void ExecuteReorganization( )
		{
			// Proceeds only when ErrCode is zero. When PrintOnlyRecordCount returns true, no block
			// is registered, and TablesCount here does nothing.
			if ( ErrCode == 0 )
			{
				TablesCount();
				if ( ! PrintOnlyRecordCount() )
				{
					FirstActions();
					SetPrecedence();
					ExecuteTablesReorganization();
				}
			}
		}

		public  void UtilsCleanup( )
		{
			cleanup();
		}

		/// <summary>
		/// Commits pending work on pr_default before closing cursors.
		/// </summary>
		public override void cleanup( )
		{
			pr_default.commit( "" );
			CloseOpenCursors();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// Resets every field to empty or false. The arrays must exist before pr_default is
			// built, because the provider receives these same array references.
			sSchemaVar = (string)("") ;
			sTableName = (string)("") ;
			sMySchemaName = (string)("") ;
			tablename = (string)("") ;
			ntablename = false ;
			schemaname = (string)("") ;
			nschemaname = false ;
			scmdbuf = (string)("") ;
			P00012_Atablename = new string[] {""} ;
			P00012_ntablename = new bool[] {false} ;
			P00012_Aschemaname = new string[] {""} ;
			P00012_nschemaname = new bool[] {false} ;
			sMyColumnName = (string)("") ;
			columnname = (string)("") ;
			ncolumnname = false ;
			tabid = (string)("") ;
			ntabid = false ;
			tabid1 = (string)("") ;
			ntabid1 = false ;
			P00023_Atablename = new string[] {""} ;
			P00023_ntablename = new bool[] {false} ;
			P00023_Aschemaname = new string[] {""} ;
			P00023_nschemaname = new bool[] {false} ;
			P00023_Acolumnname = new string[] {""} ;
			P00023_ncolumnname = new bool[] {false} ;
			P00023_Atabid = new string[] {""} ;
			P00023_ntabid = new bool[] {false} ;
			P00023_Atabid1 = new string[] {""} ;
			P00023_ntabid1 = new bool[] {false} ;
			// The outer array's order fixes the cursor ids: entry 0 binds the two tableexist
			// buffers and entry 1 binds the five ColumnExist buffers, with the statements coming
			// from reorg__default.
			pr_default = new DataStoreProvider(context, new reorg__default(),
				new Object[][] {
					new Object[] {
					P00012_Atablename, P00012_Aschemaname
					}
					, new Object[] {
					P00023_Atablename, P00023_Aschemaname, P00023_Acolumnname, P00023_Atabid, P00023_Atabid1
					}
				}
			);
		}
	}
}
