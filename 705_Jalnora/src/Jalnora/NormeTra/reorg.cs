/*
 * Sets up a SQL Server database for the Default data store: it creates the database when it cannot
 * connect to it, then creates seven tables, their indexes and three foreign keys. execute runs
 * initialize, which wires the cursor buffer arrays into pr_default, and then ExecutePrivate, which
 * calls CreateDataBase, runs PreviousCheck and, only if that passes, ExecuteReorganization. The
 * table and foreign-key steps are never called directly here. They are registered by method name
 * as numbered blocks with ReorgExecute, linked by precedence rules, labelled with SetMsg and then
 * submitted together. Each Create or RI method tries its DDL once and, on failure, clears whatever
 * holds the name and tries again, so only a second failure propagates.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Metadata.DDM;
using GeneXus.Programs;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Secure;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Xml;
namespace Jalnora.NormeTra
{
	/// <summary>
	/// Members not declared here, such as context, AddMsg, SetCheckError, IsResumeMode,
	/// MustRunCheck, SetMsg and CloseCursors, come from GXReorganization.
	/// </summary>
	public class reorg : GXReorganization
	{
		/// <summary>
		/// Holds the last connect result as a short, where 0 means the connection succeeded;
		/// CreateDataBase also sets it to 1 before it throws.
		/// </summary>
		protected short ErrCode ;
		/// <summary>
		/// Counts connection attempts after the database is created; it is set to 1 only when both
		/// CREATE and ALTER DATABASE succeed, and it bounds the retry loop below 30.
		/// </summary>
		protected short Count ;
		protected short Res ;
		/// <summary>
		/// Set to 1 in CreateDataBase just before the user-setup test, so that test passes whenever
		/// it is reached.
		/// </summary>
		protected short setupDB ;
		protected int rkeyid ;
		protected string ErrMsg ;
		protected string DataBaseName ;
		/// <summary>
		/// SQL text of the statement being run; the Create and RI methods declare a local of the
		/// same name that hides this field.
		/// </summary>
		protected string cmdBuffer ;
		protected string defaultUser ;
		/// <summary>
		/// Schema name that PreviousCheck reads from cursor 0 or 1 and passes to every tableexist
		/// call.
		/// </summary>
		protected string sSchemaVar ;
		protected string sTableName ;
		protected string sMySchemaName ;
		/// <summary>
		/// Null flags paired with the values of the same name; each is copied from its P array
		/// together with the row value.
		/// </summary>
		protected bool nsSchemaVar ;
		protected bool ntablename ;
		protected bool nschemaname ;
		protected bool nconstid ;
		protected bool nfkeyid ;
		protected bool nrkeyid ;
		protected string tablename ;
		protected string schemaname ;
		protected string constid ;
		protected string fkeyid ;
		/// <summary>
		/// Logins returned by GXUtil.DefaultWebUser, read with Item indexes that start at 1.
		/// </summary>
		protected GxStringCollection defaultUsers ;
		protected GxDataStore DS ;
		protected IGxDataStore dsGXSVer2 ;
		protected IGxDataStore dsGAM ;
		protected IGxDataStore dsDefault ;
		/// <summary>
		/// Command object reused for every DDL statement; each use builds a new GxCommand, sets its
		/// error mask, runs it and drops it.
		/// </summary>
		protected GxCommand RGZ ;
		/// <summary>
		/// Cursor provider built in initialize; the cursor numbers 0 to 3 used with execute,
		/// getStatus, readNext and close follow the order of the buffer groups given to it there.
		/// </summary>
		protected IDataStoreProvider pr_default ;
		/// <summary>
		/// Row buffers: initialize hands the value arrays to the provider, and each loop reads the
		/// current row from element 0, so these arrays must exist before pr_default is built and
		/// must not be replaced afterwards.
		/// </summary>
		protected string[] P00012_AsSchemaVar ;
		protected bool[] P00012_nsSchemaVar ;
		protected string[] P00023_AsSchemaVar ;
		protected bool[] P00023_nsSchemaVar ;
		protected string[] P00034_Atablename ;
		protected bool[] P00034_ntablename ;
		protected string[] P00034_Aschemaname ;
		protected bool[] P00034_nschemaname ;
		protected string[] P00045_Aconstid ;
		protected bool[] P00045_nconstid ;
		protected string[] P00045_Afkeyid ;
		protected bool[] P00045_nfkeyid ;
		protected int[] P00045_Arkeyid ;
		protected bool[] P00045_nrkeyid ;
		public reorg( )
		{
			// Creates its own context and loads the configured data stores into it, so this
			// instance runs as the main program.
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		public reorg( IGxContext context )
		{
			// Runs inside the caller's context and takes its data stores from it instead of
			// loading them, and is marked as not main.
			this.context = context;
			IsMain = false;
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( )
		{
			// initialize must come first, because it builds pr_default and the buffers that
			// PreviousCheck and DropTableConstraints read.
			initialize();
			ExecutePrivate();
		}

		protected override void ExecutePrivate( )
		{
			// SetCreateDataBase comes from the base class and runs before CreateDataBase.
			// CreateDataBase throws instead of returning when it cannot connect, and the
			// reorganization starts only when PreviousCheck returns true.
			SetCreateDataBase();
			CreateDataBase( ) ;
			if ( PreviousCheck( ) )
			{
				ExecuteReorganization( ) ;
			}
		}

		private static string EscapeIdentifier( string sName )
		{
			// Doubles each closing bracket so the name can sit inside [ ]; for example a]b becomes
			// a]]b and is written as [a]]b]. Null is returned as null.
			return ( sName == null ) ? sName : sName.Replace("]", "]]") ;
		}

		private static string EscapeLiteral( string sValue )
		{
			// Doubles each single quote so the value can sit inside a quoted literal; for example
			// x'y becomes x''y. Null is returned as null.
			return ( sValue == null ) ? sValue : sValue.Replace("'", "''") ;
		}

		private void CreateDataBase( )
		{
			// Does nothing more when the configured database connects. Otherwise it connects at
			// server level, creates the database, reconnects to it and grants the default web
			// users access.
			DS = (GxDataStore)(context.GetDataStore("Default"));
			// A nonzero FullConnect result means the configured database could not be reached. The
			// name is saved first because the next branch clears it.
			ErrCode = (short)(DS.Connection.FullConnect());
			DataBaseName = DS.Connection.Database;
			if ( ErrCode != 0 )
			{
				// Clearing the database name lets the connection open at server level, where
				// CREATE DATABASE can run.
				DS.Connection.Database = "";
				ErrCode = (short)(DS.Connection.FullConnect());
				if ( ErrCode == 0 )
				{
					try
					{
						AddMsg(GXResourceManager.GetMessage("GXM_dbcrea")+" "+DataBaseName);
						cmdBuffer = "CREATE DATABASE ["+EscapeIdentifier(DataBaseName)+"]";
						RGZ = new GxCommand(dsDefault.Db, (string)(cmdBuffer), dsDefault, 0, true, false, null);
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_SQLDROPCONST;
						RGZ.ExecuteStmt();
						RGZ.Drop();
						// Turns on READ_COMMITTED_SNAPSHOT for the new database. Count becomes 1
						// only when both statements succeed, and that enables the retry loop
						// below.
						cmdBuffer = "ALTER DATABASE ["+EscapeIdentifier(DataBaseName)+"] SET READ_COMMITTED_SNAPSHOT ON";
						RGZ = new GxCommand(dsDefault.Db, (string)(cmdBuffer), dsDefault, 0, true, false, null);
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_SQLDROPCONST;
						RGZ.ExecuteStmt();
						RGZ.Drop();
						Count = 1;
					}
					catch (Exception e)
					{
						// A failed CREATE or ALTER is reported through AddMsg and rethrown, so
						// nothing after this point runs.
						ErrCode = 1;
						AddMsg(e.Message);
						throw;
					}
					// Reconnects to the new database by name; the Disconnect result is overwritten
					// by the next FullConnect.
					ErrCode = (short)(DS.Connection.Disconnect());
					DS.Connection.Database = DataBaseName;
					ErrCode = (short)(DS.Connection.FullConnect());
					// Retries while the connection fails. Count takes the values 1, 2 … 29, so
					// there are at most 29 more attempts, each after GXUtil.Sleep(1). If all of
					// them fail, ErrCode stays nonzero and the check below throws.
					while ( ( ErrCode != 0 ) && ( Count > 0 ) && ( Count < 30 ) )
					{
						Res = (short)(GXUtil.Sleep(1));
						ErrCode = (short)(DS.Connection.FullConnect());
						Count = (short)(Count + 1);
					}
					setupDB = 1;
					// setupDB was just set to 1, so the user setup always follows a database
					// creation, and Preferences.MustSetupDB does not decide it in that case.
					if ( ( setupDB == 1 ) || Preferences.MustSetupDB() )
					{
						// Each statement for each user sits in its own empty catch, so an existing
						// login or user, or a failed grant, does not stop the remaining steps or
						// users.
						defaultUsers = GXUtil.DefaultWebUser(context);
						for(short i = 1; i <= defaultUsers.Count; i++)
						{
							defaultUser = (string)(defaultUsers.Item(i));
							try
							{
								AddMsg(GXResourceManager.GetMessage("GXM_dbadduser", new  Object [] {(string)defaultUser, (string)DataBaseName}));
								// Creates a Windows-authenticated login. The name is escaped as an
								// identifier here and as a string literal in the sp_addrolemember
								// calls.
								cmdBuffer = "CREATE LOGIN ["+EscapeIdentifier(defaultUser)+"] FROM WINDOWS";
								RGZ = new GxCommand(dsDefault.Db, (string)(cmdBuffer), dsDefault, 0, true, false, null);
								RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_SQLDROPCONST;
								RGZ.ExecuteStmt();
								RGZ.Drop();
							}
							catch
							{
							}
							try
							{
								// Maps the login to a database user of the same name in the
								// database the connection now points to.
								cmdBuffer = "CREATE USER ["+EscapeIdentifier(defaultUser)+"] FOR LOGIN ["+EscapeIdentifier(defaultUser)+"]";
								RGZ = new GxCommand(dsDefault.Db, (string)(cmdBuffer), dsDefault, 0, true, false, null);
								RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_SQLDROPCONST;
								RGZ.ExecuteStmt();
								RGZ.Drop();
							}
							catch
							{
							}
							try
							{
								// Adds the user to db_datareader, and the next step adds it to
								// db_datawriter; the N prefix makes the argument a Unicode
								// literal.
								cmdBuffer = "EXEC sp_addrolemember N'db_datareader', N'"+EscapeLiteral(defaultUser)+"'";
								RGZ = new GxCommand(dsDefault.Db, (string)(cmdBuffer), dsDefault, 0, true, false, null);
								RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_SQLDROPCONST;
								RGZ.ExecuteStmt();
								RGZ.Drop();
							}
							catch
							{
							}
							try
							{
								cmdBuffer = "EXEC sp_addrolemember N'db_datawriter', N'"+EscapeLiteral(defaultUser)+"'";
								RGZ = new GxCommand(dsDefault.Db, (string)(cmdBuffer), dsDefault, 0, true, false, null);
								RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_SQLDROPCONST;
								RGZ.ExecuteStmt();
								RGZ.Drop();
							}
							catch
							{
							}
						}
					}
				}
				// Reached when the server-level connect failed or the new database stayed
				// unreachable after the retries; the data store's error text is logged and thrown.
				if ( ErrCode != 0 )
				{
					ErrMsg = DS.ErrDescription;
					AddMsg(ErrMsg);
					ErrCode = 1;
					throw new Exception( ErrMsg) ;
				}
			}
		}

		private void FirstActions( )
		{
		}

		public void CreateProject( )
		{
			// Block 1 creates Project and its index IPROJECT1 on KBServerID. If CREATE TABLE
			// fails, it clears the name by trying DROP TABLE, then DROP VIEW, then DROP FUNCTION,
			// each after DropTableConstraints, and creates the table again without a catch.
			string cmdBuffer = "";
			try
			{
				cmdBuffer = " CREATE TABLE [Project] ([ProjectId] uniqueidentifier NOT NULL ROWGUIDCOL , [ProjectName] nvarchar(100) NOT NULL , [ProjectCreationDate] datetime NOT NULL , [KBServerID] uniqueidentifier NOT NULL , [UserGUID] uniqueidentifier NOT NULL , [ProjectKBInformation] NVARCHAR(MAX) NOT NULL , PRIMARY KEY([ProjectId]))  ";
				RGZ = new GxCommand(dsDefault.Db, (string)(cmdBuffer), dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_SQLDROPCONST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				// Each fallback runs only if the previous drop threw. The last failure is
				// swallowed, so the final CREATE always gets its attempt.
				try
				{
					DropTableConstraints("[Project]");
					cmdBuffer = " DROP TABLE [Project] ";
					RGZ = new GxCommand(dsDefault.Db, (string)(cmdBuffer), dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_SQLDROPCONST;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						DropTableConstraints("[Project]");
						cmdBuffer = " DROP VIEW [Project] ";
						RGZ = new GxCommand(dsDefault.Db, (string)(cmdBuffer), dsDefault, 0, true, false, null);
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_SQLDROPCONST;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							DropTableConstraints("[Project]");
							cmdBuffer = " DROP FUNCTION [Project] ";
							RGZ = new GxCommand(dsDefault.Db, (string)(cmdBuffer), dsDefault, 0, true, false, null);
							// The last drop attempt uses GX_NOMASKSILENT instead of GX_NOMASK, and
							// its failure is ignored.
							RGZ.ErrorMask = GxErrorMask.GX_NOMASKSILENT | GxErrorMask.GX_SQLDROPCONST;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				// Same DDL as the first attempt; an exception here is not caught and reaches the
				// caller.
				cmdBuffer = " CREATE TABLE [Project] ([ProjectId] uniqueidentifier NOT NULL ROWGUIDCOL , [ProjectName] nvarchar(100) NOT NULL , [ProjectCreationDate] datetime NOT NULL , [KBServerID] uniqueidentifier NOT NULL , [UserGUID] uniqueidentifier NOT NULL , [ProjectKBInformation] NVARCHAR(MAX) NOT NULL , PRIMARY KEY([ProjectId]))  ";
				RGZ = new GxCommand(dsDefault.Db, (string)(cmdBuffer), dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_SQLDROPCONST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// Index creation is retried the same way: on failure the index is dropped with the
				// silent mask and created once more, and only that second create can throw out.
				cmdBuffer = " CREATE NONCLUSTERED INDEX [IPROJECT1] ON [Project] ([KBServerID] ) ";
				RGZ = new GxCommand(dsDefault.Db, (string)(cmdBuffer), dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_SQLDROPCONST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				cmdBuffer = " DROP INDEX [IPROJECT1] ON [Project] ";
				RGZ = new GxCommand(dsDefault.Db, (string)(cmdBuffer), dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASKSILENT | GxErrorMask.GX_SQLDROPCONST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cmdBuffer = " CREATE NONCLUSTERED INDEX [IPROJECT1] ON [Project] ([KBServerID] ) ";
				RGZ = new GxCommand(dsDefault.Db, (string)(cmdBuffer), dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_SQLDROPCONST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		public void CreateKBServer( )
		{
			// Block 2 creates KBServer with the same create, drop and retry pattern as
			// CreateProject. KBServerAccessKey gets a named NEWID() default constraint, and no
			// index is created.
			string cmdBuffer = "";
			try
			{
				cmdBuffer = " CREATE TABLE [KBServer] ([KBServerID] uniqueidentifier NOT NULL ROWGUIDCOL , [KBServerPrivateAddress] nvarchar(500) NOT NULL , [KBServerPublicAddress] nvarchar(500) NOT NULL , [KBServerName] nvarchar(100) NOT NULL , [KBServerLastSeenAlive] datetime NOT NULL , [KBServerAccessKey] uniqueidentifier NOT NULL CONSTRAINT KBServerAccessKeyKBServer_DEFAULT DEFAULT NEWID(), [KBServerServiceVersion] nchar(100) NOT NULL , [KBServerBLVersion] nchar(100) NOT NULL , [KBServerPriority] smallint NOT NULL , [KBServerTeamId] nchar(8) NOT NULL , PRIMARY KEY([KBServerID]))  ";
				RGZ = new GxCommand(dsDefault.Db, (string)(cmdBuffer), dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_SQLDROPCONST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					DropTableConstraints("[KBServer]");
					cmdBuffer = " DROP TABLE [KBServer] ";
					RGZ = new GxCommand(dsDefault.Db, (string)(cmdBuffer), dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_SQLDROPCONST;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						DropTableConstraints("[KBServer]");
						cmdBuffer = " DROP VIEW [KBServer] ";
						RGZ = new GxCommand(dsDefault.Db, (string)(cmdBuffer), dsDefault, 0, true, false, null);
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_SQLDROPCONST;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							DropTableConstraints("[KBServer]");
							cmdBuffer = " DROP FUNCTION [KBServer] ";
							RGZ = new GxCommand(dsDefault.Db, (string)(cmdBuffer), dsDefault, 0, true, false, null);
							RGZ.ErrorMask = GxErrorMask.GX_NOMASKSILENT | GxErrorMask.GX_SQLDROPCONST;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				cmdBuffer = " CREATE TABLE [KBServer] ([KBServerID] uniqueidentifier NOT NULL ROWGUIDCOL , [KBServerPrivateAddress] nvarchar(500) NOT NULL , [KBServerPublicAddress] nvarchar(500) NOT NULL , [KBServerName] nvarchar(100) NOT NULL , [KBServerLastSeenAlive] datetime NOT NULL , [KBServerAccessKey] uniqueidentifier NOT NULL CONSTRAINT KBServerAccessKeyKBServer_DEFAULT DEFAULT NEWID(), [KBServerServiceVersion] nchar(100) NOT NULL , [KBServerBLVersion] nchar(100) NOT NULL , [KBServerPriority] smallint NOT NULL , [KBServerTeamId] nchar(8) NOT NULL , PRIMARY KEY([KBServerID]))  ";
				RGZ = new GxCommand(dsDefault.Db, (string)(cmdBuffer), dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_SQLDROPCONST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		public void CreateGXS_Config( )
		{
			// Block 3 creates GXS_Config keyed by Key, with the same retry pattern; AdditionalInfo
			// is its only nullable column.
			string cmdBuffer = "";
			try
			{
				cmdBuffer = " CREATE TABLE [GXS_Config] ([Key] nvarchar(256) NOT NULL , [Value] NVARCHAR(MAX) NOT NULL , [AdditionalInfo] NVARCHAR(MAX) NULL , PRIMARY KEY([Key]))  ";
				RGZ = new GxCommand(dsDefault.Db, (string)(cmdBuffer), dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_SQLDROPCONST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					DropTableConstraints("[GXS_Config]");
					cmdBuffer = " DROP TABLE [GXS_Config] ";
					RGZ = new GxCommand(dsDefault.Db, (string)(cmdBuffer), dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_SQLDROPCONST;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						DropTableConstraints("[GXS_Config]");
						cmdBuffer = " DROP VIEW [GXS_Config] ";
						RGZ = new GxCommand(dsDefault.Db, (string)(cmdBuffer), dsDefault, 0, true, false, null);
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_SQLDROPCONST;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							DropTableConstraints("[GXS_Config]");
							cmdBuffer = " DROP FUNCTION [GXS_Config] ";
							RGZ = new GxCommand(dsDefault.Db, (string)(cmdBuffer), dsDefault, 0, true, false, null);
							RGZ.ErrorMask = GxErrorMask.GX_NOMASKSILENT | GxErrorMask.GX_SQLDROPCONST;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				cmdBuffer = " CREATE TABLE [GXS_Config] ([Key] nvarchar(256) NOT NULL , [Value] NVARCHAR(MAX) NOT NULL , [AdditionalInfo] NVARCHAR(MAX) NULL , PRIMARY KEY([Key]))  ";
				RGZ = new GxCommand(dsDefault.Db, (string)(cmdBuffer), dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_SQLDROPCONST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		public void CreateFavoritesKnowledgeBases( )
		{
			// Block 4 creates FavoritesKnowledgeBases with a two-column key and an index on
			// KBCatalogKBAlias, both with the drop and retry pattern. The name
			// IFAVORITESKNOWLEDGEBASES is also used by the foreign key that
			// RIFavoritesKnowledgeBasesKBCatalog adds.
			string cmdBuffer = "";
			try
			{
				cmdBuffer = " CREATE TABLE [FavoritesKnowledgeBases] ([GAMUser] nchar(40) NOT NULL , [KBCatalogKBAlias] nvarchar(100) NOT NULL , PRIMARY KEY([GAMUser], [KBCatalogKBAlias]))  ";
				RGZ = new GxCommand(dsDefault.Db, (string)(cmdBuffer), dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_SQLDROPCONST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					DropTableConstraints("[FavoritesKnowledgeBases]");
					cmdBuffer = " DROP TABLE [FavoritesKnowledgeBases] ";
					RGZ = new GxCommand(dsDefault.Db, (string)(cmdBuffer), dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_SQLDROPCONST;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						DropTableConstraints("[FavoritesKnowledgeBases]");
						cmdBuffer = " DROP VIEW [FavoritesKnowledgeBases] ";
						RGZ = new GxCommand(dsDefault.Db, (string)(cmdBuffer), dsDefault, 0, true, false, null);
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_SQLDROPCONST;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							DropTableConstraints("[FavoritesKnowledgeBases]");
							cmdBuffer = " DROP FUNCTION [FavoritesKnowledgeBases] ";
							RGZ = new GxCommand(dsDefault.Db, (string)(cmdBuffer), dsDefault, 0, true, false, null);
							RGZ.ErrorMask = GxErrorMask.GX_NOMASKSILENT | GxErrorMask.GX_SQLDROPCONST;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				cmdBuffer = " CREATE TABLE [FavoritesKnowledgeBases] ([GAMUser] nchar(40) NOT NULL , [KBCatalogKBAlias] nvarchar(100) NOT NULL , PRIMARY KEY([GAMUser], [KBCatalogKBAlias]))  ";
				RGZ = new GxCommand(dsDefault.Db, (string)(cmdBuffer), dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_SQLDROPCONST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				cmdBuffer = " CREATE NONCLUSTERED INDEX [IFAVORITESKNOWLEDGEBASES] ON [FavoritesKnowledgeBases] ([KBCatalogKBAlias] ) ";
				RGZ = new GxCommand(dsDefault.Db, (string)(cmdBuffer), dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_SQLDROPCONST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				cmdBuffer = " DROP INDEX [IFAVORITESKNOWLEDGEBASES] ON [FavoritesKnowledgeBases] ";
				RGZ = new GxCommand(dsDefault.Db, (string)(cmdBuffer), dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASKSILENT | GxErrorMask.GX_SQLDROPCONST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cmdBuffer = " CREATE NONCLUSTERED INDEX [IFAVORITESKNOWLEDGEBASES] ON [FavoritesKnowledgeBases] ([KBCatalogKBAlias] ) ";
				RGZ = new GxCommand(dsDefault.Db, (string)(cmdBuffer), dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_SQLDROPCONST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		public void CreateActivityLog( )
		{
			// Block 5 creates ActivityLog with a four-column key and two indexes, on
			// ActivityLogUser and ActivityLogTimestamp. The table and each index use the drop and
			// retry pattern.
			string cmdBuffer = "";
			try
			{
				cmdBuffer = " CREATE TABLE [ActivityLog] ([KBCatalogKBAlias] nvarchar(100) NOT NULL , [ActivityLogModelId] int NOT NULL , [ActivityLogTimestamp] datetime NOT NULL , [ActivityLogOperation] smallint NOT NULL , [ActivityLogUser] nchar(40) NOT NULL , [ActivityLogClientInstance] uniqueidentifier NOT NULL CONSTRAINT ActivityLogClientInstanceActivityLog_DEFAULT DEFAULT NEWID(), [ActivityLogAdditionalInfo] nvarchar(200) NULL , PRIMARY KEY([KBCatalogKBAlias], [ActivityLogModelId], [ActivityLogTimestamp], [ActivityLogOperation]))  ";
				RGZ = new GxCommand(dsDefault.Db, (string)(cmdBuffer), dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_SQLDROPCONST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					DropTableConstraints("[ActivityLog]");
					cmdBuffer = " DROP TABLE [ActivityLog] ";
					RGZ = new GxCommand(dsDefault.Db, (string)(cmdBuffer), dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_SQLDROPCONST;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						DropTableConstraints("[ActivityLog]");
						cmdBuffer = " DROP VIEW [ActivityLog] ";
						RGZ = new GxCommand(dsDefault.Db, (string)(cmdBuffer), dsDefault, 0, true, false, null);
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_SQLDROPCONST;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							DropTableConstraints("[ActivityLog]");
							cmdBuffer = " DROP FUNCTION [ActivityLog] ";
							RGZ = new GxCommand(dsDefault.Db, (string)(cmdBuffer), dsDefault, 0, true, false, null);
							RGZ.ErrorMask = GxErrorMask.GX_NOMASKSILENT | GxErrorMask.GX_SQLDROPCONST;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				cmdBuffer = " CREATE TABLE [ActivityLog] ([KBCatalogKBAlias] nvarchar(100) NOT NULL , [ActivityLogModelId] int NOT NULL , [ActivityLogTimestamp] datetime NOT NULL , [ActivityLogOperation] smallint NOT NULL , [ActivityLogUser] nchar(40) NOT NULL , [ActivityLogClientInstance] uniqueidentifier NOT NULL CONSTRAINT ActivityLogClientInstanceActivityLog_DEFAULT DEFAULT NEWID(), [ActivityLogAdditionalInfo] nvarchar(200) NULL , PRIMARY KEY([KBCatalogKBAlias], [ActivityLogModelId], [ActivityLogTimestamp], [ActivityLogOperation]))  ";
				RGZ = new GxCommand(dsDefault.Db, (string)(cmdBuffer), dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_SQLDROPCONST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				cmdBuffer = " CREATE NONCLUSTERED INDEX [UACTIVITYLOG] ON [ActivityLog] ([ActivityLogUser] ) ";
				RGZ = new GxCommand(dsDefault.Db, (string)(cmdBuffer), dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_SQLDROPCONST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				cmdBuffer = " DROP INDEX [UACTIVITYLOG] ON [ActivityLog] ";
				RGZ = new GxCommand(dsDefault.Db, (string)(cmdBuffer), dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASKSILENT | GxErrorMask.GX_SQLDROPCONST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cmdBuffer = " CREATE NONCLUSTERED INDEX [UACTIVITYLOG] ON [ActivityLog] ([ActivityLogUser] ) ";
				RGZ = new GxCommand(dsDefault.Db, (string)(cmdBuffer), dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_SQLDROPCONST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				cmdBuffer = " CREATE NONCLUSTERED INDEX [UACTIVITYLOG1] ON [ActivityLog] ([ActivityLogTimestamp] ) ";
				RGZ = new GxCommand(dsDefault.Db, (string)(cmdBuffer), dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_SQLDROPCONST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				cmdBuffer = " DROP INDEX [UACTIVITYLOG1] ON [ActivityLog] ";
				RGZ = new GxCommand(dsDefault.Db, (string)(cmdBuffer), dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASKSILENT | GxErrorMask.GX_SQLDROPCONST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cmdBuffer = " CREATE NONCLUSTERED INDEX [UACTIVITYLOG1] ON [ActivityLog] ([ActivityLogTimestamp] ) ";
				RGZ = new GxCommand(dsDefault.Db, (string)(cmdBuffer), dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_SQLDROPCONST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		public void CreateKBCatalog( )
		{
			// Block 6 creates KBCatalog, the table that ActivityLog and FavoritesKnowledgeBases
			// both reference through KBCatalogKBAlias.
			string cmdBuffer = "";
			try
			{
				cmdBuffer = " CREATE TABLE [KBCatalog] ([KBCatalogKBAlias] nvarchar(100) NOT NULL , [KBCatalogId] uniqueidentifier NOT NULL CONSTRAINT KBCatalogIdKBCatalog_DEFAULT DEFAULT NEWID(), [KBCatalogKBLocation] nvarchar(500) NOT NULL , [KBCatalogAdditionalInfo] VARBINARY(MAX) NULL , [KBCatalogActive] BIT NOT NULL , PRIMARY KEY([KBCatalogKBAlias]))  ";
				RGZ = new GxCommand(dsDefault.Db, (string)(cmdBuffer), dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_SQLDROPCONST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					DropTableConstraints("[KBCatalog]");
					cmdBuffer = " DROP TABLE [KBCatalog] ";
					RGZ = new GxCommand(dsDefault.Db, (string)(cmdBuffer), dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_SQLDROPCONST;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						DropTableConstraints("[KBCatalog]");
						cmdBuffer = " DROP VIEW [KBCatalog] ";
						RGZ = new GxCommand(dsDefault.Db, (string)(cmdBuffer), dsDefault, 0, true, false, null);
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_SQLDROPCONST;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							DropTableConstraints("[KBCatalog]");
							cmdBuffer = " DROP FUNCTION [KBCatalog] ";
							RGZ = new GxCommand(dsDefault.Db, (string)(cmdBuffer), dsDefault, 0, true, false, null);
							RGZ.ErrorMask = GxErrorMask.GX_NOMASKSILENT | GxErrorMask.GX_SQLDROPCONST;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				cmdBuffer = " CREATE TABLE [KBCatalog] ([KBCatalogKBAlias] nvarchar(100) NOT NULL , [KBCatalogId] uniqueidentifier NOT NULL CONSTRAINT KBCatalogIdKBCatalog_DEFAULT DEFAULT NEWID(), [KBCatalogKBLocation] nvarchar(500) NOT NULL , [KBCatalogAdditionalInfo] VARBINARY(MAX) NULL , [KBCatalogActive] BIT NOT NULL , PRIMARY KEY([KBCatalogKBAlias]))  ";
				RGZ = new GxCommand(dsDefault.Db, (string)(cmdBuffer), dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_SQLDROPCONST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		public void CreateUserPreferences( )
		{
			// Block 7 creates UserPreferences keyed by GAMUser and preference name; it has no
			// index and no foreign key.
			string cmdBuffer = "";
			try
			{
				cmdBuffer = " CREATE TABLE [UserPreferences] ([GAMUser] nchar(40) NOT NULL , [UserPreferencesPreference] nchar(100) NOT NULL , [UserPreferencesLastChange] datetime NOT NULL , [UserPreferencesValue] nchar(100) NOT NULL , PRIMARY KEY([GAMUser], [UserPreferencesPreference]))  ";
				RGZ = new GxCommand(dsDefault.Db, (string)(cmdBuffer), dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_SQLDROPCONST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					DropTableConstraints("[UserPreferences]");
					cmdBuffer = " DROP TABLE [UserPreferences] ";
					RGZ = new GxCommand(dsDefault.Db, (string)(cmdBuffer), dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_SQLDROPCONST;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						DropTableConstraints("[UserPreferences]");
						cmdBuffer = " DROP VIEW [UserPreferences] ";
						RGZ = new GxCommand(dsDefault.Db, (string)(cmdBuffer), dsDefault, 0, true, false, null);
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_SQLDROPCONST;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							DropTableConstraints("[UserPreferences]");
							cmdBuffer = " DROP FUNCTION [UserPreferences] ";
							RGZ = new GxCommand(dsDefault.Db, (string)(cmdBuffer), dsDefault, 0, true, false, null);
							RGZ.ErrorMask = GxErrorMask.GX_NOMASKSILENT | GxErrorMask.GX_SQLDROPCONST;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				cmdBuffer = " CREATE TABLE [UserPreferences] ([GAMUser] nchar(40) NOT NULL , [UserPreferencesPreference] nchar(100) NOT NULL , [UserPreferencesLastChange] datetime NOT NULL , [UserPreferencesValue] nchar(100) NOT NULL , PRIMARY KEY([GAMUser], [UserPreferencesPreference]))  ";
				RGZ = new GxCommand(dsDefault.Db, (string)(cmdBuffer), dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_SQLDROPCONST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		public void RIActivityLogKBCatalog( )
		{
			// Block 8 adds foreign key IACTIVITYLOG1 from ActivityLog to KBCatalog. If that fails,
			// it drops the constraint, ignoring any error, and adds it again without a catch, so a
			// second failure reaches the caller.
			string cmdBuffer;
			try
			{
				cmdBuffer = " ALTER TABLE [ActivityLog] ADD CONSTRAINT [IACTIVITYLOG1] FOREIGN KEY ([KBCatalogKBAlias]) REFERENCES [KBCatalog] ([KBCatalogKBAlias]) " ;
				RGZ = new GxCommand(dsDefault.Db, (string)(cmdBuffer), dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_SQLDROPCONST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					cmdBuffer = " ALTER TABLE [ActivityLog] DROP CONSTRAINT [IACTIVITYLOG1] ";
					RGZ = new GxCommand(dsDefault.Db, (string)(cmdBuffer), dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASKSILENT | GxErrorMask.GX_SQLDROPCONST;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
				}
				cmdBuffer = " ALTER TABLE [ActivityLog] ADD CONSTRAINT [IACTIVITYLOG1] FOREIGN KEY ([KBCatalogKBAlias]) REFERENCES [KBCatalog] ([KBCatalogKBAlias]) " ;
				RGZ = new GxCommand(dsDefault.Db, (string)(cmdBuffer), dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_SQLDROPCONST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		public void RIFavoritesKnowledgeBasesKBCatalog( )
		{
			// Block 9 uses the same add, drop and retry pattern for the foreign key from
			// FavoritesKnowledgeBases to KBCatalog.
			string cmdBuffer;
			try
			{
				cmdBuffer = " ALTER TABLE [FavoritesKnowledgeBases] ADD CONSTRAINT [IFAVORITESKNOWLEDGEBASES] FOREIGN KEY ([KBCatalogKBAlias]) REFERENCES [KBCatalog] ([KBCatalogKBAlias]) " ;
				RGZ = new GxCommand(dsDefault.Db, (string)(cmdBuffer), dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_SQLDROPCONST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					cmdBuffer = " ALTER TABLE [FavoritesKnowledgeBases] DROP CONSTRAINT [IFAVORITESKNOWLEDGEBASES] ";
					RGZ = new GxCommand(dsDefault.Db, (string)(cmdBuffer), dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASKSILENT | GxErrorMask.GX_SQLDROPCONST;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
				}
				cmdBuffer = " ALTER TABLE [FavoritesKnowledgeBases] ADD CONSTRAINT [IFAVORITESKNOWLEDGEBASES] FOREIGN KEY ([KBCatalogKBAlias]) REFERENCES [KBCatalog] ([KBCatalogKBAlias]) " ;
				RGZ = new GxCommand(dsDefault.Db, (string)(cmdBuffer), dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_SQLDROPCONST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		public void RIProjectKBServer( )
		{
			// Block 10 uses the same pattern for the foreign key from Project to KBServer, which
			// needs both tables, as SetPrecedenceris records.
			string cmdBuffer;
			try
			{
				cmdBuffer = " ALTER TABLE [Project] ADD CONSTRAINT [IPROJECT1] FOREIGN KEY ([KBServerID]) REFERENCES [KBServer] ([KBServerID]) " ;
				RGZ = new GxCommand(dsDefault.Db, (string)(cmdBuffer), dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_SQLDROPCONST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					cmdBuffer = " ALTER TABLE [Project] DROP CONSTRAINT [IPROJECT1] ";
					RGZ = new GxCommand(dsDefault.Db, (string)(cmdBuffer), dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASKSILENT | GxErrorMask.GX_SQLDROPCONST;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
				}
				cmdBuffer = " ALTER TABLE [Project] ADD CONSTRAINT [IPROJECT1] FOREIGN KEY ([KBServerID]) REFERENCES [KBServer] ([KBServerID]) " ;
				RGZ = new GxCommand(dsDefault.Db, (string)(cmdBuffer), dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_SQLDROPCONST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		private void TablesCount( )
		{
		}

		private bool PreviousCheck( )
		{
			// Returns false after SetCheckError when the DBMS version is too low or when any of
			// the seven tables already exists, so work proceeds only where none of them is
			// present. Resume mode skips the version test, and a false MustRunCheck skips the
			// table test. A DbmsVersion below 9 fails, and the message receives "2005" as its
			// argument.
			if ( IsResumeMode( ) || ( GXUtil.DbmsVersion( context, "DEFAULT") >= 9 ) )
			{
			}
			else
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_bad_DBMS_version", new  Object [] {"2005"}));
				return false ;
			}
			if ( MustRunCheck( ) )
			{
				// Reads the schema through cursor 0 or cursor 1, depending on IsSQLSERVER2005.
				// With several rows the last one wins; with none, sSchemaVar keeps the value set
				// in initialize.
				if ( GXUtil.IsSQLSERVER2005( context, "DEFAULT") )
				{
					/* Using cursor P00012 */
					pr_default.execute(0);
					// Loops until getStatus reports 101; readNext advances the cursor and refills
					// element 0 of the buffer.
					while ( (pr_default.getStatus(0) != 101) )
					{
						sSchemaVar = P00012_AsSchemaVar[0];
						nsSchemaVar = P00012_nsSchemaVar[0];
						pr_default.readNext(0);
					}
					pr_default.close(0);
				}
				else
				{
					/* Using cursor P00023 */
					pr_default.execute(1);
					while ( (pr_default.getStatus(1) != 101) )
					{
						sSchemaVar = P00023_AsSchemaVar[0];
						nsSchemaVar = P00023_nsSchemaVar[0];
						pr_default.readNext(1);
					}
					pr_default.close(1);
				}
				// Tables are checked in block order, and the first one found stops the check with
				// its name in the message.
				if ( tableexist("Project", sSchemaVar) )
				{
					SetCheckError( GXResourceManager.GetMessage("GXM_table_exist", new  Object [] {"Project"}));
					return false ;
				}
				if ( tableexist("KBServer", sSchemaVar) )
				{
					SetCheckError( GXResourceManager.GetMessage("GXM_table_exist", new  Object [] {"KBServer"}));
					return false ;
				}
				if ( tableexist("GXS_Config", sSchemaVar) )
				{
					SetCheckError( GXResourceManager.GetMessage("GXM_table_exist", new  Object [] {"GXS_Config"}));
					return false ;
				}
				if ( tableexist("FavoritesKnowledgeBases", sSchemaVar) )
				{
					SetCheckError( GXResourceManager.GetMessage("GXM_table_exist", new  Object [] {"FavoritesKnowledgeBases"}));
					return false ;
				}
				if ( tableexist("ActivityLog", sSchemaVar) )
				{
					SetCheckError( GXResourceManager.GetMessage("GXM_table_exist", new  Object [] {"ActivityLog"}));
					return false ;
				}
				if ( tableexist("KBCatalog", sSchemaVar) )
				{
					SetCheckError( GXResourceManager.GetMessage("GXM_table_exist", new  Object [] {"KBCatalog"}));
					return false ;
				}
				if ( tableexist("UserPreferences", sSchemaVar) )
				{
					SetCheckError( GXResourceManager.GetMessage("GXM_table_exist", new  Object [] {"UserPreferences"}));
					return false ;
				}
				return true ;
			}
			return true ;
		}

		private bool tableexist( string sTableName ,
		                         string sMySchemaName )
		{
			// Runs cursor 2 with the table and schema names and returns true if at least one row
			// arrives. The row's name fields are copied into tablename and schemaname, but the
			// result depends only on whether a row came back.
			bool returnValue = false;
			/* Using cursor P00034 */
			pr_default.execute(2, new Object[] {sTableName, sMySchemaName});
			while ( (pr_default.getStatus(2) != 101) )
			{
				tablename = P00034_Atablename[0];
				ntablename = P00034_ntablename[0];
				schemaname = P00034_Aschemaname[0];
				nschemaname = P00034_nschemaname[0];
				returnValue = true;
				pr_default.readNext(2);
			}
			// The cursor is closed before returning so that the next call can execute cursor 2
			// again.
			pr_default.close(2);
			return returnValue ;
		}

		private void ExecuteOnlyTablesReorganization( )
		{
			/*
				INSERT RECORDS FOR SUBMIT
			*/
			ReorgExecute.RegisterBlockForSubmit(1, "CreateProject");
			// Block names must match the public Create methods exactly, and the numbers 1 to 7
			// match the SetMsg labels in SetPrecedencetables.
			ReorgExecute.RegisterBlockForSubmit(2, "CreateKBServer");
			ReorgExecute.RegisterBlockForSubmit(3, "CreateGXS_Config");
			ReorgExecute.RegisterBlockForSubmit(4, "CreateFavoritesKnowledgeBases");
			ReorgExecute.RegisterBlockForSubmit(5, "CreateActivityLog");
			ReorgExecute.RegisterBlockForSubmit(6, "CreateKBCatalog");
			ReorgExecute.RegisterBlockForSubmit(7, "CreateUserPreferences");
		}

		private void ExecuteOnlyRisReorganization( )
		{
			// Registers the three foreign-key blocks as numbers 8 to 10.
			ReorgExecute.RegisterBlockForSubmit(8, "RIActivityLogKBCatalog");
			ReorgExecute.RegisterBlockForSubmit(9, "RIFavoritesKnowledgeBasesKBCatalog");
			ReorgExecute.RegisterBlockForSubmit(10, "RIProjectKBServer");
		}

		private void ExecuteTablesReorganization( )
		{
			// All ten blocks are registered before SubmitAll. ExecuteReorganization calls
			// SetPrecedence before this method, so the precedence rules exist when submission
			// starts.
			ExecuteOnlyTablesReorganization();
			ExecuteOnlyRisReorganization();
			ReorgExecute.SubmitAll() ;
		}

		private void SetPrecedence( )
		{
			SetPrecedencetables();
			SetPrecedenceris();
		}

		private void SetPrecedencetables( )
		{
			// Labels blocks 1 to 7 with table-creation messages. It links CreateProject to
			// CreateKBServer, and both CreateFavoritesKnowledgeBases and CreateActivityLog to
			// CreateKBCatalog, the tables whose keys they reference.
			SetMsg(1, GXResourceManager.GetMessage("GXM_filecrea", new  Object [] {"Project", ""}));
			ReorgExecute.RegisterPrecedence("CreateProject", "CreateKBServer");
			SetMsg(2, GXResourceManager.GetMessage("GXM_filecrea", new  Object [] {"KBServer", ""}));
			SetMsg(3, GXResourceManager.GetMessage("GXM_filecrea", new  Object [] {"GXS_Config", ""}));
			SetMsg(4, GXResourceManager.GetMessage("GXM_filecrea", new  Object [] {"FavoritesKnowledgeBases", ""}));
			ReorgExecute.RegisterPrecedence("CreateFavoritesKnowledgeBases", "CreateKBCatalog");
			SetMsg(5, GXResourceManager.GetMessage("GXM_filecrea", new  Object [] {"ActivityLog", ""}));
			ReorgExecute.RegisterPrecedence("CreateActivityLog", "CreateKBCatalog");
			SetMsg(6, GXResourceManager.GetMessage("GXM_filecrea", new  Object [] {"KBCatalog", ""}));
			SetMsg(7, GXResourceManager.GetMessage("GXM_filecrea", new  Object [] {"UserPreferences", ""}));
		}

		private void SetPrecedenceris( )
		{
			// Links each foreign-key block to the two table blocks whose tables its constraint
			// names, and labels blocks 8 to 10 with the constraint names.
			SetMsg(8, GXResourceManager.GetMessage("GXM_refintcrea", new  Object [] {"[IACTIVITYLOG1]"}));
			ReorgExecute.RegisterPrecedence("RIActivityLogKBCatalog", "CreateActivityLog");
			ReorgExecute.RegisterPrecedence("RIActivityLogKBCatalog", "CreateKBCatalog");
			SetMsg(9, GXResourceManager.GetMessage("GXM_refintcrea", new  Object [] {"[IFAVORITESKNOWLEDGEBASES]"}));
			ReorgExecute.RegisterPrecedence("RIFavoritesKnowledgeBasesKBCatalog", "CreateFavoritesKnowledgeBases");
			ReorgExecute.RegisterPrecedence("RIFavoritesKnowledgeBasesKBCatalog", "CreateKBCatalog");
			SetMsg(10, GXResourceManager.GetMessage("GXM_refintcrea", new  Object [] {"[IPROJECT1]"}));
			ReorgExecute.RegisterPrecedence("RIProjectKBServer", "CreateProject");
			ReorgExecute.RegisterPrecedence("RIProjectKBServer", "CreateKBServer");
		}

		private void ExecuteReorganization( )
		{
			// Runs only when ErrCode is 0; when PrintOnlyRecordCount returns true, no block is
			// registered or submitted.
			if ( ErrCode == 0 )
			{
				TablesCount() ;
				if ( ! PrintOnlyRecordCount( ) )
				{
					FirstActions() ;
					SetPrecedence() ;
					ExecuteTablesReorganization() ;
				}
			}
		}

		public void DropTableConstraints( string sTableName )
		{
			// Runs cursor 3 with the bracketed name and, for each row, drops the constraint in
			// constid from the table in fkeyid. The lock makes concurrent calls on this instance
			// take turns, since they share cursor 3 and the constid, fkeyid and RGZ fields.
			lock(this){
			string cmdBuffer;
			/* Using cursor P00045 */
			pr_default.execute(3, new Object[] {sTableName});
			while ( (pr_default.getStatus(3) != 101) )
			{
				constid = P00045_Aconstid[0];
				nconstid = P00045_nconstid[0];
				fkeyid = P00045_Afkeyid[0];
				nfkeyid = P00045_nfkeyid[0];
				rkeyid = P00045_Arkeyid[0];
				nrkeyid = P00045_nrkeyid[0];
				// Runs with GX_NOMASK, so a failing drop throws to the Create method, whose catch
				// then moves on to its next drop attempt.
				cmdBuffer="ALTER TABLE ["+EscapeIdentifier(fkeyid)+"] DROP CONSTRAINT " +constid ;
				RGZ = new GxCommand(dsDefault.Db, (string)(cmdBuffer), dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_SQLDROPCONST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				pr_default.readNext(3);
			}
			pr_default.close(3);
			}
		}

		public void UtilsCleanup( )
		{
			cleanup();
		}

		public override void cleanup( )
		{
			// Closes the cursors through the base class's CloseCursors; UtilsCleanup is a public
			// entry point to the same step.
			CloseCursors();
		}

		public override void initialize( )
		{
			// Resets the working fields and creates the row buffers, and builds pr_default last
			// because it receives them. DS gets a fresh GxDataStore here, which CreateDataBase
			// replaces with the Default data store before use.
			DS = new GxDataStore();
			ErrMsg = "";
			DataBaseName = "";
			defaultUsers = new GxStringCollection();
			defaultUser = "";
			sSchemaVar = "";
			nsSchemaVar = false;
			P00012_AsSchemaVar = new string[] {""} ;
			P00012_nsSchemaVar = new bool[] {false} ;
			P00023_AsSchemaVar = new string[] {""} ;
			P00023_nsSchemaVar = new bool[] {false} ;
			sTableName = "";
			sMySchemaName = "";
			tablename = "";
			ntablename = false;
			schemaname = "";
			nschemaname = false;
			P00034_Atablename = new string[] {""} ;
			P00034_ntablename = new bool[] {false} ;
			P00034_Aschemaname = new string[] {""} ;
			P00034_nschemaname = new bool[] {false} ;
			constid = "";
			nconstid = false;
			fkeyid = "";
			nfkeyid = false;
			P00045_Aconstid = new string[] {""} ;
			P00045_nconstid = new bool[] {false} ;
			P00045_Afkeyid = new string[] {""} ;
			P00045_nfkeyid = new bool[] {false} ;
			// The rkeyid buffer is an int array of length 1 whose single element starts at 0.
			P00045_Arkeyid = new int[1] ;
			P00045_nrkeyid = new bool[] {false} ;
			// The four inner arrays are the value buffers for cursors 0, 1, 2 and 3 in that order;
			// only value arrays are passed, not the null-flag arrays.
			pr_default = new DataStoreProvider(context, new reorg__default(),
				new Object[][] {
				new Object[] {
				P00012_AsSchemaVar
				}
				, new Object[] {
				P00023_AsSchemaVar
				}
				, new Object[] {
				P00034_Atablename, P00034_Aschemaname
				}
				, new Object[] {
				P00045_Aconstid, P00045_Afkeyid, P00045_Arkeyid
				}
			}
			);
		}
	}

}
