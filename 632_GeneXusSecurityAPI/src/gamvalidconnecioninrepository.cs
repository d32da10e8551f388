/*
 * Checks a client connection against a cached repository and returns a collection holding at most
 * one error, which stays empty when the connection is accepted. Checks run in order and stop at
 * the first failure. First the repository GUID must equal the client's repository, otherwise code
 * 2. Next a server connection whose name matches must exist, otherwise code 30. Then the usernames
 * must be equal, otherwise code 32. Last the passwords must be equal, otherwise code 33. The error
 * messages come from gxdomaingamerrormessages, and codes 2, 32 and 33 insert a value into the
 * text.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using System;
namespace GeneXus.Security.API {
public class gamvalidconnecioninrepository : GXProcedure
   {
      public gamvalidconnecioninrepository( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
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
         // initialize runs next and assigns a new collection to AV14Errors. The object handed back
         // through aP2_Errors is that later one.
         this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecuteImpl();
         aP2_Errors=this.AV14Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                       SdtCacheConnectionCli aP1_CacheConnectionCli )
      {
         // The errors go out through the unused field aP2_Errors and also come back as the return
         // value.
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

      protected override void ExecutePrivate()
      {
         if ( StringUtil.StrCmp(AV19CacheRepository.gxTpr_Guid, AV17CacheConnectionCli.gxTpr_Repository) == 0 )
         {
            // Connections is indexed from 1 through Count, so the loop starts at 1 and includes
            // Count.
            AV20GXV1 = 1;
            while ( AV20GXV1 <= AV19CacheRepository.gxTpr_Connections.Count )
            {
               AV18ConnectionSrv = ((SdtCacheConnectionSrv)AV19CacheRepository.gxTpr_Connections.Item(AV20GXV1));
               // The names are compared after lowering both, so "Prod" matches "prod". The first
               // match wins, and break ends the search.
               if ( StringUtil.StrCmp(StringUtil.Lower( AV18ConnectionSrv.gxTpr_Name), StringUtil.Lower( AV17CacheConnectionCli.gxTpr_Name)) == 0 )
               {
                  AV16CacheConnectionSrv = AV18ConnectionSrv;
                  break;
               }
               AV20GXV1 = (int)(AV20GXV1+1);
            }
            // If nothing matched, AV16CacheConnectionSrv still holds the object assigned in
            // initialize. Its Name decides whether code 30 is raised.
            if ( string.IsNullOrEmpty(StringUtil.RTrim( AV16CacheConnectionSrv.gxTpr_Name)) )
            {
               AV8Error = new SdtErrorSDT(context);
               AV8Error.gxTpr_Code = 30;
               AV8Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV8Error.gxTpr_Code);
               AV14Errors.Add(AV8Error, 0);
            }
         }
         else
         {
            AV8Error = new SdtErrorSDT(context);
            AV8Error.gxTpr_Code = 2;
            // The code 2 message is formatted with the repository's GUID as the only filled
            // argument.
            AV8Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV8Error.gxTpr_Code), AV19CacheRepository.gxTpr_Guid, "", "", "", "", "", "", "", "");
            AV14Errors.Add(AV8Error, 0);
         }
         // The credentials are compared only when no repository or connection error was added.
         // That is why at most one error is ever returned.
         if ( AV14Errors.Count == 0 )
         {
            // The usernames go straight to StrCmp without lowering, unlike the connection names
            // above.
            if ( StringUtil.StrCmp(AV16CacheConnectionSrv.gxTpr_Username, AV17CacheConnectionCli.gxTpr_Username) == 0 )
            {
               // The password is checked only after the usernames are equal, so a wrong username
               // reports code 32 even if the password is also wrong.
               if ( StringUtil.StrCmp(AV16CacheConnectionSrv.gxTpr_Userpassword, AV17CacheConnectionCli.gxTpr_Userpassword) != 0 )
               {
                  AV8Error = new SdtErrorSDT(context);
                  AV8Error.gxTpr_Code = 33;
                  // Both credential errors, code 33 here and code 32 below, format the client's
                  // username into the message.
                  AV8Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV8Error.gxTpr_Code), AV17CacheConnectionCli.gxTpr_Username, "", "", "", "", "", "", "", "");
                  AV14Errors.Add(AV8Error, 0);
               }
            }
            else
            {
               AV8Error = new SdtErrorSDT(context);
               AV8Error.gxTpr_Code = 32;
               AV8Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV8Error.gxTpr_Code), AV17CacheConnectionCli.gxTpr_Username, "", "", "", "", "", "", "", "");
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
