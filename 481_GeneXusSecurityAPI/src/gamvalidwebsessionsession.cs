/*
 * Checks whether a web session held in an SdtSessionSDT may still be used, collects the reasons it
 * may not as ErrorSDT entries, and tears the session down when it fails. The caller passes a cache
 * repository for settings, a flag that picks between the two session-ending procedures, a save
 * flag and the session by reference; the session and the error collection are copied back to the
 * caller after the run. ExecutePrivate runs the checks in order, and each later check runs only
 * while the error collection is still empty. An empty collection sends the session through
 * gamvalidsessionexpired and possibly gamsavewebsessionsession; a non-empty one sends it to the
 * session-ending and cookie-deletion procedures.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
   /// <summary>
   /// Class gamvalidwebsessionsession
   /// </summary>
   public class gamvalidwebsessionsession : GXProcedure
   {
      /// <summary>
      /// Holds the session status as it was on entry, before gamvalidsessionexpired can change the
      /// session, so that procedure still receives the original value.
      /// </summary>
      String AV19OLDSessionStatus;
      DateTime AV18Now;
      bool AV17UseNewLUW;
      bool AV16isSaveWebSession;
      bool AV10isExternalTokenUpdated;
      bool AV11isExpired;
      bool AV12isExpiredNow;
      String AV9IPAddress;
      SdtCacheRepository AV8CacheRepository;
      SdtSessionSDT AV15Session;
      SdtSessionSDT aP3_Session;
      GXBaseCollection<SdtErrorSDT> AV14Errors;
      SdtErrorSDT AV13Error;
      GXBaseCollection<SdtErrorSDT> aP4_Errors;

      public gamvalidwebsessionsession( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public gamvalidwebsessionsession(IGxContext context)
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Copies the arguments into fields, runs the checks, then writes the possibly replaced
      /// session and the error list back through the ref and out parameters.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           bool aP1_UseNewLUW ,
                           bool aP2_isSaveWebSession ,
                           ref SdtSessionSDT aP3_Session ,
                           out GXBaseCollection<SdtErrorSDT> aP4_Errors )
      {
         this.AV8CacheRepository = aP0_CacheRepository;
         this.AV17UseNewLUW = aP1_UseNewLUW;
         this.AV16isSaveWebSession = aP2_isSaveWebSession;
         this.AV15Session = aP3_Session;
         this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         // initialize builds a fresh error collection again, so every run starts with no errors
         // whatever was assigned just above.
         initialize();
         ExecuteImpl();
         aP3_Session=this.AV15Session;
         aP4_Errors=this.AV14Errors;
      }

      /// <summary>
      /// Same as execute, but it returns the error collection and uses the aP4_Errors field as the
      /// target of the out argument.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                       bool aP1_UseNewLUW ,
                                                       bool aP2_isSaveWebSession ,
                                                       ref SdtSessionSDT aP3_Session )
      {
         execute(aP0_CacheRepository, aP1_UseNewLUW, aP2_isSaveWebSession, ref aP3_Session, out aP4_Errors);
         return AV14Errors ;
      }

      /// <summary>
      /// Loads the same fields as execute but runs through SubmitImpl, and copies the session and
      /// errors back after that call returns.
      /// </summary>
      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 bool aP1_UseNewLUW ,
                                 bool aP2_isSaveWebSession ,
                                 ref SdtSessionSDT aP3_Session ,
                                 out GXBaseCollection<SdtErrorSDT> aP4_Errors )
      {
         this.AV8CacheRepository = aP0_CacheRepository;
         this.AV17UseNewLUW = aP1_UseNewLUW;
         this.AV16isSaveWebSession = aP2_isSaveWebSession;
         this.AV15Session = aP3_Session;
         this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP3_Session=this.AV15Session;
         aP4_Errors=this.AV14Errors;
      }

      protected override void ExecutePrivate( )
      {
         // Tracing writes the input flags and the session JSON before the checks and the error
         // JSON after them. It is enabled by any value above zero.
         if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++GAMValidWebSessionSession ====== START ---");
            context.StatusMessage( "GAMTrace-Parm2:"+StringUtil.BoolToStr( AV17UseNewLUW));
            context.StatusMessage( "GAMTrace-Parm3:"+StringUtil.BoolToStr( AV16isSaveWebSession));
            context.StatusMessage( "GAMTrace-Parm4:"+AV15Session.ToJSonString(false, true));
         }
         AV18Now = DateTimeUtil.Now( context);
         AV19OLDSessionStatus = AV15Session.gxTpr_Status;
         // Any status other than "A" adds error 16, and that error blocks every later check in
         // this method.
         if ( StringUtil.StrCmp(AV15Session.gxTpr_Status, "A") != 0 )
         {
            AV13Error = new SdtErrorSDT(context);
            AV13Error.gxTpr_Code = 16;
            AV13Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV13Error.gxTpr_Code);
            AV14Errors.Add(AV13Error, 0);
         }
         // The address check runs only for sessions of type 1, only when the repository enables
         // expiry on IP change, and only if no error was found yet. A remote address that differs
         // from the session's initial address adds error 119.
         if ( AV14Errors.Count == 0 && ( AV15Session.gxTpr_Type == 1 ) && AV8CacheRepository.gxTpr_Sessionexpiresonipchange )
         {
            AV9IPAddress = context.GetRemoteAddress( );
            if ( StringUtil.StrCmp(AV15Session.gxTpr_Initialipaddress, AV9IPAddress) != 0 )
            {
               AV13Error = new SdtErrorSDT(context);
               AV13Error.gxTpr_Code = 119;
               AV13Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV13Error.gxTpr_Code);
               AV14Errors.Add(AV13Error, 0);
            }
         }
         if ( AV14Errors.Count == 0 )
         {
            // The expiry check is skipped for auto-registered users and for the repository's
            // anonymous user. Both GUIDs are trimmed first, so padding does not break the match.
            if ( ! AV15Session.gxTpr_User.gxTpr_Isautoregistereduser && ( StringUtil.StrCmp(StringUtil.Trim( AV15Session.gxTpr_User.gxTpr_Guid), StringUtil.Trim( AV8CacheRepository.gxTpr_Anonymoususerguid)) != 0 ) )
            {
               // The out argument replaces the error collection with the one this procedure
               // returns, so any later count test reads its result.
               new gamvalidsessionexpired(context ).execute(  AV8CacheRepository,  false,  AV17UseNewLUW,  AV19OLDSessionStatus, ref  AV15Session, out  AV10isExternalTokenUpdated, out  AV11isExpired, out  AV12isExpiredNow, out  AV14Errors) ;
               if ( AV14Errors.Count == 0 && AV10isExternalTokenUpdated )
               {
                  // The session is saved again only when the expiry check reports an updated
                  // external token and added no error.
                  new gamsavewebsessionsession(context ).execute(  AV8CacheRepository,  AV16isSaveWebSession,  AV15Session, out  AV14Errors) ;
               }
            }
         }
         else
         {
            // Reached only when a check failed. A session whose status is "T" is left as it is;
            // any other session is ended and its cookie deleted.
            if ( StringUtil.StrCmp(AV15Session.gxTpr_Status, "T") != 0 )
            {
               if ( AV15Session.gxTpr_Sessionindb )
               {
                  // Both procedures take the same arguments, including the time read at the start,
                  // and UseNewLUW only selects which one runs.
                  if ( AV17UseNewLUW )
                  {
                     new gamendsessionsbytokennewluw(context ).execute(  AV8CacheRepository,  AV8CacheRepository.gxTpr_Id,  AV15Session.gxTpr_Token,  AV15Session.gxTpr_Parenttoken,  AV15Session.gxTpr_User.gxTpr_Guid,  AV15Session.gxTpr_Status,  AV18Now,  true);
                  }
                  else
                  {
                     new gamendsessionsbytoken(context ).execute(  AV8CacheRepository,  AV8CacheRepository.gxTpr_Id,  AV15Session.gxTpr_Token,  AV15Session.gxTpr_Parenttoken,  AV15Session.gxTpr_User.gxTpr_Guid,  AV15Session.gxTpr_Status,  AV18Now,  true);
                  }
               }
               // The web session and cookie are deleted even when the session was not stored in
               // the database.
               new gamdeletewebsessionandcookie(context ).execute(  AV8CacheRepository,  false) ;
            }
         }
         if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&Errors:"+AV14Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-==++-GAMValidWebSessionSession ====== END !!!");
         }
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this object built its own context, because a context
      /// passed in is still used by the caller.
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

      public override void initialize( )
      {
         AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV18Now = (DateTime)(DateTime.MinValue);
         AV19OLDSessionStatus = "";
         AV13Error = new SdtErrorSDT(context);
         AV9IPAddress = "";
      }

   }

}
