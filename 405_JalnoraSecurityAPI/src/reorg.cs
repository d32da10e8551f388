/*
 * Upgrades the tables of the gam schema in one pass. It first checks that the schema is in the
 * expected starting state, then reports row counts for three tables, then runs six DDL blocks one
 * at a time. The blocks rebuild AppMenuOption through a temporary table GXA0132, add a column to
 * UserAtt, create UserRepositoryProp, SessionLog and LoginTmp, and add two indexes to User.
 * Callers use execute, which must run initialize first because every check and count queries
 * through pr_default and the result arrays that initialize builds. Each DDL statement is written
 * into scmdbuf and run through a new GxCommand held in RGZ, so both fields are overwritten at
 * every step.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	/// <summary>
	/// reorg
	/// </summary>
	public class reorg : GeneXus.Reorg.GXReorganization
	{
		/// <summary>
		/// Checked by ExecuteReorganization: any value other than zero skips both the record count
		/// and every DDL block.
		/// </summary>
		protected short ErrCode ;
		/// <summary>
		/// Row counts that TablesCount reads from cursors 0, 1 and 2 and passes to
		/// PrintRecordCount.
		/// </summary>
		protected int AppMenuOptionCount ;
		protected int UserAttCount ;
		protected int UserCount ;
		/// <summary>
		/// Text of the SQL statement about to run. Every DDL step overwrites it before it builds
		/// RGZ.
		/// </summary>
		protected String scmdbuf ;
		protected String sSchemaVar ;
		protected String sTableName ;
		protected String sMySchemaName ;
		/// <summary>
		/// These n-prefixed flags and the matching string fields receive the values of the last row
		/// copied by tableexist or ColumnExist.
		/// </summary>
		protected bool ntablename ;
		protected bool nschemaname ;
		protected bool ncolumnname ;
		protected bool ntabid ;
		protected bool ntabid1 ;
		protected String tablename ;
		protected String schemaname ;
		protected String sMyColumnName ;
		protected String columnname ;
		protected String tabid ;
		protected String tabid1 ;
		protected GeneXus.Data.IGxDataStore dsGAM ;
		protected GeneXus.Data.IGxDataStore dsDefault ;
		/// <summary>
		/// Command for the current DDL statement. It is replaced for each statement and dropped
		/// right after ExecuteStmt.
		/// </summary>
		protected GeneXus.Data.ADO.GxCommand RGZ ;
		/// <summary>
		/// Cursor provider built in initialize. Cursor numbers 0 to 4 follow the order of the
		/// result-array groups passed to it.
		/// </summary>
		protected GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element output arrays. After pr_default.execute, the code reads each query's value
		/// from index 0.
		/// </summary>
		protected int[] P00012_AAppMenuOptionCount ;
		protected int[] P00023_AUserAttCount ;
		protected int[] P00034_AUserCount ;
		protected String[] P00045_Atablename ;
		protected bool[] P00045_ntablename ;
		protected String[] P00045_Aschemaname ;
		protected bool[] P00045_nschemaname ;
		protected String[] P00056_Atablename ;
		protected bool[] P00056_ntablename ;
		protected String[] P00056_Aschemaname ;
		protected bool[] P00056_nschemaname ;
		protected String[] P00056_Acolumnname ;
		protected bool[] P00056_ncolumnname ;
		protected String[] P00056_Atabid ;
		protected bool[] P00056_ntabid ;
		protected String[] P00056_Atabid1 ;
		protected bool[] P00056_ntabid1 ;

		/// <summary>
		/// Standalone constructor. It builds a new context, loads every configured data store into
		/// it and marks the run as main before it fetches the GAM and Default stores.
		/// </summary>
		public reorg( )
		{
			context = new GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Constructor for use inside another run. It reuses the caller's context without loading
		/// data stores again and sets IsMain to false.
		/// </summary>
		public reorg( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// initialize must come first because PreviousCheck and TablesCount both query through
		/// pr_default, which initialize creates.
		/// </summary>
		public void execute( )
		{
			initialize();
			executePrivate();
		}

		void executePrivate( )
		{
			// When PreviousCheck returns false it has already recorded a check error, so nothing
			// is counted or changed.
			if ( PreviousCheck( ) )
			{
				ExecuteReorganization( ) ;
			}
		}

		void FirstActions( )
		{
		}

		/// <summary>
		/// Rebuilds AppMenuOption by copy and swap. It creates GXA0132 with the new column set,
		/// runs the conversion, drops the old table, renames GXA0132 into place, and then adds the
		/// primary key and three indexes. The order matters: the conversion runs while both tables
		/// exist, and the rename needs the old name to be free.
		/// </summary>
		public void ReorganizeAppMenuOption( )
		{
			try
			{
				// If this CREATE throws, the handler removes any object named GXA0132 and then
				// tries the CREATE once more.
				scmdbuf = " CREATE TABLE gam.GXA0132 (RepId  INT NOT NULL , AppId  DECIMAL( 12) NOT NULL , AppMnuId  DECIMAL( 12) NOT NULL , AppMnuOptId  DECIMAL( 12) NOT NULL , AppMnuOptGUID  CHAR(40) NOT NULL , AppMnuOptName  CHAR(254) , AppMnuOptDsc  CHAR(254) , AppMnuOptCreDate  DateTime Year to Second , AppMnuOptCreUser  varchar(250,60) , AppMnuOptUpdDate  DateTime Year to Second , AppMnuOptUpdUser  varchar(250,60) , AppMnuOptOrder  INT NOT NULL , AppMnuOptType  CHAR(1) NOT NULL , AppMnuOptRelAppId  DECIMAL( 12) , AppMnuOptRelPrmPar  lvarchar(2048) , AppMnuOptRelMnuId  DECIMAL( 12) , AppMnuOptRelPrmGUID  CHAR(40) , AppMnuOptResource  lvarchar(2048) )  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null );;
				RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)(GXutil.SetBit( 0,0)|GXutil.SetBit( 5,0));
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				// Tries DROP TABLE, then DROP VIEW, then DROP FUNCTION, each only if the previous
				// one threw. If all three fail, the error is swallowed and the retry below decides
				// the outcome.
				try
				{
					scmdbuf = " DROP TABLE gam.GXA0132 " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null );;
					RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)(GXutil.SetBit( 0,0)|GXutil.SetBit( 5,0));
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch ( Exception e2 )
				{
					try
					{
						scmdbuf = " DROP VIEW gam.GXA0132 " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null );;
						RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)(GXutil.SetBit( 0,0)|GXutil.SetBit( 5,0));
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch ( Exception e3 )
					{
						try
						{
							scmdbuf = " DROP FUNCTION gam.GXA0132 " ;
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null );;
							// The DROP FUNCTION and DROP INDEX statements set bit 2 instead of bit
							// 0 in the error mask, unlike every other statement here.
							RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)(GXutil.SetBit( 2,0)|GXutil.SetBit( 5,0));
							RGZ.ExecuteStmt() ;
							RGZ.Drop();
						}
						catch ( Exception e4 )
						{
						}
					}
				}
				// This retry sits outside any try block. A second CREATE failure leaves the
				// method, and no later step of this block runs.
				scmdbuf = " CREATE TABLE gam.GXA0132 (RepId  INT NOT NULL , AppId  DECIMAL( 12) NOT NULL , AppMnuId  DECIMAL( 12) NOT NULL , AppMnuOptId  DECIMAL( 12) NOT NULL , AppMnuOptGUID  CHAR(40) NOT NULL , AppMnuOptName  CHAR(254) , AppMnuOptDsc  CHAR(254) , AppMnuOptCreDate  DateTime Year to Second , AppMnuOptCreUser  varchar(250,60) , AppMnuOptUpdDate  DateTime Year to Second , AppMnuOptUpdUser  varchar(250,60) , AppMnuOptOrder  INT NOT NULL , AppMnuOptType  CHAR(1) NOT NULL , AppMnuOptRelAppId  DECIMAL( 12) , AppMnuOptRelPrmPar  lvarchar(2048) , AppMnuOptRelMnuId  DECIMAL( 12) , AppMnuOptRelPrmGUID  CHAR(40) , AppMnuOptResource  lvarchar(2048) )  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null );;
				RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)(GXutil.SetBit( 0,0)|GXutil.SetBit( 5,0));
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			// Runs on the same context after GXA0132 has been created and before the old
			// AppMenuOption is dropped. It is the only step during which both tables exist.
			new Jalnora.Security.API.appmenuoptionconversion(context ).execute();
			// Same table, view and function drop sequence as above. If all three drops fail, the
			// method still goes on to the rename.
			try
			{
				scmdbuf = " DROP TABLE gam.AppMenuOption " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null );;
				RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)(GXutil.SetBit( 0,0)|GXutil.SetBit( 5,0));
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				try
				{
					scmdbuf = " DROP VIEW gam.AppMenuOption " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null );;
					RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)(GXutil.SetBit( 0,0)|GXutil.SetBit( 5,0));
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch ( Exception e2 )
				{
					try
					{
						scmdbuf = " DROP FUNCTION gam.AppMenuOption " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null );;
						RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)(GXutil.SetBit( 2,0)|GXutil.SetBit( 5,0));
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch ( Exception e3 )
					{
					}
				}
			}
			// The target name carries no gam prefix. Neither the rename nor the primary key step
			// has a handler, so a failure in either one ends the block here.
			scmdbuf = " RENAME TABLE gam.GXA0132 TO AppMenuOption " ;
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null );;
			RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)(GXutil.SetBit( 0,0)|GXutil.SetBit( 5,0));
			RGZ.ExecuteStmt() ;
			RGZ.Drop();
			// The composite key covers RepId, AppId, AppMnuId and AppMnuOptId. If two rows in the
			// renamed table repeat that combination, this statement fails.
			scmdbuf = " ALTER TABLE gam.AppMenuOption ADD CONSTRAINT PRIMARY KEY(RepId, AppId, AppMnuId, AppMnuOptId) " ;
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null );;
			RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)(GXutil.SetBit( 0,0)|GXutil.SetBit( 5,0));
			RGZ.ExecuteStmt() ;
			RGZ.Drop();
			// Each of the three indexes follows the same pattern: create it, and on failure drop
			// an index of that name and create it again. The drop and the second create are not
			// guarded, so if either throws, the remaining indexes are not built.
			try
			{
				scmdbuf = " CREATE INDEX gam.IAPPMENUOPTION2 ON gam.AppMenuOption (RepId ,AppMnuOptRelAppId ,AppMnuOptRelMnuId ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null );;
				RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)(GXutil.SetBit( 0,0)|GXutil.SetBit( 5,0));
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				scmdbuf = " DROP INDEX gam.IAPPMENUOPTION2 " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null );;
				RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)(GXutil.SetBit( 2,0)|GXutil.SetBit( 5,0));
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				scmdbuf = " CREATE INDEX gam.IAPPMENUOPTION2 ON gam.AppMenuOption (RepId ,AppMnuOptRelAppId ,AppMnuOptRelMnuId ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null );;
				RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)(GXutil.SetBit( 0,0)|GXutil.SetBit( 5,0));
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			try
			{
				scmdbuf = " CREATE INDEX gam.IAPPMENUOPTION3 ON gam.AppMenuOption (RepId ,AppMnuOptRelAppId ,AppMnuOptRelPrmGUID ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null );;
				RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)(GXutil.SetBit( 0,0)|GXutil.SetBit( 5,0));
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				scmdbuf = " DROP INDEX gam.IAPPMENUOPTION3 " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null );;
				RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)(GXutil.SetBit( 2,0)|GXutil.SetBit( 5,0));
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				scmdbuf = " CREATE INDEX gam.IAPPMENUOPTION3 ON gam.AppMenuOption (RepId ,AppMnuOptRelAppId ,AppMnuOptRelPrmGUID ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null );;
				RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)(GXutil.SetBit( 0,0)|GXutil.SetBit( 5,0));
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			try
			{
				// Covers RepId, AppId, AppMnuId and AppMnuOptOrder. It is declared without UNIQUE,
				// so this index allows the same order value to repeat within one menu.
				scmdbuf = " CREATE INDEX gam.UAPPMENUOPTION ON gam.AppMenuOption (RepId ,AppId ,AppMnuId ,AppMnuOptOrder ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null );;
				RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)(GXutil.SetBit( 0,0)|GXutil.SetBit( 5,0));
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				scmdbuf = " DROP INDEX gam.UAPPMENUOPTION " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null );;
				RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)(GXutil.SetBit( 2,0)|GXutil.SetBit( 5,0));
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				scmdbuf = " CREATE INDEX gam.UAPPMENUOPTION ON gam.AppMenuOption (RepId ,AppId ,AppMnuId ,AppMnuOptOrder ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null );;
				RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)(GXutil.SetBit( 0,0)|GXutil.SetBit( 5,0));
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Adds the nullable CHAR(40) column UserAttToken with no fallback. PreviousCheck refuses
		/// to start when the column already exists, because this ADD would then throw and stop the
		/// block.
		/// </summary>
		public void ReorganizeUserAtt( )
		{
			scmdbuf = " ALTER TABLE gam.UserAtt ADD (UserAttToken  CHAR(40) ) " ;
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null );;
			RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)(GXutil.SetBit( 0,0)|GXutil.SetBit( 5,0));
			RGZ.ExecuteStmt() ;
			RGZ.Drop();
		}

		/// <summary>
		/// Creates UserRepositoryProp with its four-column key declared inline. On failure it
		/// clears any table, view or function of that name and creates the table once more. A
		/// second failure propagates.
		/// </summary>
		public void CreateUserRepositoryProp( )
		{
			try
			{
				scmdbuf = " CREATE TABLE gam.UserRepositoryProp (UserGUID  CHAR(40) NOT NULL , RepId  INT NOT NULL , UserRepPropId  CHAR(60) NOT NULL , UserRepPropToken  CHAR(40) NOT NULL , UserRepPropValue  lvarchar(400) , PRIMARY KEY(UserGUID, RepId, UserRepPropId, UserRepPropToken))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null );;
				RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)(GXutil.SetBit( 0,0)|GXutil.SetBit( 5,0));
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				try
				{
					scmdbuf = " DROP TABLE gam.UserRepositoryProp " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null );;
					RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)(GXutil.SetBit( 0,0)|GXutil.SetBit( 5,0));
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch ( Exception e2 )
				{
					try
					{
						scmdbuf = " DROP VIEW gam.UserRepositoryProp " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null );;
						RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)(GXutil.SetBit( 0,0)|GXutil.SetBit( 5,0));
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch ( Exception e3 )
					{
						try
						{
							scmdbuf = " DROP FUNCTION gam.UserRepositoryProp " ;
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null );;
							RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)(GXutil.SetBit( 2,0)|GXutil.SetBit( 5,0));
							RGZ.ExecuteStmt() ;
							RGZ.Drop();
						}
						catch ( Exception e4 )
						{
						}
					}
				}
				scmdbuf = " CREATE TABLE gam.UserRepositoryProp (UserGUID  CHAR(40) NOT NULL , RepId  INT NOT NULL , UserRepPropId  CHAR(60) NOT NULL , UserRepPropToken  CHAR(40) NOT NULL , UserRepPropValue  lvarchar(400) , PRIMARY KEY(UserGUID, RepId, UserRepPropId, UserRepPropToken))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null );;
				RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)(GXutil.SetBit( 0,0)|GXutil.SetBit( 5,0));
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Same create, clear and retry pattern for SessionLog, keyed by RepId, SesToken and
		/// SesLogGuid. SesLogDetail is its only nullable column.
		/// </summary>
		public void CreateSessionLog( )
		{
			try
			{
				scmdbuf = " CREATE TABLE gam.SessionLog (RepId  INT NOT NULL , SesToken  CHAR(120) NOT NULL , SesLogGuid  CHAR(40) NOT NULL , SesLogDateTime  DateTime Year to Second NOT NULL , SesLogType  CHAR(30) NOT NULL , SesLogDetail  TEXT , PRIMARY KEY(RepId, SesToken, SesLogGuid))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null );;
				RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)(GXutil.SetBit( 0,0)|GXutil.SetBit( 5,0));
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				try
				{
					scmdbuf = " DROP TABLE gam.SessionLog " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null );;
					RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)(GXutil.SetBit( 0,0)|GXutil.SetBit( 5,0));
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch ( Exception e2 )
				{
					try
					{
						scmdbuf = " DROP VIEW gam.SessionLog " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null );;
						RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)(GXutil.SetBit( 0,0)|GXutil.SetBit( 5,0));
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch ( Exception e3 )
					{
						try
						{
							scmdbuf = " DROP FUNCTION gam.SessionLog " ;
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null );;
							RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)(GXutil.SetBit( 2,0)|GXutil.SetBit( 5,0));
							RGZ.ExecuteStmt() ;
							RGZ.Drop();
						}
						catch ( Exception e4 )
						{
						}
					}
				}
				scmdbuf = " CREATE TABLE gam.SessionLog (RepId  INT NOT NULL , SesToken  CHAR(120) NOT NULL , SesLogGuid  CHAR(40) NOT NULL , SesLogDateTime  DateTime Year to Second NOT NULL , SesLogType  CHAR(30) NOT NULL , SesLogDetail  TEXT , PRIMARY KEY(RepId, SesToken, SesLogGuid))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null );;
				RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)(GXutil.SetBit( 0,0)|GXutil.SetBit( 5,0));
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Same pattern for LoginTmp, keyed by LoginTmpTokenState alone. All three of its columns
		/// are NOT NULL.
		/// </summary>
		public void CreateLoginTmp( )
		{
			try
			{
				scmdbuf = " CREATE TABLE gam.LoginTmp (LoginTmpTokenState  CHAR(60) NOT NULL , LoginTmpDateTime  DateTime Year to Second NOT NULL , LoginTmpData  lvarchar(5000) NOT NULL , PRIMARY KEY(LoginTmpTokenState))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null );;
				RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)(GXutil.SetBit( 0,0)|GXutil.SetBit( 5,0));
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				try
				{
					scmdbuf = " DROP TABLE gam.LoginTmp " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null );;
					RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)(GXutil.SetBit( 0,0)|GXutil.SetBit( 5,0));
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch ( Exception e2 )
				{
					try
					{
						scmdbuf = " DROP VIEW gam.LoginTmp " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null );;
						RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)(GXutil.SetBit( 0,0)|GXutil.SetBit( 5,0));
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch ( Exception e3 )
					{
						try
						{
							scmdbuf = " DROP FUNCTION gam.LoginTmp " ;
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null );;
							RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)(GXutil.SetBit( 2,0)|GXutil.SetBit( 5,0));
							RGZ.ExecuteStmt() ;
							RGZ.Drop();
						}
						catch ( Exception e4 )
						{
						}
					}
				}
				scmdbuf = " CREATE TABLE gam.LoginTmp (LoginTmpTokenState  CHAR(60) NOT NULL , LoginTmpDateTime  DateTime Year to Second NOT NULL , LoginTmpData  lvarchar(5000) NOT NULL , PRIMARY KEY(LoginTmpTokenState))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null );;
				RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)(GXutil.SetBit( 0,0)|GXutil.SetBit( 5,0));
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Adds single-column indexes on UserEMail and UserActKey to gam.User. Each falls back to
		/// dropping the index by name and creating it again, and that fallback is unguarded.
		/// </summary>
		public void ReorganizeUser( )
		{
			try
			{
				scmdbuf = " CREATE INDEX gam.UEMAIL ON gam.User (UserEMail ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null );;
				RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)(GXutil.SetBit( 0,0)|GXutil.SetBit( 5,0));
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				scmdbuf = " DROP INDEX gam.UEMAIL " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null );;
				RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)(GXutil.SetBit( 2,0)|GXutil.SetBit( 5,0));
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				scmdbuf = " CREATE INDEX gam.UEMAIL ON gam.User (UserEMail ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null );;
				RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)(GXutil.SetBit( 0,0)|GXutil.SetBit( 5,0));
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			try
			{
				scmdbuf = " CREATE INDEX gam.UACTIVATIONKEY ON gam.User (UserActKey ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null );;
				RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)(GXutil.SetBit( 0,0)|GXutil.SetBit( 5,0));
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				scmdbuf = " DROP INDEX gam.UACTIVATIONKEY " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null );;
				RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)(GXutil.SetBit( 2,0)|GXutil.SetBit( 5,0));
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				scmdbuf = " CREATE INDEX gam.UACTIVATIONKEY ON gam.User (UserActKey ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null );;
				RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)(GXutil.SetBit( 0,0)|GXutil.SetBit( 5,0));
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Reports row counts for the three tables this run alters, and is skipped in resume mode.
		/// Each cursor yields a single integer. For example, cursor 0 writes into
		/// P00012_AAppMenuOptionCount[0], and the value is copied to AppMenuOptionCount before the
		/// cursor is closed.
		/// </summary>
		private void TablesCount( )
		{
			if ( ! IsResumeMode( ) )
			{
				/* Using cursor P00012 */
				pr_default.execute(0);
				AppMenuOptionCount = P00012_AAppMenuOptionCount[0];
				pr_default.close(0);
				PrintRecordCount("AppMenuOption", AppMenuOptionCount);
				/* Using cursor P00023 */
				pr_default.execute(1);
				UserAttCount = P00023_AUserAttCount[0];
				pr_default.close(1);
				PrintRecordCount("UserAtt", UserAttCount);
				/* Using cursor P00034 */
				pr_default.execute(2);
				UserCount = P00034_AUserCount[0];
				pr_default.close(2);
				PrintRecordCount("User", UserCount);
			}
		}

		/// <summary>
		/// When checking is required, the schema must be in the pre-upgrade state: AppMenuOption
		/// exists, UserAtt lacks UserAttToken, and none of the three new tables exist. The first
		/// failed test records a localized error and returns false. For example, a database that
		/// already has SessionLog passes the first three tests and stops at the fourth.
		/// </summary>
		bool PreviousCheck( )
		{
			if ( ! MustRunCheck( ) )
			{
				return true ;
			}
			// Every test looks in the gam schema, the same schema that all the DDL statements
			// name.
			sSchemaVar = "gam" ;
			if ( ! ( tableexist("AppMenuOption", sSchemaVar)) )
			{
				GeneXus.Reorg.GXReorganization.SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"AppMenuOption"}));
				return false ;
			}
			if ( ColumnExist("UserAtt", sSchemaVar, "UserAttToken") )
			{
				GeneXus.Reorg.GXReorganization.SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_column_exist", new   object[]  {"UserAttToken","UserAtt"}));
				return false ;
			}
			if ( tableexist("UserRepositoryProp", sSchemaVar) )
			{
				GeneXus.Reorg.GXReorganization.SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_exist", new   object[]  {"UserRepositoryProp"}));
				return false ;
			}
			if ( tableexist("SessionLog", sSchemaVar) )
			{
				GeneXus.Reorg.GXReorganization.SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_exist", new   object[]  {"SessionLog"}));
				return false ;
			}
			if ( tableexist("LoginTmp", sSchemaVar) )
			{
				GeneXus.Reorg.GXReorganization.SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_exist", new   object[]  {"LoginTmp"}));
				return false ;
			}
			return true ;
		}

		/// <summary>
		/// Returns true when cursor 3 yields at least one row for the given table and schema.
		/// Status 101 ends the loop, so with zero rows the result stays false. The parameters hide
		/// the fields of the same name.
		/// </summary>
		bool tableexist( String sTableName ,
		                 String sMySchemaName )
		{
			bool returnValue = false;
			/* Using cursor P00045 */
			pr_default.execute(3, new Object[] {sTableName, sMySchemaName});
			while ( (pr_default.getStatus(3) != 101) )
			{
				ntablename = P00045_ntablename[0] ;
				tablename = P00045_Atablename[0] ;
				nschemaname = P00045_nschemaname[0] ;
				schemaname = P00045_Aschemaname[0] ;
				returnValue = true;
				pr_default.readNext(3);
			}
			pr_default.close(3);
			return returnValue ;
		}

		/// <summary>
		/// Same shape as tableexist, but uses cursor 4 and passes the column name as a third
		/// parameter. Any matching row makes the result true.
		/// </summary>
		bool ColumnExist( String sTableName ,
		                  String sMySchemaName ,
		                  String sMyColumnName )
		{
			bool returnValue = false;
			/* Using cursor P00056 */
			pr_default.execute(4, new Object[] {sTableName, sMySchemaName, sMyColumnName});
			while ( (pr_default.getStatus(4) != 101) )
			{
				ntablename = P00056_ntablename[0] ;
				tablename = P00056_Atablename[0] ;
				nschemaname = P00056_nschemaname[0] ;
				schemaname = P00056_Aschemaname[0] ;
				ncolumnname = P00056_ncolumnname[0] ;
				columnname = P00056_Acolumnname[0] ;
				ntabid = P00056_ntabid[0] ;
				tabid = P00056_Atabid[0] ;
				ntabid1 = P00056_ntabid1[0] ;
				tabid1 = P00056_Atabid1[0] ;
				returnValue = true;
				pr_default.readNext(4);
			}
			pr_default.close(4);
			return returnValue ;
		}

		/// <summary>
		/// Registers the six blocks by number and method name. Each number pairs a block with the
		/// progress message that SetPrecedencetables assigns to it.
		/// </summary>
		void ExecuteOnlyTablesReorganization( )
		{
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(1, "ReorganizeAppMenuOption", new  Object[] {  });
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(2, "ReorganizeUserAtt", new  Object[] {  });
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(3, "CreateUserRepositoryProp", new  Object[] {  });
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(4, "CreateSessionLog", new  Object[] {  });
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(5, "CreateLoginTmp", new  Object[] {  });
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(6, "ReorganizeUser", new  Object[] {  });
		}

		void ExecuteOnlyRisReorganization( )
		{
		}

		/// <summary>
		/// SetOnlyOneThread is called before SubmitAll, so the registered blocks run one at a time
		/// rather than in parallel.
		/// </summary>
		void ExecuteTablesReorganization( )
		{
			ExecuteOnlyTablesReorganization( ) ;
			ExecuteOnlyRisReorganization( ) ;
			GeneXus.Reorg.ReorgExecute.SetOnlyOneThread();
			GeneXus.Reorg.ReorgExecute.SubmitAll();
		}

		void SetPrecedence( )
		{
			SetPrecedencetables( ) ;
			SetPrecedenceris( ) ;
		}

		/// <summary>
		/// Sets one progress message per block number: GXM_fileupdate for the three altered tables
		/// and GXM_filecrea for the three created ones.
		/// </summary>
		void SetPrecedencetables( )
		{
			GeneXus.Reorg.GXReorganization.SetMsg(1, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"AppMenuOption", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg(2, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"UserAtt", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg(3, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"UserRepositoryProp", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg(4, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"SessionLog", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg(5, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"LoginTmp", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg(6, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"User", ""}));
		}

		void SetPrecedenceris( )
		{
		}

		/// <summary>
		/// Runs only when ErrCode is zero. TablesCount always runs first. If PrintOnlyRecordCount
		/// is true, the counts are the whole output and no DDL runs.
		/// </summary>
		void ExecuteReorganization( )
		{
			if ( ErrCode == 0 )
			{
				TablesCount( ) ;
				if ( ! PrintOnlyRecordCount( ) )
				{
					FirstActions( ) ;
					SetPrecedence( ) ;
					ExecuteTablesReorganization( ) ;
				}
			}
		}

		public void UtilsCleanup( )
		{
			cleanup(); 
		}

		/// <summary>
		/// Commits pending work on the default provider, then closes cursors.
		/// </summary>
		public override void cleanup( )
		{
			pr_default.commit("");
			CloseOpenCursors();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets every field and builds pr_default. The output arrays are created before the
		/// provider because it is handed these same array objects, and the rest of the class later
		/// reads index 0 of them.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00012_AAppMenuOptionCount = new int[1] ;
			P00023_AUserAttCount = new int[1] ;
			P00034_AUserCount = new int[1] ;
			sSchemaVar = "";
			sTableName = "";
			sMySchemaName = "";
			tablename = "";
			ntablename = false ;
			schemaname = "";
			nschemaname = false ;
			P00045_Atablename = new String[] {""} ;
			P00045_ntablename = new bool[] {false} ;
			P00045_Aschemaname = new String[] {""} ;
			P00045_nschemaname = new bool[] {false} ;
			sMyColumnName = "";
			columnname = "";
			ncolumnname = false ;
			tabid = "";
			ntabid = false ;
			tabid1 = "";
			ntabid1 = false ;
			P00056_Atablename = new String[] {""} ;
			P00056_ntablename = new bool[] {false} ;
			P00056_Aschemaname = new String[] {""} ;
			P00056_nschemaname = new bool[] {false} ;
			P00056_Acolumnname = new String[] {""} ;
			P00056_ncolumnname = new bool[] {false} ;
			P00056_Atabid = new String[] {""} ;
			P00056_ntabid = new bool[] {false} ;
			P00056_Atabid1 = new String[] {""} ;
			P00056_ntabid1 = new bool[] {false} ;
			// Group order defines the cursor numbers. Cursors 0 to 2 are the three counts, 3 is
			// the table lookup used by tableexist, and 4 is the column lookup used by ColumnExist.
			pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new reorg__default(),
				new Object[][] {
					new Object[] {
					P00012_AAppMenuOptionCount
					}
					, new Object[] {
					P00023_AUserAttCount
					}
					, new Object[] {
					P00034_AUserCount
					}
					, new Object[] {
					P00045_Atablename, P00045_Aschemaname
					}
					, new Object[] {
					P00056_Atablename, P00056_Aschemaname, P00056_Acolumnname, P00056_Atabid, P00056_Atabid1
					}
				}
			);
		}
	}

}
