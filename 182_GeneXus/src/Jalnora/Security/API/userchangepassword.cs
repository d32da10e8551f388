/*
 * Changes a user's password after checking the current session, and returns an ok flag with any
 * errors. execute stores the user and both passwords, creates empty repository, connection and
 * session objects in initialize, then runs executePrivate. executePrivate loads the repository
 * connection and stops on errors, then loads the session. A session with status "P" is checked for
 * expiry, for being non-anonymous, and (through S111) for belonging to the same user before
 * gamuserchangepassword runs. For any other status, gamuserchangepassword is called directly, and
 * its flag and errors become the result.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using System.Xml.Serialization;
using System.Threading;
namespace Jalnora.Security.API {
   public class userchangepassword : GXProcedure
   {
      /// <summary>
      /// Owns a fresh context, so cleanup closes its connections (IsMain true).
      /// </summary>
      public userchangepassword( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Shares the caller's context and leaves its connections open.
      /// </summary>
      public userchangepassword( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( SdtUserSDT aP0_User ,
                           string aP1_UserPassword ,
                           string aP2_UserPasswordNew ,
                           out bool aP3_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP4_Errors )
      {
         this.AV38User = aP0_User;
         this.AV10UserPassword = aP1_UserPassword;
         this.AV14UserPasswordNew = aP2_UserPasswordNew;
         this.AV37isOK = false ;
         this.AV33Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         try
         {
            executePrivate();
         }
         finally
         {
         }
         aP3_isOK=this.AV37isOK;
         aP4_Errors=this.AV33Errors;
      }

      /// <summary>
      /// Returns the errors and reports the flag through the out parameter; aP4_Errors only absorbs
      /// the last out argument.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
                                                       string aP1_UserPassword ,
                                                       string aP2_UserPasswordNew ,
                                                       out bool aP3_isOK )
      {
         execute(aP0_User, aP1_UserPassword, aP2_UserPasswordNew, out aP3_isOK, out aP4_Errors);
         return AV33Errors ;
      }

      /// <summary>
      /// Queues a separate instance on the thread pool and returns at once. The out values come
      /// from this instance's fields, not from the queued run.
      /// </summary>
      public void executeSubmit( SdtUserSDT aP0_User ,
                                 string aP1_UserPassword ,
                                 string aP2_UserPasswordNew ,
                                 out bool aP3_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP4_Errors )
      {
         userchangepassword objuserchangepassword;
         objuserchangepassword = new userchangepassword();
         objuserchangepassword.AV38User = aP0_User;
         objuserchangepassword.AV10UserPassword = aP1_UserPassword;
         objuserchangepassword.AV14UserPasswordNew = aP2_UserPasswordNew;
         objuserchangepassword.AV37isOK = false ;
         objuserchangepassword.AV33Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objuserchangepassword.context.SetSubmitInitialConfig(context);
         objuserchangepassword.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objuserchangepassword);
         aP3_isOK=this.AV37isOK;
         aP4_Errors=this.AV33Errors;
      }

      /// <summary>
      /// Logs an exception from the background run and rethrows it on the worker thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((userchangepassword)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         AV37isOK = false;
         AV33Errors.Clear();
         // Fills the repository created in initialize by ref. Any error ends the run with isOK
         // false.
         new Jalnora.Security.API.gamgetrepositoryconnection(context).execute( ref  AV12CacheRepository, out  AV24CacheConnectionCli, out  AV33Errors) ;
         if ( AV33Errors.Count > 0 )
         {
            cleanup();
            if (true) return;
         }
         // Errors from loading the session are cleared right after the call, so the outcome
         // depends only on the checks and calls below.
         new Jalnora.Security.API.gamloadsession(context).execute( AV12CacheRepository, out  AV41Session, out  AV33Errors) ;
         AV33Errors.Clear();
         if ( StringUtil.StrCmp(AV41Session.gxTpr_Status, "P") == 0 )
         {
            // Expiry compares the current time from the context with the session's Expires value.
            // A session whose expiry is earlier than now gets code 13 and no password change.
            AV42Now = DateTimeUtil.Now( context);
            if ( AV42Now > AV41Session.gxTpr_Expires )
            {
               AV8Error = new SdtErrorSDT(context);
               AV8Error.gxTpr_Code = 13;
               AV8Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV8Error.gxTpr_Code);
               AV33Errors.Add(AV8Error, 0);
            }
            else
            {
               if ( ! AV41Session.gxTpr_Isanonymous && ( StringUtil.StrCmp(AV41Session.gxTpr_Status, "P") == 0 ) )
               {
                  // returnInSub is never set by S111, so the run continues and reaches the final
                  // cleanup.
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               else
               {
                  // Code 162 is added when the session is anonymous.
                  AV8Error = new SdtErrorSDT(context);
                  AV8Error.gxTpr_Code = 162;
                  AV8Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV8Error.gxTpr_Code);
                  AV33Errors.Add(AV8Error, 0);
               }
            }
         }
         else
         {
            // Sessions whose status is not "P" skip the expiry and ownership checks and go
            // straight to the change.
            new Jalnora.Security.API.gamuserchangepassword(context).execute( AV12CacheRepository, AV38User, AV10UserPassword, AV14UserPasswordNew, out  AV37isOK, out  AV33Errors) ;
         }
         cleanup();
      }

      /// <summary>
      /// Allows the change only when the user's GUID matches the session user's GUID, compared
      /// exactly with StrCmp. Otherwise code 5 is added and isOK stays false.
      /// </summary>
      protected void S111( )
      {
         /* 'USERCANCHANGEPASSWORD' Routine */
         if ( StringUtil.StrCmp(AV38User.gxTpr_Guid, AV41Session.gxTpr_User.gxTpr_Guid) == 0 )
         {
            new Jalnora.Security.API.gamuserchangepassword(context).execute( AV12CacheRepository, AV38User, AV10UserPassword, AV14UserPasswordNew, out  AV37isOK, out  AV33Errors) ;
         }
         else
         {
            AV8Error = new SdtErrorSDT(context);
            AV8Error.gxTpr_Code = 5;
            AV8Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV8Error.gxTpr_Code);
            AV33Errors.Add(AV8Error, 0);
         }
      }

      /// <summary>
      /// Reached on every exit from executePrivate; it closes connections only for an instance that
      /// owns its context.
      /// </summary>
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
         AV12CacheRepository = new SdtCacheRepository(context);
         AV24CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV41Session = new SdtSessionSDT(context);
         // The time starts at DateTime.MinValue and is replaced by the current time before any
         // comparison.
         AV42Now = (DateTime)(DateTime.MinValue);
         AV8Error = new SdtErrorSDT(context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV10UserPassword ;
      private string AV14UserPasswordNew ;
      private DateTime AV42Now ;
      private bool AV37isOK ;
      private bool returnInSub ;
      private bool aP3_isOK ;
      private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV33Errors ;
      private SdtCacheRepository AV12CacheRepository ;
      private SdtCacheConnectionCli AV24CacheConnectionCli ;
      private SdtErrorSDT AV8Error ;
      private SdtUserSDT AV38User ;
      private SdtSessionSDT AV41Session ;
   }

}
