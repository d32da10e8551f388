/*
 * Deletes the stored blob rows in CAConBlob that belong to CACon records whose CAConDel flag is 1,
 * then reports how many were removed. ExecutePrivate walks the flagged CACon rows with cursor 0.
 * For each one it opens cursor 1 on the matching blob rows and runs the delete cursor 2 once per
 * blob row. The helper class apwfcleandocuments__default holds the SQL and copies result columns
 * into the one-element buffer arrays registered in initialize. initialize must run before
 * ExecutePrivate, and cleanup commits and closes once the loops end.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Management;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Search;
using GeneXus.Utils;
namespace GXflow.Programs {
   /// <summary>
   /// Runs either as a standalone program through Main or inside a caller's context through the
   /// second constructor.
   /// </summary>
   public class apwfcleandocuments : GXProcedure
   {
      public static int Main( string[] args )
      {
         return new apwfcleandocuments().MainImpl( args) ;
      }
      public int executeCmdLine( string[] args)
      {
         return ExecuteCmdLine(args);
      }

      protected override int ExecuteCmdLine( string[] args)
      {
         execute();
         return GX.GXRuntime.ExitCode ;
      }

      /// <summary>
      /// Standalone use creates its own context and loads the data stores; IsMain is set true so
      /// cleanup also closes the connections.
      /// </summary>
      public apwfcleandocuments( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Reuses the caller's context; IsMain is false, so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public apwfcleandocuments( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// initialize builds pr_default and the buffers, so it has to come before ExecutePrivate.
      /// </summary>
      public void execute( )
      {
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( )
      {
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         new GeneXus.Core.genexus.common.SdtLog(context).debug( AV9Pgmname, "GXFLOW_MAINTENANCE");
         // Counts deleted CAConBlob rows, not flagged CACon rows; one CACon row with three blobs
         // adds 3.
         AV8count = 0;
         /* Using cursor P00VE2 */
         pr_default.execute(0);
         // Status 101 marks the end of the result set, and readNext at the bottom of the loop
         // moves to the next row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // These values come from the one-element arrays that getResults case 0 fills for the
            // current row.
            A330CAConVers = P00VE2_A330CAConVers[0];
            A338CAConLng = P00VE2_A338CAConLng[0];
            A328CAConId = P00VE2_A328CAConId[0];
            A325CAConDel = P00VE2_A325CAConDel[0];
            /* Using cursor P00VE3 */
            pr_default.execute(1, new Object[] {A328CAConId, A338CAConLng, A330CAConVers});
            // Cursor 1 was given id, language and version, so it returns only blob rows with this
            // exact three-part key.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A618CAConBlobId = P00VE3_A618CAConBlobId[0];
               // The counter is raised before the delete for this row is issued.
               AV8count = (long)(AV8count+1);
               /* Using cursor P00VE4 */
               pr_default.execute(2, new Object[] {A328CAConId, A338CAConLng, A330CAConVers, A618CAConBlobId});
               pr_default.close(2);
               // Flags the CAConBlob table as updated in the smart cache provider after each
               // delete.
               pr_default.SmartCacheProvider.SetUpdated("CAConBlob") ;
               pr_default.readNext(1);
            }
            // The inner cursor is closed before the outer one advances, so the next flagged row
            // executes it again with new parameters.
            pr_default.close(1);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // The count is formatted with up to 10 digits and no decimals, then trimmed; with 3
         // deletions the message starts with "3 ", followed by the two localized texts.
         context.StatusMessage( StringUtil.Trim( StringUtil.Str( (decimal)(AV8count), 10, 0))+" "+context.GetMessage( "GXWF_DOCUMENTS", "")+" "+context.GetMessage( "GXWF_DELETED", ""));
         cleanup();
      }

      public override void cleanup( )
      {
         // The shown loop issues no commit of its own, so the deletes are committed here in one
         // step.
         context.CommitDataStores("pwfcleandocuments",pr_default);
         CloseCursors();
         // Only a standalone run owns the connections, so only then are they closed.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV9Pgmname = "";
         // Each buffer is a one-element array that the provider overwrites row by row; the order
         // in each group below matches the buf indices used in getResults.
         P00VE2_A330CAConVers = new int[1] ;
         P00VE2_A338CAConLng = new string[] {""} ;
         P00VE2_A328CAConId = new long[1] ;
         P00VE2_A325CAConDel = new short[1] ;
         A338CAConLng = "";
         P00VE3_A328CAConId = new long[1] ;
         P00VE3_A338CAConLng = new string[] {""} ;
         P00VE3_A330CAConVers = new int[1] ;
         P00VE3_A618CAConBlobId = new short[1] ;
         // The third group is empty because cursor 2 is a delete and returns no columns.
         pr_default = new DataStoreProvider(context, new apwfcleandocuments__default(),
            new Object[][] {
                new Object[] {
               P00VE2_A330CAConVers, P00VE2_A338CAConLng, P00VE2_A328CAConId, P00VE2_A325CAConDel
               }
               , new Object[] {
               P00VE3_A328CAConId, P00VE3_A338CAConLng, P00VE3_A330CAConVers, P00VE3_A618CAConBlobId
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         AV9Pgmname = "APWFCleanDocuments";
      }

      /// <summary>
      /// Static cache shared by all instances: it is read from configuration on first access and
      /// falls back to "Default" when the key is missing.
      /// </summary>
      private static string _GXflowDataStore = null;

      private string GXflowDataStore
      {
         get {
            bool value_found = true;
            if (_GXflowDataStore == null)
            {
               value_found = Config.GetValueOf("GXflowDataStore", out _GXflowDataStore);
               if (!value_found)
            _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      /// <summary>
      /// An empty schema, the default when the key is missing, means table names carry no prefix.
      /// </summary>
      private static string _GXflowDBSchema = null;

      private string GXflowDBSchema
      {
         get {
            bool value_found = true;
            if (_GXflowDBSchema == null)
            {
               value_found = Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema);
               if (!value_found)
            _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }


      private static string _GXFlowDeclareRI = null;

      private string GXFlowDeclareRI
      {
         get {
            bool value_found = true;
            if (_GXFlowDeclareRI == null)
            {
               value_found = Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI);
               if (!value_found)
            _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

   /// <summary>
   /// With schema "wf" the tables become "wf.[CACon]"; with an empty schema they stay "[CACon]".
   /// </summary>
   private string GXflowDBSchemaPrefix
   {
      get {
         if (GXflowDBSchema != string.Empty)
            return GXflowDBSchema + ".";
         else
            return string.Empty ;
      }
   }

      private short A325CAConDel ;
      private short A618CAConBlobId ;
      private int A330CAConVers ;
      private long AV8count ;
      private long A328CAConId ;
      private string AV9Pgmname ;
      private string A338CAConLng ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P00VE2_A330CAConVers ;
      private string[] P00VE2_A338CAConLng ;
      private long[] P00VE2_A328CAConId ;
      private short[] P00VE2_A325CAConDel ;
      private long[] P00VE3_A328CAConId ;
      private string[] P00VE3_A338CAConLng ;
      private int[] P00VE3_A330CAConVers ;
      private short[] P00VE3_A618CAConBlobId ;
   }

   /// <summary>
   /// Provides the three cursor definitions and the column mapping that the procedure's
   /// DataStoreProvider uses.
   /// </summary>
   public class apwfcleandocuments__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The order of this array sets the cursor indices 0, 1 and 2 that ExecutePrivate passes to
      /// execute and close.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
       };
    }

    /// <summary>
    /// Static, so the SQL text is built once per process and shared by every helper instance.
    /// </summary>
    private static CursorDef[] def;

      /// <summary>
      /// A separate static cache from the procedure's field with the same name, filled from the
      /// same configuration key.
      /// </summary>
      private static string _GXflowDataStore = null;

      private string GXflowDataStore
      {
         get {
            bool value_found = true;
            if (_GXflowDataStore == null)
            {
               value_found = Config.GetValueOf("GXflowDataStore", out _GXflowDataStore);
               if (!value_found)
            _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema = null;

      private string GXflowDBSchema
      {
         get {
            bool value_found = true;
            if (_GXflowDBSchema == null)
            {
               value_found = Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema);
               if (!value_found)
            _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }


      private static string _GXFlowDeclareRI = null;

      private string GXFlowDeclareRI
      {
         get {
            bool value_found = true;
            if (_GXFlowDeclareRI == null)
            {
               value_found = Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI);
               if (!value_found)
            _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

   private string GXflowDBSchemaPrefix
   {
      get {
         if (GXflowDBSchema != string.Empty)
            return GXflowDBSchema + ".";
         else
            return string.Empty ;
      }
   }

      /// <summary>
      /// Selects the same configured data store that the procedure opens as dsDefault.
      /// </summary>
      public override String getDataStoreName( )
      {
         return GXflowDataStore;
      }

      private void cursorDefinitions( )
      {
         // Built only once; the schema prefix is read at that moment and stays in the stored SQL
         // text.
         if ( def == null )
         {
            Object[] prmP00VE2;
            prmP00VE2 = new Object[] {
            };
            Object[] prmP00VE3;
            // The parameter order must match the object array passed to execute(1, ...): id,
            // language, version.
            prmP00VE3 = new Object[] {
            new ParDef("@CAConId", GXType.Decimal,10,0) ,
            new ParDef("@CAConLng", GXType.NChar,3,0) ,
            new ParDef("@CAConVers", GXType.Int32,6,0)
            };
            Object[] prmP00VE4;
            prmP00VE4 = new Object[] {
            new ParDef("@CAConId", GXType.Decimal,10,0) ,
            new ParDef("@CAConLng", GXType.NChar,3,0) ,
            new ParDef("@CAConVers", GXType.Int32,6,0) ,
            new ParDef("@CAConBlobId", GXType.Int16,4,0)
            };
            // Cursor 0 reads flagged rows WITH (NOLOCK) in key order; cursor 1 reads blob rows
            // WITH (UPDLOCK); cursor 2 deletes a single blob row by its full key.
            def= new CursorDef[] {
                new CursorDef("P00VE2", "SELECT [CAConVers], [CAConLng], [CAConId], [CAConDel] FROM " + GXflowDBSchemaPrefix + "[CACon] WITH (NOLOCK) WHERE [CAConDel] = 1 ORDER BY [CAConId], [CAConLng], [CAConVers] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VE2,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00VE3", "SELECT [CAConId], [CAConLng], [CAConVers], [CAConBlobId] FROM " + GXflowDBSchemaPrefix + "[CAConBlob] WITH (UPDLOCK) WHERE [CAConId] = @CAConId and [CAConLng] = @CAConLng and [CAConVers] = @CAConVers ORDER BY [CAConId], [CAConLng], [CAConVers] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VE3,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00VE4", "DELETE FROM " + GXflowDBSchemaPrefix + "[CAConBlob]  WHERE [CAConId] = @CAConId AND [CAConLng] = @CAConLng AND [CAConVers] = @CAConVers AND [CAConBlobId] = @CAConBlobId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00VE4)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // The case number is the cursor index, and result columns are numbered from 1; strings
         // are read at length 3 to match the NChar(3) language column.
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  return;
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  return;
         }
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         // Parameter binding is passed to the base class using the ParDef lists defined above.
         base.setParameters(cursor, stmt, parms);
         return  ;
      }

      public apwfcleandocuments__default() : base()
      {
      }

   }

}
