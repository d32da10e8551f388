using System ;
using GeneXus.Application ;
using GeneXus.Data.NTier ;
using GeneXus.Procedure ;
using GeneXus.Utils ;
using Jalnora.Security.API;

namespace GeneXus.Security.API
{
   public class gamvaliduserlogin : GXProcedure
   {
      /// <summary>
      /// Standalone entry with its own context; IsMain true makes cleanup close connections.
      /// </summary>
      public gamvaliduserlogin( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Called from another procedure; shares that context and leaves its connections open.
      /// </summary>
      public gamvaliduserlogin( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The login goes in by ref and is written back after ExecutePrivate, so the caller receives
      /// the lowercased form.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           ref string aP1_UserLogin ,
                           out string aP2_UserName ,
                           out SdtCacheRepository_Authentication aP3_AuthenticationType ,
                           out GXBaseCollection<SdtErrorSDT> aP4_Errors )
      {
         this.AV14CacheRepository = aP0_CacheRepository;
         this.AV8UserLogin = aP1_UserLogin;
         this.AV11UserName = "" ;
         this.AV20AuthenticationType = new SdtCacheRepository_Authentication(context) ;
         this.AV29Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP1_UserLogin=this.AV8UserLogin;
         aP2_UserName=this.AV11UserName;
         aP3_AuthenticationType=this.AV20AuthenticationType;
         aP4_Errors=this.AV29Errors;
      }

      /// <summary>
      /// Same as execute, but the error collection is the return value.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                       ref string aP1_UserLogin ,
                                                       out string aP2_UserName ,
                                                       out SdtCacheRepository_Authentication aP3_AuthenticationType )
      {
         execute(aP0_CacheRepository, ref aP1_UserLogin, out aP2_UserName, out aP3_AuthenticationType, out aP4_Errors);
         return AV29Errors ;
      }

      /// <summary>
      /// Submit variant: same field setup as execute, with the run handed to SubmitImpl.
      /// </summary>
      public void  executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                  ref string aP1_UserLogin ,
                                  out string aP2_UserName ,
                                  out SdtCacheRepository_Authentication aP3_AuthenticationType ,
                                  out GXBaseCollection<SdtErrorSDT> aP4_Errors )
      {
         this.AV14CacheRepository = aP0_CacheRepository;
         this.AV8UserLogin = aP1_UserLogin;
         this.AV11UserName = "" ;
         this.AV20AuthenticationType = new SdtCacheRepository_Authentication(context) ;
         this.AV29Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP1_UserLogin=this.AV8UserLogin;
         aP2_UserName=this.AV11UserName;
         aP3_AuthenticationType=this.AV20AuthenticationType;
         aP4_Errors=this.AV29Errors;
      }

