/*
 * Creates a set of tables, and for two of them indexes, in the database behind dsDefault by
 * running DDL text through a GxCommand kept in the RGZ member. Each method first tries CREATE
 * TABLE. If that throws, it tries DROP TABLE, then DROP VIEW, then DROP FUNCTION on the same name,
 * stopping at the first that succeeds and ignoring a failure of the last, and then runs the
 * identical CREATE again, whose failure is not caught. Index blocks follow the same idea: create,
 * and on failure drop the index and create it once more. The methods share RGZ, and none of the
 * shown tables declares a foreign key, so no call order between them is required here.
 */
using System;

namespace Jalnora.Security.API
{
	public partial class reorg : GeneXus.Reorg.GXReorganization
	{
		/// <summary>
		/// Builds SecurityPolicyProp, keyed by (RepId, SecPolId, SecPolPropId, SecPolPropToken),
		/// with every column NOT NULL, so a property row cannot be stored without SecPolPropValue.
		/// When the method returns normally the table exists with this layout. If the retry CREATE
		/// fails, its exception reaches the caller.
		/// </summary>
		public void CreateSecurityPolicyProp()
		{
			string cmdBuffer="";
			// Any exception from the first CREATE sends control to the catch, not only a name
			// clash, so an object of this name that is left over is removed before the second
			// attempt.
			try
			{
				#region TABLE STRUCTURE
				// DECIMAL(9) holds at most nine digits, so RepId and SecPolId top out at
				// 999999999. A key of two values that differ only in SecPolPropToken, for example
				// token "a" versus "b" under the same ids and property id, is allowed as two rows.
				cmdBuffer=" CREATE TABLE SecurityPolicyProp (RepId  DECIMAL( 9) NOT NULL , SecPolId  DECIMAL( 9) NOT NULL , SecPolPropId  GRAPHIC(60) CCSID 13488 NOT NULL , SecPolPropToken  GRAPHIC(40) CCSID 13488 NOT NULL , SecPolPropValue  VARGRAPHIC(400) CCSID 13488 NOT NULL , PRIMARY KEY(RepId, SecPolId, SecPolPropId, SecPolPropToken))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				// When ExecuteStmt throws, the Drop call on the next line is skipped because
				// control jumps straight to the catch, and RGZ is then overwritten by the next
				// command.
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				#endregion
			}
			catch(Exception)
			{
				// The fallbacks are chained so that each one runs only when the one before it
				// throws. If DROP TABLE succeeds, DROP VIEW and DROP FUNCTION never run. If the
				// name belongs to a view, DROP TABLE fails and DROP VIEW removes it.
				try
				{
					cmdBuffer=" DROP TABLE SecurityPolicyProp " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch(Exception)
				{
					try
					{
						cmdBuffer=" DROP VIEW SecurityPolicyProp " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch(Exception)
					{
						try
						{
							// If this last drop also throws, the empty catch below discards the
							// error and execution still reaches the retry CREATE, which then
							// raises whatever still blocks the table.
							cmdBuffer=" DROP FUNCTION SecurityPolicyProp " ;
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
							// Only this step and the index drops use GX_MASKNOTFOUND in place of
							// GX_NOMASK in the error mask, which is combined with GX_MASKLOOPLOCK
							// everywhere in this class.
							RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
							RGZ.ExecuteStmt() ;
							RGZ.Drop();
						}
						catch(Exception)
						{
						}
					}
				}
				#region TABLE STRUCTURE
				// This text repeats the first CREATE word for word. A change to columns or key
				// must be made in both strings, or the two paths would produce different tables.
				cmdBuffer=" CREATE TABLE SecurityPolicyProp (RepId  DECIMAL( 9) NOT NULL , SecPolId  DECIMAL( 9) NOT NULL , SecPolPropId  GRAPHIC(60) CCSID 13488 NOT NULL , SecPolPropToken  GRAPHIC(40) CCSID 13488 NOT NULL , SecPolPropValue  VARGRAPHIC(400) CCSID 13488 NOT NULL , PRIMARY KEY(RepId, SecPolId, SecPolPropId, SecPolPropToken))  " ;
				// This retry is outside any try, so a second failure propagates out of the method
				// instead of being swallowed like the drops above.
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				#endregion
			}
		}

		/// <summary>
		/// Builds RepositoryConnAdd with the same create, clear-the-name, retry sequence as the
		/// method above.
		/// </summary>
		public void CreateRepositoryConnAdd()
		{
			string cmdBuffer="";
			try
			{
				#region TABLE STRUCTURE
				// All three columns form the primary key, so a row carries no data beyond its key.
				// Inserting (1, "conn", "srv") twice is rejected, while (1, "conn", "srv2") is a
				// separate row.
				cmdBuffer=" CREATE TABLE RepositoryConnAdd (RepId  DECIMAL( 9) NOT NULL , RepConName  GRAPHIC(120) CCSID 13488 NOT NULL , RepConSrvCon  GRAPHIC(60) CCSID 13488 NOT NULL , PRIMARY KEY(RepId, RepConName, RepConSrvCon))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				#endregion
			}
			catch(Exception)
			{
				try
				{
					// Same fallback order: table first, then view, then function, each tried only
					// after the previous one throws.
					cmdBuffer=" DROP TABLE RepositoryConnAdd " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch(Exception)
				{
					try
					{
						cmdBuffer=" DROP VIEW RepositoryConnAdd " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch(Exception)
					{
						try
						{
							cmdBuffer=" DROP FUNCTION RepositoryConnAdd " ;
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
							RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
							RGZ.ExecuteStmt() ;
							RGZ.Drop();
						}
						catch(Exception)
						{
						}
					}
				}
				#region TABLE STRUCTURE
				// Must stay identical to the first CREATE of RepositoryConnAdd, since either path
				// may be the one that builds the table.
				cmdBuffer=" CREATE TABLE RepositoryConnAdd (RepId  DECIMAL( 9) NOT NULL , RepConName  GRAPHIC(120) CCSID 13488 NOT NULL , RepConSrvCon  GRAPHIC(60) CCSID 13488 NOT NULL , PRIMARY KEY(RepId, RepConName, RepConSrvCon))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				#endregion
			}
		}

		/// <summary>
		/// Builds RepositoryConnection and then its unique index on (RepId, RepConUser). The index
		/// block runs only if the table part did not throw, whichever path created the table.
		/// </summary>
		public void CreateRepositoryConnection()
		{
			string cmdBuffer="";
			try
			{
				#region TABLE STRUCTURE
				// The key is (RepId, RepConName). RepConChaSrv, RepConChaDate and RepConCha are
				// the only nullable columns, so an insert must supply the creation and update
				// stamps and users. RepConChaExpire is DECIMAL(6), up to 999999, and
				// RepConSrvSpecify is DECIMAL(1), a single digit.
				cmdBuffer=" CREATE TABLE RepositoryConnection (RepId  DECIMAL( 9) NOT NULL , RepConName  GRAPHIC(120) CCSID 13488 NOT NULL , RepConUser  GRAPHIC(100) CCSID 13488 NOT NULL , RepConPwd  GRAPHIC(254) CCSID 13488 NOT NULL , RepConLng  GRAPHIC(3) CCSID 13488 NOT NULL , RepConType  GRAPHIC(30) CCSID 13488 NOT NULL , RepConKey  GRAPHIC(32) CCSID 13488 NOT NULL , RepConChaExpire  DECIMAL( 6) NOT NULL , RepConSrvSpecify  DECIMAL( 1) NOT NULL , RepConChaSrv  GRAPHIC(60) CCSID 13488 , RepConChaDate  TIMESTAMP , RepConCha  GRAPHIC(254) CCSID 13488 , RepConCreDate  TIMESTAMP NOT NULL , RepConCreUser  VARGRAPHIC(250) CCSID 13488 NOT NULL , RepConUpdDate  TIMESTAMP NOT NULL , RepConUpdUser  VARGRAPHIC(250) CCSID 13488 NOT NULL , PRIMARY KEY(RepId, RepConName))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				#endregion
			}
			catch(Exception)
			{
				try
				{
					cmdBuffer=" DROP TABLE RepositoryConnection " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch(Exception)
				{
					try
					{
						cmdBuffer=" DROP VIEW RepositoryConnection " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch(Exception)
					{
						try
						{
							cmdBuffer=" DROP FUNCTION RepositoryConnection " ;
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
							RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
							RGZ.ExecuteStmt() ;
							RGZ.Drop();
						}
						catch(Exception)
						{
						}
					}
				}
				#region TABLE STRUCTURE
				// Retry copy of the RepositoryConnection definition. Keep it in step with the
				// first CREATE, as the index below names RepConUser from this column list.
				cmdBuffer=" CREATE TABLE RepositoryConnection (RepId  DECIMAL( 9) NOT NULL , RepConName  GRAPHIC(120) CCSID 13488 NOT NULL , RepConUser  GRAPHIC(100) CCSID 13488 NOT NULL , RepConPwd  GRAPHIC(254) CCSID 13488 NOT NULL , RepConLng  GRAPHIC(3) CCSID 13488 NOT NULL , RepConType  GRAPHIC(30) CCSID 13488 NOT NULL , RepConKey  GRAPHIC(32) CCSID 13488 NOT NULL , RepConChaExpire  DECIMAL( 6) NOT NULL , RepConSrvSpecify  DECIMAL( 1) NOT NULL , RepConChaSrv  GRAPHIC(60) CCSID 13488 , RepConChaDate  TIMESTAMP , RepConCha  GRAPHIC(254) CCSID 13488 , RepConCreDate  TIMESTAMP NOT NULL , RepConCreUser  VARGRAPHIC(250) CCSID 13488 NOT NULL , RepConUpdDate  TIMESTAMP NOT NULL , RepConUpdUser  VARGRAPHIC(250) CCSID 13488 NOT NULL , PRIMARY KEY(RepId, RepConName))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				#endregion
			}
			#region INDEX
			// The index has its own try, separate from the table logic, so an index failure never
			// causes the table to be dropped.
			try
			{
				// Adds a second uniqueness rule beside the primary key. Rows (1, "A", user "u")
				// and (1, "B", user "u") have distinct keys but clash here, so each RepConUser may
				// appear only once per RepId.
				cmdBuffer=" CREATE UNIQUE INDEX UREPOSITORYCONNUSER ON RepositoryConnection (RepId ,RepConUser ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch(Exception)
			{
				// The drop is not wrapped in its own try, so if it throws, the exception leaves
				// the method and the re-create below is not attempted.
				cmdBuffer=" DROP INDEX UREPOSITORYCONNUSER " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				// Second and final attempt. If existing rows already share a (RepId, RepConUser)
				// pair, this unique index still cannot be built and the error propagates.
				cmdBuffer=" CREATE UNIQUE INDEX UREPOSITORYCONNUSER ON RepositoryConnection (RepId ,RepConUser ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			#endregion
		}

		/// <summary>
		/// Builds UserAppPrmProp with the create, clear-the-name, retry sequence. It has no index
		/// section.
		/// </summary>
		public void CreateUserAppPrmProp()
		{
			string cmdBuffer="";
			try
			{
				#region TABLE STRUCTURE
				// The seven-column key is the five UserAppPrm key columns followed by
				// UserAppPrmPropId and UserAppPrmPropToken. UserAppPrmPropValue and the four
				// creation and update columns are nullable, so a property may exist without a
				// value.
				cmdBuffer=" CREATE TABLE UserAppPrmProp (RepId  DECIMAL( 9) NOT NULL , UserGUID  GRAPHIC(40) CCSID 13488 NOT NULL , AppId  DECIMAL( 12) NOT NULL , AppPrmGUID  GRAPHIC(40) CCSID 13488 NOT NULL , UserAppPrmToken  GRAPHIC(254) CCSID 13488 NOT NULL , UserAppPrmPropId  GRAPHIC(60) CCSID 13488 NOT NULL , UserAppPrmPropToken  GRAPHIC(40) CCSID 13488 NOT NULL , UserAppPrmPropValue  VARGRAPHIC(400) CCSID 13488 , UserAppPrmPropCreDate  TIMESTAMP , UserAppPrmPropCreUser  VARGRAPHIC(250) CCSID 13488 , UserAppPrmPropUpdDate  TIMESTAMP , UserAppPrmPropUpdUser  VARGRAPHIC(250) CCSID 13488 , PRIMARY KEY(RepId, UserGUID, AppId, AppPrmGUID, UserAppPrmToken, UserAppPrmPropId, UserAppPrmPropToken))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				#endregion
			}
			catch(Exception)
			{
				try
				{
					// Fallback chain for the same name, in the same order as the other methods.
					cmdBuffer=" DROP TABLE UserAppPrmProp " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch(Exception)
				{
					try
					{
						cmdBuffer=" DROP VIEW UserAppPrmProp " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch(Exception)
					{
						try
						{
							cmdBuffer=" DROP FUNCTION UserAppPrmProp " ;
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
							RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
							RGZ.ExecuteStmt() ;
							RGZ.Drop();
						}
						catch(Exception)
						{
						}
					}
				}
				#region TABLE STRUCTURE
				// Identical copy of the UserAppPrmProp definition for the retry path. Both strings
				// must change together.
				cmdBuffer=" CREATE TABLE UserAppPrmProp (RepId  DECIMAL( 9) NOT NULL , UserGUID  GRAPHIC(40) CCSID 13488 NOT NULL , AppId  DECIMAL( 12) NOT NULL , AppPrmGUID  GRAPHIC(40) CCSID 13488 NOT NULL , UserAppPrmToken  GRAPHIC(254) CCSID 13488 NOT NULL , UserAppPrmPropId  GRAPHIC(60) CCSID 13488 NOT NULL , UserAppPrmPropToken  GRAPHIC(40) CCSID 13488 NOT NULL , UserAppPrmPropValue  VARGRAPHIC(400) CCSID 13488 , UserAppPrmPropCreDate  TIMESTAMP , UserAppPrmPropCreUser  VARGRAPHIC(250) CCSID 13488 , UserAppPrmPropUpdDate  TIMESTAMP , UserAppPrmPropUpdUser  VARGRAPHIC(250) CCSID 13488 , PRIMARY KEY(RepId, UserGUID, AppId, AppPrmGUID, UserAppPrmToken, UserAppPrmPropId, UserAppPrmPropToken))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				#endregion
			}
		}

		/// <summary>
		/// Builds UserAppPrm and then two non-unique indexes, IUSERAPPPRM1 followed by
		/// IUSERAPPPRM2.
		/// </summary>
		public void CreateUserAppPrm()
		{
			string cmdBuffer="";
			try
			{
				#region TABLE STRUCTURE
				// Keyed by (RepId, UserGUID, AppId, AppPrmGUID, UserAppPrmToken). AppPrmName,
				// UserAppPrmType (one character) and UserAppPrmInh (one digit) are required, while
				// the four creation and update columns may be null.
				cmdBuffer=" CREATE TABLE UserAppPrm (RepId  DECIMAL( 9) NOT NULL , UserGUID  GRAPHIC(40) CCSID 13488 NOT NULL , AppId  DECIMAL( 12) NOT NULL , AppPrmGUID  GRAPHIC(40) CCSID 13488 NOT NULL , UserAppPrmToken  GRAPHIC(254) CCSID 13488 NOT NULL , UserAppPrmType  GRAPHIC(1) CCSID 13488 NOT NULL , UserAppPrmInh  DECIMAL( 1) NOT NULL , UserAppPrmCreDate  TIMESTAMP , UserAppPrmCreUser  VARGRAPHIC(250) CCSID 13488 , UserAppPrmUpdDate  TIMESTAMP , UserAppPrmUpdUser  VARGRAPHIC(250) CCSID 13488 , AppPrmName  GRAPHIC(254) CCSID 13488 NOT NULL , PRIMARY KEY(RepId, UserGUID, AppId, AppPrmGUID, UserAppPrmToken))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				#endregion
			}
			catch(Exception)
			{
				try
				{
					cmdBuffer=" DROP TABLE UserAppPrm " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch(Exception)
				{
					try
					{
						cmdBuffer=" DROP VIEW UserAppPrm " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch(Exception)
					{
						try
						{
							cmdBuffer=" DROP FUNCTION UserAppPrm " ;
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
							RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
							RGZ.ExecuteStmt() ;
							RGZ.Drop();
						}
						catch(Exception)
						{
						}
					}
				}
				#region TABLE STRUCTURE
				// Retry copy of the UserAppPrm definition. It must match the first CREATE, since
				// both indexes below refer to its columns.
				cmdBuffer=" CREATE TABLE UserAppPrm (RepId  DECIMAL( 9) NOT NULL , UserGUID  GRAPHIC(40) CCSID 13488 NOT NULL , AppId  DECIMAL( 12) NOT NULL , AppPrmGUID  GRAPHIC(40) CCSID 13488 NOT NULL , UserAppPrmToken  GRAPHIC(254) CCSID 13488 NOT NULL , UserAppPrmType  GRAPHIC(1) CCSID 13488 NOT NULL , UserAppPrmInh  DECIMAL( 1) NOT NULL , UserAppPrmCreDate  TIMESTAMP , UserAppPrmCreUser  VARGRAPHIC(250) CCSID 13488 , UserAppPrmUpdDate  TIMESTAMP , UserAppPrmUpdUser  VARGRAPHIC(250) CCSID 13488 , AppPrmName  GRAPHIC(254) CCSID 13488 NOT NULL , PRIMARY KEY(RepId, UserGUID, AppId, AppPrmGUID, UserAppPrmToken))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				#endregion
			}
			#region INDEX
			// The two index blocks run in sequence. An exception that escapes the first block's
			// catch stops the method before IUSERAPPPRM2 is attempted.
			try
			{
				// Covers (RepId, AppId, AppPrmGUID), which leaves out UserGUID. Lookups by
				// repository, application and parameter across all users therefore do not depend
				// on the primary key order, where UserGUID comes second.
				cmdBuffer=" CREATE INDEX IUSERAPPPRM1 ON UserAppPrm (RepId ,AppId ,AppPrmGUID ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch(Exception)
			{
				// Drops the index before re-creating it. As with the other index drops, this
				// statement is outside any try, so its own failure propagates.
				cmdBuffer=" DROP INDEX IUSERAPPPRM1 " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				cmdBuffer=" CREATE INDEX IUSERAPPPRM1 ON UserAppPrm (RepId ,AppId ,AppPrmGUID ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			try
			{
				// Leads with UserGUID, unlike the primary key, which leads with RepId. It covers
				// queries that start from a user.
				cmdBuffer=" CREATE INDEX IUSERAPPPRM2 ON UserAppPrm (UserGUID ,RepId ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch(Exception)
			{
				cmdBuffer=" DROP INDEX IUSERAPPPRM2 " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				// Final attempt for IUSERAPPPRM2. A failure here leaves the method with
				// IUSERAPPPRM1 and the table already in place.
				cmdBuffer=" CREATE INDEX IUSERAPPPRM2 ON UserAppPrm (UserGUID ,RepId ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			#endregion
		}

		/// <summary>
		/// Builds UserMemAppRoleRest with the create, clear-the-name, retry sequence and no
		/// indexes.
		/// </summary>
		public void CreateUserMemAppRoleRest()
		{
			string cmdBuffer="";
			try
			{
				#region TABLE STRUCTURE
				// This key is ordered (UserGUID, RepId, UserMemAppRoleAppId, UserMemAppRoleRoleId,
				// UserMemAppRoleRestToken), starting with UserGUID rather than RepId as the other
				// tables here do. Every column is part of the key and NOT NULL.
				cmdBuffer=" CREATE TABLE UserMemAppRoleRest (UserGUID  GRAPHIC(40) CCSID 13488 NOT NULL , RepId  DECIMAL( 9) NOT NULL , UserMemAppRoleAppId  DECIMAL( 12) NOT NULL , UserMemAppRoleRoleId  DECIMAL( 12) NOT NULL , UserMemAppRoleRestToken  GRAPHIC(40) CCSID 13488 NOT NULL , PRIMARY KEY(UserGUID, RepId, UserMemAppRoleAppId, UserMemAppRoleRoleId, UserMemAppRoleRestToken))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				#endregion
			}
			catch(Exception)
			{
				try
				{
					cmdBuffer=" DROP TABLE UserMemAppRoleRest " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch(Exception)
				{
					try
					{
						cmdBuffer=" DROP VIEW UserMemAppRoleRest " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch(Exception)
					{
						try
						{
							cmdBuffer=" DROP FUNCTION UserMemAppRoleRest " ;
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
							RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
							RGZ.ExecuteStmt() ;
							RGZ.Drop();
						}
						catch(Exception)
						{
						}
					}
				}
				#region TABLE STRUCTURE
				// Retry copy of the UserMemAppRoleRest definition. Keep it identical to the first
				// CREATE.
				cmdBuffer=" CREATE TABLE UserMemAppRoleRest (UserGUID  GRAPHIC(40) CCSID 13488 NOT NULL , RepId  DECIMAL( 9) NOT NULL , UserMemAppRoleAppId  DECIMAL( 12) NOT NULL , UserMemAppRoleRoleId  DECIMAL( 12) NOT NULL , UserMemAppRoleRestToken  GRAPHIC(40) CCSID 13488 NOT NULL , PRIMARY KEY(UserGUID, RepId, UserMemAppRoleAppId, UserMemAppRoleRoleId, UserMemAppRoleRestToken))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				#endregion
			}
		}

		/// <summary>
		/// Builds AppRoleRest with the same sequence. The retry CREATE at the end is the last
		/// statement, so its failure is what the caller sees.
		/// </summary>
		public void CreateAppRoleRest()
		{
			string cmdBuffer="";
			try
			{
				#region TABLE STRUCTURE
				// All four columns make up the key (RepId, AppRoleAppId, AppRoleRoleId,
				// AppRoleRestToken). A role in an application can hold several tokens, but the
				// same token only once. The two ids are DECIMAL(12), up to 999999999999.
				cmdBuffer=" CREATE TABLE AppRoleRest (RepId  DECIMAL( 9) NOT NULL , AppRoleAppId  DECIMAL( 12) NOT NULL , AppRoleRoleId  DECIMAL( 12) NOT NULL , AppRoleRestToken  GRAPHIC(40) CCSID 13488 NOT NULL , PRIMARY KEY(RepId, AppRoleAppId, AppRoleRoleId, AppRoleRestToken))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				#endregion
			}
			catch(Exception)
			{
				try
				{
					// Fallback chain for AppRoleRest: drop as table, else as view, else as
					// function, with a failure of the last ignored.
					cmdBuffer=" DROP TABLE AppRoleRest " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch(Exception)
				{
					try
					{
						cmdBuffer=" DROP VIEW AppRoleRest " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch(Exception)
					{
						try
						{
							cmdBuffer=" DROP FUNCTION AppRoleRest " ;
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
							RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
							RGZ.ExecuteStmt() ;
							RGZ.Drop();
						}
						catch(Exception)
						{
						}
					}
				}
				#region TABLE STRUCTURE
				// Identical copy of the AppRoleRest definition for the retry path. Changes to the
				// first CREATE must be repeated here.
				cmdBuffer=" CREATE TABLE AppRoleRest (RepId  DECIMAL( 9) NOT NULL , AppRoleAppId  DECIMAL( 12) NOT NULL , AppRoleRoleId  DECIMAL( 12) NOT NULL , AppRoleRestToken  GRAPHIC(40) CCSID 13488 NOT NULL , PRIMARY KEY(RepId, AppRoleAppId, AppRoleRoleId, AppRoleRestToken))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				#endregion
			}
		}
	}
}
