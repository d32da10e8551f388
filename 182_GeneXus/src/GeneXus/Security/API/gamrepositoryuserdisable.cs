/*
 * Removes a user's link to one repository, provided the cached repository settings load and the
 * admin check passes. `ExecutePrivate` first loads those settings and stops on any error. It then
 * requires a non-blank user GUID different from the anonymous user's GUID, and adds error 8
 * otherwise. After the admin check, it ends the user's sessions, deletes the matching
 * UserRepository row and marks that table as changed in the smart cache. `isOK` is true only after
 * the delete; a failed admin check is written to the general log.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
using GeneXus.Programs.genexussecuritycommon;

namespace GeneXus.Security.API
{
	public class gamrepositoryuserdisable : GXProcedure
	{
		public gamrepositoryuserdisable( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			// Both data store handles are looked up when the procedure is built, in either
			// constructor.
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamrepositoryuserdisable( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Gam");
		}

		public void execute( int aP0_repId ,
							 SdtUserSDT aP1_User ,
							 out bool aP2_isOK ,
							 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV12repId = aP0_repId;
			this.AV13User = aP1_User;
			this.AV11isOK = false ;
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP2_isOK=this.AV11isOK;
			aP3_Errors=this.AV10Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( int aP0_repId ,
														 SdtUserSDT aP1_User ,
														 out bool aP2_isOK )
		{
			execute(aP0_repId, aP1_User, out aP2_isOK, out aP3_Errors);
			return AV10Errors ;
		}

		public void executeSubmit( int aP0_repId ,
								   SdtUserSDT aP1_User ,
								   out bool aP2_isOK ,
								   out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV12repId = aP0_repId;
			this.AV13User = aP1_User;
			this.AV11isOK = false ;
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP2_isOK=this.AV11isOK;
			aP3_Errors=this.AV10Errors;
		}

		protected override void ExecutePrivate( )
		{
			AV11isOK = false;
			// The call fills `AV9CacheRepository` through `ref` and replaces `AV10Errors` with its
			// own error output, so any error here ends the run with isOK false.
			new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV10Errors) ;
			if ( AV10Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-" + "==+++GAMRepositoryUserEnable ====== START ---" );
				context.StatusMessage( "GAMTrace-" + "Parm1:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV12repId), 9, 0)));
				context.StatusMessage( "GAMTrace-" + "Parm2:" + AV13User.ToJSonString(false, true) );
			}
			// Because of RTrim, a GUID made only of spaces counts as empty and gets error 8.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13User.gxTpr_Guid)) && StringUtil.StrCmp(AV13User.gxTpr_Guid, AV9CacheRepository.gxTpr_Anonymoususerguid) != 0 )
			{
				// This call overwrites both `AV11isOK` and `AV10Errors`, so the outcome of the
				// admin check becomes the procedure's outcome unless the delete below runs.
				new gamisgamadminuser(context ).execute( AV9CacheRepository, out  AV11isOK, out  AV10Errors) ;
				if ( AV11isOK )
				{
					// The cached repository object is given the requested repository id before it
					// is passed on to end sessions.
					AV9CacheRepository.gxTpr_Id = AV12repId;
					new gamendsessionsbyuser(context ).execute( AV9CacheRepository,  AV13User.gxTpr_Guid) ;
					/* Using cursor P00IF2 */
					pr_default.execute(0, new Object[] {AV13User.gxTpr_Guid, AV12repId});
					pr_default.close(0);
					// Marks UserRepository as changed in the smart cache after the delete.
					pr_default.SmartCacheProvider.SetUpdated("UserRepository") ;
					AV11isOK = true;
				}
				else
				{
					// On a failed admin check, isOK stays false and the errors are logged under
					// the program name set in `initialize`.
					new gamgenerategenerallog(context ).execute(  AV16Pgmname, "valid GAMadmin user - Errors:" + AV10Errors.ToJSonString(false)) ;
				}
			}
			else
			{
				// Error 8 uses the domain description as it is, without format arguments.
				AV14Error = new SdtErrorSDT(context);
				AV14Error.gxTpr_Code = 8;
				AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)AV14Error.gxTpr_Code);
				AV10Errors.Add(AV14Error, 0);
			}
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-" + "&isOK..:" + StringUtil.BoolToStr( AV11isOK));
				context.StatusMessage( "GAMTrace-" + "&Errors:" + AV10Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-" + "==++-GAMRepositoryUserEnable ====== END !!!");
			}
			cleanup();
		}

		public override void cleanup( )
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
			AV9CacheRepository = new SdtCacheRepository(context);
			AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV16Pgmname = "";
			AV14Error = new SdtErrorSDT(context);
			// The provider gets its cursors from the helper class below, and cursor 0 is the
			// single delete.
			pr_default = new DataStoreProvider(context, new gamrepositoryuserdisable__default(),
			   new Object[][] {
			   new Object[] {
			   }
			}
			);
			/* GeneXus formulas. */
			AV16Pgmname = "GAMRepositoryUserDisable";
		}

		private int AV12repId ;
		private string AV16Pgmname ;
		private bool AV11isOK ;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		private SdtUserSDT AV13User ;
		private GXBaseCollection<SdtErrorSDT> AV10Errors ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtCacheConnectionCli AV8CacheConnectionCli ;
		private IDataStoreProvider pr_default ;
		private SdtErrorSDT AV14Error ;
		private bool aP2_isOK ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
	}

	/// <summary>
	/// Supplies the single delete cursor and names the GAM data store for it.
	/// </summary>
	public class gamrepositoryuserdisable__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new UpdateCursor(def[0])
			};
		}

		/// <summary>
		/// The definitions are static and are built on the first `getCursors` call while `def` is
		/// null; every instance then shares them.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 Object[] prmP00IF2;
				 // The GUID goes in as NVarChar of length 40 with ChkEmpty set, and the repository
				 // id as a 9-digit Int32.
				 prmP00IF2 = new Object[] {
				new ParDef("AV13User__Guid",GXType.NVarChar,40,0){ChkEmpty=true} ,
				new ParDef("AV12repId",GXType.Int32,9,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00IF2", "DELETE FROM UserRepository  WHERE UserGUID = :AV13User__Guid and RepId = :AV12repId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00IF2)
				};
			 }
		}

		public override String getDataStoreName( )
		{
			return "GAM";
		}

		/// <summary>
		/// Left empty because the only cursor is a delete, which returns no rows to read.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

	}

}
