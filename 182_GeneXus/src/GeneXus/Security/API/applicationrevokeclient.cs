/*
 * Records a client revocation for an application. It first gets the repository connection and
 * stops if that reports errors. It then reloads the application from the cache by id, GUID and
 * client id. If the application is found and has no revocation date, it updates the Application
 * row with the current time and the logged user, marks the table as updated in the smart cache,
 * and removes the application's cache entry. Otherwise it adds error 111 or error 39 to the
 * returned list. Optional trace messages bracket the run when the repository enables tracing.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using Jalnora.Security.API;
using GeneXus.Programs.genexussecuritycommon;
namespace GeneXus.Security.API
{
	public class applicationrevokeclient : GXProcedure
	{
		public applicationrevokeclient( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			// Both data store handles are looked up by name at construction time, in both the
			// standalone and the shared-context constructors.
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public applicationrevokeclient( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( SdtApplicationSDT aP0_Application ,
                           out bool aP1_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV9Application = aP0_Application;
			this.AV14isOK = false;
			this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP1_isOK=this.AV14isOK;
			aP2_Errors=this.AV13Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtApplicationSDT aP0_Application ,
                                                         out bool aP1_isOK )
		{
			execute(aP0_Application, out aP1_isOK, out aP2_Errors);
			return AV13Errors;
		}

		public void executeSubmit( SdtApplicationSDT aP0_Application ,
                                 out bool aP1_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV9Application = aP0_Application;
			this.AV14isOK = false;
			this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP1_isOK=this.AV14isOK;
			aP2_Errors=this.AV13Errors;
		}

		protected override void ExecutePrivate( )
		{
			AV14isOK = false;
			new gamgetrepositoryconnection(context ).execute( ref  AV11CacheRepository, out  AV10CacheConnectionCli, out  AV13Errors) ;
			// Tracing is controlled per repository; any positive Enabletracing value writes the
			// START marker and the input as JSON.
			if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++ApplicationRevokeClient ====== START ---");
				context.StatusMessage( "GAMTrace-Parm1:"+AV9Application.ToJSonString(false, true));
			}
			// If the connection step reports errors, the run stops here with isOK false and
			// without the END trace lines.
			if ( AV13Errors.Count > 0 )
			{
				this.cleanup();
				return  ;
			}
			// The application is refreshed from the cache by reference, so later checks read the
			// loaded GUID and revocation date, not the caller's copy.
			new gamgetcacheapplicationdata(context ).execute(  AV11CacheRepository,  AV9Application.gxTpr_Id,  AV9Application.gxTpr_Guid,  AV9Application.gxTpr_Clientid, ref  AV9Application) ;
			// A GUID that is blank after right-trimming means no application was loaded, which
			// produces error 39 and leaves isOK false.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9Application.gxTpr_Guid)) )
			{
				// isOK is set before the revocation check, so it stays true even when error 111 is
				// added below.
				AV14isOK = true;
				// DateTime.MinValue is the unset value, so only an application without a client
				// revocation date is updated.
				if ( DateTime.MinValue == AV9Application.gxTpr_Clientrevoked )
				{
					GXt_char1 = AV20UserGUIDLoged;
					new getuserguidloged(context ).execute( out  GXt_char1) ;
					AV20UserGUIDLoged = GXt_char1;
					AV19Now = DateTimeUtil.Now( context);
					// Clearing the null flags sends real values for the three nullable columns.
					// The parameter array pairs each nullable value with its flag, in the cursor's
					// declared order: update date, update user, revoked date, repository id,
					// application id.
					n402AppUpdDate = false;
					n403AppUpdUser = false;
					n873AppCliRevoked = false;
					/* Using cursor P00BN2 */
					pr_default.execute(0, new Object[] {n402AppUpdDate, AV19Now, n403AppUpdUser, AV20UserGUIDLoged, n873AppCliRevoked, AV19Now, AV11CacheRepository.gxTpr_Id, AV9Application.gxTpr_Id});
					pr_default.close(0);
					// Marks the Application table as changed so the smart cache does not serve
					// stale results.
					pr_default.SmartCacheProvider.SetUpdated("Application") ;
					// The key uses the id formatted as 12 digits and then trimmed. For example, id
					// 42 gives "AppId:42-".
					AV21GAMCacheKey = "AppId:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV9Application.gxTpr_Id), 12, 0))+"-";
					new gamremovecache(context).execute(  AV11CacheRepository,  "com.genexus.gam.applications",  AV22GAMChacheAdditionalName,  AV21GAMCacheKey);
				}
				else
				{
					// The application already has a revocation date, so no update is made and
					// error 111 is reported.
					AV12Error = new SdtErrorSDT(context);
					AV12Error.gxTpr_Code = 111L;
					AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)AV12Error.gxTpr_Code);
					AV13Errors.Add(AV12Error, 0);
				}
			}
			else
			{
				AV12Error = new SdtErrorSDT(context);
				AV12Error.gxTpr_Code = 39L;
				AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)AV12Error.gxTpr_Code);
				AV13Errors.Add(AV12Error, 0);
			}
			if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&isOK..:"+StringUtil.BoolToStr( AV14isOK));
				context.StatusMessage( "GAMTrace-&Errors:"+AV13Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==++-ApplicationRevokeClient ====== END !!!");
			}
			this.cleanup();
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
			AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV11CacheRepository = new SdtCacheRepository(context);
			AV10CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV20UserGUIDLoged = "";
			GXt_char1 = "";
			AV19Now = (DateTime)(DateTime.MinValue);
			A402AppUpdDate = (DateTime)(DateTime.MinValue);
			A403AppUpdUser = "";
			A873AppCliRevoked = (DateTime)(DateTime.MinValue);
			AV21GAMCacheKey = "";
			AV22GAMChacheAdditionalName = "";
			AV12Error = new SdtErrorSDT(context);
			// The single update cursor returns no rows, so its result buffer array is empty.
			pr_default = new DataStoreProvider(context, new applicationrevokeclient__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
		}

		private string AV20UserGUIDLoged ;
		private string GXt_char1 ;
		private string AV21GAMCacheKey ;
		private DateTime AV19Now ;
		private DateTime A402AppUpdDate ;
		private DateTime A873AppCliRevoked ;
		private bool AV14isOK ;
		private bool n402AppUpdDate ;
		private bool n403AppUpdUser ;
		private bool n873AppCliRevoked ;
		private string A403AppUpdUser ;
		private string AV22GAMChacheAdditionalName ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtApplicationSDT AV9Application ;
		private GXBaseCollection<SdtErrorSDT> AV13Errors ;
		private SdtCacheRepository AV11CacheRepository ;
		private SdtCacheConnectionCli AV10CacheConnectionCli ;
		private IDataStoreProvider pr_default ;
		private SdtErrorSDT AV12Error ;
		private bool aP1_isOK ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
	}

	/// <summary>
	/// Defines cursor P00BN2, the one UPDATE statement used above, against the GAM data store.
	/// </summary>
	public class applicationrevokeclient__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new UpdateCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The definitions are static and built once on first use, then shared by every
			// instance.
			if ( def == null )
			{
				 def = new CursorDef[] {
					 new CursorDef(@"P00BN2", "UPDATE Application SET AppUpdDate=:AppUpdDate, AppUpdUser=:AppUpdUser, AppCliRevoked=:AppCliRevoked  WHERE RepId = :AV11CacheRepository__Id and AppId = :AV9Application__Id", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("AppUpdDate",GXType.DateTime,10,5){Nullable=true} ,new ParDef("AppUpdUser",GXType.VarChar,250,60){Nullable=true, ChkEmpty=true} ,new ParDef("AppCliRevoked",GXType.DateTime,10,5){Nullable=true} ,new ParDef("AV11CacheRepository__Id",GXType.Int32,9,0) ,new ParDef("AV9Application__Id",GXType.Number,12,0)})
				 };
			}
		}

		/// <summary>
		/// Update cursors produce no result sets, so there is nothing to copy into buffers.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
