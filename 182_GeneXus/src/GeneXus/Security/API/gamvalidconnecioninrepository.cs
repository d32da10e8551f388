/*
 * Checks a client's connection details against the cached repository and reports failures as coded
 * errors. The client's repository must equal the repository GUID. The server connection with the
 * same name, compared case-insensitively, is then looked up, and its user name and password must
 * both equal the client's. Each check runs only if the earlier ones added no error, so at most one
 * error is returned; an empty collection means the connection passed.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using System;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
public class gamvalidconnecioninrepository : GXProcedure
{
	public gamvalidconnecioninrepository( )
	{
		context = new GxContext( );
		DataStoreUtil.LoadDataStores( context);
		IsMain = true;
		context.SetDefaultTheme("Modern");
	}

	public gamvalidconnecioninrepository( IGxContext context )
	{
		this.context = context;
		IsMain = false;
	}

	public void execute( SdtCacheRepository aP0_CacheRepository ,
                        SdtCacheConnectionCli aP1_CacheConnectionCli ,
                        out GXBaseCollection<SdtErrorSDT> aP2_Errors )
	{
		this.AV19CacheRepository = aP0_CacheRepository;
		this.AV17CacheConnectionCli = aP1_CacheConnectionCli;
		this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
		initialize();
		ExecutePrivate();
		aP2_Errors=this.AV14Errors;
	}

	public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                    SdtCacheConnectionCli aP1_CacheConnectionCli )
	{
		execute(aP0_CacheRepository, aP1_CacheConnectionCli, out aP2_Errors);
		return AV14Errors ;
	}

	public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                              SdtCacheConnectionCli aP1_CacheConnectionCli ,
                              out GXBaseCollection<SdtErrorSDT> aP2_Errors )
	{
		this.AV19CacheRepository = aP0_CacheRepository;
		this.AV17CacheConnectionCli = aP1_CacheConnectionCli;
		this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
		SubmitImpl();
		aP2_Errors=this.AV14Errors;
	}

	protected override void ExecutePrivate( )
	{
		// A repository mismatch skips the search and adds error 2, formatted with the repository
		// GUID.
		if ( StringUtil.StrCmp(AV19CacheRepository.gxTpr_Guid, AV17CacheConnectionCli.gxTpr_Repository) == 0 )
		{
			AV20GXV1 = 1;
			// Items are indexed from 1, and the loop stops at the first name match, so duplicate
			// names resolve to the earliest entry.
			while ( (AV20GXV1 <= AV19CacheRepository.gxTpr_Connections.Count) )
			{
				AV18ConnectionSrv = ((SdtCacheConnectionSrv)AV19CacheRepository.gxTpr_Connections.Item(AV20GXV1));
				if ( StringUtil.StrCmp(StringUtil.Lower( AV18ConnectionSrv.gxTpr_Name), StringUtil.Lower( AV17CacheConnectionCli.gxTpr_Name)) == 0 )
				{
					AV16CacheConnectionSrv = AV18ConnectionSrv;
					if (true) break;
				}
				AV20GXV1 = (int)(AV20GXV1+1);
			}
			// AV16CacheConnectionSrv starts blank from initialize, so a name that is still empty
			// means no connection matched, and error 30 is added.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV16CacheConnectionSrv.gxTpr_Name)) )
			{
				AV8Error = new SdtErrorSDT(context);
				AV8Error.gxTpr_Code = 30;
				AV8Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV8Error.gxTpr_Code);
				AV14Errors.Add(AV8Error, 0);
			}
		}
		else
		{
			AV8Error = new SdtErrorSDT(context);
			AV8Error.gxTpr_Code = 2;
			// Only the first format argument carries a value; the other eight are blank.
			AV8Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV8Error.gxTpr_Code), AV19CacheRepository.gxTpr_Guid, "", "", "", "", "", "", "", "");
			AV14Errors.Add(AV8Error, 0);
		}
		if ( AV14Errors.Count == 0 )
		{
			// The user name is checked before the password. A different user name adds 32, and the
			// same name with a different password adds 33; both messages are formatted with the
			// client's user name. Neither comparison lower-cases, unlike the name match above.
			if ( StringUtil.StrCmp(AV16CacheConnectionSrv.gxTpr_Username, AV17CacheConnectionCli.gxTpr_Username) == 0 )
			{
				if ( StringUtil.StrCmp(AV16CacheConnectionSrv.gxTpr_Userpassword, AV17CacheConnectionCli.gxTpr_Userpassword) != 0 )
				{
					AV8Error = new SdtErrorSDT(context);
					AV8Error.gxTpr_Code = 33;
					AV8Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV8Error.gxTpr_Code), AV17CacheConnectionCli.gxTpr_Username, "", "", "", "", "", "", "", "");
					AV14Errors.Add(AV8Error, 0);
				}
			}
			else
			{
				AV8Error = new SdtErrorSDT(context);
				AV8Error.gxTpr_Code = 32;
				AV8Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV8Error.gxTpr_Code), AV17CacheConnectionCli.gxTpr_Username, "", "", "", "", "", "", "", "");
				AV14Errors.Add(AV8Error, 0);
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

	/// <summary>
	/// Runs on every execute, so a server connection found in an earlier run cannot carry over into
	/// this one.
	/// </summary>
	public override void initialize( )
	{
		AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
		AV18ConnectionSrv = new SdtCacheConnectionSrv(context);
		AV16CacheConnectionSrv = new SdtCacheConnectionSrv(context);
		AV8Error = new SdtErrorSDT(context);
	}

	private int AV20GXV1 ;
	private SdtCacheRepository AV19CacheRepository ;
	private SdtCacheConnectionCli AV17CacheConnectionCli ;
	private GXBaseCollection<SdtErrorSDT> AV14Errors ;
	private SdtCacheConnectionSrv AV18ConnectionSrv ;
	private SdtCacheConnectionSrv AV16CacheConnectionSrv ;
	private SdtErrorSDT AV8Error ;
	private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
}

}
