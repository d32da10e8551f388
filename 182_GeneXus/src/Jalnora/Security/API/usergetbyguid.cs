/*
 * Fetches a user by GUID through userapi "Display" and returns it only if its namespace matches
 * the connected repository's namespace. On a mismatch or an empty GUID, the caller gets an empty
 * user and an error with code 200. If the repository connection fails, its errors are returned as
 * they are and the user stays empty. Trace messages are written only when repository tracing is
 * enabled.
 */
using System;
using System.Threading;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
   public class usergetbyguid : GXProcedure
   {
      public usergetbyguid( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      public usergetbyguid( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_GUID ,
                           out SdtUserSDT aP1_User ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV12GUID = aP0_GUID;
         this.AV13User = new SdtUserSDT(context) ;
         // The fresh collection here is replaced by the one returned from
         // gamgetrepositoryconnection and again by userapi, so callers see the last call's errors.
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP1_User=this.AV13User;
         aP2_Errors=this.AV11Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_GUID ,
                                                       out SdtUserSDT aP1_User )
      {
         this.AV12GUID = aP0_GUID;
         this.AV13User = new SdtUserSDT(context) ;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP1_User=this.AV13User;
         aP2_Errors=this.AV11Errors;
         return AV11Errors ;
      }

      public void executeSubmit( string aP0_GUID ,
                                 out SdtUserSDT aP1_User ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         usergetbyguid objusergetbyguid;
         objusergetbyguid = new usergetbyguid();
         objusergetbyguid.AV12GUID = aP0_GUID;
         objusergetbyguid.AV13User = new SdtUserSDT(context) ;
         objusergetbyguid.AV11Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "jalnora.security") ;
         objusergetbyguid.context.SetSubmitInitialConfig(context);
         objusergetbyguid.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objusergetbyguid);
         aP1_User=this.AV13User;
         aP2_Errors=this.AV11Errors;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            usergetbyguid stateInfoAsusergetbyguid = (usergetbyguid)stateInfo;
            stateInfoAsusergetbyguid.executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // On connection errors the procedure stops at once; the user is the empty instance
         // created by execute.
         new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV11Errors) ;
         if ( AV11Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+UserGetByGUID ====== START ---");
            context.StatusMessage( "GAMTrace-Parm1:"+AV12GUID);
            context.StatusMessage( "GAMTrace-&CacheRepository:"+AV9CacheRepository.ToJSonString(false));
         }
         // A GUID that is null, empty or only trailing blanks skips the lookup and goes straight
         // to error 200.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12GUID)) )
         {
            // The GUID is the only field set, so Display identifies the user by it and fills the
            // same object.
            AV13User.gxTpr_Guid = AV12GUID;
            new userapi(context ).execute(  "Display",  AV13User, out  AV11Errors) ;
            // Both namespaces are trimmed before comparing, so "abc " and "abc" match. If Display
            // left the namespace empty while the repository has one, this counts as a mismatch.
            if ( StringUtil.StrCmp(StringUtil.Trim( AV9CacheRepository.gxTpr_Namespace), StringUtil.Trim( AV13User.gxTpr_Namespace)) != 0 )
            {
               // The user is replaced with an empty one so that no data from another namespace is
               // returned.
               AV13User = new SdtUserSDT(context) ;
               AV10Error = new SdtErrorSDT(context) ;
               AV10Error.gxTpr_Code = 200;
               // The message text is the description of code 200 from the GAM error-message
               // domain.
               AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)AV10Error.gxTpr_Code);
               AV11Errors.Add(AV10Error, 0);
            }
         }
         else
         {
            AV10Error = new SdtErrorSDT(context) ;
            AV10Error.gxTpr_Code = 200;
            AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)AV10Error.gxTpr_Code);
            AV11Errors.Add(AV10Error, 0);
         }
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&User...:"+AV13User.ToJSonString(false));
            context.StatusMessage( "GAMTrace-&Errors:"+AV11Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-==-UserGetByGUID ====== END !!!");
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

      public override void initialize( )
      {
         AV9CacheRepository = new SdtCacheRepository(context);
         AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
         // Gives the error variable an instance even when no error path runs.
         AV10Error = new SdtErrorSDT(context);
         context.Gx_err = 0;
      }

      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV11Errors ;
      private SdtCacheConnectionCli AV8CacheConnectionCli ;
      private SdtCacheRepository AV9CacheRepository ;
      private SdtErrorSDT AV10Error ;
      private SdtUserSDT AV13User ;
      private string AV12GUID ;
      private SdtUserSDT aP1_User ;
   }

}
