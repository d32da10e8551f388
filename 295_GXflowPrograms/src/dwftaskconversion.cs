/*
 * Copies every row of the DWFTask table into the GXA0013 table, one INSERT per row, mapping
 * DWWFPrcName, DWWFPrcVerId, DWWFTaskCod and DWWFTaskName to DWFPrcName, DWFPrcVerId, DWFTaskCod
 * and DWFTaskName. The procedure class drives the loop, and the __default helper supplies the
 * SELECT and INSERT definitions, reads columns into shared one-slot buffers and binds insert
 * parameters. initialize must run before executePrivate because it builds the data store provider
 * around those buffers. execute runs the copy on the caller's thread, and executeSubmit runs it on
 * a thread-pool thread with a fresh instance. All inserts are committed together in cleanup after
 * the loop ends.
 */
using System;
using System.Drawing.Printing;
using System.Web.Services;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Search;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
namespace GXflow.Programs {
   public class dwftaskconversion : GXProcedure
   {
      public override void initialize( )
      {
         scmdbuf = "";
         DWFTASKCON2_A158DWWFTaskName = new string[] {""} ;
         DWFTASKCON2_A146DWWFTaskCod = new short[1] ;
         DWFTASKCON2_A134DWWFPrcVerId = new short[1] ;
         DWFTASKCON2_A133DWWFPrcName = new string[] {""} ;
         A158DWWFTaskName = "";
         A133DWWFPrcName = "";
         AV2DWFPrcName = "";
         AV5DWFTaskName = "";
         Gx_emsg = "";
         // The first inner array lists the buffers that getResults fills for cursor 0, in SELECT
         // column order. The second array is empty because cursor 1, the INSERT, returns no rows.
         // Each buffer has one slot, so every fetch overwrites it, and executePrivate copies the
         // values out before reading on.
         pr_default = new DataStoreProvider(context, new dwftaskconversion__default(),
            new Object[][]{
                new Object[] {
               DWFTASKCON2_A158DWWFTaskName, DWFTASKCON2_A146DWWFTaskCod, DWFTASKCON2_A134DWWFPrcVerId, DWFTASKCON2_A133DWWFPrcName
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Runs inside a caller's context, so IsMain is false and cleanup leaves that context's
      /// connections open.
      /// </summary>
      public dwftaskconversion( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// The data store name is read from the GXflowDataStore configuration key on first use and
      /// cached here. A missing key falls back to "Default".
      /// </summary>
      private static string _GXflowDataStore=null;
      private static string GXflowDataStore
      {
         get
         {
            if ( (object)_GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      /// <summary>
      /// The schema comes from the GXflowDBSchema key and is cached on first read. An absent key
      /// gives an empty string, which GXflowDBSchemaPrefix turns into no prefix.
      /// </summary>
      private static string _GXflowDBSchema=null;
      private static string GXflowDBSchema
      {
         get
         {
            if ( (object)_GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI=null;
      private static string GXFlowDeclareRI
      {
         get
         {
            if ( (object)_GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// A schema of "wf" gives "wf.", so the SELECT reads wf.DWFTask. An empty schema gives "" and
      /// the bare table name.
      /// </summary>
      private static string GXflowDBSchemaPrefix
      {
         get
         {
            return (GXflowDBSchema != string.Empty?GXflowDBSchema+".":string.Empty);
         }
      }

      /// <summary>
      /// Standalone entry point: it builds its own context and loads its data stores, so IsMain is
      /// true and cleanup closes the connections it opened.
      /// </summary>
      public dwftaskconversion( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
      }

      public void release( )
      {
      }

      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// A new instance with its own context takes this context's submit configuration and is
      /// initialized here. Its executePrivate is then queued on the thread pool, and this method
      /// returns without waiting.
      /// </summary>
      public void executeSubmit( )
      {
         dwftaskconversion objdwftaskconversion;
         objdwftaskconversion = new dwftaskconversion();
         objdwftaskconversion.context.SetSubmitInitialConfig(context);
         objdwftaskconversion.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objdwftaskconversion);
      }

      /// <summary>
      /// stateInfo is the instance queued by executeSubmit. Any exception is written to the event
      /// log under "Design" and rethrown on the pool thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((dwftaskconversion)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         /* Using cursor DWFTASKCON2 */
         pr_default.execute(0);
         // Status 101 ends the loop. With an empty DWFTask table, the loop body never runs and
         // only the close and commit happen.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A158DWWFTaskName = DWFTASKCON2_A158DWWFTaskName[0];
            A146DWWFTaskCod = DWFTASKCON2_A146DWWFTaskCod[0];
            A134DWWFPrcVerId = DWFTASKCON2_A134DWWFPrcVerId[0];
            A133DWWFPrcName = DWFTASKCON2_A133DWWFPrcName[0];
            // The row values are copied into the variables passed as INSERT parameters, in the
            // order setParameters binds them.
            AV2DWFPrcName = A133DWWFPrcName ;
            AV3DWFPrcVerId = A134DWWFPrcVerId ;
            AV4DWFTaskCod = A146DWWFTaskCod ;
            AV5DWFTaskName = A158DWWFTaskName ;
            /* Using cursor DWFTASKCON3 */
            pr_default.execute(1, new Object[] {AV2DWFPrcName, AV3DWFPrcVerId, AV4DWFTaskCod, AV5DWFTaskName});
            pr_default.close(1);
            // Marks GXA0013 as updated in the smart cache after each insert attempt, before its
            // status is checked.
            dsDefault.SmartCacheProvider.SetUpdated("GXA0013");
            // An insert status of 1 sets Gx_err to 1 and loads the GXM_noupdate message, but the
            // loop goes on. Because each row overwrites Gx_err and Gx_emsg, after the loop they
            // describe only the last insert.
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
            pr_default.readNext(0);
         }
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Commits every insert under the name "DWFTaskConversion" and closes connections only when
      /// this instance created its own context. It then calls exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "DWFTaskConversion");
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
      /// Current DWFTask row, copied out of the cursor buffers.
      /// </summary>
      private short A146DWWFTaskCod ;
      private short A134DWWFPrcVerId ;
      /// <summary>
      /// INSERT parameters for the current row.
      /// </summary>
      private short AV3DWFPrcVerId ;
      private short AV4DWFTaskCod ;
      private int GIGXA0013 ;
      private String scmdbuf ;
      private String A158DWWFTaskName ;
      private String A133DWWFPrcName ;
      private String AV2DWFPrcName ;
      private String AV5DWFTaskName ;
      private String Gx_emsg ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private String[] DWFTASKCON2_A158DWWFTaskName ;
      private short[] DWFTASKCON2_A146DWWFTaskCod ;
      private short[] DWFTASKCON2_A134DWWFPrcVerId ;
      private String[] DWFTASKCON2_A133DWWFPrcName ;
   }

   /// <summary>
   /// The DataStoreProvider calls this helper for cursor work. Index 0 is the ordered SELECT over
   /// DWFTask, read through getResults. Index 1 is the INSERT into GXA0013, bound through
   /// setParameters.
   /// </summary>
   public class dwftaskconversion__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// def is static and built only while null, so the schema prefix read on the first call stays
      /// in both SQL strings for the life of the process.
      /// </summary>
      private void cursorDefinitions()
      {
         if ( def == null )
         {
            Object[] prmDWFTASKCON2;
            prmDWFTASKCON2 = new Object[] {
            };
            Object[] prmDWFTASKCON3;
            prmDWFTASKCON3 = new Object[] {
            new Object[] {"AV2DWFPrcName",IfxType.Char,100,0} ,
            new Object[] {"AV3DWFPrcVerId",IfxType.SmallInt,4,0} ,
            new Object[] {"AV4DWFTaskCod",IfxType.SmallInt,4,0} ,
            new Object[] {"AV5DWFTaskName",IfxType.Char,100,0}
            };
            // Ordering by process name, version and task code fixes the insert order. The INSERT
            // parameters are declared as 100-character names and SmallInt codes.
            def = new CursorDef[] {
                new CursorDef("DWFTASKCON2", "SELECT DWWFTaskName, DWWFTaskCod, DWWFPrcVerId, DWWFPrcName FROM " + GXflowDBSchemaPrefix + "DWFTask ORDER BY DWWFPrcName, DWWFPrcVerId, DWWFTaskCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmDWFTASKCON2 , 100, 0, true,false ),
                new CursorDef("DWFTASKCON3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0013 (DWFPrcName, DWFPrcVerId, DWFTaskCod, DWFTaskName) VALUES (?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmDWFTASKCON3)
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column indexes are 1-based and follow the SELECT list. buf positions follow the
               // buffer array given in initialize. Names are read at the same 100-character length
               // declared for the insert.
               case 0 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 100) ;
                  ((short[]) buf[1])[0] = rslt.getShort(2) ;
                  ((short[]) buf[2])[0] = rslt.getShort(3) ;
                  ((String[]) buf[3])[0] = rslt.getString(4, 100) ;
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // parms arrives in the order executePrivate passes it. Each cast must match the
               // boxed type, or it throws InvalidCastException.
               case 1 :
                  stmt.SetParameter(1, (String)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  stmt.SetParameter(4, (String)parms[3]);
                  return;
         }
      }

      /// <summary>
      /// Repeats the procedure's configuration lookup, because this helper builds the SQL and
      /// reports the data store name on its own.
      /// </summary>
      private static string _GXflowDataStore=null;
      private static string GXflowDataStore
      {
         get
         {
            if ( (object)_GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema=null;
      private static string GXflowDBSchema
      {
         get
         {
            if ( (object)_GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI=null;
      private static string GXFlowDeclareRI
      {
         get
         {
            if ( (object)_GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private static string GXflowDBSchemaPrefix
      {
         get
         {
            return (GXflowDBSchema != string.Empty?GXflowDBSchema+".":string.Empty);
         }
      }

      /// <summary>
      /// Returns the configured store name, the same one the procedure used for dsDefault.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// executePrivate uses 0 for the SELECT and 1 for the INSERT, so these positions must match
      /// that use and the def array.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
        };
      }

      private static CursorDef[] def;
   }

}
