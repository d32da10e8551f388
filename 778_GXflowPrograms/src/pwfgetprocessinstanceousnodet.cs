/*
 * Collects, for one process instance and one restriction code, the values stored in
 * WFInstanceRestrictions and returns them as a collection of SdtWFSDTRestriction items. Each entry
 * point stores the inputs, creates an empty result and calls initialize to build the row buffers
 * and the DataStoreProvider. It then runs executePrivate, which opens cursor 0 through the nested
 * helper class, groups rows by process id and code, and ends with cleanup. The helper class
 * supplies the SQL, binds both parameters and copies each row into the buffers that initialize
 * registered. executeSubmit runs the same work on a thread-pool thread using its own instance.
 */
using GeneXus.Configuration;
using System;
using System.Data;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Web.Session;
namespace GXflow.Programs
{
   public class pwfgetprocessinstanceousnodet : GXProcedure
   {
      /// <summary>
      /// Cached statically after the first read, so all instances share it. A missing
      /// GXflowDataStore key gives "Default".
      /// </summary>
      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                 _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }
      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                 _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }
      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                 _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + ".";
            }
            else
            {
               return string.Empty;
            }
         }
      }

      /// <summary>
      /// Stand-alone use: creates its own context and loads the data stores. IsMain is true, so
      /// cleanup closes the connections when the run ends.
      /// </summary>
      public pwfgetprocessinstanceousnodet( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Called from another program: shares the caller's context and leaves IsMain false, so
      /// cleanup does not close the caller's connections.
      /// </summary>
      public pwfgetprocessinstanceousnodet( IGxContext context )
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
      /// The result collection is created before the query runs, so no matching rows yields an
      /// empty collection rather than null.
      /// </summary>
      public void execute( long aP0_WFInsPrcId ,
                           string aP1_WFRstCod ,
                           out GXBaseCollection<SdtWFSDTRestriction> aP2_OUs )
      {
         this.AV10WFInsPrcId = aP0_WFInsPrcId;
         this.AV12WFRstCod = aP1_WFRstCod;
         this.AV9OUs = new GXBaseCollection<SdtWFSDTRestriction>( context, "WFSDTRestriction", "GXflow") ;
         // initialize must run before executePrivate because it creates pr_default and the buffers
         // the loop reads.
         initialize();
         executePrivate();
         aP2_OUs=this.AV9OUs;
      }

      public GXBaseCollection<SdtWFSDTRestriction> executeUdp( long aP0_WFInsPrcId ,
                                                                string aP1_WFRstCod )
      {
         this.AV10WFInsPrcId = aP0_WFInsPrcId;
         this.AV12WFRstCod = aP1_WFRstCod;
         this.AV9OUs = new GXBaseCollection<SdtWFSDTRestriction>( context, "WFSDTRestriction", "GXflow") ;
         initialize();
         executePrivate();
         aP2_OUs=this.AV9OUs;
         return AV9OUs ;
      }

      /// <summary>
      /// Copies the inputs into a new instance, queues its run on the thread pool and returns
      /// without waiting for the query.
      /// </summary>
      public void executeSubmit( long aP0_WFInsPrcId ,
                                 string aP1_WFRstCod ,
                                 out GXBaseCollection<SdtWFSDTRestriction> aP2_OUs )
      {
         pwfgetprocessinstanceousnodet objpwfgetprocessinstanceousnodet;
         objpwfgetprocessinstanceousnodet = new pwfgetprocessinstanceousnodet();
         objpwfgetprocessinstanceousnodet.AV10WFInsPrcId = aP0_WFInsPrcId;
         objpwfgetprocessinstanceousnodet.AV12WFRstCod = aP1_WFRstCod;
         objpwfgetprocessinstanceousnodet.AV9OUs = new GXBaseCollection<SdtWFSDTRestriction>( context, "WFSDTRestriction", "GXflow") ;
         objpwfgetprocessinstanceousnodet.context.SetSubmitInitialConfig(context);
         objpwfgetprocessinstanceousnodet.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpwfgetprocessinstanceousnodet);
         aP2_OUs=this.AV9OUs;
      }

      /// <summary>
      /// Thread-pool callback: writes any exception to the event log and rethrows it, so the
      /// failure is not swallowed.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfgetprocessinstanceousnodet)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
            throw ;
         }
      }

      /// <summary>
      /// Control-break loop over rows ordered by process id, code and value, running until the
      /// cursor status becomes 101. The outer loop starts one restriction per (process id, code)
      /// group, and the inner loop adds every value of that group. Because the WHERE clause fixes
      /// both keys, all rows fall into one group. For example, rows (7, OU1, A) and (7, OU1, B)
      /// give one restriction with Code OU1 and Values A, B. With no rows, the outer loop never
      /// runs.
      /// </summary>
      private void executePrivate( )
      {
         pr_default.execute(0, new Object[] {AV10WFInsPrcId, AV12WFRstCod});
         while ( (pr_default.getStatus(0) != 101) )
         {
            // BRKOB2 records whether the inner loop has already advanced the cursor. The check
            // after the inner loop reads the next row only if it has not, so no row is read twice
            // or skipped.
            BRKOB2 = false;
            A442WFRstCod = P00OB2_A442WFRstCod[0];
            A242WFInsPrcId = P00OB2_A242WFInsPrcId[0];
            A443WFRstValue = P00OB2_A443WFRstValue[0];
            AV8OU = new SdtWFSDTRestriction(context);
            // Trim removes leading and trailing blanks, such as the padding of fixed-length
            // columns.
            AV8OU.gxTpr_Code = StringUtil.Trim( A442WFRstCod);
            // Stays in the group while the current row has the same process id and code as the row
            // that opened it. The first test compares that row with itself, so the inner loop runs
            // at least once per group.
            while ( (pr_default.getStatus(0) != 101) && ( P00OB2_A242WFInsPrcId[0] == A242WFInsPrcId ) && ( StringUtil.StrCmp(P00OB2_A442WFRstCod[0], A442WFRstCod) == 0 ) )
            {
               BRKOB2 = false;
               A443WFRstValue = P00OB2_A443WFRstValue[0];
               AV8OU.gxTpr_Values.Add(StringUtil.Trim( A443WFRstValue), 0);
               BRKOB2 = true;
               pr_default.readNext(0);
            }
            // The restriction is added only after all of its values have been collected, once per
            // group.
            AV9OUs.Add(AV8OU, 0);
            if ( ! BRKOB2 )
            {
               BRKOB2 = true;
               pr_default.readNext(0);
            }
         }
         // Closes the cursor before cleanup, which closes connections only when this instance owns
         // its context.
         pr_default.close(0);
         cleanup();
      }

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
      /// Creates one-element buffer arrays and registers them with the provider in the order
      /// getResults fills them: code, process id, value. Reordering either side causes an
      /// InvalidCastException.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "" ;
         P00OB2_A442WFRstCod = new string[] {""} ;
         P00OB2_A242WFInsPrcId = new long[1] ;
         P00OB2_A443WFRstValue = new string[] {""} ;
         A442WFRstCod = "" ;
         A443WFRstValue = "" ;
         AV8OU = new SdtWFSDTRestriction(context);
         pr_default = new DataStoreProvider(context, new GXflow.Programs.pwfgetprocessinstanceousnodet__default(),
            new Object[][] {
                new Object[] {
               P00OB2_A442WFRstCod, P00OB2_A242WFInsPrcId, P00OB2_A443WFRstValue
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Input process id, copied in by each entry point before initialize runs.
      /// </summary>
      private long AV10WFInsPrcId ;
      private long A242WFInsPrcId ;
      private string AV12WFRstCod ;
      private string scmdbuf ;
      private string A442WFRstCod ;
      private string A443WFRstValue ;
      private bool BRKOB2 ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00OB2_A442WFRstCod ;
      private long[] P00OB2_A242WFInsPrcId ;
      private string[] P00OB2_A443WFRstValue ;
      private GXBaseCollection<SdtWFSDTRestriction> aP2_OUs ;
      private GXBaseCollection<SdtWFSDTRestriction> AV9OUs ;
      private SdtWFSDTRestriction AV8OU ;
   }

   /// <summary>
   /// Describes the single cursor read by pwfgetprocessinstanceousnodet and maps its columns into
   /// the buffers.
   /// </summary>
   public class pwfgetprocessinstanceousnodet__default : DataStoreHelperBase, IDataStoreHelper
   {
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    private static CursorDef[] def;
    private static string _GXflowDataStore = null;
    private string GXflowDataStore
    {
       get {
         if ( _GXflowDataStore == null )
         {
            if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
            {
              _GXflowDataStore = "Default";
            }
         }
         return _GXflowDataStore ;
       }
    }
    private static string _GXflowDBSchema = null;
    private string GXflowDBSchema
    {
       get {
         if ( _GXflowDBSchema == null )
         {
            if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
            {
              _GXflowDBSchema = "";
            }
         }
         return _GXflowDBSchema ;
       }
    }
    private static string _GXFlowDeclareRI = null;
    private string GXFlowDeclareRI
    {
       get {
         if ( _GXFlowDeclareRI == null )
         {
            if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
            {
              _GXFlowDeclareRI = "";
            }
         }
         return _GXFlowDeclareRI ;
       }
    }
    private string GXflowDBSchemaPrefix
    {
       get {
         if ( GXflowDBSchema != string.Empty )
         {
            return GXflowDBSchema + ".";
         }
         else
         {
            return string.Empty;
         }
       }
    }

    /// <summary>
    /// Fills slot 0 of each buffer: code and value as 40-character strings, and the process id as a
    /// long.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 40);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 40);
                break;
       }
    }

    /// <summary>
    /// Parameters are bound in the order they appear in the SQL, process id first and then code.
    /// parms[0] must be a boxed long.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (long)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                break;
       }
    }

    private void cursorDefinitions( )
    {
      // Built once per process and shared by every helper instance. The schema prefix in effect at
      // that time is fixed into the SQL.
      if ( def == null )
      {
         Object[] prmP00OB2;
         prmP00OB2 = new Object[] {
         new Object[] {"@AV10WFInsPrcId",SqlDbType.Decimal,10,0} ,
         new Object[] {"@AV12WFRstCod",SqlDbType.Char,40,0}
         } ;
         // Ordering by value as well as by both keys returns the values sorted, which is the order
         // in which they are added to the restriction.
         def= new CursorDef[] {
         new CursorDef("P00OB2", "SELECT [WFRstCod], [WFInsPrcId], [WFRstValue] FROM " + GXflowDBSchemaPrefix + "[WFInstanceRestrictions] WITH (NOLOCK) WHERE [WFInsPrcId] = @AV10WFInsPrcId and [WFRstCod] = @AV12WFRstCod ORDER BY [WFInsPrcId], [WFRstCod], [WFRstValue] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OB2,100,1,true,false )
       };
     }
    }

 }

}
