/*
 * Copies every row of the WFUsers table into the GXA0103 table, with one INSERT for each row read,
 * on the data store whose name comes from configuration. The procedure class reads rows through
 * cursor 0, a SELECT ordered by WFUsrCod. The helper class writes each row's columns into
 * one-element buffer arrays. The procedure copies those values into the AV fields, adds fixed
 * values for WFUsrOutStart, WFUsrOutReturn, WFUsrOutMsg and WFUsrSubAct, and runs cursor 1 with
 * them as parameters. initialize must run before executePrivate, because it builds the buffers and
 * the DataStoreProvider that binds them to cursor 0. All inserts are committed together in
 * cleanup, after the last row.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using IBM.Data.Informix;

namespace GXflow.Programs {
   /// <summary>
   /// Runs the copy as a GeneXus procedure, either synchronously through execute or on a
   /// thread-pool thread through executeSubmit.
   /// </summary>
   public class wfusersconversion : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Data store found by the configured GXflowDataStore name. It is used only to tell its smart
      /// cache that GXA0103 changed after each insert.
      /// </summary>
      private GeneXus.Data.IGxDataStore dsDefault ;
      /// <summary>
      /// Standalone entry point, also used by executeSubmit. It builds its own context and loads
      /// the data stores. IsMain is set to true so that cleanup also closes the connections.
      /// </summary>
      public wfusersconversion( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( GXflowDataStore);
         IsMain = true ;
      }

      /// <summary>
      /// Runs inside a caller's context. IsMain is false, so cleanup commits but leaves the
      /// caller's connections open.
      /// </summary>
      public wfusersconversion( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous run. initialize has to come first because executePrivate reads through the
      /// provider that initialize creates.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Does not run this instance. It builds a fresh instance with its own context, copies the
      /// submit settings from this context, initializes it and queues it on the thread pool, then
      /// returns at once.
      /// </summary>
      public void executeSubmit( )
      {
         wfusersconversion objwfusersconversion;
         objwfusersconversion = new wfusersconversion();
         objwfusersconversion.context.SetSubmitInitialConfig(context);
         objwfusersconversion.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objwfusersconversion);
      }

      /// <summary>
      /// Thread-pool callback; stateInfo is the instance prepared by executeSubmit.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((wfusersconversion)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The failure is written to the event log under the "Design" source and then rethrown.
            GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
      }

      /// <summary>
      /// Main loop: reads one WFUsers row and issues one INSERT into GXA0103, until the SELECT is
      /// exhausted. It finishes with a single commit in cleanup.
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor WFUSERSCON2 */
         pr_default.execute(0);
         // Status 101 from the cursor marks the end of the result set. With an empty WFUsers table
         // the loop body never runs and cleanup still commits.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The WFUSERSCON2 arrays hold only the current row at index 0, which getResults
            // overwrites on every read. Copying them here keeps the values for this iteration.
            A544WFUsrInternal = WFUSERSCON2_A544WFUsrInternal[0] ;
            A542WFUsrRblReq = WFUSERSCON2_A542WFUsrRblReq[0] ;
            A288WFLngId = WFUSERSCON2_A288WFLngId[0] ;
            n288WFLngId = WFUSERSCON2_n288WFLngId[0] ;
            A115WFUsrBloc = WFUSERSCON2_A115WFUsrBloc[0] ;
            A540WFUsrLstCon = WFUSERSCON2_A540WFUsrLstCon[0] ;
            A541WFUsrExpTime = WFUSERSCON2_A541WFUsrExpTime[0] ;
            A531WFUsrSH = WFUSERSCON2_A531WFUsrSH[0] ;
            A543WFUsrAutBck = WFUSERSCON2_A543WFUsrAutBck[0] ;
            A57WFUsrOut = WFUSERSCON2_A57WFUsrOut[0] ;
            A545WFUsrRSub = WFUSERSCON2_A545WFUsrRSub[0] ;
            A546WFUsrUSub = WFUSERSCON2_A546WFUsrUSub[0] ;
            A59WFUsrAccType = WFUSERSCON2_A59WFUsrAccType[0] ;
            A538WFUsrAccLev = WFUSERSCON2_A538WFUsrAccLev[0] ;
            A547WFUsrPrcCal = WFUSERSCON2_A547WFUsrPrcCal[0] ;
            A102WFCalId = WFUSERSCON2_A102WFCalId[0] ;
            n102WFCalId = WFUSERSCON2_n102WFCalId[0] ;
            A533WFUsrEncPwd = WFUSERSCON2_A533WFUsrEncPwd[0] ;
            A113WFUsrEmail = WFUSERSCON2_A113WFUsrEmail[0] ;
            A11WFUsrName = WFUSERSCON2_A11WFUsrName[0] ;
            A9WFUsrCod = WFUSERSCON2_A9WFUsrCod[0] ;
            // The AV fields are the INSERT parameters. Most of them are straight copies of the row
            // just read.
            AV2WFUsrCod = A9WFUsrCod;
            AV3WFUsrName = A11WFUsrName;
            AV4WFUsrEmail = A113WFUsrEmail;
            AV5WFUsrEncPwd = A533WFUsrEncPwd;
            // A NULL WFCalId in the source row sets nV6WFCalId to true. setParameters then sends
            // SQL NULL for placeholder 5 instead of the 0 placed in AV6WFCalId. Example: a row
            // with WFCalId 7 inserts 7, and a row with NULL inserts NULL rather than 0.
            if ( WFUSERSCON2_n102WFCalId[0] )
            {
               AV6WFCalId = 0;
               nV6WFCalId = false;
               nV6WFCalId = true;
            }
            else
            {
               AV6WFCalId = A102WFCalId;
               nV6WFCalId = false;
            }
            AV7WFUsrPrcCal = A547WFUsrPrcCal;
            AV8WFUsrAccLev = A538WFUsrAccLev;
            AV9WFUsrAccType = A59WFUsrAccType;
            AV10WFUsrUSub = A546WFUsrUSub;
            AV11WFUsrRSub = A545WFUsrRSub;
            AV12WFUsrOut = A57WFUsrOut;
            AV13WFUsrAutBck = A543WFUsrAutBck;
            AV14WFUsrSH = A531WFUsrSH;
            AV15WFUsrExpTime = A541WFUsrExpTime;
            AV16WFUsrLstCon = A540WFUsrLstCon;
            AV17WFUsrBloc = A115WFUsrBloc;
            // Same null handling for WFLngId. When the flag is true, placeholder 17 is sent as
            // NULL and the empty string is not used.
            if ( WFUSERSCON2_n288WFLngId[0] )
            {
               AV18WFLngId = "";
               nV18WFLngId = false;
               nV18WFLngId = true;
            }
            else
            {
               AV18WFLngId = A288WFLngId;
               nV18WFLngId = false;
            }
            AV19WFUsrRblReq = A542WFUsrRblReq;
            AV20WFUsrInternal = A544WFUsrInternal;
            // These four columns have no WFUsers source. Every inserted row gets the same constant
            // dates, a single-space message and 0 for WFUsrSubAct.
            AV21WFUsrOutStart = context.localUtil.YMDToD( 1, 1, 1);
            AV22WFUsrOutReturn = context.localUtil.YMDToD( 1, 1, 1);
            AV23WFUsrOutMsg = " ";
            AV24WFUsrSubAct = 0;
            /* Using cursor WFUSERSCON3 */
            pr_default.execute(1, new Object[] {AV2WFUsrCod, AV3WFUsrName, AV4WFUsrEmail, AV5WFUsrEncPwd, nV6WFCalId, AV6WFCalId, AV7WFUsrPrcCal, AV8WFUsrAccLev, AV9WFUsrAccType, AV10WFUsrUSub, AV11WFUsrRSub, AV12WFUsrOut, AV13WFUsrAutBck, AV14WFUsrSH, AV15WFUsrExpTime, AV16WFUsrLstCon, AV17WFUsrBloc, nV18WFLngId, AV18WFLngId, AV19WFUsrRblReq, AV20WFUsrInternal, AV21WFUsrOutStart, AV22WFUsrOutReturn, AV24WFUsrSubAct, AV23WFUsrOutMsg});
            // The INSERT just run took a 25-entry array in the order setParameters reads it. The
            // two null flags occupy their own slots, at indexes 4 and 17, just before their
            // values. Reordering this array without changing setParameters would bind values to
            // the wrong columns.
            pr_default.close(1);
            // Tells the data store's smart cache that GXA0103 has changed.
            dsDefault.SmartCacheProvider.SetUpdated("GXA0103");
            // A status of 1 after the INSERT is treated as a failed write and sets GXM_noupdate.
            // The loop still goes on to the next row, so Gx_err and Gx_emsg only reflect the last
            // row processed.
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(GeneXus.Resources.GXResourceManager.GetMessage("GXM_noupdate"));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            // Advances cursor 0, refilling the buffer arrays through getResults.
            pr_default.readNext(0);
         }
         // The SELECT cursor is closed before cleanup commits the accumulated inserts.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Commits every data store under the name "WFUsersConversion", and closes connections only
      /// when this object created its own context (IsMain). It then calls exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "WFUsersConversion");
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
      /// Creates the one-element buffers and the provider that fills them. The first inner array of
      /// the provider lists the buffers in exactly the buf[0] to buf[20] order that getResults
      /// writes. The second is empty, because cursor 1 is an INSERT and returns no columns.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         WFUSERSCON2_A544WFUsrInternal = new short[1] ;
         WFUSERSCON2_A542WFUsrRblReq = new short[1] ;
         WFUSERSCON2_A288WFLngId = new String[] {""} ;
         WFUSERSCON2_n288WFLngId = new bool[] {false} ;
         WFUSERSCON2_A115WFUsrBloc = new short[1] ;
         WFUSERSCON2_A540WFUsrLstCon = new DateTime[] {DateTime.MinValue} ;
         WFUSERSCON2_A541WFUsrExpTime = new DateTime[] {DateTime.MinValue} ;
         WFUSERSCON2_A531WFUsrSH = new String[] {""} ;
         WFUSERSCON2_A543WFUsrAutBck = new short[1] ;
         WFUSERSCON2_A57WFUsrOut = new short[1] ;
         WFUSERSCON2_A545WFUsrRSub = new short[1] ;
         WFUSERSCON2_A546WFUsrUSub = new String[] {""} ;
         WFUSERSCON2_A59WFUsrAccType = new String[] {""} ;
         WFUSERSCON2_A538WFUsrAccLev = new short[1] ;
         WFUSERSCON2_A547WFUsrPrcCal = new String[] {""} ;
         WFUSERSCON2_A102WFCalId = new short[1] ;
         WFUSERSCON2_n102WFCalId = new bool[] {false} ;
         WFUSERSCON2_A533WFUsrEncPwd = new String[] {""} ;
         WFUSERSCON2_A113WFUsrEmail = new String[] {""} ;
         WFUSERSCON2_A11WFUsrName = new String[] {""} ;
         WFUSERSCON2_A9WFUsrCod = new String[] {""} ;
         A288WFLngId = "";
         A540WFUsrLstCon = DateTime.MinValue;
         A541WFUsrExpTime = DateTime.MinValue;
         A531WFUsrSH = "";
         A546WFUsrUSub = "";
         A59WFUsrAccType = "";
         A547WFUsrPrcCal = "";
         A533WFUsrEncPwd = "";
         A113WFUsrEmail = "";
         A11WFUsrName = "";
         A9WFUsrCod = "";
         AV2WFUsrCod = "";
         AV3WFUsrName = "";
         AV4WFUsrEmail = "";
         AV5WFUsrEncPwd = "";
         AV7WFUsrPrcCal = "";
         AV9WFUsrAccType = "";
         AV10WFUsrUSub = "";
         AV14WFUsrSH = "";
         AV15WFUsrExpTime = (DateTime)(DateTime.MinValue);
         AV16WFUsrLstCon = (DateTime)(DateTime.MinValue);
         AV18WFLngId = "";
         AV21WFUsrOutStart = DateTime.MinValue;
         AV22WFUsrOutReturn = DateTime.MinValue;
         AV23WFUsrOutMsg = "";
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new wfusersconversion__default(),
            new Object[][] {
                new Object[] {
               WFUSERSCON2_A544WFUsrInternal, WFUSERSCON2_A542WFUsrRblReq, WFUSERSCON2_A288WFLngId, WFUSERSCON2_n288WFLngId, WFUSERSCON2_A115WFUsrBloc, WFUSERSCON2_A540WFUsrLstCon, WFUSERSCON2_A541WFUsrExpTime, WFUSERSCON2_A531WFUsrSH, WFUSERSCON2_A543WFUsrAutBck, WFUSERSCON2_A57WFUsrOut,
               WFUSERSCON2_A545WFUsrRSub, WFUSERSCON2_A546WFUsrUSub, WFUSERSCON2_A59WFUsrAccType, WFUSERSCON2_A538WFUsrAccLev, WFUSERSCON2_A547WFUsrPrcCal, WFUSERSCON2_A102WFCalId, WFUSERSCON2_n102WFCalId, WFUSERSCON2_A533WFUsrEncPwd, WFUSERSCON2_A113WFUsrEmail, WFUSERSCON2_A11WFUsrName,
               WFUSERSCON2_A9WFUsrCod
               }
               , new Object[] {
               }
            }
         );
         // Starts each run with no error recorded.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Fields prefixed A hold the current source row, AV the INSERT parameters, and n or nV the
      /// null flags for WFLngId and WFCalId.
      /// </summary>
      private short A544WFUsrInternal ;
      private short A542WFUsrRblReq ;
      private short A115WFUsrBloc ;
      private short A543WFUsrAutBck ;
      private short A57WFUsrOut ;
      private short A545WFUsrRSub ;
      private short A538WFUsrAccLev ;
      private short A102WFCalId ;
      private short AV6WFCalId ;
      private short AV8WFUsrAccLev ;
      private short AV11WFUsrRSub ;
      private short AV12WFUsrOut ;
      private short AV13WFUsrAutBck ;
      private short AV17WFUsrBloc ;
      private short AV19WFUsrRblReq ;
      private short AV20WFUsrInternal ;
      private short AV24WFUsrSubAct ;
      private int GIGXA0103 ;
      private String scmdbuf ;
      private String A288WFLngId ;
      private String A531WFUsrSH ;
      private String A546WFUsrUSub ;
      private String A59WFUsrAccType ;
      private String A547WFUsrPrcCal ;
      private String A533WFUsrEncPwd ;
      private String A113WFUsrEmail ;
      private String A11WFUsrName ;
      private String A9WFUsrCod ;
      private String AV2WFUsrCod ;
      private String AV3WFUsrName ;
      private String AV4WFUsrEmail ;
      private String AV5WFUsrEncPwd ;
      private String AV7WFUsrPrcCal ;
      private String AV9WFUsrAccType ;
      private String AV10WFUsrUSub ;
      private String AV14WFUsrSH ;
      private String AV18WFLngId ;
      private String Gx_emsg ;
      private DateTime A540WFUsrLstCon ;
      private DateTime A541WFUsrExpTime ;
      private DateTime AV15WFUsrExpTime ;
      private DateTime AV16WFUsrLstCon ;
      private DateTime AV21WFUsrOutStart ;
      private DateTime AV22WFUsrOutReturn ;
      private bool n288WFLngId ;
      private bool n102WFCalId ;
      private bool nV6WFCalId ;
      private bool nV18WFLngId ;
      private String AV23WFUsrOutMsg ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Buffer arrays shared by reference with pr_default. Replacing them after initialize would
      /// detach them from the cursor.
      /// </summary>
      private short[] WFUSERSCON2_A544WFUsrInternal ;
      private short[] WFUSERSCON2_A542WFUsrRblReq ;
      private String[] WFUSERSCON2_A288WFLngId ;
      private bool[] WFUSERSCON2_n288WFLngId ;
      private short[] WFUSERSCON2_A115WFUsrBloc ;
      private DateTime[] WFUSERSCON2_A540WFUsrLstCon ;
      private DateTime[] WFUSERSCON2_A541WFUsrExpTime ;
      private String[] WFUSERSCON2_A531WFUsrSH ;
      private short[] WFUSERSCON2_A543WFUsrAutBck ;
      private short[] WFUSERSCON2_A57WFUsrOut ;
      private short[] WFUSERSCON2_A545WFUsrRSub ;
      private String[] WFUSERSCON2_A546WFUsrUSub ;
      private String[] WFUSERSCON2_A59WFUsrAccType ;
      private short[] WFUSERSCON2_A538WFUsrAccLev ;
      private String[] WFUSERSCON2_A547WFUsrPrcCal ;
      private short[] WFUSERSCON2_A102WFCalId ;
      private bool[] WFUSERSCON2_n102WFCalId ;
      private String[] WFUSERSCON2_A533WFUsrEncPwd ;
      private String[] WFUSERSCON2_A113WFUsrEmail ;
      private String[] WFUSERSCON2_A11WFUsrName ;
      private String[] WFUSERSCON2_A9WFUsrCod ;

      /// <summary>
      /// Read once from the GXflowDataStore configuration key and cached in a static field shared
      /// by all instances. When the key is absent, "Default" is used.
      /// </summary>
      private String GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf( "GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      /// <summary>
      /// Schema name read once from configuration. It is the empty string when not configured.
      /// </summary>
      private String GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf( "GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      /// <summary>
      /// Read lazily from the GXflowDeclareRI key, falling back to the empty string.
      /// </summary>
      private String GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf( "GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Builds the table-name prefix for the SQL text. Example: schema "wf" gives "wf.", so the
      /// SELECT reads wf.WFUsers. An empty schema gives no prefix.
      /// </summary>
      private String GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema + ".";
            }
            return String.Empty;
         }
      }

      /// <summary>
      /// A null value means the key has not been read yet. Because the fields are static, the first
      /// lookup in the process fixes the value for every later instance.
      /// </summary>
      private static String _GXflowDataStore = null ;
      private static String _GXflowDBSchema = null ;
      private static String _GXFlowDeclareRI = null ;
   }

   /// <summary>
   /// Describes the two cursors used by the procedure. It maps SELECT columns into the buffer
   /// arrays and maps the parameter array onto the INSERT placeholders.
   /// </summary>
   public class wfusersconversion__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Built lazily by cursorDefinitions and shared by all instances, so the schema prefix is
      /// baked into the SQL the first time it is built.
      /// </summary>
      private static CursorDef[] def ;

      private String GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf( "GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private String GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf( "GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private String GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf( "GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private String GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema + ".";
            }
            return String.Empty;
         }
      }

      /// <summary>
      /// Lets the provider open the cursors on the configured data store rather than a fixed one.
      /// </summary>
      public override String getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Array position is the cursor number used elsewhere: index 0 is the SELECT read by
      /// execute(0) and getResults case 0, and index 1 is the INSERT run by execute(1) and
      /// setParameters case 1.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    private void cursorDefinitions( )
    {
       // Runs only on the first call; later calls reuse the static definitions.
       if ( def == null )
       {
          Object[] prmWFUSERSCON2;
          prmWFUSERSCON2 = new Object[] {
          };
          Object[] prmWFUSERSCON3;
          // Parameter descriptions in the same order as the INSERT column list and its
          // placeholders: name, Informix type and sizes.
          prmWFUSERSCON3 = new Object[] {
          new Object[] {"AV2WFUsrCod",IfxType.Char,30,0} ,
          new Object[] {"AV3WFUsrName",IfxType.Char,40,0} ,
          new Object[] {"AV4WFUsrEmail",IfxType.Char,100,0} ,
          new Object[] {"AV5WFUsrEncPwd",IfxType.Char,30,0} ,
          new Object[] {"AV6WFCalId",IfxType.SmallInt,4,0} ,
          new Object[] {"AV7WFUsrPrcCal",IfxType.Char,1,0} ,
          new Object[] {"AV8WFUsrAccLev",IfxType.SmallInt,1,0} ,
          new Object[] {"AV9WFUsrAccType",IfxType.Char,1,0} ,
          new Object[] {"AV10WFUsrUSub",IfxType.Char,30,0} ,
          new Object[] {"AV11WFUsrRSub",IfxType.SmallInt,4,0} ,
          new Object[] {"AV12WFUsrOut",IfxType.SmallInt,1,0} ,
          new Object[] {"AV13WFUsrAutBck",IfxType.SmallInt,1,0} ,
          new Object[] {"AV14WFUsrSH",IfxType.Char,100,0} ,
          new Object[] {"AV15WFUsrExpTime",IfxType.DateTime,8,5} ,
          new Object[] {"AV16WFUsrLstCon",IfxType.DateTime,8,5} ,
          new Object[] {"AV17WFUsrBloc",IfxType.SmallInt,1,0} ,
          new Object[] {"AV18WFLngId",IfxType.Char,3,0} ,
          new Object[] {"AV19WFUsrRblReq",IfxType.SmallInt,1,0} ,
          new Object[] {"AV20WFUsrInternal",IfxType.SmallInt,1,0} ,
          new Object[] {"AV21WFUsrOutStart",IfxType.Date,8,0} ,
          new Object[] {"AV22WFUsrOutReturn",IfxType.Date,8,0} ,
          new Object[] {"AV24WFUsrSubAct",IfxType.SmallInt,1,0} ,
          new Object[] {"AV23WFUsrOutMsg",IfxType.Text,31744,255}
          };
          // Cursor 0 selects 19 WFUsers columns ordered by WFUsrCod. Cursor 1 inserts 23 GXA0103
          // columns through positional placeholders.
          def= new CursorDef[] {
              new CursorDef("WFUSERSCON2", "SELECT WFUsrInternal, WFUsrRblReq, WFLngId, WFUsrBloc, WFUsrLstCon, WFUsrExpTime, WFUsrSH, WFUsrAutBck, WFUsrOut, WFUsrRSub, WFUsrUSub, WFUsrAccType, WFUsrAccLev, WFUsrPrcCal, WFCalId, WFUsrEncPwd, WFUsrEmail, WFUsrName, WFUsrCod FROM "+GXflowDBSchemaPrefix+"WFUsers ORDER BY WFUsrCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmWFUSERSCON2,100, 1,true,false )
             ,new CursorDef("WFUSERSCON3", "INSERT INTO "+GXflowDBSchemaPrefix+"GXA0103 (WFUsrCod, WFUsrName, WFUsrEmail, WFUsrEncPwd, WFCalId, WFUsrPrcCal, WFUsrAccLev, WFUsrAccType, WFUsrUSub, WFUsrRSub, WFUsrOut, WFUsrAutBck, WFUsrSH, WFUsrExpTime, WFUsrLstCon, WFUsrBloc, WFLngId, WFUsrRblReq, WFUsrInternal, WFUsrOutStart, WFUsrOutReturn, WFUsrSubAct, WFUsrOutMsg) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmWFUSERSCON3)
          };
       }
    }

    /// <summary>
    /// Fills the buffers for the current row of cursor 0. Each getString length matches the column
    /// size declared for the INSERT parameters, for example 3 for WFLngId and 30 for WFUsrCod. The
    /// null flags in buf[3] and buf[16] come from wasNull on columns 3 and 15, right after those
    /// columns are read.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((short[]) buf[1])[0] = rslt.getShort(2) ;
                ((String[]) buf[2])[0] = rslt.getString(3, 3) ;
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((short[]) buf[4])[0] = rslt.getShort(4) ;
                ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(5) ;
                ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(6) ;
                ((String[]) buf[7])[0] = rslt.getString(7, 100) ;
                ((short[]) buf[8])[0] = rslt.getShort(8) ;
                ((short[]) buf[9])[0] = rslt.getShort(9) ;
                ((short[]) buf[10])[0] = rslt.getShort(10) ;
                ((String[]) buf[11])[0] = rslt.getString(11, 30) ;
                ((String[]) buf[12])[0] = rslt.getString(12, 1) ;
                ((short[]) buf[13])[0] = rslt.getShort(13) ;
                ((String[]) buf[14])[0] = rslt.getString(14, 1) ;
                ((short[]) buf[15])[0] = rslt.getShort(15) ;
                ((bool[]) buf[16])[0] = rslt.wasNull(15);
                ((String[]) buf[17])[0] = rslt.getString(16, 30) ;
                ((String[]) buf[18])[0] = rslt.getString(17, 100) ;
                ((String[]) buf[19])[0] = rslt.getString(18, 40) ;
                ((String[]) buf[20])[0] = rslt.getString(19, 30) ;
                // Cursor 1 returns no rows, so only case 0 is handled.
                return;
       }
    }

    /// <summary>
    /// Maps the 25 entries in parms onto 23 placeholders. Placeholders 1 to 4 read parms[n-1].
    /// Placeholder 5 reads flag parms[4] and value parms[5]. Placeholders 6 to 16 read parms[n].
    /// Placeholder 17 reads flag parms[17] and value parms[18]. Placeholders 18 to 23 read
    /// parms[n+1].
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 1 :
                stmt.SetParameter(1, (String)parms[0]);
                stmt.SetParameter(2, (String)parms[1]);
                stmt.SetParameter(3, (String)parms[2]);
                stmt.SetParameter(4, (String)parms[3]);
                // The flag decides between SQL NULL and the calendar value. The 0 stored for a
                // NULL calendar is never sent.
                if ( (bool)parms[4] )
                {
                   stmt.setNull( 5 , System.Data.SqlDbType.SmallInt );
                }
                else
                {
                   stmt.SetParameter(5, (short)parms[5]);
                }
                stmt.SetParameter(6, (String)parms[6]);
                stmt.SetParameter(7, (short)parms[7]);
                stmt.SetParameter(8, (String)parms[8]);
                stmt.SetParameter(9, (String)parms[9]);
                stmt.SetParameter(10, (short)parms[10]);
                stmt.SetParameter(11, (short)parms[11]);
                stmt.SetParameter(12, (short)parms[12]);
                stmt.SetParameter(13, (String)parms[13]);
                // WFUsrExpTime and WFUsrLstCon are declared as Informix DateTime, so they go
                // through SetParameterDatetime. The two Date columns at placeholders 20 and 21 use
                // plain SetParameter.
                stmt.SetParameterDatetime(14, (DateTime)parms[14]);
                stmt.SetParameterDatetime(15, (DateTime)parms[15]);
                stmt.SetParameter(16, (short)parms[16]);
                // Same null rule for the language code at placeholder 17. From here on, each
                // placeholder reads the array one slot further along.
                if ( (bool)parms[17] )
                {
                   stmt.setNull( 17 , System.Data.SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameter(17, (String)parms[18]);
                }
                stmt.SetParameter(18, (short)parms[19]);
                stmt.SetParameter(19, (short)parms[20]);
                stmt.SetParameter(20, (DateTime)parms[21]);
                stmt.SetParameter(21, (DateTime)parms[22]);
                stmt.SetParameter(22, (short)parms[23]);
                // The message comes last both here and in the INSERT column list, although it sits
                // after WFUsrSubAct in the execute call's array.
                stmt.SetParameter(23, (String)parms[24]);
                return;
       }
    }

    /// <summary>
    /// Separate static caches for this class. They are filled on first use in the same way as the
    /// procedure class's caches.
    /// </summary>
    private static String _GXflowDataStore = null ;
    private static String _GXflowDBSchema = null ;
    private static String _GXFlowDeclareRI = null ;
 }

}
