/*
 * Builds the Role table and its three indexes as one block of a schema reorganization, and
 * registers that block with eighty others for a single submission. Each DDL step goes through the
 * shared RGZ command field: a GxCommand is built over the default data store, given an error mask,
 * executed and dropped before the field is reused. ExecuteTablesReorganization registers the table
 * blocks by method name, sets a single thread and submits them all, with CreateRole as block 81.
 * PreviousCheck and tableexist form a guard that reports an error when the SessionHistoryLog table
 * already exists in the default schema.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using System;
namespace Jalnora.Security.API
{
	public partial class reorg : GXReorganization
	{
		/// <summary>
		/// Creates the Role table keyed on (RepId, RoleId), then its indexes. If the first CREATE
		/// TABLE throws, the code tries to clear the name with DROP TABLE, then DROP VIEW, then
		/// DROP FUNCTION. Each of these runs only when the one before it threw, and a failure of
		/// the last one is swallowed. The table is then created again.
		/// </summary>
		public void CreateRole( )
		{
			// Holds the text of the statement now running. It is overwritten before every command,
			// so each catch block builds its own statement instead of reusing the one that failed.
			string cSQLV = "";
			try
			{
				cSQLV = " CREATE TABLE Role (RepId  DECIMAL( 9) NOT NULL , RoleId  DECIMAL( 12) NOT NULL , RoleExtId  VARGRAPHIC(100) CCSID 13488 , RoleSecPolId  DECIMAL( 9) , RoleGUID  GRAPHIC(40) CCSID 13488 NOT NULL , RoleName  GRAPHIC(254) CCSID 13488 , RoleDsc  GRAPHIC(254) CCSID 13488 , RoleCreDate  TIMESTAMP , RoleCreUser  VARGRAPHIC(250) CCSID 13488 , RoleUpdDate  TIMESTAMP , RoleUpdUser  VARGRAPHIC(250) CCSID 13488 , PRIMARY KEY(RepId, RoleId))  " ;
				// Drop follows ExecuteStmt at once in every step, so the next step can replace RGZ
				// with a fresh command.
				RGZ = new GxCommand(dsDefault.Db, cSQLV, dsDefault, 0, true, false, null);
				// Create steps use the NOTFOUND and LOOPLOCK masks, while the function drop and
				// the index drops below use OBJEXIST. The mask is set before ExecuteStmt, so it
				// applies to that statement.
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch (Exception e)
			{
				try
				{
					// First fallback treats the name as a table. If this drop throws, the next
					// nested try treats the name as a view.
					cSQLV = " DROP TABLE Role " ;
					RGZ = new GxCommand(dsDefault.Db, cSQLV, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch (Exception e1)
				{
					try
					{
						cSQLV = " DROP VIEW Role " ;
						RGZ = new GxCommand(dsDefault.Db, cSQLV, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch (Exception e3)
					{
						try
						{
							// Last fallback. Any exception here is caught and ignored, so control
							// always reaches the re-create below.
							cSQLV = " DROP FUNCTION Role " ;
							RGZ = new GxCommand(dsDefault.Db, cSQLV, dsDefault, 0, true, false, null);
							RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST|GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch (Exception e4)
						{
						}
					}
				}
				// This re-create is outside the nested tries. If it throws, the exception leaves
				// CreateRole and none of the indexes below are built.
				cSQLV = " CREATE TABLE Role (RepId  DECIMAL( 9) NOT NULL , RoleId  DECIMAL( 12) NOT NULL , RoleExtId  VARGRAPHIC(100) CCSID 13488 , RoleSecPolId  DECIMAL( 9) , RoleGUID  GRAPHIC(40) CCSID 13488 NOT NULL , RoleName  GRAPHIC(254) CCSID 13488 , RoleDsc  GRAPHIC(254) CCSID 13488 , RoleCreDate  TIMESTAMP , RoleCreUser  VARGRAPHIC(250) CCSID 13488 , RoleUpdDate  TIMESTAMP , RoleUpdUser  VARGRAPHIC(250) CCSID 13488 , PRIMARY KEY(RepId, RoleId))  " ;
				RGZ = new GxCommand(dsDefault.Db, cSQLV, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// Each index follows the same pattern: try to create it, and on failure drop an index
			// of that name and create it again. The drop and re-create are not wrapped, so if
			// either throws the method ends there and later indexes are skipped.
			try
			{
				// Unique on (RepId, RoleGUID), so two roles in the same repository cannot share a
				// GUID, but one GUID may appear under different RepId values. For example, rows
				// (1, G) and (2, G) are both accepted, while a second (1, G) is rejected.
				cSQLV = " CREATE UNIQUE INDEX UROLEGUID ON Role (RepId ,RoleGUID ) " ;
				RGZ = new GxCommand(dsDefault.Db, cSQLV, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch (Exception e)
			{
				// Names only the index, with no table, before the unique index is built again on
				// the same columns.
				cSQLV = " DROP INDEX UROLEGUID " ;
				RGZ = new GxCommand(dsDefault.Db, cSQLV, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cSQLV = " CREATE UNIQUE INDEX UROLEGUID ON Role (RepId ,RoleGUID ) " ;
				RGZ = new GxCommand(dsDefault.Db, cSQLV, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// Non-unique, so several roles may share an external id within one RepId.
				// RoleExtId has no NOT NULL, so rows without one are also allowed.
				cSQLV = " CREATE INDEX UROLEEXTID ON Role (RepId ,RoleExtId ) " ;
				RGZ = new GxCommand(dsDefault.Db, cSQLV, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch (Exception e)
			{
				cSQLV = " DROP INDEX UROLEEXTID " ;
				RGZ = new GxCommand(dsDefault.Db, cSQLV, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cSQLV = " CREATE INDEX UROLEEXTID ON Role (RepId ,RoleExtId ) " ;
				RGZ = new GxCommand(dsDefault.Db, cSQLV, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// Non-unique index on the security policy column, which is nullable, so roles with
				// no policy can still be stored.
				cSQLV = " CREATE INDEX IROLESECPOL ON Role (RepId ,RoleSecPolId ) " ;
				RGZ = new GxCommand(dsDefault.Db, cSQLV, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch (Exception e)
			{
				cSQLV = " DROP INDEX IROLESECPOL " ;
				RGZ = new GxCommand(dsDefault.Db, cSQLV, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cSQLV = " CREATE INDEX IROLESECPOL ON Role (RepId ,RoleSecPolId ) " ;
				RGZ = new GxCommand(dsDefault.Db, cSQLV, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		private void TablesCount( )
		{
		}

		/// <summary>
		/// Returns true without any lookup when MustRunCheck returns false. Otherwise it looks for
		/// SessionHistoryLog in the schema of the DEFAULT data store. If the table is found, it
		/// records the GXM_table_exist message through SetCheckError and returns false.
		/// </summary>
		private bool PreviousCheck( )
		{
			if ( ! MustRunCheck() )
			{
				return true ;
			}
			// Stored in the sSchemaVar field and passed to tableexist as the schema filter.
			sSchemaVar = GeneXus.Utils.GXUtil.DataBaseName( context, "DEFAULT") ;
			if ( tableexist ("SessionHistoryLog", sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_exist", new   object[]  {"SessionHistoryLog"}) );
				return false ;
			}
			return true ;
		}

		/// <summary>
		/// Runs cursor 0 of pr_default with the table and schema names as parameters. It returns
		/// true when at least one row comes back. Rows are read until getStatus(0) returns 101. The
		/// columns copied into fields on each pass do not affect the result.
		/// </summary>
		private bool tableexist( string sTableName ,
		                         string sMySchemaName )
		{
			bool returntableexist ;
			// Stays false when the cursor yields no rows, so an empty result means the table is
			// absent.
			returntableexist = false ;
			/* Using cursor P00012 */
			pr_default.execute(0, new Object[] {sTableName, sMySchemaName});
			while ( (pr_default.getStatus(0) != 101) )
			{
				tablename = P00012_Atablename[0] ;
				ntablename = P00012_ntablename[0] ;
				schemaname = P00012_Aschemaname[0] ;
				nschemaname = P00012_nschemaname[0] ;
				returntableexist = true ;
				pr_default.readNext(0);
			}
			// Closed after the loop whether or not rows were found, so a later call can execute
			// cursor 0 again.
			pr_default.close(0);
			return returntableexist ;
		}

		/// <summary>
		/// Registers each table block with ReorgExecute under a number from 1 to 81 and the name of
		/// the method that performs it. Each registration passes an empty argument array.
		/// Submission happens later, in ExecuteTablesReorganization through SubmitAll.
		/// </summary>
		private void ExecuteOnlyTablesReorganization( )
		{
			ReorgExecute.RegisterBlockForSubmit(1, "CreateSessionHistoryLog", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(2, "CreateUserRepositoryProp", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(3, "CreateSessionLog", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(4, "CreateLoginTmp", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(5, "CreateEventSuscriptionProp", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(6, "CreateEventSuscription", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(7, "CreateUserMemRoleProp", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(8, "CreateUserMemAppRoleProp", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(9, "CreateSecurityPolicyProp", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(10, "CreateRepositoryConnAdd", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(11, "CreateRepositoryConnection", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(12, "CreateUserAppPrmProp", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(13, "CreateUserAppPrm", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(14, "CreateUserMemAppRoleRest", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(15, "CreateAppRoleRest", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(16, "CreateOauthGrantUserApp", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(17, "CreateRoleAppPrmProp", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(18, "CreateAppAuthReq", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(19, "CreateAppPermissionProp", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(20, "CreateAppPrmTokenTypeEle", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(21, "CreateRoleAppPrm", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(22, "CreateAppPermissionLng", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(23, "CreateAppPermission", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(24, "CreateAppPrmTokenTypeLng", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(25, "CreateAppPrmTokenType", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(26, "CreateRepositoryCountry", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(27, "CreateRepQuestionUserLng", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(28, "CreateRepQuestionUser", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(29, "CreateAuthenticationTypeProp", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(30, "CreateAuthenticationTypeLng", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(31, "CreateCountryLng", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(32, "CreateCountry", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(33, "CreateUserMemRole", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(34, "CreateUserMemAppRole", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(35, "CreateUserAttMultiValue", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(36, "CreateUserAtt", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(37, "CreateUserRepository", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(38, "CreateUserHisPwd", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(39, "CreateUser", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(40, "CreateAppEnvironmentLng", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(41, "CreateRepositoryProp", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(42, "CreateApplicationProp", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(43, "CreateRoleProp", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(44, "CreateAppMenuOptionProp", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(45, "CreateAppMenuOptionLng", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(46, "CreateAppMenuOption", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(47, "CreateAuditoryActionLng", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(48, "CreateAppMenuLng", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(49, "CreateSecurityPolicyLng", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(50, "CreateRoleLng", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(51, "CreateRepositoryLng", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(52, "CreateApplicationNum", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(53, "CreateAppPrmMemPrm", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(54, "CreateAppType", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(55, "CreateApplication", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(56, "CreateAppMenu", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(57, "CreateApplicationLng", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(58, "CreateAuditory", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(59, "CreateAuditoryAction", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(60, "CreateAppMenuProp", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(61, "CreateAppEnvironment", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(62, "CreateSessionHistoryLogAtt", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(63, "CreateSessionHistory", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(64, "CreateOperatingSystem", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(65, "CreateRoleAppTypePrmProp", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(66, "CreateAppRole", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(67, "CreateAppTypePrmMemPrm", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(68, "CreateAppTypePermission", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(69, "CreateSecurityPolicy", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(70, "CreateRepositoryNum", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(71, "CreateAuthenticationType", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(72, "CreateAppTypeAction", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(73, "CreateAppTypeResource", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(74, "CreateRoleAppTypePrm", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(75, "CreateSessionLogAtt", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(76, "CreateSession", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(77, "CreateRepository", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(78, "CreateBrowser", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(79, "CreateSysPar", new Object[] {});
			ReorgExecute.RegisterBlockForSubmit(80, "CreateRoleMemRole", new Object[] {});
			// CreateRole, defined above, is the last of the 81 registered blocks.
			ReorgExecute.RegisterBlockForSubmit(81, "CreateRole", new Object[] {});
		}

		private void ExecuteOnlyRisReorganization( )
		{
		}

		/// <summary>
		/// Order matters here: all blocks are registered, then SetOnlyOneThread is called, and only
		/// then does SubmitAll run, so the whole batch is submitted under the single-thread
		/// setting.
		/// </summary>
		private void ExecuteTablesReorganization( )
		{
			ExecuteOnlyTablesReorganization();
			ExecuteOnlyRisReorganization();
			ReorgExecute.SetOnlyOneThread();
			ReorgExecute.SubmitAll();
		}

		/// <summary>
		/// Table precedence is set before SetPrecedenceris, the same order in which
		/// ExecuteTablesReorganization handles table blocks before the ris step.
		/// </summary>
		private void SetPrecedence( )
		{
			SetPrecedencetables();
			SetPrecedenceris();
		}

	}

}
