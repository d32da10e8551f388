/*
 * Copies every row of the DWFProcess table, ordered by process name, into the GXA0009 table with
 * one insert per row, and commits the result. execute first calls initialize, which wires
 * one-element buffer arrays to a data store provider, and then runs executePrivate. executePrivate
 * fetches each row into those buffers and copies the name and description into AV fields. It then
 * executes the insert cursor with them. The companion dwfprocessconversion__default class holds
 * the two SQL statements and maps columns and parameters by cursor index, 0 for the select and 1
 * for the insert.
 */
namespace GXflow.Programs {
   using System;
   using System.Threading;
   using GeneXus.Application;
   using GeneXus.Configuration;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Procedure;
   using GeneXus.Resources;
   using GeneXus.Utils;
   public class dwfprocessconversion : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds and loads its own context and sets IsMain so cleanup closes
      /// connections.
      /// </summary>
      public dwfprocessconversion( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( GXflowDataStore);
         IsMain = true ;
      }

      /// <summary>
      /// Embedded use with the caller's context; cleanup will not close its connections.
      /// </summary>
      public dwfprocessconversion( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore( GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// Calls initialize before executePrivate, since pr_default does not exist until initialize
      /// runs.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Fire-and-forget: a new instance with a new context takes this context's submit
      /// configuration and is queued on the thread pool, and this method returns immediately.
      /// </summary>
      public void executeSubmit( )
      {
         dwfprocessconversion objdwfprocessconversion;
         objdwfprocessconversion = new dwfprocessconversion();
         objdwfprocessconversion.context.SetSubmitInitialConfig(context);
         objdwfprocessconversion.initialize();
         ThreadPool.QueueUserWorkItem(executePrivateCatch,objdwfprocessconversion);
      }

      /// <summary>
      /// Background callback that records any exception in the event log under "Design" and
      /// rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((dwfprocessconversion)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         /* Using cursor DWFPROCESS2 */
         pr_default.execute(0);
         // Status 101 from cursor 0 means no more rows; an empty DWFProcess table skips straight
         // to cleanup.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A154DWWFPrcDsc = DWFPROCESS2_A154DWWFPrcDsc[0];
            A133DWWFPrcName = DWFPROCESS2_A133DWWFPrcName[0];
            // Name and description are handed to the insert in that order, matching its column
            // list.
            AV2DWFPrcName = A133DWWFPrcName;
            AV3DWFPrcDsc = A154DWWFPrcDsc;
            /* Using cursor DWFPROCESS3 */
            pr_default.execute(1, new Object[] {AV2DWFPrcName, AV3DWFPrcDsc});
            pr_default.close(1);
            // Flags GXA0009 as updated in the smart cache after each insert.
            dsDefault.SmartCacheProvider.SetUpdated("GXA0009") ;
            // Status 1 from the insert sets Gx_err to 1 and the noupdate message, and any other
            // status resets them. Processing continues with the next row regardless, so only the
            // last insert's result remains afterwards.
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = (short)(1);
               Gx_emsg = GXResourceManager.GetMessage("GXM_noupdate");
            }
            else
            {
               context.Gx_err = (short)(0);
               Gx_emsg = "";
            }
            // Reads the next row into the same one-element buffers.
            pr_default.readNext(0);
         }
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Commits all inserts of the run as DWFProcessConversion, closes connections only when
      /// standalone, then exits.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "DWFProcessConversion");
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
      /// Buffer order is description then name, the same indices getResults writes; the insert
      /// cursor needs no result buffers.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         DWFPROCESS2_A154DWWFPrcDsc = new string[] {""} ;
         DWFPROCESS2_A133DWWFPrcName = new string[] {""} ;
         A154DWWFPrcDsc = "";
         A133DWWFPrcName = "";
         AV2DWFPrcName = "";
         AV3DWFPrcDsc = "";
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new dwfprocessconversion__default(),
            new Object[][] {
                new Object[] {
               DWFPROCESS2_A154DWWFPrcDsc, DWFPROCESS2_A133DWWFPrcName
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// The first read comes from configuration and is cached statically, with "Default" when the
      /// key is absent.
      /// </summary>
      string GXflowDataStore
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
      /// Defaults to empty, leaving table names without a schema.
      /// </summary>
      string GXflowDBSchema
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

      string GXFlowDeclareRI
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
      /// Example: schema "WF" gives "WF.", so the select targets "WF.DWFProcess"; an empty schema
      /// adds nothing.
      /// </summary>
      string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty ) return GXflowDBSchema + ".";
            else return string.Empty;
         }
      }

      private static string _GXflowDataStore;
      private static string _GXflowDBSchema;
      private static string _GXFlowDeclareRI;
      private int GIGXA0009 ;
      private string scmdbuf ;
      private string A154DWWFPrcDsc ;
      private string A133DWWFPrcName ;
      private string AV2DWFPrcName ;
      private string AV3DWFPrcDsc ;
      private string Gx_emsg ;
      private IGxDataStore dsDefault ;
	  IDataStoreProvider pr_default ;
      private string[] DWFPROCESS2_A154DWWFPrcDsc ;
      private string[] DWFPROCESS2_A133DWWFPrcName ;

   }

   /// <summary>
   /// Defines the select and insert cursors for dwfprocessconversion and moves values between the
   /// database and its buffers.
   /// </summary>
   public class dwfprocessconversion__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static string _GXflowDataStore;
      private static string _GXflowDBSchema;
      private static string _GXFlowDeclareRI;

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// The select must stay at index 0 and the insert at index 1, the numbers executePrivate
      /// passes to pr_default.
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
       // Built only once and kept statically, so the schema prefix read at the first call stays in
       // the SQL.
       if ( def == null )
       {
          Object[] prmDWFPROCESS2 ;
          prmDWFPROCESS2 = new Object[] {
          } ;
          Object[] prmDWFPROCESS3 ;
          // The Char lengths 100 and 254 match the lengths getResults uses to read name and
          // description.
          prmDWFPROCESS3 = new Object[] {
          new Object[] {"AV2DWFPrcName",IfxType.Char,100,0} ,
          new Object[] {"AV3DWFPrcDsc",IfxType.Char,254,0}
          } ;
          def = new CursorDef[] {
              new CursorDef("DWFPROCESS2", "SELECT DWWFPrcDsc, DWWFPrcName FROM " + GXflowDBSchemaPrefix + "DWFProcess ORDER BY DWWFPrcName ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmDWFPROCESS2, 100, 0, true, false )
             ,new CursorDef("DWFPROCESS3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0009 (DWFPrcName, DWFPrcDsc) VALUES (?, ?)", GxErrorMask.GX_NOMASK, prmDWFPROCESS3 )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Cursor 0 only: the description is read as a string of length 254 into buffer 0 and the
       // name with length 100 into buffer 1.
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 254);
                ((string[]) buf[1])[0] = rslt.getString(2, 100);
                return;
    }
 }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       // Cursor 1 only: binds name then description to the insert's two placeholders.
       switch ( cursor )
       {
             case 1 :
                stmt.SetParameter(1, (string)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                return;
    }
 }

      public dwfprocessconversion__default( ) : base()
      {
      }

      private static GeneXus.Data.NTier.ADO.CursorDef[] def;

      string GXflowDataStore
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

      string GXflowDBSchema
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

      string GXFlowDeclareRI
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

      string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty ) return GXflowDBSchema + ".";
            else return string.Empty;
         }
      }
   }
}
