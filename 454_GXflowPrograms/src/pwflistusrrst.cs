/*
 * Lists the restrictions assigned to one user. It first checks that the user code exists in
 * WFUsers, then reads each of that user's restriction rows joined to its value description, and
 * returns them as a collection of WFSDTRestriction items carrying code, value and description.
 * Each entry point stores the inputs, creates an empty output collection, calls initialize to
 * build pr_default over the cursors in pwflistusrrst__default, and runs executePrivate. When the
 * user is not found the collection stays empty and the error output is 108. Otherwise the error is
 * 0 and the collection holds one item per joined row, in code-then-value order.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Search;
using System.Data.Common;
using System.Threading;
namespace GXflow.Programs
{
   public class pwflistusrrst : GXProcedure
   {
      /// <summary>
      /// Reads the data store name from configuration on first use and caches it in a static field
      /// shared by all instances; a missing key gives "Default".
      /// </summary>
      private String GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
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
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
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
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Qualifier for table names: a schema "WF" makes the joins read WF.WFUsers1 and WF.WFRestr1,
      /// and an empty schema leaves the names bare.
      /// </summary>
      private String GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            else
            {
               return String.Empty ;
            }
         }
      }

      /// <summary>
      /// Standalone constructor: owns a new context and sets IsMain, so cleanup closes its
      /// connections.
      /// </summary>
      public pwflistusrrst( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested-call constructor: shares the caller's context and leaves its connections open on
      /// cleanup.
      /// </summary>
      public pwflistusrrst( IGxContext context )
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
      /// Runs synchronously. It fills restrictions and sets the error output to 0 when the user is
      /// found, or to 108 when the user is not found.
      /// </summary>
      public void execute( String aP0_WFUsrSH ,
                           String aP1_UsrCod ,
                           out IGxCollection aP2_restrictions ,
                           out short aP3_WFError )
      {
         this.AV9WFUsrSH = aP0_WFUsrSH;
         this.AV13UsrCod = aP1_UsrCod;
         // A new collection is created on every call, before initialize, so executePrivate always
         // appends to an empty list.
         this.AV17restrictions = new GxObjectCollection( context, "WFSDTRestrictions.WFSDTRestriction", "kbaux", "SdtWFSDTRestrictions_WFSDTRestriction", "GXflow.Programs") ;
         this.AV10WFError = 0 ;
         initialize();
         executePrivate();
         aP2_restrictions=this.AV17restrictions;
         aP3_WFError=this.AV10WFError;
      }

      /// <summary>
      /// Same as execute, but returns the error code directly while still filling the restrictions
      /// output.
      /// </summary>
      public short executeUdp( String aP0_WFUsrSH ,
                               String aP1_UsrCod ,
                               out IGxCollection aP2_restrictions )
      {
         this.AV9WFUsrSH = aP0_WFUsrSH;
         this.AV13UsrCod = aP1_UsrCod;
         this.AV17restrictions = new GxObjectCollection( context, "WFSDTRestrictions.WFSDTRestriction", "kbaux", "SdtWFSDTRestrictions_WFSDTRestriction", "GXflow.Programs") ;
         this.AV10WFError = 0 ;
         initialize();
         executePrivate();
         aP2_restrictions=this.AV17restrictions;
         aP3_WFError=this.AV10WFError;
         return AV10WFError ;
      }

      /// <summary>
      /// Builds a new instance with its own collection, queues it on the thread pool and returns
      /// without waiting for the listing.
      /// </summary>
      public void executeSubmit( String aP0_WFUsrSH ,
                                 String aP1_UsrCod ,
                                 out IGxCollection aP2_restrictions ,
                                 out short aP3_WFError )
      {
         pwflistusrrst objpwflistusrrst;
         objpwflistusrrst = new pwflistusrrst();
         objpwflistusrrst.AV9WFUsrSH = aP0_WFUsrSH;
         objpwflistusrrst.AV13UsrCod = aP1_UsrCod;
         objpwflistusrrst.AV17restrictions = new GxObjectCollection( context, "WFSDTRestrictions.WFSDTRestriction", "kbaux", "SdtWFSDTRestrictions_WFSDTRestriction", "GXflow.Programs") ;
         objpwflistusrrst.AV10WFError = 0 ;
         objpwflistusrrst.context.SetSubmitInitialConfig(context);
         objpwflistusrrst.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwflistusrrst);
         aP2_restrictions=this.AV17restrictions;
         aP3_WFError=this.AV10WFError;
      }

      /// <summary>
      /// Thread-pool entry point: runs the queued instance, logs any exception to the event log and
      /// rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwflistusrrst)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
            throw;
         }
      }

      /// <summary>
      /// Runs two nested cursors. Cursor 0 confirms the user row, and cursor 1 then streams that
      /// user's restrictions into AV17restrictions.
      /// </summary>
      void executePrivate( )
      {
         // Becomes 1 once cursor 0 returns a user row; staying 0 selects the 108 branch below.
         AV20GXLvl6 = 0;
         /* Using cursor P005F2 */
         pr_default.execute(0, new Object[] {AV13UsrCod});
         // The loop ends with break, so even if several user rows came back, the restrictions
         // would be read only once.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A80WFUsrCod = P005F2_A80WFUsrCod[0] ;
            AV20GXLvl6 = 1;
            /* Using cursor P005F3 */
            pr_default.execute(1, new Object[] {A80WFUsrCod});
            // Iterates every joined restriction row for the user. readNext advances the cursor
            // until status 101 ends the loop.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A699WFRstValDsc = P005F3_A699WFRstValDsc[0] ;
               // Holds the null indicator for the description column. The description string
               // itself is still assigned as read.
               n699WFRstValDsc = P005F3_n699WFRstValDsc[0] ;
               A443WFRstValue = P005F3_A443WFRstValue[0] ;
               A442WFRstCod = P005F3_A442WFRstCod[0] ;
               A699WFRstValDsc = P005F3_A699WFRstValDsc[0] ;
               n699WFRstValDsc = P005F3_n699WFRstValDsc[0] ;
               // A single item object is reused for every row, and its three properties are
               // overwritten before each add.
               AV16restriction.gxTpr_Code = A442WFRstCod;
               AV16restriction.gxTpr_Value = A443WFRstValue;
               AV16restriction.gxTpr_Description = A699WFRstValDsc;
               // Appends a Clone() of the reused item rather than the item itself.
               AV17restrictions.Add(AV16restriction.Clone(), 0);
               pr_default.readNext(1);
            }
            // Closes the inner cursor before breaking out, so cursor 1 is not left open.
            pr_default.close(1);
            break;
         }
         pr_default.close(0);
         // No user row means no restrictions were read; the caller gets an empty collection and
         // error 108.
         if ( AV20GXLvl6 == 0 )
         {
            AV10WFError = 108 ;
            cleanup();
         }
         else
         {
            cleanup();
         }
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
      /// Creates the fetch buffers and the reusable item, then builds pr_default. Cursor 1's
      /// buffers are listed in the order getResults fills indexes 0 to 4: user code, description,
      /// description null flag, value, restriction code.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P005F2_A80WFUsrCod = new String[] {""} ;
         A80WFUsrCod = "";
         P005F3_A80WFUsrCod = new String[] {""} ;
         P005F3_A699WFRstValDsc = new String[] {""} ;
         P005F3_n699WFRstValDsc = new bool[] {false} ;
         P005F3_A443WFRstValue = new String[] {""} ;
         P005F3_A442WFRstCod = new String[] {""} ;
         A699WFRstValDsc = "";
         A443WFRstValue = "";
         A442WFRstCod = "";
         AV16restriction = new SdtWFSDTRestrictions_WFSDTRestriction(context);
         pr_default = new DataStoreProvider(context, new GXflow.Programs.pwflistusrrst__default(),
            new Object[][] {
                new Object[] {
               P005F2_A80WFUsrCod
               }
               , new Object[] {
               P005F3_A80WFUsrCod, P005F3_A699WFRstValDsc, P005F3_n699WFRstValDsc, P005F3_A443WFRstValue, P005F3_A442WFRstCod
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Declares the item type held by the collection.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtWFSDTRestrictions_WFSDTRestriction ))]
      private IGxCollection AV17restrictions ;
      private SdtWFSDTRestrictions_WFSDTRestriction AV16restriction ;
      private short AV10WFError ;
      private short AV20GXLvl6 ;
      private String AV9WFUsrSH ;
      private String AV13UsrCod ;
      private String scmdbuf ;
      private String A80WFUsrCod ;
      private String A699WFRstValDsc ;
      private String A443WFRstValue ;
      private String A442WFRstCod ;
      /// <summary>
      /// True when the description column of the current row was NULL.
      /// </summary>
      private bool n699WFRstValDsc ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private String[] P005F2_A80WFUsrCod ;
      private String[] P005F3_A80WFUsrCod ;
      private String[] P005F3_A699WFRstValDsc ;
      private bool[] P005F3_n699WFRstValDsc ;
      private String[] P005F3_A443WFRstValue ;
      private String[] P005F3_A442WFRstCod ;
      private IGxCollection aP2_restrictions ;
      private short aP3_WFError ;
      private static String _GXflowDataStore = null ;
      private static String _GXflowDBSchema = null ;
      private static String _GXFlowDeclareRI = null ;
   }

   /// <summary>
   /// Holds the SQL for the two read cursors, with positional binding of the user code and copying
   /// of result columns into the procedure's buffers.
   /// </summary>
   public class pwflistusrrst__default : DataStoreHelperBase, IDataStoreHelper
   {
      private String GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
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
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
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
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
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
            else
            {
               return String.Empty ;
            }
         }
      }

      /// <summary>
      /// Returns the configured store name, so the reads run against the same store as dsDefault.
      /// </summary>
      public override String getDataStoreName( )
      {
         return GXflowDataStore ;
      }

      /// <summary>
      /// Both cursors are read-only ForEachCursors. Index 0 is the user check and index 1 is the
      /// restriction list, matching the indexes used in executePrivate.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// Built once and static, so the schema prefix captured at first use stays in the SQL
    /// thereafter.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP005F2;
          prmP005F2 = new Object[] {
          new Object[] {"AV13UsrCod",DB2Type.Char,40,0}
          };
          Object[] prmP005F3;
          prmP005F3 = new Object[] {
          new Object[] {"WFUsrCod",DB2Type.Char,40,0}
          };
          // Both selects use FOR FETCH ONLY, so rows are read without update intent. The inner
          // join matches on both code and value, so a user restriction with no matching WFRestr1
          // row is not returned.
          def= new CursorDef[] {
              new CursorDef("P005F2", "SELECT WFUsrCod FROM " + GXflowDBSchemaPrefix + "WFUsers WHERE WFUsrCod = ? ORDER BY WFUsrCod  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP005F2,1,1,true,true )
             ,new CursorDef("P005F3", "SELECT T1.WFUsrCod, T2.WFRstValDsc, T1.WFRstValue, T1.WFRstCod FROM (" + GXflowDBSchemaPrefix + "WFUsers1 T1 INNER JOIN " + GXflowDBSchemaPrefix + "WFRestr1 T2 ON T2.WFRstCod = T1.WFRstCod AND T2.WFRstValue = T1.WFRstValue) WHERE T1.WFUsrCod = ? ORDER BY T1.WFUsrCod, T1.WFRstCod, T1.WFRstValue  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP005F3,100,1,false,false )
          };
       }
    }

    /// <summary>
    /// Case 1 reads columns 1 to 4 into the buffers. The description is read with up to 254
    /// characters, and wasNull(2) is taken after reading column 2 so that it reflects that column.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
          case 0 :
             ((String[]) buf[0])[0] = rslt.getString(1, 40) ;
             return;
          case 1 :
             ((String[]) buf[0])[0] = rslt.getString(1, 40) ;
             ((String[]) buf[1])[0] = rslt.getString(2, 254) ;
             ((bool[]) buf[2])[0] = rslt.wasNull(2);
             ((String[]) buf[3])[0] = rslt.getString(3, 40) ;
             ((String[]) buf[4])[0] = rslt.getString(4, 40) ;
             return;
       }
    }

    /// <summary>
    /// Each cursor has a single placeholder, bound to the user code as a string.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
          case 0 :
             stmt.SetParameter(1, (String)parms[0]);
             return;
          case 1 :
             stmt.SetParameter(1, (String)parms[0]);
             return;
       }
    }

    private static String _GXflowDataStore = null ;
    private static String _GXflowDBSchema = null ;
    private static String _GXFlowDeclareRI = null ;
 }

}
