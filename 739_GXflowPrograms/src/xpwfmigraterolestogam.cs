/*
 * Copies every workflow role from the WFRoles table into GAM as a role, using each row's trimmed
 * UID as the GUID and its trimmed description as both the name and the description. The program
 * can start from the command line through Main, where the first argument names a GAM connection.
 * It can also run synchronously through execute, or on a thread pool through executeSubmit. When a
 * connection name is given, the program first switches GAM to that connection and reports the
 * errors it returns. The default helper class defines the single SELECT cursor, whose columns land
 * in the P00OK2 arrays that executePrivate reads row by row. The GAM helper defines no cursors.
 * initialize must run before executePrivate because it builds the providers and the row buffers.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
namespace GXflow.Programs {
   public class apwfmigraterolestogam : GXProcedure
   {
      /// <summary>
      /// One-based index over the errors returned by setconnection.
      /// </summary>
      private int AV32GXV1 ;
      /// <summary>
      /// Values of the current WFRoles row, copied out of the P00OK2 buffers on each loop pass.
      /// </summary>
      private int A86WFRolCod ;
      /// <summary>
      /// One-based index over the errors returned by a failed role save.
      /// </summary>
      private int AV34GXV2 ;
      private String AV28GAMConnectionName ;
      private String scmdbuf ;
      private String A693WFRolUID ;
      private bool AV29ok ;
      private String A244WFRolDsc ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-element buffers that the default provider refills on every fetch of cursor 0;
      /// initialize registers them in the same order that getResults writes them.
      /// </summary>
      private int[] P00OK2_A86WFRolCod ;
      private String[] P00OK2_A693WFRolUID ;
      private String[] P00OK2_A244WFRolDsc ;
      /// <summary>
      /// Built in initialize with an empty cursor list.
      /// </summary>
      private GeneXus.Data.NTier.IDataStoreProvider pr_gam ;
      private GeneXus.Utils.GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV12GAMErrors ;
      private GeneXus.Programs.genexussecurity.SdtGAMError AV8GAMError ;
      private GeneXus.Programs.genexussecurity.SdtGAMRole AV10GAMRole ;
      /// <summary>
      /// Static caches shared by all instances of this class; null means the configuration key has
      /// not been read yet.
      /// </summary>
      private static String _GXflowDataStore = null ;
      private static String _GXflowDBSchema = null ;
      private static String _GXFlowDeclareRI = null ;
      /// <summary>
      /// Reads the GXflowDataStore setting on first use and falls back to "Default"; the result
      /// selects the data store for dsDefault.
      /// </summary>
      private String GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf( "GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }

      }

      /// <summary>
      /// Reads GXflowDBSchema once and caches an empty string when the key is absent.
      /// </summary>
      private String GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf( "GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }

      }

      /// <summary>
      /// Reads GXflowDeclareRI once, with an empty string as the fallback.
      /// </summary>
      private String GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf( "GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }

      }

      /// <summary>
      /// Turns a schema such as "WF" into "WF."; an empty schema gives an empty prefix.
      /// </summary>
      private String GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema + "." ;
            else
               return String.Empty ;
         }

      }

      /// <summary>
      /// Command-line entry point: the arguments go by reference through configuration parsing
      /// before the run. Any exception is written to the event log and the console, and the exit
      /// code is then 1.
      /// </summary>
      public static int Main( String[] args )
      {
         try
         {
            GeneXus.Configuration.Config.ParseArgs( ref args ) ;
            return new apwfmigraterolestogam().executeCmdLine(args);
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("SaltoStable", e);
            Console.WriteLine(e.ToString());
            return (1);
         }

      }

      /// <summary>
      /// Only args[0] is used; without it the connection name is empty, and executePrivate then
      /// skips switching the GAM connection.
      /// </summary>
      public int executeCmdLine( String[] args )
      {
         String aP0_GAMConnectionName ;
         aP0_GAMConnectionName = "" ;
         if ( ( args.Length >= 1 ) )
         {
            aP0_GAMConnectionName = args[0] ;
         }
         else
         {
            aP0_GAMConnectionName = "" ;
         }
         execute(aP0_GAMConnectionName);
         return GX.GXRuntime.ExitCode;
      }

      /// <summary>
      /// Standalone constructor: it creates and loads its own context, and IsMain makes cleanup
      /// close that context's connections.
      /// </summary>
      public apwfmigraterolestogam( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested-call constructor: it shares the caller's context, and IsMain false leaves the
      /// caller's connections open after cleanup.
      /// </summary>
      public apwfmigraterolestogam( IGxContext context )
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
      /// The parameter must be stored before initialize and executePrivate run, because
      /// executePrivate reads it from the field.
      /// </summary>
      public void execute( String aP0_GAMConnectionName )
      {
         AV28GAMConnectionName = aP0_GAMConnectionName;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs on a fresh instance with its own context that copies the submit configuration from
      /// this one. initialize runs on the calling thread and executePrivate runs on a pool thread.
      /// </summary>
      public void executeSubmit( String aP0_GAMConnectionName )
      {
         apwfmigraterolestogam objapwfmigraterolestogam;
         objapwfmigraterolestogam = new apwfmigraterolestogam();
         objapwfmigraterolestogam.AV28GAMConnectionName = aP0_GAMConnectionName;
         objapwfmigraterolestogam.context.SetSubmitInitialConfig(context);
         objapwfmigraterolestogam.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objapwfmigraterolestogam);
      }

      /// <summary>
      /// Pool-thread wrapper: exceptions are logged to the event log and the console instead of
      /// escaping the worker.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((apwfmigraterolestogam)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("SaltoStable", e);
            Console.WriteLine(e.ToString());
         }

      }

      void executePrivate( )
      {
         // RTrim makes an all-blank name count as empty, so no connection switch happens.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV28GAMConnectionName), "") != 0 )
         {
            AV29ok = new GeneXus.Programs.genexussecurity.SdtGAM(context).setconnection( AV28GAMConnectionName, out  AV12GAMErrors) ;
            AV32GXV1 = 1;
            // GAM collections are one-based here, so the loop runs from 1 to Count inclusive.
            while ( AV32GXV1 <= AV12GAMErrors.Count )
            {
               AV8GAMError = ((GeneXus.Programs.genexussecurity.SdtGAMError)AV12GAMErrors.Item(AV32GXV1));
               // Errors with code 42 are skipped; each other error is shown as the localized
               // prefix, the code and the message.
               if ( AV8GAMError.gxTpr_Code != 42 )
               {
                  context.StatusMessage( context.GetMessage( "GXWF_ERROR", "")+" "+AV8GAMError.gxTpr_Code+": "+AV8GAMError.gxTpr_Message);
               }
               AV32GXV1 = (int)(AV32GXV1+1);
            }
         }
         /* Using cursor P00OK2 */
         pr_default.execute(0);
         // Rows are read until the cursor status becomes 101.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A86WFRolCod = P00OK2_A86WFRolCod[0] ;
            A693WFRolUID = P00OK2_A693WFRolUID[0] ;
            A244WFRolDsc = P00OK2_A244WFRolDsc[0] ;
            // A new role object for each row keeps the previous row's properties and errors from
            // carrying over.
            AV10GAMRole = new GeneXus.Programs.genexussecurity.SdtGAMRole(context);
            // The UID is read as a fixed-length string of 40 characters, so trimming removes any
            // padding before it becomes the GUID.
            AV10GAMRole.gxTpr_Guid = StringUtil.Trim( A693WFRolUID);
            AV10GAMRole.gxTpr_Name = StringUtil.Trim( A244WFRolDsc);
            AV10GAMRole.gxTpr_Description = StringUtil.Trim( A244WFRolDsc);
            context.StatusMessage( context.GetMessage( "GXWF_ROLE", "")+": "+StringUtil.Trim( A244WFRolDsc));
            // A failed save only reports its errors; the loop still moves on to the next row, so
            // one bad role does not stop the migration.
            AV10GAMRole.save();
            if ( AV10GAMRole.fail() )
            {
               AV12GAMErrors = AV10GAMRole.geterrors();
               AV34GXV2 = 1;
               while ( AV34GXV2 <= AV12GAMErrors.Count )
               {
                  AV8GAMError = ((GeneXus.Programs.genexussecurity.SdtGAMError)AV12GAMErrors.Item(AV34GXV2));
                  if ( AV8GAMError.gxTpr_Code != 42 )
                  {
                     context.StatusMessage( context.GetMessage( "GXWF_ERROR", "")+" "+AV8GAMError.gxTpr_Code+": "+AV8GAMError.gxTpr_Message);
                  }
                  AV34GXV2 = (int)(AV34GXV2+1);
               }
            }
            pr_default.readNext(0);
         }
         // Closes the cursor, commits the default provider's data stores, and then runs cleanup,
         // which ends the application.
         pr_default.close(0);
         context.CommitDataStores("pwfmigraterolestogam",pr_default);
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance owns its context.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // Resets every working variable and buffer, so the run starts from empty values.
         AV12GAMErrors = new GeneXus.Utils.GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "GXflow.Programs");
         AV8GAMError = new GeneXus.Programs.genexussecurity.SdtGAMError(context);
         scmdbuf = "";
         P00OK2_A86WFRolCod = new int[1] ;
         P00OK2_A693WFRolUID = new String[] {""} ;
         P00OK2_A244WFRolDsc = new String[] {""} ;
         A693WFRolUID = "";
         A244WFRolDsc = "";
         AV10GAMRole = new GeneXus.Programs.genexussecurity.SdtGAMRole(context);
         // The GAM provider gets no cursor buffers because its helper defines no cursors.
         pr_gam = new GeneXus.Data.NTier.DataStoreProvider(context, new apwfmigraterolestogam__gam(),
            new Object[][] {
            }
         );
         // The buffer array for cursor 0 must follow the column order that getResults writes:
         // code, UID, description.
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new apwfmigraterolestogam__default(),
            new Object[][] {
                new Object[] {
               P00OK2_A86WFRolCod, P00OK2_A693WFRolUID, P00OK2_A244WFRolDsc
               }
            }
         );
         // Clears the context's error code before the run.
         context.Gx_err = 0;
      }

   }

   /// <summary>
   /// Data store helper for the "GAM" store; it defines no cursors, so its result and parameter
   /// hooks do nothing.
   /// </summary>
   public class apwfmigraterolestogam__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static, so the (empty) definition list is built once and shared by all instances.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      private String GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf( "GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }

      }

      private String GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf( "GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }

      }

      private String GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf( "GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }

      }

      private String GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema + "." ;
            else
               return String.Empty ;
         }

      }

      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[] {  };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new GeneXus.Data.NTier.ADO.CursorDef[] {
          };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

      /// <summary>
      /// The fixed name ties this helper to the GAM data store.
      /// </summary>
      public string getDataStoreName( )
      {
         return "GAM";
      }

      /// <summary>
      /// A separate cache from the main class's, read from the same configuration keys.
      /// </summary>
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

   /// <summary>
   /// Data store helper for the workflow store; it holds the single cursor that executePrivate
   /// runs.
   /// </summary>
   public class apwfmigraterolestogam__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      private String GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf( "GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }

      }

      private String GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf( "GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }

      }

      private String GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf( "GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }

      }

      private String GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema + "." ;
            else
               return String.Empty ;
         }

      }

      /// <summary>
      /// The name comes from configuration, matching the store that the main class looks up for
      /// dsDefault.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Wraps def[0] in a ForEachCursor; its position in this array is the cursor number 0 that
      /// executePrivate uses.
      /// </summary>
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[] {
          new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// The definition is built once into the static def. The parameter list is empty because the
      /// query takes no parameters. The WHERE clause excludes roles with negative codes, and rows
      /// come back in ascending code order.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00OK2 ;
            prmP00OK2 = new Object[] {
            } ;
            def= new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("P00OK2", "SELECT WFRolCod, WFRolUID, WFRolDsc FROM WFRoles WHERE WFRolCod >= 0 ORDER BY WFRolCod  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00OK2, 100,GxCacheFrequency.HARDLY_EVER,true,false )
             };
         }
      }

      /// <summary>
      /// For cursor 0, column 1 goes into the code buffer as an int. Column 2 is read as a fixed
      /// string of length 40 and column 3 as a varchar, into the UID and description buffers.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  ((String[]) buf[1])[0] = rslt.getString(2, 40) ;
                  ((String[]) buf[2])[0] = rslt.getVarchar(3) ;
                  return;
         }
      }

      /// <summary>
      /// Does nothing because the only cursor has no parameters.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

}
