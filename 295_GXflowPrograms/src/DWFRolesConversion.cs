/*
 * Copies every row of the DWFRoles table into table GXA0011. A select cursor reads each role's
 * description and numeric code in code order, and for each row an insert writes the code and
 * description into GXA0011. dwfrolesconversion runs the job in this order: construct, initialize,
 * executePrivate, then cleanup, which commits. dwfrolesconversion__default supplies the SQL,
 * builds the two cursors and maps result columns and insert parameters to one-element buffers. The
 * data store name and the schema come from configuration, read lazily and cached in static fields,
 * and the schema prefixes both table names.
 */
using System;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Procedure;
namespace GXflow.Programs {
   public class dwfrolesconversion : GXProcedure
   {
      /// <summary>
      /// Standalone entry that creates and loads its own context, so IsMain is true and cleanup
      /// closes the connections.
      /// </summary>
      public dwfrolesconversion( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
      }

      /// <summary>
      /// Runs inside a caller's context; IsMain false leaves that context's connections open for
      /// the caller.
      /// </summary>
      public dwfrolesconversion( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize has to come first since it creates pr_default, which executePrivate needs.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Queues the job on the thread pool using a new instance with its own context and the submit
      /// settings of this one, then returns without waiting.
      /// </summary>
      public void executeSubmit( )
      {
         dwfrolesconversion objdwfrolesconversion;
         objdwfrolesconversion = new dwfrolesconversion();
         objdwfrolesconversion.context.SetSubmitInitialConfig(context);
         objdwfrolesconversion.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new WaitCallback(executePrivateCatch),objdwfrolesconversion);
      }

