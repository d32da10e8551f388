/*
 * Three procedures for the security API, each run the same way: execute copies its inputs into
 * fields, calls initialize and then ExecutePrivate, and copies the result fields into its out
 * parameters, with ExecutePrivate always ending in cleanup. gamrefreshtoken gets the cached
 * repository, finds the application by client id, compares the client secret and asks
 * gamvalidrefreshtokenandgetnewtoken for a new token, whose fields it copies out.
 * gamreturncurrentbrowserid reports the context's browser type. setconnectionbyrepositoryid reads
 * a repository's GUID through a cursor defined in setconnectionbyrepositoryid__default, then hands
 * that GUID to gamgetrepositoryandsetconnection.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Web;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	/// <summary>
	/// Exchanges a refresh token for a new access token once the client id and client secret check
	/// out, reporting success through isOK and failures through an error collection.
	/// </summary>
	public class gamrefreshtoken : GXProcedure
	{
		public gamrefreshtoken( )
		{
			// A standalone run owns a fresh context, so IsMain is true and cleanup closes its
			// connections.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Runs inside the caller's context, and because IsMain is false, cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public gamrefreshtoken( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_ApplicationCliId ,
							 string aP1_ApplicationSecret ,
							 string aP2_RefreshToken ,
							 out SdtGAMOauthAuthentication_out aP3_GAMOauthAuthentication_out ,
							 out bool aP4_isOK ,
							 out GXBaseCollection<SdtErrorSDT> aP5_Errors )
		{
			this.AV32ApplicationCliId = aP0_ApplicationCliId;
			this.AV13ApplicationSecret = aP1_ApplicationSecret;
			this.AV22RefreshToken = aP2_RefreshToken;
			this.AV31GAMOauthAuthentication_out = new SdtGAMOauthAuthentication_out(context) ;
			this.AV11isOK = false ;
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP3_GAMOauthAuthentication_out=this.AV31GAMOauthAuthentication_out;
			aP4_isOK=this.AV11isOK;
			aP5_Errors=this.AV10Errors;
		}

		/// <summary>
		/// Same as execute, but the error collection comes back as the return value; aP5_Errors is
		/// a field that only serves as the out target.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_ApplicationCliId ,
														 string aP1_ApplicationSecret ,
														 string aP2_RefreshToken ,
														 out SdtGAMOauthAuthentication_out aP3_GAMOauthAuthentication_out ,
														 out bool aP4_isOK )
		{
			execute(aP0_ApplicationCliId, aP1_ApplicationSecret, aP2_RefreshToken, out aP3_GAMOauthAuthentication_out, out aP4_isOK, out aP5_Errors);
			return AV10Errors ;
		}

		/// <summary>
		/// Takes the same parameters as execute but runs through SubmitImpl instead of calling
		/// initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( string aP0_ApplicationCliId ,
								   string aP1_ApplicationSecret ,
								   string aP2_RefreshToken ,
								   out SdtGAMOauthAuthentication_out aP3_GAMOauthAuthentication_out ,
								   out bool aP4_isOK ,
								   out GXBaseCollection<SdtErrorSDT> aP5_Errors )
		{
			this.AV32ApplicationCliId = aP0_ApplicationCliId;
			this.AV13ApplicationSecret = aP1_ApplicationSecret;
			this.AV22RefreshToken = aP2_RefreshToken;
			this.AV31GAMOauthAuthentication_out = new SdtGAMOauthAuthentication_out(context) ;
			this.AV11isOK = false ;
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP3_GAMOauthAuthentication_out=this.AV31GAMOauthAuthentication_out;
			aP4_isOK=this.AV11isOK;
			aP5_Errors=this.AV10Errors;
		}

		protected override void ExecutePrivate( )
		{
			AV11isOK = false ;
			// AV10Errors is replaced by the callee's collection; if the repository cannot be
			// loaded the procedure stops here, with no tracing and no call to
			// gamsaverepositoryerror.
			new GeneXus.Security.API.gamgetrepositoryconnection(context ).execute( ref  AV15CacheRepository, out  AV14CacheConnectionCli, out  AV10Errors) ;
			if ( AV10Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// Only the client id is traced on entry; the secret and refresh token are not written.
			if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMRefreshToken ====== START ---") ;
				context.StatusMessage( "GAMTrace-Parms:"+AV32ApplicationCliId+":") ;
			}
			AV27Now = DateTimeUtil.Now( context) ;
			// This call also replaces AV10Errors, so a failed lookup is detected by the count
			// below.
			new GeneXus.Security.API.gamgetapplicationbyclientid(context ).execute(  AV15CacheRepository,  AV32ApplicationCliId, out  AV28Application, out  AV10Errors) ;
			if ( AV10Errors.Count == 0 )
			{
				// Exact string comparison; any mismatch, including case, adds error 116 and skips
				// the token step.
				if ( StringUtil.StrCmp(AV28Application.gxTpr_Clientsecret, AV13ApplicationSecret) != 0 )
				{
					AV9Error = new GeneXus.Security.API.SdtErrorSDT(context);
					AV9Error.gxTpr_Code = 116;
					AV9Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context,AV9Error.gxTpr_Code);
					AV10Errors.Add(AV9Error, 0);
				}
				if ( AV10Errors.Count == 0 )
				{
					// Runs only when the application was found and the secret matched; the session
					// and token come back through out parameters, and errors replace AV10Errors
					// again.
					new GeneXus.Security.API.gamvalidrefreshtokenandgetnewtoken(context
						 ).execute(  AV15CacheRepository,  AV28Application,  AV22RefreshToken, out  AV24Session, out  AV33Oauth20AccessTokenSDT, out  AV10Errors) ;
					if ( AV10Errors.Count == 0 )
					{
						// isOK becomes true only on this path, where every step left no errors;
						// the five token fields are copied individually into the output object.
						AV11isOK = true ;
						AV31GAMOauthAuthentication_out.gxTpr_Access_token = AV33Oauth20AccessTokenSDT.gxTpr_Access_token ;
						AV31GAMOauthAuthentication_out.gxTpr_Token_type = AV33Oauth20AccessTokenSDT.gxTpr_Token_type ;
						AV31GAMOauthAuthentication_out.gxTpr_Refresh_token = AV33Oauth20AccessTokenSDT.gxTpr_Refresh_token ;
						AV31GAMOauthAuthentication_out.gxTpr_Scope = AV33Oauth20AccessTokenSDT.gxTpr_Scope ;
						AV31GAMOauthAuthentication_out.gxTpr_User_guid = AV33Oauth20AccessTokenSDT.gxTpr_User_guid ;
					}
				}
			}
			else
			{
				// Error 39 is added when the client id lookup reported errors, alongside whatever
				// that lookup already returned.
				AV9Error = new GeneXus.Security.API.SdtErrorSDT(context);
				AV9Error.gxTpr_Code = 39;
				AV9Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context,AV9Error.gxTpr_Code);
				AV10Errors.Add(AV9Error, 0);
			}
			// Any error gathered on the paths above is passed to gamsaverepositoryerror before
			// tracing.
			if ( AV10Errors.Count > 0 )
			{
				new GeneXus.Security.API.gamsaverepositoryerror(context).execute( AV10Errors) ;
			}
			if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
			{
				// The traced output is the serialized authentication object, so when tracing is
				// enabled it includes the new access and refresh tokens.
				context.StatusMessage( "GAMTrace-&GAMOauthAuthentication_out:"+AV31GAMOauthAuthentication_out.ToJSonString(false, true)) ;
				context.StatusMessage( "GAMTrace-&isOK....:"+StringUtil.BoolToStr( AV11isOK)) ;
				context.StatusMessage( "GAMTrace-&Errors..:"+AV10Errors.ToJSonString(false)) ;
				context.StatusMessage( "GAMTrace-==++-GAMRefreshToken ====== END !!!") ;
			}
			cleanup();
		}

		/// <summary>
		/// Shared by all exit paths of ExecutePrivate, including the early return after the
		/// repository lookup.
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

		public override void initialize( )
		{
			AV31GAMOauthAuthentication_out = new SdtGAMOauthAuthentication_out(context);
			AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV15CacheRepository = new SdtCacheRepository(context);
			AV14CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV27Now = (DateTime)(DateTime.MinValue);
			AV28Application = new SdtApplicationSDT(context);
			AV9Error = new SdtErrorSDT(context);
			AV24Session = new SdtSessionSDT(context);
			AV33Oauth20AccessTokenSDT = new SdtOauth20AccessTokenSDT(context);
		}

		private string AV32ApplicationCliId ;
		private string AV13ApplicationSecret ;
		private string AV22RefreshToken ;
		private DateTime AV27Now ;
		private bool AV11isOK ;
		private SdtGAMOauthAuthentication_out aP3_GAMOauthAuthentication_out ;
		private bool aP4_isOK ;
		private GXBaseCollection<SdtErrorSDT> aP5_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV10Errors ;
		private SdtCacheRepository AV15CacheRepository ;
		private SdtCacheConnectionCli AV14CacheConnectionCli ;
		private SdtApplicationSDT AV28Application ;
		private SdtErrorSDT AV9Error ;
		private SdtSessionSDT AV24Session ;
		private SdtOauth20AccessTokenSDT AV33Oauth20AccessTokenSDT ;
		private SdtGAMOauthAuthentication_out AV31GAMOauthAuthentication_out ;
	}

	/// <summary>
	/// Returns the browser type reported by the current context as a short.
	/// </summary>
	public class gamreturncurrentbrowserid : GXProcedure
	{
		public gamreturncurrentbrowserid( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamreturncurrentbrowserid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out short aP0_GAMBrowserId )
		{
			this.AV8GAMBrowserId = 0 ;
			initialize();
			ExecutePrivate();
			aP0_GAMBrowserId=this.AV8GAMBrowserId;
		}

		/// <summary>
		/// Returns the browser id directly; aP0_GAMBrowserId is a field used only as the out
		/// target.
		/// </summary>
		public short executeUdp( )
		{
			execute(out aP0_GAMBrowserId);
			return AV8GAMBrowserId ;
		}

		public void executeSubmit( out short aP0_GAMBrowserId )
		{
			this.AV8GAMBrowserId = 0 ;
			SubmitImpl();
			aP0_GAMBrowserId=this.AV8GAMBrowserId;
		}

		protected override void ExecutePrivate( )
		{
			// GetBrowserType's value is cast to short to fit the out parameter.
			AV8GAMBrowserId = (short)(context.GetBrowserType()) ;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
		}

		private short aP0_GAMBrowserId ;
		private short AV8GAMBrowserId ;
	}

	/// <summary>
	/// Validates that a repository id exists, then sets the connection for that repository by its
	/// GUID.
	/// </summary>
	public class setconnectionbyrepositoryid : GXProcedure
	{
		public setconnectionbyrepositoryid( )
		{
			// Data stores are fetched under both the names "GAM" and "Gam"; the cursor helper
			// reports "GAM" as its store.
			DisconnectAtCleanup = true;
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public setconnectionbyrepositoryid( IGxContext context )
		{
			DisconnectAtCleanup = true;
			// The caller's context is cloned with UtlClone, so the data stores below are fetched
			// from the clone rather than from the caller's own context.
			context = context.UtlClone();
			this.context = context;
			IsMain = false;
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Gam");
		}

		public void execute( int aP0_RepositoryId ,
							 out bool aP1_isOK ,
							 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV11RepositoryId = aP0_RepositoryId;
			this.AV10isOK = false ;
			this.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP1_isOK=this.AV10isOK;
			aP2_Errors=this.AV9Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( int aP0_RepositoryId ,
														 out bool aP1_isOK )
		{
			execute(aP0_RepositoryId, out aP1_isOK, out aP2_Errors);
			return AV9Errors ;
		}

		public void executeSubmit( int aP0_RepositoryId ,
								   out bool aP1_isOK ,
								   out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV11RepositoryId = aP0_RepositoryId;
			this.AV10isOK = false ;
			this.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP1_isOK=this.AV10isOK;
			aP2_Errors=this.AV9Errors;
		}

		protected override void ExecutePrivate( )
		{
			AV12isRepositoryOK = false ;
			// AV16GXLvl2 records whether the cursor produced any row; it stays 0 when the id is
			// not found.
			AV16GXLvl2 = 0 ;
			/* Using cursor P00NP2 */
			pr_default.execute(0, new Object[] {AV11RepositoryId});
			// Status 101 ends the loop, and the break keeps only the first row, which is enough
			// since RepId is matched exactly.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1RepId = P00NP2_A1RepId[0] ;
				A285RepGUID = P00NP2_A285RepGUID[0] ;
				AV16GXLvl2 = 1 ;
				AV12isRepositoryOK = true ;
				AV13RepositoryGUID = A285RepGUID ;
				break;
			}
			pr_default.close(0);
			// Error 2's message gets the id formatted into it: Str(42, 9, 0) pads to nine
			// characters and Trim yields "42".
			if ( AV16GXLvl2 == 0 )
			{
				AV15Error = new GeneXus.Security.API.SdtErrorSDT(context);
				AV15Error.gxTpr_Code = 2;
				AV15Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context,AV15Error.gxTpr_Code), StringUtil.Trim( StringUtil.Str( (decimal)(AV11RepositoryId), 9, 0)), "", "", "", "", "", "", "", "");
				AV9Errors.Add(AV15Error, 0);
			}
			if ( AV12isRepositoryOK )
			{
				// Both flags are passed as true and the GUID by reference; isOK is set only if
				// this call leaves AV9Errors empty.
				new GeneXus.Security.API.gamgetrepositoryandsetconnection(context ).execute(  true,  true, ref  AV13RepositoryGUID, out  AV14CacheRepository, out  AV9Errors) ;
				if ( AV9Errors.Count == 0 )
				{
					AV10isOK = true ;
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			// One-element buffers that getResults fills for each fetched row.
			P00NP2_A1RepId = new int[1] ;
			P00NP2_A285RepGUID = new string[] {""} ;
			A285RepGUID = "";
			AV13RepositoryGUID = "";
			AV15Error = new GeneXus.Security.API.SdtErrorSDT(context);
			AV14CacheRepository = new SdtCacheRepository(context);
			// Binds cursor 0 of the helper to the buffers, in the same order getResults writes
			// them.
			pr_default = new DataStoreProvider(context, new setconnectionbyrepositoryid__default(),
				new Object[][] {
					new Object[] {
					P00NP2_A1RepId, P00NP2_A285RepGUID
					}
				}
			);
		}

		private short AV16GXLvl2 ;
		private int AV11RepositoryId ;
		private int A1RepId ;
		private int[] P00NP2_A1RepId ;
		private string[] P00NP2_A285RepGUID ;
		private string A285RepGUID ;
		private string AV13RepositoryGUID ;
		private bool AV10isOK ;
		private bool AV12isRepositoryOK ;
		private bool aP1_isOK ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV9Errors ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtErrorSDT AV15Error ;
		private SdtCacheRepository AV14CacheRepository ;
		private IDataStoreProvider pr_default ;
	}

	/// <summary>
	/// Cursor definitions for setconnectionbyrepositoryid: one query that reads a repository's id
	/// and GUID.
	/// </summary>
	public class setconnectionbyrepositoryid__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static and built lazily on the first getCursors call, so every instance shares the same
		/// definitions.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00NP2;
				 prmP00NP2 = new Object[] {
				new ParDef("AV11RepositoryId",GXType.Int32,9,0)
				};
				// Selects by RepId with a single Int32 parameter of nine digits; the cache
				// frequency is set to HARDLY_EVER.
				def= new CursorDef[] {
					new CursorDef("P00NP2", "SELECT RepId, RepGUID FROM Repository WHERE RepId = :AV11RepositoryId ORDER BY RepId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00NP2,1, GxCacheFrequency.HARDLY_EVER ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Column 1 goes to the int buffer and column 2 to the string buffer, read as up to
				// 40 characters.
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					return;
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] buf )
		{
			// No custom binding is needed, so parameters are set by the base class.
			base.setParameters(cursor, stmt, buf);
		}

		public override string getDataStoreName( )
		{
			// Names the store the cursor runs against.
			return "GAM";
		}

	}

}
