// Written for issue 14: the table blocks of the access manager's reorganization (reorg) that its
// ExecuteOnlyTablesReorganization registers and no piece of it holds. Each is in the form of this
// reorganization's own Create methods (Db2 for i's DDL, the same create, drop-on-failure and
// re-create sequence). Six are the tables of other versions' reorganizations (320's, 354's, 405's
// reorg, the same class name in another DBMS's DDL, so they cannot be built beside this one); the
// others are written from what the tree gives for the table: the data-store helpers' INSERT, UPDATE
// and SELECT statements with their parameter definitions, other DDL of the table and the records.
using System;

namespace Jalnora.Security.API
{
	public partial class reorg : GeneXus.Reorg.GXReorganization
	{
		/// <summary>
		/// Columns: the columns the helpers' UPDATE and SELECT statements name (nullable where no INSERT gives them)
		/// Key: the WHERE of its helpers' updates, deletes and reads by key.
		/// </summary>
		public void CreateSessionHistoryLog()
		{
			string cmdBuffer="";
			try
			{
				#region TABLE STRUCTURE
				cmdBuffer=" CREATE TABLE SessionHistoryLog (RepId  DECIMAL( 9) NOT NULL , SesHisToken  GRAPHIC(120) CCSID 13488 NOT NULL , PRIMARY KEY(RepId, SesHisToken))  " ;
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
					cmdBuffer=" DROP TABLE SessionHistoryLog " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch(Exception)
				{
					try
					{
						cmdBuffer=" DROP VIEW SessionHistoryLog " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch(Exception)
					{
						try
						{
							cmdBuffer=" DROP FUNCTION SessionHistoryLog " ;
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
				cmdBuffer=" CREATE TABLE SessionHistoryLog (RepId  DECIMAL( 9) NOT NULL , SesHisToken  GRAPHIC(120) CCSID 13488 NOT NULL , PRIMARY KEY(RepId, SesHisToken))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				#endregion
			}
		}

		/// <summary>
		/// The table of 405's reorg (Informix), its CreateUserRepositoryProp,
		/// written in this reorganization's DDL (types as its other tables give them).
		/// </summary>
		public void CreateUserRepositoryProp()
		{
			string cmdBuffer="";
			try
			{
				#region TABLE STRUCTURE
				cmdBuffer=" CREATE TABLE UserRepositoryProp (UserGUID  GRAPHIC(40) CCSID 13488 NOT NULL , RepId  DECIMAL( 9) NOT NULL , UserRepPropId  GRAPHIC(60) CCSID 13488 NOT NULL , UserRepPropToken  GRAPHIC(40) CCSID 13488 NOT NULL , UserRepPropValue  VARGRAPHIC(400) CCSID 13488 , PRIMARY KEY(UserGUID, RepId, UserRepPropId, UserRepPropToken))  " ;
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
					cmdBuffer=" DROP TABLE UserRepositoryProp " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch(Exception)
				{
					try
					{
						cmdBuffer=" DROP VIEW UserRepositoryProp " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch(Exception)
					{
						try
						{
							cmdBuffer=" DROP FUNCTION UserRepositoryProp " ;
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
				cmdBuffer=" CREATE TABLE UserRepositoryProp (UserGUID  GRAPHIC(40) CCSID 13488 NOT NULL , RepId  DECIMAL( 9) NOT NULL , UserRepPropId  GRAPHIC(60) CCSID 13488 NOT NULL , UserRepPropToken  GRAPHIC(40) CCSID 13488 NOT NULL , UserRepPropValue  VARGRAPHIC(400) CCSID 13488 , PRIMARY KEY(UserGUID, RepId, UserRepPropId, UserRepPropToken))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				#endregion
			}
		}

		/// <summary>
		/// The table of 405's reorg (Informix), its CreateSessionLog,
		/// written in this reorganization's DDL (types as its other tables give them).
		/// </summary>
		public void CreateSessionLog()
		{
			string cmdBuffer="";
			try
			{
				#region TABLE STRUCTURE
				cmdBuffer=" CREATE TABLE SessionLog (RepId  DECIMAL( 9) NOT NULL , SesToken  GRAPHIC(120) CCSID 13488 NOT NULL , SesLogGuid  GRAPHIC(40) CCSID 13488 NOT NULL , SesLogDateTime  TIMESTAMP NOT NULL , SesLogType  GRAPHIC(30) CCSID 13488 NOT NULL , SesLogDetail  VARGRAPHIC(16384) CCSID 13488 , PRIMARY KEY(RepId, SesToken, SesLogGuid))  " ;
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
					cmdBuffer=" DROP TABLE SessionLog " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch(Exception)
				{
					try
					{
						cmdBuffer=" DROP VIEW SessionLog " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch(Exception)
					{
						try
						{
							cmdBuffer=" DROP FUNCTION SessionLog " ;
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
				cmdBuffer=" CREATE TABLE SessionLog (RepId  DECIMAL( 9) NOT NULL , SesToken  GRAPHIC(120) CCSID 13488 NOT NULL , SesLogGuid  GRAPHIC(40) CCSID 13488 NOT NULL , SesLogDateTime  TIMESTAMP NOT NULL , SesLogType  GRAPHIC(30) CCSID 13488 NOT NULL , SesLogDetail  VARGRAPHIC(16384) CCSID 13488 , PRIMARY KEY(RepId, SesToken, SesLogGuid))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				#endregion
			}
		}

		/// <summary>
		/// The table of 405's reorg (Informix), its CreateLoginTmp,
		/// written in this reorganization's DDL (types as its other tables give them).
		/// </summary>
		public void CreateLoginTmp()
		{
			string cmdBuffer="";
			try
			{
				#region TABLE STRUCTURE
				cmdBuffer=" CREATE TABLE LoginTmp (LoginTmpTokenState  GRAPHIC(60) CCSID 13488 NOT NULL , LoginTmpDateTime  TIMESTAMP NOT NULL , LoginTmpData  VARGRAPHIC(5000) CCSID 13488 NOT NULL , PRIMARY KEY(LoginTmpTokenState))  " ;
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
					cmdBuffer=" DROP TABLE LoginTmp " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch(Exception)
				{
					try
					{
						cmdBuffer=" DROP VIEW LoginTmp " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch(Exception)
					{
						try
						{
							cmdBuffer=" DROP FUNCTION LoginTmp " ;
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
				cmdBuffer=" CREATE TABLE LoginTmp (LoginTmpTokenState  GRAPHIC(60) CCSID 13488 NOT NULL , LoginTmpDateTime  TIMESTAMP NOT NULL , LoginTmpData  VARGRAPHIC(5000) CCSID 13488 NOT NULL , PRIMARY KEY(LoginTmpTokenState))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				#endregion
			}
		}

		/// <summary>
		/// The table of 320's reorg (ReorganizeEventSuscriptionProp: its work table and ALTER TABLE … PRIMARY KEY), in this reorganization's DDL.
		/// Key: the WHERE of its helpers' updates, deletes and reads by key.
		/// </summary>
		public void CreateEventSuscriptionProp()
		{
			string cmdBuffer="";
			try
			{
				#region TABLE STRUCTURE
				cmdBuffer=" CREATE TABLE EventSuscriptionProp (RepId  DECIMAL( 9) NOT NULL , EveSusId  GRAPHIC(40) CCSID 13488 NOT NULL , EveSusPropId  GRAPHIC(60) CCSID 13488 NOT NULL , EveSusPropToken  GRAPHIC(40) CCSID 13488 NOT NULL , EveSusPropValue  VARGRAPHIC(400) CCSID 13488 , PRIMARY KEY(RepId, EveSusId, EveSusPropId, EveSusPropToken))  " ;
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
					cmdBuffer=" DROP TABLE EventSuscriptionProp " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch(Exception)
				{
					try
					{
						cmdBuffer=" DROP VIEW EventSuscriptionProp " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch(Exception)
					{
						try
						{
							cmdBuffer=" DROP FUNCTION EventSuscriptionProp " ;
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
				cmdBuffer=" CREATE TABLE EventSuscriptionProp (RepId  DECIMAL( 9) NOT NULL , EveSusId  GRAPHIC(40) CCSID 13488 NOT NULL , EveSusPropId  GRAPHIC(60) CCSID 13488 NOT NULL , EveSusPropToken  GRAPHIC(40) CCSID 13488 NOT NULL , EveSusPropValue  VARGRAPHIC(400) CCSID 13488 , PRIMARY KEY(RepId, EveSusId, EveSusPropId, EveSusPropToken))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				#endregion
			}
		}

		/// <summary>
		/// The table of 320's reorg (Informix), its CreateEventSuscription,
		/// written in this reorganization's DDL (types as its other tables give them).
		/// </summary>
		public void CreateEventSuscription()
		{
			string cmdBuffer="";
			try
			{
				#region TABLE STRUCTURE
				cmdBuffer=" CREATE TABLE EventSuscription (RepId  DECIMAL( 9) NOT NULL , EveSusId  GRAPHIC(40) CCSID 13488 NOT NULL , EveSusDsc  GRAPHIC(254) CCSID 13488 NOT NULL , EveSusStatus  GRAPHIC(1) CCSID 13488 NOT NULL , EveSusEntity  GRAPHIC(60) CCSID 13488 NOT NULL , EveSusAction  GRAPHIC(20) CCSID 13488 NOT NULL , EveSusClassName  GRAPHIC(60) CCSID 13488 NOT NULL , EveSusCreDate  TIMESTAMP , EveSusCreUser  VARGRAPHIC(250) CCSID 13488 , EveSusUpdDate  TIMESTAMP , EveSusUpdUser  VARGRAPHIC(250) CCSID 13488 , EveSusFileName  GRAPHIC(254) CCSID 13488 NOT NULL , EveSusMethodName  GRAPHIC(60) CCSID 13488 NOT NULL , PRIMARY KEY(RepId, EveSusId))  " ;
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
					cmdBuffer=" DROP TABLE EventSuscription " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch(Exception)
				{
					try
					{
						cmdBuffer=" DROP VIEW EventSuscription " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch(Exception)
					{
						try
						{
							cmdBuffer=" DROP FUNCTION EventSuscription " ;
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
				cmdBuffer=" CREATE TABLE EventSuscription (RepId  DECIMAL( 9) NOT NULL , EveSusId  GRAPHIC(40) CCSID 13488 NOT NULL , EveSusDsc  GRAPHIC(254) CCSID 13488 NOT NULL , EveSusStatus  GRAPHIC(1) CCSID 13488 NOT NULL , EveSusEntity  GRAPHIC(60) CCSID 13488 NOT NULL , EveSusAction  GRAPHIC(20) CCSID 13488 NOT NULL , EveSusClassName  GRAPHIC(60) CCSID 13488 NOT NULL , EveSusCreDate  TIMESTAMP , EveSusCreUser  VARGRAPHIC(250) CCSID 13488 , EveSusUpdDate  TIMESTAMP , EveSusUpdUser  VARGRAPHIC(250) CCSID 13488 , EveSusFileName  GRAPHIC(254) CCSID 13488 NOT NULL , EveSusMethodName  GRAPHIC(60) CCSID 13488 NOT NULL , PRIMARY KEY(RepId, EveSusId))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				#endregion
			}
			#region INDEX
			try
			{
				cmdBuffer=" CREATE INDEX UEVENTSUSCRIPTION ON EventSuscription (RepId ,EveSusEntity ,EveSusAction ,EveSusClassName ,EveSusMethodName ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch(Exception)
			{
				cmdBuffer=" DROP INDEX UEVENTSUSCRIPTION " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				cmdBuffer=" CREATE INDEX UEVENTSUSCRIPTION ON EventSuscription (RepId ,EveSusEntity ,EveSusAction ,EveSusClassName ,EveSusMethodName ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			#endregion
		}

		/// <summary>
		/// The table of 354's Reorg (Db2), its CreateUserMemRoleProp,
		/// written in this reorganization's DDL (types as its other tables give them).
		/// </summary>
		public void CreateUserMemRoleProp()
		{
			string cmdBuffer="";
			try
			{
				#region TABLE STRUCTURE
				cmdBuffer=" CREATE TABLE UserMemRoleProp (UserGUID  GRAPHIC(40) CCSID 13488 NOT NULL , RepId  DECIMAL( 9) NOT NULL , UserMemRoleRoleId  DECIMAL( 12) NOT NULL , UserMemRolePropId  GRAPHIC(60) CCSID 13488 NOT NULL , UserMemRolePropToken  GRAPHIC(40) CCSID 13488 NOT NULL , UserMemRolePropValue  VARGRAPHIC(400) CCSID 13488 NOT NULL , PRIMARY KEY(UserGUID, RepId, UserMemRoleRoleId, UserMemRolePropId, UserMemRolePropToken))  " ;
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
					cmdBuffer=" DROP TABLE UserMemRoleProp " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch(Exception)
				{
					try
					{
						cmdBuffer=" DROP VIEW UserMemRoleProp " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch(Exception)
					{
						try
						{
							cmdBuffer=" DROP FUNCTION UserMemRoleProp " ;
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
				cmdBuffer=" CREATE TABLE UserMemRoleProp (UserGUID  GRAPHIC(40) CCSID 13488 NOT NULL , RepId  DECIMAL( 9) NOT NULL , UserMemRoleRoleId  DECIMAL( 12) NOT NULL , UserMemRolePropId  GRAPHIC(60) CCSID 13488 NOT NULL , UserMemRolePropToken  GRAPHIC(40) CCSID 13488 NOT NULL , UserMemRolePropValue  VARGRAPHIC(400) CCSID 13488 NOT NULL , PRIMARY KEY(UserGUID, RepId, UserMemRoleRoleId, UserMemRolePropId, UserMemRolePropToken))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				#endregion
			}
		}

		/// <summary>
		/// The table of 354's Reorg (Db2), its CreateUserMemAppRoleProp,
		/// written in this reorganization's DDL (types as its other tables give them).
		/// </summary>
		public void CreateUserMemAppRoleProp()
		{
			string cmdBuffer="";
			try
			{
				#region TABLE STRUCTURE
				cmdBuffer=" CREATE TABLE UserMemAppRoleProp (UserGUID  GRAPHIC(40) CCSID 13488 NOT NULL , RepId  DECIMAL( 9) NOT NULL , UserMemAppRoleAppId  DECIMAL( 12) NOT NULL , UserMemAppRoleRoleId  DECIMAL( 12) NOT NULL , UserMemAppRolePropId  GRAPHIC(60) CCSID 13488 NOT NULL , UserMemAppRolePropToken  GRAPHIC(40) CCSID 13488 NOT NULL , UserMemAppRolePropValue  VARGRAPHIC(400) CCSID 13488 NOT NULL , PRIMARY KEY(UserGUID, RepId, UserMemAppRoleAppId, UserMemAppRoleRoleId, UserMemAppRolePropId, UserMemAppRolePropToken))  " ;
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
					cmdBuffer=" DROP TABLE UserMemAppRoleProp " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch(Exception)
				{
					try
					{
						cmdBuffer=" DROP VIEW UserMemAppRoleProp " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch(Exception)
					{
						try
						{
							cmdBuffer=" DROP FUNCTION UserMemAppRoleProp " ;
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
				cmdBuffer=" CREATE TABLE UserMemAppRoleProp (UserGUID  GRAPHIC(40) CCSID 13488 NOT NULL , RepId  DECIMAL( 9) NOT NULL , UserMemAppRoleAppId  DECIMAL( 12) NOT NULL , UserMemAppRoleRoleId  DECIMAL( 12) NOT NULL , UserMemAppRolePropId  GRAPHIC(60) CCSID 13488 NOT NULL , UserMemAppRolePropToken  GRAPHIC(40) CCSID 13488 NOT NULL , UserMemAppRolePropValue  VARGRAPHIC(400) CCSID 13488 NOT NULL , PRIMARY KEY(UserGUID, RepId, UserMemAppRoleAppId, UserMemAppRoleRoleId, UserMemAppRolePropId, UserMemAppRolePropToken))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				#endregion
			}
		}

		/// <summary>
		/// Columns, types, lengths and nullability: the INSERT of 182_GeneXus/src/GeneXus/Security/API/gamcreateoauthgrantaccess.cs and 182_GeneXus/src/Jalnora/Security/API/gamoauth20authentication.cs and its parameter definitions
		/// Key: the WHERE of its helpers' updates, deletes and reads by key.
		/// Named by the statements with no type the tree gives, so left out: GrantUserAppId.
		/// </summary>
		public void CreateOauthGrantUserApp()
		{
			string cmdBuffer="";
			try
			{
				#region TABLE STRUCTURE
				cmdBuffer=" CREATE TABLE OauthGrantUserApp (RepId  DECIMAL( 9) NOT NULL , OGUserAppCode  VARGRAPHIC(120) CCSID 13488 NOT NULL , AppId  DECIMAL( 12) NOT NULL , UserGUID  GRAPHIC(40) CCSID 13488 NOT NULL , OGUserAppSesToken  GRAPHIC(120) CCSID 13488 , OGUserAppRefreshToken  GRAPHIC(40) CCSID 13488 , OGUserAppGrantDate  TIMESTAMP , OGUserAppRevokedDate  TIMESTAMP , OGUserAppCreDate  TIMESTAMP , OGUserAppCreUser  VARGRAPHIC(250) CCSID 13488 , OGUserAppUpdDate  TIMESTAMP , OGUserAppUpdUser  VARGRAPHIC(250) CCSID 13488 , AppPrmGUID  GRAPHIC(40) CCSID 13488 NOT NULL , OGUserAppExpire  TIMESTAMP , OGUserAppStatus  GRAPHIC(1) CCSID 13488 NOT NULL , PRIMARY KEY(RepId, OGUserAppCode))  " ;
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
					cmdBuffer=" DROP TABLE OauthGrantUserApp " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch(Exception)
				{
					try
					{
						cmdBuffer=" DROP VIEW OauthGrantUserApp " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch(Exception)
					{
						try
						{
							cmdBuffer=" DROP FUNCTION OauthGrantUserApp " ;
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
				cmdBuffer=" CREATE TABLE OauthGrantUserApp (RepId  DECIMAL( 9) NOT NULL , OGUserAppCode  VARGRAPHIC(120) CCSID 13488 NOT NULL , AppId  DECIMAL( 12) NOT NULL , UserGUID  GRAPHIC(40) CCSID 13488 NOT NULL , OGUserAppSesToken  GRAPHIC(120) CCSID 13488 , OGUserAppRefreshToken  GRAPHIC(40) CCSID 13488 , OGUserAppGrantDate  TIMESTAMP , OGUserAppRevokedDate  TIMESTAMP , OGUserAppCreDate  TIMESTAMP , OGUserAppCreUser  VARGRAPHIC(250) CCSID 13488 , OGUserAppUpdDate  TIMESTAMP , OGUserAppUpdUser  VARGRAPHIC(250) CCSID 13488 , AppPrmGUID  GRAPHIC(40) CCSID 13488 NOT NULL , OGUserAppExpire  TIMESTAMP , OGUserAppStatus  GRAPHIC(1) CCSID 13488 NOT NULL , PRIMARY KEY(RepId, OGUserAppCode))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				#endregion
			}
		}

		/// <summary>
		/// Columns, types, lengths and nullability: the INSERT of 182_GeneXus/src/GeneXus/Security/API/importrepository__default.2.cs and 182_GeneXus/src/GeneXus/Security/API/rolesaveas__default.cs and its parameter definitions
		/// Key: the WHERE of its helpers' updates, deletes and reads by key.
		/// </summary>
		public void CreateRoleAppPrmProp()
		{
			string cmdBuffer="";
			try
			{
				#region TABLE STRUCTURE
				cmdBuffer=" CREATE TABLE RoleAppPrmProp (RepId  DECIMAL( 9) NOT NULL , RoleId  DECIMAL( 12) NOT NULL , AppId  DECIMAL( 12) NOT NULL , AppPrmGUID  GRAPHIC(40) CCSID 13488 NOT NULL , RoleAppPrmToken  GRAPHIC(254) CCSID 13488 NOT NULL , RoleAppPrmPropId  GRAPHIC(60) CCSID 13488 NOT NULL , RoleAppPrmPropToken  GRAPHIC(40) CCSID 13488 NOT NULL , RoleAppPrmPropValue  VARGRAPHIC(2000) CCSID 13488 NOT NULL , RoleAppPrmPropCreDate  TIMESTAMP NOT NULL , RoleAppPrmPropCreUser  VARGRAPHIC(250) CCSID 13488 NOT NULL , RoleAppPrmPropUpdDate  TIMESTAMP NOT NULL , RoleAppPrmPropUpdUser  VARGRAPHIC(250) CCSID 13488 NOT NULL , PRIMARY KEY(RepId, RoleId, AppId, AppPrmGUID, RoleAppPrmToken, RoleAppPrmPropId, RoleAppPrmPropToken))  " ;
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
					cmdBuffer=" DROP TABLE RoleAppPrmProp " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch(Exception)
				{
					try
					{
						cmdBuffer=" DROP VIEW RoleAppPrmProp " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch(Exception)
					{
						try
						{
							cmdBuffer=" DROP FUNCTION RoleAppPrmProp " ;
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
				cmdBuffer=" CREATE TABLE RoleAppPrmProp (RepId  DECIMAL( 9) NOT NULL , RoleId  DECIMAL( 12) NOT NULL , AppId  DECIMAL( 12) NOT NULL , AppPrmGUID  GRAPHIC(40) CCSID 13488 NOT NULL , RoleAppPrmToken  GRAPHIC(254) CCSID 13488 NOT NULL , RoleAppPrmPropId  GRAPHIC(60) CCSID 13488 NOT NULL , RoleAppPrmPropToken  GRAPHIC(40) CCSID 13488 NOT NULL , RoleAppPrmPropValue  VARGRAPHIC(2000) CCSID 13488 NOT NULL , RoleAppPrmPropCreDate  TIMESTAMP NOT NULL , RoleAppPrmPropCreUser  VARGRAPHIC(250) CCSID 13488 NOT NULL , RoleAppPrmPropUpdDate  TIMESTAMP NOT NULL , RoleAppPrmPropUpdUser  VARGRAPHIC(250) CCSID 13488 NOT NULL , PRIMARY KEY(RepId, RoleId, AppId, AppPrmGUID, RoleAppPrmToken, RoleAppPrmPropId, RoleAppPrmPropToken))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				#endregion
			}
		}

		/// <summary>
		/// Columns: the columns the helpers' UPDATE and SELECT statements name (nullable where no INSERT gives them)
		/// Key: the order its conversion reads it in.
		/// Named by the statements with no type the tree gives, so left out: AppAuthReqAppId.
		/// </summary>
		public void CreateAppAuthReq()
		{
			string cmdBuffer="";
			try
			{
				#region TABLE STRUCTURE
				cmdBuffer=" CREATE TABLE AppAuthReq (RepId  DECIMAL( 9) NOT NULL , AppAuthReqId  GRAPHIC(254) CCSID 13488 NOT NULL , AppAuthReqAuthorized  TIMESTAMP , AppAuthReqCreated  TIMESTAMP , AppAuthReqRedirURL  VARGRAPHIC(2048) CCSID 13488 , AppAuthReqResponseType  GRAPHIC(5) CCSID 13488 , AppAuthReqRevoked  TIMESTAMP , AppAuthReqSesToken  GRAPHIC(120) CCSID 13488 , AppAuthReqUserAppPrmCode  GRAPHIC(80) CCSID 13488 , AppId  DECIMAL( 12) , AppPrmGUID  GRAPHIC(40) CCSID 13488 , PRIMARY KEY(RepId, AppAuthReqId))  " ;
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
					cmdBuffer=" DROP TABLE AppAuthReq " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch(Exception)
				{
					try
					{
						cmdBuffer=" DROP VIEW AppAuthReq " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch(Exception)
					{
						try
						{
							cmdBuffer=" DROP FUNCTION AppAuthReq " ;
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
				cmdBuffer=" CREATE TABLE AppAuthReq (RepId  DECIMAL( 9) NOT NULL , AppAuthReqId  GRAPHIC(254) CCSID 13488 NOT NULL , AppAuthReqAuthorized  TIMESTAMP , AppAuthReqCreated  TIMESTAMP , AppAuthReqRedirURL  VARGRAPHIC(2048) CCSID 13488 , AppAuthReqResponseType  GRAPHIC(5) CCSID 13488 , AppAuthReqRevoked  TIMESTAMP , AppAuthReqSesToken  GRAPHIC(120) CCSID 13488 , AppAuthReqUserAppPrmCode  GRAPHIC(80) CCSID 13488 , AppId  DECIMAL( 12) , AppPrmGUID  GRAPHIC(40) CCSID 13488 , PRIMARY KEY(RepId, AppAuthReqId))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				#endregion
			}
		}

		/// <summary>
		/// Columns, types, lengths and nullability: the INSERT of 182_GeneXus/src/GeneXus/Security/API/applicationpermissionapi__default.cs and 182_GeneXus/src/GeneXus/Security/API/importrepository__default.2.cs and its parameter definitions
		/// Key: the parent key its statements name, with its language or property id and token, as this reorganization keys its other Lng and Prop tables.
		/// </summary>
		public void CreateAppPermissionProp()
		{
			string cmdBuffer="";
			try
			{
				#region TABLE STRUCTURE
				cmdBuffer=" CREATE TABLE AppPermissionProp (RepId  DECIMAL( 9) NOT NULL , AppId  DECIMAL( 12) NOT NULL , AppPrmGUID  GRAPHIC(40) CCSID 13488 NOT NULL , AppPrmPropId  GRAPHIC(60) CCSID 13488 NOT NULL , AppPrmPropToken  GRAPHIC(40) CCSID 13488 NOT NULL , AppPrmPropValue  VARGRAPHIC(2000) CCSID 13488 NOT NULL , AppPrmPropCreDate  TIMESTAMP , AppPrmPropCreUser  VARGRAPHIC(250) CCSID 13488 , AppPrmPropUpdDate  TIMESTAMP , AppPrmPropUpdUser  VARGRAPHIC(250) CCSID 13488 , PRIMARY KEY(RepId, AppId, AppPrmGUID, AppPrmPropId, AppPrmPropToken))  " ;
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
					cmdBuffer=" DROP TABLE AppPermissionProp " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch(Exception)
				{
					try
					{
						cmdBuffer=" DROP VIEW AppPermissionProp " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch(Exception)
					{
						try
						{
							cmdBuffer=" DROP FUNCTION AppPermissionProp " ;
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
				cmdBuffer=" CREATE TABLE AppPermissionProp (RepId  DECIMAL( 9) NOT NULL , AppId  DECIMAL( 12) NOT NULL , AppPrmGUID  GRAPHIC(40) CCSID 13488 NOT NULL , AppPrmPropId  GRAPHIC(60) CCSID 13488 NOT NULL , AppPrmPropToken  GRAPHIC(40) CCSID 13488 NOT NULL , AppPrmPropValue  VARGRAPHIC(2000) CCSID 13488 NOT NULL , AppPrmPropCreDate  TIMESTAMP , AppPrmPropCreUser  VARGRAPHIC(250) CCSID 13488 , AppPrmPropUpdDate  TIMESTAMP , AppPrmPropUpdUser  VARGRAPHIC(250) CCSID 13488 , PRIMARY KEY(RepId, AppId, AppPrmGUID, AppPrmPropId, AppPrmPropToken))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				#endregion
			}
		}

		/// <summary>
		/// Columns, types, lengths and nullability: the INSERT of 182_GeneXus/src/GeneXus/Security/API/gamapi.procedures.cs and 182_GeneXus/src/GeneXus/Security/API/importrepository__default.2.cs and its parameter definitions
		/// Key: the WHERE of its helpers' updates, deletes and reads by key.
		/// </summary>
		public void CreateAppPrmTokenTypeEle()
		{
			string cmdBuffer="";
			try
			{
				#region TABLE STRUCTURE
				cmdBuffer=" CREATE TABLE AppPrmTokenTypeEle (RepId  DECIMAL( 9) NOT NULL , AppId  DECIMAL( 12) NOT NULL , AppPrmTokenTypeGUID  GRAPHIC(40) CCSID 13488 NOT NULL , AppPrmTokenEleName  GRAPHIC(60) CCSID 13488 NOT NULL , AppPrmTokenEleDsc  GRAPHIC(254) CCSID 13488 NOT NULL , AppPrmTokenEleWSHost  GRAPHIC(254) CCSID 13488 NOT NULL , AppPrmTokenELWSName  GRAPHIC(254) CCSID 13488 NOT NULL , AppPrmTokenEleOrder  DECIMAL( 9) NOT NULL , PRIMARY KEY(RepId, AppId, AppPrmTokenTypeGUID, AppPrmTokenEleName))  " ;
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
					cmdBuffer=" DROP TABLE AppPrmTokenTypeEle " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch(Exception)
				{
					try
					{
						cmdBuffer=" DROP VIEW AppPrmTokenTypeEle " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch(Exception)
					{
						try
						{
							cmdBuffer=" DROP FUNCTION AppPrmTokenTypeEle " ;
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
				cmdBuffer=" CREATE TABLE AppPrmTokenTypeEle (RepId  DECIMAL( 9) NOT NULL , AppId  DECIMAL( 12) NOT NULL , AppPrmTokenTypeGUID  GRAPHIC(40) CCSID 13488 NOT NULL , AppPrmTokenEleName  GRAPHIC(60) CCSID 13488 NOT NULL , AppPrmTokenEleDsc  GRAPHIC(254) CCSID 13488 NOT NULL , AppPrmTokenEleWSHost  GRAPHIC(254) CCSID 13488 NOT NULL , AppPrmTokenELWSName  GRAPHIC(254) CCSID 13488 NOT NULL , AppPrmTokenEleOrder  DECIMAL( 9) NOT NULL , PRIMARY KEY(RepId, AppId, AppPrmTokenTypeGUID, AppPrmTokenEleName))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				#endregion
			}
		}

		/// <summary>
		/// Columns, types, lengths and nullability: the INSERT of 182_GeneXus/src/GeneXus/Security/API/rolesaveas__default.cs and 420_GeneXusSecurityAPI/src/roleappprm_bc__default.cs and its parameter definitions
		/// Key: the WHERE of its helpers' updates, deletes and reads by key.
		/// </summary>
		public void CreateRoleAppPrm()
		{
			string cmdBuffer="";
			try
			{
				#region TABLE STRUCTURE
				cmdBuffer=" CREATE TABLE RoleAppPrm (RepId  DECIMAL( 9) NOT NULL , RoleId  DECIMAL( 12) NOT NULL , AppId  DECIMAL( 12) NOT NULL , AppPrmGUID  GRAPHIC(40) CCSID 13488 NOT NULL , RoleAppPrmToken  GRAPHIC(254) CCSID 13488 NOT NULL , RoleAppPrmType  GRAPHIC(1) CCSID 13488 NOT NULL , RoleAppPrmInh  DECIMAL( 1) NOT NULL , RoleAppPrmCreDate  TIMESTAMP , RoleAppPrmCreUser  VARGRAPHIC(250) CCSID 13488 , RoleAppPrmUpdDate  TIMESTAMP , RoleAppPrmUpdUser  VARGRAPHIC(250) CCSID 13488 , AppPrmName  GRAPHIC(254) CCSID 13488 NOT NULL , PRIMARY KEY(RepId, RoleId, AppId, AppPrmGUID, RoleAppPrmToken))  " ;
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
					cmdBuffer=" DROP TABLE RoleAppPrm " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch(Exception)
				{
					try
					{
						cmdBuffer=" DROP VIEW RoleAppPrm " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch(Exception)
					{
						try
						{
							cmdBuffer=" DROP FUNCTION RoleAppPrm " ;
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
				cmdBuffer=" CREATE TABLE RoleAppPrm (RepId  DECIMAL( 9) NOT NULL , RoleId  DECIMAL( 12) NOT NULL , AppId  DECIMAL( 12) NOT NULL , AppPrmGUID  GRAPHIC(40) CCSID 13488 NOT NULL , RoleAppPrmToken  GRAPHIC(254) CCSID 13488 NOT NULL , RoleAppPrmType  GRAPHIC(1) CCSID 13488 NOT NULL , RoleAppPrmInh  DECIMAL( 1) NOT NULL , RoleAppPrmCreDate  TIMESTAMP , RoleAppPrmCreUser  VARGRAPHIC(250) CCSID 13488 , RoleAppPrmUpdDate  TIMESTAMP , RoleAppPrmUpdUser  VARGRAPHIC(250) CCSID 13488 , AppPrmName  GRAPHIC(254) CCSID 13488 NOT NULL , PRIMARY KEY(RepId, RoleId, AppId, AppPrmGUID, RoleAppPrmToken))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				#endregion
			}
		}

		/// <summary>
		/// Columns, types, lengths and nullability: the INSERT of 182_GeneXus/src/GeneXus/Security/API/applicationpermissionapi__default.cs and 182_GeneXus/src/GeneXus/Security/API/importrepository__default.2.cs and its parameter definitions
		/// Key: the parent key its statements name, with its language or property id and token, as this reorganization keys its other Lng and Prop tables.
		/// </summary>
		public void CreateAppPermissionLng()
		{
			string cmdBuffer="";
			try
			{
				#region TABLE STRUCTURE
				cmdBuffer=" CREATE TABLE AppPermissionLng (RepId  DECIMAL( 9) NOT NULL , AppId  DECIMAL( 12) NOT NULL , AppPrmGUID  GRAPHIC(40) CCSID 13488 NOT NULL , AppPrmLngId  GRAPHIC(15) CCSID 13488 NOT NULL , AppPrmDscLng  GRAPHIC(254) CCSID 13488 NOT NULL , AppPrmNameLng  GRAPHIC(254) CCSID 13488 NOT NULL , PRIMARY KEY(RepId, AppId, AppPrmGUID, AppPrmLngId))  " ;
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
					cmdBuffer=" DROP TABLE AppPermissionLng " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch(Exception)
				{
					try
					{
						cmdBuffer=" DROP VIEW AppPermissionLng " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch(Exception)
					{
						try
						{
							cmdBuffer=" DROP FUNCTION AppPermissionLng " ;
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
				cmdBuffer=" CREATE TABLE AppPermissionLng (RepId  DECIMAL( 9) NOT NULL , AppId  DECIMAL( 12) NOT NULL , AppPrmGUID  GRAPHIC(40) CCSID 13488 NOT NULL , AppPrmLngId  GRAPHIC(15) CCSID 13488 NOT NULL , AppPrmDscLng  GRAPHIC(254) CCSID 13488 NOT NULL , AppPrmNameLng  GRAPHIC(254) CCSID 13488 NOT NULL , PRIMARY KEY(RepId, AppId, AppPrmGUID, AppPrmLngId))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				#endregion
			}
		}

		/// <summary>
		/// Columns, types, lengths and nullability: the INSERT of 369_GeneXusSecurityAPI/src/gam_gxdevenv_applicationpermissionsregister.core.cs and its parameter definitions
		/// Key: the WHERE of its helpers' updates, deletes and reads by key.
		/// </summary>
		public void CreateAppPermission()
		{
			string cmdBuffer="";
			try
			{
				#region TABLE STRUCTURE
				cmdBuffer=" CREATE TABLE AppPermission (RepId  DECIMAL( 9) NOT NULL , AppId  DECIMAL( 12) NOT NULL , AppPrmGUID  GRAPHIC(40) CCSID 13488 NOT NULL , AppPrmName  GRAPHIC(254) CCSID 13488 NOT NULL , AppPrmDsc  GRAPHIC(254) CCSID 13488 , AppPrmPgmName  GRAPHIC(254) CCSID 13488 , AppPrmDefType  GRAPHIC(1) CCSID 13488 NOT NULL , AppPrmCreDate  TIMESTAMP , AppPrmCreUser  VARGRAPHIC(250) CCSID 13488 , AppPrmUpdDate  TIMESTAMP , AppPrmUpdUser  VARGRAPHIC(250) CCSID 13488 , AppPrmCurEnvId  DECIMAL( 12) , AppPrmIsGXAuto  DECIMAL( 1) NOT NULL , AppPrmTokenTypeGUID  GRAPHIC(40) CCSID 13488 , AppPrmPgmPar  GRAPHIC(254) CCSID 13488 , PRIMARY KEY(RepId, AppId, AppPrmGUID))  " ;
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
					cmdBuffer=" DROP TABLE AppPermission " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch(Exception)
				{
					try
					{
						cmdBuffer=" DROP VIEW AppPermission " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch(Exception)
					{
						try
						{
							cmdBuffer=" DROP FUNCTION AppPermission " ;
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
				cmdBuffer=" CREATE TABLE AppPermission (RepId  DECIMAL( 9) NOT NULL , AppId  DECIMAL( 12) NOT NULL , AppPrmGUID  GRAPHIC(40) CCSID 13488 NOT NULL , AppPrmName  GRAPHIC(254) CCSID 13488 NOT NULL , AppPrmDsc  GRAPHIC(254) CCSID 13488 , AppPrmPgmName  GRAPHIC(254) CCSID 13488 , AppPrmDefType  GRAPHIC(1) CCSID 13488 NOT NULL , AppPrmCreDate  TIMESTAMP , AppPrmCreUser  VARGRAPHIC(250) CCSID 13488 , AppPrmUpdDate  TIMESTAMP , AppPrmUpdUser  VARGRAPHIC(250) CCSID 13488 , AppPrmCurEnvId  DECIMAL( 12) , AppPrmIsGXAuto  DECIMAL( 1) NOT NULL , AppPrmTokenTypeGUID  GRAPHIC(40) CCSID 13488 , AppPrmPgmPar  GRAPHIC(254) CCSID 13488 , PRIMARY KEY(RepId, AppId, AppPrmGUID))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				#endregion
			}
		}

		/// <summary>
		/// Columns, types, lengths and nullability: the INSERT of 182_GeneXus/src/GeneXus/Security/API/importrepository__default.2.cs and 182_GeneXus/src/Jalnora/Security/API/importrepository__default.cs and its parameter definitions
		/// Key: the WHERE of its helpers' updates, deletes and reads by key.
		/// </summary>
		public void CreateAppPrmTokenTypeLng()
		{
			string cmdBuffer="";
			try
			{
				#region TABLE STRUCTURE
				cmdBuffer=" CREATE TABLE AppPrmTokenTypeLng (RepId  DECIMAL( 9) NOT NULL , AppId  DECIMAL( 12) NOT NULL , AppPrmTokenTypeGUID  GRAPHIC(40) CCSID 13488 NOT NULL , AppPrmTokenTypeLngId  GRAPHIC(15) CCSID 13488 NOT NULL , AppPrmTokenTypeNameLng  GRAPHIC(254) CCSID 13488 NOT NULL , AppPrmTokenTypeDscLng  GRAPHIC(254) CCSID 13488 , PRIMARY KEY(RepId, AppId, AppPrmTokenTypeGUID, AppPrmTokenTypeLngId))  " ;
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
					cmdBuffer=" DROP TABLE AppPrmTokenTypeLng " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch(Exception)
				{
					try
					{
						cmdBuffer=" DROP VIEW AppPrmTokenTypeLng " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch(Exception)
					{
						try
						{
							cmdBuffer=" DROP FUNCTION AppPrmTokenTypeLng " ;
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
				cmdBuffer=" CREATE TABLE AppPrmTokenTypeLng (RepId  DECIMAL( 9) NOT NULL , AppId  DECIMAL( 12) NOT NULL , AppPrmTokenTypeGUID  GRAPHIC(40) CCSID 13488 NOT NULL , AppPrmTokenTypeLngId  GRAPHIC(15) CCSID 13488 NOT NULL , AppPrmTokenTypeNameLng  GRAPHIC(254) CCSID 13488 NOT NULL , AppPrmTokenTypeDscLng  GRAPHIC(254) CCSID 13488 , PRIMARY KEY(RepId, AppId, AppPrmTokenTypeGUID, AppPrmTokenTypeLngId))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				#endregion
			}
		}

		/// <summary>
		/// Columns, types, lengths and nullability: the INSERT of 420_GeneXusSecurityAPI/src/appprmtokentype_bc__default.cs and 507_GeneXusSecurityAPI/src/appprmtokentype_bc__default.cs and its parameter definitions
		/// Key: the WHERE of its helpers' updates, deletes and reads by key.
		/// </summary>
		public void CreateAppPrmTokenType()
		{
			string cmdBuffer="";
			try
			{
				#region TABLE STRUCTURE
				cmdBuffer=" CREATE TABLE AppPrmTokenType (RepId  DECIMAL( 9) NOT NULL , AppId  DECIMAL( 12) NOT NULL , AppPrmTokenTypeGUID  GRAPHIC(40) CCSID 13488 NOT NULL , AppPrmTokenTypeName  GRAPHIC(254) CCSID 13488 NOT NULL , AppPrmTokenTypeDsc  GRAPHIC(254) CCSID 13488 , AppPrmTokenTypeCreDate  TIMESTAMP , AppPrmTokenTypeCreUser  VARGRAPHIC(250) CCSID 13488 , AppPrmTokenTypeUpdDate  TIMESTAMP , AppPrmTokenTypeUpdUser  VARGRAPHIC(250) CCSID 13488 , PRIMARY KEY(RepId, AppId, AppPrmTokenTypeGUID))  " ;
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
					cmdBuffer=" DROP TABLE AppPrmTokenType " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch(Exception)
				{
					try
					{
						cmdBuffer=" DROP VIEW AppPrmTokenType " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch(Exception)
					{
						try
						{
							cmdBuffer=" DROP FUNCTION AppPrmTokenType " ;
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
				cmdBuffer=" CREATE TABLE AppPrmTokenType (RepId  DECIMAL( 9) NOT NULL , AppId  DECIMAL( 12) NOT NULL , AppPrmTokenTypeGUID  GRAPHIC(40) CCSID 13488 NOT NULL , AppPrmTokenTypeName  GRAPHIC(254) CCSID 13488 NOT NULL , AppPrmTokenTypeDsc  GRAPHIC(254) CCSID 13488 , AppPrmTokenTypeCreDate  TIMESTAMP , AppPrmTokenTypeCreUser  VARGRAPHIC(250) CCSID 13488 , AppPrmTokenTypeUpdDate  TIMESTAMP , AppPrmTokenTypeUpdUser  VARGRAPHIC(250) CCSID 13488 , PRIMARY KEY(RepId, AppId, AppPrmTokenTypeGUID))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				#endregion
			}
		}

		/// <summary>
		/// Columns, types, lengths and nullability: the INSERT of 330_GeneXusSecurityAPI/src/repositorycountry_bc__default.cs and 420_GeneXusSecurityAPI/src/norrara.2.cs and its parameter definitions
		/// Key: the WHERE of its helpers' updates, deletes and reads by key.
		/// </summary>
		public void CreateRepositoryCountry()
		{
			string cmdBuffer="";
			try
			{
				#region TABLE STRUCTURE
				cmdBuffer=" CREATE TABLE RepositoryCountry (RepId  DECIMAL( 9) NOT NULL , CountryId  GRAPHIC(9) CCSID 13488 NOT NULL , RepCountryCreDate  TIMESTAMP , RepCountryCreUser  VARGRAPHIC(250) CCSID 13488 , RepCountryUpdDate  TIMESTAMP , RepCountryUpdUser  VARGRAPHIC(250) CCSID 13488 , PRIMARY KEY(RepId, CountryId))  " ;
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
					cmdBuffer=" DROP TABLE RepositoryCountry " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch(Exception)
				{
					try
					{
						cmdBuffer=" DROP VIEW RepositoryCountry " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch(Exception)
					{
						try
						{
							cmdBuffer=" DROP FUNCTION RepositoryCountry " ;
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
				cmdBuffer=" CREATE TABLE RepositoryCountry (RepId  DECIMAL( 9) NOT NULL , CountryId  GRAPHIC(9) CCSID 13488 NOT NULL , RepCountryCreDate  TIMESTAMP , RepCountryCreUser  VARGRAPHIC(250) CCSID 13488 , RepCountryUpdDate  TIMESTAMP , RepCountryUpdUser  VARGRAPHIC(250) CCSID 13488 , PRIMARY KEY(RepId, CountryId))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				#endregion
			}
		}

		/// <summary>
		/// Columns, types, lengths and nullability: the INSERT of 182_GeneXus/src/GeneXus/Security/API/importrepository__default.2.cs and 182_GeneXus/src/Jalnora/Security/API/importrepository__default.cs and its parameter definitions
		/// Key: the parent key its statements name, with its language or property id and token, as this reorganization keys its other Lng and Prop tables.
		/// </summary>
		public void CreateRepQuestionUserLng()
		{
			string cmdBuffer="";
			try
			{
				#region TABLE STRUCTURE
				cmdBuffer=" CREATE TABLE RepQuestionUserLng (RepId  DECIMAL( 9) NOT NULL , QstUserId  DECIMAL( 9) NOT NULL , QstUserLngId  GRAPHIC(15) CCSID 13488 NOT NULL , QstUserNameLng  GRAPHIC(254) CCSID 13488 , QstUserDscLng  GRAPHIC(254) CCSID 13488 , PRIMARY KEY(RepId, QstUserId, QstUserLngId))  " ;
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
					cmdBuffer=" DROP TABLE RepQuestionUserLng " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch(Exception)
				{
					try
					{
						cmdBuffer=" DROP VIEW RepQuestionUserLng " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch(Exception)
					{
						try
						{
							cmdBuffer=" DROP FUNCTION RepQuestionUserLng " ;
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
				cmdBuffer=" CREATE TABLE RepQuestionUserLng (RepId  DECIMAL( 9) NOT NULL , QstUserId  DECIMAL( 9) NOT NULL , QstUserLngId  GRAPHIC(15) CCSID 13488 NOT NULL , QstUserNameLng  GRAPHIC(254) CCSID 13488 , QstUserDscLng  GRAPHIC(254) CCSID 13488 , PRIMARY KEY(RepId, QstUserId, QstUserLngId))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				#endregion
			}
		}

		/// <summary>
		/// Columns, types, lengths and nullability: the INSERT of 182_GeneXus/src/GeneXus/Security/API/dp_idmapgetnewvalue2levels.cs and 182_GeneXus/src/GeneXus/Security/API/gamauthenticationadduserdynamicattributes.cs and its parameter definitions
		/// Key: the WHERE of its helpers' updates, deletes and reads by key.
		/// </summary>
		public void CreateUserAtt()
		{
			string cmdBuffer="";
			try
			{
				#region TABLE STRUCTURE
				cmdBuffer=" CREATE TABLE UserAtt (UserGUID  GRAPHIC(40) CCSID 13488 NOT NULL , UserAttId  GRAPHIC(60) CCSID 13488 NOT NULL , UserAttIsMV  DECIMAL( 1) NOT NULL , UserAttVal  VARGRAPHIC(2000) CCSID 13488 , UserAttToken  GRAPHIC(40) CCSID 13488 , PRIMARY KEY(UserGUID, UserAttId))  " ;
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
					cmdBuffer=" DROP TABLE UserAtt " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch(Exception)
				{
					try
					{
						cmdBuffer=" DROP VIEW UserAtt " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch(Exception)
					{
						try
						{
							cmdBuffer=" DROP FUNCTION UserAtt " ;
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
				cmdBuffer=" CREATE TABLE UserAtt (UserGUID  GRAPHIC(40) CCSID 13488 NOT NULL , UserAttId  GRAPHIC(60) CCSID 13488 NOT NULL , UserAttIsMV  DECIMAL( 1) NOT NULL , UserAttVal  VARGRAPHIC(2000) CCSID 13488 , UserAttToken  GRAPHIC(40) CCSID 13488 , PRIMARY KEY(UserGUID, UserAttId))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				#endregion
			}
		}

		/// <summary>
		/// Columns, types, lengths and nullability: the INSERT of 182_GeneXus/src/GeneXus/Security/API/gamrepositoryuserenable__default.cs and 182_GeneXus/src/Jalnora/Security/API/GAMRepositoryUserEnable.cs and its parameter definitions
		/// and the columns the helpers' UPDATE and SELECT statements name (nullable where no INSERT gives them)
		/// Key: the WHERE of its helpers' updates, deletes and reads by key.
		/// Named by the statements with no type the tree gives, so left out: UserMainRoleAppId, UserMainRoleId.
		/// </summary>
		public void CreateUserRepository()
		{
			string cmdBuffer="";
			try
			{
				#region TABLE STRUCTURE
				cmdBuffer=" CREATE TABLE UserRepository (UserGUID  GRAPHIC(40) CCSID 13488 NOT NULL , RepId  DECIMAL( 9) NOT NULL , UserRepMainRoleId  DECIMAL( 12) , UserRepCreDate  TIMESTAMP , UserRepCreUser  GRAPHIC(40) CCSID 13488 , UserRepUpdDate  TIMESTAMP , UserRepUpdUser  VARGRAPHIC(250) CCSID 13488 , UserRepSecPolId  DECIMAL( 9) , UserRepQstUserId  DECIMAL( 9) , UserRepRecPwdAns  GRAPHIC(254) CCSID 13488 , PRIMARY KEY(UserGUID, RepId))  " ;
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
					cmdBuffer=" DROP TABLE UserRepository " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch(Exception)
				{
					try
					{
						cmdBuffer=" DROP VIEW UserRepository " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch(Exception)
					{
						try
						{
							cmdBuffer=" DROP FUNCTION UserRepository " ;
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
				cmdBuffer=" CREATE TABLE UserRepository (UserGUID  GRAPHIC(40) CCSID 13488 NOT NULL , RepId  DECIMAL( 9) NOT NULL , UserRepMainRoleId  DECIMAL( 12) , UserRepCreDate  TIMESTAMP , UserRepCreUser  GRAPHIC(40) CCSID 13488 , UserRepUpdDate  TIMESTAMP , UserRepUpdUser  VARGRAPHIC(250) CCSID 13488 , UserRepSecPolId  DECIMAL( 9) , UserRepQstUserId  DECIMAL( 9) , UserRepRecPwdAns  GRAPHIC(254) CCSID 13488 , PRIMARY KEY(UserGUID, RepId))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				#endregion
			}
		}

		/// <summary>
		/// Columns, types, lengths and nullability: the INSERT of 182_GeneXus/src/Jalnora/Security/API/gamvalidpasswordpolicy__default.cs and 507_GeneXusSecurityAPI/src/gamvalidpasswordpolicy.cs and its parameter definitions
		/// Key: the WHERE of its helpers' updates, deletes and reads by key.
		/// </summary>
		public void CreateUserHisPwd()
		{
			string cmdBuffer="";
			try
			{
				#region TABLE STRUCTURE
				cmdBuffer=" CREATE TABLE UserHisPwd (UserGUID  GRAPHIC(40) CCSID 13488 NOT NULL , UserHisPwdDate  TIMESTAMP NOT NULL , UserHisPwdPwd  GRAPHIC(254) CCSID 13488 NOT NULL , PRIMARY KEY(UserGUID, UserHisPwdDate))  " ;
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
					cmdBuffer=" DROP TABLE UserHisPwd " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch(Exception)
				{
					try
					{
						cmdBuffer=" DROP VIEW UserHisPwd " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch(Exception)
					{
						try
						{
							cmdBuffer=" DROP FUNCTION UserHisPwd " ;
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
				cmdBuffer=" CREATE TABLE UserHisPwd (UserGUID  GRAPHIC(40) CCSID 13488 NOT NULL , UserHisPwdDate  TIMESTAMP NOT NULL , UserHisPwdPwd  GRAPHIC(254) CCSID 13488 NOT NULL , PRIMARY KEY(UserGUID, UserHisPwdDate))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				#endregion
			}
		}

		/// <summary>
		/// Columns, types, lengths and nullability: the INSERT of 182_GeneXus/src/GeneXus/Security/API/agamapi.repositoryanonymoususer.cs and 507_GeneXusSecurityAPI/src/gamgeturlwithoutlastbar.cs and its parameter definitions
		/// and the columns its conversion (userconversion__default) copies, with their parameter definitions
		/// and the columns the helpers' UPDATE and SELECT statements name (nullable where no INSERT gives them)
		/// Key: the WHERE of its helpers' updates, deletes and reads by key.
		/// Named by the statements with no type the tree gives, so left out: UserFailedLoginAttempts, UserOTPDailyNumberCodes, UserOTPFailedAttempts, UserOTPNumberLocked, UserTOTPEnable, UserTOTPIsEnabled, UserEnableTwoFactorAuth, UserOTPLastDateRequestCode, UserOTPLastLockedDate.
		/// Indexes: UEMAIL, UACTIVATIONKEY, as 354's and 405's reorganizations create them.
		/// </summary>
		public void CreateUser()
		{
			string cmdBuffer="";
			try
			{
				#region TABLE STRUCTURE
				cmdBuffer=" CREATE TABLE \"User\" (UserGUID  GRAPHIC(40) CCSID 13488 NOT NULL , UserNameSpace  GRAPHIC(60) CCSID 13488 NOT NULL , UserAutTypeName  GRAPHIC(60) CCSID 13488 NOT NULL , UserName  VARGRAPHIC(100) CCSID 13488 NOT NULL , UserEMail  VARGRAPHIC(100) CCSID 13488 NOT NULL , UserPwd  GRAPHIC(254) CCSID 13488 NOT NULL , UserFirstName  GRAPHIC(60) CCSID 13488 , UserLastName  GRAPHIC(60) CCSID 13488 , UserGender  GRAPHIC(1) CCSID 13488 NOT NULL , UserNotRcvInf  DECIMAL( 1) NOT NULL , UserIsBlk  DECIMAL( 1) NOT NULL , UserIsAct  DECIMAL( 1) NOT NULL , UserActKey  GRAPHIC(254) CCSID 13488 , UserNotChgPwd  DECIMAL( 1) NOT NULL , UserChgPwdNexLog  DECIMAL( 1) NOT NULL , UserPwdNevExp  DECIMAL( 1) NOT NULL , UserDateLastChgPwd  TIMESTAMP , UserIsDlt  DECIMAL( 1) NOT NULL , UserCreDate  TIMESTAMP , UserCreUser  VARGRAPHIC(250) CCSID 13488 , UserUpdDate  TIMESTAMP , UserUpdUser  VARGRAPHIC(250) CCSID 13488 , UserDataReqComplete  DECIMAL( 1) NOT NULL , UserIsDevice  DECIMAL( 1) NOT NULL , UserExtId  VARGRAPHIC(100) CCSID 13488 , UserBirthday  DATE , UserPhone  GRAPHIC(254) CCSID 13488 , UserAddress  GRAPHIC(254) CCSID 13488 , UserAddress2  GRAPHIC(254) CCSID 13488 , UserCity  GRAPHIC(254) CCSID 13488 , UserState  GRAPHIC(254) CCSID 13488 , CountryId  GRAPHIC(9) CCSID 13488 , UserPostCode  GRAPHIC(60) CCSID 13488 , UserLng  GRAPHIC(3) CCSID 13488 , UserTimeZone  GRAPHIC(60) CCSID 13488 , UserPhoto  BLOB(1024) , UserPhoto_GXI  VARGRAPHIC(2000) CCSID 13488 , UserBlkLastDate  TIMESTAMP , UserActDate  TIMESTAMP , UserRecPwdKey  GRAPHIC(254) CCSID 13488 , UserRecPwdKeyExp  TIMESTAMP , UserDateLastAuth  TIMESTAMP , UserURLImage  VARGRAPHIC(2000) CCSID 13488 , UserURLProf  VARGRAPHIC(2000) CCSID 13488 , UserDataReqCompleteKey  GRAPHIC(254) CCSID 13488 , UserPwdEncryption  GRAPHIC(3) CCSID 13488 , UserLastFailedLoginAttempt  TIMESTAMP , UserLngId  GRAPHIC(15) CCSID 13488 , UserRecPwdKeyDailyNumber  DECIMAL( 4) , UserRecPwdKeyLastDate  DATE , UserRecPwdKeyMonthNumber  DECIMAL( 4) , UserTOTPSecretKey  VARGRAPHIC(120) CCSID 13488 , PRIMARY KEY(UserGUID))  " ;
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
					cmdBuffer=" DROP TABLE \"User\" " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch(Exception)
				{
					try
					{
						cmdBuffer=" DROP VIEW \"User\" " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch(Exception)
					{
						try
						{
							cmdBuffer=" DROP FUNCTION \"User\" " ;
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
				cmdBuffer=" CREATE TABLE \"User\" (UserGUID  GRAPHIC(40) CCSID 13488 NOT NULL , UserNameSpace  GRAPHIC(60) CCSID 13488 NOT NULL , UserAutTypeName  GRAPHIC(60) CCSID 13488 NOT NULL , UserName  VARGRAPHIC(100) CCSID 13488 NOT NULL , UserEMail  VARGRAPHIC(100) CCSID 13488 NOT NULL , UserPwd  GRAPHIC(254) CCSID 13488 NOT NULL , UserFirstName  GRAPHIC(60) CCSID 13488 , UserLastName  GRAPHIC(60) CCSID 13488 , UserGender  GRAPHIC(1) CCSID 13488 NOT NULL , UserNotRcvInf  DECIMAL( 1) NOT NULL , UserIsBlk  DECIMAL( 1) NOT NULL , UserIsAct  DECIMAL( 1) NOT NULL , UserActKey  GRAPHIC(254) CCSID 13488 , UserNotChgPwd  DECIMAL( 1) NOT NULL , UserChgPwdNexLog  DECIMAL( 1) NOT NULL , UserPwdNevExp  DECIMAL( 1) NOT NULL , UserDateLastChgPwd  TIMESTAMP , UserIsDlt  DECIMAL( 1) NOT NULL , UserCreDate  TIMESTAMP , UserCreUser  VARGRAPHIC(250) CCSID 13488 , UserUpdDate  TIMESTAMP , UserUpdUser  VARGRAPHIC(250) CCSID 13488 , UserDataReqComplete  DECIMAL( 1) NOT NULL , UserIsDevice  DECIMAL( 1) NOT NULL , UserExtId  VARGRAPHIC(100) CCSID 13488 , UserBirthday  DATE , UserPhone  GRAPHIC(254) CCSID 13488 , UserAddress  GRAPHIC(254) CCSID 13488 , UserAddress2  GRAPHIC(254) CCSID 13488 , UserCity  GRAPHIC(254) CCSID 13488 , UserState  GRAPHIC(254) CCSID 13488 , CountryId  GRAPHIC(9) CCSID 13488 , UserPostCode  GRAPHIC(60) CCSID 13488 , UserLng  GRAPHIC(3) CCSID 13488 , UserTimeZone  GRAPHIC(60) CCSID 13488 , UserPhoto  BLOB(1024) , UserPhoto_GXI  VARGRAPHIC(2000) CCSID 13488 , UserBlkLastDate  TIMESTAMP , UserActDate  TIMESTAMP , UserRecPwdKey  GRAPHIC(254) CCSID 13488 , UserRecPwdKeyExp  TIMESTAMP , UserDateLastAuth  TIMESTAMP , UserURLImage  VARGRAPHIC(2000) CCSID 13488 , UserURLProf  VARGRAPHIC(2000) CCSID 13488 , UserDataReqCompleteKey  GRAPHIC(254) CCSID 13488 , UserPwdEncryption  GRAPHIC(3) CCSID 13488 , UserLastFailedLoginAttempt  TIMESTAMP , UserLngId  GRAPHIC(15) CCSID 13488 , UserRecPwdKeyDailyNumber  DECIMAL( 4) , UserRecPwdKeyLastDate  DATE , UserRecPwdKeyMonthNumber  DECIMAL( 4) , UserTOTPSecretKey  VARGRAPHIC(120) CCSID 13488 , PRIMARY KEY(UserGUID))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				#endregion
			}
			#region INDEX
			try
			{
				cmdBuffer=" CREATE INDEX UEMAIL ON \"User\" (UserEMail ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch(Exception)
			{
				cmdBuffer=" DROP INDEX UEMAIL " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				cmdBuffer=" CREATE INDEX UEMAIL ON \"User\" (UserEMail ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			#endregion
			#region INDEX
			try
			{
				cmdBuffer=" CREATE INDEX UACTIVATIONKEY ON \"User\" (UserActKey ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch(Exception)
			{
				cmdBuffer=" DROP INDEX UACTIVATIONKEY " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				cmdBuffer=" CREATE INDEX UACTIVATIONKEY ON \"User\" (UserActKey ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			#endregion
		}

		/// <summary>
		/// Columns, types, lengths and nullability: the INSERT of 182_GeneXus/src/Jalnora/Security/API/importrepository__default.cs and its parameter definitions
		/// Key: the parent key its statements name, with its language or property id and token, as this reorganization keys its other Lng and Prop tables.
		/// </summary>
		public void CreateAppEnvironmentLng()
		{
			string cmdBuffer="";
			try
			{
				#region TABLE STRUCTURE
				cmdBuffer=" CREATE TABLE AppEnvironmentLng (RepId  DECIMAL( 9) NOT NULL , AppId  DECIMAL( 12) NOT NULL , AppEnvId  DECIMAL( 12) NOT NULL , AppEnvLngId  GRAPHIC(3) CCSID 13488 NOT NULL , AppEnvNameLng  GRAPHIC(120) CCSID 13488 NOT NULL , AppEnvDscLng  GRAPHIC(254) CCSID 13488 NOT NULL , PRIMARY KEY(RepId, AppId, AppEnvId, AppEnvLngId))  " ;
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
					cmdBuffer=" DROP TABLE AppEnvironmentLng " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch(Exception)
				{
					try
					{
						cmdBuffer=" DROP VIEW AppEnvironmentLng " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch(Exception)
					{
						try
						{
							cmdBuffer=" DROP FUNCTION AppEnvironmentLng " ;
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
				cmdBuffer=" CREATE TABLE AppEnvironmentLng (RepId  DECIMAL( 9) NOT NULL , AppId  DECIMAL( 12) NOT NULL , AppEnvId  DECIMAL( 12) NOT NULL , AppEnvLngId  GRAPHIC(3) CCSID 13488 NOT NULL , AppEnvNameLng  GRAPHIC(120) CCSID 13488 NOT NULL , AppEnvDscLng  GRAPHIC(254) CCSID 13488 NOT NULL , PRIMARY KEY(RepId, AppId, AppEnvId, AppEnvLngId))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				#endregion
			}
		}

		/// <summary>
		/// Columns, types, lengths and nullability: the INSERT of 182_GeneXus/src/GeneXus/Security/API/importrepository__default.2.cs and 182_GeneXus/src/GeneXus/Security/API/repositorysetemailtext__default.cs and its parameter definitions
		/// Key: the WHERE of its helpers' updates, deletes and reads by key.
		/// </summary>
		public void CreateRepositoryProp()
		{
			string cmdBuffer="";
			try
			{
				#region TABLE STRUCTURE
				cmdBuffer=" CREATE TABLE RepositoryProp (RepId  DECIMAL( 9) NOT NULL , RepPropId  GRAPHIC(60) CCSID 13488 NOT NULL , RepPropToken  GRAPHIC(40) CCSID 13488 NOT NULL , RepPropVal  VARGRAPHIC(2000) CCSID 13488 , PRIMARY KEY(RepId, RepPropId, RepPropToken))  " ;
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
					cmdBuffer=" DROP TABLE RepositoryProp " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch(Exception)
				{
					try
					{
						cmdBuffer=" DROP VIEW RepositoryProp " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch(Exception)
					{
						try
						{
							cmdBuffer=" DROP FUNCTION RepositoryProp " ;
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
				cmdBuffer=" CREATE TABLE RepositoryProp (RepId  DECIMAL( 9) NOT NULL , RepPropId  GRAPHIC(60) CCSID 13488 NOT NULL , RepPropToken  GRAPHIC(40) CCSID 13488 NOT NULL , RepPropVal  VARGRAPHIC(2000) CCSID 13488 , PRIMARY KEY(RepId, RepPropId, RepPropToken))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				#endregion
			}
		}

		/// <summary>
		/// Columns, types, lengths and nullability: the INSERT of 182_GeneXus/src/GeneXus/Security/API/createappgam__default.cs and 182_GeneXus/src/GeneXus/Security/API/importrepository__default.2.cs and its parameter definitions
		/// Key: the WHERE of its helpers' updates, deletes and reads by key.
		/// </summary>
		public void CreateApplicationProp()
		{
			string cmdBuffer="";
			try
			{
				#region TABLE STRUCTURE
				cmdBuffer=" CREATE TABLE ApplicationProp (RepId  DECIMAL( 9) NOT NULL , AppId  DECIMAL( 12) NOT NULL , AppPropId  GRAPHIC(60) CCSID 13488 NOT NULL , AppPropToken  GRAPHIC(40) CCSID 13488 NOT NULL , AppPropValue  VARGRAPHIC(2000) CCSID 13488 , PRIMARY KEY(RepId, AppId, AppPropId, AppPropToken))  " ;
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
					cmdBuffer=" DROP TABLE ApplicationProp " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch(Exception)
				{
					try
					{
						cmdBuffer=" DROP VIEW ApplicationProp " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch(Exception)
					{
						try
						{
							cmdBuffer=" DROP FUNCTION ApplicationProp " ;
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
				cmdBuffer=" CREATE TABLE ApplicationProp (RepId  DECIMAL( 9) NOT NULL , AppId  DECIMAL( 12) NOT NULL , AppPropId  GRAPHIC(60) CCSID 13488 NOT NULL , AppPropToken  GRAPHIC(40) CCSID 13488 NOT NULL , AppPropValue  VARGRAPHIC(2000) CCSID 13488 , PRIMARY KEY(RepId, AppId, AppPropId, AppPropToken))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				#endregion
			}
		}

		/// <summary>
		/// Columns, types, lengths and nullability: the INSERT of 182_GeneXus/src/GeneXus/Security/API/importrepository__default.2.cs and 182_GeneXus/src/Jalnora/Security/API/importrepository__default.cs and its parameter definitions
		/// Key: the parent key its statements name, with its language or property id and token, as this reorganization keys its other Lng and Prop tables.
		/// </summary>
		public void CreateRoleProp()
		{
			string cmdBuffer="";
			try
			{
				#region TABLE STRUCTURE
				cmdBuffer=" CREATE TABLE RoleProp (RepId  DECIMAL( 9) NOT NULL , RoleId  DECIMAL( 12) NOT NULL , RolePropId  GRAPHIC(60) CCSID 13488 NOT NULL , RolePropToken  GRAPHIC(40) CCSID 13488 NOT NULL , RolePropValue  VARGRAPHIC(2000) CCSID 13488 , PRIMARY KEY(RepId, RoleId, RolePropId, RolePropToken))  " ;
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
					cmdBuffer=" DROP TABLE RoleProp " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch(Exception)
				{
					try
					{
						cmdBuffer=" DROP VIEW RoleProp " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch(Exception)
					{
						try
						{
							cmdBuffer=" DROP FUNCTION RoleProp " ;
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
				cmdBuffer=" CREATE TABLE RoleProp (RepId  DECIMAL( 9) NOT NULL , RoleId  DECIMAL( 12) NOT NULL , RolePropId  GRAPHIC(60) CCSID 13488 NOT NULL , RolePropToken  GRAPHIC(40) CCSID 13488 NOT NULL , RolePropValue  VARGRAPHIC(2000) CCSID 13488 , PRIMARY KEY(RepId, RoleId, RolePropId, RolePropToken))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				#endregion
			}
		}

		/// <summary>
		/// Columns, types, lengths and nullability: the INSERT of 182_GeneXus/src/GeneXus/Security/API/importrepository__default.2.cs and 182_GeneXus/src/Jalnora/Security/API/importrepository__default.cs and its parameter definitions
		/// Key: the parent key its statements name, with its language or property id and token, as this reorganization keys its other Lng and Prop tables.
		/// </summary>
		public void CreateAppMenuOptionProp()
		{
			string cmdBuffer="";
			try
			{
				#region TABLE STRUCTURE
				cmdBuffer=" CREATE TABLE AppMenuOptionProp (RepId  DECIMAL( 9) NOT NULL , AppId  DECIMAL( 12) NOT NULL , AppMnuId  DECIMAL( 12) NOT NULL , AppMnuOptId  DECIMAL( 12) NOT NULL , AppMnuOptPropId  GRAPHIC(60) CCSID 13488 NOT NULL , AppMnuOptPropToken  GRAPHIC(40) CCSID 13488 NOT NULL , AppMnuOptPropValue  VARGRAPHIC(2000) CCSID 13488 , PRIMARY KEY(RepId, AppId, AppMnuId, AppMnuOptId, AppMnuOptPropId, AppMnuOptPropToken))  " ;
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
					cmdBuffer=" DROP TABLE AppMenuOptionProp " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch(Exception)
				{
					try
					{
						cmdBuffer=" DROP VIEW AppMenuOptionProp " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch(Exception)
					{
						try
						{
							cmdBuffer=" DROP FUNCTION AppMenuOptionProp " ;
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
				cmdBuffer=" CREATE TABLE AppMenuOptionProp (RepId  DECIMAL( 9) NOT NULL , AppId  DECIMAL( 12) NOT NULL , AppMnuId  DECIMAL( 12) NOT NULL , AppMnuOptId  DECIMAL( 12) NOT NULL , AppMnuOptPropId  GRAPHIC(60) CCSID 13488 NOT NULL , AppMnuOptPropToken  GRAPHIC(40) CCSID 13488 NOT NULL , AppMnuOptPropValue  VARGRAPHIC(2000) CCSID 13488 , PRIMARY KEY(RepId, AppId, AppMnuId, AppMnuOptId, AppMnuOptPropId, AppMnuOptPropToken))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				#endregion
			}
		}

		/// <summary>
		/// Columns, types, lengths and nullability: the INSERT of 182_GeneXus/src/GeneXus/Security/API/importrepository__default.2.cs and 182_GeneXus/src/Jalnora/Security/API/importrepository__default.cs and its parameter definitions
		/// Key: the parent key its statements name, with its language or property id and token, as this reorganization keys its other Lng and Prop tables.
		/// </summary>
		public void CreateAppMenuOptionLng()
		{
			string cmdBuffer="";
			try
			{
				#region TABLE STRUCTURE
				cmdBuffer=" CREATE TABLE AppMenuOptionLng (RepId  DECIMAL( 9) NOT NULL , AppId  DECIMAL( 12) NOT NULL , AppMnuId  DECIMAL( 12) NOT NULL , AppMnuOptId  DECIMAL( 12) NOT NULL , AppMnuOptLngId  GRAPHIC(15) CCSID 13488 NOT NULL , AppMnuOptNameLng  GRAPHIC(254) CCSID 13488 , AppMnuOptDscLng  GRAPHIC(254) CCSID 13488 , PRIMARY KEY(RepId, AppId, AppMnuId, AppMnuOptId, AppMnuOptLngId))  " ;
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
					cmdBuffer=" DROP TABLE AppMenuOptionLng " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch(Exception)
				{
					try
					{
						cmdBuffer=" DROP VIEW AppMenuOptionLng " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch(Exception)
					{
						try
						{
							cmdBuffer=" DROP FUNCTION AppMenuOptionLng " ;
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
				cmdBuffer=" CREATE TABLE AppMenuOptionLng (RepId  DECIMAL( 9) NOT NULL , AppId  DECIMAL( 12) NOT NULL , AppMnuId  DECIMAL( 12) NOT NULL , AppMnuOptId  DECIMAL( 12) NOT NULL , AppMnuOptLngId  GRAPHIC(15) CCSID 13488 NOT NULL , AppMnuOptNameLng  GRAPHIC(254) CCSID 13488 , AppMnuOptDscLng  GRAPHIC(254) CCSID 13488 , PRIMARY KEY(RepId, AppId, AppMnuId, AppMnuOptId, AppMnuOptLngId))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				#endregion
			}
		}

		/// <summary>
		/// The table of 405's reorg (ReorganizeAppMenuOption: its work table and ALTER TABLE … PRIMARY KEY), in this reorganization's DDL.
		/// Key: the WHERE of its helpers' updates, deletes and reads by key.
		/// Indexes: UAPPMENUOPTION, IAPPMENUOPTION2, IAPPMENUOPTION3, as 354's and 405's reorganizations create them.
		/// </summary>
		public void CreateAppMenuOption()
		{
			string cmdBuffer="";
			try
			{
				#region TABLE STRUCTURE
				cmdBuffer=" CREATE TABLE AppMenuOption (RepId  DECIMAL( 9) NOT NULL , AppId  DECIMAL( 12) NOT NULL , AppMnuId  DECIMAL( 12) NOT NULL , AppMnuOptId  DECIMAL( 12) NOT NULL , AppMnuOptGUID  GRAPHIC(40) CCSID 13488 NOT NULL , AppMnuOptName  GRAPHIC(254) CCSID 13488 , AppMnuOptDsc  GRAPHIC(254) CCSID 13488 , AppMnuOptCreDate  TIMESTAMP , AppMnuOptCreUser  VARGRAPHIC(250) CCSID 13488 , AppMnuOptUpdDate  TIMESTAMP , AppMnuOptUpdUser  VARGRAPHIC(250) CCSID 13488 , AppMnuOptOrder  DECIMAL( 9) NOT NULL , AppMnuOptType  GRAPHIC(1) CCSID 13488 NOT NULL , AppMnuOptRelAppId  DECIMAL( 12) , AppMnuOptRelPrmPar  VARGRAPHIC(2048) CCSID 13488 , AppMnuOptRelMnuId  DECIMAL( 12) , AppMnuOptRelPrmGUID  GRAPHIC(40) CCSID 13488 , AppMnuOptResource  VARGRAPHIC(2048) CCSID 13488 , PRIMARY KEY(RepId, AppId, AppMnuId, AppMnuOptId))  " ;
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
					cmdBuffer=" DROP TABLE AppMenuOption " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch(Exception)
				{
					try
					{
						cmdBuffer=" DROP VIEW AppMenuOption " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch(Exception)
					{
						try
						{
							cmdBuffer=" DROP FUNCTION AppMenuOption " ;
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
				cmdBuffer=" CREATE TABLE AppMenuOption (RepId  DECIMAL( 9) NOT NULL , AppId  DECIMAL( 12) NOT NULL , AppMnuId  DECIMAL( 12) NOT NULL , AppMnuOptId  DECIMAL( 12) NOT NULL , AppMnuOptGUID  GRAPHIC(40) CCSID 13488 NOT NULL , AppMnuOptName  GRAPHIC(254) CCSID 13488 , AppMnuOptDsc  GRAPHIC(254) CCSID 13488 , AppMnuOptCreDate  TIMESTAMP , AppMnuOptCreUser  VARGRAPHIC(250) CCSID 13488 , AppMnuOptUpdDate  TIMESTAMP , AppMnuOptUpdUser  VARGRAPHIC(250) CCSID 13488 , AppMnuOptOrder  DECIMAL( 9) NOT NULL , AppMnuOptType  GRAPHIC(1) CCSID 13488 NOT NULL , AppMnuOptRelAppId  DECIMAL( 12) , AppMnuOptRelPrmPar  VARGRAPHIC(2048) CCSID 13488 , AppMnuOptRelMnuId  DECIMAL( 12) , AppMnuOptRelPrmGUID  GRAPHIC(40) CCSID 13488 , AppMnuOptResource  VARGRAPHIC(2048) CCSID 13488 , PRIMARY KEY(RepId, AppId, AppMnuId, AppMnuOptId))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				#endregion
			}
			#region INDEX
			try
			{
				cmdBuffer=" CREATE INDEX UAPPMENUOPTION ON AppMenuOption (RepId ,AppId ,AppMnuId ,AppMnuOptOrder ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch(Exception)
			{
				cmdBuffer=" DROP INDEX UAPPMENUOPTION " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				cmdBuffer=" CREATE INDEX UAPPMENUOPTION ON AppMenuOption (RepId ,AppId ,AppMnuId ,AppMnuOptOrder ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			#endregion
			#region INDEX
			try
			{
				cmdBuffer=" CREATE INDEX IAPPMENUOPTION2 ON AppMenuOption (RepId ,AppMnuOptRelAppId ,AppMnuOptRelMnuId ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch(Exception)
			{
				cmdBuffer=" DROP INDEX IAPPMENUOPTION2 " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				cmdBuffer=" CREATE INDEX IAPPMENUOPTION2 ON AppMenuOption (RepId ,AppMnuOptRelAppId ,AppMnuOptRelMnuId ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			#endregion
			#region INDEX
			try
			{
				cmdBuffer=" CREATE INDEX IAPPMENUOPTION3 ON AppMenuOption (RepId ,AppMnuOptRelAppId ,AppMnuOptRelPrmGUID ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch(Exception)
			{
				cmdBuffer=" DROP INDEX IAPPMENUOPTION3 " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				cmdBuffer=" CREATE INDEX IAPPMENUOPTION3 ON AppMenuOption (RepId ,AppMnuOptRelAppId ,AppMnuOptRelPrmGUID ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			#endregion
		}

		/// <summary>
		/// Columns, types, lengths and nullability: the INSERT of 182_GeneXus/src/GeneXus/Security/API/importrepository__default.2.cs and 182_GeneXus/src/Jalnora/Security/API/importrepository__default.cs and its parameter definitions
		/// Key: the parent key its statements name, with its language or property id and token, as this reorganization keys its other Lng and Prop tables.
		/// </summary>
		public void CreateAuditoryActionLng()
		{
			string cmdBuffer="";
			try
			{
				#region TABLE STRUCTURE
				cmdBuffer=" CREATE TABLE AuditoryActionLng (AudActId  DECIMAL( 12) NOT NULL , AudActLngId  GRAPHIC(15) CCSID 13488 NOT NULL , AudActDscLng  GRAPHIC(254) CCSID 13488 NOT NULL , PRIMARY KEY(AudActId, AudActLngId))  " ;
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
					cmdBuffer=" DROP TABLE AuditoryActionLng " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch(Exception)
				{
					try
					{
						cmdBuffer=" DROP VIEW AuditoryActionLng " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch(Exception)
					{
						try
						{
							cmdBuffer=" DROP FUNCTION AuditoryActionLng " ;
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
				cmdBuffer=" CREATE TABLE AuditoryActionLng (AudActId  DECIMAL( 12) NOT NULL , AudActLngId  GRAPHIC(15) CCSID 13488 NOT NULL , AudActDscLng  GRAPHIC(254) CCSID 13488 NOT NULL , PRIMARY KEY(AudActId, AudActLngId))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				#endregion
			}
		}

		/// <summary>
		/// Columns, types, lengths and nullability: the INSERT of 182_GeneXus/src/GeneXus/Security/API/importrepository__default.2.cs and 182_GeneXus/src/Jalnora/Security/API/importrepository__default.cs and its parameter definitions
		/// Key: the parent key its statements name, with its language or property id and token, as this reorganization keys its other Lng and Prop tables.
		/// </summary>
		public void CreateAppMenuLng()
		{
			string cmdBuffer="";
			try
			{
				#region TABLE STRUCTURE
				cmdBuffer=" CREATE TABLE AppMenuLng (RepId  DECIMAL( 9) NOT NULL , AppId  DECIMAL( 12) NOT NULL , AppMnuId  DECIMAL( 12) NOT NULL , AppMnuLngId  GRAPHIC(15) CCSID 13488 NOT NULL , AppMnuNameLng  GRAPHIC(254) CCSID 13488 , AppMnuDscLng  GRAPHIC(254) CCSID 13488 , PRIMARY KEY(RepId, AppId, AppMnuId, AppMnuLngId))  " ;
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
					cmdBuffer=" DROP TABLE AppMenuLng " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch(Exception)
				{
					try
					{
						cmdBuffer=" DROP VIEW AppMenuLng " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch(Exception)
					{
						try
						{
							cmdBuffer=" DROP FUNCTION AppMenuLng " ;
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
				cmdBuffer=" CREATE TABLE AppMenuLng (RepId  DECIMAL( 9) NOT NULL , AppId  DECIMAL( 12) NOT NULL , AppMnuId  DECIMAL( 12) NOT NULL , AppMnuLngId  GRAPHIC(15) CCSID 13488 NOT NULL , AppMnuNameLng  GRAPHIC(254) CCSID 13488 , AppMnuDscLng  GRAPHIC(254) CCSID 13488 , PRIMARY KEY(RepId, AppId, AppMnuId, AppMnuLngId))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				#endregion
			}
		}

		/// <summary>
		/// Columns, types, lengths and nullability: the INSERT of 182_GeneXus/src/GeneXus/Security/API/importrepository__default.2.cs and 182_GeneXus/src/Jalnora/Security/API/importrepository__default.cs and its parameter definitions
		/// Key: the parent key its statements name, with its language or property id and token, as this reorganization keys its other Lng and Prop tables.
		/// </summary>
		public void CreateSecurityPolicyLng()
		{
			string cmdBuffer="";
			try
			{
				#region TABLE STRUCTURE
				cmdBuffer=" CREATE TABLE SecurityPolicyLng (RepId  DECIMAL( 9) NOT NULL , SecPolId  DECIMAL( 9) NOT NULL , SecPolLngId  GRAPHIC(15) CCSID 13488 NOT NULL , SecPolNameLng  GRAPHIC(254) CCSID 13488 NOT NULL , SecPolDscLng  GRAPHIC(254) CCSID 13488 , PRIMARY KEY(RepId, SecPolId, SecPolLngId))  " ;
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
					cmdBuffer=" DROP TABLE SecurityPolicyLng " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch(Exception)
				{
					try
					{
						cmdBuffer=" DROP VIEW SecurityPolicyLng " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch(Exception)
					{
						try
						{
							cmdBuffer=" DROP FUNCTION SecurityPolicyLng " ;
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
				cmdBuffer=" CREATE TABLE SecurityPolicyLng (RepId  DECIMAL( 9) NOT NULL , SecPolId  DECIMAL( 9) NOT NULL , SecPolLngId  GRAPHIC(15) CCSID 13488 NOT NULL , SecPolNameLng  GRAPHIC(254) CCSID 13488 NOT NULL , SecPolDscLng  GRAPHIC(254) CCSID 13488 , PRIMARY KEY(RepId, SecPolId, SecPolLngId))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				#endregion
			}
		}

		/// <summary>
		/// Columns, types, lengths and nullability: the INSERT of 182_GeneXus/src/GeneXus/Security/API/importrepository__default.2.cs and 182_GeneXus/src/Jalnora/Security/API/importrepository__default.cs and its parameter definitions
		/// Key: the parent key its statements name, with its language or property id and token, as this reorganization keys its other Lng and Prop tables.
		/// </summary>
		public void CreateRoleLng()
		{
			string cmdBuffer="";
			try
			{
				#region TABLE STRUCTURE
				cmdBuffer=" CREATE TABLE RoleLng (RepId  DECIMAL( 9) NOT NULL , RoleId  DECIMAL( 12) NOT NULL , RoleLngId  GRAPHIC(15) CCSID 13488 NOT NULL , RoleNameLng  GRAPHIC(254) CCSID 13488 , RoleDscLng  GRAPHIC(254) CCSID 13488 , PRIMARY KEY(RepId, RoleId, RoleLngId))  " ;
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
					cmdBuffer=" DROP TABLE RoleLng " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch(Exception)
				{
					try
					{
						cmdBuffer=" DROP VIEW RoleLng " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch(Exception)
					{
						try
						{
							cmdBuffer=" DROP FUNCTION RoleLng " ;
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
				cmdBuffer=" CREATE TABLE RoleLng (RepId  DECIMAL( 9) NOT NULL , RoleId  DECIMAL( 12) NOT NULL , RoleLngId  GRAPHIC(15) CCSID 13488 NOT NULL , RoleNameLng  GRAPHIC(254) CCSID 13488 , RoleDscLng  GRAPHIC(254) CCSID 13488 , PRIMARY KEY(RepId, RoleId, RoleLngId))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				#endregion
			}
		}

		/// <summary>
		/// Columns, types, lengths and nullability: the INSERT of 182_GeneXus/src/GeneXus/Security/API/importrepository__default.2.cs and 182_GeneXus/src/Jalnora/Security/API/importrepository__default.cs and its parameter definitions
		/// Key: the parent key its statements name, with its language or property id and token, as this reorganization keys its other Lng and Prop tables.
		/// </summary>
		public void CreateRepositoryLng()
		{
			string cmdBuffer="";
			try
			{
				#region TABLE STRUCTURE
				cmdBuffer=" CREATE TABLE RepositoryLng (RepId  DECIMAL( 9) NOT NULL , RepLngId  GRAPHIC(15) CCSID 13488 NOT NULL , RepNameLng  GRAPHIC(254) CCSID 13488 , RepDscLng  GRAPHIC(254) CCSID 13488 , PRIMARY KEY(RepId, RepLngId))  " ;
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
					cmdBuffer=" DROP TABLE RepositoryLng " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch(Exception)
				{
					try
					{
						cmdBuffer=" DROP VIEW RepositoryLng " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch(Exception)
					{
						try
						{
							cmdBuffer=" DROP FUNCTION RepositoryLng " ;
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
				cmdBuffer=" CREATE TABLE RepositoryLng (RepId  DECIMAL( 9) NOT NULL , RepLngId  GRAPHIC(15) CCSID 13488 NOT NULL , RepNameLng  GRAPHIC(254) CCSID 13488 , RepDscLng  GRAPHIC(254) CCSID 13488 , PRIMARY KEY(RepId, RepLngId))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				#endregion
			}
		}

		/// <summary>
		/// Columns, types, lengths and nullability: the INSERT of 182_GeneXus/src/GeneXus/Security/API/gamapplicationcreatedefaultenvironment__genexus_security_web_controller.cs and 369_GeneXusSecurityAPI/src/gamapplicationcreatedefaultenvironment__default.cs and its parameter definitions
		/// Key: the WHERE of its helpers' updates, deletes and reads by key.
		/// </summary>
		public void CreateApplicationNum()
		{
			string cmdBuffer="";
			try
			{
				#region TABLE STRUCTURE
				cmdBuffer=" CREATE TABLE ApplicationNum (RepId  DECIMAL( 9) NOT NULL , AppId  DECIMAL( 12) NOT NULL , AppNumId  GRAPHIC(30) CCSID 13488 NOT NULL , AppNumLast  DECIMAL( 12) NOT NULL , AppNumDate  DATE NOT NULL , PRIMARY KEY(RepId, AppId, AppNumId))  " ;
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
					cmdBuffer=" DROP TABLE ApplicationNum " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch(Exception)
				{
					try
					{
						cmdBuffer=" DROP VIEW ApplicationNum " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch(Exception)
					{
						try
						{
							cmdBuffer=" DROP FUNCTION ApplicationNum " ;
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
				cmdBuffer=" CREATE TABLE ApplicationNum (RepId  DECIMAL( 9) NOT NULL , AppId  DECIMAL( 12) NOT NULL , AppNumId  GRAPHIC(30) CCSID 13488 NOT NULL , AppNumLast  DECIMAL( 12) NOT NULL , AppNumDate  DATE NOT NULL , PRIMARY KEY(RepId, AppId, AppNumId))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				#endregion
			}
		}

		/// <summary>
		/// Columns, types, lengths and nullability: the INSERT of 182_GeneXus/src/GeneXus/Security/API/applicationpermissionaddchild__default.cs and 182_GeneXus/src/Jalnora/Security/API/applicationpermissionaddchild.cs and its parameter definitions
		/// Key: the WHERE of its helpers' updates, deletes and reads by key.
		/// </summary>
		public void CreateAppPrmMemPrm()
		{
			string cmdBuffer="";
			try
			{
				#region TABLE STRUCTURE
				cmdBuffer=" CREATE TABLE AppPrmMemPrm (RepId  DECIMAL( 9) NOT NULL , AppId  DECIMAL( 12) NOT NULL , AppPrmMemPrmParent  GRAPHIC(40) CCSID 13488 NOT NULL , AppPrmMemPrmChild  GRAPHIC(40) CCSID 13488 NOT NULL , AppPrmMemPrmCreDate  TIMESTAMP , AppPrmMemPrmCreUser  VARGRAPHIC(250) CCSID 13488 , AppPrmMemPrmUpdDate  TIMESTAMP , AppPrmMemPrmUpdUser  VARGRAPHIC(250) CCSID 13488 , PRIMARY KEY(RepId, AppId, AppPrmMemPrmParent, AppPrmMemPrmChild))  " ;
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
					cmdBuffer=" DROP TABLE AppPrmMemPrm " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch(Exception)
				{
					try
					{
						cmdBuffer=" DROP VIEW AppPrmMemPrm " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch(Exception)
					{
						try
						{
							cmdBuffer=" DROP FUNCTION AppPrmMemPrm " ;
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
				cmdBuffer=" CREATE TABLE AppPrmMemPrm (RepId  DECIMAL( 9) NOT NULL , AppId  DECIMAL( 12) NOT NULL , AppPrmMemPrmParent  GRAPHIC(40) CCSID 13488 NOT NULL , AppPrmMemPrmChild  GRAPHIC(40) CCSID 13488 NOT NULL , AppPrmMemPrmCreDate  TIMESTAMP , AppPrmMemPrmCreUser  VARGRAPHIC(250) CCSID 13488 , AppPrmMemPrmUpdDate  TIMESTAMP , AppPrmMemPrmUpdUser  VARGRAPHIC(250) CCSID 13488 , PRIMARY KEY(RepId, AppId, AppPrmMemPrmParent, AppPrmMemPrmChild))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				#endregion
			}
		}

		/// <summary>
		/// Columns: the record's REST view (162, 298) whose attributes the helpers type (the others stay out: no statement gives their length)
		/// Key: the record's leading id members, its key.
		/// Named by the statements with no type the tree gives, so left out: AppTypeGUID, AppTypeName, AppTypeDsc, AppTypeCreDate, AppTypeCreUser, AppTypeUpdDate, AppTypeUpdUser.
		/// </summary>
		public void CreateAppType()
		{
			string cmdBuffer="";
			try
			{
				#region TABLE STRUCTURE
				cmdBuffer=" CREATE TABLE AppType (RepId  DECIMAL( 9) NOT NULL , AppTypeId  DECIMAL( 12) NOT NULL , PRIMARY KEY(RepId, AppTypeId))  " ;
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
					cmdBuffer=" DROP TABLE AppType " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch(Exception)
				{
					try
					{
						cmdBuffer=" DROP VIEW AppType " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch(Exception)
					{
						try
						{
							cmdBuffer=" DROP FUNCTION AppType " ;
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
				cmdBuffer=" CREATE TABLE AppType (RepId  DECIMAL( 9) NOT NULL , AppTypeId  DECIMAL( 12) NOT NULL , PRIMARY KEY(RepId, AppTypeId))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				#endregion
			}
		}

		/// <summary>
		/// Columns, types, lengths and nullability: the INSERT of 182_GeneXus/src/GeneXus/Security/API/importrepository__default.2.cs and 182_GeneXus/src/Jalnora/Security/API/importrepository__default.cs and its parameter definitions
		/// Key: the WHERE of its helpers' updates, deletes and reads by key.
		/// </summary>
		public void CreateAuditoryAction()
		{
			string cmdBuffer="";
			try
			{
				#region TABLE STRUCTURE
				cmdBuffer=" CREATE TABLE AuditoryAction (AudActId  DECIMAL( 12) NOT NULL , AudActDsc  GRAPHIC(254) CCSID 13488 NOT NULL , PRIMARY KEY(AudActId))  " ;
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
					cmdBuffer=" DROP TABLE AuditoryAction " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch(Exception)
				{
					try
					{
						cmdBuffer=" DROP VIEW AuditoryAction " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch(Exception)
					{
						try
						{
							cmdBuffer=" DROP FUNCTION AuditoryAction " ;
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
				cmdBuffer=" CREATE TABLE AuditoryAction (AudActId  DECIMAL( 12) NOT NULL , AudActDsc  GRAPHIC(254) CCSID 13488 NOT NULL , PRIMARY KEY(AudActId))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				#endregion
			}
		}

		/// <summary>
		/// Columns, types, lengths and nullability: the INSERT of 182_GeneXus/src/GeneXus/Security/API/importrepository__default.2.cs and 182_GeneXus/src/Jalnora/Security/API/importrepository__default.cs and its parameter definitions
		/// Key: the parent key its statements name, with its language or property id and token, as this reorganization keys its other Lng and Prop tables.
		/// </summary>
		public void CreateAppMenuProp()
		{
			string cmdBuffer="";
			try
			{
				#region TABLE STRUCTURE
				cmdBuffer=" CREATE TABLE AppMenuProp (RepId  DECIMAL( 9) NOT NULL , AppId  DECIMAL( 12) NOT NULL , AppMnuId  DECIMAL( 12) NOT NULL , AppMnuPropId  GRAPHIC(60) CCSID 13488 NOT NULL , AppMnuPropToken  GRAPHIC(40) CCSID 13488 NOT NULL , AppMnuPropValue  VARGRAPHIC(2000) CCSID 13488 , PRIMARY KEY(RepId, AppId, AppMnuId, AppMnuPropId, AppMnuPropToken))  " ;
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
					cmdBuffer=" DROP TABLE AppMenuProp " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch(Exception)
				{
					try
					{
						cmdBuffer=" DROP VIEW AppMenuProp " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch(Exception)
					{
						try
						{
							cmdBuffer=" DROP FUNCTION AppMenuProp " ;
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
				cmdBuffer=" CREATE TABLE AppMenuProp (RepId  DECIMAL( 9) NOT NULL , AppId  DECIMAL( 12) NOT NULL , AppMnuId  DECIMAL( 12) NOT NULL , AppMnuPropId  GRAPHIC(60) CCSID 13488 NOT NULL , AppMnuPropToken  GRAPHIC(40) CCSID 13488 NOT NULL , AppMnuPropValue  VARGRAPHIC(2000) CCSID 13488 , PRIMARY KEY(RepId, AppId, AppMnuId, AppMnuPropId, AppMnuPropToken))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				#endregion
			}
		}

		/// <summary>
		/// Columns, types, lengths and nullability: the INSERT of 182_GeneXus/src/GeneXus/Security/API/createappgam__default.cs and 182_GeneXus/src/GeneXus/Security/API/gamapplicationcreatedefaultenvironment__genexus_security_web_controller.cs and its parameter definitions
		/// Key: the WHERE of its helpers' updates, deletes and reads by key.
		/// </summary>
		public void CreateAppEnvironment()
		{
			string cmdBuffer="";
			try
			{
				#region TABLE STRUCTURE
				cmdBuffer=" CREATE TABLE AppEnvironment (RepId  DECIMAL( 9) NOT NULL , AppId  DECIMAL( 12) NOT NULL , AppEnvId  DECIMAL( 12) NOT NULL , AppEnvGUID  GRAPHIC(40) CCSID 13488 NOT NULL , AppEnvSrvHost  GRAPHIC(120) CCSID 13488 , AppEnvSrvPort  DECIMAL( 5) , AppEnvSrvVirDir  GRAPHIC(120) CCSID 13488 , AppEnvSrvHttps  DECIMAL( 1) , AppEnvSrvPgmPac  GRAPHIC(254) CCSID 13488 , AppEnvSrvPgmExt  GRAPHIC(60) CCSID 13488 , AppEnvOrder  DECIMAL( 9) NOT NULL , AppEnvName  GRAPHIC(120) CCSID 13488 , AppEnvCreDate  TIMESTAMP , AppEnvCreUser  VARGRAPHIC(250) CCSID 13488 , AppEnvUpdDate  TIMESTAMP , AppEnvUpdUser  VARGRAPHIC(250) CCSID 13488 , PRIMARY KEY(RepId, AppId, AppEnvId))  " ;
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
					cmdBuffer=" DROP TABLE AppEnvironment " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch(Exception)
				{
					try
					{
						cmdBuffer=" DROP VIEW AppEnvironment " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch(Exception)
					{
						try
						{
							cmdBuffer=" DROP FUNCTION AppEnvironment " ;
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
				cmdBuffer=" CREATE TABLE AppEnvironment (RepId  DECIMAL( 9) NOT NULL , AppId  DECIMAL( 12) NOT NULL , AppEnvId  DECIMAL( 12) NOT NULL , AppEnvGUID  GRAPHIC(40) CCSID 13488 NOT NULL , AppEnvSrvHost  GRAPHIC(120) CCSID 13488 , AppEnvSrvPort  DECIMAL( 5) , AppEnvSrvVirDir  GRAPHIC(120) CCSID 13488 , AppEnvSrvHttps  DECIMAL( 1) , AppEnvSrvPgmPac  GRAPHIC(254) CCSID 13488 , AppEnvSrvPgmExt  GRAPHIC(60) CCSID 13488 , AppEnvOrder  DECIMAL( 9) NOT NULL , AppEnvName  GRAPHIC(120) CCSID 13488 , AppEnvCreDate  TIMESTAMP , AppEnvCreUser  VARGRAPHIC(250) CCSID 13488 , AppEnvUpdDate  TIMESTAMP , AppEnvUpdUser  VARGRAPHIC(250) CCSID 13488 , PRIMARY KEY(RepId, AppId, AppEnvId))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				#endregion
			}
		}

		/// <summary>
		/// The table of 354's Reorg (ReorganizeSessionHistoryLogAtt), in this reorganization's DDL.
		/// Key: the WHERE of its helpers' updates, deletes and reads by key.
		/// </summary>
		public void CreateSessionHistoryLogAtt()
		{
			string cmdBuffer="";
			try
			{
				#region TABLE STRUCTURE
				cmdBuffer=" CREATE TABLE SessionHistoryLogAtt (RepId  DECIMAL( 9) NOT NULL , SesHisToken  GRAPHIC(120) CCSID 13488 NOT NULL , SesHisAttUserLog  VARGRAPHIC(250) CCSID 13488 NOT NULL , SesHisAttQtyLog  DECIMAL( 4) NOT NULL , PRIMARY KEY(RepId, SesHisToken, SesHisAttUserLog))  " ;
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
					cmdBuffer=" DROP TABLE SessionHistoryLogAtt " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch(Exception)
				{
					try
					{
						cmdBuffer=" DROP VIEW SessionHistoryLogAtt " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch(Exception)
					{
						try
						{
							cmdBuffer=" DROP FUNCTION SessionHistoryLogAtt " ;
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
				cmdBuffer=" CREATE TABLE SessionHistoryLogAtt (RepId  DECIMAL( 9) NOT NULL , SesHisToken  GRAPHIC(120) CCSID 13488 NOT NULL , SesHisAttUserLog  VARGRAPHIC(250) CCSID 13488 NOT NULL , SesHisAttQtyLog  DECIMAL( 4) NOT NULL , PRIMARY KEY(RepId, SesHisToken, SesHisAttUserLog))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				#endregion
			}
		}

		/// <summary>
		/// Columns: the columns its conversion (sessionhistoryconversion__default) copies, with their parameter definitions
		/// Key: the order its conversion reads it in.
		/// </summary>
		public void CreateSessionHistory()
		{
			string cmdBuffer="";
			try
			{
				#region TABLE STRUCTURE
				cmdBuffer=" CREATE TABLE SessionHistory (RepId  DECIMAL( 9) NOT NULL , SesHisToken  GRAPHIC(120) CCSID 13488 NOT NULL , SesHisLogin  VARGRAPHIC(250) CCSID 13488 , SesHisDate  TIMESTAMP , SesHisSts  GRAPHIC(1) CCSID 13488 , SesHisType  DECIMAL( 2) , SesHisURL  VARGRAPHIC(2048) CCSID 13488 , SesHisIPAdd  GRAPHIC(60) CCSID 13488 , BrwId  DECIMAL( 4) , OpeSysId  DECIMAL( 4) , SesHisLastAcc  TIMESTAMP , SesHisLastURL  VARGRAPHIC(2048) CCSID 13488 , SesHisTimeOut  DECIMAL( 4) , SesHisExtToken  GRAPHIC(120) CCSID 13488 , SesHisLogAtt  DECIMAL( 5) , SesHisLogDate  TIMESTAMP , SesHisSharedData  CLOB(65536) , SesHisEndDate  TIMESTAMP , UserGUID  GRAPHIC(40) CCSID 13488 , SesHisExtToken2  VARGRAPHIC(1024) CCSID 13488 , SesHisAppId  DECIMAL( 12) , SesHisRefreshToken  GRAPHIC(40) CCSID 13488 , SesHisDeviceId  GRAPHIC(40) CCSID 13488 , SesHisAppTokenExp  TIMESTAMP , SesHisOauthTokenMaxRenew  DECIMAL( 4) , SesHisOauthTokenExpires  DECIMAL( 6) , SesHisOauthScope  VARGRAPHIC(2048) CCSID 13488 , PRIMARY KEY(RepId, SesHisToken))  " ;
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
					cmdBuffer=" DROP TABLE SessionHistory " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch(Exception)
				{
					try
					{
						cmdBuffer=" DROP VIEW SessionHistory " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch(Exception)
					{
						try
						{
							cmdBuffer=" DROP FUNCTION SessionHistory " ;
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
				cmdBuffer=" CREATE TABLE SessionHistory (RepId  DECIMAL( 9) NOT NULL , SesHisToken  GRAPHIC(120) CCSID 13488 NOT NULL , SesHisLogin  VARGRAPHIC(250) CCSID 13488 , SesHisDate  TIMESTAMP , SesHisSts  GRAPHIC(1) CCSID 13488 , SesHisType  DECIMAL( 2) , SesHisURL  VARGRAPHIC(2048) CCSID 13488 , SesHisIPAdd  GRAPHIC(60) CCSID 13488 , BrwId  DECIMAL( 4) , OpeSysId  DECIMAL( 4) , SesHisLastAcc  TIMESTAMP , SesHisLastURL  VARGRAPHIC(2048) CCSID 13488 , SesHisTimeOut  DECIMAL( 4) , SesHisExtToken  GRAPHIC(120) CCSID 13488 , SesHisLogAtt  DECIMAL( 5) , SesHisLogDate  TIMESTAMP , SesHisSharedData  CLOB(65536) , SesHisEndDate  TIMESTAMP , UserGUID  GRAPHIC(40) CCSID 13488 , SesHisExtToken2  VARGRAPHIC(1024) CCSID 13488 , SesHisAppId  DECIMAL( 12) , SesHisRefreshToken  GRAPHIC(40) CCSID 13488 , SesHisDeviceId  GRAPHIC(40) CCSID 13488 , SesHisAppTokenExp  TIMESTAMP , SesHisOauthTokenMaxRenew  DECIMAL( 4) , SesHisOauthTokenExpires  DECIMAL( 6) , SesHisOauthScope  VARGRAPHIC(2048) CCSID 13488 , PRIMARY KEY(RepId, SesHisToken))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				#endregion
			}
		}

		/// <summary>
		/// Columns: the columns the helpers' UPDATE and SELECT statements name (nullable where no INSERT gives them)
		/// Key: the WHERE of its helpers' updates, deletes and reads by key.
		/// </summary>
		public void CreateOperatingSystem()
		{
			string cmdBuffer="";
			try
			{
				#region TABLE STRUCTURE
				cmdBuffer=" CREATE TABLE OperatingSystem (OpeSysId  DECIMAL( 4) NOT NULL , OpeSysDsc  GRAPHIC(60) CCSID 13488 , OpeSysVer  GRAPHIC(60) CCSID 13488 , PRIMARY KEY(OpeSysId))  " ;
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
					cmdBuffer=" DROP TABLE OperatingSystem " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch(Exception)
				{
					try
					{
						cmdBuffer=" DROP VIEW OperatingSystem " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch(Exception)
					{
						try
						{
							cmdBuffer=" DROP FUNCTION OperatingSystem " ;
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
				cmdBuffer=" CREATE TABLE OperatingSystem (OpeSysId  DECIMAL( 4) NOT NULL , OpeSysDsc  GRAPHIC(60) CCSID 13488 , OpeSysVer  GRAPHIC(60) CCSID 13488 , PRIMARY KEY(OpeSysId))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				#endregion
			}
		}

		/// <summary>
		/// Columns: the record's REST view (162, 298) whose attributes the helpers type (the others stay out: no statement gives their length)
		/// Key: the record's leading id members, its key.
		/// Named by the statements with no type the tree gives, so left out: RoleAppTypePrmPropId, RoleAppTypePrmPropValue, RoleAppTypePrmPropCreDate, RoleAppTypePrmPropCreUser, RoleAppTypePrmPropUpdDate, RoleAppTypePrmPropUpdUser.
		/// </summary>
		public void CreateRoleAppTypePrmProp()
		{
			string cmdBuffer="";
			try
			{
				#region TABLE STRUCTURE
				cmdBuffer=" CREATE TABLE RoleAppTypePrmProp (RepId  DECIMAL( 9) NOT NULL , RoleId  DECIMAL( 12) NOT NULL , AppTypeId  DECIMAL( 12) NOT NULL , AppTypePrmId  DECIMAL( 12) NOT NULL , PRIMARY KEY(RepId, RoleId, AppTypeId, AppTypePrmId))  " ;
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
					cmdBuffer=" DROP TABLE RoleAppTypePrmProp " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch(Exception)
				{
					try
					{
						cmdBuffer=" DROP VIEW RoleAppTypePrmProp " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch(Exception)
					{
						try
						{
							cmdBuffer=" DROP FUNCTION RoleAppTypePrmProp " ;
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
				cmdBuffer=" CREATE TABLE RoleAppTypePrmProp (RepId  DECIMAL( 9) NOT NULL , RoleId  DECIMAL( 12) NOT NULL , AppTypeId  DECIMAL( 12) NOT NULL , AppTypePrmId  DECIMAL( 12) NOT NULL , PRIMARY KEY(RepId, RoleId, AppTypeId, AppTypePrmId))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				#endregion
			}
		}

		/// <summary>
		/// Columns: the record's REST view (162, 298) whose attributes the helpers type (the others stay out: no statement gives their length)
		/// Key: the record's leading id members, its key.
		/// Named by the statements with no type the tree gives, so left out: AppTypeActGUID, AppTypeActName, AppTypeActDsc, AppTypeActCreDate, AppTypeActCreUser, AppTypeActUpdDate, AppTypeActUpdUser.
		/// </summary>
		public void CreateAppTypeAction()
		{
			string cmdBuffer="";
			try
			{
				#region TABLE STRUCTURE
				cmdBuffer=" CREATE TABLE AppTypeAction (RepId  DECIMAL( 9) NOT NULL , AppTypeId  DECIMAL( 12) NOT NULL , AppTypeActId  DECIMAL( 12) NOT NULL , PRIMARY KEY(RepId, AppTypeId, AppTypeActId))  " ;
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
					cmdBuffer=" DROP TABLE AppTypeAction " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch(Exception)
				{
					try
					{
						cmdBuffer=" DROP VIEW AppTypeAction " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch(Exception)
					{
						try
						{
							cmdBuffer=" DROP FUNCTION AppTypeAction " ;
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
				cmdBuffer=" CREATE TABLE AppTypeAction (RepId  DECIMAL( 9) NOT NULL , AppTypeId  DECIMAL( 12) NOT NULL , AppTypeActId  DECIMAL( 12) NOT NULL , PRIMARY KEY(RepId, AppTypeId, AppTypeActId))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				#endregion
			}
		}

		/// <summary>
		/// Columns: the record's REST view (162, 298) whose attributes the helpers type (the others stay out: no statement gives their length)
		/// Key: the record's leading id members, its key.
		/// Named by the statements with no type the tree gives, so left out: AppTypeResGUID, AppTypeResName, AppTypeResDsc, AppTypeResCreDate, AppTypeResCreUser, AppTypeResUpdDate, AppTypeResUpdUser.
		/// </summary>
		public void CreateAppTypeResource()
		{
			string cmdBuffer="";
			try
			{
				#region TABLE STRUCTURE
				cmdBuffer=" CREATE TABLE AppTypeResource (RepId  DECIMAL( 9) NOT NULL , AppTypeId  DECIMAL( 12) NOT NULL , AppTypeResId  DECIMAL( 12) NOT NULL , PRIMARY KEY(RepId, AppTypeId, AppTypeResId))  " ;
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
					cmdBuffer=" DROP TABLE AppTypeResource " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch(Exception)
				{
					try
					{
						cmdBuffer=" DROP VIEW AppTypeResource " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch(Exception)
					{
						try
						{
							cmdBuffer=" DROP FUNCTION AppTypeResource " ;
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
				cmdBuffer=" CREATE TABLE AppTypeResource (RepId  DECIMAL( 9) NOT NULL , AppTypeId  DECIMAL( 12) NOT NULL , AppTypeResId  DECIMAL( 12) NOT NULL , PRIMARY KEY(RepId, AppTypeId, AppTypeResId))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				#endregion
			}
		}

		/// <summary>
		/// Columns: the record's REST view (162, 298) whose attributes the helpers type (the others stay out: no statement gives their length)
		/// Key: the record's leading id members, its key.
		/// Named by the statements with no type the tree gives, so left out: RoleAppTypePrmAllItems, RoleAppTypePrmType, RoleAppTypePrmInh, RoleAppTypePrmCreDate, RoleAppTypePrmCreUser, RoleAppTypePrmUpdDate, RoleAppTypePrmUpdUser.
		/// </summary>
		public void CreateRoleAppTypePrm()
		{
			string cmdBuffer="";
			try
			{
				#region TABLE STRUCTURE
				cmdBuffer=" CREATE TABLE RoleAppTypePrm (RepId  DECIMAL( 9) NOT NULL , RoleId  DECIMAL( 12) NOT NULL , AppTypeId  DECIMAL( 12) NOT NULL , AppTypePrmId  DECIMAL( 12) NOT NULL , PRIMARY KEY(RepId, RoleId, AppTypeId, AppTypePrmId))  " ;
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
					cmdBuffer=" DROP TABLE RoleAppTypePrm " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch(Exception)
				{
					try
					{
						cmdBuffer=" DROP VIEW RoleAppTypePrm " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch(Exception)
					{
						try
						{
							cmdBuffer=" DROP FUNCTION RoleAppTypePrm " ;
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
				cmdBuffer=" CREATE TABLE RoleAppTypePrm (RepId  DECIMAL( 9) NOT NULL , RoleId  DECIMAL( 12) NOT NULL , AppTypeId  DECIMAL( 12) NOT NULL , AppTypePrmId  DECIMAL( 12) NOT NULL , PRIMARY KEY(RepId, RoleId, AppTypeId, AppTypePrmId))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				#endregion
			}
		}

		/// <summary>
		/// Columns, types, lengths and nullability: the INSERT of 507_GeneXusSecurityAPI/src/gamsavesessiontodb__default.cs and 632_GeneXusSecurityAPI/src/gamsavesessiontodb__default.cs and its parameter definitions
		/// Key: the WHERE of its helpers' updates, deletes and reads by key.
		/// </summary>
		public void CreateSessionLogAtt()
		{
			string cmdBuffer="";
			try
			{
				#region TABLE STRUCTURE
				cmdBuffer=" CREATE TABLE SessionLogAtt (RepId  DECIMAL( 9) NOT NULL , SesToken  GRAPHIC(120) CCSID 13488 NOT NULL , SesAttUserLog  VARGRAPHIC(250) CCSID 13488 NOT NULL , SesAttQtyLog  DECIMAL( 4) NOT NULL , PRIMARY KEY(RepId, SesToken, SesAttUserLog))  " ;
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
					cmdBuffer=" DROP TABLE SessionLogAtt " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch(Exception)
				{
					try
					{
						cmdBuffer=" DROP VIEW SessionLogAtt " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch(Exception)
					{
						try
						{
							cmdBuffer=" DROP FUNCTION SessionLogAtt " ;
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
				cmdBuffer=" CREATE TABLE SessionLogAtt (RepId  DECIMAL( 9) NOT NULL , SesToken  GRAPHIC(120) CCSID 13488 NOT NULL , SesAttUserLog  VARGRAPHIC(250) CCSID 13488 NOT NULL , SesAttQtyLog  DECIMAL( 4) NOT NULL , PRIMARY KEY(RepId, SesToken, SesAttUserLog))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				#endregion
			}
		}

		/// <summary>
		/// Columns, types, lengths and nullability: the INSERT of 507_GeneXusSecurityAPI/src/gamsavesessiontodb__default.cs and 632_GeneXusSecurityAPI/src/gamclonesessiontodb__default.cs and its parameter definitions
		/// Key: the WHERE of its helpers' updates, deletes and reads by key.
		/// </summary>
		public void CreateSession()
		{
			string cmdBuffer="";
			try
			{
				#region TABLE STRUCTURE
				cmdBuffer=" CREATE TABLE \"Session\" (RepId  DECIMAL( 9) NOT NULL , SesToken  GRAPHIC(120) CCSID 13488 NOT NULL , SesDate  TIMESTAMP NOT NULL , SesSts  GRAPHIC(1) CCSID 13488 NOT NULL , SesType  DECIMAL( 2) NOT NULL , SesURL  VARGRAPHIC(2000) CCSID 13488 NOT NULL , SesIPAdd  GRAPHIC(60) CCSID 13488 NOT NULL , OpeSysId  DECIMAL( 4) , SesLastAcc  TIMESTAMP NOT NULL , SesTimeOut  DECIMAL( 4) NOT NULL , SesLogAtt  DECIMAL( 5) NOT NULL , SesLogDate  TIMESTAMP NOT NULL , SesSharedData  CLOB(65536) NOT NULL , SesEndDate  TIMESTAMP NOT NULL , SesReload  DECIMAL( 1) NOT NULL , BrwId  DECIMAL( 4) , SesLastURL  VARGRAPHIC(2000) CCSID 13488 NOT NULL , SesLogin  VARGRAPHIC(250) CCSID 13488 NOT NULL , SesExtToken  GRAPHIC(120) CCSID 13488 NOT NULL , UserGUID  GRAPHIC(40) CCSID 13488 NOT NULL , SesAppTokenExp  TIMESTAMP , SesRefreshToken  GRAPHIC(40) CCSID 13488 , SesAppId  DECIMAL( 12) , SesDeviceId  GRAPHIC(40) CCSID 13488 , SesExtToken2  VARGRAPHIC(1024) CCSID 13488 , SesAutTypeName  GRAPHIC(60) CCSID 13488 , SesOauthTokenMaxRenew  DECIMAL( 4) , SesOauthTokenExpires  DECIMAL( 6) , SesOauthScope  VARGRAPHIC(2000) CCSID 13488 , SesExtToken3  CLOB(8192) , SesExtTokenExpires  TIMESTAMP , SesExtTokenRefresh  VARGRAPHIC(2000) CCSID 13488 , SesJson  CLOB(32768) , SesIdToken  VARGRAPHIC(2000) CCSID 13488 , SesOTP  VARGRAPHIC(250) CCSID 13488 , SesOTPExpire  TIMESTAMP , SesEndedByOtherLogin  DECIMAL( 1) , PRIMARY KEY(RepId, SesToken))  " ;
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
					cmdBuffer=" DROP TABLE \"Session\" " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch(Exception)
				{
					try
					{
						cmdBuffer=" DROP VIEW \"Session\" " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch(Exception)
					{
						try
						{
							cmdBuffer=" DROP FUNCTION \"Session\" " ;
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
				cmdBuffer=" CREATE TABLE \"Session\" (RepId  DECIMAL( 9) NOT NULL , SesToken  GRAPHIC(120) CCSID 13488 NOT NULL , SesDate  TIMESTAMP NOT NULL , SesSts  GRAPHIC(1) CCSID 13488 NOT NULL , SesType  DECIMAL( 2) NOT NULL , SesURL  VARGRAPHIC(2000) CCSID 13488 NOT NULL , SesIPAdd  GRAPHIC(60) CCSID 13488 NOT NULL , OpeSysId  DECIMAL( 4) , SesLastAcc  TIMESTAMP NOT NULL , SesTimeOut  DECIMAL( 4) NOT NULL , SesLogAtt  DECIMAL( 5) NOT NULL , SesLogDate  TIMESTAMP NOT NULL , SesSharedData  CLOB(65536) NOT NULL , SesEndDate  TIMESTAMP NOT NULL , SesReload  DECIMAL( 1) NOT NULL , BrwId  DECIMAL( 4) , SesLastURL  VARGRAPHIC(2000) CCSID 13488 NOT NULL , SesLogin  VARGRAPHIC(250) CCSID 13488 NOT NULL , SesExtToken  GRAPHIC(120) CCSID 13488 NOT NULL , UserGUID  GRAPHIC(40) CCSID 13488 NOT NULL , SesAppTokenExp  TIMESTAMP , SesRefreshToken  GRAPHIC(40) CCSID 13488 , SesAppId  DECIMAL( 12) , SesDeviceId  GRAPHIC(40) CCSID 13488 , SesExtToken2  VARGRAPHIC(1024) CCSID 13488 , SesAutTypeName  GRAPHIC(60) CCSID 13488 , SesOauthTokenMaxRenew  DECIMAL( 4) , SesOauthTokenExpires  DECIMAL( 6) , SesOauthScope  VARGRAPHIC(2000) CCSID 13488 , SesExtToken3  CLOB(8192) , SesExtTokenExpires  TIMESTAMP , SesExtTokenRefresh  VARGRAPHIC(2000) CCSID 13488 , SesJson  CLOB(32768) , SesIdToken  VARGRAPHIC(2000) CCSID 13488 , SesOTP  VARGRAPHIC(250) CCSID 13488 , SesOTPExpire  TIMESTAMP , SesEndedByOtherLogin  DECIMAL( 1) , PRIMARY KEY(RepId, SesToken))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				#endregion
			}
		}
	}
}
