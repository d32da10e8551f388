using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Programs.genexussecuritycommon;
namespace Jalnora.Security.API
{
   public class gamvaliduserlogin : GXProcedure
   {
      public gamvaliduserlogin( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
			context.SetDefaultTheme("Modern");
      }

      public gamvaliduserlogin( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The login is passed by ref because it comes back lowercased; the user name starts empty
      /// and is filled only when the login contains two backslashes.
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
         this.AV29Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP1_UserLogin=this.AV8UserLogin;
         aP2_UserName=this.AV11UserName;
         aP3_AuthenticationType=this.AV20AuthenticationType;
         aP4_Errors=this.AV29Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                       ref string aP1_UserLogin ,
                                                       out string aP2_UserName ,
                                                       out SdtCacheRepository_Authentication aP3_AuthenticationType )
      {
         this.AV14CacheRepository = aP0_CacheRepository;
         this.AV8UserLogin = aP1_UserLogin;
         this.AV11UserName = "" ;
         this.AV20AuthenticationType = new SdtCacheRepository_Authentication(context) ;
         this.AV29Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP1_UserLogin=this.AV8UserLogin;
         aP2_UserName=this.AV11UserName;
         aP3_AuthenticationType=this.AV20AuthenticationType;
         aP4_Errors=this.AV29Errors;
         return AV29Errors ;
      }

      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 ref string aP1_UserLogin ,
                                 out string aP2_UserName ,
                                 out SdtCacheRepository_Authentication aP3_AuthenticationType ,
                                 out GXBaseCollection<SdtErrorSDT> aP4_Errors )
      {
         gamvaliduserlogin objgamvaliduserlogin;
         objgamvaliduserlogin = new gamvaliduserlogin();
         objgamvaliduserlogin.AV14CacheRepository = aP0_CacheRepository;
         objgamvaliduserlogin.AV8UserLogin = aP1_UserLogin;
         objgamvaliduserlogin.AV11UserName = "" ;
         objgamvaliduserlogin.AV20AuthenticationType = new SdtCacheRepository_Authentication(context) ;
         objgamvaliduserlogin.AV29Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objgamvaliduserlogin.context.SetSubmitInitialConfig(context);
         objgamvaliduserlogin.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objgamvaliduserlogin);
         aP1_UserLogin=this.AV8UserLogin;
         aP2_UserName=this.AV11UserName;
         aP3_AuthenticationType=this.AV20AuthenticationType;
         aP4_Errors=this.AV29Errors;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamvaliduserlogin)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // Lowercasing comes first, so every later comparison sees lowercase login parts.
         AV8UserLogin = StringUtil.Lower( AV8UserLogin);
         // An empty login stops at once with error 6 and skips every other check.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8UserLogin)) )
         {
            AV15Error = new SdtErrorSDT(context);
            AV15Error.gxTpr_Code = 6;
            AV15Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV15Error.gxTpr_Code);
            AV29Errors.Add(AV15Error, 0);
            cleanup();
            return  ;
         }
         // Positions are 1-based and kept in short. Example: "corp\local\alice" finds the first
         // backslash at 5, which gives the namespace "corp". With no backslash the result is 0,
         // and the namespace keeps its initialized empty value.
         AV23Index = (short)(StringUtil.StringSearch( AV8UserLogin, "\\", 1));
         if ( AV23Index > 0 )
         {
            AV25UserNameSpace = StringUtil.Substring( AV8UserLogin, 1, AV23Index-1);
         }
         // The second search starts just after the first backslash; with none found, it starts at
         // position 1.
         AV23Index = (short)(AV23Index+1);
         AV26Index2 = (short)(StringUtil.StringSearch( AV8UserLogin, "\\", AV23Index));
         if ( AV26Index2 > 0 )
         {
            // Continuing the example: the second backslash is at 11, so the length is 11-6 = 5 and
            // the auth type is "local". The user name starts at 12, giving "alice".
            AV27Lenght = (short)(AV26Index2-AV23Index);
            AV28UserAuthTypeName = StringUtil.Substring( AV8UserLogin, AV23Index, AV27Lenght);
            AV26Index2 = (short)(AV26Index2+1);
            AV27Lenght = (short)(StringUtil.Len( AV8UserLogin));
            AV11UserName = StringUtil.Trim( StringUtil.Substring( AV8UserLogin, AV26Index2, AV27Lenght));
            // Error 79 covers a login that ends in its second backslash, as in "corp\local\".
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11UserName)) )
            {
               AV15Error = new SdtErrorSDT(context);
               AV15Error.gxTpr_Code = 79;
               AV15Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV15Error.gxTpr_Code);
               AV29Errors.Add(AV15Error, 0);
            }
         }
         else
         {
            // With fewer than two backslashes, both the auth type and the returned user name stay
            // empty. For "local\alice", "local" becomes the namespace and the user name is empty.
            AV28UserAuthTypeName = "";
         }
         // The repository checks run only when the parsing above added no error.
         if ( AV29Errors.Count == 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV28UserAuthTypeName)) )
            {
               // The default name is lowercased to match the lowercased login, because the
               // comparison below is case-sensitive.
               AV28UserAuthTypeName = StringUtil.Lower( AV14CacheRepository.gxTpr_Defaultauthenticationtypename);
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV28UserAuthTypeName)) )
            {
               AV13AuthTypeOK = false;
               AV32GXV1 = 1;
               // Linear 1-based scan that stops at the first entry whose trimmed name equals the
               // requested type. Repository entries therefore need lowercase names to match.
               while ( AV32GXV1 <= AV14CacheRepository.gxTpr_Authentications.Count )
               {
                  AV20AuthenticationType = ((SdtCacheRepository_Authentication)AV14CacheRepository.gxTpr_Authentications.Item(AV32GXV1));
                  // The loop variable is also the returned authentication entry. On a match it is
                  // the matched entry; with no match it is the last entry examined, or the empty
                  // initial object if the collection is empty.
                  if ( StringUtil.StrCmp(StringUtil.Trim( AV20AuthenticationType.gxTpr_Name), StringUtil.Trim( AV28UserAuthTypeName)) == 0 )
                  {
                     AV13AuthTypeOK = true;
                     if (true) break;
                  }
                  AV32GXV1 = (int)(AV32GXV1+1);
               }
               if ( AV13AuthTypeOK )
               {
                  // Both sides are lowercase. A login without a namespace part compares "" here,
                  // so it passes only if the repository namespace is blank; otherwise error 53 is
                  // added.
                  if ( StringUtil.StrCmp(AV25UserNameSpace, StringUtil.Lower( AV14CacheRepository.gxTpr_Namespace)) == 0 )
                  {
                  }
                  else
                  {
                     AV15Error = new SdtErrorSDT(context);
                     AV15Error.gxTpr_Code = 53;
                     AV15Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV15Error.gxTpr_Code);
                     AV29Errors.Add(AV15Error, 0);
                  }
               }
               else
               {
                  // Error 35: the requested or default authentication type is not among the
                  // repository's authentications.
                  AV15Error = new SdtErrorSDT(context);
                  AV15Error.gxTpr_Code = 35;
                  AV15Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV15Error.gxTpr_Code);
                  AV29Errors.Add(AV15Error, 0);
               }
            }
            else
            {
               // Error 3: there is no authentication type in the login and no default in the
               // repository.
               AV15Error = new SdtErrorSDT(context);
               AV15Error.gxTpr_Code = 3;
               AV15Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV15Error.gxTpr_Code);
               AV29Errors.Add(AV15Error, 0);
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8UserLogin)) )
            {
               AV15Error = new SdtErrorSDT(context);
               AV15Error.gxTpr_Code = 6;
               AV15Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV15Error.gxTpr_Code);
               AV29Errors.Add(AV15Error, 0);
            }
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets the namespace and auth type to empty for each run, so a login without those parts
      /// compares them as "".
      /// </summary>
      public override void initialize( )
      {
         AV15Error = new SdtErrorSDT(context);
         AV25UserNameSpace = "";
         AV28UserAuthTypeName = "";
         context.Gx_err = 0;
      }

      private short AV23Index ;
      private short AV26Index2 ;
      private short AV27Lenght ;
      private int AV32GXV1 ;
      private string AV25UserNameSpace ;
      private string AV28UserAuthTypeName ;
      private bool AV13AuthTypeOK ;
      private string AV8UserLogin ;
      private string AV11UserName ;
      private string aP1_UserLogin ;
      private string aP2_UserName ;
      private SdtCacheRepository_Authentication aP3_AuthenticationType ;
      private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV29Errors ;
      private SdtCacheRepository AV14CacheRepository ;
      private SdtCacheRepository_Authentication AV20AuthenticationType ;
      private SdtErrorSDT AV15Error ;
   }

}
