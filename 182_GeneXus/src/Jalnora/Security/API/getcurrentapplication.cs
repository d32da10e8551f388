/*
 * Finds the application that the current request belongs to and loads its cached data.
 * executePrivate first gets the repository connection and stops, returning an empty application,
 * if that step reports errors. For device requests it tries the stored session matching the OAuth
 * token and then the "GAMSession" web session value. If neither gives an id, or the request is not
 * from a device, it looks the application up by the web application GUID. A found id is loaded
 * through gamgetcacheapplicationdata, any errors are passed to gamsaverepositoryerror, and each
 * step is written as a status message when the repository enables tracing.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
namespace Jalnora.Security.API{
   public class getcurrentapplication : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: besides creating its own context, it resolves the GAM and Default
      /// data stores, and IsMain lets cleanup close the connections.
      /// </summary>
      public getcurrentapplication( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Shares the caller's context and still resolves both data stores from it.
      /// </summary>
      public getcurrentapplication( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( out SdtApplicationSDT aP0_Application )
      {
         // The application starts empty, and callers get it back unchanged when no id is resolved
         // or the connection step fails.
         this.AV15Application = new SdtApplicationSDT(context) ;
         initialize();
         executePrivate();
         aP0_Application=this.AV15Application;
      }

      public SdtApplicationSDT executeUdp( )
      {
         this.AV15Application = new SdtApplicationSDT(context) ;
         initialize();
         executePrivate();
         aP0_Application=this.AV15Application;
         return AV15Application ;
      }

      public void executeSubmit( out SdtApplicationSDT aP0_Application )
      {
         getcurrentapplication objgetcurrentapplication;
         objgetcurrentapplication = new getcurrentapplication();
         objgetcurrentapplication.AV15Application = new SdtApplicationSDT(context) ;
         objgetcurrentapplication.context.SetSubmitInitialConfig(context);
         objgetcurrentapplication.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture( new System.Threading.WaitCallback( executePrivateCatch )), objgetcurrentapplication);
         aP0_Application=this.AV15Application;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((getcurrentapplication)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // The repository is passed by ref and filled in by this call, and AV11Errors is replaced
         // by the call's error list.
         new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV11Errors) ;
         // Without a repository connection nothing else can be resolved, so the run stops here,
         // still calling cleanup.
         if ( AV11Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         // Tracing is on for any positive Enabletracing value.
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++GetCurrentApplication ====== START ---");
            context.StatusMessage( "GAMTrace-&CacheRepository:"+AV9CacheRepository.ToJSonString(false));
         }
         // 0 means no application found yet; each later lookup stage runs only while the id is
         // still 0.
         AV20AppId = 0;
         GXt_boolean1 = AV18isFromDevice;
         // GXt_boolean1 is a temporary through which the out flag is copied into AV18isFromDevice.
         new gamaccessfromdevice(context ).execute( out  AV19OauthToken, out  GXt_boolean1) ;
         AV18isFromDevice = GXt_boolean1;
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&isFromDevice:"+StringUtil.BoolToStr( AV18isFromDevice)+context.GetMessage( " - &Token", "")+StringUtil.Trim( AV19OauthToken));
         }
         if ( AV18isFromDevice )
         {
            // A blank token skips the session lookup.
            if ( StringUtil.Len( StringUtil.RTrim( AV19OauthToken)) > 0 )
            {
               AV25Sessions_1_Repositoryid = AV9CacheRepository.gxTpr_Id;
               AV26Sessions_2_Token = AV19OauthToken;
               /* Using cursor P00FU2 */
               pr_default.execute(0, new Object[] {AV25Sessions_1_Repositoryid, AV26Sessions_2_Token});
               // Cursor 0 selects sessions by repository id and token. Status 101 ends the loop,
               // and the break keeps only the application id from the first row returned.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A1RepId = P00FU2_A1RepId[0];
                  A276SesToken = P00FU2_A276SesToken[0];
                  A1031SesAppId = P00FU2_A1031SesAppId[0];
                  n1031SesAppId = P00FU2_n1031SesAppId[0];
                  AV20AppId = (long)(A1031SesAppId);
                  break;
               }
               // Cursor 0 is closed whether or not a row was read.
               pr_default.close(0);
            }
            // Second source for device requests: the application id inside the JSON stored under
            // "GAMSession" in the web session.
            if ( 0 == AV20AppId )
            {
               AV16String = AV17WebSession.Get("GAMSession");
               AV12Session.FromJSonString(AV16String, null);
               // Both a non-blank session string and a non-zero id are required, so an absent
               // session leaves the id at 0.
               if ( ( StringUtil.Len( StringUtil.RTrim( AV16String)) > 0 ) && ( 0 != AV12Session.gxTpr_Applicationid ) )
               {
                  AV20AppId = AV12Session.gxTpr_Applicationid;
               }
            }
         }
         // Reached by non-device requests and by device requests for which neither session source
         // gave an id.
         if ( 0 == AV20AppId )
         {
            GXt_char2 = AV21AppGUID;
            // The GUID passes through the GXt_char2 temporary into AV21AppGUID.
            new gamgetwebapplicationguid(context ).execute( out  GXt_char2) ;
            AV21AppGUID = GXt_char2;
            if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-Get App from application.gam:"+StringUtil.Trim( AV21AppGUID));
            }
            // Set to 1 below when cursor 1 returns a row; it stays 0 when there is no match.
            AV27GXLvl40 = 0;
            /* Using cursor P00FU3 */
            pr_default.execute(1, new Object[] {AV9CacheRepository.gxTpr_Id, AV21AppGUID});
            // Cursor 1 looks the application up by repository id and GUID; only the first row is
            // used.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A1RepId = P00FU3_A1RepId[0];
               A311AppGUID = P00FU3_A311AppGUID[0];
               A131AppId = P00FU3_A131AppId[0];
               AV27GXLvl40 = 1;
               AV20AppId = A131AppId;
               break;
            }
            pr_default.close(1);
            // No application has that GUID in this repository: error 39 is added with its
            // description, and the errors are written to the general log under this program's
            // name.
            if ( AV27GXLvl40 == 0 )
            {
               AV10Error = new SdtErrorSDT(context);
               AV10Error.gxTpr_Code = 39;
               AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
               AV11Errors.Add(AV10Error, 0);
               new gamgenerategenerallog(context ).execute(  AV28Pgmname,  context.GetMessage( "validating repository application - Errors:", "")+AV11Errors.ToJSonString(false));
            }
         }
         // Cached data is loaded only for a resolved id; with id 0 the empty application from the
         // entry point is returned.
         if ( 0 != AV20AppId )
         {
            // The application is passed by ref and filled in; the third argument is an empty
            // string.
            new gamgetcacheapplicationdata(context ).execute(  AV9CacheRepository,  AV20AppId,  "", ref  AV15Application) ;
         }
         // Any errors gathered so far, including the missing-GUID error, are handed to
         // gamsaverepositoryerror.
         if ( AV11Errors.Count > 0 )
         {
            new gamsaverepositoryerror(context ).execute(  AV11Errors) ;
         }
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&Application:"+AV15Application.ToJSonString(false));
            context.StatusMessage( "GAMTrace-&Errors:"+AV11Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-==++-GetCurrentApplication ====== END !!!");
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
      /// Resets every field used in a run and builds the data store provider that runs both
      /// cursors.
      /// </summary>
      public override void initialize( )
      {
         AV9CacheRepository = new SdtCacheRepository(context);
         AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         AV19OauthToken = "*";
         AV26Sessions_2_Token = "";
         scmdbuf = "";
         P00FU2_A1RepId = new int[1] ;
         P00FU2_A276SesToken = new string[] {""} ;
         P00FU2_A1031SesAppId = new long[1] ;
         P00FU2_n1031SesAppId = new bool[] {false} ;
         A276SesToken = "";
         AV16String = "";
         // The web session handle is taken from the context here and read later in executePrivate.
         AV17WebSession = context.GetSession();
         AV12Session = new SdtSessionSDT(context);
         AV21AppGUID = "";
         GXt_char2 = "";
         P00FU3_A311AppGUID = new string[] {""} ;
         P00FU3_A1RepId = new int[1] ;
         P00FU3_A131AppId = new long[1] ;
         A311AppGUID = "";
         AV10Error = new SdtErrorSDT(context);
         AV28Pgmname = "";
         // One set of result buffers per cursor, in cursor order: index 0 for the session query
         // P00FU2 and index 1 for the application query P00FU3. executePrivate reads element 0 of
         // these arrays after each fetch.
         pr_default = new DataStoreProvider(context, new getcurrentapplication__default(),
            new Object[][] {
                new Object[] {
               P00FU2_A276SesToken, P00FU2_A1RepId, P00FU2_A1031SesAppId, P00FU2_n1031SesAppId
               }
               , new Object[] {
               P00FU3_A311AppGUID, P00FU3_A1RepId, P00FU3_A131AppId
               }
            }
         );
         // Program name used as the source of the general log entry.
         AV28Pgmname = "GetCurrentApplication";
         AV28Pgmname = "GetCurrentApplication";
         context.Gx_err = 0;
      }

      private short AV27GXLvl40 ;
      private int AV25Sessions_1_Repositoryid ;
      private int A1RepId ;
      private long AV20AppId ;
      private long A1031SesAppId ;
      private long A131AppId ;
      private string AV19OauthToken ;
      private string AV26Sessions_2_Token ;
      private string scmdbuf ;
      private string A276SesToken ;
      private string AV16String ;
      private string AV21AppGUID ;
      private string GXt_char2 ;
      private string A311AppGUID ;
      private string AV28Pgmname ;
      private bool AV18isFromDevice ;
      private bool GXt_boolean1 ;
      private bool n1031SesAppId ;
      private GeneXus.Http.IGxSession AV17WebSession ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00FU2_A276SesToken ;
      private int[] P00FU2_A1RepId ;
      private long[] P00FU2_A1031SesAppId ;
      private bool[] P00FU2_n1031SesAppId ;
      private string[] P00FU3_A311AppGUID ;
      private int[] P00FU3_A1RepId ;
      private long[] P00FU3_A131AppId ;
      private SdtApplicationSDT aP0_Application ;
      private GXBaseCollection<SdtErrorSDT> AV11Errors ;
      private SdtCacheConnectionCli AV8CacheConnectionCli ;
      private SdtCacheRepository AV9CacheRepository ;
      private SdtErrorSDT AV10Error ;
      private SdtSessionSDT AV12Session ;
      private SdtApplicationSDT AV15Application ;
   }

}
