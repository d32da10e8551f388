/*
 * Reads one flag for a content type. execute copies the type id, the application id and the flag
 * into fields, and initialize binds one-element row buffers to cursor 0. ExecutePrivate runs that
 * cursor with the application id first and the type id second, and copies the flag column of the
 * first row into the result. When no row comes back, the flag keeps the value the caller passed
 * in, because nothing else assigns it. The ref arguments are written back after the run, so
 * callers read the result from aP2_CAFlgEstReq.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class pcactypestreq : GXProcedure {
      /// <summary>
      /// The configured data store name is cached in a static field, so the first read loads it for
      /// every instance of this class; a missing setting falls back to "Default".
      /// </summary>
      string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null) {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// The schema name from configuration is cached statically; a missing setting yields an empty
      /// string, which GXflowDBSchemaPrefix turns into no prefix at all.
      /// </summary>
      string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null) {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null) {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Yields the schema plus a dot, so "wf" gives "wf.", or an empty string when no schema is
      /// configured; it is meant for prefixing table names.
      /// </summary>
      String GXflowDBSchemaPrefix
      {
         get {
            if (((String)(GXflowDBSchema)).Length > 0) { return GXflowDBSchema + "." ;} else {return string.Empty;}
         }
      }

      /// <summary>
      /// Standalone entry: it builds its own context and loads its data stores, so IsMain is true
      /// and cleanup closes the connections this instance opened.
      /// </summary>
      public pcactypestreq( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Runs inside a caller's context; IsMain false keeps cleanup from closing connections the
      /// caller still uses.
      /// </summary>
      public pcactypestreq( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void execute( ref long aP0_CACtypId ,
                           ref long aP1_CACtypAppId ,
                           ref short aP2_CAFlgEstReq )
      {
         this.AV8CACtypId = aP0_CACtypId;
         this.AV10CACtypAppId = aP1_CACtypAppId;
         this.AV9CAFlgEstReq = aP2_CAFlgEstReq;
         initialize();
         ExecutePrivate();
         aP0_CACtypId=this.AV8CACtypId;
         aP1_CACtypAppId=this.AV10CACtypAppId;
         aP2_CAFlgEstReq=this.AV9CAFlgEstReq;
      }

      /// <summary>
      /// Passes the aP2_CAFlgEstReq field as the in/out flag and returns the flag left by
      /// ExecutePrivate, so callers get it as a return value instead of a ref argument.
      /// </summary>
      public short executeUdp( ref long aP0_CACtypId ,
                               ref long aP1_CACtypAppId )
      {
         execute(ref aP0_CACtypId, ref aP1_CACtypAppId, ref aP2_CAFlgEstReq);
         return AV9CAFlgEstReq ;
      }

      public void executeSubmit( ref long aP0_CACtypId ,
                                 ref long aP1_CACtypAppId ,
                                 ref short aP2_CAFlgEstReq )
      {
         this.AV8CACtypId = aP0_CACtypId;
         this.AV10CACtypAppId = aP1_CACtypAppId;
         this.AV9CAFlgEstReq = aP2_CAFlgEstReq;
         SubmitImpl();
         aP0_CACtypId=this.AV8CACtypId;
         aP1_CACtypAppId=this.AV10CACtypAppId;
         aP2_CAFlgEstReq=this.AV9CAFlgEstReq;
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor P00GN2 */
         pr_default.execute(0, new Object[] {AV10CACtypAppId, AV8CACtypId});
         // A status of 101 ends the loop, and the unconditional break below stops after the first
         // row, so at most one row is ever read.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A7CATypAppId = P00GN2_A7CATypAppId[0];
            A427CACtypAppId = P00GN2_A427CACtypAppId[0];
            A421CACtypId = P00GN2_A421CACtypId[0];
            A604CAAppEstReq = P00GN2_A604CAAppEstReq[0];
            n604CAAppEstReq = P00GN2_n604CAAppEstReq[0];
            A604CAAppEstReq = P00GN2_A604CAAppEstReq[0];
            n604CAAppEstReq = P00GN2_n604CAAppEstReq[0];
            // Example: a matching row whose flag column holds 1 makes the procedure hand back 1,
            // whatever value the caller passed in.
            AV9CAFlgEstReq = A604CAAppEstReq;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(0);
         this.cleanup();
      }

      /// <summary>
      /// Cursors are released first; connections are closed only for a standalone instance, and
      /// then ExitApp runs.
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
         // Each one-element array is the buffer the provider fills for the current row of cursor
         // 0. Their order in the list below must stay the order in which the cursor's columns are
         // written into it.
         P00GN2_A7CATypAppId = new long[1] ;
         P00GN2_A427CACtypAppId = new long[1] ;
         P00GN2_A421CACtypId = new long[1] ;
         P00GN2_A604CAAppEstReq = new short[1] ;
         P00GN2_n604CAAppEstReq = new bool[] {false} ;
         pr_default = new DataStoreProvider(context, new pcactypestreq__default(),
            new Object[][] {
                new Object[] {
               P00GN2_A7CATypAppId, P00GN2_A427CACtypAppId, P00GN2_A421CACtypId, P00GN2_A604CAAppEstReq, P00GN2_n604CAAppEstReq
               }
            }
         );
      }

      private static string _GXflowDataStore ;
      private static string _GXflowDBSchema ;
      private static string _GXFlowDeclareRI ;
      private short AV9CAFlgEstReq ;
      private short A604CAAppEstReq ;
      private long AV8CACtypId ;
      private long AV10CACtypAppId ;
      private long A7CATypAppId ;
      private long A427CACtypAppId ;
      private long A421CACtypId ;
      private bool n604CAAppEstReq ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private long aP0_CACtypId ;
      private long aP1_CACtypAppId ;
      private short aP2_CAFlgEstReq ;
      private IDataStoreProvider pr_default ;
      private long[] P00GN2_A7CATypAppId ;
      private long[] P00GN2_A427CACtypAppId ;
      private long[] P00GN2_A421CACtypId ;
      private short[] P00GN2_A604CAAppEstReq ;
      private bool[] P00GN2_n604CAAppEstReq ;
   }

}
