/*
 * Switches a repository's default authentication type to "local". It first opens the repository
 * connection. It then rejects repository ids 0 and 1 and a blank GUID, and requires
 * gamisgamadminuser to report true. Inside one locked read of the Repository row, it enables the
 * "local" AuthenticationType row and records "local" as the repository default, stamped with the
 * current time and the logged-in user GUID. Results come back as isOK plus an error list. The
 * companion __default class holds the three SQL statements that pr_default runs by index: 0 reads,
 * 1 and 2 update.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using System;
using Jalnora.Security.API;
using GeneXus.Programs.genexussecuritycommon;

namespace GeneXus.Security.API
{
	public class repositorysetdefaultauthenticationtypeaslocal : GXProcedure
	{
		/// <summary>
		/// Stand-alone entry: builds its own context and loads the data stores, so IsMain is true
		/// and cleanup also closes this context's connections.
		/// </summary>
		public repositorysetdefaultauthenticationtypeaslocal( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested entry: reuses the caller's context, and IsMain false keeps cleanup from closing
		/// connections the caller still uses.
		/// </summary>
		public repositorysetdefaultauthenticationtypeaslocal( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( SdtRepositorySDT aP0_Repository ,
							 out bool aP1_isOK ,
							 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV15Repository = aP0_Repository;
			this.AV8isOK = false ;
			this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// initialize must run before ExecutePrivate because it creates the error object, the
			// cursor buffers and pr_default.
			initialize();
			ExecutePrivate();
			aP1_isOK=this.AV8isOK;
			aP2_Errors=this.AV13Errors;
		}

		/// <summary>
		/// Returns the same error collection that execute wrote into the out field aP2_Errors, for
		/// callers that want the errors as the return value.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtRepositorySDT aP0_Repository ,
												out bool aP1_isOK )
		{
			execute(aP0_Repository, out aP1_isOK, out aP2_Errors);
			return AV13Errors ;
		}

		/// <summary>
		/// Does not call initialize here; it hands control to SubmitImpl and then copies AV8isOK
		/// and AV13Errors as they stand when SubmitImpl returns.
		/// </summary>
		public void executeSubmit( SdtRepositorySDT aP0_Repository ,
								   out bool aP1_isOK ,
								   out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV15Repository = aP0_Repository;
			this.AV8isOK = false ;
			this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP1_isOK=this.AV8isOK;
			aP2_Errors=this.AV13Errors;
		}

		protected override void ExecutePrivate( )
		{
			AV8isOK = false;
			/* Execute user subroutine: 'DOCONNECTIONS' */
			S111 ();
			// S111 leaves returnInSub true only when the connection lookup reported errors and
			// cleanup has already run.
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			// Ids 0 and 1 and a blank GUID are refused before anything is written; for example, id
			// 1 yields error code 2, whose message is formatted with "1" as its first argument.
			if ( ( AV15Repository.gxTpr_Id == 1 ) || ( AV15Repository.gxTpr_Id == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV15Repository.gxTpr_Guid)) )
			{
				AV12Error.gxTpr_Code = 2;
				AV12Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context, AV12Error.gxTpr_Code), StringUtil.LTrimStr( (decimal)(AV15Repository.gxTpr_Id), 9, 0), "", "", "", "", "", "", "", "");
				AV13Errors.Add(AV12Error, 0);
				/* Execute user subroutine: 'CLEANUP' */
				S121 ();
				if (returnInSub) return;
				returnInSub = true;
				if (true) return;
			}
			// The admin check runs against AV10CacheRepository as filled by S111, not against the
			// input SDT, and replaces AV13Errors with its own output list, so any error it returns
			// also blocks the change further down.
			new gamisgamadminuser(context ).execute( AV10CacheRepository, out  AV14isGAMAdmin, out  AV13Errors) ;
			if ( ! AV14isGAMAdmin )
			{
				// A caller that fails the check gets isOK false; the reason is only logged under
				// the program name, and the errors the check returned are passed back unchanged.
				new gamgenerategenerallog(context ).execute( AV18Pgmname, "valid GAMadmin user - Errors:" + AV13Errors.ToJSonString(false)) ;
				/* Execute user subroutine: 'CLEANUP' */
				S121 ();
				if (returnInSub) return;
				returnInSub = true;
				if (true) return;
			}
			AV11DefAutTypeName = "local";
			/* Using cursor P00EE2 */
			pr_default.execute(0, new Object[] {AV15Repository.gxTpr_Id});
			// The loop body ends in a break, so at most one Repository row is processed.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1RepId = P00EE2_A1RepId[0];
				A202RepDefAutTypeName = P00EE2_A202RepDefAutTypeName[0];
				n202RepDefAutTypeName = P00EE2_n202RepDefAutTypeName[0];
				A406RepUpdDate = P00EE2_A406RepUpdDate[0];
				A407RepUpdUser = P00EE2_A407RepUpdUser[0];
				// The same timestamp and logged-in user GUID stamp both the AuthenticationType row
				// and the Repository row.
				AV16Now = DateTimeUtil.Now( context);
				GXt_char1 = AV17UserGUIDLoged;
				new getuserguidloged(context ).execute( out  GXt_char1) ;
				AV17UserGUIDLoged = GXt_char1;
				AV20GXLvl28 = 0;
				/* Using cursor P00EE3 */
				pr_default.execute(1, new Object[] {AV17UserGUIDLoged, AV16Now, A1RepId, AV11DefAutTypeName});
				if ( (pr_default.getStatus(1) != 101) )
				{
					AV20GXLvl28 = 1;
				}
				pr_default.close(1);
				// Marks AuthenticationType as changed for the smart cache, whether or not a row
				// was updated.
				pr_default.SmartCacheProvider.SetUpdated("AuthenticationType" ) ;
				if ( AV20GXLvl28 == 0 )
				{
					AV12Error.gxTpr_Code = 3;
					AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context, AV12Error.gxTpr_Code);
					AV13Errors.Add(AV12Error, 0);
				}
				// Only with an empty error list are the new name, date and user copied into the
				// row fields. P00EE4 then runs in every case, so on error it writes back the
				// values just read and the row keeps its content.
				if ( AV13Errors.Count == 0 )
				{
					A202RepDefAutTypeName = AV11DefAutTypeName;
					n202RepDefAutTypeName = false;
					A406RepUpdDate = AV16Now;
					A407RepUpdUser = AV17UserGUIDLoged;
					AV8isOK = true;
				}
				/* Using cursor P00EE4 */
				pr_default.execute(2, new Object[] {n202RepDefAutTypeName, A202RepDefAutTypeName, A406RepUpdDate, A407RepUpdUser, A1RepId});
				pr_default.close(2);
				pr_default.SmartCacheProvider.SetUpdated("Repository" ) ;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			/* Execute user subroutine: 'CLEANUP' */
			S121 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Resets returnInSub first so the caller's check reflects only this run.
		/// gamgetrepositoryconnection fills AV10CacheRepository by ref and replaces AV13Errors, and
		/// any error there runs cleanup.
		/// </summary>
		protected void S111( )
		{
			/* 'DOCONNECTIONS' Routine */
			returnInSub = false;
			new gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository, out  AV9CacheConnectionCli, out  AV13Errors) ;
			if ( AV13Errors.Count > 0 )
			{
				/* Execute user subroutine: 'CLEANUP' */
				S121 ();
				if (returnInSub) return;
				returnInSub = true;
				if (true) return;
			}
		}

		/// <summary>
		/// Sets returnInSub before cleanup so every caller returns right after; cleanup ends with
		/// ExitApp.
		/// </summary>
		protected void S121( )
		{
			/* 'CLEANUP' Routine */
			returnInSub = true;
			cleanup();
			if (true) return;
		}

		/// <summary>
		/// Cursors are always closed, but connections are closed only when this instance created
		/// its own context.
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
			AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV10CacheRepository = new SdtCacheRepository(context);
			AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV12Error = new SdtErrorSDT(context);
			AV18Pgmname = "";
			AV11DefAutTypeName = "";
			// The one-element P00EE2 arrays are the buffers that getResults fills for each row.
			// Their order in the first DataStoreProvider entry must match the SELECT column order;
			// cursors 1 and 2 are updates and get no buffers.
			P00EE2_A1RepId = new int[1] ;
			P00EE2_A202RepDefAutTypeName = new string[] {""} ;
			P00EE2_n202RepDefAutTypeName = new bool[] {false} ;
			P00EE2_A406RepUpdDate = new DateTime[] {DateTime.MinValue} ;
			P00EE2_A407RepUpdUser = new string[] {""} ;
			A202RepDefAutTypeName = "";
			A406RepUpdDate = (DateTime)(DateTime.MinValue);
			A407RepUpdUser = "";
			AV16Now = (DateTime)(DateTime.MinValue);
			AV17UserGUIDLoged = "";
			GXt_char1 = "";
			A391AutTypeUpdUser = "";
			A390AutTypeUpdDate = (DateTime)(DateTime.MinValue);
			pr_default = new DataStoreProvider(context, new repositorysetdefaultauthenticationtypeaslocal__default(),
				new Object[][] {
					new Object[] {
					P00EE2_A1RepId, P00EE2_A202RepDefAutTypeName, P00EE2_n202RepDefAutTypeName, P00EE2_A406RepUpdDate, P00EE2_A407RepUpdUser
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			AV18Pgmname = "RepositorySetDefaultAuthenticationTypeAsLocal";
			/* GeneXus formula. */
			AV18Pgmname = "RepositorySetDefaultAuthenticationTypeAsLocal";
		}

		/// <summary>
		/// Set to 1 when P00EE3 matched a row and 0 otherwise.
		/// </summary>
		private short AV20GXLvl28 ;
		private int A1RepId ;
		private String AV18Pgmname ;
		private String AV11DefAutTypeName ;
		private String A202RepDefAutTypeName ;
		private String AV17UserGUIDLoged ;
		private String GXt_char1 ;
		private DateTime A406RepUpdDate ;
		private DateTime AV16Now ;
		private DateTime A390AutTypeUpdDate ;
		private bool AV8isOK ;
		private bool returnInSub ;
		private bool AV14isGAMAdmin ;
        private bool n202RepDefAutTypeName;
        private String A407RepUpdUser;
		private String A391AutTypeUpdUser;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		private SdtRepositorySDT AV15Repository ;
		private GXBaseCollection<SdtErrorSDT> AV13Errors ;
		private SdtCacheRepository AV10CacheRepository ;
		private SdtCacheConnectionCli AV9CacheConnectionCli ;
		private SdtErrorSDT AV12Error ;
		private IDataStoreProvider pr_default ;
		private int[] P00EE2_A1RepId ;
		private string[] P00EE2_A202RepDefAutTypeName ;
		private bool[] P00EE2_n202RepDefAutTypeName ;
		private DateTime[] P00EE2_A406RepUpdDate ;
		private String[] P00EE2_A407RepUpdUser ;
		private bool aP1_isOK ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
	}

	/// <summary>
	/// Cursor index 0 is the locked select P00EE2, and 1 and 2 are the updates P00EE3 and P00EE4;
	/// ExecutePrivate refers to them only by these indexes.
	/// </summary>
	public class repositorysetdefaultauthenticationtypeaslocal__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
				,new UpdateCursor(def[2])
			};
		}

		private static CursorDef[] def;
		/// <summary>
		/// def is static, so the definitions are built on the first call and then shared by all
		/// instances.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 // Parameters bind by position to the Object arrays passed in ExecutePrivate; for
				 // example, P00EE3 takes user GUID, timestamp, RepId and type name in that order.
				 def = new CursorDef[] {
					new CursorDef("P00EE2", "SELECT RepId, RepDefAutTypeName, RepUpdDate, RepUpdUser FROM Repository WHERE RepId = :AV15Repository__Id ORDER BY RepId  FOR UPDATE OF RepDefAutTypeName, RepUpdDate, RepUpdUser NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("AV15Repository__Id",GXType.Int32,9,0)}, 1, GxCacheFrequency.HARDLY_EVER ,true, true )
					,new CursorDef("P00EE3", "UPDATE AuthenticationType SET AutTypeUpdUser=:AutTypeUpdUser, AutTypeUpdDate=:AutTypeUpdDate, AutTypeIsEna=1  WHERE RepId = :RepId and AutTypeName = :AV11DefAutTypeName", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("AutTypeUpdUser",GXType.VarChar,250,60){ChkEmpty=true} ,new ParDef("AutTypeUpdDate",GXType.DateTime,10,5) ,new ParDef("RepId",GXType.Int32,9,0) ,new ParDef("AV11DefAutTypeName",GXType.Char,60,0){ChkEmpty=true}})
					,new CursorDef("P00EE4", "UPDATE Repository SET RepDefAutTypeName=:RepDefAutTypeName, RepUpdDate=:RepUpdDate, RepUpdUser=:RepUpdUser  WHERE RepId = :RepId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("RepDefAutTypeName",GXType.Char,60,0){Nullable=true,ChkEmpty=true} ,new ParDef("RepUpdDate",GXType.DateTime,10,5) ,new ParDef("RepUpdUser",GXType.VarChar,250,60){ChkEmpty=true} ,new ParDef("RepId",GXType.Int32,9,0)})
				 };
			 }
		}

		public void getResults( int cursor ,
									IFieldGetter rslt ,
									Object[] buf )
		{
			switch ( cursor )
			{
					// Column order matches the SELECT list; wasNull(2) sets the null flag of
					// RepDefAutTypeName, which ExecutePrivate passes back into P00EE4.
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((String[]) buf[1])[0] = rslt.getString(2, 60);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
						((String[]) buf[4])[0] = rslt.getVarchar(4);
						return;
			}
		}

		/// <summary>
		/// Names the GAM data store, which the constructors also load as dsGAM.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}

		public repositorysetdefaultauthenticationtypeaslocal__default()
		{
		}

		void IDataStoreHelper.setParameters( int cursor ,
													 IFieldSetter stmt ,
													 Object[] parms )
		{
			base.setParameters( cursor,  stmt,  parms);
		}

	}

}
