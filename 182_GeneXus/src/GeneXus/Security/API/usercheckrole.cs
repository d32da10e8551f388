/*
 * Tells whether the current session holds a role with the given name, comparing trimmed,
 * lower-cased names so that " Admin" and "admin" count as equal. ExecutePrivate first fetches the
 * repository connection and stops with the result still false if that returns any error. It then
 * reads the session with mode GET and type 1 and walks its roles list from index 1, stopping at
 * the first match. Errors from the session read are passed to gamsaverepositoryerror before
 * cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Notifications;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Security.API;
using GeneXus.Services;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   /// <summary>
   /// The result field starts false in both entry points, so every early exit reports that the role
   /// is not held.
   /// </summary>
   public class usercheckrole : GXProcedure
   {
      public usercheckrole( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public usercheckrole( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_RoleName ,
                           out bool aP1_isOK )
      {
         this.AV8RoleName = aP0_RoleName;
         this.AV9isOK = false ;
         initialize();
         ExecutePrivate();
         aP1_isOK=this.AV9isOK;
      }

      /// <summary>
      /// Routes through execute with a field as the out target, then returns the same result that
      /// execute stored.
      /// </summary>
      public bool executeUdp( string aP0_RoleName )
      {
         execute(aP0_RoleName, out aP1_isOK);
         return AV9isOK ;
      }

      public void executeSubmit( string aP0_RoleName ,
                                 out bool aP1_isOK )
      {
         this.AV8RoleName = aP0_RoleName;
         this.AV9isOK = false ;
         SubmitImpl();
         aP1_isOK=this.AV9isOK;
      }

      protected override void ExecutePrivate( )
      {
         // Errors from this step end the run before the error-saving step below, so they are not
         // passed to gamsaverepositoryerror.
         new gamgetrepositoryconnection(context ).execute( ref  AV13CacheRepository, out  AV15CacheConnectionCli, out  AV11Errors) ;
         if ( AV11Errors.Count > 0 )
         {
            this.cleanup();
            if (true) return;
         }
         AV9isOK = false;
         AV14SessionPar.gxTpr_Mode = "GET";
         AV14SessionPar.gxTpr_Type = 1;
         new gamsessionapiread(context ).execute( AV13CacheRepository, AV14SessionPar, out  AV10Session, out  AV11Errors) ;
         if ( AV11Errors.Count == 0 )
         {
            // Roles are indexed from 1 and the loop runs up to Count inclusive; with no roles it
            // does not run and the result stays false.
            AV16GXV1 = 1;
            while ( AV16GXV1 <= AV10Session.gxTpr_Roles.Count )
            {
               AV12RoleItem = ((SdtSessionRoleSDT)AV10Session.gxTpr_Roles.Item(AV16GXV1));
               // Both sides are lower-cased and trimmed before an exact compare, e.g. a role named
               // "Manager " matches a request for "manager".
               if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV12RoleItem.gxTpr_Name)), StringUtil.Trim( StringUtil.Lower( AV8RoleName))) == 0 )
               {
                  AV9isOK = true;
                  if (true) break;
               }
               AV16GXV1 = (int)(AV16GXV1+1);
            }
         }
         // Only errors from the session read can reach this point, since connection errors already
         // returned above.
         if ( AV11Errors.Count > 0 )
         {
            new gamsaverepositoryerror(context ).execute( AV11Errors) ;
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
         AV13CacheRepository = new SdtCacheRepository(context);
         AV15CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV14SessionPar = new SdtAPISessionParSDT(context);
         AV10Session = new SdtSessionSDT(context);
         AV12RoleItem = new SdtSessionRoleSDT(context);
      }

      private int AV16GXV1 ;
      private string AV8RoleName ;
      private bool AV9isOK ;
      private bool aP1_isOK ;
      private SdtCacheRepository AV13CacheRepository ;
      private SdtCacheConnectionCli AV15CacheConnectionCli ;
      private GXBaseCollection<SdtErrorSDT> AV11Errors ;
      private SdtAPISessionParSDT AV14SessionPar ;
      private SdtSessionSDT AV10Session ;
      private SdtSessionRoleSDT AV12RoleItem ;
   }

}
