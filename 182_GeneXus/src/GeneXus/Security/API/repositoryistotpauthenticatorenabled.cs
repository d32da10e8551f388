/*
 * Reports whether the current repository has a time-based one-time-password authentication
 * configured. ExecutePrivate loads the cached repository through gamgetrepositoryconnection. If
 * that returns errors, it stores them through gamsaverepositoryerror and returns false. Otherwise
 * it scans the repository's authentication list for an entry of type "OTP" whose generation type
 * is "totp".
 */
using GeneXus.Data.NTier;
using GeneXus.Utils;
using System;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
  public class repositoryistotpauthenticatorenabled : GeneXus.Procedure.GXProcedure
  {

    private int AV13GXV1;
    private bool AV11isOK;
    private SdtCacheRepository AV9CacheRepository;
    private SdtCacheConnectionCli AV8CacheConnectionCli;
    private GeneXus.Utils.GXBaseCollection<SdtErrorSDT> AV10Errors;
    private SdtCacheRepository_Authentication AV12AuthenticationType ;
    private bool aP0_isOK ;
    public repositoryistotpauthenticatorenabled()
    {
      context = new GeneXus.Application.GxContext();
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("Modern", false);
    }

    public repositoryistotpauthenticatorenabled( GeneXus.Application.IGxContext context )
    {
      // Shares the caller's context, and as a non-main run its cleanup leaves the connections
      // open.
      this.context = context;    
      IsMain = false;
    }

    public void execute( out bool aP0_isOK )
    {
      this.AV11isOK = false ;
      initialize();
      ExecutePrivate();
      aP0_isOK=this.AV11isOK;
    }

    public bool executeUdp( )
    {
      execute(out aP0_isOK);
      return AV11isOK ;
    }

    public void executeSubmit( out bool aP0_isOK )
    {
      this.AV11isOK = false ;
      SubmitImpl();
      aP0_isOK=this.AV11isOK;
    }

    protected override void ExecutePrivate( )
    {
      // Starts false, so an empty list or a list with no matching entry returns false.
      AV11isOK = false ;
      new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV10Errors) ;
      if ( AV10Errors.Count > 0 )
      {
         // The errors are saved instead of returned, so the caller only sees false.
         new gamsaverepositoryerror(context ).execute(  AV10Errors) ;
         cleanup();
         return  ;
      }
      else
      {
         // The collection is 1-based, so the index runs from 1 to Count inclusive.
         AV13GXV1 = 1 ;
         while ( AV13GXV1 <= AV9CacheRepository.gxTpr_Authentications.Count )
         {
            AV12AuthenticationType = ((SdtCacheRepository_Authentication)AV9CacheRepository.gxTpr_Authentications.Item(AV13GXV1));
            if ( StringUtil.StrCmp(AV12AuthenticationType.gxTpr_Type, "OTP") == 0 )
            {
               // Type "OTP" alone is not enough; the entry's OTP generation type must also be
               // "totp".
               if ( StringUtil.StrCmp(AV12AuthenticationType.gxTpr_Otp.gxTpr_Generationtype, "totp") == 0 )
               {
                  AV11isOK = true;
                  // Stops at the first match, so later entries are not checked.
                  if (true) break;
               }
            }
            AV13GXV1 = (int)(AV13GXV1+1) ;
         }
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
      AV9CacheRepository = new SdtCacheRepository(context);
      AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
      AV10Errors = new GeneXus.Utils.GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
      AV12AuthenticationType = new SdtCacheRepository_Authentication(context);
   }

  }

}
