/*
 * Collects the identifiers of process instances whose stored attribute values match a list of
 * name/value pairs. executePrivate walks the input collection and, for each pair, builds a LIKE
 * pattern from the value and runs the P004D2 query. The helper's conditional_P004D2 assembles that
 * query's SQL text on each run, so an optional active-only filter can be added. Every matching row
 * appends its WFInsPrcId to the output, so an instance matched by several pairs or rows appears
 * more than once. The public entry points differ only in how they return the collection and on
 * which thread the work runs.
 */
using System;
using System.Threading;
using System.Xml.Serialization;
using System.Web;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Reorg;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using System.Web.Services;
using NpgsqlTypes;
namespace GXflow.Programs {
   public class pwflistprocessinstancesbyapplicationdata : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates and owns its context and data stores; IsMain makes cleanup close
      /// the connections.
      /// </summary>
      public pwflistprocessinstancesbyapplicationdata( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested entry: shares the caller's context, so cleanup leaves its connections open.
      /// </summary>
      public pwflistprocessinstancesbyapplicationdata( IGxContext context )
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
      /// Starts from a new empty collection on each call, so a null or empty appData yields an
      /// empty result rather than null.
      /// </summary>
      public void execute( IGxCollection aP0_appData ,
                           short aP1_activeOnly ,
                           out IGxCollection aP2_processInstances )
      {
         this.AV18appData = aP0_appData;
         this.AV22activeOnly = aP1_activeOnly;
         this.AV21processInstances = new GxSimpleCollection() ;
         initialize();
         executePrivate();
         aP2_processInstances=this.AV21processInstances;
      }

      /// <summary>
      /// Runs the same sequence as execute, returning the collection instead of using an out
      /// parameter.
      /// </summary>
      public IGxCollection executeUdp( IGxCollection aP0_appData ,
                                       short aP1_activeOnly )
      {
         this.AV18appData = aP0_appData;
         this.AV22activeOnly = aP1_activeOnly;
         this.AV21processInstances = new GxSimpleCollection() ;
         initialize();
         executePrivate();
         aP2_processInstances=this.AV21processInstances;
         return AV21processInstances ;
      }

      /// <summary>
      /// Sets up a separate instance with its own context and queues its executePrivate on the
      /// thread pool; the call returns without waiting for the query.
      /// </summary>
      public void executeSubmit( IGxCollection aP0_appData ,
                                 short aP1_activeOnly ,
                                 out IGxCollection aP2_processInstances )
      {
         pwflistprocessinstancesbyapplicationdata objpwflistprocessinstancesbyapplicationdata;
         objpwflistprocessinstancesbyapplicationdata = new pwflistprocessinstancesbyapplicationdata();
         objpwflistprocessinstancesbyapplicationdata.AV18appData = aP0_appData;
         objpwflistprocessinstancesbyapplicationdata.AV22activeOnly = aP1_activeOnly;
         objpwflistprocessinstancesbyapplicationdata.AV21processInstances = new GxSimpleCollection() ;
         objpwflistprocessinstancesbyapplicationdata.context.SetSubmitInitialConfig(context);
         objpwflistprocessinstancesbyapplicationdata.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpwflistprocessinstancesbyapplicationdata);
         aP2_processInstances=this.AV21processInstances;
      }

