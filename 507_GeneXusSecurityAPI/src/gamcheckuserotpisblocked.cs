/*
 * Decides whether a user's one-time-password access is still locked and reports the answer through
 * an out flag and an error list. The entry points copy their inputs into fields and then hand
 * control to the base class, which runs ExecutePrivate. ExecutePrivate reads those fields, sets
 * AV12UserOTPIsLocked and may add error 420 to AV11Errors; the out parameters are copied back
 * after it returns. A lock count of zero means not locked; otherwise the lock clears only once the
 * automatic unlock time has passed since the last lock date. When tracing is on, inputs and
 * results are written as status messages.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Security.API {
   public class gamcheckuserotpisblocked : GXProcedure {
      /// <summary>
      /// Standalone construction builds its own context and loads the data stores. IsMain is true,
      /// so cleanup closes the connections when the run ends.
      /// </summary>
      public gamcheckuserotpisblocked( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested construction shares the caller's context; with IsMain false, cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public gamcheckuserotpisblocked( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// This is the synchronous entry point. The inputs must be stored in fields before
      /// ExecuteImpl, because ExecutePrivate reads only the fields and never the parameters.
      /// initialize runs first and gives each call a fresh error list.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           SdtCacheRepository_Authentication aP1_AuthenticationType ,
                           DateTime aP2_UserOTPLastLockedDate ,
                           short aP3_UserOTPNumberLocked ,
                           out bool aP4_UserOTPIsLocked ,
                           out GXBaseCollection<SdtErrorSDT> aP5_Errors )
      {
         this.AV9CacheRepository = aP0_CacheRepository;
         this.AV8AuthenticationType = aP1_AuthenticationType;
         this.AV13UserOTPLastLockedDate = aP2_UserOTPLastLockedDate;
         this.AV14UserOTPNumberLocked = aP3_UserOTPNumberLocked;
         this.AV12UserOTPIsLocked = false ;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecuteImpl();
         aP4_UserOTPIsLocked=this.AV12UserOTPIsLocked;
         aP5_Errors=this.AV11Errors;
      }

      /// <summary>
      /// Returns the error list as the function result, while the locked flag still comes back
      /// through the out parameter. The aP5_Errors field is passed as the out target, so that field
      /// also holds the list after the call.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                       SdtCacheRepository_Authentication aP1_AuthenticationType ,
                                                       DateTime aP2_UserOTPLastLockedDate ,
                                                       short aP3_UserOTPNumberLocked ,
                                                       out bool aP4_UserOTPIsLocked )
      {
         execute(aP0_CacheRepository, aP1_AuthenticationType, aP2_UserOTPLastLockedDate, aP3_UserOTPNumberLocked, out aP4_UserOTPIsLocked, out aP5_Errors);
         return AV11Errors ;
      }

      /// <summary>
      /// Stores the inputs the same way as execute, but runs through SubmitImpl and does not call
      /// initialize here.
      /// </summary>
      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 SdtCacheRepository_Authentication aP1_AuthenticationType ,
                                 DateTime aP2_UserOTPLastLockedDate ,
                                 short aP3_UserOTPNumberLocked ,
                                 out bool aP4_UserOTPIsLocked ,
                                 out GXBaseCollection<SdtErrorSDT> aP5_Errors )
      {
         this.AV9CacheRepository = aP0_CacheRepository;
         this.AV8AuthenticationType = aP1_AuthenticationType;
         this.AV13UserOTPLastLockedDate = aP2_UserOTPLastLockedDate;
         this.AV14UserOTPNumberLocked = aP3_UserOTPNumberLocked;
         this.AV12UserOTPIsLocked = false ;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP4_UserOTPIsLocked=this.AV12UserOTPIsLocked;
         aP5_Errors=this.AV11Errors;
      }

      protected override void ExecutePrivate( )
      {
         // Tracing is on when Enabletracing is above zero. The lock date is formatted using the
         // language's time_fmt property, as 12-hour time when that property equals "12".
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-"+"==+++GAMCheckUserOTPIsBlocked ====== START ---");
            context.StatusMessage( "GAMTrace-"+"Parm1:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV9CacheRepository.gxTpr_Id), 9, 0)));
            context.StatusMessage( "GAMTrace-"+"Parm2:"+StringUtil.Trim( AV8AuthenticationType.gxTpr_Name));
            context.StatusMessage( "GAMTrace-"+"Parm3:"+context.localUtil.TToC( AV13UserOTPLastLockedDate, 10, 5, (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0), 1, "/", ":", " "));
            context.StatusMessage( "GAMTrace-"+"Parm4:"+StringUtil.Str( (decimal)(AV14UserOTPNumberLocked), 3, 0));
         }
         // Locked is the default. Only the two branches below clear it, so every path that adds
         // error 420 leaves the flag true.
         AV12UserOTPIsLocked = true;
         // A lock count of zero or less means the user was never locked, which the else branch
         // handles by clearing the flag.
         if ( AV14UserOTPNumberLocked > 0 )
         {
            // An unlock time of zero means there is no automatic unlock: the user stays locked and
            // error 420 is reported.
            if ( AV8AuthenticationType.gxTpr_Otp.gxTpr_Automaticotpunlocktime == 0 )
            {
               AV10Error = new SdtErrorSDT(context);
               AV10Error.gxTpr_Code = 420;
               AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV10Error.gxTpr_Code);
               AV11Errors.Add(AV10Error, 0);
            }
            else if ( DateTimeUtil.TAdd( AV13UserOTPLastLockedDate, 60*AV8AuthenticationType.gxTpr_Otp.gxTpr_Automaticotpunlocktime) < DateTimeUtil.Now( context) )
            {
               // Reached when the last lock date plus the unlock time is already in the past. The
               // setting is multiplied by 60 before TAdd, which adds seconds, so the setting
               // counts minutes. Example: locked at 10:00 with a setting of 15 gives 10:15, and a
               // check at 10:16 unlocks. A result exactly equal to now still counts as locked.
               AV12UserOTPIsLocked = false;
            }
            else
            {
               // The user is still inside the unlock window. This reports the same error 420 as
               // the no-automatic-unlock case, so callers cannot tell the two cases apart.
               AV10Error = new SdtErrorSDT(context);
               AV10Error.gxTpr_Code = 420;
               AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV10Error.gxTpr_Code);
               AV11Errors.Add(AV10Error, 0);
            }
         }
         else
         {
            AV12UserOTPIsLocked = false;
         }
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-"+"&UserOTPIsLocked:"+StringUtil.BoolToStr( AV12UserOTPIsLocked));
            context.StatusMessage( "GAMTrace-"+"&Errors:"+AV11Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-"+"==++-GAMCheckUserOTPIsBlocked ====== END !!!");
         }
         // cleanup runs here and not in the entry points. It closes cursors and, for standalone
         // runs, connections.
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
         // Recreates the error list and a blank error object before each synchronous run.
         AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV10Error = new SdtErrorSDT(context);
      }

      private short AV14UserOTPNumberLocked ;
      private DateTime AV13UserOTPLastLockedDate ;
      private bool AV12UserOTPIsLocked ;
      private SdtCacheRepository AV9CacheRepository ;
      private SdtCacheRepository_Authentication AV8AuthenticationType ;
      private GXBaseCollection<SdtErrorSDT> AV11Errors ;
      private SdtErrorSDT AV10Error ;
      private bool aP4_UserOTPIsLocked ;
      private GXBaseCollection<SdtErrorSDT> aP5_Errors ;
   }

}
