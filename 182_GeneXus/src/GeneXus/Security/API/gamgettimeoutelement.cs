/*
 * Maps a timeout type name to a number of minutes through a chain of exact string comparisons. Any
 * name not listed leaves the result at 0. Only "apipaging" reads state: it loads the web session
 * and uses the security policy's web session timeout for an authenticated session, otherwise it
 * falls back to 15.
 */
namespace GeneXus.Security.API {
   using GeneXus;
   using System;
   using GeneXus.Application;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using Jalnora.Security.API;
   public class gamgettimeoutelement : GXProcedure
   {
      public gamgettimeoutelement( )
      {
         // Standalone constructor: creates its own context, and IsMain makes cleanup close
         // connections.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public gamgettimeoutelement( IGxContext context )
      {
         // Uses the caller's context, whose connections cleanup does not close.
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_TimeoutType ,
                           out int aP1_Minutes )
      {
         this.AV8TimeoutType = aP0_TimeoutType;
         this.AV9Minutes = 0 ;
         initialize();
         ExecutePrivate();
         aP1_Minutes=this.AV9Minutes;
      }

      public int executeUdp( string aP0_TimeoutType )
      {
         execute(aP0_TimeoutType, out aP1_Minutes);
         return AV9Minutes ;
      }

      public void executeSubmit( string aP0_TimeoutType ,
                                 out int aP1_Minutes )
      {
         this.AV8TimeoutType = aP0_TimeoutType;
         this.AV9Minutes = 0 ;
         SubmitImpl();
         aP1_Minutes=this.AV9Minutes;
      }

      protected override void ExecutePrivate( )
      {
         /* GeneXus formulas */
         /* Output device settings */
         AV9Minutes = 0;
         /* Start of Source */
         if ( StringUtil.StrCmp(AV8TimeoutType, "apipaging") == 0 )
         {
            // GXt_SdtSessionSDT1 is a temporary for the out parameter, copied into AV10Session
            // afterwards.
            GXt_SdtSessionSDT1 = AV10Session;
            new GeneXus.Security.API.gamreadwebsessionsession(context ).execute( out  GXt_SdtSessionSDT1) ;
            AV10Session = GXt_SdtSessionSDT1;
            // All four must hold: a non-blank token, a non-anonymous session, session type 1 and a
            // non-zero policy timeout. Failing any one gives the 15-minute default.
            if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV10Session.gxTpr_Token)) == false ) && ( ! AV10Session.gxTpr_Isanonymous ) && ( AV10Session.gxTpr_Type == 1 ) && ( AV10Session.gxTpr_Securitypolicy.gxTpr_Websessiontimeout != 0 ) )
            {
               AV9Minutes = AV10Session.gxTpr_Securitypolicy.gxTpr_Websessiontimeout;
            }
            else
            {
               // Example: an anonymous session whose policy timeout is 30 still gets 15 here.
               AV9Minutes = 15;
            }
         }
         else if ( StringUtil.StrCmp(AV8TimeoutType, "ststoken") == 0 )
         {
            // STS tokens get the shortest window, 1 minute.
            AV9Minutes = 1;
         }
         else if ( StringUtil.StrCmp(AV8TimeoutType, "temporal") == 0 )
         {
            AV9Minutes = 3;
         }
         else if ( StringUtil.StrCmp(AV8TimeoutType, "usrdatacomplete") == 0 )
         {
            AV9Minutes = 15;
         }
         else if ( StringUtil.StrCmp(AV8TimeoutType, "usrchgpwd") == 0 )
         {
            AV9Minutes = 15;
         }
         else if ( StringUtil.StrCmp(AV8TimeoutType, "gamremoteclient") == 0 )
         {
            AV9Minutes = 15;
         }
         else if ( StringUtil.StrCmp(AV8TimeoutType, "tokenrefresh") == 0 )
         {
            // 43200 minutes is 30 days (43200 / 1440).
            AV9Minutes = 43200;
         }
         // Every branch, including an unknown type, reaches cleanup.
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
         // Both session objects exist before execution, so the temporary handed to the session
         // reader is never null.
         AV10Session = new SdtSessionSDT(context);
         GXt_SdtSessionSDT1 = new SdtSessionSDT(context);
      }

      private int AV9Minutes ;
      private string AV8TimeoutType ;
      private SdtSessionSDT AV10Session ;
      private SdtSessionSDT GXt_SdtSessionSDT1 ;
      private int aP1_Minutes ;
   }

}
