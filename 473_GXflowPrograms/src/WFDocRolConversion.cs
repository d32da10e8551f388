/*
 * Copies every row of table WFDocRol into table GXA0062, one insert per row, and then commits.
 * initialize builds a DataStoreProvider around wfdocrolconversion__default, which defines cursor 0
 * (a SELECT of four key columns) and cursor 1 (a matching INSERT). executePrivate walks cursor 0,
 * feeding each row's values into cursor 1, and ends with cleanup. Because initialize creates
 * pr_default and the fetch buffers, it must come before executePrivate.
 */
using System;
namespace GXflow.Programs
{
   public class wfdocrolconversion : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Static caches shared by all instances. A value that is already non-null is returned
      /// without reading configuration again.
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
      /// A schema "wf" yields "wf.", giving wf.WFDocRol. An empty schema leaves the table names
      /// unqualified.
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
      /// Runs standalone with its own context. IsMain makes cleanup close the connections.
      /// </summary>
      public wfdocrolconversion( )
      {
         context = new GeneXus.Application.GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
      }

      /// <summary>
      /// Runs inside the caller's context. cleanup commits but leaves the connections open.
      /// </summary>
      public wfdocrolconversion( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore(GXflowDataStore);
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
      /// Runs a fresh instance on the thread pool and returns once the work is queued, so no
      /// outcome reaches the caller.
      /// </summary>
      public void executeSubmit( )
      {
         wfdocrolconversion objwfdocrolconversion;
         objwfdocrolconversion = new wfdocrolconversion();
         objwfdocrolconversion.context.SetSubmitInitialConfig(context);
         objwfdocrolconversion.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(executePrivateCatch, objwfdocrolconversion);
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((wfdocrolconversion)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         /* Using cursor WFDOCROLCO2 */
         pr_default.execute(0);
         // Status 101 from execute or readNext ends the scan. When execute reports it at once, no
         // row is inserted.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A46WFDocRRolCod = P006E7_A46WFDocRRolCod[0];
            A50WFDocId = P006E7_A50WFDocId[0];
            A54WFDocAppId = P006E7_A54WFDocAppId[0];
            A17WFPrcId = P006E7_A17WFPrcId[0];
            // AV2WFPrcId and AV5WFDocRRolCod are int, widened from the short columns.
            // setParameters unboxes both with (int), so these types must stay matched.
            AV2WFPrcId = A17WFPrcId;
            AV3WFDocAppId = A54WFDocAppId;
            AV4WFDocId = A50WFDocId;
            AV5WFDocRRolCod = A46WFDocRRolCod;
            /* Using cursor WFDOCROLCO3 */
            pr_default.execute(1, new Object[] {AV2WFPrcId, AV3WFDocAppId, AV4WFDocId, AV5WFDocRRolCod});
            // Only the insert is closed per row. The scan cursor stays open until the loop ends.
            pr_default.close(1);
            dsDefault.SmartCacheProvider.SetUpdated("GXA0062") ;
            // A status of 1 records the GXM_noupdate error but does not stop the loop. The next
            // row resets Gx_err and Gx_emsg, so only the last insert's result remains.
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
         // The single commit covers all inserts made in the loop.
         context.CommitDataStores( "WFDocRolConversion");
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
         P006E7_A46WFDocRRolCod = new short[1] ;
         P006E7_A50WFDocId = new long[1] ;
         P006E7_A54WFDocAppId = new long[1] ;
         P006E7_A17WFPrcId = new short[1] ;
         Gx_emsg = "";
         // The buffer order must match getResults: WFDocRRolCod, WFDocId, WFDocAppId, then
         // WFPrcId. The insert cursor has an empty buffer list because it returns no columns.
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new wfdocrolconversion__default(),
            new Object[][] {
                new Object[] {
               P006E7_A46WFDocRRolCod, P006E7_A50WFDocId, P006E7_A54WFDocAppId, P006E7_A17WFPrcId
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short A46WFDocRRolCod ;
      private short A17WFPrcId ;
      private int GIGXA0062 ;
      private int AV2WFPrcId ;
      private int AV5WFDocRRolCod ;
      private long A50WFDocId ;
      private long A54WFDocAppId ;
      private long AV3WFDocAppId ;
      private long AV4WFDocId ;
      private String scmdbuf ;
      private String Gx_emsg ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      private short[] P006E7_A46WFDocRRolCod ;
      private long[] P006E7_A50WFDocId ;
      private long[] P006E7_A54WFDocAppId ;
      private short[] P006E7_A17WFPrcId ;
   }

   public class wfdocrolconversion__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// These definitions are built once per process, so the schema prefix is fixed at first use.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      private static String _GXflowDataStore = null ;
      private static String _GXflowDBSchema = null ;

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

      /// <summary>
      /// Position 0 is the scan and position 1 is the insert, matching the numbers used in
      /// executePrivate.
      /// </summary>
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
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
            new Object[] {"AV5WFDocRRolCod",IBM.Data.Informix.IfxType.Integer,6,0}
            } ;
            // Ordering by all four key columns makes the inserts follow key order. For example,
            // process 1 is inserted entirely before process 2.
            def= new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("WFDOCROLCO2", "SELECT WFDocRRolCod, WFDocId, WFDocAppId, WFPrcId FROM " + GXflowDBSchemaPrefix + "WFDocRol ORDER BY WFPrcId, WFDocAppId, WFDocId, WFDocRRolCod ", false, GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK, true, this,new Object[] {} ,100, 2, true, false ), new GeneXus.Data.NTier.ADO.CursorDef("WFDOCROLCO3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0062 (WFPrcId, WFDocAppId, WFDocId, WFDocRRolCod) VALUES (?, ?, ?, ?)", GeneXus.Data.GxErrorMask.GX_NOMASK,prmParms0)
             };
         }
      }

      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Copies the SELECT's columns 1 to 4 into buffers 0 to 3.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1) ;
                  ((long[]) buf[1])[0] = rslt.getLong(2) ;
                  ((long[]) buf[2])[0] = rslt.getLong(3) ;
                  ((short[]) buf[3])[0] = rslt.getShort(4) ;
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 GeneXus.Data.NTier.IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // The four placeholders follow the INSERT column order (WFPrcId, WFDocAppId,
               // WFDocId, WFDocRRolCod). Each cast must match the boxed field type.
               case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  stmt.SetParameter(3, (long)parms[2]);
                  stmt.SetParameter(4, (int)parms[3]);
                  return;
         }
      }

   }

}
