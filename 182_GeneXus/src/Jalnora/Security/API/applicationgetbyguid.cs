/*
 * Looks up an application by its GUID within the repository of the current GAM connection, and
 * returns it filled from cached application data together with an error list. The three public
 * entry points (execute, executeUdp, executeSubmit) all set the GUID, a fresh Application and an
 * empty error collection, run initialize and then executePrivate. executePrivate first resolves
 * the repository through gamgetrepositoryconnection, then runs cursor P00IM2 of
 * applicationgetbyguid__default against the GAM data store to find the application's Id. Depending
 * on that Id, it either records an error or loads the full data through
 * gamgetcacheapplicationdata. initialize must precede executePrivate because it creates the cursor
 * provider and its result buffers.
 */
using System;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Core;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.XML;
using GeneXus.Resources;
namespace Jalnora.Security.API
{
   public class applicationgetbyguid : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: builds its own context and loads the data stores, and sets IsMain
      /// so that cleanup closes the connections this instance opened.
      /// </summary>
      public applicationgetbyguid( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Nested constructor: reuses the caller's context and its data stores, and leaves IsMain
      /// false so that cleanup does not close connections the caller still owns.
      /// </summary>
      public applicationgetbyguid( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The output objects are created before initialize, so executePrivate fills these instances,
      /// and the out parameters receive them once it returns.
      /// </summary>
      public void execute( string aP0_GUID ,
                           out SdtApplicationSDT aP1_Application ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV13GUID = aP0_GUID;
         this.AV8Application = new SdtApplicationSDT(context) ;
         this.AV12Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP1_Application=this.AV8Application;
         aP2_Errors=this.AV12Errors;
      }

      /// <summary>
      /// Same flow as execute, but the error collection is the return value and the application
      /// comes back through the out parameter.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_GUID ,
                                                       out SdtApplicationSDT aP1_Application )
      {
         this.AV13GUID = aP0_GUID;
         this.AV8Application = new SdtApplicationSDT(context) ;
         this.AV12Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP1_Application=this.AV8Application;
         aP2_Errors=this.AV12Errors;
         return AV12Errors ;
      }

      /// <summary>
      /// Builds a second instance, gives it a context configured from this one, initializes it and
      /// queues its executePrivate on the thread pool. The method returns without waiting for that
      /// work to finish.
      /// </summary>
      public void executeSubmit( string aP0_GUID ,
                                 out SdtApplicationSDT aP1_Application ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         applicationgetbyguid objapplicationgetbyguid;
         objapplicationgetbyguid = new applicationgetbyguid();
         objapplicationgetbyguid.AV13GUID = aP0_GUID;
         objapplicationgetbyguid.AV8Application = new SdtApplicationSDT(context) ;
         objapplicationgetbyguid.AV12Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "jalnora.security") ;
         objapplicationgetbyguid.context.SetSubmitInitialConfig(context);
         objapplicationgetbyguid.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objapplicationgetbyguid);
         aP1_Application=this.AV8Application;
         aP2_Errors=this.AV12Errors;
      }

      /// <summary>
      /// Thread-pool entry point: an exception from the queued run is written to the event log
      /// under a fixed source label and then rethrown.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((applicationgetbyguid)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The out parameter replaces AV12Errors. If it reports any error, the query is skipped
         // and the caller gets the still-empty Application along with those errors.
         new gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository, out  AV9CacheConnectionCli, out  AV12Errors) ;
         if ( AV12Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         // Tracing is on when Enabletracing is above zero. The same check brackets the procedure
         // with START and END messages.
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+ApplicationGetByGUID ====== START ---");
            context.StatusMessage( "GAMTrace-Parm1:"+AV13GUID);
            context.StatusMessage( "GAMTrace-&CacheRepository:"+AV10CacheRepository.ToJSonString(false));
         }
         /* Using cursor P00IM2 */
         pr_default.execute(0, new Object[] {AV10CacheRepository.gxTpr_Id, AV13GUID});
         // The loop runs until the cursor status is 101. The query fetches at most one row, and
         // the break also leaves after the first row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // getResults fills these one-element buffers. Only the AppId value is copied into the
            // output.
            A311AppGUID = P00IM2_A311AppGUID[0];
            A1RepId = P00IM2_A1RepId[0];
            A131AppId = P00IM2_A131AppId[0];
            AV8Application.gxTpr_Id = A131AppId;
            break;
         }
         pr_default.close(0);
         // An Id still equal to 0 after the loop is treated as "no matching application". Error
         // code 200 is appended, with its text taken from gxdomaingamerrormessages.
         if ( (0==AV8Application.gxTpr_Id) )
         {
            AV11Error = new SdtErrorSDT(context);
            AV11Error.gxTpr_Code = 200;
            AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV11Error.gxTpr_Code));
            AV12Errors.Add(AV11Error, 0);
         }
         else
         {
            // The application was found: gamgetcacheapplicationdata receives the repository and
            // the Id, and fills AV8Application through the ref parameter.
            new gamgetcacheapplicationdata(context ).execute(  AV10CacheRepository,  AV8Application.gxTpr_Id,  AV14ApplicationGUID, ref  AV8Application) ;
         }
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&Application:"+AV8Application.ToJSonString(false));
            context.StatusMessage( "GAMTrace-&Errors...:"+AV12Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-==-ApplicationGetByGUID ====== END !!!");
         }
         cleanup();
      }

      /// <summary>
      /// Closes the connections only for a standalone run, then calls exitApplication.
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

      /// <summary>
      /// Creates the one-element arrays that serve as result buffers for cursor 0, and resets
      /// Gx_err.
      /// </summary>
      public override void initialize( )
      {
         AV10CacheRepository = new SdtCacheRepository(context);
         AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
         scmdbuf = "";
         P00IM2_A311AppGUID = new string[] {""} ;
         P00IM2_A1RepId = new int[1] ;
         P00IM2_A131AppId = new long[1] ;
         A311AppGUID = "";
         AV14ApplicationGUID = "";
         AV11Error = new SdtErrorSDT(context);
         // The buffer order here (GUID, RepId, AppId) must match the buf indexes written in
         // getResults, or the values land in the wrong fields.
         pr_default = new DataStoreProvider(context, new applicationgetbyguid__default(),
            new Object[][] {
                new Object[] {
               P00IM2_A311AppGUID, P00IM2_A1RepId, P00IM2_A131AppId
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string scmdbuf ;
      private int A1RepId ;
      private long A131AppId ;
      private string AV13GUID ;
      private string A311AppGUID ;
      private string AV14ApplicationGUID ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00IM2_A311AppGUID ;
      private int[] P00IM2_A1RepId ;
      private long[] P00IM2_A131AppId ;
      private SdtApplicationSDT aP1_Application ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV12Errors ;
      private SdtApplicationSDT AV8Application ;
      private SdtCacheConnectionCli AV9CacheConnectionCli ;
      private SdtCacheRepository AV10CacheRepository ;
      private SdtErrorSDT AV11Error ;
   }

   /// <summary>
   /// Cursor definitions for the GAM data store: it declares the single lookup query, binds its two
   /// parameters and copies its three columns into the caller's buffers.
   /// </summary>
   public class applicationgetbyguid__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so every instance shares it. It is built on the first call to cursorDefinitions
      /// and reused afterwards.
      /// </summary>
      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00IM2;
            // Parameter metadata, in placeholder order: the repository Id as a 32-bit integer and
            // the GUID as a 40-character char value.
            prmP00IM2 = new Object[] {
            new Object[] {"AV10CacheRepository__Id",GXType.Int32,9,0} ,
            new Object[] {"AV13GUID",GXType.Char,40,0}
            };
            // The query matches on both repository and GUID, returns at most one row and is
            // read-only.
            def = new CursorDef[] {
                new CursorDef("P00IM2", "SELECT AppGUID, RepId, AppId FROM gam.Application WHERE RepId = ? and AppGUID = ? ORDER BY RepId, AppGUID FETCH FIRST 1 ROWS ONLY  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmP00IM2, 1, 2, false, true) };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns 1 to 3 go to buffers 0 to 2. The GUID is read as a string of up to 40
               // characters.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40) ;
                  ((int[]) buf[1])[0] = rslt.getInt(2) ;
                  ((long[]) buf[2])[0] = rslt.getLong(3) ;
                  break;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // The order of parms follows the pr_default.execute call: the repository Id
                  // first, then the GUID.
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  break;
         }
      }

      /// <summary>
      /// Routes this helper's cursors to the GAM data store rather than the Default one.
      /// </summary>
      public String getDataStoreName( )
      {
         return "GAM";
      }

   }

}