      protected override void ExecutePrivate( )
      {
         // Lowercasing first makes the parsed parts and the namespace comparison case-insensitive;
         // e.g. 'Repo\Local\John' becomes 'repo\local\john'.
         AV8UserLogin = StringUtil.Lower( AV8UserLogin) ;
         if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++GAMValidUserLogin ====== START  ---") ;
            context.StatusMessage( "GAMTrace-Parm1:"+StringUtil.Str( (decimal)(AV14CacheRepository.gxTpr_Id), 9, 0)) ;
            context.StatusMessage( "GAMTrace-Parm2:"+AV8UserLogin) ;
         }
         // A blank login stops at error 6 before any parsing.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV8UserLogin), "") == 0 )
         {
            AV15Error = new SdtErrorSDT(context);
            AV15Error.gxTpr_Code = 6;
            AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV15Error.gxTpr_Code);
            AV29Errors.Add(AV15Error, 0);
            cleanup( );
            if (true) return;
         }
         // Positions are 1-based. In 'repo\local\john' the first backslash is at 5, so the
         // namespace is 'repo'; with no backslash the namespace stays empty.
         AV23Index = (short)(StringUtil.StringSearch( AV8UserLogin, "\\", 1));
         if ( AV23Index > 0 )
         {
            AV25UserNameSpace = StringUtil.Substring( AV8UserLogin, 1, AV23Index-1);
         }
         // The second search starts just after the first backslash, or at position 1 if there was
         // none.
         AV23Index = (short)(AV23Index+1);
         AV26Index2 = (short)(StringUtil.StringSearch( AV8UserLogin, "\\", AV23Index));
         if ( AV26Index2 > 0 )
         {
            // Continuing the example: the second backslash is at 11, so the length is 11 - 6 = 5
            // and the auth type is 'local'. The username starts at 12 and is 'john'.
            AV27Lenght = (short)(AV26Index2-AV23Index);
            AV28UserAuthTypeName = StringUtil.Substring( AV8UserLogin, AV23Index, AV27Lenght);
            AV26Index2 = (short)(AV26Index2+1);
            AV27Lenght = (short)(StringUtil.Len( AV8UserLogin));
            AV11UserName = StringUtil.Trim( StringUtil.Substring( AV8UserLogin, AV26Index2, AV27Lenght));
            // A trailing backslash with nothing after it, as in 'repo\local\', leaves the username
            // blank and gives error 79.
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV11UserName), "") == 0 )
            {
               AV15Error = new SdtErrorSDT(context);
               AV15Error.gxTpr_Code = 79;
               AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV15Error.gxTpr_Code);
               AV29Errors.Add(AV15Error, 0);
            }
         }
         else
         {
            // With fewer than two backslashes the auth type is blank and the username is never
            // set, so it comes back empty.
            AV28UserAuthTypeName = "";
         }
         if ( AV29Errors.Count == 0 )
         {
            // The auth type name is passed by ref, so the validator can change it; the resolved
            // authentication type is returned by this procedure as is.
            new GeneXus.Security.API.gamvalidrepositoryauthenticationtype(context ).execute(  AV14CacheRepository,  true, out  AV32MasterAuthRepositoryGUID, ref  AV28UserAuthTypeName, out  AV20AuthenticationType, out  AV31isValidAuthType) ;
            if ( AV31isValidAuthType )
            {
               // The login is already lowercased, so the repository namespace is lowercased too
               // before the exact comparison. A login with no namespace part fails with 53 unless
               // the repository namespace is empty.
               if ( StringUtil.StrCmp(AV25UserNameSpace, StringUtil.Lower( AV14CacheRepository.gxTpr_Namespace)) != 0 )
               {
                  AV15Error = new SdtErrorSDT(context);
                  AV15Error.gxTpr_Code = 53;
                  AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV15Error.gxTpr_Code);
                  AV29Errors.Add(AV15Error, 0);
               }
            }
            else
            {
               // An invalid authentication type gives error 3, and the namespace is then not
               // compared.
               AV15Error = new SdtErrorSDT(context);
               AV15Error.gxTpr_Code = 3;
               AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV15Error.gxTpr_Code);
               AV29Errors.Add(AV15Error, 0);
            }
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV8UserLogin), "") == 0 )
            {
               AV15Error = new SdtErrorSDT(context);
               AV15Error.gxTpr_Code = 6;
               AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV15Error.gxTpr_Code);
               AV29Errors.Add(AV15Error, 0);
            }
         }
         if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&UserName:"+AV11UserName) ;
            context.StatusMessage( "GAMTrace-&AuthenticationType:"+AV20AuthenticationType.ToJSonString(false, true)) ;
            context.StatusMessage( "GAMTrace-&Errors:"+AV29Errors.ToJSonString(false)) ;
            context.StatusMessage( "GAMTrace-==++-GAMValidUserLogin ====== END !!!") ;
         }
         cleanup( );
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
      /// Resets the outputs and the parsed parts; the namespace must start empty because the parser
      /// sets it only when a backslash is found.
      /// </summary>
      public override void initialize( )
      {
         AV11UserName = "" ;
         AV20AuthenticationType = new SdtCacheRepository_Authentication(context);
         AV29Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV15Error = new SdtErrorSDT(context);
         AV25UserNameSpace = "" ;
         AV28UserAuthTypeName = "" ;
         AV32MasterAuthRepositoryGUID = "" ;
      }

      /// <summary>
      /// Character positions and lengths used while splitting the login.
      /// </summary>
      private short AV23Index ;
      private short AV26Index2 ;
      private short AV27Lenght ;
      private string AV25UserNameSpace ;
      private string AV28UserAuthTypeName ;
      private string AV32MasterAuthRepositoryGUID ;
      private bool AV31isValidAuthType ;
      private string AV8UserLogin ;
      private string AV11UserName ;
      private SdtCacheRepository AV14CacheRepository ;
      private string aP1_UserLogin ;
      private SdtCacheRepository_Authentication AV20AuthenticationType ;
      private GXBaseCollection<SdtErrorSDT> AV29Errors ;
      private SdtErrorSDT AV15Error ;
      private string aP2_UserName ;
      private SdtCacheRepository_Authentication aP3_AuthenticationType ;
      private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
   }

}
