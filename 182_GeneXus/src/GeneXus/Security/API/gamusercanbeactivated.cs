/*
 * Decides whether a user may still be activated, given the repository settings and the date the
 * user was created. The result starts as true. It becomes false only when the activation method is
 * "U", the timeout is positive, and the current time is past the creation date plus the timeout.
 * execute stores the inputs, resets the flag, runs initialize and then ExecutePrivate, and copies
 * the flag out. executeUdp wraps execute and returns the flag directly.
 */
namespace GeneXus.Security.API {
   using System;
   using GeneXus.Application;
   using GeneXus.Utils;
   using GeneXus.Resources;
   using GeneXus.Procedure;
   using GeneXus.XML;
   using System.Xml.Serialization;
   using Jalnora.Security.API;
   using GeneXus.Data.NTier;
   public class gamusercanbeactivated : GXProcedure
   {
      public gamusercanbeactivated( )
      {
         // The parameterless constructor builds its own context and sets IsMain, so cleanup will
         // also close that context's connections.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public gamusercanbeactivated( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           DateTime aP1_UserInitDate ,
                           out bool aP2_isUserOK )
      {
         this.AV8CacheRepository = aP0_CacheRepository;
         this.AV9UserInitDate = aP1_UserInitDate;
         this.AV11isUserOK = false ;
         initialize();
         ExecutePrivate();
         aP2_isUserOK=this.AV11isUserOK;
      }

      public bool executeUdp( SdtCacheRepository aP0_CacheRepository ,
                              DateTime aP1_UserInitDate )
      {
         // The out argument lands in a private field, and the value returned is read from
         // AV11isUserOK, which execute set.
         execute(aP0_CacheRepository, aP1_UserInitDate, out aP2_isUserOK);
         return AV11isUserOK ;
      }

      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 DateTime aP1_UserInitDate ,
                                 out bool aP2_isUserOK )
      {
         this.AV8CacheRepository = aP0_CacheRepository;
         this.AV9UserInitDate = aP1_UserInitDate;
         this.AV11isUserOK = false ;
         SubmitImpl();
         aP2_isUserOK=this.AV11isUserOK;
      }

      protected override void ExecutePrivate( )
      {
         // Any other activation method, or a timeout of zero or less, leaves this true.
         AV11isUserOK = true ;
         if ( StringUtil.StrCmp(AV8CacheRepository.gxTpr_Useractivationmethod, "U") == 0 )
         {
            if ( AV8CacheRepository.gxTpr_Userautomaticactivationtimeout > 0 )
            {
               AV10Now = DateTimeUtil.Now( context);
               // The timeout is multiplied by 3600 and added to the creation date, so it counts
               // hours. For example, a timeout of 2 moves a start of 10:00 to a deadline of 12:00.
               AV9UserInitDate = DateTimeUtil.TAdd( AV9UserInitDate, 3600*(AV8CacheRepository.gxTpr_Userautomaticactivationtimeout));
               // The comparison is strict. With a 12:00 deadline, 12:00 exactly still passes and
               // 12:01 yields false.
               if ( AV10Now > AV9UserInitDate )
               {
                  AV11isUserOK = false ;
               }
            }
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Only an instance that created its own context closes its connections. A shared context
         // passed in by a caller is left open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV10Now = (DateTime)(DateTime.MinValue);
      }

      private DateTime AV9UserInitDate ;
      private DateTime AV10Now ;
      private bool AV11isUserOK ;
      private SdtCacheRepository AV8CacheRepository ;
      private bool aP2_isUserOK ;
   }

}
