/*
 * Lists the users on the work list of one work item as a collection of WFSDTUser records. A caller
 * uses execute, executeUdp or executeSubmit: each stores the inputs, starts a fresh empty
 * collection, resets the error code and runs initialize, then executePrivate. initialize must come
 * first because it allocates the one-element buffers and binds them to the data-store provider.
 * executePrivate opens cursor 0 with the item id. For each row it copies the user code, name,
 * email, blocked and out-of-office values into one reused record and adds a clone to the result.
 * cleanup closes connections only for an instance that created its own context.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus;
using GeneXus.Application;
using GeneXus.Configuration;

namespace GXflow.Programs {
   public class pwfgetworkitemparticipantcandidates : GXProcedure
   {
      /// <summary>
      /// Builds its own context and loads the data stores. IsMain is true, so cleanup closes this
      /// context's connections.
      /// </summary>
      public pwfgetworkitemparticipantcandidates( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         // The default data store is chosen by the GXflowDataStore configuration value, which
         // falls back to "Default".
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Reuses the caller's context. IsMain is false, so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public pwfgetworkitemparticipantcandidates( IGxContext context )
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
      /// Runs synchronously. The users collection is created anew on every call, so results from
      /// earlier calls do not accumulate.
      /// </summary>
      public void execute( string aP0_WFUsrSH ,
                           long aP1_WFItemId ,
                           out GXBaseCollection<SdtWFSDTUsers_WFSDTUser> aP2_users ,
                           out short aP3_WFError )
      {
         this.AV10WFUsrSH = aP0_WFUsrSH;
         this.AV9WFItemId = aP1_WFItemId;
         this.AV12users = new GXBaseCollection<SdtWFSDTUsers_WFSDTUser>( context, "WFSDTUser", "GXflow") ;
         this.AV8WFError = 0 ;
         initialize();
         executePrivate();
         aP2_users=this.AV12users;
         aP3_WFError=this.AV8WFError;
      }

      /// <summary>
      /// Same steps as execute, but the error code is also the return value.
      /// </summary>
      public short executeUdp( string aP0_WFUsrSH ,
                               long aP1_WFItemId ,
                               out GXBaseCollection<SdtWFSDTUsers_WFSDTUser> aP2_users )
      {
         this.AV10WFUsrSH = aP0_WFUsrSH;
         this.AV9WFItemId = aP1_WFItemId;
         this.AV12users = new GXBaseCollection<SdtWFSDTUsers_WFSDTUser>( context, "WFSDTUser", "GXflow") ;
         this.AV8WFError = 0 ;
         initialize();
         executePrivate();
         aP2_users=this.AV12users;
         aP3_WFError=this.AV8WFError;
         return AV8WFError ;
      }

      /// <summary>
      /// Prepares a separate instance with its own context, seeded from this one through
      /// SetSubmitInitialConfig. It then queues that instance's executePrivate on the thread pool
      /// and returns without waiting for it.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrSH ,
                                 long aP1_WFItemId ,
                                 out GXBaseCollection<SdtWFSDTUsers_WFSDTUser> aP2_users ,
                                 out short aP3_WFError )
      {
         pwfgetworkitemparticipantcandidates objpwfgetworkitemparticipantcandidates;
         objpwfgetworkitemparticipantcandidates = new pwfgetworkitemparticipantcandidates();
         objpwfgetworkitemparticipantcandidates.AV10WFUsrSH = aP0_WFUsrSH;
         objpwfgetworkitemparticipantcandidates.AV9WFItemId = aP1_WFItemId;
         objpwfgetworkitemparticipantcandidates.AV12users = new GXBaseCollection<SdtWFSDTUsers_WFSDTUser>( context, "WFSDTUser", "GXflow") ;
         objpwfgetworkitemparticipantcandidates.AV8WFError = 0 ;
         objpwfgetworkitemparticipantcandidates.context.SetSubmitInitialConfig(context);
         objpwfgetworkitemparticipantcandidates.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpwfgetworkitemparticipantcandidates);
         aP2_users=this.AV12users;
         aP3_WFError=this.AV8WFError;
      }

      /// <summary>
      /// Runs on the pool thread. Any exception is written to the event log and then thrown again.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfgetworkitemparticipantcandidates)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         /* Using cursor P001E2 */
         pr_default.execute(0, new Object[] {AV9WFItemId});
         // Each pass handles one row, and readNext refills the buffers. The loop ends once the
         // cursor status is 101.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Each value is read from element 0 of its buffer. The n-prefixed flags hold the null
            // indicators of the nullable columns.
            A384WFWrkLstItemId = P001E2_A384WFWrkLstItemId[0];
            A538WFWrkLstUName = P001E2_A538WFWrkLstUName[0];
            n538WFWrkLstUName = P001E2_n538WFWrkLstUName[0];
            A539WFWrkLstUEmail = P001E2_A539WFWrkLstUEmail[0];
            n539WFWrkLstUEmail = P001E2_n539WFWrkLstUEmail[0];
            A582WFWrkLstUBloc = P001E2_A582WFWrkLstUBloc[0];
            n582WFWrkLstUBloc = P001E2_n582WFWrkLstUBloc[0];
            A584WFWrkLstUOut = P001E2_A584WFWrkLstUOut[0];
            n584WFWrkLstUOut = P001E2_n584WFWrkLstUOut[0];
            A385WFWrkLstUsrCod = P001E2_A385WFWrkLstUsrCod[0];
            A538WFWrkLstUName = P001E2_A538WFWrkLstUName[0];
            n538WFWrkLstUName = P001E2_n538WFWrkLstUName[0];
            A539WFWrkLstUEmail = P001E2_A539WFWrkLstUEmail[0];
            n539WFWrkLstUEmail = P001E2_n539WFWrkLstUEmail[0];
            A582WFWrkLstUBloc = P001E2_A582WFWrkLstUBloc[0];
            n582WFWrkLstUBloc = P001E2_n582WFWrkLstUBloc[0];
            A584WFWrkLstUOut = P001E2_A584WFWrkLstUOut[0];
            n584WFWrkLstUOut = P001E2_n584WFWrkLstUOut[0];
            // Only the values feed the user record; the null flags are not consulted.
            AV13user.gxTpr_Id = A385WFWrkLstUsrCod;
            AV13user.gxTpr_Name = A538WFWrkLstUName;
            AV13user.gxTpr_Email = A539WFWrkLstUEmail;
            AV13user.gxTpr_Blocked = A582WFWrkLstUBloc;
            AV13user.gxTpr_Outofoffice = A584WFWrkLstUOut;
            // AV13user is one instance overwritten for every row, so the collection receives its
            // Clone rather than the shared instance.
            AV12users.Add((SdtWFSDTUsers_WFSDTUser)(AV13user.Clone()), 0);
            pr_default.readNext(0);
         }
         // After the cursor closes, cleanup runs from inside executePrivate, so every entry point
         // ends the run there.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Connections close only when IsMain is set, meaning the parameterless constructor created
      /// the context. exitApplication is called in both cases.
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
      /// Must run before executePrivate. Each buffer holds a single element because rows are read
      /// one at a time into index 0.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P001E2_A384WFWrkLstItemId = new long[1] ;
         P001E2_A538WFWrkLstUName = new string[] {""} ;
         P001E2_n538WFWrkLstUName = new bool[] {false} ;
         P001E2_A539WFWrkLstUEmail = new string[] {""} ;
         P001E2_n539WFWrkLstUEmail = new bool[] {false} ;
         P001E2_A582WFWrkLstUBloc = new short[1] ;
         P001E2_n582WFWrkLstUBloc = new bool[] {false} ;
         P001E2_A584WFWrkLstUOut = new short[1] ;
         P001E2_n584WFWrkLstUOut = new bool[] {false} ;
         P001E2_A385WFWrkLstUsrCod = new string[] {""} ;
         A538WFWrkLstUName = "";
         A539WFWrkLstUEmail = "";
         A385WFWrkLstUsrCod = "";
         AV13user = new SdtWFSDTUsers_WFSDTUser(context);
         // The provider receives the buffers in this exact order as the result slots of cursor 0.
         // The helper object is passed for its cursor definitions and parameter binding.
         pr_default = new DataStoreProvider(context, new pwfgetworkitemparticipantcandidates__default(),
            new Object[][] {
                new Object[] {
               P001E2_A384WFWrkLstItemId, P001E2_A538WFWrkLstUName, P001E2_n538WFWrkLstUName, P001E2_A539WFWrkLstUEmail, P001E2_n539WFWrkLstUEmail, P001E2_A582WFWrkLstUBloc, P001E2_n582WFWrkLstUBloc, P001E2_A584WFWrkLstUOut, P001E2_n584WFWrkLstUOut, P001E2_A385WFWrkLstUsrCod
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Set to 0 before every run and handed back as the error output.
      /// </summary>
      private short AV8WFError ;
      private short A582WFWrkLstUBloc ;
      private short A584WFWrkLstUOut ;
      private long AV9WFItemId ;
      private long A384WFWrkLstItemId ;
      private string AV10WFUsrSH ;
      private string scmdbuf ;
      private string A538WFWrkLstUName ;
      private string A539WFWrkLstUEmail ;
      private string A385WFWrkLstUsrCod ;
      private bool n538WFWrkLstUName ;
      private bool n539WFWrkLstUEmail ;
      private bool n582WFWrkLstUBloc ;
      private bool n584WFWrkLstUOut ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Result buffers shared with pr_default; they hold only the most recent row.
      /// </summary>
      private long[] P001E2_A384WFWrkLstItemId ;
      private string[] P001E2_A538WFWrkLstUName ;
      private bool[] P001E2_n538WFWrkLstUName ;
      private string[] P001E2_A539WFWrkLstUEmail ;
      private bool[] P001E2_n539WFWrkLstUEmail ;
      private short[] P001E2_A582WFWrkLstUBloc ;
      private bool[] P001E2_n582WFWrkLstUBloc ;
      private short[] P001E2_A584WFWrkLstUOut ;
      private bool[] P001E2_n584WFWrkLstUOut ;
      private string[] P001E2_A385WFWrkLstUsrCod ;
      private GXBaseCollection<SdtWFSDTUsers_WFSDTUser> aP2_users ;
      private short aP3_WFError ;
      /// <summary>
      /// The output collection, refilled from scratch on each call.
      /// </summary>
      private GXBaseCollection<SdtWFSDTUsers_WFSDTUser> AV12users ;
      private SdtWFSDTUsers_WFSDTUser AV13user ;

      /// <summary>
      /// Configuration values are looked up once on first access and cached in static fields shared
      /// by all instances.
      /// </summary>
      private static string _GXflowDataStore = null;
      private static string GXflowDataStore
      {
         get
         {
            if (_GXflowDataStore == null)
            {
                if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                    _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }
      private static string _GXflowDBSchema = null;
      private static string GXflowDBSchema
      {
         get
         {
            if (_GXflowDBSchema == null)
            {
                if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                    _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }
      private static string _GXFlowDeclareRI = null;
      private static string GXFlowDeclareRI
      {
         get
         {
            if (_GXFlowDeclareRI == null)
            {
                if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                    _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      /// <summary>
      /// Returns the configured schema followed by a dot, or an empty string when no schema is set.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }
   }

}
