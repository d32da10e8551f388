/*
 * Produces a boolean result, AV15match, that starts false and is returned to the caller. execute
 * and executeUdp run initialize and then executePrivate on this instance, while executeSubmit
 * queues a fresh instance on the thread pool. The helper class supplies one read cursor over the
 * WFPrcIns rows of a process instance. conditional_P00AU2 builds its SQL text on each call: it
 * always filters on the instance id, and only when the compatibility value is 9 does it also limit
 * WFRstCod to the codes in a string collection. Rows are read without locks, ordered by instance
 * id, code and value, into three one-element buffers prepared by initialize.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Configuration;
namespace GXflow.Programs {
   public partial class pwfusermatchprocessinstance : GXProcedure
   {
      /// <summary>
      /// Builds its own context and loads the data stores. IsMain is true, so cleanup closes the
      /// connections this instance opened.
      /// </summary>
      public pwfusermatchprocessinstance( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Shares the caller's context. IsMain is false, so the caller keeps ownership of the
      /// connections.
      /// </summary>
      public pwfusermatchprocessinstance( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Static cache of the data store name, read from configuration once per process. It falls
      /// back to "Default" when the setting is missing.
      /// </summary>
      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get{
            if ( _GXflowDataStore == null)
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      /// <summary>
      /// Cached once per process. An empty value leaves table names unqualified.
      /// </summary>
      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get{
            if ( _GXflowDBSchema == null)
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get{
            if ( _GXFlowDeclareRI == null)
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// For schema "wf" this yields "wf.", so the query reads "wf.[WFPrcIns]". For no schema it
      /// yields an empty string.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get{
            if ( GXflowDBSchema != string.Empty)
            return GXflowDBSchema + ".";
 else
            return string.Empty;
         }
      }

      public void release( )
      {
      }

      /// <summary>
      /// The match flag is forced to false before the run, so it reads false unless executePrivate
      /// sets it.
      /// </summary>
      public void execute( string aP0_WFUsrCod ,
                           long aP1_WFInsPrcId ,
                           out bool aP2_match )
      {
         this.AV28WFUsrCod = aP0_WFUsrCod;
         this.AV25WFInsPrcId = aP1_WFInsPrcId;
         this.AV15match = false ;
         initialize();
         executePrivate();
         aP2_match=this.AV15match;
      }

      /// <summary>
      /// Same sequence as execute, but the match flag is returned directly.
      /// </summary>
      public bool executeUdp( string aP0_WFUsrCod ,
                              long aP1_WFInsPrcId )
      {
         this.AV28WFUsrCod = aP0_WFUsrCod;
         this.AV25WFInsPrcId = aP1_WFInsPrcId;
         this.AV15match = false ;
         initialize();
         executePrivate();
         aP2_match=this.AV15match;
         return AV15match ;
      }

      /// <summary>
      /// Sets up a separate instance with its own context, which copies this context's submit
      /// configuration. That instance runs on a pool thread, and this call does not wait for the
      /// queued work.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrCod ,
                                 long aP1_WFInsPrcId ,
                                 out bool aP2_match )
      {
         pwfusermatchprocessinstance objpwfusermatchprocessinstance;
         objpwfusermatchprocessinstance = new pwfusermatchprocessinstance();
         objpwfusermatchprocessinstance.AV28WFUsrCod = aP0_WFUsrCod;
         objpwfusermatchprocessinstance.AV25WFInsPrcId = aP1_WFInsPrcId;
         objpwfusermatchprocessinstance.AV15match = false ;
         objpwfusermatchprocessinstance.context.SetSubmitInitialConfig(context);
         objpwfusermatchprocessinstance.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfusermatchprocessinstance);
         aP2_match=this.AV15match;
      }

      /// <summary>
      /// Pool-thread wrapper. Exceptions are logged to the event log and rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfusermatchprocessinstance)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this instance created the context itself.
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
      /// Must run before executePrivate. It creates the empty code collection and dictionary, and
      /// the one-element result buffers. It registers those buffers with the provider in the order
      /// getResults fills them: instance id, code, value.
      /// </summary>
      public override void initialize( )
      {
         AV31Pgmname = "";
         AV23OUDefinitions = new GxSimpleCollection<string>();
         AV24OUs = new SdtWFDictionary(context);
         scmdbuf = "";
         A442WFRstCod = "";
         P00AU2_A242WFInsPrcId = new long[1] ;
         P00AU2_A442WFRstCod = new string[] {""} ;
         P00AU2_A443WFRstValue = new string[] {""} ;
         A443WFRstValue = "";
         AV14key = "";
         pr_default =  new DataStoreProvider(context, new pwfusermatchprocessinstance__default(),
            new Object[][] {
                new Object[] {
               P00AU2_A242WFInsPrcId, P00AU2_A442WFRstCod, P00AU2_A443WFRstValue
               }
            }
         );
         /* GeneXus formulas. */
         AV31Pgmname = "PWFUserMatchProcessInstance";
         AV31Pgmname = "PWFUserMatchProcessInstance";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Compared with 9 in conditional_P00AU2 to decide whether the WFRstCod IN filter is added to
      /// the query.
      /// </summary>
      private short AV8compatiblity ;
      private short GXt_int1 ;
      private long AV25WFInsPrcId ;
      private long A242WFInsPrcId ;
      private string AV28WFUsrCod ;
      private string AV31Pgmname ;
      private string scmdbuf ;
      private string A442WFRstCod ;
      private string A443WFRstValue ;
      private string AV14key ;
      private bool AV15match ;
      private bool BRKAU2 ;
      private bool AV18preMatch ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers overwritten on each fetch of cursor 0.
      /// </summary>
      private long[] P00AU2_A242WFInsPrcId ;
      private string[] P00AU2_A442WFRstCod ;
      private string[] P00AU2_A443WFRstValue ;
      private bool aP2_match ;
      /// <summary>
      /// Its strings become the IN list on WFRstCod when the compatibility value is 9.
      /// </summary>
      private GxSimpleCollection<string> AV23OUDefinitions ;
      private SdtWFDictionary AV24OUs ;
   }

   /// <summary>
   /// Defines the single read cursor over WFPrcIns. Its SQL is produced per execution through
   /// getDynamicStatement, so it can change with the constraint values.
   /// </summary>
   public class pwfusermatchprocessinstance__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Built once per process. The schema prefix is fixed at the moment of first use.
      /// </summary>
      private static CursorDef[] def;
      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get{
            if ( _GXflowDataStore == null)
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get{
            if ( _GXflowDBSchema == null)
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get{
            if ( _GXFlowDeclareRI == null)
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get{
            if ( GXflowDBSchema != string.Empty)
            return GXflowDBSchema + ".";
 else
            return string.Empty;
         }
      }

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Returns a two-element array: the SQL text, and a one-element short array that is left at
      /// 0. That zero is the same flag setParameters tests before binding the instance id. The IN
      /// clause is added only for compatibility 9. For example, with codes A and B the text gains "
      /// and ([WFRstCod] IN (...))" listing both. An empty collection is still passed to ValueList.
      /// </summary>
      protected Object[] conditional_P00AU2( IGxContext context ,
                                             string A442WFRstCod ,
                                             GxSimpleCollection<string> AV23OUDefinitions ,
                                             short AV8compatiblity ,
                                             long AV25WFInsPrcId ,
                                             long A242WFInsPrcId )
      {
         string sWhereString = "";
         string scmdbuf;
         short[] GXv_int2 = new short[1] ;
         Object[] GXv_Object3 = new Object[2] ;
         // WITH (NOLOCK) reads without taking shared locks, so rows being changed by other
         // transactions may be seen.
         scmdbuf = "SELECT [WFInsPrcId], [WFRstCod], [WFRstValue] FROM " + GXflowDBSchemaPrefix + "[WFPrcIns] WITH (NOLOCK)" + " WHERE ([WFInsPrcId] = @AV25WFInsPrcId)";
         if ( AV8compatiblity == 9 )
         {
            sWhereString = sWhereString + " and (" + new GeneXus.Data.GxDbmsUtils( ( IGxDataRecord )new GxSqlServer()).ValueList((System.Collections.IList)(AV23OUDefinitions), "[WFRstCod] IN (", ")") + ")";
         }
         // Both optional pieces are appended after the fixed WHERE, and ORDER BY always comes
         // last.
         scmdbuf += sWhereString;
         scmdbuf += " ORDER BY [WFInsPrcId], [WFRstCod], [WFRstValue]";
         GXv_Object3[0] = scmdbuf;
         GXv_Object3[1] = GXv_int2;
         return GXv_Object3 ;
      }

      /// <summary>
      /// Cursor 0 gets its text from conditional_P00AU2. The dynConstraints order must match that
      /// method's parameters: code, collection, compatibility, instance id, row instance id. Any
      /// other cursor number is handed to the base class.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P00AU2(context, (string)dynConstraints[0] , (GxSimpleCollection<string>)dynConstraints[1] , (short)dynConstraints[2] , (long)dynConstraints[3] , (long)dynConstraints[4] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Only one cursor exists, at index 0, and it reads row by row.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00AU2;
            prmP00AU2 = new Object[] {
            new Object[] {"@AV25WFInsPrcId",SqlDbType.Decimal,10,0}
            };
            // The parameter list declares only @AV25WFInsPrcId. The IN list is written into the
            // SQL text itself, so it needs no parameters.
            def = new CursorDef[] {
                new CursorDef("P00AU2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00AU2, 100,0, true, false )
             };
         }
      }

      /// <summary>
      /// Reads the instance id and the code and value strings, each up to 40 characters, into
      /// buffer slots 0 to 2.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((string[]) buf[2])[0] = rslt.getString(3, 40);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         short sIdx;
         switch ( cursor )
         {
               case 0 :
                  sIdx = 0;
                  // The instance id is bound as parameter 1 only when the flag in parms[0] is 0.
                  // conditional_P00AU2 leaves that flag at 0.
                  if ( (short)(((short)parms[0])) == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (long)parms[1]);
                  }
                  return;
         }
      }

   }

}
