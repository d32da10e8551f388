/*
 * Performs Insert, Delete or Display of a user's role membership in the current repository through
 * the UserMemRole business component. executePrivate resolves the repository through
 * gamgetrepositoryconnection, fills the component key with the user GUID, repository id and role
 * id, and runs the requested mode. After a successful Insert or Delete it calls
 * gamexecuteeventuserupdateroles and gamsetusersessionasreload. Delete also resets the user's main
 * role in UserRepository when it equals the removed role. Display writes the stored values back
 * into the passed role object. Failures are returned in the error collection, and trace lines go
 * to status messages when the repository enables tracing. userroleapi__default defines the select
 * and update cursors used by Delete.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
using System.Data.Common;
using GeneXus.Encryption;
namespace Jalnora.Security.API
{
	public class userroleapi : GXProcedure
	{
		public userroleapi()
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			// Both data stores are fetched here, and pr_default, created in initialize, runs its
			// cursors against the "Default" store named in the cursor definitions.
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public userroleapi( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_APIMode ,
							 SdtUserMemberRoleSDT aP1_UserRole ,
							 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV8APIMode = aP0_APIMode;
			this.AV14UserRole = aP1_UserRole;
			this.AV17Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP2_Errors=this.AV17Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_APIMode ,
														 SdtUserMemberRoleSDT aP1_UserRole )
		{
			this.AV8APIMode = aP0_APIMode;
			this.AV14UserRole = aP1_UserRole;
			this.AV17Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP2_Errors=this.AV17Errors;
			return AV17Errors ;
		}

		public void executeSubmit( string aP0_APIMode ,
									 SdtUserMemberRoleSDT aP1_UserRole ,
									 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			userroleapi objuserroleapi;
			objuserroleapi = new userroleapi();
			objuserroleapi.AV8APIMode = aP0_APIMode;
			objuserroleapi.AV14UserRole = aP1_UserRole;
			objuserroleapi.AV17Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objuserroleapi.context.SetSubmitInitialConfig(context);
			objuserroleapi.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objuserroleapi);
			aP2_Errors=this.AV17Errors;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((userroleapi)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			new gamgetrepositoryconnection(context ).execute(  ref  AV10CacheRepository, out  AV9CacheConnectionCli, out  AV17Errors) ;
			// On a connection error the procedure returns at once, before any tracing, with the
			// errors from that call.
			if ( AV17Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// Starts false, so an unknown mode, which calls no component, still reaches the
			// message merge below.
			AV13StatusBC = false ;
			// When tracing is on, writes a start marker, both parameters and the cached repository
			// as JSON to the status messages.
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+UserRoleAPI ====== START ---");
				context.StatusMessage( "GAMTrace-Parm1:"+AV8APIMode);
				context.StatusMessage( "GAMTrace-Parm2:"+AV14UserRole.ToJSonString(false));
				context.StatusMessage( "GAMTrace-&CacheRepository:"+AV10CacheRepository.ToJSonString(false));
			}
			// Any mode other than these three falls through to error 48.
			if ( StringUtil.StrCmp(AV8APIMode, "Insert") == 0 )
			{
				AV16UserMemRoleBC.gxTpr_Userguid = AV14UserRole.gxTpr_Userguid;
				AV16UserMemRoleBC.gxTpr_Repid = AV10CacheRepository.gxTpr_Id;
				AV16UserMemRoleBC.gxTpr_Usermemroleroleid = AV14UserRole.gxTpr_Roleid;
				// GXt_char1 is passed by ref as the component mode, so it is assigned again before
				// each call rather than relying on its previous value.
				GXt_char1 = "Insert";
				new usermemrolebc(context ).execute( ref  AV16UserMemRoleBC, ref  GXt_char1, ref  AV12Messages, out  AV13StatusBC) ;
				if ( AV13StatusBC )
				{
					new gamexecuteeventuserupdateroles(context ).execute(  AV10CacheRepository,  AV14UserRole.gxTpr_Userguid) ;
					new gamsetusersessionasreload(context ).execute(  AV10CacheRepository,  AV14UserRole.gxTpr_Userguid) ;
				}
			}
			else if ( StringUtil.StrCmp(AV8APIMode, "Delete") == 0 )
			{
				AV16UserMemRoleBC.gxTpr_Userguid = AV14UserRole.gxTpr_Userguid;
				AV16UserMemRoleBC.gxTpr_Repid = AV10CacheRepository.gxTpr_Id;
				AV16UserMemRoleBC.gxTpr_Usermemroleroleid = AV14UserRole.gxTpr_Roleid;
				// Delete first loads the membership with "Display". Only when that succeeds is the
				// loaded record deleted, so a missing membership stops before any update.
				GXt_char1 = "Display";
				new usermemrolebc(context ).execute( ref  AV16UserMemRoleBC, ref  GXt_char1, ref  AV12Messages, out  AV13StatusBC) ;
				if ( AV13StatusBC )
				{
					GXt_char1 = "Delete";
					new usermemrolebc(context ).execute( ref  AV16UserMemRoleBC, ref  GXt_char1, ref  AV12Messages, out  AV13StatusBC) ;
					if ( AV13StatusBC )
					{
						/* Using cursor P00352 */
						pr_default.execute(0, new Object[] {AV14UserRole.gxTpr_Userguid, AV10CacheRepository.gxTpr_Id, AV14UserRole.gxTpr_Userguid, AV10CacheRepository.gxTpr_Id});
						while ( (pr_default.getStatus(0) != 101) )
						{
							A1RepId = P00352_A1RepId[0];
							A286UserGUID = P00352_A286UserGUID[0];
							A503UserRepMainRoleId = P00352_A503UserRepMainRoleId[0];
							n503UserRepMainRoleId = P00352_n503UserRepMainRoleId[0];
							// If the removed role was the user's main role, the main role becomes
							// 0 with the null flag false, so setParameters writes 0 rather than
							// NULL.
							if ( AV14UserRole.gxTpr_Roleid == A503UserRepMainRoleId )
							{
								A503UserRepMainRoleId = 0;
								n503UserRepMainRoleId = false;
							}
							/* Using cursor P00353 */
							pr_default.execute(1, new Object[] {n503UserRepMainRoleId, A503UserRepMainRoleId, A286UserGUID, A1RepId});
							pr_default.close(1);
							// After the update, the UserRepository table is marked as changed in
							// the smart cache of the "Default" store.
							dsDefault.SmartCacheProvider.SetUpdated("UserRepository") ;
							// Only the first fetched row is handled; the loop exits after one
							// update.
							if (true) break;
						}
						pr_default.close(0);
						// These calls run after a successful delete whether or not a
						// UserRepository row was found.
						new gamexecuteeventuserupdateroles(context ).execute(  AV10CacheRepository,  AV14UserRole.gxTpr_Userguid) ;
						new gamsetusersessionasreload(context ).execute(  AV10CacheRepository,  AV14UserRole.gxTpr_Userguid) ;
					}
				}
			}
			else if ( StringUtil.StrCmp(AV8APIMode, "Display") == 0 )
			{
				AV16UserMemRoleBC.gxTpr_Userguid = AV14UserRole.gxTpr_Userguid;
				AV16UserMemRoleBC.gxTpr_Repid = AV10CacheRepository.gxTpr_Id;
				AV16UserMemRoleBC.gxTpr_Usermemroleroleid = AV14UserRole.gxTpr_Roleid;
				GXt_char1 = "Display";
				new usermemrolebc(context ).execute( ref  AV16UserMemRoleBC, ref  GXt_char1, ref  AV12Messages, out  AV13StatusBC) ;
				if ( AV13StatusBC )
				{
					// Copies the loaded values into the caller's role object, which is how Display
					// returns them.
					AV14UserRole.gxTpr_Userguid = AV16UserMemRoleBC.gxTpr_Userguid;
					AV14UserRole.gxTpr_Roleid = AV16UserMemRoleBC.gxTpr_Usermemroleroleid;
					AV14UserRole.gxTpr_Datecreated = AV16UserMemRoleBC.gxTpr_Usermemrolecredate;
					AV14UserRole.gxTpr_Usercreated = AV16UserMemRoleBC.gxTpr_Usermemrolecreuser;
				}
			}
			else
			{
				// For an unknown mode, error 48 is added with its description from the
				// error-message domain.
				AV11Error = new SdtErrorSDT(context);
				AV11Error.gxTpr_Code = 48;
				AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV11Error.gxTpr_Code));
				AV17Errors.Add(AV11Error, 0);
			}
			if ( ! AV13StatusBC )
			{
				// On failure, the component messages are appended to the errors. In the
				// unknown-mode branch no component ran, so the message list created by initialize
				// is still empty.
				new gamconcaterrorsmessagesbc(context ).execute(  ref  AV17Errors,  AV12Messages) ;
			}
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&Errors:"+AV17Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==-UserRoleAPI ====== END !!!");
			}
			cleanup();
		}

		public override void cleanup( )
		{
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

		public override void initialize( )
		{
			AV10CacheRepository = new SdtCacheRepository(context);
			AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV16UserMemRoleBC = new SdtUserMemRole(context);
			AV12Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
			scmdbuf = "";
			// These one-element buffers are filled by cursor 0 on each fetch, and their order
			// matches buf[0..3] in getResults.
			P00352_A1RepId = new int[1] ;
			P00352_A286UserGUID = new string[] {""} ;
			P00352_A503UserRepMainRoleId = new long[1] ;
			P00352_n503UserRepMainRoleId = new bool[] {false} ;
			A286UserGUID = "";
			GXt_char1 = "";
			AV11Error = new SdtErrorSDT(context);
			// The second buffer array is empty because cursor 1 is an update and returns no rows.
			pr_default = new DataStoreProvider(context, new userroleapi__default(),
				new Object[][] {
					new Object[] {
					P00352_A1RepId, P00352_A286UserGUID, P00352_A503UserRepMainRoleId, P00352_n503UserRepMainRoleId
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private int A1RepId ;
		private long A503UserRepMainRoleId ;
		private String AV8APIMode ;
		private String scmdbuf ;
		private String A286UserGUID ;
		private String GXt_char1 ;
		private bool AV13StatusBC ;
		private bool n503UserRepMainRoleId ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P00352_A1RepId ;
		private String[] P00352_A286UserGUID ;
		private long[] P00352_A503UserRepMainRoleId ;
		private bool[] P00352_n503UserRepMainRoleId ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV17Errors ;
		private GXBaseCollection<SdtMessages_Message> AV12Messages ;
		private SdtCacheConnectionCli AV9CacheConnectionCli ;
		private SdtCacheRepository AV10CacheRepository ;
		private SdtErrorSDT AV11Error ;
		private SdtUserMemRole AV16UserMemRoleBC ;
		private SdtUserMemberRoleSDT AV14UserRole ;
	}

	/// <summary>
	/// Cursor helper in which index 0 is the select over UserRepository and index 1 is the
	/// main-role update. getCursors rebuilds the static definitions each time it is called.
	/// </summary>
	public class userroleapi__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			};
		}

		private static CursorDef[] def;

		public bool getBeforeSkipFlags( ) { return false; }
		public bool getConfirmationSkipFlags( ) { return false; }

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Column 3 supplies both the main role id and, through wasNull, whether that
					// column was NULL; UserGUID is read as 40 characters.
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((string[]) buf[1])[0] = rslt.getString(2, 40);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						return;
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameter(1, (String)parms[0]);
						stmt.SetParameter(2, (int)parms[1]);
						stmt.SetParameter(3, (String)parms[2]);
						stmt.SetParameter(4, (int)parms[3]);
						return;
					case 1 :
						// parms[0] is the null flag: true writes NULL, and otherwise parms[1]
						// supplies the role id.
						if ( (bool)parms[0] )
						{
							stmt.setNull( 1 , SqlDbType.Int );
						}
						else
						{
							stmt.SetParameter(1, (long)parms[1]);
						}
						stmt.SetParameter(2, (String)parms[2]);
						stmt.SetParameter(3, (int)parms[3]);
						return;
			}
		}

		protected void cursorDefinitions( )
		{
				Object[] prmP00352;
				// Each entry gives the placeholder name, SQL type and length for the matching
				// position in the statement.
				prmP00352 = new Object[] {
				new object[] {"AV14UserRole__Userguid",SqlDbType.Char,40,0} ,
				new object[] {"AV10CacheRepository__Id",SqlDbType.Int,9,0} ,
				new object[] {"AV14UserRole__Userguid",SqlDbType.Char,40,0} ,
				new object[] {"AV10CacheRepository__Id",SqlDbType.Int,9,0}
				} ;
				Object[] prmP00353;
				prmP00353 = new Object[] {
				new object[] {"A503UserRepMainRoleId",SqlDbType.Int,8,0} ,
				new object[] {"A286UserGUID",SqlDbType.Char,40,0} ,
				new object[] {"A1RepId",SqlDbType.Int,9,0}
				} ;
				// "P00352" is the read cursor on the "Default" store, and "P00353" updates the
				// main role of the row keyed by user GUID and repository id.
				def= new CursorDef[] {
					new CursorDef("P00352", "SELECT RepId, UserGUID, UserRepMainRoleId FROM UserRepository WHERE UserGUID = ( :AV14UserRole__Userguid) AND RepId = ( :AV10CacheRepository__Id) AND UserGUID = ( :AV14UserRole__Userguid) AND RepId = ( :AV10CacheRepository__Id) ORDER BY UserGUID, RepId ","Default",true,50, prmP00352,10,0,false,false )
					,new CursorDef("P00353", "UPDATE UserRepository SET UserRepMainRoleId=:A503UserRepMainRoleId  WHERE UserGUID = :A286UserGUID AND RepId = :A1RepId ", "Default", GxErrorMask.GX_NOMASK_NOUPDATE, prmP00353)
				};
		}
	}

}
