/*
 * Copies one workflow process version into the DWF tables. executePrivate first writes a
 * DWFProject row and a DWFWFProjProcess link for each row that cursor 0 returns for the process
 * name. It then inserts the DWFProcess row and the DWFPrcVersion row when a lookup finds none, and
 * only for a new version copies that version's tasks into DWFTask. Each cursor is an index into
 * pr_default, whose output buffers initialize builds, so initialize must run before
 * executePrivate. cleanup commits and closes connections only when this instance made its own
 * context.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
namespace GXflow.Programs {
   public class pdwfloadprocess : GXProcedure
   {
      /// <summary>
      /// Read from configuration once and cached in a static field shared by every instance; when
      /// the key is absent the value becomes "Default", which names the data store used as
      /// dsDefault.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// Same lazy, static caching as GXflowDataStore, but an absent key yields an empty schema.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      /// <summary>
      /// Follows the same read-once pattern for the GXflowDeclareRI key, defaulting to an empty
      /// string.
      /// </summary>
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Adds a dot only when a schema is configured: schema "wf" gives "wf.", an empty schema
      /// gives an empty prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            else
            {
               return string.Empty ;
            }
         }
      }

      /// <summary>
      /// Standalone entry: builds and loads its own context, and IsMain is set so cleanup also
      /// closes the connections it opened.
      /// </summary>
      public pdwfloadprocess( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Runs inside a caller's context; IsMain is false, so cleanup commits but leaves the
      /// caller's connections open.
      /// </summary>
      public pdwfloadprocess( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// Neither ref value is changed by executePrivate, so the caller gets back the same name and
      /// version it passed in.
      /// </summary>
      public void execute( ref string aP0_WFPrcName ,
                           ref int aP1_WFPrcVerId )
      {
         this.AV11WFPrcName = aP0_WFPrcName;
         this.AV9WFPrcVerId = aP1_WFPrcVerId;
         initialize();
         executePrivate();
         aP0_WFPrcName=this.AV11WFPrcName;
         aP1_WFPrcVerId=this.AV9WFPrcVerId;
      }

      /// <summary>
      /// Passes the instance field aP1_WFPrcVerId as the version and returns the version held after
      /// the run.
      /// </summary>
      public int executeUdp( ref string aP0_WFPrcName )
      {
         execute(ref aP0_WFPrcName, ref aP1_WFPrcVerId);
         return AV9WFPrcVerId ;
      }

      /// <summary>
      /// Runs the load on a thread-pool thread with a fresh instance whose context takes its
      /// settings from this one. It returns at once, and the ref values written back come from this
      /// instance, not from the queued worker.
      /// </summary>
      public void executeSubmit( ref string aP0_WFPrcName ,
                                 ref int aP1_WFPrcVerId )
      {
         pdwfloadprocess objpdwfloadprocess;
         objpdwfloadprocess = new pdwfloadprocess();
         objpdwfloadprocess.AV11WFPrcName = aP0_WFPrcName;
         objpdwfloadprocess.AV9WFPrcVerId = aP1_WFPrcVerId;
         objpdwfloadprocess.context.SetSubmitInitialConfig(context);
         objpdwfloadprocess.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpdwfloadprocess);
         aP0_WFPrcName=this.AV11WFPrcName;
         aP1_WFPrcVerId=this.AV9WFPrcVerId;
      }

      /// <summary>
      /// Worker callback for executeSubmit; any exception is written to the event log and then
      /// rethrown on the pool thread.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pdwfloadprocess)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
             GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
             throw e;
         }
      }

      private void executePrivate( )
      {
         /* Using cursor P00CS2 */
         pr_default.execute(0, new Object[] {AV11WFPrcName});
         // Status 101 ends each read loop in this method; every other status is treated as a row
         // in the cursor's buffers.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A262WFPrjPrcName = P00CS2_A262WFPrjPrcName[0] ;
            A248WFPrjName = P00CS2_A248WFPrjName[0] ;
            // The project name serves as both key and description of the DWFProject row.
            A221DWFPrjName = A248WFPrjName ;
            A274DWFPrjDsc = A248WFPrjName ;
            /*
               INSERT RECORD ON TABLE DWFPROJECT

            */
            /* Using cursor P00CS3 */
            pr_default.execute(1, new Object[] {A221DWFPrjName, A274DWFPrjDsc});
            pr_default.close(1);
            dsDefault.SmartCacheProvider.SetUpdated("DWFProject") ;
            // Status 1 from an insert sets Gx_err to 1 and stores the GXM_noupdate message, but
            // the loop keeps going, so Gx_err only reflects the most recent insert.
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* End Insert */
            A221DWFPrjName = A248WFPrjName ;
            // The link row pairs the project name with the process name read from the same cursor
            // row.
            A222DWFPrcName = A262WFPrjPrcName ;
            /*
               INSERT RECORD ON TABLE DWFWFPROJPROCESS

            */
            /* Using cursor P00CS4 */
            pr_default.execute(2, new Object[] {A221DWFPrjName, A222DWFPrcName});
            pr_default.close(2);
            dsDefault.SmartCacheProvider.SetUpdated("DWFWFProjProcess") ;
            if ( (pr_default.getStatus(2) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* End Insert */
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // AV17GXLvl17 stays 0 when no row came back, which is the only case that inserts
         // DWFProcess; the loop below reads at most one row because of the break.
         AV17GXLvl17 = 0;
         /* Using cursor P00CS5 */
         pr_default.execute(3, new Object[] {AV11WFPrcName});
         while ( (pr_default.getStatus(3) != 101) )
         {
            A222DWFPrcName = P00CS5_A222DWFPrcName[0] ;
            AV17GXLvl17 = 1;
            break;
         }
         pr_default.close(3);
         if ( (AV17GXLvl17 == 0) )
         {
            // A new process row uses the requested name as its description.
            A222DWFPrcName = AV11WFPrcName ;
            A273DWFPrcDsc = AV11WFPrcName ;
            /*
               INSERT RECORD ON TABLE DWFPROCESS

            */
            /* Using cursor P00CS6 */
            pr_default.execute(4, new Object[] {A222DWFPrcName, A273DWFPrcDsc});
            pr_default.close(4);
            dsDefault.SmartCacheProvider.SetUpdated("DWFProcess") ;
            if ( (pr_default.getStatus(4) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* End Insert */
         }
         // AV18GXLvl27 works like AV17GXLvl17, but it tracks whether the name and version pair
         // already exists.
         AV18GXLvl27 = 0;
         /* Using cursor P00CS7 */
         pr_default.execute(5, new Object[] {AV11WFPrcName, AV9WFPrcVerId});
         while ( (pr_default.getStatus(5) != 101) )
         {
            A223DWFPrcVerId = P00CS7_A223DWFPrcVerId[0] ;
            A222DWFPrcName = P00CS7_A222DWFPrcName[0] ;
            AV18GXLvl27 = 1;
            break;
         }
         pr_default.close(5);
         if ( (AV18GXLvl27 == 0) )
         {
            A222DWFPrcName = AV11WFPrcName ;
            A223DWFPrcVerId = AV9WFPrcVerId ;
            // The version description is the version number formatted by StringUtil.Str with
            // length 10 and no decimals.
            A272DWFVerDsc = StringUtil.Str( (decimal)(AV9WFPrcVerId), 10, 0) ;
            /*
               INSERT RECORD ON TABLE DWFPRCVERSION

            */
            /* Using cursor P00CS8 */
            pr_default.execute(6, new Object[] {A222DWFPrcName, A223DWFPrcVerId, A272DWFVerDsc});
            pr_default.close(6);
            dsDefault.SmartCacheProvider.SetUpdated("DWFPrcVersion") ;
            if ( (pr_default.getStatus(6) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* End Insert */
            /* Using cursor P00CS9 */
            pr_default.execute(7, new Object[] {AV11WFPrcName, AV9WFPrcVerId});
            while ( (pr_default.getStatus(7) != 101) )
            {
               A243WFPrcId = P00CS9_A243WFPrcId[0] ;
               A241WFTaskCod = P00CS9_A241WFTaskCod[0] ;
               A245WFTaskCls = P00CS9_A245WFTaskCls[0] ;
               A256WFPrcVerId = P00CS9_A256WFPrcVerId[0] ;
               A239WFPrcName = P00CS9_A239WFPrcName[0] ;
               A271WFTaskName = P00CS9_A271WFTaskName[0] ;
               n271WFTaskName = P00CS9_n271WFTaskName[0] ;
               A256WFPrcVerId = P00CS9_A256WFPrcVerId[0] ;
               A239WFPrcName = P00CS9_A239WFPrcName[0] ;
               // The task class is compared with the text of message key "S". A matching task is
               // stored as the text for key "SP", a space, then the task name. Any other task
               // keeps its plain name.
               if ( StringUtil.StrCmp(A245WFTaskCls, (String)(context.GetMessage( "S", ""))) != 0 )
               {
                  AV12DWTaskName = A271WFTaskName ;
               }
               else
               {
                  AV12DWTaskName = StringUtil.Concat( context.GetMessage( "SP", ""), A271WFTaskName, " ") ;
               }
               // Every task row is keyed by the requested process name and version, not by the
               // name and version read back from the cursor.
               A222DWFPrcName = AV11WFPrcName ;
               A223DWFPrcVerId = AV9WFPrcVerId ;
               A235DWFTaskCod = A241WFTaskCod ;
               A275DWFTaskName = AV12DWTaskName ;
               /*
                  INSERT RECORD ON TABLE DWFTASK

               */
               /* Using cursor P00CS10 */
               pr_default.execute(8, new Object[] {A222DWFPrcName, A223DWFPrcVerId, A235DWFTaskCod, A275DWFTaskName});
               pr_default.close(8);
               dsDefault.SmartCacheProvider.SetUpdated("DWFTask") ;
               if ( (pr_default.getStatus(8) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               /* End Insert */
               pr_default.readNext(7);
            }
            pr_default.close(7);
         }
         // cleanup runs at the end of executePrivate, so both the direct and the submitted paths
         // commit.
         cleanup();
      }

      public override void cleanup( )
      {
         // The commit covers all inserts of the run together, and it happens before any connection
         // is closed.
         context.CommitDataStores( "PDWFLoadProcess");
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         // exitApplication comes last, after commit and connection handling.
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // Each buffer starts as a one-element array, because the provider writes each fetched
         // column into element 0.
         scmdbuf = "" ;
         P00CS2_A262WFPrjPrcName = new String[] {""} ;
         P00CS2_A248WFPrjName = new String[] {""} ;
         A262WFPrjPrcName = "" ;
         A248WFPrjName = "" ;
         A221DWFPrjName = "" ;
         A274DWFPrjDsc = "" ;
         Gx_emsg = "" ;
         A222DWFPrcName = "" ;
         P00CS5_A222DWFPrcName = new String[] {""} ;
         A273DWFPrcDsc = "" ;
         P00CS7_A223DWFPrcVerId = new int[1] ;
         P00CS7_A222DWFPrcName = new String[] {""} ;
         A272DWFVerDsc = "" ;
         P00CS9_A243WFPrcId = new int[1] ;
         P00CS9_A241WFTaskCod = new short[1] ;
         P00CS9_A245WFTaskCls = new String[] {""} ;
         P00CS9_A256WFPrcVerId = new int[1] ;
         P00CS9_A239WFPrcName = new String[] {""} ;
         P00CS9_A271WFTaskName = new String[] {""} ;
         P00CS9_n271WFTaskName = new bool[] {false} ;
         A245WFTaskCls = "" ;
         A239WFPrcName = "" ;
         A271WFTaskName = "" ;
         AV12DWTaskName = "" ;
         A275DWFTaskName = "" ;
         // The outer table has one entry per cursor index from 0 to 8, in the order executePrivate
         // uses them. Query cursors list the buffer arrays each read fills, and insert cursors
         // have empty entries. Reordering either this table or the indexes in executePrivate would
         // send columns into the wrong fields.
         pr_default = new DataStoreProvider(context, new pdwfloadprocess__default(),
            new Object[][] {
                new Object[] {
               P00CS2_A262WFPrjPrcName, P00CS2_A248WFPrjName
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00CS5_A222DWFPrcName
               }
               , new Object[] {
               }
               , new Object[] {
               P00CS7_A223DWFPrcVerId, P00CS7_A222DWFPrcName
               }
               , new Object[] {
               }
               , new Object[] {
               P00CS9_A243WFPrcId, P00CS9_A241WFTaskCod, P00CS9_A245WFTaskCls, P00CS9_A256WFPrcVerId, P00CS9_A239WFPrcName, P00CS9_A271WFTaskName, P00CS9_n271WFTaskName
               }
               , new Object[] {
               }
            }
         );
         // Clears any error left in the context before the next executePrivate.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Existence flags for the process lookup and the version lookup; 1 means a row was found.
      /// </summary>
      private short AV17GXLvl17 ;
      private short AV18GXLvl27 ;
      private short A241WFTaskCod ;
      private short A235DWFTaskCod ;
      private int AV9WFPrcVerId ;
      private int GX_INS31 ;
      private int GX_INS32 ;
      private int GX_INS30 ;
      private int A223DWFPrcVerId ;
      private int GX_INS29 ;
      private int A243WFPrcId ;
      private int A256WFPrcVerId ;
      private int GX_INS35 ;
      private String AV11WFPrcName ;
      private String scmdbuf ;
      private String A262WFPrjPrcName ;
      private String A248WFPrjName ;
      private String A221DWFPrjName ;
      private String A274DWFPrjDsc ;
      private String Gx_emsg ;
      private String A222DWFPrcName ;
      private String A273DWFPrcDsc ;
      private String A272DWFVerDsc ;
      private String A245WFTaskCls ;
      private String A239WFPrcName ;
      private String A271WFTaskName ;
      private String AV12DWTaskName ;
      private String A275DWFTaskName ;
      private bool n271WFTaskName ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// These fields keep the parameter names; only aP1_WFPrcVerId is read, by executeUdp.
      /// </summary>
      private String aP0_WFPrcName ;
      private int aP1_WFPrcVerId ;
      private IDataStoreProvider pr_default ;
      private String[] P00CS2_A262WFPrjPrcName ;
      private String[] P00CS2_A248WFPrjName ;
      private String[] P00CS5_A222DWFPrcName ;
      private int[] P00CS7_A223DWFPrcVerId ;
      private String[] P00CS7_A222DWFPrcName ;
      private int[] P00CS9_A243WFPrcId ;
      private short[] P00CS9_A241WFTaskCod ;
      private String[] P00CS9_A245WFTaskCls ;
      private int[] P00CS9_A256WFPrcVerId ;
      private String[] P00CS9_A239WFPrcName ;
      private String[] P00CS9_A271WFTaskName ;
      private bool[] P00CS9_n271WFTaskName ;
      /// <summary>
      /// Static, so the configuration is read at most once per process and then shared by all
      /// instances and pool threads.
      /// </summary>
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

}