      /// <summary>
      /// Thread-pool callback: logs any exception from the queued instance to the event log, then
      /// rethrows it on the worker thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwflistprocessinstancesbyapplicationdata)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // A null or empty input skips the query entirely.
         if ( ( AV18appData != null ) && ( AV18appData.Count > 0 ) )
         {
            // Collection items are addressed from 1 to Count, hence the 1-based counter.
            AV25GXV1 = 1;
            while ( AV25GXV1 <= AV18appData.Count )
            {
               // Casts each item to the app data item type; its Name selects the attribute and its
               // Value gives the text to search for.
               AV17appDataItem = ((SdtWFSDTAppData_WFSDTAppDataItem)AV18appData.Item(AV25GXV1));
               AV19WFAttSId = AV17appDataItem.gxTpr_Name;
               // Wraps the trimmed value in wildcards for a substring match: ' abc ' becomes
               // '%abc%'.
               AV20WFAttSVal = "%"+StringUtil.Trim( AV17appDataItem.gxTpr_Value)+"%";
               // Hands the filter values to the provider for statement building; of these, only
               // AV22activeOnly changes the SQL text that conditional_P004D2 returns.
               pr_default.dynParam(0, new Object[]{ new Object[]{
                                                    AV22activeOnly ,
                                                    A261WFInsPrcOSta ,
                                                    A299WFAttSVal ,
                                                    AV20WFAttSVal ,
                                                    A300WFAttSId ,
                                                    AV19WFAttSId } ,
                                                    new int[]{
                                                    2, 2, 7, 7, 7, 7
                                                    }
               });
               // Pads the pattern to the 50-character parameter width with '%'. Trailing '%' only
               // match further text, so the padding leaves the match unchanged: '%abc%' gains 45
               // more '%'.
               lV20WFAttSVal = StringUtil.PadR( StringUtil.RTrim( AV20WFAttSVal), 50, "%");
               /* Using cursor P004D2 */
               pr_default.execute(0, new Object[] {lV20WFAttSVal, AV19WFAttSId});
               // Reads every row until status 101 marks the end, advancing with readNext.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A300WFAttSId = P004D2_A300WFAttSId[0];
                  A299WFAttSVal = P004D2_A299WFAttSVal[0];
                  A261WFInsPrcOSta = P004D2_A261WFInsPrcOSta[0];
                  A242WFInsPrcId = P004D2_A242WFInsPrcId[0];
                  A261WFInsPrcOSta = P004D2_A261WFInsPrcOSta[0];
                  AV21processInstances.Add(A242WFInsPrcId, 0);
                  pr_default.readNext(0);
               }
               // Closing the cursor before the next item lets it run again with new parameters and
               // freshly built SQL.
               pr_default.close(0);
               AV25GXV1 = (int)(AV25GXV1+1);
            }
         }
         cleanup();
      }

      protected void CloseOpenCursors()
      {
      }

      public override void cleanup()
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      /// <summary>
      /// Allocates the one-element buffers that getResults fills and ties them to cursor 0; must
      /// run before executePrivate.
      /// </summary>
      public override void initialize( )
      {
         AV17appDataItem = new SdtWFSDTAppData_WFSDTAppDataItem(context);
         AV19WFAttSId = "";
         AV20WFAttSVal = "";
         lV20WFAttSVal = "";
         scmdbuf = "";
         A299WFAttSVal = "";
         A300WFAttSId = "";
         P004D2_A300WFAttSId = new string[] {""} ;
         P004D2_A299WFAttSVal = new string[] {""} ;
         P004D2_A261WFInsPrcOSta = new short[1] ;
         P004D2_A242WFInsPrcId = new long[1] ;
         pr_default = new DataStoreProvider(context, new pwflistprocessinstancesbyapplicationdata__default(),
            new Object[][] {
                new Object[] {
               P004D2_A300WFAttSId, P004D2_A299WFAttSVal, P004D2_A261WFInsPrcOSta, P004D2_A242WFInsPrcId
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Reads the data store name from configuration once and caches it statically, defaulting to
      /// 'Default' when the key is absent.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }
      /// <summary>
      /// Returns the configured schema followed by a dot, or an empty string, for prefixing the
      /// table names in the SQL text.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + ".";
            }
            return string.Empty;
         }
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
      private short AV22activeOnly ;
      private short A261WFInsPrcOSta ;
      private int AV25GXV1 ;
      private long A242WFInsPrcId ;
      private string AV19WFAttSId ;
      private string AV20WFAttSVal ;
      private string lV20WFAttSVal ;
      private string scmdbuf ;
      private string A299WFAttSVal ;
      private string A300WFAttSId ;
      private IDataStoreProvider pr_default ;
      private string[] P004D2_A300WFAttSId ;
      private string[] P004D2_A299WFAttSVal ;
      private short[] P004D2_A261WFInsPrcOSta ;
      private long[] P004D2_A242WFInsPrcId ;
      private IGxCollection aP2_processInstances ;
      [ObjectCollection(ItemType=typeof( double ))]
      private IGxCollection AV21processInstances ;
      [ObjectCollection(ItemType=typeof( SdtWFSDTAppData_WFSDTAppDataItem ))]
      private IGxCollection AV18appData ;
      private SdtWFSDTAppData_WFSDTAppDataItem AV17appDataItem ;
      private GeneXus.Data.IGxDataStore dsGAM, dsDefault;
   }

   /// <summary>
   /// Cursor helper: supplies the dynamic SQL for P004D2, binds its parameters and unpacks each row
   /// into the procedure's buffers.
   /// </summary>
   public class pwflistprocessinstancesbyapplicationdata__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// The provider asks for the SQL text at execution time; cursor 0 forwards the six values
      /// given to dynParam, in the same order, to conditional_P004D2, and other cursor numbers go
      /// to the base class.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P004D2(context, (short)dynConstraints[0] , (short)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      private static CursorDef[] def ;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + ".";
            }
            return string.Empty;
         }
      }

      /// <summary>
      /// Joins attribute values to their process instance and filters them by pattern and attribute
      /// id. An activeOnly of 1 appends a condition keeping only instances whose WFInsPrcOSta is 1,
      /// and any other value leaves status unfiltered. Returns the SQL text together with a
      /// two-element short array left at zero.
      /// </summary>
      protected Object[] conditional_P004D2(IGxContext context, short AV22activeOnly ,
                                            short A261WFInsPrcOSta ,
                                            string A299WFAttSVal ,
                                            string AV20WFAttSVal ,
                                            string A300WFAttSId ,
                                            string AV19WFAttSId )
      {
         string sWhereString = "";
         string scmdbuf;
         short[] GXv_int6 = new short[2] ;
         Object[] GXv_Object7 = new Object[2] ;
         scmdbuf = "SELECT T1.WFAttSId, T1.WFAttSVal, T2.WFInsPrcOSta, T1.WFInsPrcId FROM (" + GXflowDBSchemaPrefix + "WFAttSValues T1 INNER JOIN " + GXflowDBSchemaPrefix + "WFInstPrc T2 ON T2.WFInsPrcId = T1.WFInsPrcId)";
         scmdbuf = scmdbuf + " WHERE (T1.WFAttSVal like :lV20WFAttSVal)";
         scmdbuf = scmdbuf + " and (T1.WFAttSId = ( :AV19WFAttSId))";
         if ( AV22activeOnly == 1 )
         {
            sWhereString = sWhereString + " and (T2.WFInsPrcOSta = 1)";
         }
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + "";
         GXv_Object7[0] = scmdbuf;
         GXv_Object7[1] = GXv_int6;
         return GXv_Object7 ;
      }

      /// <summary>
      /// The definition carries the placeholder 'scmdbuf' instead of SQL because
      /// getDynamicStatement supplies the text; both parameters are 50-character Char values, and
      /// the array is built once and kept statically.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP004D2;
            prmP004D2 = new Object[] {
            new Object[] {"lV20WFAttSVal",NpgsqlDbType.Char,50,0} ,
            new Object[] {"AV19WFAttSId",NpgsqlDbType.Char,50,0}
            };
            def = new CursorDef[] {
                new CursorDef("P004D2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004D2,100, 0 ,false,false )
             };
         }
      }

      /// <summary>
      /// Copies attribute id, value, instance status and instance id, in select-list order, into
      /// the buffers registered in initialize.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 50);
                  ((string[]) buf[1])[0] = rslt.getString(2, 50);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  break;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // The first two slots of parms are read as short flags and the next two as values. A
         // value is bound only when its flag is zero, and sIdx advances only on binding, so
         // positions stay consecutive.
         int sIdx;
         switch ( cursor )
         {
               case 0 :
                  sIdx = 0;
                  if ( (short)parms[0] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[2]);
                  }
                  if ( (short)parms[1] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[3]);
                  }
                  break;
         }
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

}
