/*
 * Copies every row of the DWFPrcVersion table into the GXA0008 table, one insert per row, reading
 * rows ordered by process name and then version id. execute calls initialize to build the provider
 * with its buffers, then executePrivate loops over the select cursor. It copies each row's name,
 * version id and description into the AV fields and passes them to the insert cursor. The
 * companion dwfprcversionconversion__default class defines both statements and does the column and
 * parameter mapping by cursor number. cleanup commits the run and closes connections only when
 * this procedure owns its context.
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
   public class dwfprcversionconversion : GXProcedure
   {
      /// <summary>
      /// Standalone entry with its own loaded context; IsMain true makes cleanup close the
      /// connections.
      /// </summary>
      public dwfprcversionconversion( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( GXflowDataStore);
         IsMain = true ;
      }

      /// <summary>
      /// Shares the caller's context; IsMain false leaves the connections open for that caller.
      /// </summary>
      public dwfprcversionconversion( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore( GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// Order matters: initialize creates pr_default, which executePrivate needs.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Queues executePrivate for a separate instance on the thread pool and returns at once. That
      /// instance has its own new context, seeded with this context's submit configuration.
      /// </summary>
      public void executeSubmit( )
      {
         dwfprcversionconversion objdwfprcversionconversion;
         objdwfprcversionconversion = new dwfprcversionconversion();
         objdwfprcversionconversion.context.SetSubmitInitialConfig(context);
         objdwfprcversionconversion.initialize();
         ThreadPool.QueueUserWorkItem(executePrivateCatch,objdwfprcversionconversion);
      }

      /// <summary>
      /// Logs any exception from the background run to the event log under "Design", then rethrows
      /// it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((dwfprcversionconversion)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         /* Using cursor DWFPRCVERS2 */
         pr_default.execute(0);
         // The loop ends when cursor 0 reports status 101; with no rows in DWFPrcVersion, nothing
         // is inserted.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A153DWWFVerDsc = DWFPRCVERS2_A153DWWFVerDsc[0];
            A134DWWFPrcVerId = DWFPRCVERS2_A134DWWFPrcVerId[0];
            A133DWWFPrcName = DWFPRCVERS2_A133DWWFPrcName[0];
            // The AV values are passed positionally to the insert: name, version id, description,
            // matching the INSERT's column list.
            AV2DWFPrcName = A133DWWFPrcName;
            AV3DWFPrcVerId = A134DWWFPrcVerId;
            AV4DWFVerDsc = A153DWWFVerDsc;
            /* Using cursor DWFPRCVERS3 */
            pr_default.execute(1, new Object[] {AV2DWFPrcName, AV3DWFPrcVerId, AV4DWFVerDsc});
            pr_default.close(1);
            // Flags GXA0008 as updated in the smart cache after each insert.
            dsDefault.SmartCacheProvider.SetUpdated("GXA0008") ;
            // An insert status of 1 sets Gx_err to 1 and loads the noupdate message, and any other
            // status clears both. Each row overwrites them and the loop never stops early, so only
            // the final insert's result survives the loop.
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
            // Advances cursor 0; the next row overwrites element 0 of each buffer.
            pr_default.readNext(0);
         }
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// One commit named DWFPrcVersionConversion covers all inserts; connections are closed only
      /// in standalone mode.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "DWFPrcVersionConversion");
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
      /// The select buffers must follow the getResults index order: description, version id, name.
      /// The insert cursor has no result buffers.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         DWFPRCVERS2_A153DWWFVerDsc = new string[] {""} ;
         DWFPRCVERS2_A134DWWFPrcVerId = new short[1] ;
         DWFPRCVERS2_A133DWWFPrcName = new string[] {""} ;
         A153DWWFVerDsc = "";
         A133DWWFPrcName = "";
         AV2DWFPrcName = "";
         AV4DWFVerDsc = "";
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new dwfprcversionconversion__default(),
            new Object[][] {
                new Object[] {
               DWFPRCVERS2_A153DWWFVerDsc, DWFPRCVERS2_A134DWWFPrcVerId, DWFPRCVERS2_A133DWWFPrcName
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Cached in a static field after the first configuration read; "Default" is used when the
      /// key is missing.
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
      /// Empty when not configured, so table names carry no schema.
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
      /// Schema "WF" yields "WF.", giving "WF.DWFPrcVersion" in the select; an empty schema yields
      /// no prefix.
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
      private short A134DWWFPrcVerId ;
      private short AV3DWFPrcVerId ;
      private int GIGXA0008 ;
      private string scmdbuf ;
      private string A153DWWFVerDsc ;
      private string A133DWWFPrcName ;
      private string AV2DWFPrcName ;
      private string AV4DWFVerDsc ;
      private string Gx_emsg ;
      private IGxDataStore dsDefault ;
	  IDataStoreProvider pr_default ;
      private string[] DWFPRCVERS2_A153DWWFVerDsc ;
      private short[] DWFPRCVERS2_A134DWWFPrcVerId ;
      private string[] DWFPRCVERS2_A133DWWFPrcName ;

   }

   /// <summary>
   /// Supplies the SQL text and the buffer and parameter mapping for the select and insert cursors
   /// that dwfprcversionconversion uses.
   /// </summary>
   public class dwfprcversionconversion__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static string _GXflowDataStore;
      private static string _GXflowDBSchema;
      private static string _GXFlowDeclareRI;

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Position 0 is the select loop and position 1 the insert; executePrivate relies on these
      /// numbers.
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
       // Built once into a static field, so the SQL keeps whatever schema prefix was configured at
       // the first call.
       if ( def == null )
       {
          Object[] prmDWFPRCVERS2 ;
          prmDWFPRCVERS2 = new Object[] {
          } ;
          Object[] prmDWFPRCVERS3 ;
          // The Char lengths 100 and 20 match the lengths getResults uses to read name and
          // description.
          prmDWFPRCVERS3 = new Object[] {
          new Object[] {"AV2DWFPrcName",IfxType.Char,100,0} ,
          new Object[] {"AV3DWFPrcVerId",IfxType.SmallInt,4,0} ,
          new Object[] {"AV4DWFVerDsc",IfxType.Char,20,0}
          } ;
          def = new CursorDef[] {
              new CursorDef("DWFPRCVERS2", "SELECT DWWFVerDsc, DWWFPrcVerId, DWWFPrcName FROM " + GXflowDBSchemaPrefix + "DWFPrcVersion ORDER BY DWWFPrcName, DWWFPrcVerId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmDWFPRCVERS2, 100, 0, true, false )
             ,new CursorDef("DWFPRCVERS3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0008 (DWFPrcName, DWFPrcVerId, DWFVerDsc) VALUES (?, ?, ?)", GxErrorMask.GX_NOMASK, prmDWFPRCVERS3 )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Cursor 0 only: column 1 is read as a string of length 20 into buffer 0, column 2 as a
       // short into buffer 1, and column 3 as a string of length 100 into buffer 2.
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 20);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 100);
                return;
    }
 }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       // Cursor 1 only: binds name, version id and description in that order to the three
       // placeholders.
       switch ( cursor )
       {
             case 1 :
                stmt.SetParameter(1, (string)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (string)parms[2]);
                return;
    }
 }

      public dwfprcversionconversion__default( ) : base()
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
