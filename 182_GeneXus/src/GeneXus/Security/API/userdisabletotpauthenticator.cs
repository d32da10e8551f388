/*
 * Turns off TOTP authentication for a user. It first obtains the repository connection and stops
 * if that reports errors. It rejects a blank GUID or the repository's anonymous-user GUID with
 * error code 8, and also returns code 8 if no User row has that GUID. Otherwise it runs an UPDATE
 * that sets UserTOTPEnable to 0, commits, and calls gamvalidcurrentusersessiontoaccessdb. isOk
 * becomes true only on that path, and errors are collected in the list returned to the caller.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Utils;
using GeneXus.Data.ADO;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	[GxProgram( "userdisabletotpauthenticator", "GeneXus.Security.API.userdisabletotpauthenticator", typeof(GeneXus.Security.API.userdisabletotpauthenticator), "GeneXus.Security.API.agamapi.dll")]
	public class userdisabletotpauthenticator : GXProcedure
	{
		/// <summary>
		/// Set to 0 before the lookup and to 1 when the cursor returns a row, so afterwards it
		/// tells whether the user exists.
		/// </summary>
		short AV16GXLvl7 ;
		String A286UserGUID ;
		bool AV14isOk ;
		bool n1159UserTOTPSecretKey ;
		bool n1163UserTOTPEnable ;
		String A1159UserTOTPSecretKey ;
		string AV15UserTOTPSecretKey ;
		IGxDataStore dsGAM ;
		IGxDataStore dsDefault ;
		SdtUserSDT AV8User ;
		GXBaseCollection<SdtErrorSDT> AV12Errors ;
		SdtCacheRepository AV9CacheRepository ;
		SdtCacheConnectionCli AV10CacheConnectionCli ;
		IDataStoreProvider pr_default ;
		String[] P00Q62_A286UserGUID ;
		string[] P00Q62_A1159UserTOTPSecretKey ;
		bool[] P00Q62_n1159UserTOTPSecretKey ;
		SdtErrorSDT AV13Error ;
		bool aP1_isOk ;
		GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		IDataStoreProvider pr_gam ;
		/// <summary>
		/// Both constructors set DisconnectAtCleanup. The standalone one owns a new context and
		/// closes connections at cleanup.
		/// </summary>
		public userdisabletotpauthenticator( )
		{
			DisconnectAtCleanup = true;
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// The parameter is replaced by the result of UtlClone before being stored, so this
		/// procedure keeps that returned context rather than the caller's instance.
		/// </summary>
		public userdisabletotpauthenticator( IGxContext context )
		{
			DisconnectAtCleanup = true;
			context = context.UtlClone();
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// The Errors list created here is replaced in ExecutePrivate by the list that
		/// gamgetrepositoryconnection returns.
		/// </summary>
		public void execute( SdtUserSDT aP0_User ,
							 out bool aP1_isOk ,
							 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV8User = aP0_User;
			this.AV14isOk = false ;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP1_isOk=this.AV14isOk;
			aP2_Errors=this.AV12Errors;
		}

		/// <summary>
		/// Returns the error list as the result value, with isOk through the out parameter.
		/// </summary>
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
			this.AV14isOk = false ;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP1_isOk=this.AV14isOk;
			aP2_Errors=this.AV12Errors;
		}

		protected override void ExecutePrivate( )
		{
			/* GeneXus formulas. */
			new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV10CacheConnectionCli, out  AV12Errors) ;
			if ( AV12Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// The GUID must be non-blank and must differ from the repository's anonymous-user
			// GUID.
			if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV8User.gxTpr_Guid), "") != 0 ) && ( StringUtil.StrCmp(AV8User.gxTpr_Guid, AV9CacheRepository.gxTpr_Anonymoususerguid) != 0 ) )
			{
				AV16GXLvl7 = 0;
				/* Using cursor P00Q62 */
				pr_default.execute(0, new Object[] {AV8User.gxTpr_Guid});
				while ( (pr_default.getStatus(0) != 101) )
				{
					A286UserGUID = P00Q62_A286UserGUID[0];
					A1159UserTOTPSecretKey = P00Q62_A1159UserTOTPSecretKey[0];
					n1159UserTOTPSecretKey = P00Q62_n1159UserTOTPSecretKey[0];
					AV16GXLvl7 = 1;
					AV15UserTOTPSecretKey = (string)(A1159UserTOTPSecretKey);
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(0);
				// No matching row adds error code 8, with its message taken from
				// gxdomaingamerrormessages.
				if ( AV16GXLvl7 == 0 )
				{
					AV13Error = new SdtErrorSDT(context);
					AV13Error.gxTpr_Code = 8;
					AV13Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV13Error.gxTpr_Code);
					AV12Errors.Add(AV13Error, 0);
				}
				// The update runs only when no error was added, so an unknown GUID never reaches
				// it.
				if ( AV12Errors.Count == 0 )
				{
					n1163UserTOTPEnable = false;
					/* Using cursor P00Q63 */
					pr_default.execute(1, new Object[] {AV8User.gxTpr_Guid});
					pr_default.close(1);
					// Marks the User table as changed to the provider's smart cache after the
					// update.
					pr_default.SmartCacheProvider.SetUpdated("User");
					AV14isOk = true;
					// Commits the update under this procedure's name before the session check
					// runs.
					context.CommitDataStores("userdisabletotpauthenticator",pr_default);
					new gamvalidcurrentusersessiontoaccessdb(context ).execute(  AV9CacheRepository,  AV8User.gxTpr_Guid) ;
				}
			}
			else
			{
				// A blank or anonymous GUID gets the same code 8 as an unknown user, so callers
				// cannot tell these cases apart by code.
				AV13Error = new SdtErrorSDT(context);
				AV13Error.gxTpr_Code = 8;
				AV13Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV13Error.gxTpr_Code);
				AV12Errors.Add(AV13Error, 0);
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

		/// <summary>
		/// pr_gam is built with no cursors. pr_default gets buffers for cursor 0 and an empty array
		/// for cursor 1, because the UPDATE returns no columns.
		/// </summary>
		public override void initialize( )
		{
			AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV9CacheRepository = new SdtCacheRepository(context);
			AV10CacheConnectionCli = new SdtCacheConnectionCli(context);
			P00Q62_A286UserGUID = new String[] {""} ;
			P00Q62_A1159UserTOTPSecretKey = new string[] {""} ;
			P00Q62_n1159UserTOTPSecretKey = new bool[] {false} ;
			A286UserGUID = "";
			A1159UserTOTPSecretKey = "";
			AV15UserTOTPSecretKey = "";
			AV13Error = new SdtErrorSDT(context);
			pr_gam = new DataStoreProvider(context, new userdisabletotpauthenticator__gam(),
				new Object[][] {
				}
			);
			this.pr_default = new DataStoreProvider(context, new userdisabletotpauthenticator__default(),
				new Object[][] {
					new Object[] {
					P00Q62_A286UserGUID, P00Q62_A1159UserTOTPSecretKey, P00Q62_n1159UserTOTPSecretKey
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
		}

	}

	/// <summary>
	/// Helper for the GAM store that defines no cursors, so getCursors returns an empty array and
	/// getResults has no cases.
	/// </summary>
	public class userdisabletotpauthenticator__gam : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
				}
				;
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

		public override String getDataStoreName( )
		{
			return "GAM";
		}
	}

	/// <summary>
	/// Cursor 0 is a ForEachCursor for the lookup and cursor 1 an UpdateCursor, matching the
	/// indexes used in ExecutePrivate.
	/// </summary>
	public class userdisabletotpauthenticator__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00Q62;
				 prmP00Q62 = new Object[] {
				new ParDef("AV8User__Guid",GXType.Char,40,0){ChkEmpty=true}
				};
				Object[] prmP00Q63;
				 prmP00Q63 = new Object[] {
				new ParDef("AV8User__Guid",GXType.Char,40,0){ChkEmpty=true}
				};
				// The SELECT finds the user by GUID. The UPDATE sets only UserTOTPEnable to 0 for
				// that GUID and leaves UserTOTPSecretKey unchanged.
				def= new CursorDef[] {
					new CursorDef("P00Q62", "SELECT UserGUID, UserTOTPSecretKey FROM \"User\" WHERE UserGUID = :AV8User__Guid ORDER BY UserGUID ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00Q62,1, GxCacheFrequency.OFF,false,true )
					,new CursorDef("P00Q63", "UPDATE \"User\" SET UserTOTPEnable=0  WHERE UserGUID = :AV8User__Guid", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00Q63)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// buf[2] records whether UserTOTPSecretKey, column 2, was null.
					case 0 :
						((String[]) buf[0])[0] = rslt.getString(1, 40);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						return;
			}
		}

		public override String getDataStoreName( )
		{
			return "GAM";
		}
	}

}
