/*
 * Copies every row of the WFNet table into the GXA0067 table, one insert per row read. The helper
 * class wfnetconversion__default supplies both statements: cursor 0 selects five columns ordered
 * by WFNetPrcId then WFNetTaskCod, and cursor 1 inserts them. initialize must run before
 * executePrivate, because it registers the one-element buffer arrays that getResults fills for
 * each fetched row. executePrivate then copies those buffers into the AV variables handed to the
 * insert. A null WFNetCndPgm travels as a separate flag, so the insert writes NULL rather than an
 * empty string.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
namespace GXflow.Programs {
   /// <summary>
   /// Procedure that runs the copy either on the caller's thread through execute or on a
   /// thread-pool worker through executeSubmit.
   /// </summary>
   public class wfnetconversion : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores, and IsMain set to true
      /// makes cleanup close the connections when the run ends.
      /// </summary>
      public wfnetconversion( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
      }

      /// <summary>
      /// Nested entry: shares the caller's context, and IsMain false leaves its connections open
      /// for the caller after cleanup.
      /// </summary>
      public wfnetconversion( IGxContext context )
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
      /// Queues the copy on a new instance whose context takes the submit configuration from this
      /// one; the method returns at once, before any row is copied.
      /// </summary>
      public void executeSubmit( )
      {
         wfnetconversion objwfnetconversion;
         objwfnetconversion = new wfnetconversion();
         objwfnetconversion.context.SetSubmitInitialConfig(context);
         objwfnetconversion.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objwfnetconversion);
      }

      /// <summary>
      /// Worker callback: records the exception in the event log under "Design" and then throws it
      /// again.
      /// </summary>
      void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((wfnetconversion)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         /* Using cursor WFNETCONVE2 */
         pr_default.execute(0);
         // Status 101 on cursor 0 ends the loop; it is checked before the first row, so an empty
         // WFNet table produces no inserts and goes straight to cleanup.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A311WFNetPrePty = WFNETCONVE2_A311WFNetPrePty[0];
            A310WFNetOptType = WFNETCONVE2_A310WFNetOptType[0];
            A115WFNetTaskCod = WFNETCONVE2_A115WFNetTaskCod[0];
            A114WFNetPrcId = WFNETCONVE2_A114WFNetPrcId[0];
            A309WFNetCndPgm = WFNETCONVE2_A309WFNetCndPgm[0];
            n309WFNetCndPgm = WFNETCONVE2_n309WFNetCndPgm[0];
            // Keeps at most the first 100 characters of the condition program, the width of the
            // Char 100 insert parameter, although the select reads up to 254; a 150-character
            // value is inserted as its first 100.
            A40000GXC1 = StringUtil.Substring( A309WFNetCndPgm, 1, 100);
            AV2WFNetPrcId = A114WFNetPrcId;
            AV3WFNetTaskCod = A115WFNetTaskCod;
            // A null column sets nV4WFNetCndPgm, which setParameters turns into an SQL NULL;
            // otherwise the shortened text is passed and the flag stays false.
            if ( WFNETCONVE2_n309WFNetCndPgm[0] )
            {
               AV4WFNetCndPgm = "";
               nV4WFNetCndPgm = false;
               nV4WFNetCndPgm = true;
            }
            else
            {
               AV4WFNetCndPgm = A40000GXC1;
               nV4WFNetCndPgm = false;
            }
            AV5WFNetOptType = A310WFNetOptType;
            AV6WFNetPrePty = A311WFNetPrePty;
            /* Using cursor WFNETCONVE3 */
            pr_default.execute(1, new Object[] {AV2WFNetPrcId, AV3WFNetTaskCod, nV4WFNetCndPgm, AV4WFNetCndPgm, AV5WFNetOptType, AV6WFNetPrePty});
            pr_default.close(1);
            // Marks GXA0067 as changed in the data store's smart cache after each insert.
            dsDefault.SmartCacheProvider.SetUpdated("GXA0067");
            // Status 1 from the insert sets Gx_err to 1 with the GXM_noupdate message; the loop
            // still moves on to the next row, so after the run these fields reflect only the last
            // insert.
            if ( pr_default.getStatus(1) == 1 )
            {
               context.Gx_err = 1;
               Gx_emsg = GXResourceManager.GetMessage("GXM_noupdate");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* End Insert */
            pr_default.readNext(0);
         }
         // Closes the select cursor once all rows are read, before cleanup ends the procedure.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Closes connections only for a standalone run, then calls exitApplication.
      /// </summary>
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
      /// Allocates the one-element buffers and registers them with the provider; the order of the
      /// first array must match the buf indexes written by getResults (0 to 5), and the second is
      /// empty because the insert returns no columns.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         WFNETCONVE2_A311WFNetPrePty = new String[] {""} ;
         WFNETCONVE2_A310WFNetOptType = new String[] {""} ;
         WFNETCONVE2_A115WFNetTaskCod = new short[1] ;
         WFNETCONVE2_A114WFNetPrcId = new short[1] ;
         WFNETCONVE2_A309WFNetCndPgm = new String[] {""} ;
         WFNETCONVE2_n309WFNetCndPgm = new bool[] {false} ;
         A311WFNetPrePty = "";
         A310WFNetOptType = "";
         A309WFNetCndPgm = "";
         A40000GXC1 = "";
         AV4WFNetCndPgm = "";
         AV5WFNetOptType = "";
         AV6WFNetPrePty = "";
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new wfnetconversion__default(),
            new Object[][] {
                new Object[] {
               WFNETCONVE2_A311WFNetPrePty, WFNETCONVE2_A310WFNetOptType, WFNETCONVE2_A115WFNetTaskCod, WFNETCONVE2_A114WFNetPrcId, WFNETCONVE2_A309WFNetCndPgm, WFNETCONVE2_n309WFNetCndPgm
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Data store name read once from configuration key GXflowDataStore and cached in a static
      /// field shared by all instances; "Default" is used when the key is absent.
      /// </summary>
      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      /// <summary>
      /// Schema name from configuration key GXflowDBSchema, cached the same way; an absent key
      /// gives an empty string.
      /// </summary>
      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Qualifier put before table names: a schema WF gives "WF.", so the select reads WF.WFNet;
      /// an empty schema leaves names unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema+".";
            }
            return string.Empty;
         }
      }

      /// <summary>
      /// A-prefixed fields hold the current fetched row, AV-prefixed fields the values passed to
      /// the insert.
      /// </summary>
      private short A115WFNetTaskCod ;
      private short A114WFNetPrcId ;
      private short AV2WFNetPrcId ;
      private short AV3WFNetTaskCod ;
      private int GIGXA0067 ;
      private string scmdbuf ;
      private string A311WFNetPrePty ;
      private string A310WFNetOptType ;
      private string A309WFNetCndPgm ;
      private string A40000GXC1 ;
      private string AV4WFNetCndPgm ;
      private string AV5WFNetOptType ;
      private string AV6WFNetPrePty ;
      private string Gx_emsg ;
      /// <summary>
      /// n309WFNetCndPgm copies the fetched null indicator; nV4WFNetCndPgm decides whether the
      /// insert writes NULL.
      /// </summary>
      private bool n309WFNetCndPgm ;
      private bool nV4WFNetCndPgm ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-element buffers shared with the provider; getResults overwrites index 0 for each
      /// fetched row.
      /// </summary>
      private string[] WFNETCONVE2_A311WFNetPrePty ;
      private string[] WFNETCONVE2_A310WFNetOptType ;
      private short[] WFNETCONVE2_A115WFNetTaskCod ;
      private short[] WFNETCONVE2_A114WFNetPrcId ;
      private string[] WFNETCONVE2_A309WFNetCndPgm ;
      private bool[] WFNETCONVE2_n309WFNetCndPgm ;
      private IGxDataStore dsDefault ;
   }

   /// <summary>
   /// Defines the select and insert statements and moves values between them and the procedure's
   /// buffers.
   /// </summary>
   public class wfnetconversion__default : DataStoreHelperBase, IDataStoreHelper
   {
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Cursor positions match the numbers used by executePrivate: 0 is the select iterated with
      /// readNext, 1 is the insert.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
      }

      /// <summary>
      /// Built on the first call to cursorDefinitions and reused by later instances.
      /// </summary>
      private static CursorDef[] def;
      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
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
               return GXflowDBSchema+".";
            }
            return string.Empty;
         }
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
         Object[] prmWFNETCONVE2 ;
         prmWFNETCONVE2 = new Object[] {
         } ;
         Object[] prmWFNETCONVE3 ;
         // Parameter definitions in the order of the insert's placeholders: two SmallInt ids, then
         // Char widths 100, 1 and 1.
         prmWFNETCONVE3 = new Object[] {
         new Object[] {"AV2WFNetPrcId",DB2Type.SmallInt,4,0} ,
         new Object[] {"AV3WFNetTaskCod",DB2Type.SmallInt,4,0} ,
         new Object[] {"AV4WFNetCndPgm",DB2Type.Char,100,0} ,
         new Object[] {"AV5WFNetOptType",DB2Type.Char,1,0} ,
         new Object[] {"AV6WFNetPrePty",DB2Type.Char,1,0}
         } ;
         // The select takes no parameters and FOR FETCH ONLY declares it read-only; both table
         // names take the schema prefix current when the definitions are first built.
         def= new CursorDef[] {
            new CursorDef("WFNETCONVE2", "SELECT WFNetPrePty, WFNetOptType, WFNetTaskCod, WFNetPrcId, WFNetCndPgm FROM "+GXflowDBSchemaPrefix+"WFNet ORDER BY WFNetPrcId, WFNetTaskCod  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmWFNETCONVE2, 100,2,true,false )
            ,new CursorDef("WFNETCONVE3", "INSERT INTO "+GXflowDBSchemaPrefix+"GXA0067 (WFNetPrcId, WFNetTaskCod, WFNetCndPgm, WFNetOptType, WFNetPrePty) VALUES (?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmWFNETCONVE3)
         };
         }
      }

      /// <summary>
      /// Copies the current row of cursor 0 into the registered buffers: columns 1 to 5 go to buf 0
      /// to 4, WFNetCndPgm is read up to 254 characters, and its null indicator goes to buf 5.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 254);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // Binds the five insert placeholders from the array built in executePrivate;
               // placeholder 3 gets a Char NULL when parms[2] is true, otherwise the string in
               // parms[3].
               case 1 :
                  stmt.SetParameter(1, (short)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 3 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(3, (string)parms[3]);
                  }
                  stmt.SetParameter(4, (string)parms[4]);
                  stmt.SetParameter(5, (string)parms[5]);
                  return;
         }
      }

   }

}
