/*
 * Sends up to three user-related event notifications through executeeventsubscriptions, driven by
 * flags and fields in the events SDT passed in with a repository cache and a user. ExecutePrivate
 * checks each case in a fixed order: a named user event, then a role update, then saving custom
 * info. Each case builds a fresh subscription input whose JSON payload is either the serialized
 * user or the custom-info string. The first two cases commit the data stores only when their
 * subscription call reports success, while the custom-info case never commits here. The two helper
 * classes give the data store providers empty cursor sets, so this procedure runs no queries of
 * its own.
 */
namespace GeneXus.Security.API {
   using Microsoft.VisualBasic;
   using Microsoft.CSharp;
   using System;
   using System.Xml.Serialization;
   using System.Web.Services;
   using System.Web.Services.Protocols;
   using GeneXus;
   using GeneXus.Procedure;
   using GeneXus.XML;
   using GeneXus.Cryptography;
   using System.Web;
   using System.Web.UI;
   using System.Web.SessionState;
   using GeneXus.Application;
   using GeneXus.Utils;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.WebControls;
   using GeneXus.Http;
   using Jalnora.Security.API;
   public class gamauthenticationuserexecuteevents : GXProcedure
   {
      /// <summary>
      /// Used when the procedure runs on its own: it builds its own context and loads the data
      /// stores, and IsMain true makes cleanup close the connections it opened.
      /// </summary>
      public gamauthenticationuserexecuteevents( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Shares the caller's context; IsMain false keeps cleanup from closing connections the
      /// caller still owns.
      /// </summary>
      public gamauthenticationuserexecuteevents( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// Synchronous entry point: the arguments go into fields before initialize sets up the
      /// providers and working variables that ExecutePrivate reads, so this order of calls matters.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           SdtUserSDT aP1_User ,
                           SdtGAMAuthenticationUserExecuteEventsSDT aP2_GAMAuthenticationUserExecuteEventsSDT )
      {
         this.AV8CacheRepository = aP0_CacheRepository;
         this.AV15User = aP1_User;
         this.AV11GAMAuthenticationUserExecuteEventsSDT = aP2_GAMAuthenticationUserExecuteEventsSDT;
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Stores the same arguments but hands the run to SubmitImpl instead of calling initialize
      /// and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 SdtUserSDT aP1_User ,
                                 SdtGAMAuthenticationUserExecuteEventsSDT aP2_GAMAuthenticationUserExecuteEventsSDT )
      {
         this.AV8CacheRepository = aP0_CacheRepository;
         this.AV15User = aP1_User;
         this.AV11GAMAuthenticationUserExecuteEventsSDT = aP2_GAMAuthenticationUserExecuteEventsSDT;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // Tracing is on for any positive Enabletracing value, and every trace line in this method
         // checks that same condition.
         if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++GAMAuthenticationUserExecuteEvents ====== START ---") ;
            context.StatusMessage( "GAMTrace-Parm2:"+AV15User.ToJSonString(false, true)) ;
            context.StatusMessage( "GAMTrace-Parm3:"+AV11GAMAuthenticationUserExecuteEventsSDT.ToJSonString(false, true)) ;
         }
         // An event name that is empty or only spaces skips the named event; RTrim before Len
         // makes "   " count as empty.
         if ( StringUtil.Len( StringUtil.RTrim( AV11GAMAuthenticationUserExecuteEventsSDT.gxTpr_Userevent)) > 0 )
         {
            if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-GAMAuthenticationUserExecuteEvents EVENT:"+AV11GAMAuthenticationUserExecuteEventsSDT.gxTpr_Userevent) ;
            }
            AV10ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context);
            AV10ExecuteEventSubscriptions_IN.gxTpr_Event = AV11GAMAuthenticationUserExecuteEventsSDT.gxTpr_Userevent;
            AV10ExecuteEventSubscriptions_IN.gxTpr_Input_json = AV15User.ToJSonString(false, true);
            // The subscription call fills AV9EventOutput and a success flag; all three calls share
            // the same output field, so each call overwrites it.
            new executeeventsubscriptions(context ).execute(  AV8CacheRepository,  AV10ExecuteEventSubscriptions_IN, out  AV9EventOutput, out  AV14isUserEventOK) ;
            if ( AV14isUserEventOK )
            {
               // Commits under this procedure's name only after the named event succeeds; a failed
               // event leaves the work uncommitted here.
               context.CommitDataStores("gamauthenticationuserexecuteevents",pr_default);
            }
         }
         if ( AV11GAMAuthenticationUserExecuteEventsSDT.gxTpr_Isupdateroles )
         {
            if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-GAMAuthenticationUserExecuteEvents EVENT: User_UpdateRoles") ;
            }
            AV17UsersGUID.Add(AV15User.gxTpr_Guid, 0);
            AV10ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context);
            // Unlike the named event, the event name here is fixed, but the payload is still the
            // user's JSON.
            AV10ExecuteEventSubscriptions_IN.gxTpr_Event = "user-updateroles";
            AV10ExecuteEventSubscriptions_IN.gxTpr_Input_json = AV15User.ToJSonString(false, true);
            new executeeventsubscriptions(context ).execute(  AV8CacheRepository,  AV10ExecuteEventSubscriptions_IN, out  AV9EventOutput, out  AV13isRoleEventOK) ;
            if ( AV13isRoleEventOK )
            {
               context.CommitDataStores("gamauthenticationuserexecuteevents",pr_default);
            }
         }
         if ( AV11GAMAuthenticationUserExecuteEventsSDT.gxTpr_Isusersavecustominfo )
         {
            if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-GAMAuthenticationUserExecuteEvents EVENT: User_SaveCustomInfo") ;
            }
            AV10ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context);
            AV10ExecuteEventSubscriptions_IN.gxTpr_Event = "user-savecustominfo";
            // The payload is the raw custom-info string from the events SDT, not the user JSON.
            AV10ExecuteEventSubscriptions_IN.gxTpr_Input_json = AV11GAMAuthenticationUserExecuteEventsSDT.gxTpr_Custominfo;
            // No commit follows this call, whatever AV12isEventOK holds.
            new executeeventsubscriptions(context ).execute(  AV8CacheRepository,  AV10ExecuteEventSubscriptions_IN, out  AV9EventOutput, out  AV12isEventOK) ;
         }
         if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==++-GAMAuthenticationUserExecuteEvents ====== END !!!") ;
         }
         // Runs even when no branch fired, so cursors are closed and ExitApp is reached on every
         // path.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Connections are closed only when this procedure created its own context.
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // The input created here is replaced by a new instance in each branch before it is used.
         AV10ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context);
         AV9EventOutput = "";
         AV17UsersGUID = new GxSimpleCollection<string>();
         // Both providers get an empty buffer list, which matches helpers that define no cursors.
         pr_gam = new DataStoreProvider(context, new gamauthenticationuserexecuteevents__gam(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new gamauthenticationuserexecuteevents__default(),
            new Object[][] {
            }
         );
      }

      private string AV9EventOutput ;
      private bool AV14isUserEventOK ;
      private bool AV13isRoleEventOK ;
      private bool AV12isEventOK ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtCacheRepository AV8CacheRepository ;
      private SdtUserSDT AV15User ;
      private SdtGAMAuthenticationUserExecuteEventsSDT AV11GAMAuthenticationUserExecuteEventsSDT ;
      private SdtExecuteEventSubscriptions_IN AV10ExecuteEventSubscriptions_IN ;
      private IDataStoreProvider pr_default ;
      private GxSimpleCollection<string> AV17UsersGUID ;
      private IDataStoreProvider pr_gam ;
   }

   /// <summary>
   /// Data store helper that declares no cursors, so getCursors returns an empty array and
   /// getResults has nothing to fill.
   /// </summary>
   public class gamauthenticationuserexecuteevents__gam : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The static definition array is built once, on first use, and shared by all instances.
         if ( def == null )
         {
            def= new CursorDef[] {
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

   }

   public class gamauthenticationuserexecuteevents__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def= new CursorDef[] {
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

   }

}
