/*
 * Subroutines of an external-authentication procedure, all reading and writing shared fields: AV
 * fields hold working values, A fields hold the current cursor row, and pr_default runs numbered
 * cursors. S171 finds an auto-registered device user by session GUID. S1814 checks the
 * repository's required user data. S201 adds role memberships for an external role id. S191 walks
 * the user's role memberships and runs further cursors, and cleanup commits and closes.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace Jalnora.Security.API {
	public partial class gamexternalauthenticationinput : GXProcedure
  {
	void S171( )
	{
		if ( AV22CacheRepository.gxTpr_Enabletracing > 0 )
		{
			context.StatusMessage( "GAMTrace-" + "GAMExternalAuthenticationInput ==DetectLoginDeviceAndAutoRegister ++++++" );
		}
		// Only session type 3 counts as a device login; any other type skips the lookup.
		if ( AV91SessionType == 3 )
		{
			if ( AV22CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-" + "GAMExternalAuthenticationInput &isFromDevice: True" );
			}
			if ( AV22CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-" + "GAMExternalAuthenticationInput &Session:" + AV62Session.ToJSonString(false) );
			}
			// The lookup runs only when the session carries no errors and its user is
			// auto-registered.
			if ( AV106ErrorsSes.Count == 0 )
			{
				if ( AV62Session.gxTpr_User.gxTpr_Isautoregistereduser )
				{
					/* Using cursor P00AF23 */
					pr_default.execute(21, new Object[] {AV62Session.gxTpr_User.gxTpr_Guid});
					// Status 101 marks the end of the cursor, and the break stops after the first
					// row, so AV100UserExist becomes true only if a row exists.
					while ( (pr_default.getStatus(21) != 101) )
					{
						A1040UserIsDevice = P00AF23_A1040UserIsDevice[0];
						A286UserGUID = P00AF23_A286UserGUID[0];
						if ( AV22CacheRepository.gxTpr_Enabletracing > 0 )
						{
							context.StatusMessage( "GAMTrace-" + "GAMExternalAuthenticationInput AutoRegistered User GUID:" + StringUtil.Trim( AV62Session.gxTpr_User.gxTpr_Guid) );
						}
						// The stored GUID is copied into AV69User, and the later role subroutines
						// key on it.
						AV177UserGUID = A286UserGUID;
						AV69User.gxTpr_Guid = AV177UserGUID;
						AV100UserExist = true;
						if (true) break;
					}
					pr_default.close(21);
				}
			}
		}
	}

	void S1814( )
	{
		if ( AV239GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
		{
			context.StatusMessage( "GAMTrace-" + "GAMExternalAuthenticationInput ==ValidRequiredDataRepository ++++++" );
		}
		// The result starts false, so when AV29Errors already has entries the validation call is
		// skipped and the result stays false.
		AV101ValidRequiredData = false;
		if ( AV29Errors.Count == 0 )
		{
			AV101ValidRequiredData = true;
			AV237ValidRequiredDataPar.gxTpr_Userauttypetype = AV19AuthenticationType.gxTpr_Type;
			GXt_boolean3 = AV97UserDataReqComplete;
			// AV29Errors is an out parameter here, so the call replaces the error list instead of
			// adding to it.
			new gamuservalidrequireddatarepository(context ).execute( AV22CacheRepository, AV237ValidRequiredDataPar, out  AV29Errors, out  GXt_boolean3) ;
			AV97UserDataReqComplete = GXt_boolean3;
		}
	}

	void S201( )
	{
		if ( AV239GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
		{
			context.StatusMessage( "GAMTrace-" + "GAMExternalAuthenticationInput ==AddUserRoles ++++++" );
		}
		/* Using cursor P00AF24 */
		pr_default.execute(22, new Object[] {AV22CacheRepository.gxTpr_Id, AV161RoleExtId});
		while ( (pr_default.getStatus(22) != 101) )
		{
			A3RoleExtId = P00AF24_A3RoleExtId[0];
			n3RoleExtId = P00AF24_n3RoleExtId[0];
			A1RepId = P00AF24_A1RepId[0];
			A2RoleId = P00AF24_A2RoleId[0];
			// The first role read becomes the main role, but only if AV148HasMainRole was not
			// already true before this subroutine ran.
			if ( ! AV148HasMainRole )
			{
				AV148HasMainRole = true;
				AV155MainRoleId = A2RoleId;
			}
			AV168UserMemRoleBC = new SdtUserMemRole(context);
			AV168UserMemRoleBC.gxTpr_Userguid = AV69User.gxTpr_Guid;
			AV168UserMemRoleBC.gxTpr_Repid = AV22CacheRepository.gxTpr_Id;
			AV168UserMemRoleBC.gxTpr_Usermemroleroleid = A2RoleId;
			AV168UserMemRoleBC.Save();
			if ( AV168UserMemRoleBC.Success() )
			{
			}
			else
			{
				// A failed save appends its messages to AV29Errors and clears
				// AV101ValidRequiredData, and the loop still goes on to the remaining roles.
				new gamconcaterrorsmessagesbc(context ).execute( ref  AV29Errors, AV168UserMemRoleBC.GetMessages()) ;
				AV101ValidRequiredData = false;
			}
			pr_default.readNext(22);
		}
		pr_default.close(22);
	}

	void S191( )
	{
		if ( AV239GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
		{
			context.StatusMessage( "GAMTrace-" + "GAMExternalAuthenticationInput ==DeleteUserRoles ++++++" );
		}
		AV201CountRolesOLD = 0;
		/* Using cursor P00AF26 */
		pr_default.execute(24, new Object[] {AV69User.gxTpr_Guid, AV22CacheRepository.gxTpr_Id, AV69User.gxTpr_Guid, AV22CacheRepository.gxTpr_Id});
		while ( (pr_default.getStatus(24) != 101) )
		{
			A78UserMemRoleRoleId = P00AF26_A78UserMemRoleRoleId[0];
			A286UserGUID = P00AF26_A286UserGUID[0];
			A1RepId = P00AF26_A1RepId[0];
			/* Using cursor P00AF25 */
			pr_default.execute(23, new Object[] {A286UserGUID, A1RepId, A78UserMemRoleRoleId});
			if ( (pr_default.getStatus(23) != 101) )
			{
				A286UserGUID = P00AF25_A286UserGUID[0];
				A1RepId = P00AF25_A1RepId[0];
				A78UserMemRoleRoleId = P00AF25_A78UserMemRoleRoleId[0];
				AV201CountRolesOLD = (short)(AV201CountRolesOLD+1);
				/* Using cursor P00AF27 */
				pr_default.execute(25, new Object[] {A286UserGUID, A1RepId, A78UserMemRoleRoleId});
				pr_default.close(25);
				// Flagging the table as updated makes the smart cache treat its cached UserMemRole
				// reads as stale.
				dsDefault.SmartCacheProvider.SetUpdated("UserMemRole") ;
			}
			pr_default.close(23);
			pr_default.readNext(24);
		}
		pr_default.close(24);
		pr_default.close(23);
		pr_default.close(23);
		/* Using cursor P00AF28 */
		pr_default.execute(26, new Object[] {AV69User.gxTpr_Guid, AV22CacheRepository.gxTpr_Id});
		pr_default.close(26);
		dsDefault.SmartCacheProvider.SetUpdated("UserRepository") ;
	}

	public override void cleanup( )
	{
		// Data is committed before cursors close, and connections are closed only when this
		// procedure is the main one.
		context.CommitDataStores( "gamexternalauthenticationinput",pr_default);
		CloseOpenCursors();
		if ( IsMain )
		{
			context.CloseConnections();
		}
		exitApplication();
	}

	protected void CloseOpenCursors( )
	{
	}
}
}
