/*
 * Stores a new client secret for one application in the GAM data store and then drops that
 * application's cached entries. ExecutePrivate gets the repository from gamgetrepositoryconnection
 * and refreshes the application from the cache. It then runs the single UPDATE cursor defined in
 * applicationsetclientsecret__default and, if no error was recorded, calls S111 to remove three
 * cache keys. Results come back through the IsOK flag and the error collection, which the public
 * execute methods copy to their out parameters. cleanup runs on every exit path, so cursors are
 * closed and, for a standalone run, connections too.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using System;
using System.Data.Common;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
public class applicationsetclientsecret : GXProcedure
{
	/// <summary>
	/// Standalone entry: it builds its own context and loads the data stores, and IsMain=true makes
	/// cleanup close the connections it opened.
	/// </summary>
	public applicationsetclientsecret( )
	{
		context = new GxContext( );
		DataStoreUtil.LoadDataStores( context);
		dsGAM = context.GetDataStore("GAM");
		dsDefault = context.GetDataStore("Gam");
		IsMain = true;
		context.SetDefaultTheme("Modern");
	}

	/// <summary>
	/// Nested entry: it reuses the caller's context, so cleanup leaves that context's connections
	/// open for the caller.
	/// </summary>
	public applicationsetclientsecret( IGxContext context )
	{
		this.context = context;
		IsMain = false;
		dsGAM = context.GetDataStore("GAM");
		dsDefault = context.GetDataStore("Gam");
	}

	/// <summary>
	/// Synchronous run: fields are seeded from the arguments, initialize builds the cursor
	/// provider, and the outputs are read back after ExecutePrivate returns.
	/// </summary>
	public void execute( SdtApplicationSDT aP0_Application ,
                        String aP1_ClientSecret ,
                        out bool aP2_IsOK ,
                        out GXBaseCollection<SdtErrorSDT> aP3_Errors )
	{
		this.AV16Application = aP0_Application;
		this.AV17ClientSecret = aP1_ClientSecret;
		this.AV12IsOK = false ;
		this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
		initialize();
		ExecutePrivate();
		aP2_IsOK=this.AV12IsOK;
		aP3_Errors=this.AV11Errors;
	}

	/// <summary>
	/// Same as execute, but hands the error collection back as the return value; the aP3_Errors
	/// field only serves as the out target.
	/// </summary>
	public GXBaseCollection<SdtErrorSDT> executeUdp( SdtApplicationSDT aP0_Application ,
                                                    String aP1_ClientSecret ,
                                                    out bool aP2_IsOK )
	{
		execute(aP0_Application, aP1_ClientSecret, out aP2_IsOK, out aP3_Errors);
		return AV11Errors ;
	}

	public void executeSubmit( SdtApplicationSDT aP0_Application ,
                              String aP1_ClientSecret ,
                              out bool aP2_IsOK ,
                              out GXBaseCollection<SdtErrorSDT> aP3_Errors )
	{
		this.AV16Application = aP0_Application;
		this.AV17ClientSecret = aP1_ClientSecret;
		this.AV12IsOK = false ;
		this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
		SubmitImpl();
		aP2_IsOK=this.AV12IsOK;
		aP3_Errors=this.AV11Errors;
	}

	protected override void ExecutePrivate( )
	{
		// The repository lookup replaces AV11Errors with its own collection, and any error there
		// stops the procedure before tracing or database work.
		new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV11Errors) ;
		if ( AV11Errors.Count > 0 )
		{
			cleanup();
			return  ;
		}
		if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
		{
			context.StatusMessage( "GAMTrace-==+++ApplicationSetClientSecret ====== START ---");
			// The secret itself is not traced, only a masked placeholder.
			context.StatusMessage( "GAMTrace-Parm1:********");
		}
		AV12IsOK = false;
		// Refreshes AV16Application from the cache using its id, GUID and client id; the later
		// steps use its Id and Guid.
		new gamgetcacheapplicationdata(context ).execute( AV9CacheRepository,  AV16Application.gxTpr_Id,  AV16Application.gxTpr_Guid,  AV16Application.gxTpr_Clientid, ref  AV16Application) ;
		// An empty GUID after the cache lookup skips the update entirely: no error is added and
		// IsOK stays false.
		if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16Application.gxTpr_Guid)) )
		{
			AV20GXLvl15 = 0;
			/* Using cursor P00RH2 */
			n868AppCliSecret = false;
			// The argument order follows the cursor's ParDef list: the null flag and secret, then
			// the repository id, then the application id. n868AppCliSecret=false sends the secret
			// as a non-null value.
			pr_default.execute(0, new Object[] {n868AppCliSecret, AV17ClientSecret, AV9CacheRepository.gxTpr_Id, AV16Application.gxTpr_Id});
			// Only a status other than 101 sets the flag; if it stays 0, error 39 is added below.
			if ( (pr_default.getStatus(0) != 101) )
			{
				AV20GXLvl15 = 1;
			}
			pr_default.close(0);
			// Marks the Application table as updated in the smart cache, and does so whether or
			// not the flag was set.
			pr_default.SmartCacheProvider.SetUpdated("Application") ;
			if ( AV20GXLvl15 == 0 )
			{
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 39;
				AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV10Error.gxTpr_Code);
				AV11Errors.Add(AV10Error, 0);
			}
			// IsOK becomes true only when the error list is empty, and only then are the cache
			// entries removed.
			if ( AV11Errors.Count == 0 )
			{
				AV12IsOK = true;
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return  ;
				}
			}
		}
		if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
		{
			context.StatusMessage( "GAMTrace-&isOK:"+StringUtil.BoolToStr( AV12IsOK));
			context.StatusMessage( "GAMTrace-&Errors:"+AV11Errors.ToJSonString(false));
			context.StatusMessage( "GAMTrace-==-ApplicationSetClientSecret ====== END !!!");
		}
		cleanup();
	}

	/// <summary>
	/// Removes the application's cached entries under three keys. For Id 57, GUID abc and client id
	/// xyz, the keys are AppId:57-, AppGUID:abc-, AppCliId:xyz-. The Id is formatted to 12 digits
	/// and trimmed, so no padding reaches the key.
	/// </summary>
	protected void S111( )
	{
		returnInSub = false;
		AV18GAMCacheKey = "AppId:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV16Application.gxTpr_Id), 12, 0))+"-";
		new gamremovecache(context ).execute( AV9CacheRepository, "com.genexus.gam.applications", AV19GAMChacheAdditionalName, AV18GAMCacheKey) ;
		AV18GAMCacheKey = "AppGUID:"+StringUtil.Trim( AV16Application.gxTpr_Guid)+"-";
		new gamremovecache(context ).execute( AV9CacheRepository, "com.genexus.gam.applications", AV19GAMChacheAdditionalName, AV18GAMCacheKey) ;
		AV18GAMCacheKey = "AppCliId:"+StringUtil.Trim( AV16Application.gxTpr_Clientid)+"-";
		new gamremovecache(context ).execute( AV9CacheRepository, "com.genexus.gam.applications", AV19GAMChacheAdditionalName, AV18GAMCacheKey) ;
	}

	/// <summary>
	/// Closes cursors, closes connections only for a standalone run, then exits.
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
	/// execute calls this before ExecutePrivate. It resets state and builds pr_default over the
	/// cursor helper below, whose cursor 0 is the UPDATE.
	/// </summary>
	public override void initialize( )
	{
		AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
		AV9CacheRepository = new SdtCacheRepository(context);
		AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
		A868AppCliSecret = "";
		AV10Error = new SdtErrorSDT(context);
		AV18GAMCacheKey = "";
		AV19GAMChacheAdditionalName = "";
		pr_default = new DataStoreProvider(context, new applicationsetclientsecret__default(),
          new Object[][] {
          new Object[] {
         }
         }
     );
	}

	private short AV20GXLvl15 ;
	private bool AV12IsOK ;
	private bool n868AppCliSecret ;
	private bool returnInSub ;
	private String A868AppCliSecret ;
	private String AV17ClientSecret ;
	private String AV18GAMCacheKey ;
	private String AV19GAMChacheAdditionalName ;
	private IGxDataStore dsGAM;
	private IGxDataStore dsDefault;
	private SdtApplicationSDT AV16Application ;
	private GXBaseCollection<SdtErrorSDT> AV11Errors ;
	private SdtCacheRepository AV9CacheRepository ;
	private SdtCacheConnectionCli AV8CacheConnectionCli ;
	private SdtErrorSDT AV10Error ;
	private bool aP2_IsOK ;
	private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
	private IDataStoreProvider pr_default ;
}

