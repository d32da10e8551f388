/*
 * Performs one user-role membership operation in the current GAM repository, chosen by a mode
 * string: Insert, Delete or Display, with any other value returned as an error. execute creates
 * the error list, initialize sets up the business-component objects and cursor provider, and
 * ExecutePrivate resolves the repository, optionally writes trace messages and dispatches on the
 * mode. Insert and Display go through the usermemrolebc component. Delete first loads the role
 * through rolebc and then calls S111. S111 removes the membership and its dependent rows with
 * direct SQL and resets the user's main role if it was this one. Failures surface as ErrorSDT
 * entries in the returned collection.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
using Jalnora.Security.API;
using GeneXus.Programs.genexussecuritycommon;
namespace GeneXus.Security.API
{
	public class userroleapi : GXProcedure
	{
		/// <summary>
		/// Standalone entry point with its own context and data stores, so IsMain is true and
		/// cleanup closes the connections.
		/// </summary>
		public userroleapi( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Runs inside the caller's context; IsMain false keeps the shared connections open at
		/// cleanup.
		/// </summary>
		public userroleapi( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( string aP0_APIMode ,
							 SdtUserMemberRoleSDT aP1_UserRole ,
							 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV8APIMode = aP0_APIMode;
			this.AV14UserRole = aP1_UserRole;
			// A fresh error list is created here; initialize creates another, and
			// gamgetrepositoryconnection then supplies the list that is finally returned.
			this.AV17Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP2_Errors=this.AV17Errors;
		}

		/// <summary>
		/// Function-style wrapper that returns the error list execute produced; the out value goes
		/// to the aP2_Errors field.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_APIMode ,
														SdtUserMemberRoleSDT aP1_UserRole )
		{
			execute(aP0_APIMode, aP1_UserRole, out aP2_Errors);
			return AV17Errors ;
		}

		public void executeSubmit( string aP0_APIMode ,
								   SdtUserMemberRoleSDT aP1_UserRole ,
								   out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV8APIMode = aP0_APIMode;
			this.AV14UserRole = aP1_UserRole;
			this.AV17Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP2_Errors=this.AV17Errors;
		}

		protected override void ExecutePrivate( )
		{
			// The repository it returns gives the RepId used by every step; if it reports errors,
			// they are returned as they are and nothing else runs.
			new gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository, out  AV9CacheConnectionCli, out  AV17Errors) ;
			if ( AV17Errors.Count > 0 )
			{
				cleanup();
			}
			else
			{
				// StatusBC starts false, so an unrecognized mode also passes through the failure
				// handling further down.
				AV13StatusBC = false;
				// Tracing is on when the repository's Enabletracing is positive; the mode, the
				// input and the repository are then logged as JSON.
				if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-==+UserRoleAPI ====== START ---");
					context.StatusMessage( "GAMTrace-Parm1:"+AV8APIMode);
					context.StatusMessage( "GAMTrace-Parm2:"+AV14UserRole.ToJSonString(false, true));
					context.StatusMessage( "GAMTrace-&CacheRepository:"+AV10CacheRepository.ToJSonString(false, true));
				}
				// Only the three mode strings compared below are recognized; any other value falls
				// to the error branch.
				if ( StringUtil.StrCmp(AV8APIMode, "Insert") == 0 )
				{
					AV16UserMemRoleBC.gxTpr_Userguid = AV14UserRole.gxTpr_Userguid;
					AV16UserMemRoleBC.gxTpr_Repid = AV10CacheRepository.gxTpr_Id;
					AV16UserMemRoleBC.gxTpr_Usermemroleroleid = AV14UserRole.gxTpr_Roleid;
					GXt_char1 = "Insert";
					// The business component performs the insert, reporting success in StatusBC
					// and any messages in AV12Messages.
					new usermemrolebc(context ).execute( ref  AV16UserMemRoleBC, ref  GXt_char1, ref  AV12Messages, out  AV13StatusBC) ;
					if ( AV13StatusBC )
					{
						// After a successful insert, the role-update event runs first, then the
						// user's session is marked for reload.
						new gamexecuteeventuserupdateroles(context ).execute(  AV10CacheRepository,  AV14UserRole.gxTpr_Userguid) ;
						new gamsetusersessionasreload(context ).execute(  AV10CacheRepository,  AV14UserRole.gxTpr_Userguid) ;
					}
				}
				else if ( StringUtil.StrCmp(AV8APIMode, "Delete") == 0 )
				{
					AV19RoleBC.gxTpr_Repid = AV10CacheRepository.gxTpr_Id;
					AV19RoleBC.gxTpr_Roleid = AV14UserRole.gxTpr_Roleid;
					GXt_char1 = "Display";
					// Display on the role only confirms that it exists in this repository; if it
					// does not, StatusBC stays false and the role component's messages become
					// errors.
					new rolebc(context ).execute( ref  AV19RoleBC, ref  GXt_char1, ref  AV12Messages, out  AV13StatusBC) ;
					if ( AV13StatusBC )
					{
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
					}
				}
				else if ( StringUtil.StrCmp(AV8APIMode, "Display") == 0 )
				{
					AV16UserMemRoleBC.gxTpr_Userguid = AV14UserRole.gxTpr_Userguid;
					AV16UserMemRoleBC.gxTpr_Repid = AV10CacheRepository.gxTpr_Id;
					AV16UserMemRoleBC.gxTpr_Usermemroleroleid = AV14UserRole.gxTpr_Roleid;
					GXt_char1 = "Display";
					// Display loads the membership by user, repository and role; on success, its
					// role, creation date and creator are copied into AV14UserRole.
					new usermemrolebc(context ).execute( ref  AV16UserMemRoleBC, ref  GXt_char1, ref  AV12Messages, out  AV13StatusBC) ;
					if ( AV13StatusBC )
					{
						AV14UserRole.gxTpr_Userguid = AV16UserMemRoleBC.gxTpr_Userguid;
						AV14UserRole.gxTpr_Roleid = AV16UserMemRoleBC.gxTpr_Usermemroleroleid;
						AV14UserRole.gxTpr_Datecreated = AV16UserMemRoleBC.gxTpr_Usermemrolecredate;
						AV14UserRole.gxTpr_Usercreated = AV16UserMemRoleBC.gxTpr_Usermemrolecreuser;
					}
				}
				else
				{
					// Any other mode adds error 48 with the localized GAM_UserAddRolError message.
					AV11Error = new SdtErrorSDT(context);
					AV11Error.gxTpr_Code = 48;
					AV11Error.gxTpr_Message = context.GetMessage( "GAM_UserAddRolError", "");
					AV17Errors.Add(AV11Error, 0);
				}
				// Example: a failed Insert yields the component's messages, appended by
				// gamconcaterrorsmessagesbc, followed by error 126 added with index argument 1; a
				// failed Delete or Display yields only the messages.
				if ( ! AV13StatusBC )
				{
					new gamconcaterrorsmessagesbc(context ).execute( ref  AV17Errors,  AV12Messages) ;
					if ( StringUtil.StrCmp(AV8APIMode, "Insert") == 0 )
					{
						AV11Error = new SdtErrorSDT(context);
						AV11Error.gxTpr_Code = 126;
						AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)AV11Error.gxTpr_Code);
						AV17Errors.Add(AV11Error, 1);
					}
				}
				// Closing trace lines log the final error list before cleanup.
				if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-&Errors:"+AV17Errors.ToJSonString(false));
					context.StatusMessage( "GAMTrace-==-UserRoleAPI ====== END !!!");
				}
				cleanup();
			}
		}

		/// <summary>
		/// Cursor 0 finds the user's membership row for this repository and role. For the first
		/// match, its property rows are deleted before the row itself, and the loop then breaks.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			/* Using cursor P00352 */
			pr_default.execute(0, new Object[] {AV14UserRole.gxTpr_Userguid, AV10CacheRepository.gxTpr_Id, AV14UserRole.gxTpr_Roleid});
			while ( (pr_default.getStatus(0) != 101) )
			{
				// A78UserMemRoleRoleId keeps the fetched role id after the loop, and the next
				// three deletes bind it.
				A78UserMemRoleRoleId = P00352_A78UserMemRoleRoleId[0];
				A1RepId = P00352_A1RepId[0];
				A286UserGUID = P00352_A286UserGUID[0];
				/* Using cursor P00353 */
				pr_default.execute(1, new Object[] {A286UserGUID, A1RepId, A78UserMemRoleRoleId});
				pr_default.close(1);
				pr_default.SmartCacheProvider.SetUpdated("UserMemRoleProp") ;
				/* Using cursor P00354 */
				pr_default.execute(2, new Object[] {A286UserGUID, A1RepId, A78UserMemRoleRoleId});
				pr_default.close(2);
				pr_default.SmartCacheProvider.SetUpdated("UserMemRole") ;
				if (true) break;
			}
			// The next three deletes compare the bound A78UserMemRoleRoleId with the requested
			// role id instead of a column. Each one therefore removes all of the user's rows in
			// that repository from its table, but only when the two values are equal.
			pr_default.close(0);
			/* Using cursor P00355 */
			pr_default.execute(3, new Object[] {AV14UserRole.gxTpr_Userguid, AV10CacheRepository.gxTpr_Id, A78UserMemRoleRoleId, AV14UserRole.gxTpr_Roleid});
			pr_default.close(3);
			pr_default.SmartCacheProvider.SetUpdated("UserMemAppRoleProp") ;
			/* Using cursor P00356 */
			pr_default.execute(4, new Object[] {AV14UserRole.gxTpr_Userguid, AV10CacheRepository.gxTpr_Id, A78UserMemRoleRoleId, AV14UserRole.gxTpr_Roleid});
			pr_default.close(4);
			pr_default.SmartCacheProvider.SetUpdated("UserMemAppRoleRest") ;
			/* Using cursor P00357 */
			pr_default.execute(5, new Object[] {AV14UserRole.gxTpr_Userguid, AV10CacheRepository.gxTpr_Id, A78UserMemRoleRoleId, AV14UserRole.gxTpr_Roleid});
			pr_default.close(5);
			pr_default.SmartCacheProvider.SetUpdated("UserMemAppRole") ;
			// isOk is set to true unconditionally, so the main-role reset and the notifications
			// always follow.
			AV18isOk = true;
			if ( AV18isOk )
			{
				// Cursor 6 sets UserRepMainRoleId to 0 only where the user's main role in this
				// repository is the role being removed; other main roles are left as they are.
				n503UserRepMainRoleId = false;
				/* Using cursor P00358 */
				pr_default.execute(6, new Object[] {AV14UserRole.gxTpr_Userguid, AV10CacheRepository.gxTpr_Id, AV14UserRole.gxTpr_Roleid});
				pr_default.close(6);
				pr_default.SmartCacheProvider.SetUpdated("UserRepository") ;
				// Same notification pair as Insert: the role-update event, then the session reload
				// for the user.
				new gamexecuteeventuserupdateroles(context ).execute(  AV10CacheRepository,  AV14UserRole.gxTpr_Userguid) ;
				new gamsetusersessionasreload(context ).execute(  AV10CacheRepository,  AV14UserRole.gxTpr_Userguid) ;
			}
		}

		/// <summary>
		/// Closes cursors, closes connections only for a standalone run, then exits; each path of
		/// ExecutePrivate ends here.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Registers one result buffer list per cursor, in index order; only cursor 0, the select,
		/// has buffers, and the six update and delete cursors get empty lists.
		/// </summary>
		public override void initialize( )
		{
			AV17Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV10CacheRepository = new SdtCacheRepository(context);
			AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV16UserMemRoleBC = new SdtUserMemRole(context);
			AV12Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			AV19RoleBC = new SdtRole(context);
			GXt_char1 = "";
			AV11Error = new SdtErrorSDT(context);
			P00352_A78UserMemRoleRoleId = new long[1] ;
			P00352_A1RepId = new int[1] ;
			// One-element buffers that getResults fills with the current row of cursor 0.
			P00352_A286UserGUID = new string[] {""} ;
			A286UserGUID = "";
			pr_default = new DataStoreProvider(context, new userroleapi__default(),
				new Object[][]{
					new Object[] {
					P00352_A78UserMemRoleRoleId, P00352_A1RepId, P00352_A286UserGUID
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

		private int A1RepId ;
		private long A78UserMemRoleRoleId ;
		private string AV8APIMode ;
		private string GXt_char1 ;
		private string A286UserGUID ;
		private bool AV13StatusBC ;
		private bool returnInSub ;
		private bool AV18isOk ;
		private bool n503UserRepMainRoleId ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtUserMemberRoleSDT AV14UserRole ;
		private GXBaseCollection<SdtErrorSDT> AV17Errors ;
		private SdtCacheRepository AV10CacheRepository ;
		private SdtCacheConnectionCli AV9CacheConnectionCli ;
		private SdtUserMemRole AV16UserMemRoleBC ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV12Messages ;
		private SdtRole AV19RoleBC ;
		private SdtErrorSDT AV11Error ;
		private IDataStoreProvider pr_default ;
		private long[] P00352_A78UserMemRoleRoleId ;
		private int[] P00352_A1RepId ;
		private string[] P00352_A286UserGUID ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
	}

	/// <summary>
	/// Holds the SQL for seven cursors, indexed as S111 uses them: one select, five deletes and one
	/// update.
	/// </summary>
	public class userroleapi__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
			,new UpdateCursor(def[3])
			,new UpdateCursor(def[4])
			,new UpdateCursor(def[5])
			,new UpdateCursor(def[6])
			};
		}

		/// <summary>
		/// Static and built on first use, then shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 def = new CursorDef[7];
				 def[0] = new CursorDef("P00352", "SELECT UserMemRoleRoleId, RepId, UserGUID FROM UserMemRole WHERE UserGUID = :AV14UserRole__Userguid and RepId = :AV10CacheRepository__Id and UserMemRoleRoleId = :AV14UserRole__Roleid ORDER BY UserGUID, RepId, UserMemRoleRoleId ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("AV14UserRole__Userguid",GXType.Char,40,0){ChkEmpty=true} ,new ParDef("AV10CacheRepository__Id",GXType.Int32,9,0) ,new ParDef("AV14UserRole__Roleid",GXType.Number,12,0) }, 1, GxCacheFrequency.OFF, true, true );
				 def[1] = new CursorDef("P00353", "DELETE FROM UserMemRoleProp  WHERE UserGUID = :UserGUID and RepId = :RepId and UserMemRoleRoleId = :UserMemRoleRoleId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("UserGUID",GXType.NChar,40,0){ChkEmpty=true} ,new ParDef("RepId",GXType.Int32,9,0) ,new ParDef("UserMemRoleRoleId",GXType.Number,12,0) });
				 def[2] = new CursorDef("P00354", "DELETE FROM UserMemRole  WHERE UserGUID = :UserGUID AND RepId = :RepId AND UserMemRoleRoleId = :UserMemRoleRoleId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("UserGUID",GXType.NChar,40,0){ChkEmpty=true} ,new ParDef("RepId",GXType.Int32,9,0) ,new ParDef("UserMemRoleRoleId",GXType.Number,12,0) });
				 def[3] = new CursorDef("P00355", "DELETE FROM UserMemAppRoleProp  WHERE (UserGUID = :AV14UserRole__Userguid and RepId = :AV10CacheRepository__Id) AND (:UserMemRoleRoleId = :AV14UserRole__Roleid)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("AV14UserRole__Userguid",GXType.Char,40,0){ChkEmpty=true} ,new ParDef("AV10CacheRepository__Id",GXType.Int32,9,0) ,new ParDef("UserMemRoleRoleId",GXType.Number,12,0) ,new ParDef("AV14UserRole__Roleid",GXType.Number,12,0) });
				 def[4] = new CursorDef("P00356", "DELETE FROM UserMemAppRoleRest  WHERE (UserGUID = :AV14UserRole__Userguid and RepId = :AV10CacheRepository__Id) AND (:UserMemRoleRoleId = :AV14UserRole__Roleid)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("AV14UserRole__Userguid",GXType.Char,40,0){ChkEmpty=true} ,new ParDef("AV10CacheRepository__Id",GXType.Int32,9,0) ,new ParDef("UserMemRoleRoleId",GXType.Number,12,0) ,new ParDef("AV14UserRole__Roleid",GXType.Number,12,0) });
				 def[5] = new CursorDef("P00357", "DELETE FROM UserMemAppRole  WHERE (UserGUID = :AV14UserRole__Userguid and RepId = :AV10CacheRepository__Id) AND (:UserMemRoleRoleId = :AV14UserRole__Roleid)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("AV14UserRole__Userguid",GXType.Char,40,0){ChkEmpty=true} ,new ParDef("AV10CacheRepository__Id",GXType.Int32,9,0) ,new ParDef("UserMemRoleRoleId",GXType.Number,12,0) ,new ParDef("AV14UserRole__Roleid",GXType.Number,12,0) });
				 def[6] = new CursorDef("P00358", "UPDATE UserRepository SET UserRepMainRoleId=0  WHERE (UserGUID = :AV14UserRole__Userguid and RepId = :AV10CacheRepository__Id) AND (UserRepMainRoleId = :AV14UserRole__Roleid)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("AV14UserRole__Userguid",GXType.Char,40,0){ChkEmpty=true} ,new ParDef("AV10CacheRepository__Id",GXType.Int32,9,0) ,new ParDef("AV14UserRole__Roleid",GXType.Number,12,0) });
			 }
		}

		/// <summary>
		/// Only cursor 0 returns data: role id, repository id and a user GUID read with length 40,
		/// in SELECT column order.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((string[]) buf[2])[0] = rslt.getString(3, 40);
					return;
			}
		}

		/// <summary>
		/// All cursors run against the GAM data store.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
