/*
 * Copies every row of the DWFDayWeek table, an id and a description, into the GXA0002 table in id
 * order. The dwfdayweekconversion procedure reads each row through cursor 0 and inserts it through
 * cursor 1, and dwfdayweekconversion__default supplies both SQL statements and maps their columns
 * and parameters. initialize creates the provider and binds two one-element result arrays, so it
 * must run before the read loop. When the loop ends, cleanup commits the inserts and closes
 * connections only if the instance created its own context.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class dwfdayweekconversion : GXProcedure
   {
      /// <summary>
      /// Reads the GXflowDataStore setting once into a static cache; "Default" is used when the key
      /// is missing.
      /// </summary>
      private String GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      /// <summary>
      /// An absent GXflowDBSchema key caches an empty string, leaving table names unqualified.
      /// </summary>
      private String GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private String GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Adds a trailing dot to a non-empty schema, so "wf" gives "wf.DWFDayWeek".
      /// </summary>
      private String GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema + ".";
            else
               return String.Empty;
         }
      }

      /// <summary>
      /// Creates its own context and loads the data stores; IsMain set to true makes cleanup close
      /// the connections.
      /// </summary>
      public dwfdayweekconversion( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
      }

      /// <summary>
      /// Borrows the caller's context; cleanup will then not close its connections.
      /// </summary>
      public dwfdayweekconversion( IGxContext context )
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
      /// Starts the copy on a thread pool thread, using a new instance whose context takes this
      /// context's submit settings and which is initialized first.
      /// </summary>
      public void executeSubmit( )
      {
         dwfdayweekconversion objdwfdayweekconversion;
         objdwfdayweekconversion = new dwfdayweekconversion();
         objdwfdayweekconversion.context.SetSubmitInitialConfig(context);
         objdwfdayweekconversion.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objdwfdayweekconversion);
      }

      /// <summary>
      /// Logs a background failure to the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((dwfdayweekconversion)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// Each pass copies the current id and description into the insert parameters and inserts one
      /// GXA0002 row, until the read status is 101.
      /// </summary>
      private void executePrivate( )
      {
         /* Using cursor DWFDAYWEEK2 */
         pr_default.execute(0);
         while ( (pr_default.getStatus(0) != 101) )
         {
            A131DWDiaSemDsc = DWFDAYWEEK2_A131DWDiaSemDsc[0];
            A130DWDayWeekId = DWFDAYWEEK2_A130DWDayWeekId[0];
            AV2DWFDayWeekId = A130DWDayWeekId;
            AV3DWFDayWeekDsc = A131DWDiaSemDsc;
            /* Using cursor DWFDAYWEEK3 */
            pr_default.execute(1, new Object[] {AV2DWFDayWeekId, AV3DWFDayWeekDsc});
            // Closes the insert cursor so that it can run again for the next row.
            pr_default.close(1);
            // Tells the smart cache that GXA0002 changed.
            dsDefault.SmartCacheProvider.SetUpdated("GXA0002");
            // An insert status of 1 records an error and the no-update message, but the next
            // successful row clears them.
            if ( pr_default.getStatus(1) == 1 )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(GXResourceManager.GetMessage("GXM_noupdate"));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // All inserts are committed together here.
         cleanup();
      }

      /// <summary>
      /// Commits under the name "DWFDayWeekConversion", then releases connections only for a
      /// standalone run.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "DWFDayWeekConversion");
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
      /// The first buffer group passed to the provider must keep the description array before the
      /// id array, matching buf[0] and buf[1] in getResults.
      /// </summary>
      public override void initialize( )
      {
         A131DWDiaSemDsc = "";
         scmdbuf = "";
         DWFDAYWEEK2_A131DWDiaSemDsc = new String[] {""} ;
         DWFDAYWEEK2_A130DWDayWeekId = new short[1] ;
         AV3DWFDayWeekDsc = "";
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new dwfdayweekconversion__default(),
            new Object[][] {
                new Object[] {
               DWFDAYWEEK2_A131DWDiaSemDsc, DWFDAYWEEK2_A130DWDayWeekId
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private short A130DWDayWeekId ;
      private short AV2DWFDayWeekId ;
      private int GIGXA0002 ;
      private string scmdbuf ;
      private string A131DWDiaSemDsc ;
      private string AV3DWFDayWeekDsc ;
      private string Gx_emsg ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private String[] DWFDAYWEEK2_A131DWDiaSemDsc ;
      private short[] DWFDAYWEEK2_A130DWDayWeekId ;
      private static String _GXflowDataStore = null ;
      private static String _GXflowDBSchema = null ;
      private static String _GXFlowDeclareRI = null ;
   }

   /// <summary>
   /// Holds the SELECT and INSERT definitions and the result and parameter mapping for
   /// dwfdayweekconversion.
   /// </summary>
   public class dwfdayweekconversion__default : DataStoreHelperBase, IDataStoreHelper
   {
      private String GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private String GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private String GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private String GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema + ".";
            else
               return String.Empty;
         }
      }

      public override String getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Returns the read cursor at index 0 and the insert cursor at index 1, matching the indices
      /// used by the procedure.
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
      /// <summary>
      /// Creates the static definitions on first call only; later instances reuse them with the
      /// schema prefix captured at that time.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmDWFDAYWEEK2;
            prmDWFDAYWEEK2 = new Object[] {
            } ;
            Object[] prmDWFDAYWEEK3;
            // Parameter 1 is a SmallInt id and parameter 2 is a Char description of length 10, in
            // placeholder order.
            prmDWFDAYWEEK3 = new Object[] {
            new Object[] {"AV2DWFDayWeekId",IBM.Data.Informix.IfxType.SmallInt,1,0} ,
            new Object[] {"AV3DWFDayWeekDsc",IBM.Data.Informix.IfxType.Char,10,0}
            } ;
            def= new CursorDef[] {
                new CursorDef("DWFDAYWEEK2", "SELECT DWDiaSemDsc, DWDayWeekId FROM " + GXflowDBSchemaPrefix+ "DWFDayWeek ORDER BY DWDayWeekId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmDWFDAYWEEK2 , 100,0,true,false )
               ,new CursorDef("DWFDAYWEEK3", "INSERT INTO " + GXflowDBSchemaPrefix+ "GXA0002 (DWFDayWeekId, DWFDayWeekDsc) VALUES (?, ?)", GxErrorMask.GX_NOMASK,prmDWFDAYWEEK3)
             };
         }
      }

      /// <summary>
      /// Reads the description of up to 10 characters from column 1 and the id from column 2 into
      /// slot 0 of the bound arrays.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 10);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
      }
   }

   /// <summary>
   /// Binds the id and then the description to the two insert placeholders.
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

   private static String _GXflowDataStore = null ;
   private static String _GXflowDBSchema = null ;
   private static String _GXFlowDeclareRI = null ;
}

}
