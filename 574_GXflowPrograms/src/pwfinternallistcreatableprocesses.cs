/*
 * Builds the list of process definitions that a given user may start, each one carrying its
 * starting activities. It first fetches the user's role codes through pwfinternallistuserroles. It
 * then passes the roles, the user id and a name pattern from the filter into cursor P00LO2 through
 * pr_default. The rows come back grouped by process id: each group becomes one process entry, and
 * each group's distinct task codes become its activities. Finally, the list is optionally sorted
 * by the order argument. The call order is fixed: initialize must build pr_default and its row
 * buffers before executePrivate opens the cursor.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
   public class pwfinternallistcreatableprocesses : GXProcedure
   {
      /// <summary>
      /// Standalone entry: this instance creates its own context and loads the data stores. It also
      /// resolves the GAM store and the GXflow store, whose name comes from configuration through
      /// GXflowDataStore.
      /// </summary>
      public pwfinternallistcreatableprocesses( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(this.GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested entry: the instance shares the caller's context, so cleanup will not close the
      /// caller's connections.
      /// </summary>
      public pwfinternallistcreatableprocesses( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(this.GXflowDataStore);
      }

      public void execute( SdtWFSDTFilter aP0_filter ,
                           string aP1_order ,
                           out GXBaseCollection<SdtWFSDTProcessDefinitions_WFSDTProcessDefinition> aP2_processes ,
                           out short aP3_WFError )
      {
         this.AV23filter = aP0_filter;
         this.AV24order = aP1_order;
         this.AV16processes = new GXBaseCollection<SdtWFSDTProcessDefinitions_WFSDTProcessDefinition>( context, "WFSDTProcessDefinition", "kbaux") ;
         this.AV19WFError = 0 ;
         initialize();
         executePrivate();
         aP2_processes=this.AV16processes;
         aP3_WFError=this.AV19WFError;
      }

      /// <summary>
      /// Gives the process list through the out parameter and returns the error code.
      /// </summary>
      public short executeUdp( SdtWFSDTFilter aP0_filter ,
                               string aP1_order ,
                               out GXBaseCollection<SdtWFSDTProcessDefinitions_WFSDTProcessDefinition> aP2_processes )
      {
         execute(aP0_filter, aP1_order, out aP2_processes, out aP3_WFError);
         return AV19WFError ;
      }

      /// <summary>
      /// Sets up a fresh instance with a fresh context configured from this one, then queues it on
      /// the thread pool. The out values are read from this instance, not from the queued one.
      /// </summary>
      public void executeSubmit( SdtWFSDTFilter aP0_filter ,
                                 string aP1_order ,
                                 out GXBaseCollection<SdtWFSDTProcessDefinitions_WFSDTProcessDefinition> aP2_processes ,
                                 out short aP3_WFError )
      {
         pwfinternallistcreatableprocesses objpwfinternallistcreatableprocesses;
         objpwfinternallistcreatableprocesses = new pwfinternallistcreatableprocesses();
         objpwfinternallistcreatableprocesses.AV23filter = aP0_filter;
         objpwfinternallistcreatableprocesses.AV24order = aP1_order;
         objpwfinternallistcreatableprocesses.AV16processes = new GXBaseCollection<SdtWFSDTProcessDefinitions_WFSDTProcessDefinition>( context, "WFSDTProcessDefinition", "kbaux") ;
         objpwfinternallistcreatableprocesses.AV19WFError = 0 ;
         objpwfinternallistcreatableprocesses.context.SetSubmitInitialConfig(context);
         objpwfinternallistcreatableprocesses.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfinternallistcreatableprocesses);
         aP2_processes=this.AV16processes;
         aP3_WFError=this.AV19WFError;
      }

      /// <summary>
      /// Logs any exception to the event log before rethrowing it, because this runs on a pool
      /// thread with no caller to catch it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfinternallistcreatableprocesses)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         AV21WFUsrCod = AV23filter.gxTpr_Userid;
         // Wraps the filter name in wildcards for a LIKE-style match. For example, the name "Buy"
         // becomes "%Buy%".
         AV25WFPrcName = "%" + AV23filter.gxTpr_Name + "%";
         // The user's role codes are fetched before the cursor opens, because they are passed into
         // its dynamic parameters below.
         new pwfinternallistuserroles(context ).execute( AV21WFUsrCod, out  AV18roles) ;
         // Supplies the values that decide which optional conditions the cursor includes: the
         // roles, the user id, the filter name and the pattern.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              A86WFRolCod ,
                                              AV18roles ,
                                              AV21WFUsrCod ,
                                              AV23filter.gxTpr_Name ,
                                              A239WFPrcName ,
                                              AV25WFPrcName ,
                                              A326WFTaskType ,
                                              A323WFTaskEvnType ,
                                              A245WFTaskCls ,
                                              A351WFPrcEnb ,
                                              A556WFPrcMain ,
                                              A394WFTaskParentId } ,
                                              new int[]{
                                              3, 2
                                              }
         });
         // Trims trailing spaces and appends one more "%". Continuing the example, "%Buy%" becomes
         // "%Buy%%", and that is the value bound to the cursor.
         lV25WFPrcName = StringUtil.Concat( StringUtil.RTrim( AV25WFPrcName), "%", "");
         /* Using cursor P00LO2 */
         pr_default.execute(0, new Object[] {lV25WFPrcName});
         // Each pass of this outer loop handles one process. It copies the current row into the A*
         // fields and starts a new process entry from them.
         while ( (pr_default.getStatus(0) != 101) )
         {
            BRKLO2 = false ;
            A241WFTaskCod = P00LO2_A241WFTaskCod[0] ;
            A239WFPrcName = P00LO2_A239WFPrcName[0] ;
            A444WFPrcDsc = P00LO2_A444WFPrcDsc[0] ;
            n444WFPrcDsc = P00LO2_n444WFPrcDsc[0] ;
            A271WFTaskName = P00LO2_A271WFTaskName[0] ;
            n271WFTaskName = P00LO2_n271WFTaskName[0] ;
            A316WFPrcPrjName = P00LO2_A316WFPrcPrjName[0] ;
            A243WFPrcId = P00LO2_A243WFPrcId[0] ;
            A86WFRolCod = P00LO2_A86WFRolCod[0] ;
            A394WFTaskParentId = P00LO2_A394WFTaskParentId[0] ;
            A556WFPrcMain = P00LO2_A556WFPrcMain[0] ;
            A351WFPrcEnb = P00LO2_A351WFPrcEnb[0] ;
            A245WFTaskCls = P00LO2_A245WFTaskCls[0] ;
            A323WFTaskEvnType = P00LO2_A323WFTaskEvnType[0] ;
            A326WFTaskType = P00LO2_A326WFTaskType[0] ;
            A239WFPrcName = P00LO2_A239WFPrcName[0] ;
            A444WFPrcDsc = P00LO2_A444WFPrcDsc[0] ;
            n444WFPrcDsc = P00LO2_n444WFPrcDsc[0] ;
            A316WFPrcPrjName = P00LO2_A316WFPrcPrjName[0] ;
            A556WFPrcMain = P00LO2_A556WFPrcMain[0] ;
            A351WFPrcEnb = P00LO2_A351WFPrcEnb[0] ;
            A271WFTaskName = P00LO2_A271WFTaskName[0] ;
            n271WFTaskName = P00LO2_n271WFTaskName[0] ;
            A394WFTaskParentId = P00LO2_A394WFTaskParentId[0] ;
            A245WFTaskCls = P00LO2_A245WFTaskCls[0] ;
            A323WFTaskEvnType = P00LO2_A323WFTaskEvnType[0] ;
            A326WFTaskType = P00LO2_A326WFTaskType[0] ;
            AV15process = new SdtWFSDTProcessDefinitions_WFSDTProcessDefinition(context);
            AV15process.gxTpr_Id = A243WFPrcId;
            AV15process.gxTpr_Name = A239WFPrcName;
            AV15process.gxTpr_Description = A444WFPrcDsc;
            AV15process.gxTpr_Projectname = A316WFPrcPrjName;
            // Resets the last-seen task code for each process, so the first task of the group is
            // always added.
            AV20WFTaskCod = 0;
            // Control break: consumes every consecutive row with the same process id. This relies
            // on the cursor returning a process's rows next to each other.
            while ( (pr_default.getStatus(0) != 101) && ( P00LO2_A243WFPrcId[0] == A243WFPrcId ) )
            {
               BRKLO2 = false ;
               A241WFTaskCod = P00LO2_A241WFTaskCod[0] ;
               A239WFPrcName = P00LO2_A239WFPrcName[0] ;
               A444WFPrcDsc = P00LO2_A444WFPrcDsc[0] ;
               n444WFPrcDsc = P00LO2_n444WFPrcDsc[0] ;
               A271WFTaskName = P00LO2_A271WFTaskName[0] ;
               n271WFTaskName = P00LO2_n271WFTaskName[0] ;
               A316WFPrcPrjName = P00LO2_A316WFPrcPrjName[0] ;
               A86WFRolCod = P00LO2_A86WFRolCod[0] ;
               A239WFPrcName = P00LO2_A239WFPrcName[0] ;
               A444WFPrcDsc = P00LO2_A444WFPrcDsc[0] ;
               n444WFPrcDsc = P00LO2_n444WFPrcDsc[0] ;
               A316WFPrcPrjName = P00LO2_A316WFPrcPrjName[0] ;
               A271WFTaskName = P00LO2_A271WFTaskName[0] ;
               n271WFTaskName = P00LO2_n271WFTaskName[0] ;
               // The same task can arrive on several consecutive rows, for example once per
               // matching role. Only a change of task code adds an activity, so task codes 5, 5, 7
               // yield two activities, 5 and 7.
               if ( A241WFTaskCod != AV20WFTaskCod )
               {
                  AV10activity = new SdtWFSDTTasks_WFSDTTask(context);
                  AV10activity.gxTpr_Processdefinitionid = A243WFPrcId;
                  AV10activity.gxTpr_Processdefinitionname = A239WFPrcName;
                  AV10activity.gxTpr_Processdefinitiondescription = A444WFPrcDsc;
                  AV10activity.gxTpr_Id = A241WFTaskCod;
                  AV10activity.gxTpr_Name = A271WFTaskName;
                  AV10activity.gxTpr_Description = A271WFTaskName;
                  AV10activity.gxTpr_Projectname = A316WFPrcPrjName;
                  AV15process.gxTpr_Activities.Add(AV10activity, 0);
               }
               AV20WFTaskCod = A241WFTaskCod;
               // Marks that the cursor has already moved past this row, so the outer loop must not
               // advance it again.
               BRKLO2 = true ;
               pr_default.readNext(0);
            }
            // Activities are sorted by Name within each process, whatever order is requested for
            // the processes themselves.
            AV15process.gxTpr_Activities.Sort("Name");
            AV16processes.Add(AV15process, 0);
            // Advances the cursor only if the inner loop did not already do so. This avoids
            // skipping the first row of the next process.
            if ( ! BRKLO2 )
            {
               BRKLO2 = true ;
               pr_default.readNext(0);
            }
         }
         pr_default.close(0);
         // "NAME_ASC" sorts by Name and "DESCRIPTION_ASC" sorts by Description. Any other value
         // keeps the cursor's order.
         if ( StringUtil.StrCmp(AV24order, "NAME_ASC") == 0 )
         {
            AV16processes.Sort("Name");
         }
         else
         {
            if ( StringUtil.StrCmp(AV24order, "DESCRIPTION_ASC") == 0 )
            {
               AV16processes.Sort("Description");
            }
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance created the context, then calls ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      private string GXflowDataStore
      {
         get {
            if ( GXflowDataStore_gxi == null )
            {
               if (!Config.GetValueOf("GXflowDataStore", out GXflowDataStore_gxi))
               {
                  GXflowDataStore_gxi = "Default";
               }
            }
            return GXflowDataStore_gxi;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( GXflowDBSchema_gxi == null )
            {
               if (!Config.GetValueOf("GXflowDBSchema", out GXflowDBSchema_gxi))
               {
                  GXflowDBSchema_gxi = "";
               }
            }
            return GXflowDBSchema_gxi;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( GXFlowDeclareRI_gxi == null )
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out GXFlowDeclareRI_gxi))
               {
                  GXFlowDeclareRI_gxi = "";
               }
            }
            return GXFlowDeclareRI_gxi;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      /// <summary>
      /// Resets all working values and creates the single-element P00LO2_* buffers. It then gives
      /// those buffers to the DataStoreProvider for cursor 0, and each read refills element [0].
      /// That is why executePrivate always reads index 0 of each array.
      /// </summary>
      public override void initialize( )
      {
         AV16processes = new GXBaseCollection<SdtWFSDTProcessDefinitions_WFSDTProcessDefinition>( context, "WFSDTProcessDefinition", "kbaux");
         AV21WFUsrCod = "";
         AV25WFPrcName = "";
         AV18roles = new GxSimpleCollection<int>();
         scmdbuf = "";
         lV25WFPrcName = "";
         A239WFPrcName = "";
         A326WFTaskType = "";
         A323WFTaskEvnType = "";
         A245WFTaskCls = "";
         A351WFPrcEnb = "";
         A556WFPrcMain = "";
         P00LO2_A241WFTaskCod = new short[1] ;
         P00LO2_A239WFPrcName = new string[] {""} ;
         P00LO2_A444WFPrcDsc = new string[] {""} ;
         P00LO2_n444WFPrcDsc = new bool[] {false} ;
         P00LO2_A271WFTaskName = new string[] {""} ;
         P00LO2_n271WFTaskName = new bool[] {false} ;
         P00LO2_A316WFPrcPrjName = new string[] {""} ;
         P00LO2_A243WFPrcId = new int[1] ;
         P00LO2_A86WFRolCod = new int[1] ;
         P00LO2_A394WFTaskParentId = new short[1] ;
         P00LO2_A556WFPrcMain = new string[] {""} ;
         P00LO2_A351WFPrcEnb = new string[] {""} ;
         P00LO2_A245WFTaskCls = new string[] {""} ;
         P00LO2_A323WFTaskEvnType = new string[] {""} ;
         P00LO2_A326WFTaskType = new string[] {""} ;
         A444WFPrcDsc = "";
         A271WFTaskName = "";
         A316WFPrcPrjName = "";
         AV15process = new SdtWFSDTProcessDefinitions_WFSDTProcessDefinition(context);
         AV10activity = new SdtWFSDTTasks_WFSDTTask(context);
         pr_default = new DataStoreProvider(context, new pwfinternallistcreatableprocesses__default(),
            new Object[][] {
                new Object[] {
               P00LO2_A241WFTaskCod, P00LO2_A239WFPrcName, P00LO2_A444WFPrcDsc, P00LO2_n444WFPrcDsc, P00LO2_A271WFTaskName, P00LO2_n271WFTaskName, P00LO2_A316WFPrcPrjName, P00LO2_A243WFPrcId, P00LO2_A86WFRolCod, P00LO2_A394WFTaskParentId,
               P00LO2_A556WFPrcMain, P00LO2_A351WFPrcEnb, P00LO2_A245WFTaskCls, P00LO2_A323WFTaskEvnType, P00LO2_A326WFTaskType
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV19WFError ;
      private short A394WFTaskParentId ;
      private short A241WFTaskCod ;
      /// <summary>
      /// The task code of the previous row in the current process group. It is compared with each
      /// new row to skip consecutive repeats.
      /// </summary>
      private short AV20WFTaskCod ;
      private int A86WFRolCod ;
      private int A243WFPrcId ;
      private string AV24order ;
      private string scmdbuf ;
      private string A326WFTaskType ;
      private string A323WFTaskEvnType ;
      private string A245WFTaskCls ;
      private string A351WFPrcEnb ;
      private string A556WFPrcMain ;
      /// <summary>
      /// True once the inner loop has read the next row itself. The outer loop checks it to decide
      /// whether it still needs to advance the cursor.
      /// </summary>
      private bool BRKLO2 ;
      private bool n444WFPrcDsc ;
      private bool n271WFTaskName ;
      private string AV21WFUsrCod ;
      private string AV25WFPrcName ;
      private string AV23filter_gxTpr_Name ;
      private string lV25WFPrcName ;
      private string A239WFPrcName ;
      private string A444WFPrcDsc ;
      private string A271WFTaskName ;
      private string A316WFPrcPrjName ;
      private static string GXflowDataStore_gxi ;
      private static string GXflowDBSchema_gxi ;
      private static string GXFlowDeclareRI_gxi ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private GXBaseCollection<SdtWFSDTProcessDefinitions_WFSDTProcessDefinition> aP2_processes ;
      private short aP3_WFError ;
      private IDataStoreProvider pr_default ;
      private short[] P00LO2_A241WFTaskCod ;
      private string[] P00LO2_A239WFPrcName ;
      private string[] P00LO2_A444WFPrcDsc ;
      private bool[] P00LO2_n444WFPrcDsc ;
      private string[] P00LO2_A271WFTaskName ;
      private bool[] P00LO2_n271WFTaskName ;
      private string[] P00LO2_A316WFPrcPrjName ;
      private int[] P00LO2_A243WFPrcId ;
      private int[] P00LO2_A86WFRolCod ;
      private short[] P00LO2_A394WFTaskParentId ;
      private string[] P00LO2_A556WFPrcMain ;
      private string[] P00LO2_A351WFPrcEnb ;
      private string[] P00LO2_A245WFTaskCls ;
      private string[] P00LO2_A323WFTaskEvnType ;
      private string[] P00LO2_A326WFTaskType ;
      private GXBaseCollection<SdtWFSDTProcessDefinitions_WFSDTProcessDefinition> AV16processes ;
      /// <summary>
      /// The user's role codes, filled by pwfinternallistuserroles and passed to the cursor's
      /// dynamic parameters.
      /// </summary>
      private GxSimpleCollection<int> AV18roles ;
      private SdtWFSDTTasks_WFSDTTask AV10activity ;
      private SdtWFSDTFilter AV23filter ;
      private SdtWFSDTProcessDefinitions_WFSDTProcessDefinition AV15process ;
   }

}
