/*
 * Defines the data-access helpers and two security procedures that run against the "GAM" data
 * store. userenabletotpauthenticator takes a user, checks that its GUID is neither blank nor the
 * repository's anonymous GUID, and reads that user's TOTP secret key through cursor 0 of
 * userenabletotpauthenticator__default. If a non-blank key is found, cursor 1 sets UserTOTPEnable
 * to 1, the change is committed, and the user's session is validated; otherwise error code 8 is
 * returned. applicationdeletemenu asks applicationmenuapi to delete a menu for a non-zero
 * application id, and returns error code 39 for id 0. Both procedures get the repository
 * connection first and stop early if that step reports errors.
 */
using System;

using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Utils;
using Jalnora.Security.API;

namespace GeneXus.Security.API
{
	/// <summary>
	/// userenabletotpauthenticator__default
	/// </summary>
	public class userenabletotpauthenticator__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds the shared definitions first, then returns the cursors in a fixed order: index 0
		/// reads the user row and index 1 runs the update. The procedure refers to them by these
		/// indices in pr_default.execute(0) and execute(1).
		/// </summary>
		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
			};
		}

		/// <summary>
		/// Static, so every instance shares it; it is built once, on the first getCursors call.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				Object[] prmP00Q52;
				// Both statements bind the user GUID as a 40-character Char parameter.
				prmP00Q52 = new Object[] {
				new ParDef("AV8User__Guid",GXType.Char,40,0){ChkEmpty=true}
				} ;
				Object[] prmP00Q53;
				prmP00Q53 = new Object[] {
				new ParDef("AV8User__Guid",GXType.Char,40,0){ChkEmpty=true}
				} ;
				// The array order must match getCursors. P00Q52 selects the GUID and secret key
				// for one user, and P00Q53 sets that user's TOTP flag to 1.
				def= new CursorDef[] {
					new CursorDef("P00Q52", "SELECT UserGUID, UserTOTPSecretKey FROM \"User\" WHERE UserGUID = :AV8User__Guid ORDER BY UserGUID ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00Q52, 1,GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00Q53", "UPDATE \"User\" SET UserTOTPEnable=1  WHERE UserGUID = :AV8User__Guid", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00Q53)
				};
			}
		}

		/// <summary>
		/// Copies the current row into the one-element buffers that the procedure registered in
		/// initialize. buf[0] gets the GUID, buf[1] the secret key, and buf[2] whether the key
		/// column was null.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				// Only the select cursor returns rows, so it is the only case; the update cursor
				// never reaches here.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					return;
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

	/// <summary>
	/// userenabletotpauthenticator__gam
	/// </summary>
	public class userenabletotpauthenticator__gam : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Defines no cursors, so getCursors returns an empty array and getResults has nothing to
		/// handle.
		/// </summary>
		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[] {
				 };
		}

		private static CursorDef[] def;
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				def= new CursorDef[] {
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

	/// <summary>
	/// applicationdeletemenu
	/// </summary>
	public class applicationdeletemenu : GXProcedure
	{
		/// <summary>
		/// Standalone use: it creates its own context and sets IsMain, so cleanup will close the
		/// connections.
		/// </summary>
		public applicationdeletemenu( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Runs inside the caller's context; IsMain is false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public applicationdeletemenu( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Stores the inputs, resets the outputs, and runs the logic synchronously, then copies
		/// isOk and the error list into the out parameters.
		/// </summary>
		public void execute( SdtApplicationSDT aP0_Application ,
		                     SdtApplicationMenuSDT aP1_ApplicationMenu ,
		                     out bool aP2_isOk ,
		                     out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV8Application = aP0_Application;
			this.AV9ApplicationMenu = aP1_ApplicationMenu;
			this.AV11isOk = false ;
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP2_isOk=this.AV11isOk;
			aP3_Errors=this.AV10Errors;
		}

		/// <summary>
		/// Same as execute, but returns the error collection and passes isOk through the out
		/// parameter.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtApplicationSDT aP0_Application ,
		                                                 SdtApplicationMenuSDT aP1_ApplicationMenu ,
		                                                 out bool aP2_isOk )
		{
			execute(aP0_Application, aP1_ApplicationMenu, out aP2_isOk, out aP3_Errors);
			return AV10Errors ;
		}

		/// <summary>
		/// Runs through SubmitImpl instead of calling initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( SdtApplicationSDT aP0_Application ,
		                           SdtApplicationMenuSDT aP1_ApplicationMenu ,
		                           out bool aP2_isOk ,
		                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV8Application = aP0_Application;
			this.AV9ApplicationMenu = aP1_ApplicationMenu;
			this.AV11isOk = false ;
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP2_isOk=this.AV11isOk;
			aP3_Errors=this.AV10Errors;
		}

		protected override void ExecutePrivate( )
		{
			// If getting the connection reports any error, the procedure returns at once with isOk
			// false and those errors.
			new gamgetrepositoryconnection(context ).execute( ref  AV13CacheRepository, out  AV14CacheConnectionCli, out  AV10Errors) ;
			if ( AV10Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			AV11isOk = false;
			// An application id of 0 counts as missing and produces error 39.
			if ( ! ( (0==AV8Application.gxTpr_Id) ) )
			{
				// Passes the menu by ref to the "Delete" action. isOk becomes true only when that
				// call returns no errors.
				new applicationmenuapi(context ).execute( AV13CacheRepository,  "Delete",  AV8Application.gxTpr_Id, ref  AV9ApplicationMenu, out  AV10Errors) ;
				if ( AV10Errors.Count == 0 )
				{
					AV11isOk = true;
				}
			}
			else
			{
				AV12Error = new SdtErrorSDT(context);
				AV12Error.gxTpr_Code = 39;
				// The message text is looked up from the numeric code.
				AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV12Error.gxTpr_Code);
				AV10Errors.Add(AV12Error, 0);
			}
			cleanup();
		}

		/// <summary>
		/// Closes cursors, closes connections only when running as main, then exits.
		/// </summary>
		public override void cleanup(
								   )
		{
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV13CacheRepository = new SdtCacheRepository(context);
			AV14CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV12Error = new SdtErrorSDT(context);
		}

		private bool AV11isOk ;
		private SdtApplicationSDT AV8Application ;
		private SdtApplicationMenuSDT AV9ApplicationMenu ;
		private GXBaseCollection<SdtErrorSDT> AV10Errors ;
		private SdtCacheRepository AV13CacheRepository ;
		private SdtCacheConnectionCli AV14CacheConnectionCli ;
		private SdtErrorSDT AV12Error ;
		private bool aP2_isOk ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
	}

	/// <summary>
	/// userenabletotpauthenticator
	/// </summary>
	public class userenabletotpauthenticator : GXProcedure
	{
		/// <summary>
		/// Marks the procedure to disconnect at cleanup and resolves the data stores from a fresh
		/// context.
		/// </summary>
		public userenabletotpauthenticator( )
		{
			DisconnectAtCleanup = true;
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public userenabletotpauthenticator( IGxContext context )
		{
			DisconnectAtCleanup = true;
			// Works on the clone returned by UtlClone rather than the caller's instance, so
			// commits and closes here go through that clone.
			context = context.UtlClone();
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Resets isOk and the errors, initializes the buffers and providers, runs the logic, and
		/// copies the results out.
		/// </summary>
		public void execute( SdtUserSDT aP0_User ,
		                     out bool aP1_isOk ,
		                     out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV8User = aP0_User;
			this.AV15isOk = false ;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP1_isOk=this.AV15isOk;
			aP2_Errors=this.AV12Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
		                                                 out bool aP1_isOk )
		{
			execute(aP0_User, out aP1_isOk, out aP2_Errors);
			return AV12Errors ;
		}

		public void executeSubmit( SdtUserSDT aP0_User ,
		                           out bool aP1_isOk ,
		                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV8User = aP0_User;
			this.AV15isOk = false ;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP1_isOk=this.AV15isOk;
			aP2_Errors=this.AV12Errors;
		}

		protected override void ExecutePrivate( )
		{
			// A connection error ends the procedure before any database access.
			new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV10CacheConnectionCli, out  AV12Errors) ;
			if ( AV12Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// When tracing is on, logs the start and the input user as JSON.
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++UserEnableTOTPAuthenticator ====== START ---");
				context.StatusMessage( "GAMTrace-Parm1:"+AV8User.ToJSonString(false, true));
			}
			// The GUID must be non-blank after trailing spaces are trimmed and must differ from
			// the anonymous user's GUID. Otherwise error 8 is added and nothing is read or
			// written.
			if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV8User.gxTpr_Guid)) && StringUtil.StrCmp(AV8User.gxTpr_Guid, AV9CacheRepository.gxTpr_Anonymoususerguid)!=0 )
			{
				// Row-found flag: it stays 0 unless the cursor yields a row.
				AV16GXLvl12 = 0;
				/* Using cursor P00Q52 */
				pr_default.execute(0, new Object[] {AV8User.gxTpr_Guid});
				// Status 101 means no more rows. The loop reads only the first row and then breaks
				// out.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A286UserGUID = P00Q52_A286UserGUID[0];
					A1159UserTOTPSecretKey = P00Q52_A1159UserTOTPSecretKey[0];
					n1159UserTOTPSecretKey = P00Q52_n1159UserTOTPSecretKey[0];
					AV16GXLvl12 = 1;
					AV14UserTOTPSecretKey = A1159UserTOTPSecretKey;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(0);
				// No user row with this GUID gives error 8.
				if ( AV16GXLvl12 == 0 )
				{
					AV13Error = new SdtErrorSDT(context);
					AV13Error.gxTpr_Code = 8;
					AV13Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV13Error.gxTpr_Code);
					AV12Errors.Add(AV13Error, 0);
				}
				// Continues only if no error has been recorded so far.
				if ( ! (0<AV12Errors.Count) )
				{
					// A user with a blank stored secret key cannot enable TOTP and gets error 8
					// instead.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14UserTOTPSecretKey)) )
					{
						n1163UserTOTPEnable = false;
						 // Runs the update, closes it, and marks the User table as updated in the
						 // smart cache, so cached reads of it are not served stale.
						 pr_default.execute(1, new Object[] {AV8User.gxTpr_Guid});
						 pr_default.close(1);
						 pr_default.SmartCacheProvider.SetUpdated( "User" ) ;
						AV15isOk = true;
						// isOk is set before the commit, which covers the data stores touched by
						// pr_default.
						if(true) context.CommitDataStores( "userenabletotpauthenticator", pr_default);
						// Session validation runs only after the commit.
						new gamvalidcurrentusersessiontoaccessdb(context ).execute( AV9CacheRepository,  AV8User.gxTpr_Guid) ;
					}
					else
					{
						AV13Error = new SdtErrorSDT(context);
						AV13Error.gxTpr_Code = 8;
						AV13Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV13Error.gxTpr_Code);
						AV12Errors.Add(AV13Error, 0);
					}
				}
			}
			else
			{
				AV13Error = new SdtErrorSDT(context);
				AV13Error.gxTpr_Code = 8;
				AV13Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV13Error.gxTpr_Code);
				AV12Errors.Add(AV13Error, 0);
			}
			// When tracing is on, logs the result and the errors before cleanup.
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&isOK:"+StringUtil.BoolToStr( AV15isOk));
				context.StatusMessage( "GAMTrace-&Errors:"+AV12Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==++-UserEnableTOTPAuthenticator ====== END !!!");
			}
			cleanup();
		}

		public override void cleanup(
								   )
		{
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Creates fresh objects and the one-element row buffers. They are registered with
		/// pr_default in the same order getResults fills buf[0..2], and the empty second entry
		/// belongs to the update cursor.
		/// </summary>
		public override void initialize( )
		{
			AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV9CacheRepository = new SdtCacheRepository(context);
			AV10CacheConnectionCli = new SdtCacheConnectionCli(context);
			P00Q52_A286UserGUID = new string[] {""} ;
			P00Q52_A1159UserTOTPSecretKey = new string[] {""} ;
			P00Q52_n1159UserTOTPSecretKey = new bool[] {false} ;
			A286UserGUID = "";
			A1159UserTOTPSecretKey = "";
			AV14UserTOTPSecretKey = "";
			AV13Error = new SdtErrorSDT(context);
			pr_gam = new DataStoreProvider(context, new userenabletotpauthenticator__gam(),
				new Object[][] {
				}
			);
			pr_default = new DataStoreProvider(context, new userenabletotpauthenticator__default(),
				new Object[][] {
					new Object[] {
					P00Q52_A286UserGUID, P00Q52_A1159UserTOTPSecretKey, P00Q52_n1159UserTOTPSecretKey
					}
					, new Object[] {
					}
				}
			);
		}

		/// <summary>
		/// 0 or 1 value recording whether the select found the user.
		/// </summary>
		private short AV16GXLvl12 ;
		private string A286UserGUID ;
		private bool AV15isOk ;
		private bool n1159UserTOTPSecretKey ;
		private bool n1163UserTOTPEnable ;
		private string A1159UserTOTPSecretKey ;
		private string AV14UserTOTPSecretKey ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Receive the columns of the current row from getResults; the procedure reads element 0 of
		/// each.
		/// </summary>
		private string[] P00Q52_A286UserGUID ;
		private string[] P00Q52_A1159UserTOTPSecretKey ;
		private bool[] P00Q52_n1159UserTOTPSecretKey ;
		private SdtUserSDT AV8User ;
		private GXBaseCollection<SdtErrorSDT> AV12Errors ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtCacheConnectionCli AV10CacheConnectionCli ;
		private SdtErrorSDT AV13Error ;
		private bool aP1_isOk ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		private IDataStoreProvider pr_gam ;
	}

}