/// <summary>
/// Cursor helper for pr_default: it holds the parameterised UPDATE of AppCliSecret and binds it to
/// the GAM data store.
/// </summary>
public class applicationsetclientsecret__default : DataStoreHelperBase, IDataStoreHelper
{
	public ICursor[] getCursors( )
	{
		cursorDefinitions();
		return new Cursor[] {
		 new UpdateCursor(def[0])
		};
	}

	/// <summary>
	/// Static, so the definitions are built once and shared by every instance.
	/// </summary>
	private static CursorDef[] def;
	private void cursorDefinitions()
	{
		if ( def == null )
		{
			Object[] prmP00RH2;
			prmP00RH2 = new Object[] {
			new ParDef("AppCliSecret",GXType.NChar,120,0){Nullable=true,ChkEmpty=true} ,
			new ParDef("AV9CacheRepository__Id",GXType.Int32,9,0) ,
			new ParDef("AV16Application__Id",GXType.Number,12,0)
			};
			// Parameters bind in order: the secret as nullable NChar(120), the repository id as a
			// 9-digit Int32, and the application id as a 12-digit number. Only the row matching
			// both ids is updated.
			def = new CursorDef[] {
			 new CursorDef("P00RH2", "UPDATE Application SET AppCliSecret=:AppCliSecret  WHERE RepId = :AV9CacheRepository__Id and AppId = :AV16Application__Id", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND,prmP00RH2)
			};
		}
	}

	/// <summary>
	/// Empty because the only cursor is an UPDATE, which has no result set to read.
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