      /// <summary>
      /// Works on the queued instance passed as stateInfo. Any exception is logged to the event log
      /// under Design and then rethrown.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((dwfrolesconversion)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         /* Using cursor DWFROLESCO2 */
         pr_default.execute(0);
         // Status 101 on cursor 0 means no more rows; with an empty DWFRoles table nothing is
         // inserted, but cleanup still commits.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Index 0 of these buffers holds the current row, written by getResults.
            A156DWWFRolDsc = DWFROLESCO2_A156DWWFRolDsc[0];
            A147DWWFRolCod = DWFROLESCO2_A147DWWFRolCod[0];
            AV2DWFRolCod = A147DWWFRolCod;
            AV3DWFRolDsc = A156DWWFRolDsc;
            /* Using cursor DWFROLESCO3 */
            pr_default.execute(1, new Object[] {AV2DWFRolCod, AV3DWFRolDsc});
            pr_default.close(1);
            // GXA0011 is flagged as changed in the smart cache for every row, whether or not the
            // insert took effect.
            dsDefault.SmartCacheProvider.SetUpdated("GXA0011");
            // Status 1 is treated as an insert that did not apply, and processing continues. Each
            // row overwrites Gx_err and Gx_emsg, so only the final row's result is kept.
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = (short)(1);
               Gx_emsg = (string)(GXResourceManager.GetMessage("GXM_noupdate"));
            }
            else
            {
               context.Gx_err = (short)(0);
               Gx_emsg = "";
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// The single commit for every insert in the run happens here; connections are closed only
      /// when this instance created the context.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "DWFRolesConversion");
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
      /// A147DWWFRolCod and AV2DWFRolCod are not reset here and keep the field default 0 until the
      /// first row. The buffers passed in the first inner array, description then code, are the
      /// ones getResults writes for cursor 0.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         DWFROLESCO2_A156DWWFRolDsc = new string[] {""} ;
         DWFROLESCO2_A147DWWFRolCod = new short[1] {0} ;
         A156DWWFRolDsc = "";
         AV3DWFRolDsc = "";
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new dwfrolesconversion__default(),
            new Object[][] {
                new Object[] {
                DWFROLESCO2_A156DWWFRolDsc, DWFROLESCO2_A147DWWFRolCod
                }
                , new Object[] {
                }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Static caches, so each configuration key is read once for this class and shared by every
      /// instance.
      /// </summary>
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
      /// <summary>
      /// Defaults to Default when the key is absent.
      /// </summary>
      string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore != null ) return _GXflowDataStore ;
            if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
            { _GXflowDataStore = "Default" ; }
            return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// An absent key means an empty schema and therefore no table prefix.
      /// </summary>
      string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema != null ) return _GXflowDBSchema ;
            if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
            { _GXflowDBSchema = "" ; }
            return _GXflowDBSchema ;
         }
      }

      string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI != null ) return _GXFlowDeclareRI ;
            if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
            { _GXFlowDeclareRI = "" ; }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Example: schema WF gives WF.DWFRoles and WF.GXA0011; an empty schema gives the plain
      /// names.
      /// </summary>
      string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != string.Empty) return GXflowDBSchema + ".";
            return string.Empty;
         }
      }

      private short A147DWWFRolCod ;
      private short AV2DWFRolCod ;
      private int GIGXA0011 ;
      private string scmdbuf ;
      private string A156DWWFRolDsc ;
      private string AV3DWFRolDsc ;
      private string Gx_emsg ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] DWFROLESCO2_A156DWWFRolDsc ;
      private short[] DWFROLESCO2_A147DWWFRolCod ;
   }

   /// <summary>
   /// Supplies the SQL, the cursor order and the value binding that pr_default uses; its indexes 0
   /// and 1 are the ones executePrivate executes.
   /// </summary>
   public class dwfrolesconversion__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Built once per process, so the schema prefix read at the first build is fixed in the SQL
      /// afterwards.
      /// </summary>
      private static CursorDef[] def;
      string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore != null ) return _GXflowDataStore ;
            if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
            { _GXflowDataStore = "Default" ; }
            return _GXflowDataStore ;
         }
      }

      string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema != null ) return _GXflowDBSchema ;
            if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
            { _GXflowDBSchema = "" ; }
            return _GXflowDBSchema ;
         }
      }

      string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI != null ) return _GXFlowDeclareRI ;
            if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
            { _GXFlowDeclareRI = "" ; }
            return _GXFlowDeclareRI ;
         }
      }

      string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != string.Empty) return GXflowDBSchema + ".";
            return string.Empty;
         }
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;

      /// <summary>
      /// Reports the configured GXflow data store, Default when unset.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Cursor 0 reads the select results row by row; cursor 1 runs the insert and returns no
      /// rows.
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
       if ( def == null )
       {
          // Insert parameters in binding order: code as SmallInt (size 4), then description as
          // Char 50.
          Object[] prmDWFROLESCO3 ;
          prmDWFROLESCO3 = new Object[] {
          new Object[] {"AV2DWFRolCod",IfxType.SmallInt,4,0} ,
          new Object[] {"AV3DWFRolDsc",IfxType.Char,50,0}
          } ;
          CursorDef[] cmdBufferDWFP0002 ;
          // Rows come ordered by role code. The insert names code before description, the reverse
          // of the select's column order.
          cmdBufferDWFP0002=  new CursorDef[] {
              new CursorDef("DWFROLESCO2", "SELECT DWWFRolDsc, DWWFRolCod FROM " + GXflowDBSchemaPrefix + "DWFRoles ORDER BY DWWFRolCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,new Object[] {} ,100, 0, true, false )
             ,new CursorDef("DWFROLESCO3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0011 (DWFRolCod, DWFRolDsc) VALUES (?, ?)", GxErrorMask.GX_NOMASK,prmDWFROLESCO3)
          };
          def = cmdBufferDWFP0002;
       }
    }

    /// <summary>
    /// For cursor 0, column 1 (description, up to 50) fills buf[0] and column 2 is read as a short
    /// into buf[1]; the array types must match those created in initialize or the casts fail.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 50) ;
                ((short[]) buf[1])[0] = rslt.getShort(2) ;
                return;
       }
    }

    /// <summary>
    /// For cursor 1, parms[0] is cast to short and parms[1] to string; a row with description Admin
    /// and code 3 becomes VALUES (3, 'Admin').
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 1 :
                stmt.SetParameter(1, (short)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                return;
       }
    }

 }

}
