/*
 * Copies every row of table WFDocTskRol into table GXA0064, one insert per row, and then commits.
 * The procedure class picks its data store from configuration. Its initialize method builds a
 * DataStoreProvider around wfdoctskrolconversion__default, which defines cursor 0 (a SELECT of
 * five columns) and cursor 1 (the INSERT). executePrivate copies each fetched row into parameter
 * fields, inserts it, and finally calls cleanup. The SELECT lists the role before the task, while
 * the INSERT takes the task before the role, and the field assignments bridge that difference.
 */
using System;
namespace GXflow.Programs
{
   public class wfdoctskrolconversion : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Shared across instances. A cached non-null value is reused, not read again from
      /// configuration.
      /// </summary>
      private static String _GXflowDataStore = null ;
      private static String _GXflowDBSchema = null ;
      private static String _GXFlowDeclareRI = null ;

      private String GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      private String GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private String GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// A configured schema "wf" gives "wf.WFDocTskRol". An empty schema gives the bare name.
      /// </summary>
      private String GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            return String.Empty ;
         }
      }

      /// <summary>
      /// Standalone use: creates its own context, and IsMain lets cleanup close the connections.
      /// </summary>
      public wfdoctskrolconversion( )
      {
         context = new GeneXus.Application.GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
      }

      /// <summary>
      /// Nested use: shares the caller's context and its connections, which cleanup does not close.
      /// </summary>
      public wfdoctskrolconversion( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize must run first, since executePrivate depends on pr_default and the buffers it
      /// allocates.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Background run on a new instance. Because it returns once queued, the caller gets neither
      /// the result nor any exception.
      /// </summary>
      public void executeSubmit( )
      {
         wfdoctskrolconversion objwfdoctskrolconversion;
         objwfdoctskrolconversion = new wfdoctskrolconversion();
         objwfdoctskrolconversion.context.SetSubmitInitialConfig(context);
         objwfdoctskrolconversion.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(executePrivateCatch, objwfdoctskrolconversion);
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((wfdoctskrolconversion)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         /* Using cursor WFDOCTSKRO2 */
         pr_default.execute(0);
         // Status 101 after execute or readNext ends the loop. If it comes straight after execute,
         // nothing is inserted, but cleanup still commits.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A48WFDocTRolCod = P006E2_A48WFDocTRolCod[0];
            A325WFDocTTaskCod = P006E2_A325WFDocTTaskCod[0];
            A50WFDocId = P006E2_A50WFDocId[0];
            A54WFDocAppId = P006E2_A54WFDocAppId[0];
            A17WFPrcId = P006E2_A17WFPrcId[0];
            AV2WFPrcId = A17WFPrcId;
            AV3WFDocAppId = A54WFDocAppId;
            AV4WFDocId = A50WFDocId;
            // The fetched task code (buffer 1) goes to parameter 4, and the role code (buffer 0)
            // goes to parameter 5. AV5WFDocTTaskCod stays short and AV6WFDocTRolCod is widened to
            // int, matching the exact unboxing casts in setParameters.
            AV5WFDocTTaskCod = A325WFDocTTaskCod;
            AV6WFDocTRolCod = A48WFDocTRolCod;
            /* Using cursor WFDOCTSKRO3 */
            pr_default.execute(1, new Object[] {AV2WFPrcId, AV3WFDocAppId, AV4WFDocId, AV5WFDocTTaskCod, AV6WFDocTRolCod});
            // Closes the insert after each row, leaving cursor 0 open for the scan.
            pr_default.close(1);
            // GXA0064 is marked updated in the smart cache after every insert, whatever the
            // insert's status.
            dsDefault.SmartCacheProvider.SetUpdated("GXA0064") ;
            // Status 1 sets Gx_err to 1 with the GXM_noupdate text, but the loop continues. Later
            // rows overwrite both values, so after the loop they reflect only the last row.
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
            /* End Job */
            pr_default.readNext(0);
         }
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         // All inserts from the loop are committed together here.
         context.CommitDataStores( "WFDocTskRolConversion");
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

      public override void initialize( )
      {
         scmdbuf = "";
         P006E2_A48WFDocTRolCod = new short[1] ;
         P006E2_A325WFDocTTaskCod = new short[1] ;
         P006E2_A50WFDocId = new long[1] ;
         P006E2_A54WFDocAppId = new long[1] ;
         P006E2_A17WFPrcId = new short[1] ;
         Gx_emsg = "";
         // The buffer order must follow getResults: role, task, WFDocId, WFDocAppId, WFPrcId. The
         // empty second list belongs to the insert cursor.
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new wfdoctskrolconversion__default(),
            new Object[][] {
                new Object[] {
               P006E2_A48WFDocTRolCod, P006E2_A325WFDocTTaskCod, P006E2_A50WFDocId, P006E2_A54WFDocAppId, P006E2_A17WFPrcId
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short A48WFDocTRolCod ;
      private short A325WFDocTTaskCod ;
      private short A17WFPrcId ;
      private short AV5WFDocTTaskCod ;
      private int GIGXA0064 ;
      private int AV2WFPrcId ;
      private int AV6WFDocTRolCod ;
      private long A50WFDocId ;
      private long A54WFDocAppId ;
      private long AV3WFDocAppId ;
      private long AV4WFDocId ;
      private String scmdbuf ;
      private String Gx_emsg ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      private short[] P006E2_A48WFDocTRolCod ;
      private short[] P006E2_A325WFDocTTaskCod ;
      private long[] P006E2_A50WFDocId ;
      private long[] P006E2_A54WFDocAppId ;
      private short[] P006E2_A17WFPrcId ;
   }

   public class wfdoctskrolconversion__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Built once and stored statically, so the schema prefix is fixed the first time cursors are
      /// requested.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      private static String _GXflowDataStore = null ;
      private static String _GXflowDBSchema = null ;
      private static String _GXFlowDeclareRI = null ;

      private String GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      private String GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private String GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      private String GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            return String.Empty ;
         }
      }

      public override String getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Index 0 is the scan and index 1 is the insert. executePrivate refers to each cursor by
         // these numbers.
         return new GeneXus.Data.NTier.ADO.Cursor[] {
          new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
         ,new GeneXus.Data.NTier.ADO.UpdateCursor(def[1])
       };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmParms0 ;
            prmParms0 = new Object[] {
            new Object[] {"AV2WFPrcId",IBM.Data.Informix.IfxType.Integer,6,0} ,
            new Object[] {"AV3WFDocAppId",IBM.Data.Informix.IfxType.Int8,10,0} ,
            new Object[] {"AV4WFDocId",IBM.Data.Informix.IfxType.Int8,10,0} ,
            new Object[] {"AV5WFDocTTaskCod",IBM.Data.Informix.IfxType.SmallInt,4,0} ,
            new Object[] {"AV6WFDocTRolCod",IBM.Data.Informix.IfxType.Integer,6,0}
            } ;
            // The SELECT orders by process, application, document, task and role, so rows reach
            // GXA0064 in that order. For example, (1,1,1,1,5) is inserted before (1,1,1,2,1).
            def= new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("WFDOCTSKRO2", "SELECT WFDocTRolCod, WFDocTTaskCod, WFDocId, WFDocAppId, WFPrcId FROM " + GXflowDBSchemaPrefix + "WFDocTskRol ORDER BY WFPrcId, WFDocAppId, WFDocId, WFDocTTaskCod, WFDocTRolCod ", false, GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK, true, this,new Object[] {} ,100, 2, true, false ), new GeneXus.Data.NTier.ADO.CursorDef("WFDOCTSKRO3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0064 (WFPrcId, WFDocAppId, WFDocId, WFDocTTaskCod, WFDocTRolCod) VALUES (?, ?, ?, ?, ?)", GeneXus.Data.GxErrorMask.GX_NOMASK,prmParms0)
             };
         }
      }

      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns 1 to 5 go into buffers 0 to 4, following the SELECT list, where column 1
               // is WFDocTRolCod and column 2 is WFDocTTaskCod.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1) ;
                  ((short[]) buf[1])[0] = rslt.getShort(2) ;
                  ((long[]) buf[2])[0] = rslt.getLong(3) ;
                  ((long[]) buf[3])[0] = rslt.getLong(4) ;
                  ((short[]) buf[4])[0] = rslt.getShort(5) ;
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 GeneXus.Data.NTier.IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // Parameter 4 is the task and is bound as short; parameter 5 is the role and is
               // bound as int. These positions follow the INSERT column order, not the SELECT
               // order.
               case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  stmt.SetParameter(3, (long)parms[2]);
                  stmt.SetParameter(4, (short)parms[3]);
                  stmt.SetParameter(5, (int)parms[4]);
                  return;
         }
      }

   }

}
